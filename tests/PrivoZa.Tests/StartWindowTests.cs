/*
 * xUnit tests that show the start window modally and script a user's clicks on it. xUnit makes a
 * new instance per test, so each test gets a freshly reset sample receiver and its own temporary
 * directory. Each also gets a window wired to a StartPresenter whose second screen is a Recorder;
 * Dispose disconnects and removes them. Run drives the steps from a WinForms timer inside
 * ShowDialog. Tests then assert on the dialog result, the controls, or handedOn, which the
 * window's callback fills when it hands a receiver or file on.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using PrivoZa.Presentation;
using PrivoZa.Properties;
using Xunit;

namespace PrivoZa.Tests
{
    /// <summary>
    /// The start window with its presenter, driven like a user on the sample receiver of the
    /// Bluetooth stand-in (needs a display).
    /// </summary>
    public class StartWindowTests : IDisposable
    {
        /// <summary>
        /// A random name under the temp path keeps tests from sharing files. It is created in the
        /// constructor and deleted with its contents in Dispose.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "PrivoZa.Tests." + Path.GetRandomFileName());
        readonly AppStartWindow window;
        readonly StartPresenter presenter;
        /// <summary>
        /// Stays null unless the window's callback runs, so a test can assert that nothing was
        /// handed on.
        /// </summary>
        object[] handedOn;

        public StartWindowTests()
        {
            // Runs first, so each test starts from a freshly loaded sample receiver.
            SampleReceiver.Use();
            Directory.CreateDirectory(dir);
            window = new AppStartWindow((mac, pin, name, file) => handedOn = new object[] { mac, pin, name, file }, "pl", lang => { });
            presenter = new StartPresenter(window, new Recorder());
            window.SetPresenter(presenter);
        }

        public void Dispose()
        {
            presenter.FromDisconnectTab_DisconnectDevice(true);
            window.Dispose();
            // The recursive delete also removes files a test wrote, such as new.mbd.
            Directory.Delete(dir, true);
        }

        T Find<T>(string name) where T : Control => (T)window.Controls.Find(name, true)[0];

        /// <summary>
        /// The step succeeds at once, so Run moves straight on to the next step in the same tick.
        /// </summary>
        Func<bool> Click(string button) => () => { Find<Button>(button).PerformClick(); return true; };

        Func<bool> Pin(string pin) => () => { Find<TextBox>("pinBox").Text = pin; return true; };

        /// <summary>The user clicks the first receiver once the search has listed one.</summary>
        Func<bool> ChooseFirstFound() => () =>
        {
            ListBox list = Find<ListBox>("resultsList");
            if (list.Items.Count == 0)
                return false;
            list.SelectedIndex = 0;
            // ListBox has no PerformClick, so the protected OnClick is invoked to raise Click as a
            // mouse click would.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
            return true;
        };

        /// <summary>Ends a search as the back buttons do, then the close box.</summary>
        bool Close()
        {
            // Called before Close, as Run's error path also does.
            presenter.FromStartView_ShowStartScreen();
            window.Close();
            return true;
        }

        /// <summary>
        /// Shows the window and, on its own message loop, runs the steps in turn; a step that
        /// returns false is tried again at the next tick. The window is closed and the test fails
        /// if it is still open after 20 s.
        /// </summary>
        DialogResult Run(params Func<bool>[] steps)
        {
            int step = 0;
            DateTime deadline = DateTime.Now.AddSeconds(20);
            Exception error = null;
            // A System.Windows.Forms.Timer, so its ticks run on the dialog's own loop started by
            // ShowDialog below.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                try
                {
                    while (step < steps.Length && steps[step]())
                        step++;
                    if (DateTime.Now > deadline)
                        throw new TimeoutException("still open at step " + step);
                }
                catch (Exception ex)
                {
                    // After Stop no further tick runs, so this is the only error kept.
                    error = ex;
                    timer.Stop();
                    presenter.FromStartView_ShowStartScreen();
                    window.Close();
                }
            };
            timer.Start();
            // Blocks until the window closes, whether by a step, by connecting, or by the error
            // path. The timer is disposed only after that.
            DialogResult result = window.ShowDialog();
            timer.Dispose();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
            return result;
        }

        [Fact]
        public void SearchListsTheReceiver()
        {
            Run(Click("searchButton"), () => Find<ListBox>("resultsList").Items.Count > 0, Close);

            Assert.Equal(new[] { "Brama wjazdowa, C44F3312A07E" }, Find<ListBox>("resultsList").Items.Cast<string>());
        }

        [Fact]
        public void HintButtonShowsTheHintPage()
        {
            bool shown = false;

            // The step returns what it stores in shown. It is retried each tick until the hint
            // page is visible and the results page hidden, or until the deadline fails the run.
            Run(Click("searchButton"), Click("hintButton"), () => shown = Find<Panel>("hintPanel").Visible && !Find<Panel>("resultsPanel").Visible, Close);

            Assert.True(shown);
        }

        [Fact]
        public void RightPinClosesWithOkAndHandsTheReceiverOn()
        {
            DialogResult result = Run(Click("searchButton"), ChooseFirstFound(), Pin("1234"), Click("connectButton"));

            Assert.Equal(DialogResult.OK, result);
            // The PIN is handed on as the int 1234, and the last flag is false because a receiver,
            // not a file, was chosen.
            Assert.Equal(new object[] { SampleReceiver.Address, 1234, "Brama wjazdowa", false }, handedOn);
        }

        [Fact]
        public void WrongPinShowsItsMessageAndStaysOpen()
        {
            bool open = false;

            // The two checks after Connect retry until the wrong-PIN text appears, then until the
            // window is still visible with Connect enabled.
            Run(Click("searchButton"), ChooseFirstFound(), Pin("4321"), Click("connectButton"),
                () => Find<Label>("messageLabel").Text.Contains(Messages.Bledny_kod_pin),
                () => open = window.Visible && Find<Button>("connectButton").Enabled,
                Close);

            Assert.True(open);
            Assert.Null(handedOn);
        }

        [Fact]
        public void NewFileClosesWithOkInFileMode()
        {
            string path = Path.Combine(dir, "new.mbd");

            // The file name the save dialog of the new-file button would return.
            DialogResult result = Run(Click("fileButton"), () => Find<Panel>("filePanel").Visible,
                () => { presenter.FromStartView_LoadFile(path, true); return true; });

            Assert.Equal(DialogResult.OK, result);
            // In file mode the mac and PIN are zero, the name is the file path, and the last flag
            // is true.
            Assert.Equal(new object[] { 0UL, 0, path, true }, handedOn);
            Assert.True(File.Exists(path));
        }
    }
}
