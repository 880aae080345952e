using System;
using System.Windows.Forms;

namespace Torsalix.ApplicationServices
{
    /// <summary>
    /// 本アプリケーションの起動プログラムです。
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Windows Forms dialogs require a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            ApplicationConfiguration.Initialize();
            // Run blocks until the welcome form closes. The wizards below then open their own
            // modal dialogs after that message loop has ended.
            Application.Run(new Torsalix.Forms.WelcomeForm());

            // Both flags are checked independently, so if both are set, prediction runs first and
            // extraction follows.
            if (CrystalPredictor.Activated)
            {
                CrystalPredictor.Execute();
            }

            if (CrystalExtractor.Activated)
            {
                CrystalExtractor.Execute();
            }
        }
    }
}
