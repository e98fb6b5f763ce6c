using System;
using Microsoft.Win32;

namespace SetupSyvilixVoiceTime
{
    /// <summary>
    /// The settings window's helper over the registry: DWORD values under a key of a root key.
    /// </summary>
    class Registry
    {
        public static RegistryKey HKCU
        {
            get { return Microsoft.Win32.Registry.CurrentUser; }
        }

        public static void CreateKey(RegistryKey root, string key)
        {
            root.CreateSubKey(key).Close();
        }

        /// <summary>
        /// Removes the key with all its values; an absent key is left as it is.
        /// </summary>
        public static void DeleteKey(RegistryKey root, string key)
        {
            root.DeleteSubKeyTree(key, false);
        }

        public static void CreateValueDWORD(RegistryKey root, string key, string name, UInt32 value)
        {
            using (RegistryKey subKey = root.CreateSubKey(key))
            {
                subKey.SetValue(name, unchecked((int) value), RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// Reads a DWORD value; where the key or the value is missing, value keeps what it held.
        /// </summary>
        public static void GetDWORDValue(RegistryKey root, string key, string name, ref UInt32 value)
        {
            using (RegistryKey subKey = root.OpenSubKey(key))
            {
                object stored = (subKey == null) ? null : subKey.GetValue(name);
                if (stored != null)
                    value = unchecked((UInt32) (int) stored);
            }
        }

        public static void RegCloseKey(RegistryKey root)
        {
            root.Close();
        }
    }
}
