/*
 * Starts the settings application with frmMain as its main window.
 */
using System;
using System.Windows.Forms;

namespace SetupSyvilixVoiceTime
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
