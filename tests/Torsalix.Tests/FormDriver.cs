namespace Torsalix.Tests
{
    /// <summary>
    /// Drives the wizards' modal pages as a user would: each time a new modal page is shown, the next
    /// step is run on it (a step clicks or fills controls); a page shown after the last step, a message box
    /// included, is closed. The names of the pages in the order shown are returned.
    /// </summary>
    internal static class FormDriver
    {
        public static List<string> Run(Action showPages, params Action<Form>[] steps)
        {
            var shownPages = new List<string>();
            Form current = null;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form page = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Visible && form.Modal);
                if (page == null || page == current)
                    return;
                current = page;
                shownPages.Add(page.GetType().Name);
                // The step runs after this tick returns, so a message box it opens does not stop the timer.
                Action<Form> step = shownPages.Count <= steps.Length ? steps[shownPages.Count - 1] : form => form.Close();
                page.BeginInvoke(step, page);
            };
            timer.Start();
            try
            {
                showPages();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return shownPages;
        }

        public static T Find<T>(Form page, string name) where T : Control
        {
            return (T)page.Controls.Find(name, true).Single();
        }

        public static void Click(Form page, string name)
        {
            Find<Button>(page, name).PerformClick();
        }
    }
}
