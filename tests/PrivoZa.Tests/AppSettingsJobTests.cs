/*
 * Drives the application settings page and the hidden jobs through real WinForms windows and
 * through StartPresenter on Recorder screens, against the sample receiver or a new backup file in
 * a temp folder. The tests change process-wide state, namely the saved Settings, the UI cultures
 * and the remembered-receiver file, so the constructor records each and Dispose restores it after
 * closing every main window and disconnecting every presenter. Windows and presenters are added to
 * mains and presenters as they are made, which is how Dispose finds them. Modal dialogs are
 * answered by a WinForms timer in Answer that polls the open forms while the dialog's own loop
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using PrivoZa.Presentation;
using PrivoZa.Properties;
using PrivoZa.ViewHelper;
using Xunit;
using static PrivoZa.Tests.MainWindow;

namespace PrivoZa.Tests
{
    /// <summary>
    /// The application settings page and the hidden jobs: themes, languages, sounds, remembered
    /// receivers, contact and version, the app index prompt, the debug console, the test file and
    /// the bonus window (the form tests need a display).
    /// </summary>
    public class AppSettingsJobTests : IDisposable
    {
        /// <summary>
        /// A fresh random folder for each test instance, deleted with all it holds in Dispose.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "PrivoZa.Tests." + Path.GetRandomFileName());
        readonly List<AppMainScreen> mains = new List<AppMainScreen>();
        readonly List<StartPresenter> presenters = new List<StartPresenter>();
        /// <summary>
        /// The user's own settings and cultures, captured before any test changes them and put back
        /// in Dispose.
        /// </summary>
        readonly int theme = Settings.Default.Theme;
        readonly string language = Settings.Default.Language;
        readonly bool soundOff = Settings.Default.SoundOff, console = Settings.Default.Debug_console;
        readonly CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture, defaultUiCulture = CultureInfo.DefaultThreadCurrentUICulture;
        // The remembered receivers, where FileRememberdManager keeps them.
        readonly string rememberedFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Privoza\maxlist.dat";
        /// <summary>
        /// The remembered file's bytes from before the test, or null if there was none; Dispose
        /// writes them back or deletes whatever the test left.
        /// </summary>
        readonly byte[] remembered;

        public AppSettingsJobTests()
        {
            // The protocol parsers are shared: let a link closed by the test before go quiet.
            Thread.Sleep(500);
            SampleReceiver.Use();
            Directory.CreateDirectory(dir);
            remembered = File.Exists(rememberedFile) ? File.ReadAllBytes(rememberedFile) : null;
            // No receiver is remembered (one with another PIN would connect at once).
            if (remembered != null)
                File.Delete(rememberedFile);
            // The console is kept hidden unless a test turns it on; the saved value comes back in
            // Dispose.
            Settings.Default.Debug_console = false;
        }

        public void Dispose()
        {
            // Windows are closed first; then each presenter returns to the start screen and
            // disconnects, the same pair of calls BackupJobTests makes in its Dispose.
            foreach (AppMainScreen main in mains)
            {
                main.Close();
                main.Dispose();
            }
            foreach (StartPresenter p in presenters)
            {
                p.FromStartView_ShowStartScreen();
                p.FromDisconnectTab_DisconnectDevice(true);
            }
            Settings.Default.Theme = theme;
            Settings.Default.Language = language;
            Settings.Default.SoundOff = soundOff;
            Settings.Default.Debug_console = console;
            // Save stores the restored values, so a later run starts from the user's settings and
            // not from a test's.
            Settings.Default.Save();
            Thread.CurrentThread.CurrentUICulture = uiCulture;
            CultureInfo.DefaultThreadCurrentUICulture = defaultUiCulture;
            if (remembered != null)
                File.WriteAllBytes(rememberedFile, remembered);
            else if (File.Exists(rememberedFile))
                File.Delete(rememberedFile);
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Reads a non-public instance field declared on the object's own runtime type; GetField
        /// does not search base classes for private fields, so a wrong name gives null and GetValue
        /// then throws.
        /// </summary>
        static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        /// <summary>Starts the main window as the program does (MainWindow.Start); it is closed after the test.</summary>
        AppMainScreen StartMain(params Func<AppStartWindow, bool>[] steps) => MainWindow.Start(mains, steps);

        /// <summary>Start window steps: a new backup file in the temp folder.</summary>
        Func<AppStartWindow, bool>[] NewFile() => BackupFile(Path.Combine(dir, "new" + mains.Count + ".mbd"), true);

        /// <summary>Runs action on the form's loop, closing any modal window of type T it opens; returns that window's texts.</summary>
        static List<string> Answer<T>(Action action, DialogResult answer) where T : Form
        {
            // The timer ticks on the form's message loop, which keeps running inside the modal
            // dialog's loop, so it can find and close the window while action is still blocked in
            // it.
            List<string> texts = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The first open form of type T is taken, and its texts are kept before the answer
                // closes it.
                T w = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (w != null)
                {
                    timer.Stop();
                    texts = AllTexts(w).Values.ToList();
                    // Setting DialogResult on a modal form ends its ShowDialog with that answer.
                    w.DialogResult = answer;
                }
            };
            timer.Start();
            action();
            // If no window of type T opened, texts stays null, which the bonus test asserts
            // against.
            timer.Dispose();
            return texts;
        }

        /// <summary>
        /// Every descendant of c, each child before its own children; c itself is not included.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));

        /// <summary>A presenter on recording screens, logged in to the sample receiver and synchronised.</summary>
        StartPresenter Connected(Recorder screen, bool remember)
        {
            // The Recorder serves as both views the presenter takes.
            StartPresenter p = new StartPresenter(screen, screen);
            presenters.Add(p);
            SampleReceiver.LogIn(p, screen, "1234", remember);
            // Returns once the synchronisation has reached the remotes sheet.
            screen.WaitFor(nameof(Recorder.UpdateRemotesSheet));
            return p;
        }

        /// <summary>
        /// The English text of a resource, whatever the current UI culture is.
        /// </summary>
        static string En(string name) => Messages.ResourceManager.GetString(name, new CultureInfo("en"));

        [Fact]
        public void DarkThemeRepaintsEveryTabAndStays()
        {
            // Theme 0 is set first so the click is a real change; after it the saved value must be
            // 1.
            Settings.Default.Theme = 0;
            AppMainScreen main = StartMain(NewFile());

            Click(Find<Button>(main, "appSettingsTabDarkThemeButton"));

            // No control on any tab keeps a background of the light theme.
            int[] light = new[] { EInterfaceElement.BACKGROUND_DARK, EInterfaceElement.BACKGROUND_LIGHT, EInterfaceElement.GRAY_BUTTONS, EInterfaceElement.TEXT_EDIT_BOX }
                .Select(e => ThemeHelper.Get_color(EThemeId.LIGHT, e).ToArgb()).ToArray();
            // The four light-theme background colours are compared by ARGB; every visible control
            // still painted with one is listed by name, and that list must be empty.
            Assert.Empty(All(main).Where(c => c.Visible && light.Contains(c.BackColor.ToArgb())).Select(c => c.Name));
            Assert.Equal(1, Settings.Default.Theme);
            // A second main window built after the change starts dark, so the theme was kept in
            // the settings.
            AppMainScreen next = StartMain(NewFile());
            Assert.Equal(ThemeHelper.Get_color(EThemeId.DARK, EInterfaceElement.BACKGROUND_DARK), next.BackColor);
        }

        [Fact]
        public void EnglishChangesBothWindowsAndStays()
        {
            // Polish first, so switching to English changes the texts.
            Settings.Default.Language = "pl";
            AppMainScreen main = StartMain(NewFile());

            Find<Button>(main, "langEnButton").PerformClick();

            // The resource text is upper-cased to match the label, which shows it in capitals.
            Assert.Equal(En("Piloty").ToUpper(), Find<Label>(main, "menuLabelRemotes").Text);
            Assert.Equal(En("Bez_zmian").ToUpper(), Find<Button>(main, "reTabNotChangeButton").Text);
            Assert.Equal("en", Settings.Default.Language);
            string search = null;
            // A step reading the start window's search button is put before the new-file steps; it
            // returns true so the following steps go on.
            AppMainScreen next = StartMain(new Func<AppStartWindow, bool>[] { w => { search = Find<Button>(w, "searchButton").Text; return true; } }.Concat(NewFile()).ToArray());
            // Both sides are upper-cased, since only the text and not its case is compared.
            Assert.Equal(En("Szukaj").ToUpper(), search.ToUpper());
            Assert.Equal(En("Piloty").ToUpper(), Find<Label>(next, "menuLabelRemotes").Text);
        }

        [Fact]
        public void SoundBoxSwitchesSoundsOffAndStays()
        {
            Settings.Default.SoundOff = false;
            AppMainScreen main = StartMain(NewFile());

            Click(Find<PictureBox>(main, "appSettingsSoundOffBox"));

            // The window's private soundOff flag, the saved setting and a newly started window all
            // follow the click; a second click turns the setting back.
            Assert.True((bool)Field(main, "soundOff"));
            Assert.True(Settings.Default.SoundOff);
            Assert.True((bool)Field(StartMain(NewFile()), "soundOff"));
            Click(Find<PictureBox>(main, "appSettingsSoundOffBox"));
            Assert.False(Settings.Default.SoundOff);
        }

        [Fact]
        public void RememberedReceiverIsListedAndConnectsWithItsPin()
        {
            Recorder first = new Recorder();
            StartPresenter p = Connected(first, true);
            // The remembered list holds just the sample receiver, shown as its name and address.
            Assert.Equal(new[] { "Brama wjazdowa, C44F3312A07E" }, ((List<PrivoZa.Entity.MaxData.RenlabexDevice>)first.WaitFor(nameof(Recorder.ShowRememberedList))[0]).Select(d => d.ToString()));
            p.FromDisconnectTab_DisconnectDevice(true);

            // Chosen again, it connects at once with the stored PIN.
            Recorder second = new Recorder();
            // A new presenter on a fresh recorder stands for the program started again.
            StartPresenter q = new StartPresenter(second, second);
            presenters.Add(q);
            q.FromStartView_LaunchSearching();
            second.WaitFor(nameof(Recorder.AddSearchResultPosition));
            q.FromStartView_ChooseDevice(0);
            // True in the third place marks the chosen receiver as remembered, with its stored PIN
            // 1234 in the second.
            Assert.Equal(new object[] { "Brama wjazdowa", "1234", true }, second.WaitFor(nameof(Recorder.ShowConnectionScreen)));
            // ShowMainMenu gets the address, PIN, name and false; the file tests in BackupJobTests
            // see true in that last place.
            Assert.Equal(new object[] { SampleReceiver.Address, 1234, "Brama wjazdowa", false }, second.WaitFor(nameof(Recorder.ShowMainMenu)));
        }

        [Fact]
        public void DeleteAfterConfirmRemovesTheChosenReceiver()
        {
            // Receiver(true) connects from the start window with remembering on, so the grid
            // should come to one row.
            AppMainScreen main = StartMain(Receiver(true));
            DataGridView grid = Find<DataGridView>(main, "appSettingsTabRememberedDevsGrid");
            Pump(() => grid.Rows.Count == 1, "the remembered list");

            // OnCellClick is protected, so it is called by reflection to pick row 0 as a user's
            // click would.
            grid.GetType().GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 0) });
            // The confirm window is answered Yes, and its texts must hold the delete question.
            List<string> question = Answer<ConfirmWindow>(() => Click(Find<Button>(main, "appSettingsTabDeleteButton")), DialogResult.Yes);

            Assert.Contains(Messages.Czy_na_pewno_chcesz_usunac_wybrane_urzadzenia, question);
            Assert.Equal(0, grid.Rows.Count);
            // After the delete the stored list is either null or has no device left.
            Assert.Null(new PrivoZa.Entity.FileRememberdManager().GetDeviceList()?.deviceList.Values.FirstOrDefault());
        }

        [Fact]
        public void ContactAndVersionShow()
        {
            AppMainScreen main = StartMain(NewFile());

            // The settings button shows the page whose two labels are checked.
            Find<Button>(main, "appSettingsButton").PerformClick();

            Label contact = Find<Label>(main, "appSettingsTabContactLabel"), version = Find<Label>(main, "appSettingsTabVersionLabel");
            Assert.True(contact.Visible && version.Visible);
            Assert.Equal(Messages.Jezeli_masz_pytania, contact.Text);
            Assert.Equal(Messages.Wersja_programu + ": " + Messages.Aaa_wersja, version.Text);
        }

        /// <summary>A copy of the sample receiver whose login reply carries appIndex.</summary>
        void UseReceiverWithAppIndex(int appIndex)
        {
            // The copied sample receiver's login reply line is changed from appindex 1 to the
            // value given.
            SampleReceiver.UseChanged(dir, "appindex: 1", "appindex: " + appIndex);
        }

        [Fact]
        public void AppIndexAboveTwoAsksForTheUpdateAfterTheStartupRead()
        {
            UseReceiverWithAppIndex(3);
            Recorder screen = new Recorder();

            // Not remembered, so the login goes through the typed PIN.
            Connected(screen, false);

            screen.WaitFor(nameof(Recorder.ShowAppIndexMessage));
            // The prompt comes exactly once.
            Assert.Single(screen.Calls(nameof(Recorder.ShowAppIndexMessage)));
        }

        [Fact]
        public void AppIndexTwoDoesNotAsk()
        {
            UseReceiverWithAppIndex(2);
            Recorder screen = new Recorder();

            Connected(screen, false);

            // A prompt that must not come gives nothing to wait for, so the test allows it 300 ms
            // and then checks that none was recorded.
            Thread.Sleep(300);
            Assert.Empty(screen.Calls(nameof(Recorder.ShowAppIndexMessage)));
        }

        [Fact]
        public void OtherAnswerToTheAppIndexPromptKeepsWorking()
        {
            UseReceiverWithAppIndex(3);
            AppMainScreen main = StartMain(Receiver(false));
            // The window's private presenter, read to check its connection state after the prompt.
            StartPresenter p = (StartPresenter)Field(main, "startPresenter");

            Pump(() => Application.OpenForms.OfType<AppIndexMessage>().Any(), "the app index prompt");
            AppIndexMessage prompt = Application.OpenForms.OfType<AppIndexMessage>().First();
            // The click runs on the prompt's own thread through Invoke.
            prompt.Invoke(new Action(() => Find<Button>(prompt, "noButton").PerformClick()));
            Pump(() => !Application.OpenForms.OfType<AppIndexMessage>().Any(), "the prompt closing");
            // Three more seconds of messages let any effect of the answer show before the checks.
            DateTime later = DateTime.Now.AddSeconds(3);
            Pump(() => DateTime.Now > later, "");

            Assert.True((bool)Field(p, "deviceIsConnected"));
            Assert.True(Find<Panel>(main, "panelRemotes").Visible);
        }

        [Fact]
        public void ConsoleSendsTypedDataLogsBothWaysAndClears()
        {
            Settings.Default.Debug_console = true;
            AppMainScreen main = StartMain(Receiver(false));
            Assert.True(Find<Panel>(main, "panelConsole").Visible);
            // Waits until the startup read's wait panel is gone, then the log of that read is
            // cleared.
            Pump(() => !(bool)Field(main, "waitPanelIsShowed"), "the startup read");
            TextBox log = Find<TextBox>(main, "terminalBox");
            Find<Button>(main, "clearButton").PerformClick();

            // Sending 5001=0 makes the receiver answer with data starting at the 0001 serial tag,
            // logged after Odebrano, while what was sent is logged after Wysyłam.
            Find<TextBox>(main, "sendBox").Text = "&5001=0";
            Find<Button>(main, "testButton").PerformClick();

            Pump(() => log.Text.Contains("Odebrano: &0001=123456789"), "the receiver's answer in the log");
            Assert.Contains("Wysyłam: &5001=0", log.Text);
            Find<Button>(main, "clearButton").PerformClick();
            Assert.Equal("", log.Text);
            // With consoleCheck off, a further send leaves the cleared log empty after 300 ms of
            // messages.
            Find<CheckBox>(main, "consoleCheck").Checked = false;
            Find<Button>(main, "testButton").PerformClick();
            Thread.Sleep(300);
            Application.DoEvents();
            Assert.Equal("", log.Text);
        }

        [Fact]
        public void CtrlLShowsTheConsoleButton()
        {
            AppMainScreen main = StartMain(NewFile());
            Assert.False(Find<Button>(main, "consoleButton").Visible);

            // OnKeyDown is protected, so the Ctrl+L key press is made by reflection.
            main.GetType().GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { new KeyEventArgs(Keys.Control | Keys.L) });

            Assert.True(Find<Button>(main, "consoleButton").Visible);
        }

        [Fact]
        public void ConsoleWarnsWhenNotConnected()
        {
            Recorder screen = new Recorder();
            // A presenter that never connected, so sending must warn.
            StartPresenter p = new StartPresenter(screen, screen);

            p.FromMainView_SendTestData("&5001=0");

            Assert.Equal(MessageManager.GetMessage(EMaxMessages.NO_CONNECTION), screen.WaitFor(nameof(Recorder.ShowWarningMessage))[0]);
        }

        [Fact]
        public void GeneratedTestFileOpensWithItsRemotes()
        {
            AppMainScreen main = StartMain(NewFile());
            // With 3,1 in the send box the generator writes test_433_3.mbd holding three
            // STANDARD_433 remotes, as asserted below.
            Find<TextBox>(main, "sendBox").Text = "3,1";
            // The file goes to the current folder.
            string cwd = Environment.CurrentDirectory, path = Path.Combine(dir, "test_433_3.mbd");
            Environment.CurrentDirectory = dir;
            try
            {
                Click(Find<Button>(main, "fileGenBT"));
                // The folder is put back as soon as the click returns; the finally covers a
                // failure before that.
                Environment.CurrentDirectory = cwd;
                // The file may appear after the click returns, so the test waits for it.
                Pump(() => File.Exists(path), "the generated file");

                Recorder screen = new Recorder();
                StartPresenter p = new StartPresenter(screen, screen);
                p.FromStartView_LoadFile(path, false);
                // It reads on the form's loop, as the start window does.
                Pump(() => screen.Calls(nameof(Recorder.ShowMainMenu)).Count > 0, "the file opening");
                Assert.Equal(3, p.GetControlsCount());
                // The first page lists the remotes, and each must be STANDARD_433.
                Assert.All(p.GetControlsPage(1, 0), r => Assert.Equal(PrivoZa.Helpers.ERemoteType.STANDARD_433, r.type));
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
        }

        [Fact]
        public void FiveClicksOnEachLogoOpenTheBonusWindow()
        {
            AppMainScreen main = StartMain(NewFile());
            PictureBox privoZa = Find<PictureBox>(main, "privoZaLogoBox"), dtm = Find<PictureBox>(main, "dtmLogoBox");

            // Ten clicks, five on each logo, run inside Answer, which closes the bonus window with
            // Cancel; shown stays null if it never opened.
            List<string> shown = Answer<BonusWindow>(() =>
            {
                for (int i = 0; i < 5; i++) Click(privoZa);
                for (int i = 0; i < 5; i++) Click(dtm);
            }, DialogResult.Cancel);

            Assert.NotNull(shown);
        }
    }
}
