using System.Runtime.InteropServices;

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
            // A page whose step is still running (behind a message box or a file dialog, say) is not a new page.
            var running = new HashSet<Form>();
            DateTime shownAt = DateTime.Now;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form page = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Visible && form.Modal);
                if (page != null && page == current && DateTime.Now - shownAt > TimeSpan.FromSeconds(30))
                {
                    // A page that a step left open (a message box, say) is closed so that the test fails instead of hanging.
                    shownPages.Add("stuck");
                    page.Close();
                }
                if (page == null || page == current || running.Contains(page))
                    return;
                shownAt = DateTime.Now;
                current = page;
                shownPages.Add(page.GetType().Name);
                // The step runs after this tick returns, so a message box it opens does not stop the timer.
                Action<Form> step = shownPages.Count <= steps.Length ? steps[shownPages.Count - 1] : form => form.Close();
                running.Add(page);
                page.BeginInvoke(new Action(() => { try { step(page); } finally { running.Remove(page); } }));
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

        /// <summary>
        /// Runs a wizard from the program's folder, where it finds the stand-in solver, and returns what
        /// the solver printed, or null when its completion message box never came.
        /// </summary>
        public static string RunWithSolver(Action runWizard)
        {
            string solverOutput = Path.GetTempFileName();
            string currentDirectory = Directory.GetCurrentDirectory();
            // The solver inherits standard output, so it is sent to a file while the solver starts.
            using (var output = new FileStream(solverOutput, FileMode.Create))
            {
                int standardOutput = dup(1);
                dup2(output.SafeFileHandle.DangerousGetHandle().ToInt32(), 1);
                try
                {
                    // CodeBase, not the shadow copy's Location: the solver lies beside the original.
                    Directory.SetCurrentDirectory(Path.GetDirectoryName(new Uri(typeof(Torsalix.Forms.WelcomeForm).Assembly.CodeBase).LocalPath));
                    runWizard();
                }
                finally
                {
                    dup2(standardOutput, 1);
                    close(standardOutput);
                    Directory.SetCurrentDirectory(currentDirectory);
                }
            }
            // The solver's Exited handler shows a message box on a pool thread once the solver has
            // ended; it is closed here so that no dialog outlives the test.
            Form messageBox = null;
            for (int i = 0; i < 1000 && messageBox == null; i++, Thread.Sleep(20))
                messageBox = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm" && form.IsHandleCreated);
            messageBox?.Invoke(new Action(messageBox.Close));
            string printed = messageBox == null ? null : File.ReadAllText(solverOutput);
            File.Delete(solverOutput);
            return printed;
        }

        public static T Find<T>(Form page, string name) where T : Control
        {
            return (T)page.Controls.Find(name, true).Single();
        }

        public static void Click(Form page, string name)
        {
            Find<Button>(page, name).PerformClick();
        }

        public static void ClickMenu(Form page, string name)
        {
            page.Controls.OfType<MenuStrip>().SelectMany(menu => Items(menu.Items)).Single(item => item.Name == name).PerformClick();
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            return items.Cast<ToolStripItem>().SelectMany(item => item is ToolStripDropDownItem menu ? Items(menu.DropDownItems).Prepend(item) : new[] { item });
        }

        /// <summary>
        /// Answers the file dialog that a menu opened: types the file's folder and presses Open, then the path
        /// and Open. Mono's dialog starts in the folder it was last used in, or Desktop if that is gone, and
        /// takes no file while that folder does not exist.
        /// </summary>
        public static void OpenFile(Form dialog, string path)
        {
            foreach (string typed in new[] { Path.GetDirectoryName(path), path })
            {
                dialog.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = typed;
                dialog.Controls.OfType<Button>().Single(button => button.Text == "Open").PerformClick();
            }
        }

        [DllImport("libc")]
        private static extern int dup(int fd);

        [DllImport("libc")]
        private static extern int dup2(int fd, int fd2);

        [DllImport("libc")]
        private static extern int close(int fd);
    }
}
