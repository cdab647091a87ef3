/*
 * Application entry point: turns on visual styles and GDI-based text rendering before any window
 * exists, then runs the message loop with StartForm as the main form.
 */
using System;
using System.Windows.Forms;

namespace Super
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
            Application.Run(new StartForm());
        }
    }
}
