/*
 * Drives the outputs and configuration pages through a presenter whose screens are recorders,
 * either logged in to the sample receiver or on a backup file in a temporary folder per test. It
 * also drives the real main window as a user would. Each job test builds a fresh presenter after
 * keeping aside the preview page and the remembered-receivers list, and Dispose disconnects and
 * puts those two files back. Helpers log in and wait for the first remotes sheet, reopen the same
 * backup file with a new presenter, and reduce the recorded channel updates to the last one per
 * number, so assertions check what was read back. The window tests start the main window, close
 * warning dialogs on a timer while keeping their texts, and wait until the startup synchronisation
 * has filled the fourth channel name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PrivoZa.Entity;
using PrivoZa.Entity.MaxData;
using PrivoZa.Helpers;
using PrivoZa.Helpers.UiData;
using PrivoZa.Presentation;
using PrivoZa.Properties;
using PrivoZa.Stubs;
using PrivoZa.ViewHelper;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace PrivoZa.Tests
{
    /// <summary>
    /// The outputs and configuration pages through the presenter with recording screens, on the
    /// sample receiver of the Bluetooth stand-in or on a new backup file.
    /// </summary>
    public class OutputsConfigJobTests : IDisposable
    {
        /// <summary>
        /// The roaming application-data folder; the two paths below are joined to it with
        /// backslashes.
        /// </summary>
        static readonly string AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        /// <summary>
        /// Kept aside by the constructor, then rewritten or deleted by Dispose.
        /// </summary>
        static readonly string Preview = AppData + "\\Privoza\\preview\\preview.html";
        /// <summary>
        /// Rewritten when a test logs in with remember set, as RememberedReceiverKeepsTheChangedPin
        /// does.
        /// </summary>
        static readonly string Remembered = AppData + "\\Privoza\\maxlist.dat";

        /// <summary>
        /// A random name per test instance, so no two tests share work.mbd; Dispose deletes it with
        /// all its contents.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "PrivoZa.Tests." + Path.GetRandomFileName());
        /// <summary>
        /// Passed to the presenter as both of its views; tests read what was shown through its
        /// Calls, WaitFor and Clear.
        /// </summary>
        readonly Recorder screen = new Recorder();
        readonly StartPresenter presenter;
        /// <summary>
        /// Original bytes per path, or null when the file did not exist.
        /// </summary>
        readonly Dictionary<string, byte[]> saved = new Dictionary<string, byte[]>();

        public OutputsConfigJobTests()
        {
            // Done first, before any presenter exists.
            SampleReceiver.Use();
            Directory.CreateDirectory(dir);
            // The preview page and the remembered receivers are the machine's: put them back after.
            foreach (string path in new[] { Preview, Remembered })
                saved[path] = File.Exists(path) ? File.ReadAllBytes(path) : null;
            // Built after the snapshot, so any change it makes to the two files is rolled back.
            presenter = new StartPresenter(screen, screen);
        }

        public void Dispose()
        {
            // The same start-screen-then-disconnect pair that LogsInAgain uses; it also runs for
            // file-based tests.
            presenter.FromStartView_ShowStartScreen();
            presenter.FromDisconnectTab_DisconnectDevice(true);
            Directory.Delete(dir, true);
            foreach (KeyValuePair<string, byte[]> file in saved)
            {
                // A null snapshot means the file was absent, so a copy created during the test is
                // removed.
                if (file.Value != null)
                    File.WriteAllBytes(file.Key, file.Value);
                else
                    File.Delete(file.Key);
            }
        }

        /// <summary>
        /// Logs in with PIN 1234, waits for the remotes sheet, then clears the recorder so that
        /// later assertions see only calls the test caused; remember is passed on to LogIn.
        /// </summary>
        void ConnectAndSync(bool remember = false)
        {
            SampleReceiver.LogIn(presenter, screen, "1234", remember);
            screen.WaitFor(nameof(Recorder.UpdateRemotesSheet));
            screen.Clear();
        }

        /// <summary>
        /// A new presenter logs in again after this one has disconnected, with pin, or with none
        /// for a remembered receiver, which is logged in on choosing it; true if it gets in.
        /// </summary>
        bool LogsInAgain(string pin)
        {
            // This presenter must be disconnected first so the new one can connect; the fixed
            // three-second pause separates the two.
            presenter.FromStartView_ShowStartScreen();
            presenter.FromDisconnectTab_DisconnectDevice(true);
            Thread.Sleep(3000);
            // A fresh recorder, so no call from the first login counts.
            Recorder again = new Recorder();
            StartPresenter p = new StartPresenter(again, again);
            try
            {
                if (pin != null)
                {
                    SampleReceiver.LogIn(p, again, pin);
                }
                else
                {
                    // With no PIN: search, wait for the first result and choose index 0, expecting
                    // a remembered receiver to log in without a prompt.
                    p.FromStartView_LaunchSearching();
                    again.WaitFor(nameof(Recorder.AddSearchResultPosition));
                    p.FromStartView_ChooseDevice(0);
                }
                // Waits up to 15 s for either outcome: a remotes sheet means logged in, a PIN
                // validation message means refused. With a wrong PIN the wait ends on the message,
                // the second clause is false, and the result is false; a timeout gives false as
                // well.
                return SpinWait.SpinUntil(() => again.Calls(nameof(Recorder.UpdateRemotesSheet)).Count > 0 || again.Calls(nameof(Recorder.ShowPinValidationMessage)).Count > 0, 15000)
                    && again.Calls(nameof(Recorder.UpdateRemotesSheet)).Count > 0;
            }
            finally
            {
                // In finally, so the second presenter is disconnected even when a login step
                // throws.
                p.FromStartView_ShowStartScreen();
                p.FromDisconnectTab_DisconnectDevice(true);
            }
        }

        /// <summary>
        /// isNew true creates work.mbd, false reopens it; every call in one test uses the same
        /// path, which is how a reopen sees an earlier save.
        /// </summary>
        StartPresenter OnFile(Recorder s, bool isNew)
        {
            StartPresenter p = new StartPresenter(s, s);
            p.FromStartView_LoadFile(Path.Combine(dir, "work.mbd"), isNew);
            s.WaitFor(nameof(Recorder.ShowMainMenu));
            return p;
        }

        /// <summary>The channels the screen was given, the last one of each number.</summary>
        static List<string> Shown(Recorder s)
        {
            // Keyed by number so a later update replaces an earlier one; a channel shown before
            // and after a save counts only once, with its last values.
            Dictionary<int, PrivozaOutputChannelProperties> shown = new Dictionary<int, PrivozaOutputChannelProperties>();
            foreach (object[] a in s.Calls(nameof(Recorder.UpdateOutputChannelProperties)))
                shown[((PrivozaOutputChannelProperties)a[0]).number] = (PrivozaOutputChannelProperties)a[0];
            // One string per channel: number, name, mode, time, remember flag, double-click flag.
            // For example, the second channel of Edited gives "2 Furtka & co 1 905 False True".
            return shown.Values.OrderBy(o => o.number).Select(o => o.number + " " + o.name + " " + o.mode + " " + o.activationTime + " " + o.rememberOutState + " " + o.doubleClick).ToList();
        }

        /// <summary>Whether output n was last shown on (switched on or still timing).</summary>
        bool ShownOn(int n) => screen.Calls(nameof(Recorder.UpdateOutputChannelProperties)).Select(a => (PrivozaOutputChannelProperties)a[0])
            .LastOrDefault(o => o.number == n) is PrivozaOutputChannelProperties o && (o.state || o.remainingTime > 0);

        /// <summary>
        /// The settings of the latest UpdateBasicSettings call; Last throws when none was recorded.
        /// </summary>
        static PrivozaBasicProperties LastSettings(Recorder s) => (PrivozaBasicProperties)s.Calls(nameof(Recorder.UpdateBasicSettings)).Last()[0];

        /// <summary>
        /// Parallel arrays by channel: names, modes, times, remember flags and double-click flags,
        /// in the order Shown prints them; the names include an ampersand and non-ASCII letters.
        /// </summary>
        static UiMaxOutputs Edited() => new UiMaxOutputs(new[] { "Wjazd", "Furtka & co", "Światło", "Garaż" }, new[] { 0, 1, 2, 1 },
            new[] { 0, 905, 0, 54000 }, new[] { true, false, false, true }, new[] { false, true, true, false });

        /// <summary>
        /// The same four channels as Edited, written in Shown's format.
        /// </summary>
        static readonly string[] EditedShown = { "1 Wjazd 0 0 True False", "2 Furtka & co 1 905 False True", "3 Światło 2 0 False True", "4 Garaż 1 54000 True False" };

        [Fact]
        public void SavedOutputsAreStoredInTheReceiverAndShownAsReadBack()
        {
            ConnectAndSync();

            presenter.FromOutputsTab_SaveOutputsChanges(Edited());

            // Only a read after the four writes gives the screen four channels.
            Assert.True(SpinWait.SpinUntil(() => Shown(screen).Count == 4, 15000), "no read back");
            // Compares the values read back from the receiver with the values sent.
            Assert.Equal(EditedShown, Shown(screen));
        }

        [Fact]
        public void SavedOutputsAreStoredInTheBackupFile()
        {
            // Saves on a new file. The reopen below uses its own recorder and presenter, so the
            // values can come only from the file.
            OnFile(screen, true).FromOutputsTab_SaveOutputsChanges(Edited());

            Recorder reopened = new Recorder();
            OnFile(reopened, false);
            Assert.Equal(EditedShown, Shown(reopened));
        }

        [Fact]
        public void PrintOfTheOutputsWritesThePreviewWithTheFour()
        {
            OnFile(screen, true).FromOutputsTab_PrintOutputs(Edited());

            // WaitFor returns the call's arguments; the first is the path of the preview page.
            string page = File.ReadAllText((string)screen.WaitFor(nameof(Recorder.ShowPreviewData))[0]);
            // Time 905 is printed as 01:30.5: 905 tenths is 90.5 s, or 1 min 30.5 s. Mode 1 shows
            // as monostable, remember false as Nie, double-click true as Tak, and the ampersand
            // stays raw.
            Assert.Contains("<tr><td>2</td><td>Furtka & co</td><td>" + Messages.Monostabilny + "</td><td>01:30.5</td><td>" + Messages.Nie + "</td><td>" + Messages.Tak + "</td></tr>", page);
            // o[0] is the channel digit and Split(' ')[1] the first word of the name ("Furtka" for
            // "Furtka & co"); all four rows must be found.
            Assert.Equal(4, EditedShown.Count(o => page.Contains("<tr><td>" + o[0] + "</td><td>" + o.Split(' ')[1])));
        }

        [Fact]
        public void TestOfAnOutputSwitchesItOnInTheReceiver()
        {
            ConnectAndSync();

            // Tests channel 3 only.
            presenter.FromOutputsTab_TestOutput(3);

            Assert.True(SpinWait.SpinUntil(() => ShownOn(3), 10000), "output 3 not shown on");
            // The other three must not have been shown on.
            Assert.False(ShownOn(1) || ShownOn(2) || ShownOn(4));
        }

        [Fact]
        public void PressOfAKnownRemoteSwitchesItsOutputsAndTheyFollow()
        {
            ConnectAndSync();

            // "Pilot serwisowy", button 1: activates outputs 1 (5.0 s) and 2 (1.0 s).
            SimulatedReceiver.Press(0x2A3B4C5D, 1, 1);

            Assert.True(SpinWait.SpinUntil(() => ShownOn(1) && ShownOn(2), 10000), "outputs 1 and 2 not shown on");
            // Outputs 3 and 4 are not bound to this button.
            Assert.False(ShownOn(3) || ShownOn(4));
            // Output 2 is read again when its time is over.
            Assert.True(SpinWait.SpinUntil(() => !ShownOn(2), 10000), "output 2 still shown on");
        }

        [Fact]
        public void SavedSettingsAreStoredInTheReceiverAndShownAsReadBack()
        {
            ConnectAndSync();

            // The third flag switches the code on; "12AB" is read back as hex 0x12AB. The PIN
            // stays 1234 from the login because the config carries none.
            presenter.FromConfigurationTab_SaveConfigurationChanges(new UiMaxConfig("Brama & nowa", "12AB", true, false, true, true));
            screen.WaitFor(nameof(Recorder.UpdateBasicSettings));
            PrivozaBasicProperties read = LastSettings(screen);
            Assert.Equal(new object[] { "Brama & nowa", 0x12AB, true, false, true, 1234 },
                new object[] { read.deviceName, read.galacticCode, read.globalRemotesAddingLock, read.autoSummerTime, read.autoBleOff, read.pin });

            // Switched off, the code goes as FFFF.
            screen.Clear();
            // Third flag false, so the code is off.
            presenter.FromConfigurationTab_SaveConfigurationChanges(new UiMaxConfig("Brama", "FFFF", false, true, false, false));
            screen.WaitFor(nameof(Recorder.UpdateBasicSettings));
            Assert.Equal(0xFFFF, LastSettings(screen).galacticCode);
            // The warning's last call was (false, ""), hiding it.
            Assert.Equal(new object[] { false, "" }, screen.Calls(nameof(Recorder.ShowGCodeWarning)).Last());
        }

        [Fact]
        public void SavedSettingsAreStoredInTheBackupFile()
        {
            // All four flags true, so the code 00A1 is on and read back as 0xA1.
            OnFile(screen, true).FromConfigurationTab_SaveConfigurationChanges(new UiMaxConfig("Plik & nazwa", "00A1", true, true, true, true));

            Recorder reopened = new Recorder();
            OnFile(reopened, false);
            PrivozaBasicProperties read = LastSettings(reopened);
            // The PIN is not compared for a file.
            Assert.Equal(new object[] { "Plik & nazwa", 0xA1, true, true, true },
                new object[] { read.deviceName, read.galacticCode, read.globalRemotesAddingLock, read.autoSummerTime, read.autoBleOff });
        }

        [Fact]
        public void BadGalacticCodeIsRefusedWithItsWarningOnlyWhileItIsOn()
        {
            OnFile(screen, true);
            // Cleared so only the calls from the loop below count.
            screen.Clear();

            // FFFF means off, so it is no code to switch on; a code has four hex digits.
            foreach (string code in new[] { "FFFF", "12G4", "12A" })
            {
                // The third flag is on in every pass: "FFFF" is refused as the off value, "12G4"
                // has a non-hex digit and "12A" has only three digits. Each pass must show the
                // warning.
                presenter.FromConfigurationTab_SaveConfigurationChanges(new UiMaxConfig("Plik", code, false, false, true, false));
                Assert.Equal(true, screen.Calls(nameof(Recorder.ShowGCodeWarning)).Last()[0]);
            }
            // No refused save reaches a read of the settings.
            Assert.Empty(screen.Calls(nameof(Recorder.UpdateBasicSettings)));

            // The same FFFF with the third flag off, the only difference, is accepted and the
            // warning hidden.
            presenter.FromConfigurationTab_SaveConfigurationChanges(new UiMaxConfig("Plik", "FFFF", false, false, false, false));
            Assert.Equal(false, screen.Calls(nameof(Recorder.ShowGCodeWarning)).Last()[0]);
        }

        /// <summary>Gives the PIN dialog pin twice and presses OK; true if the dialog took it.</summary>
        bool ChangePin(string pin)
        {
            // Stays null unless the dialog hands a PIN to the callback.
            string taken = null;
            // A form installs its synchronization context on this thread, which pumps no messages:
            // the presenters' awaits must not be sent to it.
            SynchronizationContext context = SynchronizationContext.Current;
            // The callback records the PIN and passes it to the presenter; presenter.ValidatePin
            // is the dialog's validator, so a refused PIN leaves taken null.
            ChangePinWindow window = new ChangePinWindow(p => { taken = p; presenter.FromConfigurationTab_SetNewPin(p); }, presenter.ValidatePin);
            try
            {
                window.Show();
                // Controls are found by name, searching child controls as well.
                window.Controls.Find("newPinBox", true)[0].Text = pin;
                window.Controls.Find("repeatPinBox", true)[0].Text = pin;
                ((Button)window.Controls.Find("okButton", true)[0]).PerformClick();
                return taken != null;
            }
            finally
            {
                // In finally, so the window is closed even when a Find throws.
                window.Close();
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        [Fact]
        public void ChangedPinIsStoredAndNeededAtTheNextLogin()
        {
            ConnectAndSync();

            // "12a4" has a letter and must be refused; "0042" must be taken.
            Assert.False(ChangePin("12a4"));
            Assert.True(ChangePin("0042"));

            // The new PIN is shown as the number 42, without its leading zeros.
            Assert.Equal(42, screen.WaitFor(nameof(Recorder.ShowNewPinValue))[0]);
            // The old PIN is refused after the change and the new one is accepted.
            Assert.False(LogsInAgain("1234"));
            Assert.True(LogsInAgain("0042"));
        }

        [Fact]
        public void RememberedReceiverKeepsTheChangedPin()
        {
            ConnectAndSync(true);

            Assert.True(ChangePin("0042"));

            Assert.Equal(MessageManager.GetMessage(EMaxMessages.PIN_UPDATED), screen.WaitFor(nameof(Recorder.ShowWarningMessage))[0]);
            // The remembered list now holds 42 for this receiver, which is why a login without a
            // PIN succeeds.
            Assert.Equal(42, new FileRememberdManager().GetDevicePin(SampleReceiver.Address));
            Assert.True(LogsInAgain(null));
        }

        [Fact]
        public void SetTimeSetsTheReceiversClockAndSaysSo()
        {
            // A receiver whose clock has not been set (flag bit 5 of &0009 clear).
            SampleReceiver.UseChanged(dir, "&0009=t@", "&0009=T@");
            // Logs in to the changed receiver without a PIN argument, then waits for the sync.
            SampleReceiver.LogIn(presenter, screen);
            screen.WaitFor(nameof(Recorder.UpdateRemotesSheet));
            // The settings read at login report the clock as not set.
            Assert.False(LastSettings(screen).rtcIsUpToDate);
            screen.Clear();
            // A fixed time, so that the value read back can be bounded.
            DateTime now = new DateTime(2025, 3, 4, 5, 6, 7);

            presenter.FromConfigurationTab_SetAppTime(now);

            Assert.Equal(MessageManager.GetMessage(EMaxMessages.TIME_UPDATED), screen.WaitFor(nameof(Recorder.ShowWarningMessage))[0]);
            // The next read of the settings carries the clock set.
            presenter.FromConfigurationTab_SaveConfigurationChanges(new UiMaxConfig("Brama wjazdowa", "FFFF", false, true, false, false));
            screen.WaitFor(nameof(Recorder.UpdateBasicSettings));
            // The five seconds leave room for the receiver's clock to run on between setting and
            // reading.
            Assert.InRange(LastSettings(screen).dateAndTime, now, now.AddSeconds(5));
            Assert.True(LastSettings(screen).rtcIsUpToDate);
        }

        [Fact]
        public void FactoryResetEmptiesTheReceiverSetsPinZeroAndIsReadAgain()
        {
            ConnectAndSync();

            presenter.FromConfigurationTab_RestoreFactorySettings();

            // After the reset the receiver is read again, which ends in a new remotes sheet.
            screen.WaitFor(nameof(Recorder.UpdateRemotesSheet));
            // No controls, PIN 0 and a cleared events sheet.
            Assert.Equal(0, presenter.GetControlsCount());
            Assert.Equal(0, LastSettings(screen).pin);
            Assert.NotEmpty(screen.Calls(nameof(Recorder.ClearEventsSheet)));
            // A full events sync, after which every event on the first page must be the reset
            // itself.
            presenter.FromEventsTab_NeedFullSynchro();
            screen.WaitFor(nameof(Recorder.UpdateEventsSheet));
            Assert.All(presenter.GetEventsPage(1, 0), e => Assert.Equal(EEventType.FACTORY_SETTINGS_RESTORED, e.type));
            // The PIN after the reset is 0000.
            Assert.True(LogsInAgain("0000"));
        }

        [Fact]
        public void PrintOfTheConfigurationWritesThePreview()
        {
            ConnectAndSync();

            presenter.FromConfigurationTab_PrintConfiguration(new UiMaxConfig { serial = "123456789", name = "Brama wjazdowa", pin = "1234", gCode = "12AB",
                dateAndTime = DateTime.Now, firmwareVersion = 1.05, globalLock = true, autoTime = false });

            // Same read of the preview file as in the outputs print.
            string page = File.ReadAllText((string)screen.WaitFor(nameof(Recorder.ShowPreviewData))[0]);
            Assert.Contains("<td>Brama wjazdowa</td>", page);
            Assert.Contains("<td>1234</td>", page);
            Assert.Contains("<td>12AB</td>", page);
            Assert.Contains("<td>1.05</td>", page);
        }
    }

    /// <summary>
    /// The outputs and configuration pages of the main window, logged in to the sample receiver
    /// through its start window as a user does (needs a display).
    /// </summary>
    public class OutputsConfigWindowTests : IDisposable
    {
        /// <summary>
        /// The main window shown once the start window has logged in.
        /// </summary>
        readonly AppMainScreen main;
        /// <summary>
        /// Every main window MainWindow.Start adds here; Dispose closes and disposes each one.
        /// </summary>
        readonly List<AppMainScreen> mains = new List<AppMainScreen>();
        readonly List<string> warnings = new List<string>();
        /// <summary>
        /// A Windows Forms timer, so its ticks run on the UI thread every 50 ms.
        /// </summary>
        readonly Timer closer = new Timer { Interval = 50 };

        public OutputsConfigWindowTests()
        {
            SampleReceiver.Use();
            // The debug console setting is turned off during start-up; finally puts it back.
            bool console = Settings.Default.Debug_console;
            Settings.Default.Debug_console = false;
            try
            {
                main = MainWindow.Start(mains, MainWindow.Receiver(false));
                // Warning dialogs are closed as they open and their texts kept.
                closer.Tick += (s, e) =>
                {
                    // ToList copies the open forms first, because closing one changes
                    // Application.OpenForms during the loop.
                    foreach (WarningWindow w in Application.OpenForms.OfType<WarningWindow>().ToList())
                    {
                        warnings.Add(w.Controls.Find("messageLabel", true)[0].Text);
                        w.Close();
                    }
                };
                closer.Start();
                Assert.True(main.Visible, "not logged in");
                // Waits until the fourth channel name reads "Garaż" and the wait panel is hidden.
                MainWindow.Pump(() => Find("outTabChName4Box").Text == "Garaż" && !Find("waitPanel").Visible, "no startup synchro");
            }
            catch
            {
                // xunit disposes only what it has made: the link ends here.
                Dispose();
                // Rethrows the original exception after cleanup.
                throw;
            }
            finally
            {
                Settings.Default.Debug_console = console;
            }
        }

        public void Dispose()
        {
            // Stops the dialog closer before the windows are closed.
            closer.Dispose();
            foreach (AppMainScreen m in mains)
            {
                m.Close();
                m.Dispose();
            }
        }

        /// <summary>
        /// First match by name, searching child controls; indexing throws when nothing matches.
        /// </summary>
        Control Find(string name) => main.Controls.Find(name, true)[0];

        void Press(string button) => ((Button)Find(button)).PerformClick();

        /// <summary>
        /// Runs a handler of main by its name, with null sender and arguments.
        /// </summary>
        void Menu(string handler) => MainWindow.Handle(main, handler, null, null);

        [Fact]
        public void BadMonostableTimeIsRefusedAndCancelRestoresTheShownValues()
        {
            Menu("MenuPanelOutputs_Click");
            Control name = Find("outTabChName3Box"), mode = Find("outTabMode3Button");
            // The values shown before editing, for comparison after Cancel.
            string shownName = name.Text, shownMode = mode.Text;
            name.Text = "Lampa";
            Press("outTabMode3Button");
            // Switching channel 3 to monostable reveals its time panel.
            Press("outTabMonostableModeButton");
            Assert.True(Find("outTabTime3Panel").Visible);
            // "0x" is not a number, so the minutes are invalid.
            Find("outTabTime3MinBox").Text = "0x";
            Find("outTabTime3SecBox").Text = "07";
            Find("outTabTime3TensBox").Text = "5";

            Press("outTabSaveButton");

            // Exactly one warning is expected; the time warning label and the save button both
            // stay visible.
            MainWindow.Pump(() => warnings.Count > 0, "no warning");
            Assert.Equal(new[] { Messages.Popraw_dane }, warnings);
            Assert.True(Find("outTabTime3WarningLabel").Visible);
            Assert.True(Find("outTabSaveButton").Visible);

            // Cancel must bring back the name and mode, and hide the time panel, the warning and
            // the save button.
            Press("outTabCancelButton");

            Assert.Equal(new[] { shownName, shownMode }, new[] { name.Text, mode.Text });
            Assert.False(Find("outTabTime3Panel").Visible);
            Assert.False(Find("outTabTime3WarningLabel").Visible);
            Assert.False(Find("outTabSaveButton").Visible);
        }

        // After a valid save the page is clean, the saved values its baseline.
        [Fact]
        public void SavedChannelsStayShownAndTheOtherMenusOpen()
        {
            Menu("MenuPanelOutputs_Click");
            // Sets channel 2 to 01:30.5.
            Find("outTabTime2MinBox").Text = "01";
            Find("outTabTime2SecBox").Text = "30";
            Find("outTabTime2TensBox").Text = "5";
            Press("outTabMode3Button");
            Press("outTabMomentaryModeButton");
            // The label the mode button shows once momentary is chosen.
            string momentary = Find("outTabMode3Button").Text;

            Press("outTabSaveButton");
            // Waits at least three seconds and until the wait panel is hidden, giving the read
            // back time to finish.
            DateTime readBack = DateTime.Now.AddSeconds(3);
            MainWindow.Pump(() => DateTime.Now > readBack && !Find("waitPanel").Visible, "the save");

            Assert.False(Find("outTabSaveButton").Visible);
            // Opening another menu and then Outputs again must keep the saved values.
            Menu("MenuPanelRemotes_Click");
            Assert.True(Find("panelRemotes").Visible);
            Menu("MenuPanelOutputs_Click");
            Assert.Equal(new[] { "01", "30", "5", momentary }, new[] { "outTabTime2MinBox", "outTabTime2SecBox", "outTabTime2TensBox", "outTabMode3Button" }.Select(n => Find(n).Text));
            Assert.Empty(warnings);
        }

        [Fact]
        public void EyeBoxShowsAndHidesThePin()
        {
            Menu("MenuPanelSettings_Click");
            Control pin = Find("configTabPinBox"), eye = Find("configTabEyeBox");
            // The PIN is masked at first; each click on the eye box toggles it.
            Assert.Equal("****", pin.Text);

            MainWindow.Click(eye);
            Assert.Equal("1234", pin.Text);

            MainWindow.Click(eye);
            Assert.Equal("****", pin.Text);
        }

        [Fact]
        public void ConnectionSpeedExplanationOpensAndCloses()
        {
            // Needs no menu: the speed panel is visible right after login.
            Assert.True(Find("connectionSpeedPanel").Visible);
            Assert.Equal(Messages.Wysoka, Find("speedValueLabel").Text);

            // A click on the value label opens the explanation; its button closes it.
            MainWindow.Click(Find("speedValueLabel"));
            Assert.True(Find("speedExpalnationPanel").Visible);

            Press("speedExplanationButton");
            Assert.False(Find("speedExpalnationPanel").Visible);
        }
    }
}
