/*
 * Drives StartPresenter from a test thread and checks what it reports back through a Recorder that
 * serves as both of its screens. The constructor points SimulatedReceiver at the sample file
 * before any presenter exists, and Dispose returns the presenter to the start screen and
 * disconnects it before deleting the temp folder. Most tests first log in and wait for the remotes
 * sheet, because the presenter syncs the receiver on other threads and only then has data to page,
 * filter or export. Tests on backup files build a second presenter on a new file in the temp
 * folder and import into it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using PrivoZa.Entity.MaxData;
using PrivoZa.Presentation;
using PrivoZa.ViewHelper;
using Xunit;

namespace PrivoZa.Tests
{
    /// <summary>
    /// StartPresenter with recording screens, on the sample receiver of the Bluetooth stand-in or
    /// on a new backup file.
    /// </summary>
    public class PresenterTests : IDisposable
    {
        /// <summary>
        /// The sample receiver's remote serials in record order; the sync and RRF import tests
        /// expect exactly these, in this order.
        /// </summary>
        static readonly uint[] SampleSerials = { 0x1234ABCD, 0x1234ABCE, 0x2A3B4C5D, 0x5E6F7081, 0x5E6F7082 };

        /// <summary>
        /// A random name gives each test instance its own folder, so files from one test never meet
        /// those of another.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "PrivoZa.Tests." + Path.GetRandomFileName());
        readonly Recorder screen = new Recorder();
        readonly StartPresenter presenter;

        public PresenterTests()
        {
            // Use must run before the presenter is built, so the receiver it searches is the
            // sample one with fresh state; xUnit builds a new instance for each test, so every
            // test starts this way.
            SampleReceiver.Use();
            Directory.CreateDirectory(dir);
            // One Recorder is passed as both the start screen and the main screen, so every call
            // from either lands in one list.
            presenter = new StartPresenter(screen, screen);
        }

        public void Dispose()
        {
            // The presenter is taken back to the start screen and then disconnected, in that
            // order, before the folder it may still be writing to is deleted.
            presenter.FromStartView_ShowStartScreen();
            presenter.FromDisconnectTab_DisconnectDevice(true);
            Directory.Delete(dir, true);
        }

        void ConnectAndSync()
        {
            // Searching, choosing and logging in with the sample PIN starts a sync on the
            // receiver's threads.
            SampleReceiver.LogIn(presenter, screen);
            // The remotes sheet is updated once the sync is done; waiting for it keeps the tests
            // that page or filter remotes from reading an empty list.
            screen.WaitFor(nameof(Recorder.UpdateRemotesSheet));
        }

        /// <summary>A second presenter working on a new backup file in the temp folder.</summary>
        StartPresenter OnNewFile(Recorder fileScreen)
        {
            // The new presenter gets its own Recorder, so its calls are never mixed with those of
            // the one connected to the receiver.
            StartPresenter p = new StartPresenter(fileScreen, fileScreen);
            // The final true asks for a new file at that path rather than loading an existing one.
            p.FromStartView_LoadFile(Path.Combine(dir, "work.mbd"), true);
            // The main menu is shown once the file is ready, and only then does importing into it
            // work.
            fileScreen.WaitFor(nameof(Recorder.ShowMainMenu));
            return p;
        }

        static string Describe(PrivozaRemoteRecord r, Func<int, int> action)
        {
            // The serial is written in hex, and both lock values are joined with no space between
            // them; each binding becomes its button number, a colon and its channel actions after
            // mapping them through action, so two remotes compare equal only if all of this
            // matches.
            return r.serial.ToString("X") + " " + r.type + " " + r.description + " " + r.remoteAddingLock + r.administrativeLock + " " +
                string.Join(" ", r.buttonsBindings.Select(b => b.buttonNumber + ":" + string.Join(",", b.channelAction.Select(action))));
        }

        /// <summary>
        /// Tests compare remotes by their record numbers, which keep the presenter's order.
        /// </summary>
        static List<int> Records(List<PrivozaRemoteRecord> remotes) => remotes.Select(r => r.record).ToList();

        /// <summary>The remotes the screen was given to add (import), in order.</summary>
        static List<PrivozaRemoteRecord> Listed(Recorder s) => s.Calls(nameof(Recorder.AddRemoteControllerToAddingList)).Select(a => (PrivozaRemoteRecord)a[0]).ToList();

        [Fact]
        public void ValidatePinFlagsLengthAndNonDigits()
        {
            // The test expects 1 for a PIN of digits that is too short, 2 for the right length
            // with a letter, and 3 when both are wrong, which is 1 and 2 combined.
            Assert.Equal(1, presenter.ValidatePin("123", false));
            Assert.Equal(2, presenter.ValidatePin("12a4", false));
            Assert.Equal(3, presenter.ValidatePin("1a", false));
        }

        [Fact]
        public void LoginSyncsTheReceiversRemotes()
        {
            ConnectAndSync();

            Assert.Equal(SampleSerials, presenter.GetControlsPage(1, 0).Select(r => r.serial));
            Assert.Equal("Hex magazyn & warsztat", presenter.GetControlsPage(1, 0).Last().description);
        }

        [Fact]
        public void WrongPinIsReportedWithTheReceiversAttemptsLeft()
        {
            SampleReceiver.LogIn(presenter, screen, "0000");

            // The arguments are messageId, time and attempts, in the order
            // ShowPinValidationMessage takes them; the main menu is never reached.
            Assert.Equal(new object[] { 4, 30, 2 }, screen.WaitFor(nameof(Recorder.ShowPinValidationMessage)));
            Assert.Empty(screen.Calls(nameof(Recorder.ShowMainMenu)));
        }

        [Fact]
        public void RemotesAndEventsArePaged()
        {
            ConnectAndSync();
            presenter.FromEventsTab_NeedFullSynchro();
            screen.WaitFor(nameof(Recorder.UpdateEventsSheet));

            // Remotes from the first record on, with a short last page; size 0 is all of them.
            Assert.Equal(new[] { 1, 2 }, Records(presenter.GetControlsPage(1, 2)));
            // The sample's records are 1, 2, 3, 4 and 7, so with two per page page 2 holds 3 and 4
            // and page 3 holds only 7.
            Assert.Equal(new[] { 7 }, Records(presenter.GetControlsPage(3, 2)));
            Assert.Equal(new[] { 1, 2, 3, 4, 7 }, Records(presenter.GetControlsPage(1, 0)));

            // Events from the newest on: page 1 holds the last ones, the last page the oldest.
            Assert.Equal(new[] { 7, 8, 9, 10 }, presenter.GetEventsPage(1, 4).Select(e => e.record));
            // With ten events and four per page, page 1 holds 7 to 10, page 2 holds 3 to 6 and
            // page 3 holds the remaining 1 and 2.
            Assert.Equal(new[] { 1, 2 }, presenter.GetEventsPage(3, 4).Select(e => e.record));
            Assert.Equal(10, presenter.GetEventsPage(1, 0).Count);
        }

        [Fact]
        public void RemotesAreFilteredByDescriptionSerialAndType()
        {
            ConnectAndSync();

            presenter.FromRemotesTab_FilterRemotes("jan");
            Assert.Equal(new[] { 1 }, Records(presenter.GetControlsPage(1, 0)));
            presenter.FromRemotesTab_FilterRemotes("30544174");   // 0x1234ABCD and 0x1234ABCE, in decimal as the list shows them
            // 0x1234ABCD is 305441741 and 0x1234ABCE is 305441742, both containing the filter
            // text; the order is not checked.
            Assert.Equal(new[] { 1, 2 }, Records(presenter.GetControlsPage(1, 0)).OrderBy(r => r));
            presenter.FromRemotesTab_FilterRemotes("standard");
            Assert.Equal(new[] { 1, 2, 3 }, Records(presenter.GetControlsPage(1, 0)).OrderBy(r => r));
            // The indicator's last call shows true while any filter is set.
            Assert.Equal(true, screen.Calls(nameof(Recorder.SetFilterIndicator)).Last()[0]);

            // An empty filter brings back all five remotes and clears the indicator.
            presenter.FromRemotesTab_FilterRemotes("");
            Assert.Equal(5, presenter.GetControlsCount());
            Assert.Equal(false, screen.Calls(nameof(Recorder.SetFilterIndicator)).Last()[0]);
        }

        [Fact]
        public void ExportedRemotesImportIntoAFileButNotBackIntoTheirReceiver()
        {
            ConnectAndSync();
            string cfbi = Path.Combine(dir, "remotes.cfbi");
            string zsp = Path.Combine(dir, "remotes.zsp");
            // Records 1, 3 and 7 are exported; the zip below holds the same file under the entry
            // name remotes.json, so both formats are imported from the same data.
            presenter.FromRemotesTab_ExportRemotes(cfbi, new List<int> { 1, 3, 7 });
            using (ZipArchive archive = ZipFile.Open(zsp, ZipArchiveMode.Create))
            {
                archive.CreateEntryFromFile(cfbi, "remotes.json");
            }
            // The cloud model keeps only the outputs a button switches on or triggers, all as triggers.
            List<string> chosen = presenter.GetControlsPage(1, 0).Where(r => r.record != 2 && r.record != 4).Select(r => Describe(r, a => a == 1 || a == 3 ? 3 : 0)).ToList();

            // The receiver already has them: none is listed and the user is told.
            presenter.FromRemotesTab_ImportRemotes(cfbi);
            Assert.Empty(Listed(screen));
            // The warning is shown, and its first argument, the show flag, is true.
            Assert.Equal(true, screen.WaitFor(nameof(Recorder.ShowAddingWarning))[0]);
            Assert.Equal(MessageManager.GetMessage(EMaxMessages.NO_CONTROLLERS_TO_IMPORT), screen.WaitFor(nameof(Recorder.ShowWarningMessage))[0]);

            Recorder fileScreen = new Recorder();
            StartPresenter file = OnNewFile(fileScreen);
            foreach (string path in new[] { cfbi, zsp })
            {
                // Clearing before each import keeps the listed remotes of the previous path from
                // being counted again.
                fileScreen.Clear();
                file.FromRemotesTab_ImportRemotes(path);
                // The layout call comes after all remotes of one import are listed, so Listed sees
                // the full list.
                fileScreen.WaitFor(nameof(Recorder.AddRemoteControllerPerformLayout));
                // Imported remotes already hold trigger-only actions, so they are described as
                // they stand and must match what was exported.
                Assert.Equal(chosen, Listed(fileScreen).Select(r => Describe(r, a => a)));
                // The three imported remotes get the new records 1, 2 and 3 in the file, not 1, 3
                // and 7.
                Assert.Equal(new[] { 1, 2, 3 }, Records(Listed(fileScreen)));
            }
        }

        [Fact]
        public void RrfImportListsOneRemotePerLine()
        {
            string rrf = Path.Combine(dir, "remotes.RRF");
            // The constructor's Use call set this variable to the sample file's path.
            string sample = Environment.GetEnvironmentVariable(PrivoZa.Stubs.SimulatedReceiver.RECEIVERS_VARIABLE);
            // The sample's remote lines, with a blank line among them.
            File.WriteAllLines(rrf, File.ReadAllLines(sample).Where(l => l.StartsWith("&3001=")).SelectMany(l => new[] { l, "" }));
            Recorder fileScreen = new Recorder();
            StartPresenter file = OnNewFile(fileScreen);

            file.FromRemotesTab_ImportRemotes(rrf);

            fileScreen.WaitFor(nameof(Recorder.AddRemoteControllerPerformLayout));
            // Each of the five remote lines gives one listed remote, in file order, with the blank
            // lines adding nothing.
            Assert.Equal(SampleSerials, Listed(fileScreen).Select(r => r.serial));
            Assert.Equal("Hex magazyn & warsztat", Listed(fileScreen).Last().description);
        }

        [Fact]
        public void EventsExportWritesTheReceiverThenOneLinePerEventNewestFirst()
        {
            ConnectAndSync();
            string path = Path.Combine(dir, "events.csv");

            presenter.FromEventsTab_ExportEvents(path);

            // It is written after the full synchro, oldest event last.
            DateTime first = new DateTime(2024, 5, 2, 8, 0, 0);
            string oldest = first.ToShortDateString() + ";" + first.ToShortTimeString() + ";";
            string[] lines = null;
            // The export is written on another thread, so the file is read until its last line is
            // the oldest event; a read that throws while the file is missing or being written
            // counts as not ready, and after 15 seconds the test fails.
            Assert.True(SpinWait.SpinUntil(() => { try { lines = File.ReadAllLines(path); return lines.Last().StartsWith(oldest); } catch { return false; } }, 15000), "no export");
            // One line for the receiver and one for each of the ten events.
            Assert.Equal(11, lines.Length);
            Assert.Equal("Brama wjazdowa (123456789)", lines[0]);
            // The line after the receiver holds the newest event, which shows the order is newest
            // first.
            Assert.StartsWith(new DateTime(2024, 5, 7, 18, 30, 0).ToShortDateString() + ";", lines[1]);
        }
    }
}
