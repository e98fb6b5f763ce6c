/*
 * A plain stand-in for Coredll, the Pocket PC's own system library, built as libCoredll.so
 * so that Mono loads it for [DllImport("Coredll")] and [DllImport("Coredll.dll")].
 * It holds only the calls the program makes. The clock is this machine's local time;
 * the device volume is kept here; PlaySound plays nothing, it only checks that the clip
 * exists. Each PlaySound and waveOutSetVolume is reported as one line on standard output,
 * or appended to the file that the environment variable COREDLL_LOG names.
 */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

static unsigned int volume = 0xFFFFFFFF;

static void report(const char *format, ...)
{
    const char *logName = getenv("COREDLL_LOG");
    FILE *log = (logName != NULL) ? fopen(logName, "a") : stdout;
    va_list args;
    if (log == NULL)
        return;
    va_start(args, format);
    vfprintf(log, format, args);
    va_end(args);
    if (log == stdout)
        fflush(log);
    else
        fclose(log);
}

/* SYSTEMTIME: year, month, day of week, day, hour, minute, second, milliseconds. */
void GetLocalTime(unsigned short *sysTime)
{
    time_t now = time(NULL);
    struct tm *local = localtime(&now);
    sysTime[0] = local->tm_year + 1900;
    sysTime[1] = local->tm_mon + 1;
    sysTime[2] = local->tm_wday;
    sysTime[3] = local->tm_mday;
    sysTime[4] = local->tm_hour;
    sysTime[5] = local->tm_min;
    sysTime[6] = local->tm_sec;
    sysTime[7] = 0;
}

int waveOutGetVolume(void *hwo, unsigned int *dwVolume)
{
    *dwVolume = volume;
    return 0;
}

int waveOutSetVolume(void *hwo, unsigned int dwVolume)
{
    volume = dwVolume;
    report("waveOutSetVolume %08X\n", volume);
    return 0;
}

/* The name is the program's folder (with a "file:" prefix where it came from a code base),
   a backslash and the clip; a clip without an extension is a .wav. */
int PlaySound(const char *szSound, int hMod, int flags)
{
    char path[4096];
    const char *clip;
    char *c;
    if (strncmp(szSound, "file:", 5) == 0)
        szSound += 5;
    snprintf(path, sizeof(path) - 4, "%s", szSound);
    for (c = path; *c != '\0'; c++)
        if (*c == '\\')
            *c = '/';
    clip = strrchr(path, '/');
    clip = (clip != NULL) ? clip + 1 : path;
    if (strchr(clip, '.') == NULL)
        strcat(path, ".wav");
    if (access(path, F_OK) != 0)
    {
        report("PlaySound %s missing\n", clip);
        return 0;
    }
    report("PlaySound %s at volume %08X\n", clip, volume);
    return 1;
}
