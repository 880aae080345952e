using Torsalix.Forms;
using Torsalix.MathematicalCrystalChemistry.Prediction;

namespace Torsalix
{
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            ApplicationConfiguration.Initialize();
            // Application.Run blocks until the welcome window closes, so the prediction starts
            // only afterwards and only if Activated is true by then.
            Application.Run(new WelcomeForm());

            if (CrystalPredictor.Activated)
            {
                CrystalPredictor.Execute();
            }
        }
    }
}
