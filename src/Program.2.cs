/*
 * Starts the app: visual styles and text rendering are set before any window exists, then
 * Development runs as the main form until closed.
 */
using System;
using System.Windows.Forms;

namespace CADTemplateMaker
{
    internal static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Development());
        }
    }
}
