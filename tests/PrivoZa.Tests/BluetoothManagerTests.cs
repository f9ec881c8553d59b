/*
 * Drives BluetoothManager end to end against the simulated receiver. Each test connects, sends
 * requests built by UniRenlabexManager.SetDataInBuffer, and reads the replies that the nested
 * Recorder decodes through ParseTR and ParseAPP into a queue of data objects. The constructor
 * points SimulatedReceiver at the sample file found above the test output folder and calls both
 * parsers once before any traffic. Dispose stops any scan and drops the link. Tests take from the
 * queue in arrival order with Next and TakeAll, so every assertion depends on the order in which
 * the receiver answers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using PrivoZa.Entity;
using PrivoZa.Entity.MaxData;
using PrivoZa.Helpers;
using PrivoZa.Stubs;
using Xunit;

namespace PrivoZa.Tests
{
    /// <summary>
    /// The receiver link as the presenter uses it: BluetoothManager over the Bluetooth stand-in,
    /// with the sample receiver of stubs/receiver-sample.txt behind it.
    /// </summary>
    public class BluetoothManagerTests : IDisposable
    {
        /// <summary>
        /// Connect uses this address and every send targets it. The scan reports it as upper-case
        /// hex without separators, as the expected "found" line shows.
        /// </summary>
        const ulong Address = 0xC44F3312A07E;

        readonly Recorder owner = new Recorder();
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test gets a fresh
        /// manager and recorder.
        /// </summary>
        readonly BluetoothManager manager = new BluetoothManager(1000);

        public BluetoothManagerTests()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up the parent folders from the test output folder until one holds
            // stubs/receiver-sample.txt, so the tests find the file from any build output depth.
            while (!File.Exists(Path.Combine(dir, "stubs", "receiver-sample.txt")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            Environment.SetEnvironmentVariable(SimulatedReceiver.RECEIVERS_VARIABLE, Path.Combine(dir, "stubs", "receiver-sample.txt"));
            // Reload is called after the variable changes so the simulated receiver reads the file
            // it now names.
            SimulatedReceiver.Reload();
            // Both parsers are called once with empty input and the flag true before any traffic;
            // On_data_received later calls them without the flag.
            UniRenlabexManager.ParseTR(new byte[0], true);
            UniRenlabexManager.ParseAPP("", true);
        }

        public void Dispose()
        {
            // Runs after every test, a failed one too, so a scan or link left open does not reach
            // the next test.
            manager.Stop_searching_for_device();
            manager.Disconnect_device();
        }

        [Fact]
        public void ScanReportsTheSampleReceiverOnce()
        {
            manager.Search_for_device(owner);
            // "done" marks the end of the scan, so once it is seen every "found" report is already
            // recorded.
            Assert.True(owner.WaitFor(() => owner.Calls.Contains("done")));
            Assert.Equal("started", owner.Calls.First());
            // Exactly one "found" line is expected, so the receiver must not be reported twice in
            // one scan.
            Assert.Equal(new[] { "found Brama wjazdowa, C44F3312A07E" }, owner.Calls.Where(c => c.StartsWith("found")));
        }

        [Fact]
        public void LoginWithTheRightPinThenBasicSettings()
        {
            Connect();
            Send("&7001=4D2");
            var login = owner.Next<PrivozaAuthorityData>();
            // A status of 0 is the accepted login.
            Assert.Equal(0, login.status);
            Assert.Equal(1, login.appIndex);

            Send("&5001=0");
            // The basic-properties answer arrives as the properties followed by a BASIC_PROPERTIES
            // confirmation, and Next takes them in that order.
            var basic = owner.Next<PrivozaBasicProperties>();
            Assert.Equal("Brama wjazdowa", basic.deviceName);
            Assert.Equal(1234, basic.pin);
            Assert.False(basic.GetConfirmationStatus());
            Assert.Equal(EMaxConfirmType.BASIC_PROPERTIES, owner.Next<PrivozaConfirmations>().GetConfirmationType());

            manager.Disconnect_device();
            // Disconnecting is not instant, so the test polls Is_connected until it turns false.
            Assert.True(owner.WaitFor(() => !manager.Is_connected()));
        }

        [Fact]
        public void WrongPinIsRefusedAndNothingIsAnsweredBeforeTheLogin()
        {
            Connect();
            // This read is sent before any login; the single object asserted below shows that it
            // got no answer.
            Send("&5001=0");
            Send("&7001=0");
            var login = owner.Next<PrivozaAuthorityData>();
            Assert.NotEqual(0, login.status);
            Assert.Equal(30, login.time);
            // After the refusal the receiver reports a time of 30 and 2 attempts left before the
            // PIN lock.
            Assert.Equal(2, login.attemptsToPinLock);
            Assert.Single(owner.Objects);
        }

        [Fact]
        public void PressedRemotesArePushedAfterTheStartupReads()
        {
            Connect();
            Send("&7001=4D2");
            owner.Next<PrivozaAuthorityData>();
            Send("&5005=0");
            // The startup read ends with a confirmation. Waiting for it first lets TakeAll remove
            // the 5 remote records and leaves the queue empty for the presses.
            Assert.True(owner.WaitFor(() => owner.Objects.OfType<PrivozaConfirmations>().Any()));
            Assert.Equal(5, owner.TakeAll().OfType<PrivozaRemoteRecord>().Count());

            SimulatedReceiver.Press(0x1234ABCD, 1, 1);
            var used = owner.Next<PrivozaEventRecord>();
            Assert.Equal(EEventType.REMOTE_USED, used.type);
            Assert.Equal(1, used.remoteRecord);
            // These are record 1's bindings, one action value per channel.
            Assert.Equal(new[] { 3, 0, 0, 0 }, used.channelActions.channelAction);

            SimulatedReceiver.Press(0xABCDEF, 1, 2);
            // A code that no record binds is reported as an unbound remote.
            Assert.Equal(EEventType.UNBINDED_REMOTE_USED, owner.Next<PrivozaEventRecord>().type);
        }

        void Connect()
        {
            manager.Connect_with_device(Address, owner);
            Assert.True(owner.WaitFor(() => owner.Calls.Contains("connected")));
            Assert.True(manager.Is_connected());
        }

        void Send(string request)
        {
            // This call does not return the reply; the reply arrives later through
            // owner.On_data_received.
            manager.Send_data_to_device(Address, UniRenlabexManager.SetDataInBuffer(request), owner);
        }

        /// <summary>
        /// Records the callbacks; notifications go through ParseTR and ParseAPP as in the presenter.
        /// </summary>
        class Recorder : IDeviceOperationResult
        {
            /// <summary>
            /// Callbacks can append while a test reads, so both lists are only touched under sync.
            /// The properties hand out copies that a test can enumerate freely.
            /// </summary>
            readonly object sync = new object();
            readonly List<string> calls = new List<string>();
            readonly List<PrivozaDataObject> objects = new List<PrivozaDataObject>();
            /// <summary>
            /// Index of the next unread object in objects, advanced by Next and TakeAll.
            /// </summary>
            int taken = 0;

            public List<string> Calls { get { lock (sync) return calls.ToList(); } }
            public List<PrivozaDataObject> Objects { get { lock (sync) return objects.ToList(); } }

            public bool WaitFor(Func<bool> condition)
            {
                // Polls for at most 5 seconds and returns false on timeout, so callers wrap it in
                // Assert.True.
                return SpinWait.SpinUntil(condition, 5000);
            }

            /// <summary>
            /// The next object received, which must be a T.
            /// </summary>
            public T Next<T>() where T : PrivozaDataObject
            {
                Assert.True(WaitFor(() => Objects.Count > taken), "nothing received");
                // An object of the wrong type fails the test rather than being skipped, so tests
                // must take objects exactly in arrival order.
                return Assert.IsType<T>(Objects[taken++]);
            }

            public List<PrivozaDataObject> TakeAll()
            {
                // Returns everything received and not yet taken. With taken at 1 and 6 objects
                // received, it returns 5 objects and sets taken to 6.
                List<PrivozaDataObject> rest = Objects.Skip(taken).ToList();
                taken += rest.Count;
                return rest;
            }

            void Add(string call)
            {
                lock (sync) calls.Add(call);
            }

            public void On_data_received(byte[] data)
            {
                TransportLayerParserResult result = UniRenlabexManager.ParseTR(data);
                // Any frame the transport parser rejects fails the test at once.
                Assert.Equal(0, result.Status);
                // Only APUDTM_1 frames are parsed into data objects; other frames are dropped.
                if (result.Protocol == EAppProtocol.APUDTM_1)
                    lock (sync) objects.AddRange(UniRenlabexManager.ParseAPP(result.Data));
            }

            /// <summary>
            /// The other callbacks are kept as strings, which the tests match by exact text or by
            /// prefix.
            /// </summary>
            public void On_search_device_started() => Add("started");
            public void On_new_device_discovered(RenlabexDevice device) => Add("found " + device);
            public void On_search_device_success() => Add("done");
            public void On_device_timeout(RenlabexDevice device) => Add("timeout " + device);
            public void On_unable_to_search() => Add("unable");
            public void On_search_device_fail() => Add("fail");
            public void On_connection_success() => Add("connected");
            public void On_connection_failed(string mess) => Add("failed " + mess);
            public void Report_result(string message) => Add("report " + message);
            public void On_data_send(bool status) => Add("sent " + status);
            public void On_device_disconnected() => Add("disconnected");
        }
    }
}
