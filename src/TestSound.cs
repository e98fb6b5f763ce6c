/*
 * Speaks the current local time by playing a sequence of WAV files from the executable's folder.
 * PlaySound reads the hour and minute through GetLocalTime and plays alarm.wav first. It then
 * plays the hour number, a word file chosen by the hour, and the minute number as one file or as a
 * tens file plus a units file. Last comes a word file chosen by the minute. The nested types only
 * hold the native time layout and the P/Invoke declarations these calls go through.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace SetupSyvilixVoiceTime
{
    class TestSound
    {
        public const int VK_OEM_8 = 0xdf;
        /// <summary>
        /// Passed by ref to the native GetLocalTime, so the eight ushort fields must keep this
        /// order and type; reordering them would shift every value the getters return.
        /// </summary>
        public struct SystemTime
        {
            ushort _year;
            ushort _month;
            ushort _dayOfWeek;
            ushort _day;
            ushort _hour;
            ushort _minute;
            ushort _second;
            ushort _milliseconds;

            public ushort Year { get { return _year; } }
            public ushort Month { get { return _month; } }
            public ushort DayOfWeek { get { return _dayOfWeek; } }
            public ushort Day { get { return _day; } }
            public ushort Hour { get { return _hour; } }
            public ushort Minute { get { return _minute; } }
            public ushort Second { get { return _second; } }
            public ushort Milliseconds { get { return _milliseconds; } }
        }
        
        /// <summary>
        /// P/Invoke declarations into Coredll; GetLocalTime and PlaySound are called below, and the
        /// waveOut volume pair is called by frmMain's volume test.
        /// </summary>
        public class SoundAPIFunctions
        {
            [DllImport("Coredll")]
            extern static internal void GetLocalTime(ref SystemTime sysTime);

            [DllImport("Coredll")]
            public static extern bool PlaySound(string szSound, int hMod, int flags);
            [DllImport("Coredll")]
            extern static public void keybd_event(byte bVk, byte bScan, int dwFlags, int dwExtraInfo);

            [DllImport("Coredll.dll")]
            public static extern int waveOutGetVolume(IntPtr hwo, out UInt32 dwVolume);
            [DllImport("Coredll.dll")]
            public static extern int waveOutSetVolume(IntPtr hwo, UInt32 dwVolume);
        }

        public static void PlaySound()
        {
            // The folder of the executable's CodeBase; every sound file is looked up there.
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
            SystemTime systemTime = new SystemTime();
            SoundAPIFunctions.GetLocalTime(ref systemTime);
            int hh = systemTime.Hour;
            int mm = systemTime.Minute;

            // Flags 0 makes each PlaySound call synchronous, so every file finishes before the
            // next starts and the phrase plays in order.
            SoundAPIFunctions.PlaySound(path + @"\alarm.wav", 0, 0);

            // Hours 0 to 19 have a file each; 20 to 23 are built as 20.wav plus the units digit,
            // so 22 plays 20.wav then 2.wav, while 20 plays 20.wav alone.
            if (hh < 20)
            {
                SoundAPIFunctions.PlaySound(path + @"\" + hh.ToString() + ".wav", 0, 0);
            }
            else
            {
                SoundAPIFunctions.PlaySound(path + @"\20.wav", 0, 0);
                if (hh > 20)
                    SoundAPIFunctions.PlaySound(path + @"\" + (hh%10).ToString() + ".wav", 0, 0);
            }

            // The hour word follows the hour: 0 and 5 to 20 take Chasov.wav, 1 and 21 take
            // Chas.wav, and 2 to 4 and 22 to 23 fall to Chasa.wav.
            if (hh == 0 || (hh >= 5) && (hh <= 20))
                SoundAPIFunctions.PlaySound(path + @"\Chasov.wav", 0, 0);
            else if (hh == 1 || hh == 21)
                SoundAPIFunctions.PlaySound(path + @"\Chas.wav", 0, 0);
            else
                SoundAPIFunctions.PlaySound(path + @"\Chasa.wav", 0, 0);

            //--- Минуты ---//
            int mm_10 = mm % 10;
            // Minute 0 plays rovno.wav only, since the final switch skips the word for 0; minutes
            // 1 and 2 use 1m.wav and 2m.wav rather than the hour digit files.
            if (mm == 0)
            {
                SoundAPIFunctions.PlaySound(path + @"\rovno.wav", 0, 0);
            }
            else if (mm == 1)
            {
                SoundAPIFunctions.PlaySound(path + @"\1m.wav", 0, 0);
            }
            else if (mm == 2)
            {
                SoundAPIFunctions.PlaySound(path + @"\2m.wav", 0, 0);
            }
            else
            {
                // Minutes 3 to 20 and the round tens have a single file; every other minute plays
                // a tens file and then its units digit.
                if (((mm >= 3) && (mm <= 20)) || ((mm == 30) || (mm == 40) || (mm == 50)))
                {
                    SoundAPIFunctions.PlaySound(path + @"\" + mm.ToString() + ".wav", 0, 0);
                }
                else
                {
                    if ((mm >= 21) && (mm <= 29))
                        SoundAPIFunctions.PlaySound(path + @"\20.wav", 0, 0);
                    else if ((mm >= 31) && (mm <= 39))
                        SoundAPIFunctions.PlaySound(path + @"\30.wav", 0, 0);
                    else if ((mm >= 41) && (mm <= 49))
                        SoundAPIFunctions.PlaySound(path + @"\40.wav", 0, 0);
                    else if ((mm >= 51) && (mm <= 59))
                        SoundAPIFunctions.PlaySound(path + @"\50.wav", 0, 0);

                    // Units 1 and 2 again use the minute forms, so minute 21 plays 20.wav then
                    // 1m.wav.
                    if (mm_10 == 1)
                    {
                        SoundAPIFunctions.PlaySound(path + @"\1m.wav", 0, 0);
                    }
                    else if (mm_10 == 2)
                    {
                        SoundAPIFunctions.PlaySound(path + @"\2m.wav", 0, 0);
                    }
                    else if (mm_10 != 0)
                    {
                        SoundAPIFunctions.PlaySound(path + @"\" + mm_10.ToString() + ".wav", 0, 0);
                    }
                }
            }

            // The word is picked by the minute's ending, with 11 to 14 falling to the default.
            // Example: 23:47 plays alarm.wav, 20.wav, 3.wav, Chasa.wav, 40.wav, 7.wav, then minut.
            switch (mm)
            {
                case 1:
                case 21:
                case 31:
                case 41:
                case 51:
                    SoundAPIFunctions.PlaySound(path + @"\minuta", 0, 0);
                    break;
                case 2:
                case 3:
                case 4:
                case 22:
                case 23:
                case 24:
                case 32:
                case 33:
                case 34:
                case 42:
                case 43:
                case 44:
                case 52:
                case 53:
                case 54:
                    SoundAPIFunctions.PlaySound(path + @"\minuty", 0, 0);
                    break;
                default:
                    if (mm != 0)
                        SoundAPIFunctions.PlaySound(path + @"\minut", 0, 0);
                    break;
            }
        }
    }
}
