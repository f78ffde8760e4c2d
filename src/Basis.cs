using Microsoft.Win32;

namespace FbConsole
{
    /// <summary>
    /// Reads and writes int values in the current user's registry.
    /// </summary>
    class Basis
    {
        /// <summary>
        /// Returns the int value name under the subkey path, or 0 where the key or the value is missing.
        /// </summary>
        public static int ReadRegInt(string path, string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(path))
            {
                return key == null ? 0 : (int)key.GetValue(name, 0);
            }
        }

        public static void WriteRegInt(string path, string name, int value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(path))
            {
                key.SetValue(name, value, RegistryValueKind.DWord);
            }
        }
    }
}
