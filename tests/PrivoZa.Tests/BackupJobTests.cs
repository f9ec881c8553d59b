/*
 * Checks backup copies and work on a file at two levels. BackupJobTests drives StartPresenter with
 * a Recorder screen, against the sample receiver or against .mbd files written into a temp folder,
 * and reads its results from the recorded view calls. BackupWindowTests does the same jobs through
 * the real main window: the user's steps are queued as functions and played by a WinForms timer,
 * one pass a tick, while the windows run their loops, and the first error a tick raises is kept
 * and rethrown on the test thread. Copy, shared by both classes, differs from the sample receiver
 * in every part, so each loaded part can be told apart.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Globalization;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using PrivoZa.Entity.MaxData;
using PrivoZa.Presentation;
using PrivoZa.Properties;
using PrivoZa.ViewHelper;
using Xunit;

namespace PrivoZa.Tests
{
    /// <summary>
    /// Backup copies and work on a file: opening a file from the start window, saving and
    /// loading a backup copy, disconnecting. StartPresenter with recording screens, on the sample
    /// receiver of the Bluetooth stand-in or on a backup file.
    /// </summary>
    public class BackupJobTests : IDisposable
    {
        /// <summary>
        /// Serials of the sample receiver's five remotes, in the order the first remotes page lists
        /// them.
        /// </summary>
        static readonly uint[] SampleSerials = { 0x1234ABCD, 0x1234ABCE, 0x2A3B4C5D, 0x5E6F7081, 0x5E6F7082 };

        /// <summary>A backup copy with all three parts, none of them like the sample receiver's.</summary>
        internal const string Copy = "<?xml version=\"1.0\" ?><Backup>" +
            "<Basic><Serial>987654321</Serial><Name><![CDATA[Brama z kopii]]></Name><Galactic>1A2B</Galactic><Global_lock>Yes</Global_lock>" +
            "<Auto_time_change>No</Auto_time_change><Auto_ble_off>No</Auto_ble_off><Firmware_version>1.05</Firmware_version></Basic>" +
            "<Output><Number>1</Number><Description><![CDATA[Wjazd]]></Description><Mode>Bistable</Mode><Activation_time>10</Activation_time><Remember_state>Yes</Remember_state><Double_press>No</Double_press></Output>" +
            "<Output><Number>2</Number><Description><![CDATA[Furtka]]></Description><Mode>Monostable</Mode><Activation_time>20</Activation_time><Remember_state>No</Remember_state><Double_press>No</Double_press></Output>" +
            "<Output><Number>3</Number><Description><![CDATA[Lampa]]></Description><Mode>Momentary</Mode><Activation_time>5</Activation_time><Remember_state>No</Remember_state><Double_press>Yes</Double_press></Output>" +
            "<Output><Number>4</Number><Description><![CDATA[Garaż]]></Description><Mode>Bistable</Mode><Activation_time>10</Activation_time><Remember_state>No</Remember_state><Double_press>No</Double_press></Output>" +
            "<Remote_controller><Record>3</Record><Serial>11112222</Serial><Description><![CDATA[Pilot z kopii]]></Description><Type>1</Type><Adding_lock>No</Adding_lock><Administrative_lock>No</Administrative_lock>" +
            "<Binding><Button>1</Button><BleOn>No</BleOn><Channel><Number>1</Number><Action>3</Action></Channel></Binding>" +
            "<Binding><Button>2</Button><BleOn>No</BleOn><Channel><Number>2</Number><Action>3</Action></Channel></Binding>" +
            "<Binding><Button>3</Button><BleOn>No</BleOn><Channel><Number>3</Number><Action>3</Action></Channel></Binding>" +
            "<Binding><Button>4</Button><BleOn>No</BleOn><Channel><Number>4</Number><Action>3</Action></Channel></Binding></Remote_controller>" +
            "</Backup>";

        /// <summary>
        /// A fresh random folder for each test instance, deleted with all it holds in Dispose.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "PrivoZa.Tests." + Path.GetRandomFileName());
        readonly Recorder screen = new Recorder();
        /// <summary>
        /// One presenter on one recorder for each test, the recorder serving as both of its views.
        /// </summary>
        readonly StartPresenter presenter;
        /// <summary>
        /// Set once a login has been started; Dispose passes its negation to the disconnect.
        /// </summary>
        bool connected;

        public BackupJobTests()
        {
            SampleReceiver.Use();
            Directory.CreateDirectory(dir);
            presenter = new StartPresenter(screen, screen);
        }

        public void Dispose()
        {
            presenter.FromStartView_ShowStartScreen();
            // Disconnecting as the user does also stops the presenter's resend timer, which would
            // otherwise reset the shared protocol parsers under the next test.
            presenter.FromDisconnectTab_DisconnectDevice(!connected);
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Search, pick the sample receiver and log in, as the start window does. A receiver
        /// remembered on this machine (the list is shared) is logged in by the choice alone, with
        /// its remembered PIN; if that one is refused the user types 1234.
        /// </summary>
        void ConnectAndSync(StartPresenter p, Recorder s)
        {
            // The search must list a result before index 0 can be chosen.
            p.FromStartView_LaunchSearching();
            s.WaitFor(nameof(Recorder.AddSearchResultPosition));
            p.FromStartView_ChooseDevice(0);
            // True in the third place of ShowConnectionScreen means a remembered receiver that
            // logs in by itself; up to 15 s is allowed for the remotes sheet or a PIN refusal.
            if ((bool)s.WaitFor(nameof(Recorder.ShowConnectionScreen))[2])
                SpinWait.SpinUntil(() => s.Calls(nameof(Recorder.UpdateRemotesSheet)).Count + s.Calls(nameof(Recorder.ShowPinValidationMessage)).Count > 0, 15000);
            // No remotes sheet means the receiver was not remembered or its PIN was refused, and
            // either way 1234 is typed.
            if (s.Calls(nameof(Recorder.UpdateRemotesSheet)).Count == 0)
                p.FromStartView_Connect("1234", false);
            // Set before the last wait, so Dispose disconnects as from a connected receiver even
            // if that wait fails.
            connected = true;
            s.WaitFor(nameof(Recorder.UpdateRemotesSheet));
        }

        string WriteCopy(string name = "copy.mbd")
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, Copy);
            return path;
        }

        /// <summary>
        /// Every output update recorded so far, as number, name and mode; later updates of the same
        /// output are separate entries.
        /// </summary>
        static List<string> Outputs(Recorder s) => s.Calls(nameof(Recorder.UpdateOutputChannelProperties)).Select(a => (PrivozaOutputChannelProperties)a[0]).Select(o => o.number + " " + o.name + " " + o.mode).ToList();

        /// <summary>
        /// The device name of the latest basic-settings update.
        /// </summary>
        static string Name(Recorder s) => ((PrivozaBasicProperties)s.Calls(nameof(Recorder.UpdateBasicSettings)).Last()[0]).deviceName;

        [Fact]
        public void ExistingFileOpensInFileModeWithItsData()
        {
            string path = WriteCopy();

            presenter.FromStartView_LoadFile(path, false);

            // File mode shows the main menu with address 0, PIN 0, the path and true, where a
            // connected receiver passes false.
            Assert.Equal(new object[] { 0UL, 0, path, true }, screen.WaitFor(nameof(Recorder.ShowMainMenu)));
            Assert.Equal("Brama z kopii", Name(screen));
            // The second argument of the basic-settings update is true in file mode.
            Assert.Equal(true, screen.Calls(nameof(Recorder.UpdateBasicSettings)).Last()[1]);
            Assert.Equal(1.05, ((PrivozaBasicProperties)screen.Calls(nameof(Recorder.UpdateBasicSettings)).Last()[0]).firmwareVersion, 3);
            // Bistable, Monostable and Momentary in the copy come out as modes 0, 1 and 2.
            Assert.Equal(new[] { "1 Wjazd 0", "2 Furtka 1", "3 Lampa 2", "4 Garaż 0" }, Outputs(screen));
            // The copy's one remote; its serial 11112222 is compared as a decimal number.
            Assert.Equal(new uint[] { 11112222 }, presenter.GetControlsPage(1, 0).Select(r => r.serial));
        }

        [Fact]
        public void BrokenFileGivesTheLoadingError()
        {
            string path = Path.Combine(dir, "broken.mbd");
            // Cut-off XML that cannot be read as a backup.
            File.WriteAllText(path, "<Backup><Basic>");

            presenter.FromStartView_LoadFile(path, false);

            Assert.Equal(new object[] { EMaxMessages.BACKUP_LOADING_ERROR, true }, screen.WaitFor(nameof(Recorder.ShowFileLoadingResult)));
            Assert.Empty(screen.Calls(nameof(Recorder.ShowMainMenu)));

            // A new file that cannot be written is an error as well.
            screen.Clear();
            // The folder does not exist, so the new file cannot be made; the earlier calls were
            // cleared so the wait below sees this error and not the first.
            presenter.FromStartView_LoadFile(Path.Combine(dir, "missing", "new.mbd"), true);
            Assert.Equal(new object[] { EMaxMessages.BACKUP_LOADING_ERROR, true }, screen.WaitFor(nameof(Recorder.ShowFileLoadingResult)));
            Assert.Empty(screen.Calls(nameof(Recorder.ShowMainMenu)));
        }

        [Fact]
        public void SavedCopyOfTheReceiverOpensWithItsParts()
        {
            ConnectAndSync(presenter, screen);
            // Saved with all three parts to a path in the temp folder.
            string path = Path.Combine(dir, "saved.mbd");
            screen.Clear();

            presenter.FromFileTab_SaveBackupCopy(new[] { true, true, true }, path);
            // Saving counts as done when ShowWaitWindow(false) is recorded, within 5 s.
            Assert.True(SpinWait.SpinUntil(() => screen.Calls(nameof(Recorder.ShowWaitWindow)).Any(a => (bool)a[0] == false), 5000), "not saved");
            presenter.FromFileTab_OpenBackupCopy(path);

            // Opening the copy reports its path as read, with all three parts present.
            Assert.Equal(new object[] { true, path }, screen.WaitFor(nameof(Recorder.ShowBackupCopyPath)));
            Assert.Equal(new object[] { true, true, true }, screen.WaitFor(nameof(Recorder.ShowBackupLoadedContent)));
            Recorder fileScreen = new Recorder();
            // A second presenter opens the saved file alone, so what it shows came from the file
            // and not from the receiver link.
            StartPresenter file = new StartPresenter(fileScreen, fileScreen);
            file.FromStartView_LoadFile(path, false);
            fileScreen.WaitFor(nameof(Recorder.ShowMainMenu));
            Assert.Equal("Brama wjazdowa", Name(fileScreen));
            Assert.Equal(SampleSerials, file.GetControlsPage(1, 0).Select(r => r.serial));
            // The sample receiver's outputs, with its own mode numbers, as saved.
            Assert.Equal(new[] { "1 Brama 1", "2 Furtka 1", "3 Oświetlenie 0", "4 Garaż 2" }, Outputs(fileScreen));

            screen.Clear();
            // A folder that does not exist gives the could-not-perform warning.
            presenter.FromFileTab_SaveBackupCopy(new[] { true, true, true }, Path.Combine(dir, "missing", "saved.mbd"));
            Assert.Equal(MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION), screen.WaitFor(nameof(Recorder.ShowWarningMessage))[0]);
        }

        [Fact]
        public void CopyLoadedIntoTheReceiverIsReadBack()
        {
            ConnectAndSync(presenter, screen);
            string path = WriteCopy();
            presenter.FromFileTab_OpenBackupCopy(path);
            screen.Clear();

            // All three parts are loaded into the connected receiver.
            presenter.FromFileTab_LoadBackupCopy(path, true, true, true);

            // Settings, outputs and then the remotes are sent one after another.
            Assert.True(SpinWait.SpinUntil(() => screen.Calls(nameof(Recorder.UpdateRemoteRecord)).Count > 0 && Outputs(screen).Contains("4 Garaż 0")
                && screen.Calls(nameof(Recorder.ShowWaitWindow)).Last()[0].Equals(false), 20000), "not loaded");
            // Disconnecting and connecting again makes the presenter read the receiver afresh, so
            // the asserts below see what the receiver now holds.
            presenter.FromDisconnectTab_DisconnectDevice(false);
            // Up to 10 s for the link to close.
            screen.WaitFor(nameof(Recorder.ShowStartScreen), 10000);
            screen.Clear();
            ConnectAndSync(presenter, screen);
            Assert.Equal("Brama z kopii", Name(screen));
            Assert.Equal(new[] { "1 Wjazd 0", "2 Furtka 1", "3 Lampa 2", "4 Garaż 0" }, Outputs(screen));
            Assert.Equal(new uint[] { 11112222 }, presenter.GetControlsPage(1, 0).Select(r => r.serial));
        }

        [Fact]
        public void CopyRemotesAreLoadedIntoADualBandReceiver()
        {
            // A copy of the sample receiver whose 0008 value is C instead of B.
            SampleReceiver.UseChanged(dir, "&0008=B", "&0008=C");
            ConnectAndSync(presenter, screen);
            string path = WriteCopy();
            presenter.FromFileTab_OpenBackupCopy(path);
            screen.Clear();

            // Only the remotes part is loaded.
            presenter.FromFileTab_LoadBackupCopy(path, true, false, false);

            Assert.True(SpinWait.SpinUntil(() => screen.Calls(nameof(Recorder.UpdateRemoteRecord)).Count > 0, 10000), "remotes not sent");
        }

        /// <summary>Works on a new file, then loads the chosen parts of the copy into it.</summary>
        string LoadCopyIntoNewFile(bool remotes, bool outputs, bool config)
        {
            // The working file is new, so the presenter creates it.
            string work = Path.Combine(dir, "work.mbd");
            presenter.FromStartView_LoadFile(work, true);
            screen.WaitFor(nameof(Recorder.ShowMainMenu));
            string path = WriteCopy();
            presenter.FromFileTab_OpenBackupCopy(path);
            screen.Clear();
            // A ShowBackupCopyPath call recorded after the load marks its end for this helper.
            presenter.FromFileTab_LoadBackupCopy(path, remotes, outputs, config);
            screen.WaitFor(nameof(Recorder.ShowBackupCopyPath));
            return work;
        }

        /// <summary>The file as the start window's open button gives it to a new presenter.</summary>
        static StartPresenter Reopen(string path, Recorder s)
        {
            // A new presenter, so nothing of the first one's state is used.
            StartPresenter p = new StartPresenter(s, s);
            p.FromStartView_LoadFile(path, false);
            s.WaitFor(nameof(Recorder.ShowMainMenu));
            return p;
        }

        [Fact]
        public void CopyLoadedInFileModeStoresTheChosenPartsInTheWorkingFile()
        {
            // Remotes and configuration only, no outputs.
            string work = LoadCopyIntoNewFile(true, false, true);

            Assert.Equal("Brama z kopii", Name(screen));
            Assert.Equal(new uint[] { 11112222 }, presenter.GetControlsPage(1, 0).Select(r => r.serial));
            Recorder fileScreen = new Recorder();
            // Reopened from disk: the chosen parts were written into the working file, and the
            // copy's outputs, not chosen, are absent.
            StartPresenter file = Reopen(work, fileScreen);
            Assert.Equal("Brama z kopii", Name(fileScreen));
            Assert.Equal(new uint[] { 11112222 }, file.GetControlsPage(1, 0).Select(r => r.serial));
            Assert.DoesNotContain("1 Wjazd 0", Outputs(fileScreen));
        }

        [Fact]
        public void LaterEditsOfTheWorkingFileKeepTheLoadedParts()
        {
            string work = LoadCopyIntoNewFile(true, true, false);

            // The configuration is changed after the load; this save must rewrite the file while
            // keeping the loaded remotes and outputs.
            presenter.FromConfigurationTab_SaveConfigurationChanges(new PrivoZa.Helpers.UiData.UiMaxConfig("Po kopii", "FFFF", false, false, false, false));

            Recorder fileScreen = new Recorder();
            StartPresenter file = Reopen(work, fileScreen);
            Assert.Equal("Po kopii", Name(fileScreen));
            Assert.Equal(new uint[] { 11112222 }, file.GetControlsPage(1, 0).Select(r => r.serial));
            Assert.Contains("1 Wjazd 0", Outputs(fileScreen));
        }

        [Fact]
        public void DisconnectReturnsToTheStartAndConnectingAgainWorks()
        {
            ConnectAndSync(presenter, screen);
            screen.Clear();

            presenter.FromDisconnectTab_DisconnectDevice(false);

            // Up to 10 s for the start screen; the recorder is then cleared so the calls of the
            // reconnect are read alone.
            screen.WaitFor(nameof(Recorder.ShowStartScreen), 10000);
            screen.Clear();
            ConnectAndSync(presenter, screen);
            // All five sample remotes are read again.
            Assert.Equal(SampleSerials, presenter.GetControlsPage(1, 0).Select(r => r.serial));
        }

        [Fact]
        public void LeavingTheFileReturnsToTheStartAtOnce()
        {
            presenter.FromStartView_LoadFile(Path.Combine(dir, "work.mbd"), true);
            screen.WaitFor(nameof(Recorder.ShowMainMenu));

            presenter.FromDisconnectTab_DisconnectDevice(false);

            // With no receiver link the start screen is shown during the call itself, exactly
            // once, with no wait.
            Assert.Single(screen.Calls(nameof(Recorder.ShowStartScreen)));
        }
    }

    /// <summary>
    /// The same jobs where they live in the windows: the main window with its start window, on a
    /// backup file or the sample receiver (needs a display). File dialogs cannot be driven here:
    /// the test hands the presenter the path a dialog would return, as the dialog's handler does.
    /// </summary>
    public class BackupWindowTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "PrivoZa.Tests." + Path.GetRandomFileName());
        /// <summary>
        /// The saved console setting and both UI cultures, put back in Dispose.
        /// </summary>
        readonly bool console = Settings.Default.Debug_console;
        readonly CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture, defaultUiCulture = CultureInfo.DefaultThreadCurrentUICulture;
        /// <summary>
        /// Queued user steps, played in order by the timer.
        /// </summary>
        readonly List<Func<bool>> steps = new List<Func<bool>>();
        /// <summary>
        /// A WinForms timer, so its ticks run on the UI thread inside whatever message loop is
        /// running, modal ones included.
        /// </summary>
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// One deadline for all steps of a test, counted from construction.
        /// </summary>
        readonly DateTime deadline = DateTime.Now.AddSeconds(30);
        /// <summary>
        /// The first failure raised in a tick; later ones are dropped.
        /// </summary>
        Exception error;
        AppMainScreen main;

        public BackupWindowTests()
        {
            SampleReceiver.Use();
            Directory.CreateDirectory(dir);
            Settings.Default.Debug_console = false;
            // The user's steps, one a tick while the windows run; a step that returns false is
            // tried again at the next tick. A stuck step closes the start window and fails.
            timer.Tick += (s, e) =>
            {
                try
                {
                    while (steps.Count > 0 && steps[0]())
                        steps.RemoveAt(0);
                    if (steps.Count > 0 && DateTime.Now > deadline)
                        throw new TimeoutException(steps.Count + " steps left");
                    // A warning window with no step left to answer it is one the test did not
                    // expect, so its text goes into the error.
                    WarningWindow unexpected = steps.Count == 0 ? Open<WarningWindow>() : null;
                    if (unexpected != null)
                        throw new InvalidOperationException("warning: " + Find<Label>(unexpected, "messageLabel").Text);
                }
                catch (Exception ex)
                {
                    // Only the first error is kept; the queued steps are dropped and every form
                    // except main is closed, which ends any modal loop the test thread is blocked
                    // in.
                    error = error ?? ex;
                    steps.Clear();
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList())
                        f.Close();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            // The timer goes first so no step runs while the main window closes.
            timer.Dispose();
            main?.Close();
            main?.Dispose();
            Settings.Default.Debug_console = console;
            Thread.CurrentThread.CurrentUICulture = uiCulture;
            CultureInfo.DefaultThreadCurrentUICulture = defaultUiCulture;
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Searches all descendants by name and takes the first; a name that is not found throws,
        /// as the array is empty.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>
        /// The visible form of type T that comes last in the open forms list, or null.
        /// </summary>
        static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);

        /// <summary>The user clicks a menu entry of the main window.</summary>
        void Menu(string label) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find<Control>(main, label), new object[] { EventArgs.Empty });

        /// <summary>
        /// The start window's private presenter, read by reflection.
        /// </summary>
        static IStartPresenter PresenterOf(AppStartWindow start) => (IStartPresenter)typeof(AppStartWindow).GetField("presenter", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(start);

        /// <summary>The user works on a file from the start window; path is what the open or save dialog returns.</summary>
        void WorkOnFile(string path, bool isNew)
        {
            // Waits for the start window, clicks its file button, then hands the presenter the
            // path as the dialog's handler would.
            steps.Add(() => Open<AppStartWindow>() != null);
            steps.Add(() => { Find<Button>(Open<AppStartWindow>(), "fileButton").PerformClick(); return true; });
            steps.Add(() => { PresenterOf(Open<AppStartWindow>()).FromStartView_LoadFile(path, isNew); return true; });
        }

        /// <summary>The user searches, picks the sample receiver and connects with its PIN (unless it is remembered here).</summary>
        void ConnectToTheSample()
        {
            steps.Add(() => Open<AppStartWindow>() != null);
            steps.Add(() => { Find<Button>(Open<AppStartWindow>(), "searchButton").PerformClick(); return true; });
            steps.Add(() =>
            {
                // Not ready until the search has listed a result; index 0 is then selected and the
                // list's protected OnClick called as a click.
                ListBox list = Find<ListBox>(Open<AppStartWindow>(), "resultsList");
                if (list.Items.Count == 0)
                    return false;
                list.SelectedIndex = 0;
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
                return true;
            });
            steps.Add(() =>
            {
                AppStartWindow start = Open<AppStartWindow>();
                // When the connect button is enabled the PIN 1234 is typed and sent; otherwise the
                // step passes without it, as for a receiver remembered on this machine.
                if (start != null && Find<Button>(start, "connectButton").Enabled)
                {
                    Find<TextBox>(start, "pinBox").Text = "1234";
                    Find<Button>(start, "connectButton").PerformClick();
                }
                return true;
            });
        }

        /// <summary>Answers the next modal dialog of type T with its button and keeps its text.</summary>
        void Answer<T>(string button, Action<string> text) where T : Form
        {
            // Waits until a dialog of type T is open, keeps its message text and clicks the named
            // button.
            steps.Add(() =>
            {
                T dialog = Open<T>();
                if (dialog == null)
                    return false;
                text(Find<Label>(dialog, "messageLabel").Text);
                Find<Button>(dialog, button).PerformClick();
                return true;
            });
        }

        /// <summary>Runs the window's messages until done holds; fails after 20 s.</summary>
        void Until(Func<bool> done)
        {
            // Twenty seconds from the call; the timeout message lists the four output names, the
            // remote row count, the steps left and two visibility flags to show where it stuck.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && error == null)
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("still waiting: " + string.Join(", ", Enumerable.Range(1, 4).Select(n => Find<TextBox>(main, "outTabChName" + n + "Box").Text)) + " " + Find<DataGridView>(main, "remotesTabRemotesGrid").Rows.Count + " " + steps.Count + " " + main.Visible + " " + Find<Control>(main, "outTabSaveButton").Visible);
                // DoEvents lets the timer and the windows run while the test thread waits.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // A failure raised in a tick ends the loop and is thrown here.
            Rethrow();
        }

        void Rethrow()
        {
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        string WriteCopy()
        {
            string path = Path.Combine(dir, "copy.mbd");
            File.WriteAllText(path, BackupJobTests.Copy);
            return path;
        }

        void StartOnFile(string path, bool isNew)
        {
            WorkOnFile(path, isNew);
            // The queued steps are played by the timer while the main window is built, so the
            // asserts right after the constructor find the file already open and shown.
            main = new AppMainScreen();
            Rethrow();
        }

        [Fact]
        public void ExistingFileOpensTheMainWindowWithItsDataAndNoConnectedControls()
        {
            StartOnFile(WriteCopy(), false);

            Assert.Equal("Brama z kopii", Find<TextBox>(main, "configTabNameBox").Text);
            Assert.Equal(new[] { "Wjazd", "Furtka", "Lampa", "Garaż" }, Enumerable.Range(1, 4).Select(n => Find<TextBox>(main, "outTabChName" + n + "Box").Text));
            // The remote's serial sits in the grid's third column.
            Assert.Equal("11112222", Find<DataGridView>(main, "remotesTabRemotesGrid").Rows.Cast<DataGridViewRow>().Single().Cells[2].Value.ToString());
            // The rows and test buttons that need a connected receiver stay hidden on a file.
            Assert.False(Find<Control>(main, "configTabRow1").Visible);
            Assert.False(Find<Control>(main, "outTabTest1Button").Visible);
        }

        [Fact]
        public void BrokenFileShowsTheLoadingErrorAndStaysOnTheStartWindow()
        {
            string path = Path.Combine(dir, "broken.mbd");
            File.WriteAllText(path, "<Backup><Basic>");
            string shown = null;
            WorkOnFile(path, false);
            // Waits until the start window's message label has text and keeps it; the next step
            // closes the start window.
            steps.Add(() => (shown = Find<Label>(Open<AppStartWindow>(), "messageLabel").Text).Length > 0);
            steps.Add(() => { Open<AppStartWindow>().Close(); return true; });

            main = new AppMainScreen();

            Rethrow();
            Assert.Equal(MessageManager.GetMessage(EMaxMessages.BACKUP_LOADING_ERROR), shown);
            // The main window is not shown, as no file was opened.
            Assert.False(main.Visible);
        }
    
        [Fact]
        public void SaveWithNoPartChosenWarns()
        {
            StartOnFile(Path.Combine(dir, "work.mbd"), true);
            string warning = null;
            // The answer is queued before the click: the save blocks in its modal warning, and
            // with no step queued the timer would take that warning for an unexpected one.
            Answer<WarningWindow>("okButton", t => warning = t);
            Menu("menuLabelFile");

            Find<Button>(main, "fileTabSaveButton").PerformClick();

            Rethrow();
            Assert.Equal(Messages.Nie_mozna_utworzyc_pliku_kopii_zapasowej + " " + Messages.Nalezy_wybrac_przynajmniej_jeden_rodzaj_danych_jaki_powinien_sie_znalezc_w_pliku_kopii, warning);
        }

        [Fact]
        public void OpenedCopyShowsItsPartsAndLoadsThemAfterTheConfirmation()
        {
            StartOnFile(Path.Combine(dir, "work.mbd"), true);
            string path = WriteCopy();
            Menu("menuLabelFile");
            // The main window's private presenter, reached by reflection.
            IStartPresenter presenter = (IStartPresenter)typeof(AppMainScreen).GetField("startPresenter", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
            // The file the open dialog of fileTabOpenButton returns.
            presenter.FromFileTab_OpenBackupCopy(path);
            Assert.Equal(path, Find<TextBox>(main, "fileTabPathBox").Text);
            // All three part boxes show for a copy that holds all three parts.
            Assert.True(new[] { "fileTabLoadRemoteBox", "fileTabLoadOutputsBox", "fileTabLoadConfigBox" }.All(b => Find<Control>(main, b).Visible));
            bool asked = false;
            // The confirmation is answered yes as soon as it opens.
            Answer<ConfirmWindow>("yesButton", t => asked = true);

            Find<Button>(main, "fileTabLoadButton").PerformClick();

            // Loading runs while Until pumps messages; the first output's name from the copy marks
            // it done.
            Until(() => Find<TextBox>(main, "outTabChName1Box").Text == "Wjazd");
            Assert.True(asked);
            Assert.Equal("Brama z kopii", Find<TextBox>(main, "configTabNameBox").Text);
        }

        [Fact]
        public void LeavingTheFileReturnsToTheStartWindowAtOnce()
        {
            StartOnFile(Path.Combine(dir, "work.mbd"), true);
            Menu("menuLabelDisconnect");
            // Queued before the click: the disconnect brings up the start window, and these steps
            // open the copy from it.
            WorkOnFile(WriteCopy(), false);

            Find<Button>(main, "disconnectTabConfirmButton").PerformClick();

            Rethrow();
            // The same main window stays up and now shows the copy.
            Assert.True(main.Visible);
            Assert.Equal("Brama z kopii", Find<TextBox>(main, "configTabNameBox").Text);
            Assert.Equal(1, Find<DataGridView>(main, "remotesTabRemotesGrid").Rows.Count);
        }

        [Fact]
        public void AfterTheFileTheReceiverConnectsWithItsOwnData()
        {
            StartOnFile(WriteCopy(), false);
            Menu("menuLabelDisconnect");
            ConnectToTheSample();

            Find<Button>(main, "disconnectTabConfirmButton").PerformClick();

            // The sample receiver has five remotes and names its third output Oświetlenie.
            Until(() => Find<DataGridView>(main, "remotesTabRemotesGrid").Rows.Count == 5 && Find<TextBox>(main, "outTabChName3Box").Text == "Oświetlenie");
            Assert.True(main.Visible);
            // The outputs tab's save button stays hidden after the startup read.
            Assert.False(Find<Control>(main, "outTabSaveButton").Visible);
            // The link is taken before the window closes, to check afterwards that closing the
            // window disconnected it.
            object link = typeof(StartPresenter).GetField("deviceManager", BindingFlags.Instance | BindingFlags.NonPublic)
                .GetValue(typeof(AppMainScreen).GetField("startPresenter", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main));

            main.Close();

            Assert.False(((PrivoZa.Entity.IDeviceCommunicator)link).Is_connected());
        }

        [Fact]
        public void OutputsOfTheNextReceiverReplaceAllFourOfTheFile()
        {
            StartOnFile(WriteCopy(), false);
            string[] names = { "Brama", "Furtka", "Oświetlenie", "Garaż" };

            // The outputs the startup synchro of a receiver connected next hands the window.
            for (int n = 1; n <= 4; n++)
                main.UpdateOutputChannelProperties(new PrivozaOutputChannelProperties { number = n, name = names[n - 1], mode = 1, activationTime = 50 });

            // Each of the four output boxes shows the receiver's name, none left from the file.
            Assert.Equal(names, Enumerable.Range(1, 4).Select(n => Find<TextBox>(main, "outTabChName" + n + "Box").Text));
            Assert.False(Find<Control>(main, "outTabSaveButton").Visible);
        }
    }
}
