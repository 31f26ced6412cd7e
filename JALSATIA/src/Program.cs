using System;
using System.Windows.Forms;

namespace JALSATIA
{
    internal static class Program
    {
        /// <summary>
        /// The program's entry point: opens the main window.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
