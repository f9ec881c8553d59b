/*
 * Starts the real program's windows. The first test answers the start window with a new backup
 * file and checks that the main window opens on the remotes page in file mode, restoring the
 * settings and UI cultures afterwards. The second runs Program.Main by reflection while a WinForms
 * timer closes the start window as soon as it exists, and checks that no main window stays open.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PrivoZa.Properties;
using Xunit;

namespace PrivoZa.Tests
{
    /// <summary>
    /// The program's start: the main window asks the start window first (needs a display).
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// The first control of that name anywhere in the form; throws when there is none.
        /// </summary>
        static Control Find(Form form, string name) => form.Controls.Find(name, true)[0];

        [Fact]
        public void NewBackupFileOpensTheRemotesPageInFileMode()
        {
            string dir = Path.Combine(Path.GetTempPath(), "PrivoZa.Tests." + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            bool console = Settings.Default.Debug_console;
            // Both cultures are saved so finally can put them back for later tests.
            CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture, defaultUiCulture = CultureInfo.DefaultThreadCurrentUICulture;
            Settings.Default.Debug_console = false;

            // The user answers the start window: work with a file, a new one.
            List<AppMainScreen> mains = new List<AppMainScreen>();
            try
            {
                AppMainScreen main = MainWindow.Start(mains, MainWindow.BackupFile(Path.Combine(dir, "new.mbd"), true));

                Assert.True(Find(main, "panelRemotes").Visible);
                // In file mode the remotes page is shown without the add button.
                Assert.False(Find(main, "remotesTabAddButton").Visible);
            }
            finally
            {
                foreach (AppMainScreen main in mains)
                {
                    main.Close();
                    main.Dispose();
                }
                Settings.Default.Debug_console = console;
                Thread.CurrentThread.CurrentUICulture = uiCulture;
                CultureInfo.DefaultThreadCurrentUICulture = defaultUiCulture;
                Directory.Delete(dir, true);
            }
        }

        // The program ends cleanly when its first start window is closed.
        [Fact]
        public void ClosingTheFirstStartWindowEndsTheProgram()
        {
            // The timer ticks on the message loop Main runs, polling every 50 ms until the start
            // window exists, then stopping and closing it.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                AppStartWindow start = Application.OpenForms.OfType<AppStartWindow>().FirstOrDefault();
                if (start == null)
                    return;
                timer.Stop();
                start.Close();
            };
            timer.Start();
            try
            {
                // Main is private, static and parameterless; Invoke returns only when the
                // program's message loop ends.
                typeof(AppMainScreen).Assembly.GetType("PrivoZa.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            }
            finally
            {
                // Disposing the timer keeps it from ticking into later tests.
                timer.Dispose();
            }
            Assert.Empty(Application.OpenForms.OfType<AppMainScreen>());
        }
    }
}
