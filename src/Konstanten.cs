/*
 * Holds the registry key path that the settings code reads and writes.
 */
namespace FbConsole
{
    class Konstanten
    {
        public static string C_REG_ADR = @"SOFTWARE\SOLTANIX\FBCONSOLE";
        public Konstanten()
        {
        }
    }
}
