/*
 * Enables visual styles and GDI-based text rendering before any control is created, then runs
 * FrmMain as the main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace RAR_To_BackPack
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());
        }
    }
}
