using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using PrivoZa.Entity.MaxData;
using PrivoZa.Presentation;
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
        static readonly uint[] SampleSerials = { 0x1234ABCD, 0x1234ABCE, 0x2A3B4C5D, 0x5E6F7081, 0x5E6F7082 };

        /// <summary>A backup copy with all three parts, none of them like the sample receiver's.</summary>
        const string Copy = "<?xml version=\"1.0\" ?><Backup>" +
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

        readonly string dir = Path.Combine(Path.GetTempPath(), "PrivoZa.Tests." + Path.GetRandomFileName());
        readonly Recorder screen = new Recorder();
        readonly StartPresenter presenter;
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
            p.FromStartView_LaunchSearching();
            s.WaitFor(nameof(Recorder.AddSearchResultPosition));
            Thread.Sleep(100);   // the presenter lists the receiver just after showing it
            p.FromStartView_ChooseDevice(0);
            if ((bool)s.WaitFor(nameof(Recorder.ShowConnectionScreen))[2])
                SpinWait.SpinUntil(() => s.Calls(nameof(Recorder.UpdateRemotesSheet)).Count + s.Calls(nameof(Recorder.ShowPinValidationMessage)).Count > 0, 15000);
            if (s.Calls(nameof(Recorder.UpdateRemotesSheet)).Count == 0)
                p.FromStartView_Connect("1234", false);
            connected = true;
            s.WaitFor(nameof(Recorder.UpdateRemotesSheet));
        }

        string WriteCopy(string name = "copy.mbd")
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, Copy);
            return path;
        }

        static List<string> Outputs(Recorder s) => s.Calls(nameof(Recorder.UpdateOutputChannelProperties)).Select(a => (PrivozaOutputChannelProperties)a[0]).Select(o => o.number + " " + o.name + " " + o.mode).ToList();

        static string Name(Recorder s) => ((PrivozaBasicProperties)s.Calls(nameof(Recorder.UpdateBasicSettings)).Last()[0]).deviceName;

        [Fact]
        public void ExistingFileOpensInFileModeWithItsData()
        {
            string path = WriteCopy();

            presenter.FromStartView_LoadFile(path, false);

            Assert.Equal(new object[] { 0UL, 0, path, true }, screen.WaitFor(nameof(Recorder.ShowMainMenu)));
            Assert.Equal("Brama z kopii", Name(screen));
            Assert.Equal(true, screen.Calls(nameof(Recorder.UpdateBasicSettings)).Last()[1]);
            Assert.Equal(new[] { "1 Wjazd 0", "2 Furtka 1", "3 Lampa 2", "4 Garaż 0" }, Outputs(screen));
            Assert.Equal(new uint[] { 11112222 }, presenter.GetControlsPage(1, 0).Select(r => r.serial));
        }

        [Fact]
        public void BrokenFileGivesTheLoadingError()
        {
            string path = Path.Combine(dir, "broken.mbd");
            File.WriteAllText(path, "<Backup><Basic>");

            presenter.FromStartView_LoadFile(path, false);

            Assert.Equal(new object[] { EMaxMessages.BACKUP_LOADING_ERROR, true }, screen.WaitFor(nameof(Recorder.ShowFileLoadingResult)));
            Assert.Empty(screen.Calls(nameof(Recorder.ShowMainMenu)));
        }

        [Fact]
        public void SavedCopyOfTheReceiverOpensWithItsParts()
        {
            ConnectAndSync(presenter, screen);
            string path = Path.Combine(dir, "saved.mbd");
            screen.Clear();

            presenter.FromFileTab_SaveBackupCopy(new[] { true, true, true }, path);
            Assert.True(SpinWait.SpinUntil(() => screen.Calls(nameof(Recorder.ShowWaitWindow)).Any(a => (bool)a[0] == false), 5000), "not saved");
            presenter.FromFileTab_OpenBackupCopy(path);

            Assert.Equal(new object[] { true, path }, screen.WaitFor(nameof(Recorder.ShowBackupCopyPath)));
            Assert.Equal(new object[] { true, true, true }, screen.WaitFor(nameof(Recorder.ShowBackupLoadedContent)));
            Recorder fileScreen = new Recorder();
            StartPresenter file = new StartPresenter(fileScreen, fileScreen);
            file.FromStartView_LoadFile(path, false);
            fileScreen.WaitFor(nameof(Recorder.ShowMainMenu));
            Assert.Equal("Brama wjazdowa", Name(fileScreen));
            Assert.Equal(SampleSerials, file.GetControlsPage(1, 0).Select(r => r.serial));
            Assert.Equal(new[] { "1 Brama 1", "2 Furtka 1", "3 Oświetlenie 0", "4 Garaż 2" }, Outputs(fileScreen));
        }

        [Fact]
        public void CopyLoadedIntoTheReceiverIsReadBack()
        {
            ConnectAndSync(presenter, screen);
            string path = WriteCopy();
            presenter.FromFileTab_OpenBackupCopy(path);
            screen.Clear();

            presenter.FromFileTab_LoadBackupCopy(path, true, true, true);

            // Settings, outputs and then the remotes are sent one after another.
            Assert.True(SpinWait.SpinUntil(() => screen.Calls(nameof(Recorder.UpdateRemoteRecord)).Count > 0 && Outputs(screen).Contains("4 Garaż 0")
                && screen.Calls(nameof(Recorder.ShowWaitWindow)).Last()[0].Equals(false), 20000), "not loaded");
            presenter.FromDisconnectTab_DisconnectDevice(false);
            screen.WaitFor(nameof(Recorder.ShowStartScreen), 10000);
            screen.Clear();
            ConnectAndSync(presenter, screen);
            Assert.Equal("Brama z kopii", Name(screen));
            Assert.Equal(new[] { "1 Wjazd 0", "2 Furtka 1", "3 Lampa 2", "4 Garaż 0" }, Outputs(screen));
            Assert.Equal(new uint[] { 11112222 }, presenter.GetControlsPage(1, 0).Select(r => r.serial));
        }

        /// <summary>Works on a new file, then loads the chosen parts of the copy into it.</summary>
        string LoadCopyIntoNewFile(bool remotes, bool outputs, bool config)
        {
            string work = Path.Combine(dir, "work.mbd");
            presenter.FromStartView_LoadFile(work, true);
            screen.WaitFor(nameof(Recorder.ShowMainMenu));
            string path = WriteCopy();
            presenter.FromFileTab_OpenBackupCopy(path);
            screen.Clear();
            presenter.FromFileTab_LoadBackupCopy(path, remotes, outputs, config);
            screen.WaitFor(nameof(Recorder.ShowBackupCopyPath));
            return work;
        }

        /// <summary>The file as the start window's open button gives it to a new presenter.</summary>
        static StartPresenter Reopen(string path, Recorder s)
        {
            StartPresenter p = new StartPresenter(s, s);
            p.FromStartView_LoadFile(path, false);
            s.WaitFor(nameof(Recorder.ShowMainMenu));
            return p;
        }

        [Fact]
        public void CopyLoadedInFileModeStoresTheChosenPartsInTheWorkingFile()
        {
            string work = LoadCopyIntoNewFile(true, false, true);

            Assert.Equal("Brama z kopii", Name(screen));
            Assert.Equal(new uint[] { 11112222 }, presenter.GetControlsPage(1, 0).Select(r => r.serial));
            Recorder fileScreen = new Recorder();
            StartPresenter file = Reopen(work, fileScreen);
            Assert.Equal("Brama z kopii", Name(fileScreen));
            Assert.Equal(new uint[] { 11112222 }, file.GetControlsPage(1, 0).Select(r => r.serial));
            Assert.DoesNotContain("1 Wjazd 0", Outputs(fileScreen));
        }

        [Fact]
        public void LaterEditsOfTheWorkingFileKeepTheLoadedParts()
        {
            string work = LoadCopyIntoNewFile(true, true, false);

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

            screen.WaitFor(nameof(Recorder.ShowStartScreen), 10000);
            screen.Clear();
            ConnectAndSync(presenter, screen);
            Assert.Equal(SampleSerials, presenter.GetControlsPage(1, 0).Select(r => r.serial));
        }

        [Fact]
        public void LeavingTheFileReturnsToTheStartAtOnce()
        {
            presenter.FromStartView_LoadFile(Path.Combine(dir, "work.mbd"), true);
            screen.WaitFor(nameof(Recorder.ShowMainMenu));

            presenter.FromDisconnectTab_DisconnectDevice(false);

            Assert.Single(screen.Calls(nameof(Recorder.ShowStartScreen)));
        }
    }
}
