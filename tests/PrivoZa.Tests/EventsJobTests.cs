using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using PrivoZa.Entity.MaxData;
using PrivoZa.Helpers;
using PrivoZa.Presentation;
using PrivoZa.Stubs;
using PrivoZa.ViewHelper;
using Xunit;

namespace PrivoZa.Tests
{
    /// <summary>
    /// The events section (J33-J38): StartPresenter with recording screens on the Bluetooth
    /// stand-in, as the main window joins it.
    /// </summary>
    public class EventsJobTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "PrivoZa.Tests." + Path.GetRandomFileName());
        readonly Recorder screen = new Recorder();
        readonly StartPresenter presenter;

        public EventsJobTests()
        {
            SampleReceiver.Use();
            Directory.CreateDirectory(dir);
            presenter = new StartPresenter(screen, screen);
        }

        public void Dispose()
        {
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
            string sample = Environment.GetEnvironmentVariable(SimulatedReceiver.RECEIVERS_VARIABLE);
            List<string> lines = File.ReadAllLines(sample).ToList();
            for (int n = 11; n <= 110; n++)
            {
                lines.Add("&4001=" + n.ToString("X") + "&4002=01&4003=" + new DateTime(2024, 6, 1).AddDays(n - 11).ToString("ddMMyyyy") +
                    "&4004=120000&4005=01&4006=1234ABCD&4007=01&4008=1&4009=01C02@03@04@&400B=0&40FF");
            }
            string path = Path.Combine(dir, "receiver.txt");
            File.WriteAllLines(path, lines);
            Environment.SetEnvironmentVariable(SimulatedReceiver.RECEIVERS_VARIABLE, path);
            SimulatedReceiver.Reload();
        }

        void ConnectAndSync()
        {
            presenter.FromStartView_LaunchSearching();
            screen.WaitFor(nameof(Recorder.AddSearchResultPosition));
            presenter.FromStartView_ChooseDevice(0);
            presenter.FromStartView_Connect("1234", false);
            screen.WaitFor(nameof(Recorder.UpdateRemotesSheet));
        }

        /// <summary>Runs a request of the events section and waits for the sheet it refreshes.</summary>
        void Sheet(Action request)
        {
            screen.Clear();
            request();
            screen.WaitFor(nameof(Recorder.UpdateEventsSheet));
        }

        List<int> Shown() => presenter.GetEventsPage(1, 0).Select(e => e.record).ToList();

        static bool[] Kinds(bool added, bool unknown, bool receiver, bool lowBattery = false, bool dateRange = false) =>
            new[] { added, unknown, receiver, lowBattery, dateRange };

        [Fact]
        public void OpeningEventsShowsTheLast100WithTheirDescriptions()
        {
            UseReceiverWith110Events();
            ConnectAndSync();

            Sheet(presenter.FromEventsTab_NeedPreliminarySynchro);

            Assert.Equal(Enumerable.Range(11, 100), Shown());
            Assert.Equal(true, screen.Calls(nameof(Recorder.SetSynchroTypeFlag)).Last()[0]);
            // The remote's description and the names of the outputs it switched.
            string description = presenter.GetEventsPage(1, 1).Single().description;
            Assert.Contains("\"Pilot Jan\"", description);
            Assert.Contains("Brama - ", description);
        }

        [Fact]
        public void ScrollingToTheEndLoadsTheWholeHistory()
        {
            UseReceiverWith110Events();
            ConnectAndSync();
            Sheet(presenter.FromEventsTab_NeedPreliminarySynchro);

            Sheet(presenter.FromEventsTab_NeedFullSynchro);

            Assert.Equal(Enumerable.Range(1, 110), Shown());
            Assert.Equal(false, screen.Calls(nameof(Recorder.SetSynchroTypeFlag)).Last()[0]);
        }

        [Fact]
        public void EventsAreFilteredByTextKindAndDateAndShownAllAgainWhenCleared()
        {
            ConnectAndSync();
            DateTime start = new DateTime(2024, 5, 3), end = new DateTime(2024, 5, 5);

            // The filter first loads the whole history.
            Sheet(() => presenter.FromEventsTab_FilterEvents("pilot jan", start, end, Kinds(true, true, true)));
            Assert.Equal(new[] { 4 }, Shown());
            Assert.Equal(true, screen.Calls(nameof(Recorder.SetEventsFilterIndicator)).Last()[0]);

            Sheet(() => presenter.FromEventsTab_FilterEvents("", start, end, Kinds(true, false, false)));
            Assert.Equal(new[] { 4, 5, 8, 10 }, Shown());
            Sheet(() => presenter.FromEventsTab_FilterEvents("", start, end, Kinds(false, true, false)));
            Assert.Equal(new[] { 6 }, Shown());
            Sheet(() => presenter.FromEventsTab_FilterEvents("", start, end, Kinds(false, false, true)));
            Assert.Equal(new[] { 1, 2, 3, 7, 9 }, Shown());
            Sheet(() => presenter.FromEventsTab_FilterEvents("", start, end, Kinds(true, true, false, true)));
            Assert.Equal(new[] { 8 }, Shown());

            Sheet(() => presenter.FromEventsTab_FilterEvents("", start, end, Kinds(true, true, true, false, true)));
            Assert.Equal(new[] { 4, 5, 6, 7 }, Shown());
            Assert.Equal(true, screen.Calls(nameof(Recorder.SetEventsDateFilterIndicator)).Last()[0]);

            Sheet(() => presenter.FromEventsTab_FilterEvents("", start, end, Kinds(true, true, true)));
            Assert.Equal(Enumerable.Range(1, 10), Shown());
            Assert.Equal(false, screen.Calls(nameof(Recorder.SetEventsFilterIndicator)).Last()[0]);
            Assert.Equal(false, screen.Calls(nameof(Recorder.SetEventsDateFilterIndicator)).Last()[0]);
        }

        [Fact]
        public void PrintWritesThePreviewOfTheShownEvents()
        {
            ConnectAndSync();
            Sheet(() => presenter.FromEventsTab_FilterEvents("pilot jan", DateTime.MinValue, DateTime.MaxValue, Kinds(true, true, true)));
            string preview = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Privoza\\preview\\preview.html";
            byte[] before = File.Exists(preview) ? File.ReadAllBytes(preview) : null;
            try
            {
                presenter.FromEventsTab_PrintEvents();

                Assert.Equal(preview, screen.WaitFor(nameof(Recorder.ShowPreviewData))[0]);
                string html = File.ReadAllText(preview);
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
            Sheet(() => presenter.FromEventsTab_FilterEvents("pilot jan", DateTime.MinValue, DateTime.MaxValue, Kinds(true, true, true)));
            string path = Path.Combine(dir, "events.csv");

            presenter.FromEventsTab_ExportEvents(path);
            presenter.FromEventsTab_ExportEvents(Path.Combine(dir, "missing", "events.csv"));

            Assert.Equal(2, File.ReadAllLines(path).Length);
            Assert.Equal(MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION), screen.WaitFor(nameof(Recorder.ShowWarningMessage))[0]);
        }

        [Fact]
        public void APressedRemoteIsListedAtOnceAndAcknowledged()
        {
            ConnectAndSync();
            Sheet(presenter.FromEventsTab_NeedPreliminarySynchro);
            screen.Clear();

            SimulatedReceiver.Press(0x1234ABCD, 1, 2);

            PrivozaEventRecord pressed = (PrivozaEventRecord)screen.WaitFor(nameof(Recorder.UpdateEventRecord))[0];
            Assert.Equal(11, pressed.record);
            Assert.Contains("\"Pilot Jan\"", pressed.description);
            Assert.Equal(Enumerable.Range(1, 11), Shown());
            Assert.Contains(screen.Calls(nameof(Recorder.ShowTestMessage)), a => ((string)a[0]).Contains("&40FF=0S0"));
        }

        [Fact]
        public void ALinkThatDropsGivesTheWarningAndTheStartWindow()
        {
            ConnectAndSync();
            screen.Clear();

            SimulatedReceiver.DropLinks();

            Assert.Equal(MessageManager.GetMessage(EMaxMessages.NO_CONNECTION), screen.WaitFor(nameof(Recorder.ShowWarningMessage))[0]);
            screen.WaitFor(nameof(Recorder.ShowStartScreen));
        }
    }
}
