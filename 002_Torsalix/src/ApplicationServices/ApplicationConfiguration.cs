namespace Torsalix.ApplicationServices
{
    /// <summary>
    /// Application settings that the newer .NET templates generate; written by hand for net48.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
