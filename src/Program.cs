/*
 * Enables visual styles, loads stored sizes through MyRegistry first, then runs the FSamples form
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace FbConsole
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            MyRegistry.loadMyRegistry();
            Application.Run(new FSamples());
        }
    }
}
