/*
 * Runs the events section against the simulated receiver: first through StartPresenter with
 * recording screens, then through the real main window. Each presenter test logs in and waits for
 * the remotes sheet that ends the startup sync. It then issues filter, print, export or live-press
 * requests and checks which records the first page shows and which screen calls were made.
 * Requests finish later, so Sheet clears the recorded calls, runs a request and waits for the
 * events sheet to refresh. The window tests start the program through OnMainWindow, drive its
 * handlers and controls, and answer dialogs from a timer tick. UseReceiverWith110Events swaps in a
 * longer history before login so that paging can be tested.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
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
using static PrivoZa.Tests.MainWindow;

namespace PrivoZa.Tests
{
    /// <summary>
    /// The events section: StartPresenter with recording screens on the Bluetooth
    /// stand-in, as the main window joins it.
    /// </summary>
    public class EventsJobTests : IDisposable
    {
        /// <summary>
        /// A fresh temporary folder for each test instance, removed with all its content in
        /// Dispose.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "PrivoZa.Tests." + Path.GetRandomFileName());
        readonly Recorder screen = new Recorder();
        readonly StartPresenter presenter;

        public EventsJobTests()
        {
            SampleReceiver.Use();
            Directory.CreateDirectory(dir);
            // The one recorder is passed for both screens the presenter takes, so all calls land
            // in one record.
            presenter = new StartPresenter(screen, screen);
        }

        public void Dispose()
        {
            // Returns to the start screen before disconnecting with the closing flag set. It then
            // restores the sample receiver, in case UseReceiverWith110Events replaced it.
            presenter.FromStartView_ShowStartScreen();
            presenter.FromDisconnectTab_DisconnectDevice(true);
            SampleReceiver.Use();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// The sample receiver with its 10 events and 100 more, remote 1234ABCD ("Pilot Jan")
        /// pressed on button 1 each day from 2024-06-01 on (records 0B to 6E).
        /// </summary>
        void UseReceiverWith110Events()
        {
            // The variable names the sample file, as SampleReceiver.Use set it in the constructor.
            string sample = Environment.GetEnvironmentVariable(SimulatedReceiver.RECEIVERS_VARIABLE);
            List<string> lines = File.ReadAllLines(sample).ToList();
            for (int n = 11; n <= 110; n++)
            {
                // Record numbers are written in hex, so n = 11 gives B and n = 110 gives 6E. Each
                // date is n - 11 days after the first added day, which adds 100 consecutive days.
                lines.Add("&4001=" + n.ToString("X") + "&4002=01&4003=" + new DateTime(2024, 6, 1).AddDays(n - 11).ToString("ddMMyyyy") +
                    "&4004=120000&4005=01&4006=1234ABCD&4007=01&4008=1&4009=01C02@03@04@&400B=0&40FF");
            }
            string path = Path.Combine(dir, "receiver.txt");
            File.WriteAllLines(path, lines);
            Environment.SetEnvironmentVariable(SimulatedReceiver.RECEIVERS_VARIABLE, path);
            // The simulated receiver sees the new file only after Reload, and the login must come
            // after this call.
            SimulatedReceiver.Reload();
        }

        void ConnectAndSync()
        {
            SampleReceiver.LogIn(presenter, screen);
            // The remotes sheet is the last step of the startup sync, so once it arrives the
            // events can be requested.
            screen.WaitFor(nameof(Recorder.UpdateRemotesSheet));
        }

        /// <summary>
        /// Runs a request of the events section and waits for the sheets it refreshes: a filter
        /// run before the whole history is loaded refreshes it twice, once loaded and once filtered.
        /// </summary>
        void Sheet(Action request, int sheets = 1)
        {
            // Cleared first so that sheets refreshed by earlier steps are not counted.
            screen.Clear();
            request();
            // Waits up to 15 seconds. With sheets at 2, both the load of the history and the
            // filtered refresh must arrive.
            Assert.True(SpinWait.SpinUntil(() => screen.Calls(nameof(Recorder.UpdateEventsSheet)).Count >= sheets, 15000), "no events sheet");
        }

        /// <summary>
        /// The record numbers of the events on the first page, in the order shown.
        /// </summary>
        List<int> Shown() => presenter.GetEventsPage(1, 0).Select(e => e.record).ToList();

        /// <summary>
        /// The flags come in the order the filter takes them. The start and end limits apply only
        /// when dateRange is true, as the last two filter calls of the first test show.
        /// </summary>
        static bool[] Kinds(bool added, bool unknown, bool receiver, bool lowBattery = false, bool dateRange = false) =>
            new[] { added, unknown, receiver, lowBattery, dateRange };

        [Fact]
        public void EventsAreFilteredByTextKindAndDateAndShownAllAgainWhenCleared()
        {
            ConnectAndSync();
            DateTime start = new DateTime(2024, 5, 3), end = new DateTime(2024, 5, 5);

            // The filter first loads the whole history.
            Sheet(() => presenter.FromEventsTab_FilterEvents("pilot jan", start, end, Kinds(true, true, true)), 2);
            // The lower-case text still finds record 4, the only event that matches.
            Assert.Equal(new[] { 4 }, Shown());
            Assert.Equal(true, screen.Calls(nameof(Recorder.SetEventsFilterIndicator)).Last()[0]);

            Sheet(() => presenter.FromEventsTab_FilterEvents("", start, end, Kinds(true, false, false)));
            // Each kind flag on its own narrows the ten sample events to that kind's records.
            Assert.Equal(new[] { 4, 5, 8, 10 }, Shown());
            Sheet(() => presenter.FromEventsTab_FilterEvents("", start, end, Kinds(false, true, false)));
            Assert.Equal(new[] { 6 }, Shown());
            Sheet(() => presenter.FromEventsTab_FilterEvents("", start, end, Kinds(false, false, true)));
            Assert.Equal(new[] { 1, 2, 3, 7, 9 }, Shown());
            Sheet(() => presenter.FromEventsTab_FilterEvents("", start, end, Kinds(true, true, false, true)));
            // Adding lowBattery to added and unknown leaves only record 8.
            Assert.Equal(new[] { 8 }, Shown());

            Sheet(() => presenter.FromEventsTab_FilterEvents("", start, end, Kinds(true, true, true, false, true)));
            // With dateRange on, only records 4 to 7 fall between start and end, and the date
            // indicator turns on.
            Assert.Equal(new[] { 4, 5, 6, 7 }, Shown());
            Assert.Equal(true, screen.Calls(nameof(Recorder.SetEventsDateFilterIndicator)).Last()[0]);

            Sheet(() => presenter.FromEventsTab_FilterEvents("", start, end, Kinds(true, true, true)));
            // All kinds without dateRange show all ten records again, and both indicators report
            // the filter as cleared.
            Assert.Equal(Enumerable.Range(1, 10), Shown());
            Assert.Equal(false, screen.Calls(nameof(Recorder.SetEventsFilterIndicator)).Last()[0]);
            Assert.Equal(false, screen.Calls(nameof(Recorder.SetEventsDateFilterIndicator)).Last()[0]);
        }

        [Fact]
        public void PrintWritesThePreviewOfTheShownEvents()
        {
            ConnectAndSync();
            Sheet(() => presenter.FromEventsTab_FilterEvents("pilot jan", DateTime.MinValue, DateTime.MaxValue, Kinds(true, true, true)), 2);
            // The preview is shared with the program in the user's application data folder, so its
            // earlier content is kept and put back in finally.
            string preview = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Privoza\\preview\\preview.html";
            byte[] before = File.Exists(preview) ? File.ReadAllBytes(preview) : null;
            try
            {
                presenter.FromEventsTab_PrintEvents();

                Assert.Equal(preview, screen.WaitFor(nameof(Recorder.ShowPreviewData))[0]);
                string html = File.ReadAllText(preview);
                // Splitting on the row start gives one more piece than there are rows. Two pieces
                // therefore mean the preview holds only the one filtered event.
                Assert.Equal(1, html.Split(new[] { "<tr><td>" }, StringSplitOptions.None).Length - 1);
                Assert.Contains("\"Pilot Jan\"", html);
            }
            finally
            {
                if (before != null)
                    File.WriteAllBytes(preview, before);
                else
                    File.Delete(preview);
            }
        }

        [Fact]
        public void ExportWritesTheShownEventsAndWarnsWhenItCannot()
        {
            ConnectAndSync();
            Sheet(() => presenter.FromEventsTab_FilterEvents("pilot jan", DateTime.MinValue, DateTime.MaxValue, Kinds(true, true, true)), 2);
            string path = Path.Combine(dir, "events.csv");

            presenter.FromEventsTab_ExportEvents(path);
            // This folder does not exist, so the export fails; the presenter reports it as a
            // warning instead of throwing.
            presenter.FromEventsTab_ExportEvents(Path.Combine(dir, "missing", "events.csv"));

            // The first export wrote its file in full despite the later failure.
            Assert.Equal(2, File.ReadAllLines(path).Length);
            Assert.Equal(MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION), screen.WaitFor(nameof(Recorder.ShowWarningMessage))[0]);
        }

        [Fact]
        public void APressedRemoteIsListedAtOnceAndAcknowledged()
        {
            ConnectAndSync();
            // The preliminary sync loads the list to which the pressed remote is then added.
            Sheet(presenter.FromEventsTab_NeedPreliminarySynchro);
            screen.Clear();

            SimulatedReceiver.Press(0x1234ABCD, 1, 2);

            PrivozaEventRecord pressed = (PrivozaEventRecord)screen.WaitFor(nameof(Recorder.UpdateEventRecord))[0];
            // The press becomes record 11, right after the sample's ten events, so the page now
            // shows 1 to 11.
            Assert.Equal(11, pressed.record);
            Assert.Contains("\"Pilot Jan\"", pressed.description);
            Assert.Equal(Enumerable.Range(1, 11), Shown());
            // The presenter's answer to the press is traced through ShowTestMessage, and the check
            // looks for the request text shown.
            Assert.Contains(screen.Calls(nameof(Recorder.ShowTestMessage)), a => ((string)a[0]).Contains("&40FF=0S0"));
        }

        /// <summary>
        /// Uses the current culture's short date pattern, so the result can be compared with the
        /// grid's date cells.
        /// </summary>
        static string Day(int year, int month, int day) => new DateTime(year, month, day).ToShortDateString();

        /// <summary>
        /// Starts the program (needs a display) and logs in to the receiver as a user does; then
        /// runs the test on the main window. Each tick of the window's timer, also while a modal
        /// window is open, the main window's open dialogs are handed to answer.
        /// </summary>
        void OnMainWindow(Action<AppMainScreen> test, Action<Form> answer = null)
        {
            // The debug console setting and both UI cultures are saved here and restored in
            // finally, so a run of the program leaves later tests unchanged.
            bool console = Settings.Default.Debug_console;
            CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture, defaultUiCulture = CultureInfo.DefaultThreadCurrentUICulture;
            Settings.Default.Debug_console = false;
            List<AppMainScreen> mains = new List<AppMainScreen>();
            // The Forms timer ticks on the UI thread, including inside a modal dialog's loop, so
            // dialogs the program opens are still handed to answer.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied first because answer may close forms while the loop runs.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => !(f is AppMainScreen)).ToList())
                    answer?.Invoke(dialog);
            };
            try
            {
                // Every main window that is started goes into mains, so cleanup can close all of
                // them.
                AppMainScreen main = Start(mains, Receiver(false));
                timer.Start();
                // Five rows in the remotes grid mark a finished login and sync; up to 20 seconds
                // are allowed.
                Pump(() => Find<DataGridView>(main, "remotesTabRemotesGrid").RowCount == 5, "no login", 20000);
                test(main);
            }
            finally
            {
                timer.Dispose();
                // Only windows not yet disposed are closed, since the test itself can end with the
                // main window gone.
                foreach (AppMainScreen main in mains.Where(m => !m.IsDisposed))
                {
                    main.Close();
                    main.Dispose();
                }
                Settings.Default.Debug_console = console;
                Thread.CurrentThread.CurrentUICulture = uiCulture;
                CultureInfo.DefaultThreadCurrentUICulture = defaultUiCulture;
            }
        }

        [Fact]
        public void TheEventsWindowShowsTheLast100NewestFirstThenPagesThroughTheWholeHistory()
        {
            // The longer history must be in place before OnMainWindow logs in.
            UseReceiverWith110Events();
            OnMainWindow(main =>
            {
                DataGridView grid = Find<DataGridView>(main, "eventsTabEventsGrid");
                Handle(main, "MenuPanelEvents_Click", null, null);
                // The first load shows the 100 newest of the 110 events.
                Pump(() => grid.RowCount == 100, "no events", 20000);
                // The list runs newest first: row 0 is the event with n = 110, the last day added,
                // and row 99 is n = 11, the first.
                Assert.Equal(Day(2024, 9, 8), grid.Rows[0].Cells[0].Value);
                Assert.Equal(Day(2024, 6, 1), grid.Rows[99].Cells[0].Value);
                // The 100+ in the header marks that more events exist than the list holds.
                Assert.EndsWith("[ 100+ ]", Find<Label>(main, "headerLabel").Text);
                // The remote's description and the name of the output it switched.
                Assert.Contains("\"Pilot Jan\"", (string)grid.Rows[0].Cells[2].Value);
                Assert.Contains("Brama - ", (string)grid.Rows[0].Cells[2].Value);

                // The user scrolls to the end of the list.
                Handle(main, "EventsTabEventsGrid_Scroll", grid, new ScrollEventArgs(ScrollEventType.SmallIncrement, 99));
                // After the scroll to the last row the whole history loads, and its 110 events
                // make two pages of 100.
                Pump(() => Find<Label>(main, "eventNavLabel").Text == "1/2", "no full history", 20000);
                Find<Button>(main, "eventNextBT").PerformClick();
                // Page 2 holds the remaining 10 events, which are the sample's own, newest first.
                Assert.Equal(10, grid.RowCount);
                Assert.Equal(Day(2024, 5, 7), grid.Rows[0].Cells[0].Value);
                Assert.Equal(Day(2024, 5, 2), grid.Rows[9].Cells[0].Value);
                Find<Button>(main, "eventPrevBT").PerformClick();
                Assert.Equal(Day(2024, 9, 8), grid.Rows[0].Cells[0].Value);
                Find<TextBox>(main, "eventNavTB").Text = "2";
                // Typing a page number and pressing Return jumps straight to that page.
                Handle(main, "eventNavTB_KeyDown", Find<TextBox>(main, "eventNavTB"), new KeyEventArgs(Keys.Return));
                Assert.Equal(10, grid.RowCount);
            });
        }

        [Fact]
        public void ADayTheTypedMonthLacksGivesTheWrongDateWarning()
        {
            OnMainWindow(main =>
            {
                Handle(main, "MenuPanelEvents_Click", null, null);
                string[] boxes = { "etStartDayBox", "etStartMonthBox", "etStartYearBox", "etStartHourBox", "etStartMinuteBox", "etEndDayBox", "etEndMonthBox", "etEndYearBox", "etEndHourBox", "etEndMinuteBox" };
                string[] typed = { "31", "04", "2024", "00", "00", "05", "05", "2024", "00", "00" };
                // The user types the start day 31 first, then April.
                for (int i = 0; i < boxes.Length; i++)
                {
                    TextBox box = Find<TextBox>(main, boxes[i]);
                    box.Text = typed[i];
                    // The handler name is the box name with its first letter upper-cased, so
                    // etStartDayBox gives EtStartDayBox_KeyUp.
                    Handle(main, boxes[i].Substring(0, 1).ToUpper() + boxes[i].Substring(1) + "_KeyUp", box, new KeyEventArgs(Keys.D0));
                }

                // The day 31 was typed before the month, and the filter button then checks the
                // whole date; April has 30 days.
                Handle(main, "EventsTabDateFilterButton_Click", null, null);

                Label warning = Find<Label>(main, "eventsTabFilterDateWarningLabel");
                Assert.True(warning.Visible);
                Assert.Equal(Messages.Bledna_data, warning.Text);
            });
        }

        [Fact]
        public void ALinkThatDropsGivesTheWarningAndTheStartWindow()
        {
            string warning = null;
            bool startShown = false;

            // The user reads the warning and closes it; the start window then opens, and the user closes it too.
            OnMainWindow(main =>
            {
                // Drops the simulated links while the main window is open.
                SimulatedReceiver.DropLinks();
                // Ends when the start window has appeared or the main window has gone.
                Pump(() => startShown || main.IsDisposed, "no start window", 20000);
            }, dialog =>
            {
                // The warning text is read before the dialog closes so it can be compared once the
                // program has finished.
                if (dialog is WarningWindow)
                {
                    warning = Find<Label>(dialog, "messageLabel").Text;
                    dialog.Close();
                }
                else if (dialog is AppStartWindow && dialog.Visible)
                {
                    // Only a visible start window counts.
                    startShown = true;
                    dialog.Close();
                }
            });

            // After OnMainWindow returns, the recorded warning must be the no-connection message.
            Assert.Equal(MessageManager.GetMessage(EMaxMessages.NO_CONNECTION), warning);
            Assert.True(startShown);
        }
    }
}
