// Stand-in for the Windows Bluetooth LE device (Windows.Devices.Bluetooth) with the members the
// program calls. A device object is a link to one SimulatedReceiver: the link comes up when the
// GATT services are asked for and goes down on Dispose or when the receiver drops it.
using PrivoZa.Stubs;
using System;
using System.Threading;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth.GenericAttributeProfile;

namespace Windows.Devices.Bluetooth
{
    public enum BluetoothConnectionStatus
    {
        Disconnected = 0,
        Connected = 1
    }

    /// <summary>
    /// Outcome of a scan, see BluetoothLEAdvertisementWatcherStoppedEventArgs.
    /// </summary>
    public enum BluetoothError
    {
        Success = 0,
        RadioNotAvailable = 1
    }

    public sealed class BluetoothLEDevice : IDisposable
    {
        // The receiver's GATT service and its two characteristics: tx (app to receiver) and rx
        // (receiver to app, by notification).
        internal static readonly Guid ServiceUuid = new Guid("0000abf0-0000-1000-8000-00805f9b34fb");
        internal static readonly Guid TxUuid = new Guid("0000abf1-0000-1000-8000-00805f9b34fb");
        internal static readonly Guid RxUuid = new Guid("0000abf2-0000-1000-8000-00805f9b34fb");
        // A write goes out at the next connection event of the link, this long apart.
        private const int CONNECTION_INTERVAL_MS = 15;

        private readonly SimulatedReceiver receiver;
        private readonly object deliveryLock = new object();
        private Task delivery = Task.FromResult(0);
        private readonly object writeLock = new object();
        private Task writes = Task.FromResult(0);
        private GattDeviceServicesResult services;
        private GattCharacteristic rx;
        private volatile bool disposed = false;
        private volatile BluetoothConnectionStatus status = BluetoothConnectionStatus.Disconnected;

        private BluetoothLEDevice(SimulatedReceiver receiver)
        {
            this.receiver = receiver;
        }

        public BluetoothConnectionStatus ConnectionStatus => status;

        /// <summary>
        /// Raised only when the receiver drops the link, not on Dispose.
        /// </summary>
        public event Action<BluetoothLEDevice, object> ConnectionStatusChanged = delegate { };

        /// <summary>
        /// Gives null when no receiver has this address.
        /// </summary>
        public static Task<BluetoothLEDevice> FromBluetoothAddressAsync(ulong bluetoothAddress)
        {
            return Task.Run(() =>
            {
                SimulatedReceiver receiver = SimulatedReceiver.Find(bluetoothAddress);
                return receiver == null ? null : new BluetoothLEDevice(receiver);
            });
        }

        /// <summary>
        /// Brings the link up; a link the receiver held with another device object is dropped.
        /// </summary>
        public Task<GattDeviceServicesResult> GetGattServicesAsync()
        {
            return Task.Run(() =>
            {
                if (disposed)
                    throw new ObjectDisposedException(nameof(BluetoothLEDevice));
                if (services == null)
                {
                    rx = new GattCharacteristic(this, RxUuid);
                    GattCharacteristic[] characteristics = { new GattCharacteristic(this, TxUuid), rx };
                    services = new GattDeviceServicesResult(GattCommunicationStatus.Success,
                        new[] { new GattDeviceService(ServiceUuid, characteristics) });
                }
                if (status == BluetoothConnectionStatus.Disconnected)
                {
                    status = BluetoothConnectionStatus.Connected;
                    receiver.Attach(this);
                }
                return services;
            });
        }

        public void Dispose()
        {
            if (disposed)
                return;
            disposed = true;
            status = BluetoothConnectionStatus.Disconnected;
            receiver.Detach(this);
        }

        #region Link to the receiver
        internal bool IsUp => !disposed && status == BluetoothConnectionStatus.Connected;

        /// <summary>
        /// A write on the tx characteristic, checked against the link when the app makes it.
        /// Writes reach the receiver one after another, in the order the app made them, each at
        /// the next connection event, as the Bluetooth stack sends them.
        /// </summary>
        internal Task<GattCommunicationStatus> QueueWrite(GattCharacteristic characteristic, byte[] data)
        {
            if (disposed)
                throw new ObjectDisposedException(nameof(BluetoothLEDevice));
            GattCommunicationStatus result = !IsUp ? GattCommunicationStatus.Unreachable
                : characteristic.Uuid != TxUuid ? GattCommunicationStatus.ProtocolError : GattCommunicationStatus.Success;
            lock (writeLock)
            {
                Task<GattCommunicationStatus> write = writes.ContinueWith(t =>
                {
                    Thread.Sleep(CONNECTION_INTERVAL_MS);
                    if (result == GattCommunicationStatus.Success)
                        receiver.Receive(this, data);
                    return result;
                }, TaskScheduler.Default);
                writes = write;
                return write;
            }
        }

        /// <summary>
        /// Queues one notification. Notifications reach the app one after another on a thread-pool
        /// thread, in the order they were queued.
        /// </summary>
        internal void Notify(byte[] data)
        {
            Enqueue(() =>
            {
                if (IsUp)
                    rx.Notify(data);
            });
        }

        /// <summary>
        /// The receiver ends the link once the notifications queued before are delivered.
        /// </summary>
        internal void Drop()
        {
            Enqueue(() =>
            {
                if (IsUp)
                {
                    status = BluetoothConnectionStatus.Disconnected;
                    ConnectionStatusChanged(this, null);
                }
            });
        }

        private void Enqueue(Action action)
        {
            lock (deliveryLock)
            {
                delivery = delivery.ContinueWith(t =>
                {
                    try
                    {
                        action();
                    }
                    catch (Exception e)
                    {
                        // An exception in the app's handler would otherwise vanish with the task.
                        Console.Error.WriteLine("Bluetooth stand-in: handler failed: " + e);
                    }
                }, TaskScheduler.Default);
            }
        }
        #endregion
    }
}
