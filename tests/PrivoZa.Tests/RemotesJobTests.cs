/*
 * Exercises the remote-control jobs end to end. Each test builds a StartPresenter whose two
 * screens are the same Recorder, drives it through its From... methods, and waits on recorded
 * calls because the presenter reports results asynchronously. Connected tests go through Connect
 * to the sample receiver prepared in the constructor, and read the simulated receiver's own table
 * by reflection through Stored, so assertions check what was written and not only what was shown.
 * File-mode tests open backup files through OnFile and reopen them to read saves back, and some
 * tests drive the real AppMainScreen through MainWindow helpers, restoring changed settings in
 * finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PrivoZa.Entity.MaxData;
using PrivoZa.Helpers;
using PrivoZa.Presentation;
using PrivoZa.Properties;
using PrivoZa.Stubs;
using PrivoZa.ViewHelper;
using Xunit;

namespace PrivoZa.Tests
{
    /// <summary>
    /// The remotes jobs (adding, editing, deleting, the clipboard, import, export, marking used
    /// remotes) through StartPresenter with recording screens, on the sample receiver of the
    /// Bluetooth stand-in or on a backup file.
    /// </summary>
    public class RemotesJobTests : IDisposable
    {
        /// <summary>
        /// Serial of a remote the sample receiver does not hold, so its presses on the adding page
        /// produce a new entry.
        /// </summary>
        const uint Unknown = 0xABCDEF;

        /// <summary>
        /// Random name per instance; xUnit builds one instance per test, so each test gets its own
        /// directory for the press file, backups and import files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "PrivoZa.Tests." + Path.GetRandomFileName());
        /// <summary>
        /// Passed as both screens of the presenter made by Connect; tests read its recorded calls,
        /// and WaitFor blocks until a named call appears.
        /// </summary>
        readonly Recorder screen = new Recorder();
        /// <summary>
        /// The variable's value before the test, put back by Dispose.
        /// </summary>
        readonly string pressFile = Environment.GetEnvironmentVariable(SimulatedReceiver.PRESS_FILE_VARIABLE);
        /// <summary>
        /// Set by Connect; Dispose disconnects it when not null, so a test that leaves it working
        /// on a file sets it to null at the end.
        /// </summary>
        StartPresenter presenter;

        public RemotesJobTests()
        {
            // The directory has to exist before the press file inside it is used.
            Directory.CreateDirectory(dir);
            // Presses come from the tests alone, not from the machine's shared press file.
            Environment.SetEnvironmentVariable(SimulatedReceiver.PRESS_FILE_VARIABLE, Path.Combine(dir, "press.txt"));
            // Prepares the receiver whose remotes the tests assert on: five of them, at records 1,
            // 2, 3, 4 and 7, so record 5 is the first free one.
            SampleReceiver.Use();
        }

        public void Dispose()
        {
            // Disconnecting first keeps a test from leaving the receiver connected for the next
            // one.
            if (presenter != null) Disconnect();
            // Setting the original value back, or removing the variable when it was null.
            Environment.SetEnvironmentVariable(SimulatedReceiver.PRESS_FILE_VARIABLE, pressFile);
            // The recursive delete removes everything the test wrote under the directory.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// A presenter logged in to the sample receiver, its remotes read. A login that times out
        /// (seen now and then on a new connection after an earlier one in the same process) is
        /// tried once more: these tests are about the remotes, not the login.
        /// </summary>
        void Connect()
        {
            // At most two attempts: the loop breaks after the first unless it ended with a PIN
            // validation message, and always after the second.
            for (int attempt = 0; ; attempt++)
            {
                // Clearing before each attempt keeps a failed attempt's calls from satisfying the
                // waits below.
                screen.Clear();
                presenter = new StartPresenter(screen, screen);
                presenter.FromStartView_LaunchSearching();
                screen.WaitFor(nameof(Recorder.AddSearchResultPosition));
                // Takes the first device found and logs in with the PIN below; the false flag is
                // passed as it stands.
                presenter.FromStartView_ChooseDevice(0);
                presenter.FromStartView_Connect("1234", false);
                // Waits up to 15 s for either outcome, the remotes sheet or a PIN validation
                // message; the result of SpinUntil is ignored and the final WaitFor decides.
                SpinWait.SpinUntil(() => screen.Calls(nameof(Recorder.UpdateRemotesSheet)).Count > 0 || screen.Calls(nameof(Recorder.ShowPinValidationMessage)).Count > 0, 15000);
                if (screen.Calls(nameof(Recorder.ShowPinValidationMessage)).Count == 0 || attempt > 0)
                    break;
                // Disconnecting and pausing before the retry, so the new connection starts from a
                // closed one.
                presenter.FromDisconnectTab_DisconnectDevice();
                Thread.Sleep(2500);
            }
            // Returns at once after a successful attempt; after a second failure this wait is what
            // fails the test.
            screen.WaitFor(nameof(Recorder.UpdateRemotesSheet));
        }

        /// <summary>The remotes the stand-in receiver keeps, as it would send them.</summary>
        static List<PrivozaRemoteRecord> Stored()
        {
            // Reads the private remotes collection of the first simulated receiver and turns each
            // value's text back into a PrivozaRemoteRecord, so assertions see the receiver's own
            // table rather than the presenter's view of it.
            object remotes = typeof(SimulatedReceiver).GetField("remotes", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(SimulatedReceiver.All[0]);
            // Holds the receiver's private sync lock while enumerating, and ToList finishes the
            // copy before the lock is released, so the snapshot is not taken mid-change.
            lock (typeof(SimulatedReceiver).GetField("sync", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(SimulatedReceiver.All[0]))
                return ((System.Collections.IEnumerable)remotes.GetType().GetProperty("Values").GetValue(remotes)).Cast<object>()
                    .Select(t => new PrivozaRemoteRecord(t.ToString())).ToList();
        }

        /// <summary>Disconnects as the main window does and waits for the start screen.</summary>
        void Disconnect()
        {
            // Cleared so WaitFor sees only this disconnection's start screen, not an earlier one.
            screen.Clear();
            presenter.FromDisconnectTab_DisconnectDevice();
            screen.WaitFor(nameof(Recorder.ShowStartScreen));
            // A short pause after the start screen before the next connection or file.
            Thread.Sleep(500);
        }

        /// <summary>A presenter on a backup file (new or opened).</summary>
        StartPresenter OnFile(Recorder s, string path, bool isNew)
        {
            // The same Recorder serves as both screens; the main menu appearing means the file was
            // loaded, new when isNew is true, opened otherwise.
            StartPresenter p = new StartPresenter(s, s);
            p.FromStartView_LoadFile(path, isNew);
            s.WaitFor(nameof(Recorder.ShowMainMenu));
            return p;
        }

        /// <summary>Presses a remote and waits until the presenter has taken the event.</summary>
        void Press(uint serial, int type)
        {
            // A count rather than WaitFor, because earlier presses have already recorded this
            // call; the wait needs one more than before.
            int before = screen.Calls(nameof(Recorder.UpdateEventRecord)).Count;
            SimulatedReceiver.Press(serial, type, 1);
            // The presenter takes the press asynchronously, so this waits up to 15 s for a new
            // event update.
            Assert.True(SpinWait.SpinUntil(() => screen.Calls(nameof(Recorder.UpdateEventRecord)).Count > before, 15000), "no event");
        }

        /// <summary>Waits for the end of a write or deletion (the selection is cleared).</summary>
        void WaitForTransfer()
        {
            // A save and a deletion both end by clearing the selection; clearing the recorder
            // after it lets the next wait see only the next transfer.
            screen.WaitFor(nameof(Recorder.ClearRemotesSelection));
            screen.Clear();
        }

        static List<uint> Serials(List<PrivozaRemoteRecord> remotes) => remotes.Select(r => r.serial).ToList();

        /// <summary>
        /// Every record put on the adding list since the last Clear, in call order.
        /// </summary>
        static List<PrivozaRemoteRecord> Listed(Recorder s) => s.Calls(nameof(Recorder.AddRemoteControllerToAddingList)).Select(a => (PrivozaRemoteRecord)a[0]).ToList();

        /// <summary>
        /// One "button:actions" entry per button, sorted by button number, with "+" when BLE is
        /// enabled; for example "3:0,0,0,2" is button 3 with action 2 on its fourth channel.
        /// </summary>
        static string Bindings(PrivozaRemoteRecord r) =>
            string.Join(" ", r.buttonsBindings.OrderBy(b => b.buttonNumber).Select(b => b.buttonNumber + ":" + string.Join(",", b.channelAction) + (b.GetEnablesBle() ? "+" : "")));

        [Fact]
        public void ThreePressesOfANewRemoteAddItAndSaveStoresItWhereAndAsTheUserChose()
        {
            Connect();
            presenter.FromRemotesTab_AddRemotes();
            // Three presses of the same new remote add it to the list.
            for (int i = 0; i < 3; i++) Press(Unknown, 1);

            PrivozaRemoteRecord added = Listed(screen).Single();
            Assert.Equal(Unknown, added.serial);
            Assert.Equal(5, added.record);   // the first free record
            // The default bindings: button n gets action 3 on channel n.
            Assert.Equal("1:3,0,0,0 2:0,3,0,0 3:0,0,3,0 4:0,0,0,3", Bindings(added));

            // Moves the entry from record 5 to 9; the description is then keyed by the new
            // position "9".
            presenter.FromAddRemoteTab_ChangeControllerPosition("5");
            presenter.Set_selected_position_number(9);
            presenter.FromAddRemoteTab_UpdateControllerDescription("9", "Pilot Ewa");
            // The two arguments are the lock values: 1 sets, 0 clears and -1 leaves a lock
            // unchanged, as the tests below show.
            presenter.FromRemoteEditTab_SaveRemotes(0, 0);
            WaitForTransfer();

            // Read from the receiver itself, so the move and the description are checked as
            // written.
            PrivozaRemoteRecord stored = Stored().Single(r => r.serial == Unknown);
            Assert.Equal(9, stored.record);
            Assert.Equal("Pilot Ewa", stored.description);
        }

        // Adding through the main window: PILOTY → DODAJ, three presses, the position and description
        // set in the adding list, ZAPISZ.
        [Fact]
        public void ThreePressesOnTheAddingPageOfTheMainWindowAddTheRemote()
        {
            // Sound is switched off for the test and put back in finally.
            bool soundOff = Settings.Default.SoundOff;
            Settings.Default.SoundOff = true;
            // MainWindow.Start adds each window it opens here, so finally closes them all even
            // when an assertion fails.
            List<AppMainScreen> mains = new List<AppMainScreen>();
            try
            {
                AppMainScreen main = MainWindow.Start(mains, MainWindow.Receiver(false));
                DataGridView remotes = MainWindow.Find<DataGridView>(main, "remotesTabRemotesGrid"), adding = MainWindow.Find<DataGridView>(main, "addRemoteTabAddGrid");
                // Pumps messages until the five remotes are listed and the wait panel is hidden.
                MainWindow.Pump(() => remotes.Rows.Count == 5 && !MainWindow.Find<Panel>(main, "waitPanel").Visible, "the remotes");
                MainWindow.Find<Button>(main, "remotesTabAddButton").PerformClick();
                Assert.True(MainWindow.Find<Panel>(main, "panelAddRemote").Visible);

                for (int i = 0; i < 3; i++)
                {
                    // Each press changes the counter label, and the third may add the row instead,
                    // so the wait accepts either.
                    string counter = MainWindow.Find<Label>(main, "addRemoteTabInfo2Label").Text;
                    SimulatedReceiver.Press(Unknown, 1, 1);
                    MainWindow.Pump(() => MainWindow.Find<Label>(main, "addRemoteTabInfo2Label").Text != counter || adding.Rows.Count > 0, "press " + (i + 1));
                }
                Assert.Equal(1, adding.Rows.Count);

                // A click on column 1 of the first row opens the position selector, from which the
                // test picks 9.
                MainWindow.Handle(main, "AddRemoteTabAddGrid_CellClick", adding, new DataGridViewCellEventArgs(1, 0));
                PositionNumberSelectorWindow selector = Application.OpenForms.OfType<PositionNumberSelectorWindow>().Single();
                selector.Controls.Find("mainPanel", true)[0].Controls.OfType<Button>().Single(b => b.Text == "9").PerformClick();
                // The description goes straight into column 3 of the adding grid.
                adding.Rows[0].Cells[3].Value = "Pilot Ewa";
                MainWindow.Find<Button>(main, "addRemoteTabSaveButton").PerformClick();

                // The save runs asynchronously, so messages are pumped until the receiver holds
                // the remote.
                MainWindow.Pump(() => Stored().Any(r => r.serial == Unknown), "the remote stored");
                PrivozaRemoteRecord stored = Stored().Single(r => r.serial == Unknown);
                Assert.Equal(9, stored.record);
                Assert.Equal("Pilot Ewa", stored.description);
                // The remotes grid grows from five rows to six once the new remote is read back.
                MainWindow.Pump(() => remotes.Rows.Count == 6, "the remote listed");
            }
            finally
            {
                foreach (AppMainScreen m in mains)
                {
                    m.Close();
                    m.Dispose();
                }
                Settings.Default.SoundOff = soundOff;
            }
        }

        [Fact]
        public void WhileAddingAKnownRemoteOrAnotherTypeIsWarnedAboutAndCancelStoresNothing()
        {
            Connect();
            presenter.FromRemotesTab_AddRemotes();

            // This serial is already on the receiver at record 1, so the warning carries the
            // already-exists message.
            Press(0x1234ABCD, 1);
            Assert.Contains(MessageManager.GetMessage(EMaxMessages.CONTROLLER_ALREADY_EXIST), (string)screen.WaitFor(nameof(Recorder.ShowAddingWarning))[1]);
            Press(Unknown, 1);
            // A press of type 3 while a type-1 remote is being added is warned about as an
            // incompatible type.
            Press(0x777777, 3);
            Assert.Equal(MessageManager.GetMessage(EMaxMessages.INCOMPATIBLE_TYPE), screen.Calls(nameof(Recorder.ShowAddingWarning)).Last()[1]);

            Press(Unknown, 1);
            presenter.FromAddRemoteTab_CancelAdding();
            Press(Unknown, 1);
            // Across all these presses nothing reached the adding list, and the receiver still
            // holds its five remotes.
            Assert.Empty(Listed(screen));
            Assert.Equal(5, Stored().Count);
        }

        [Fact]
        public void EditOfOneRemoteSavesItsBindingsBleDescriptionAndLocks()
        {
            Connect();
            // Editing record 2 shows its serial, record and description, in that order.
            presenter.FromRemotesTab_EditRemotes(new List<int> { 2 });
            Assert.Equal(new object[] { 0x1234ABCEu, 2, "Pilot Anna" }, screen.WaitFor(nameof(Recorder.SetWorkingOnControllerData)));

            // Arguments are button, zero-based channel and action: button 3's fourth channel gets
            // action 2 and its third channel, default 3, goes to 0.
            presenter.FromRemoteEditTab_UpdateControllerBinding(3, 3, 2);
            presenter.FromRemoteEditTab_UpdateControllerBinding(3, 2, 0);
            // Enables BLE on button 4, shown as the "+" asserted below.
            presenter.FromRemoteEditTab_UpdateControllerEnablesBle(4, 1);
            presenter.FromAddRemoteTab_UpdateControllerDescription("2", "Pilot Ania");
            // Changing position 2 to 8 moves the remote to record 8.
            presenter.FromAddRemoteTab_ChangeControllerPosition("2");
            presenter.Set_selected_position_number(8);
            // Both locks set, as asserted below.
            presenter.FromRemoteEditTab_SaveRemotes(1, 1);
            WaitForTransfer();

            // Moved: the old record is deleted, then the new one written.
            Assert.True(SpinWait.SpinUntil(() => Stored().Any(r => r.record == 8), 5000), "not written");
            Assert.DoesNotContain(2, Stored().Select(r => r.record));
            PrivozaRemoteRecord stored = Stored().Single(r => r.record == 8);
            Assert.Equal("Pilot Ania", stored.description);
            Assert.True(stored.remoteAddingLock && stored.administrativeLock);
            Assert.Equal("1:3,0,0,0 2:0,3,0,0 3:0,0,0,2 4:0,0,0,3+", Bindings(stored));
        }

        [Fact]
        public void EditOfSeveralRemotesShowsDifferingBindingsUnsetAndChangesOnlyWhatIsSet()
        {
            Connect();
            // Records 1 and 3 are edited together.
            presenter.FromRemotesTab_EditRemotes(new List<int> { 1, 3 });

            List<PrivozaButtonActionBindings> shown = (List<PrivozaButtonActionBindings>)screen.WaitFor(nameof(Recorder.SetWorkingOnControllerBindings))[1];
            Assert.Equal(new[] { 3, -1, 0, 0 }, shown[0].channelAction);   // records 1 and 3 differ only at button 1 channel 2
            Assert.Equal(-1, screen.Calls(nameof(Recorder.SetWorkingOnControllerBindings)).Last()[3]);   // and in the adding lock
            presenter.FromRemoteEditTab_UpdateControllerBinding(1, 1, 2);
            // Setting the channel back to -1 leaves each record its own value there: record 1
            // keeps 0 and record 3 keeps 3.
            presenter.FromRemoteEditTab_UpdateControllerBinding(1, 1, -1);
            // Channel 0 of button 1 becomes 1 in both, so button 1 reads "1,0,0,0" on record 1 and
            // "1,3,0,0" on record 3.
            presenter.FromRemoteEditTab_UpdateControllerBinding(1, 0, 1);
            // With -1 for both locks, record 3 keeps its administrative lock.
            presenter.FromRemoteEditTab_SaveRemotes(-1, -1);
            WaitForTransfer();

            List<PrivozaRemoteRecord> stored = Stored();
            Assert.Equal("1:1,0,0,0 2:0,3,0,0 3:0,0,3,0 4:0,0,0,3", Bindings(stored.Single(r => r.record == 1)));
            Assert.Equal("1:1,3,0,0 2:0,0,1,0 3:0,0,2,0 4:0,0,0,3", Bindings(stored.Single(r => r.record == 3)));
            Assert.True(stored.Single(r => r.record == 3).administrativeLock);
        }

        [Fact]
        public void EditOfRemotesOfMixedTypesIsRefused()
        {
            Connect();
            // Records 1 and 4 are of different types, so editing them together is refused.
            presenter.FromRemotesTab_EditRemotes(new List<int> { 1, 4 });

            Assert.StartsWith(MessageManager.GetMessage(EMaxMessages.UNABLE_TO_EDIT_CONTROLLERS), (string)screen.WaitFor(nameof(Recorder.ShowWarningMessage))[0]);
            // Edit mode is turned off and no bindings are shown.
            Assert.Equal(false, screen.WaitFor(nameof(Recorder.SetControllerEditMode))[0]);
            Assert.Empty(screen.Calls(nameof(Recorder.SetWorkingOnControllerBindings)));
        }

        [Fact]
        public void EditInFileModeIsSavedInTheBackupFile()
        {
            string mbd = Path.Combine(dir, "work.mbd");
            Connect();
            // Backs the receiver up into the file the file-mode presenter then opens.
            presenter.FromFileTab_SaveBackupCopy(new[] { true, true, true }, mbd);
            Assert.True(SpinWait.SpinUntil(() => File.Exists(mbd), 15000), "no backup");
            // The file exists as soon as it is created; the pause lets the writing finish before
            // it is opened.
            Thread.Sleep(500);
            Recorder fileScreen = new Recorder();
            StartPresenter file = OnFile(fileScreen, mbd, false);

            file.FromRemotesTab_EditRemotes(new List<int> { 4 });
            // Button 5's first channel gets action 3; its other channels are kept, giving 3,0,1,0.
            file.FromRemoteEditTab_UpdateControllerBinding(5, 0, 3);
            file.FromAddRemoteTab_UpdateControllerDescription("4", "Hex recepcja");
            file.FromRemoteEditTab_SaveRemotes(0, 0);

            // A fresh presenter reopens the file, so the check reads what the save wrote, not the
            // editing presenter's state.
            PrivozaRemoteRecord stored = OnFile(new Recorder(), mbd, false).GetControlsPage(1, 0).Single(r => r.record == 4);
            Assert.Equal("Hex recepcja", stored.description);
            Assert.Equal(new[] { 3, 0, 1, 0 }, stored.buttonsBindings.Single(b => b.buttonNumber == 5).channelAction);
        }

        [Fact]
        public void DeleteRemovesTheSelectedRemotesOrAllOfThemFromTheReceiver()
        {
            Connect();
            // The false flag deletes only the listed records, 2 and 7.
            presenter.FromRemotesTab_DeleteRemotes(new List<int> { 2, 7 }, false);
            WaitForTransfer();
            Assert.Equal(new[] { 1, 3, 4 }, presenter.GetControlsPage(1, 0).Select(r => r.record));
            Assert.Equal(new[] { 1, 3, 4 }, Stored().Select(r => r.record));

            // With true every remote is deleted, and both the presenter's list and the receiver
            // end up empty.
            presenter.FromRemotesTab_DeleteRemotes(new List<int> { 1, 3, 4 }, true);
            WaitForTransfer();
            Assert.Empty(presenter.GetControlsPage(1, 0));
            Assert.Empty(Stored());
        }

        [Fact]
        public void CutRemotesPasteIntoFreeRecordsAndAPresentSerialIsRefused()
        {
            Connect();
            // Record 1's serial is still on the receiver, so pasting it back is refused with the
            // duplicate warning.
            presenter.FromRemotesTab_CopyRemotes(new List<int> { 1 });
            presenter.FromRemotesTab_PasteRemotes();
            Assert.StartsWith(MessageManager.GetMessage(EMaxMessages.DOUBLE_WARNING), (string)screen.WaitFor(nameof(Recorder.ShowWarningMessage))[0]);

            // Cutting removes records 3 and 4 from the receiver at once, which is why it ends in a
            // transfer.
            presenter.FromRemotesTab_CutRemotes(new List<int> { 3, 4 });
            WaitForTransfer();
            Assert.Equal(new[] { 1, 2, 7 }, presenter.GetControlsPage(1, 0).Select(r => r.record));
            // The paste fills free records from the lowest up, so the two remotes return at 3 and
            // 4 with their own serials.
            presenter.FromRemotesTab_PasteRemotes();
            WaitForTransfer();

            List<PrivozaRemoteRecord> stored = Stored();
            Assert.Equal(new[] { 1, 2, 3, 4, 7 }, stored.Select(r => r.record));
            Assert.Equal(new uint[] { 0x1234ABCD, 0x1234ABCE, 0x2A3B4C5D, 0x5E6F7081, 0x5E6F7082 }, Serials(stored));
        }

        [Fact]
        public void RemotesCopiedFromTheReceiverPasteIntoABackupFile()
        {
            Connect();
            string mbd = Path.Combine(dir, "work.mbd");
            // Copies records 3 and 7 from the receiver before it is disconnected.
            presenter.FromRemotesTab_CopyRemotes(new List<int> { 3, 7 });
            Recorder fileScreen = new Recorder();
            // The clipboard belongs to the presenter, so the file is worked on by the same one.
            Disconnect();
            // The same presenter then creates a new file and pastes into it.
            presenter.FromStartView_LoadFile(mbd, true);
            screen.WaitFor(nameof(Recorder.ShowMainMenu));

            presenter.FromRemotesTab_PasteRemotes();

            // The pasted file, reopened, holds the two copied serials.
            Assert.Equal(new uint[] { 0x2A3B4C5D, 0x5E6F7082 }, Serials(OnFile(fileScreen, mbd, false).GetControlsPage(1, 0)));
            // The presenter is working on a file now, so Dispose must not disconnect it.
            presenter = null;
        }

        [Fact]
        public void RemotesExportedToCfbiOrABackupImportAndSaveIntoAnotherFile()
        {
            Connect();
            string cfbi = Path.Combine(dir, "remotes.cfbi");
            string backup = Path.Combine(dir, "backup.mbd");
            // Records 2 and 4 go to the cfbi file; the backup is saved with only its first flag
            // set.
            presenter.FromRemotesTab_ExportRemotes(cfbi, new List<int> { 2, 4 });
            presenter.FromFileTab_SaveBackupCopy(new[] { true, false, false }, backup);
            Assert.True(SpinWait.SpinUntil(() => File.Exists(backup), 15000), "no backup");
            Thread.Sleep(500);

            string mbd = Path.Combine(dir, "work.mbd");
            Recorder fileScreen = new Recorder();
            StartPresenter file = OnFile(fileScreen, mbd, true);
            file.FromRemotesTab_ImportRemotes(cfbi);
            // The layout call follows the rows, so after it the list is complete.
            fileScreen.WaitFor(nameof(Recorder.AddRemoteControllerPerformLayout));
            Assert.Equal(new uint[] { 0x1234ABCE, 0x5E6F7081 }, Serials(Listed(fileScreen)));
            // Saves the two imported remotes into the new file.
            file.FromRemoteEditTab_SaveRemotes(-1, -1);

            fileScreen.Clear();
            file.FromRemotesTab_ImportRemotes(backup);
            fileScreen.WaitFor(nameof(Recorder.AddRemoteControllerPerformLayout));
            Assert.Equal(new uint[] { 0x1234ABCD, 0x2A3B4C5D, 0x5E6F7082 }, Serials(Listed(fileScreen)));
            // The first argument is true because two of the backup's five remotes are already in
            // the file, so three are listed.
            Assert.Equal(true, fileScreen.WaitFor(nameof(Recorder.ShowAddingWarning))[0]);   // the two already there
            file.FromRemoteEditTab_SaveRemotes(-1, -1);

            List<PrivozaRemoteRecord> stored = OnFile(new Recorder(), mbd, false).GetControlsPage(1, 0);
            // Both imports are kept in the order they were saved.
            Assert.Equal(new uint[] { 0x1234ABCE, 0x5E6F7081, 0x1234ABCD, 0x2A3B4C5D, 0x5E6F7082 }, Serials(stored));
            // A description with "&" comes through the backup import and the save intact.
            Assert.Equal("Hex magazyn & warsztat", stored.Last().description);
        }

        [Fact]
        public void ImportIntoTheReceiverIsSavedThereAndAnEmptyFileHasNothingToImport()
        {
            Connect();
            string rrf = Path.Combine(dir, "remotes.RRF");
            // The first line's 3003 field becomes serial 0xCAFE01 below; the second line differs
            // in its 3002 field and is refused as an incompatible controller type.
            File.WriteAllLines(rrf, new[] {
                "&3001=1&3002=1&3003=CAFE01&3004=Nowy&3005=@&3006=0101C02@03@04@&3007=0201@02C03@04@&3008=0301@02@03C04@&3009=0401@02@03@04C&30FF",
                "&3001=2&3002=A&3003=CAFE02&3004=Stary 433&3005=@&3006=0101C02@03@04@&30FF" });
            presenter.FromRemotesTab_ImportRemotes(rrf);
            screen.WaitFor(nameof(Recorder.AddRemoteControllerPerformLayout));
            Assert.Equal(new uint[] { 0xCAFE01 }, Serials(Listed(screen)));
            Assert.Equal(MessageManager.GetMessage(EMaxMessages.INCOMPATIBLE_CONTROLLER_TYPE), screen.WaitFor(nameof(Recorder.ShowAddingWarning))[1]);
            presenter.FromRemoteEditTab_SaveRemotes(-1, -1);
            WaitForTransfer();
            // The imported remote is stored at the first free record, 5.
            Assert.Equal(5, Stored().Single(r => r.serial == 0xCAFE01).record);

            string empty = Path.Combine(dir, "empty.RRF");
            File.WriteAllText(empty, "");
            // A file with no text yields the no-controllers warning and an empty list.
            presenter.FromRemotesTab_ImportRemotes(empty);
            Assert.Equal(MessageManager.GetMessage(EMaxMessages.NO_CONTROLLERS_TO_IMPORT), screen.WaitFor(nameof(Recorder.ShowWarningMessage))[0]);
            Assert.Empty(Listed(screen));
        }

        [Fact]
        public void AKnownRemoteIsMarkedWhenShowingUsedRemotesIsOn()
        {
            Connect();
            Press(0x1234ABCD, 1);
            // With showing used remotes off, a press of a known remote marks nothing.
            Assert.Empty(screen.Calls(nameof(Recorder.MarkController)));

            presenter.FromRemotesTab_SetUsedControllersShowing(true);
            // Once it is on, a press of record 7's serial marks it.
            Press(0x5E6F7082, 3);
            Assert.Equal(new object[] { 0x5E6F7082u }, screen.WaitFor(nameof(Recorder.MarkController)));
            Assert.Equal(3, presenter.GetControllerPage(0x5E6F7082, 2));
        }

        [Fact]
        public void PrintWritesThePreviewPageOfTheShownRemotes()
        {
            Connect();
            // The filter ignores case: "hex" keeps the descriptions beginning "Hex" and drops the
            // others.
            presenter.FromRemotesTab_FilterRemotes("hex");
            presenter.FromRemotesTab_PrintRemotes();

            // The preview call's first argument is the path of the written page.
            string page = File.ReadAllText((string)screen.WaitFor(nameof(Recorder.ShowPreviewData))[0]);
            Assert.Contains("Hex biuro", page);
            Assert.Contains("Hex magazyn", page);
            Assert.DoesNotContain("Pilot Jan", page);
        }
        /// <summary>
        /// Reads a private instance field of the window by reflection; it throws when the name is
        /// not found.
        /// </summary>
        static T Field<T>(AppMainScreen main, string name) => (T)typeof(AppMainScreen).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);

        // The main window on a backup file with 105 remotes, one page holding 100.
        [Fact]
        public void RemotesPageMovesAndRowAndHeaderClicksSelectAndDeselect()
        {
            string rrf = Path.Combine(dir, "many.RRF");
            string mbd = Path.Combine(dir, "many.mbd");
            // Record n written in hex, serial 0xC0000 + n and a description ending in n, for n
            // from 1 to 105.
            File.WriteAllLines(rrf, Enumerable.Range(1, 105).Select(n => "&3001=" + n.ToString("X") + "&3002=1&3003=" + (0xC0000 + n).ToString("X") + "&3004=Pilot " + n + "&3005=@&3006=0101C02@03@04@&30FF"));
            Recorder fileScreen = new Recorder();
            StartPresenter file = OnFile(fileScreen, mbd, true);
            file.FromRemotesTab_ImportRemotes(rrf);
            fileScreen.WaitFor(nameof(Recorder.AddRemoteControllerPerformLayout));
            file.FromRemoteEditTab_SaveRemotes(-1, -1);

            bool console = Settings.Default.Debug_console;
            // The debug console is switched off for the test and put back in finally.
            Settings.Default.Debug_console = false;
            List<AppMainScreen> mains = new List<AppMainScreen>();
            try
            {
                AppMainScreen main = MainWindow.Start(mains, MainWindow.BackupFile(mbd, false));
                DataGridView grid = (DataGridView)main.Controls.Find("remotesTabRemotesGrid", true)[0];
                TextBox page = (TextBox)main.Controls.Find("remoteNavTB", true)[0];
                // Pumps messages for up to 10 s until the first page shows its 100 rows.
                Assert.True(SpinWait.SpinUntil(() => { Application.DoEvents(); return grid.Rows.Count == 100; }, 10000), "first page not shown");

                ((Button)main.Controls.Find("remoteNextBT", true)[0]).PerformClick();
                // Column 1 holds the record number; the next page has the remaining five.
                Assert.Equal(new[] { "101", "102", "103", "104", "105" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()));
                ((Button)main.Controls.Find("remotePrevBT", true)[0]).PerformClick();
                Assert.Equal("1", grid.Rows[0].Cells[1].Value.ToString());
                Assert.Equal(100, grid.Rows.Count);
                page.Text = "2";
                // Typing 2 and pressing Return goes to the second page, five rows long.
                MainWindow.Handle(main, "remoteNavTB_KeyDown", page, new KeyEventArgs(Keys.Return));
                Assert.Equal(5, grid.Rows.Count);

                // The live set of selected record numbers; it keeps record numbers, not row
                // indexes, so it spans pages.
                HashSet<int> selected = Field<HashSet<int>>(main, "selectedRemoteRows");
                MainWindow.Handle(main, "RemotesTabRemotesGrid_CellClick", grid, new DataGridViewCellEventArgs(3, 1));
                // Clicks at column 3 on row 1 and column 0 on row 3 select records 102 and 104.
                MainWindow.Handle(main, "RemotesTabRemotesGrid_CellClick", grid, new DataGridViewCellEventArgs(0, 3));
                Assert.Equal(new[] { 102, 104 }, selected.OrderBy(r => r));
                // A second click on row 1 deselects 102.
                MainWindow.Handle(main, "RemotesTabRemotesGrid_CellClick", grid, new DataGridViewCellEventArgs(0, 1));
                Assert.Equal(new[] { 104 }, selected);
                // A click in column 2 replaces the whole selection with that row's record, 101.
                MainWindow.Handle(main, "RemotesTabRemotesGrid_CellClick", grid, new DataGridViewCellEventArgs(2, 0));
                Assert.Equal(new[] { 101 }, selected);

                DataGridView header = (DataGridView)main.Controls.Find("remotesTabRemotesHeaderGrid", true)[0];
                // A header click selects all 105 remotes across both pages, and a second one
                // clears them.
                MainWindow.Handle(main, "RemotesTabRemotesHeaderGrid_CellClick", header, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal(105, selected.Count);
                MainWindow.Handle(main, "RemotesTabRemotesHeaderGrid_CellClick", header, new DataGridViewCellEventArgs(0, 0));
                Assert.Empty(selected);

                // A used remote's row flashes, the others keep their colour.
                main.MarkController(0xC0000 + 103);
                // Row 2 of the second page is record 103.
                Assert.Equal(Field<System.Drawing.Color>(main, "accentColor"), grid.Rows[2].DefaultCellStyle.BackColor);
                Assert.NotEqual(grid.Rows[2].DefaultCellStyle.BackColor, grid.Rows[0].DefaultCellStyle.BackColor);
            }
            finally
            {
                foreach (AppMainScreen main in mains)
                {
                    main.Close();
                    main.Dispose();
                }
                Settings.Default.Debug_console = console;
            }
        }
    }
}
