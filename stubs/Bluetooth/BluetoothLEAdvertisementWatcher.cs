// Stand-in for the Windows Bluetooth LE advertisement watcher (Windows.Devices.Bluetooth.Advertisement)
// with the members the program calls. While started it hears every SimulatedReceiver that is not
// connected, a few times a second; with no receiver files configured there is no radio.
using PrivoZa.Stubs;
using System;
using System.Threading;

namespace Windows.Devices.Bluetooth.Advertisement
{
    public sealed class BluetoothLEAdvertisementWatcher
    {
        private const int ADVERTISING_INTERVAL = 250;

        private readonly object mThreadLock = new object();
        private readonly object roundLock = new object();
        private Timer timer;
        private volatile bool running = false;

        /// <summary>
        /// Raised on a thread-pool thread for each advertisement heard, so an advertiser is
        /// reported many times.
        /// </summary>
        public event Action<BluetoothLEAdvertisementWatcher, BluetoothLEAdvertisementReceivedEventArgs> Received = delegate { };

        /// <summary>
        /// Raised after Stop, or with an error when the scan cannot run.
        /// </summary>
        public event Action<BluetoothLEAdvertisementWatcher, BluetoothLEAdvertisementWatcherStoppedEventArgs> Stopped = delegate { };

        public void Start()
        {
            lock (mThreadLock)
            {
                if (timer != null)
                    return;
                if (!SimulatedReceiver.RadioAvailable)
                {
                    ThreadPool.QueueUserWorkItem(s => Stopped(this, new BluetoothLEAdvertisementWatcherStoppedEventArgs(BluetoothError.RadioNotAvailable)));
                    return;
                }
                running = true;
                timer = new Timer(Advertise, null, 0, ADVERTISING_INTERVAL);
            }
        }

        public void Stop()
        {
            lock (mThreadLock)
            {
                if (timer == null)
                    return;
                running = false;
                timer.Dispose();
                timer = null;
            }
            ThreadPool.QueueUserWorkItem(s => Stopped(this, new BluetoothLEAdvertisementWatcherStoppedEventArgs(BluetoothError.Success)));
        }

        private void Advertise(object state)
        {
            // One round at a time: a slow handler makes the next round wait.
            if (!Monitor.TryEnter(roundLock))
                return;
            try
            {
                foreach (SimulatedReceiver receiver in SimulatedReceiver.All)
                {
                    string name = receiver.AdvertisedName;
                    if (name != null && running)
                        Received(this, new BluetoothLEAdvertisementReceivedEventArgs(receiver.Address, name));
                }
            }
            finally
            {
                Monitor.Exit(roundLock);
            }
        }
    }

    public sealed class BluetoothLEAdvertisementReceivedEventArgs
    {
        internal BluetoothLEAdvertisementReceivedEventArgs(ulong address, string localName)
        {
            BluetoothAddress = address;
            Advertisement = new BluetoothLEAdvertisement(localName);
        }

        /// <summary>
        /// The advertiser's 48-bit address.
        /// </summary>
        public ulong BluetoothAddress { get; }
        public BluetoothLEAdvertisement Advertisement { get; }
    }

    public sealed class BluetoothLEAdvertisement
    {
        internal BluetoothLEAdvertisement(string localName)
        {
            LocalName = localName;
        }

        public string LocalName { get; }
    }

    public sealed class BluetoothLEAdvertisementWatcherStoppedEventArgs
    {
        internal BluetoothLEAdvertisementWatcherStoppedEventArgs(BluetoothError error)
        {
            Error = error;
        }

        public BluetoothError Error { get; }
    }
}
