/*
 * Base class for the form tests that share one registry key under HKEY_CURRENT_USER. The
 * constructor saves the key's values and then deletes the key. Dispose deletes the key again and
 * writes back whatever was saved. Tests use the helpers to open frmMain, raise its activation,
 * find controls by name, click main menu items, and write or read DWORD settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using SetupSyvilixVoiceTime;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Setup.Tests
{
    /// <summary>
    /// Drives frmMain as its designer code wires it. Each test starts with the settings key
    /// absent and leaves it as it found it.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected const string Key = "SOFTWARE\\SyvilixVoiceTime";
        static readonly RegistryKey HKCU = Microsoft.Win32.Registry.CurrentUser;
        /// <summary>
        /// Holds the key's values by name from before the test. It stays null when the key did not
        /// exist, so Dispose then leaves the key deleted.
        /// </summary>
        readonly Dictionary<string, object> saved;

        protected FormTest()
        {
            using (RegistryKey key = HKCU.OpenSubKey(Key))
            {
                if (key != null)
                    saved = key.GetValueNames().ToDictionary(name => name, name => key.GetValue(name));
            }
            // Passing false makes the delete quiet when the key is absent.
            HKCU.DeleteSubKeyTree(Key, false);
        }

        public virtual void Dispose()
        {
            // Deleting first drops any values the test added, so only the saved ones come back.
            HKCU.DeleteSubKeyTree(Key, false);
            if (saved != null)
            {
                using (RegistryKey key = HKCU.CreateSubKey(Key))
                {
                    // SetValue without a kind infers it from the boxed type, so an int read from a
                    // DWORD is written back as a DWORD.
                    foreach (KeyValuePair<string, object> value in saved)
                        key.SetValue(value.Key, value.Value);
                }
            }
        }

        /// <summary>
        /// Shows the form and raises Activated as Windows Forms does when it gets the focus.
        /// </summary>
        protected static frmMain Open()
        {
            frmMain form = new frmMain();
            form.Show();
            Activate(form);
            return form;
        }

        protected static void Activate(Form form)
        {
            // OnActivated is protected, so reflection calls it to run the form's Activated
            // handlers without real window focus.
            typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { EventArgs.Empty });
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            // The search also covers nested controls, and Single throws unless exactly one control
            // has the name.
            return (T) form.Controls.Find(name, true).Single();
        }

        protected static void ClickMenu(Form form, string text)
        {
            // Only the top-level items of the form's main menu are matched, by their exact text.
            form.Menu.MenuItems.Cast<MenuItem>().Single(item => item.Text == text).PerformClick();
        }

        protected static void Store(string name, uint value)
        {
            // The unchecked cast keeps the 32-bit pattern, so values above int.MaxValue round-trip
            // as the same uint.
            using (RegistryKey key = HKCU.CreateSubKey(Key))
                key.SetValue(name, unchecked((int) value), RegistryValueKind.DWord);
        }

        protected static uint? Stored(string name)
        {
            using (RegistryKey key = HKCU.OpenSubKey(Key))
            {
                object value = (key == null) ? null : key.GetValue(name);
                // Null means the key or the value is missing, which lets tests tell an unwritten
                // setting from zero.
                return (value == null) ? (uint?) null : unchecked((uint) (int) value);
            }
        }
    }
}
