/*
 * Entry point: enables visual styles, keeps GDI text rendering as the default, then runs the
 * message loop until the UnitConvert window closes.
 */
using System;
using System.Windows.Forms;

namespace 备份助手
{
    static class Program
    {
        /// <summary>
        /// Opens the converter window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new UnitConvert());
        }
    }
}
