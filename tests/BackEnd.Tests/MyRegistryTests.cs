/*
 * Checks that MyRegistry's three size properties keep and write only values above seven. It also
 * checks that loadMyRegistry takes a stored value only when it is above seven and otherwise keeps
 * the current size.
 */
using System;
using Microsoft.Win32;
using Xunit;

namespace FbConsole.Tests
{
    /// <summary>
    /// Points Konstanten.C_REG_ADR at a key of its own under the current user and deletes it after.
    /// </summary>
    public class MyRegistryTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the real address
        /// for Dispose to restore.
        /// </summary>
        private readonly string _oldAdr = Konstanten.C_REG_ADR;

        public MyRegistryTests()
        {
            Konstanten.C_REG_ADR = @"SOFTWARE\BackEndTests";
        }

        public void Dispose()
        {
            // Passing false avoids an exception when the key was never created.
            Registry.CurrentUser.DeleteSubKeyTree(Konstanten.C_REG_ADR, false);
            Konstanten.C_REG_ADR = _oldAdr;
        }

        /// <summary>
        /// Returns null when the key does not exist.
        /// </summary>
        private static object Stored(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Konstanten.C_REG_ADR))
            {
                return key == null ? null : key.GetValue(name);
            }
        }

        private static void AssertSizesKeptAndStored(int menu, int listbox, int editor)
        {
            Assert.Equal(menu, MyRegistry.MenuSize);
            Assert.Equal(menu, Stored("MenuFontSize"));
            Assert.Equal(listbox, MyRegistry.ListboxSize);
            Assert.Equal(listbox, Stored("ListboxSize"));
            Assert.Equal(editor, MyRegistry.EditorSize);
            Assert.Equal(editor, Stored("EditorSize"));
        }

        [Fact]
        public void SizeOverSevenIsKeptAndWrittenSevenOrLessIsIgnored()
        {
            MyRegistry.MenuSize = 20;
            MyRegistry.ListboxSize = 21;
            MyRegistry.EditorSize = 22;
            AssertSizesKeptAndStored(20, 21, 22);

            // Seven, zero and minus three are all seven or less, so 20, 21 and 22 remain in memory
            // and in the registry.
            MyRegistry.MenuSize = 7;
            MyRegistry.ListboxSize = 0;
            MyRegistry.EditorSize = -3;
            AssertSizesKeptAndStored(20, 21, 22);
        }

        [Fact]
        public void LoadTakesStoredSizeOverSevenAndKeepsCurrentOtherwise()
        {
            MyRegistry.ListboxSize = 16;
            MyRegistry.EditorSize = 17;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Konstanten.C_REG_ADR))
            {
                key.SetValue("MenuFontSize", 30, RegistryValueKind.DWord);
                key.SetValue("ListboxSize", 7, RegistryValueKind.DWord);
                // The EditorSize setter above has just written this value, so it exists to be
                // deleted here.
                key.DeleteValue("EditorSize");
            }

            MyRegistry.loadMyRegistry();

            // 30 is above seven and is taken, 7 is not so 16 stays, and the missing EditorSize
            // leaves 17.
            Assert.Equal(30, MyRegistry.MenuSize);
            Assert.Equal(16, MyRegistry.ListboxSize);
            Assert.Equal(17, MyRegistry.EditorSize);
        }
    }
}
