using System;
using System.Windows.Forms;

namespace CADTemplateMaker
{
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Runs the form on this STA thread, which the file and folder dialogs need; the app
            // ends when it closes.
            Application.Run(new MakeBoMScripts());
        }
    }
}
