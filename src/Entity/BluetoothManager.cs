using PrivoZa.Entity.MaxData;
using PrivoZa.Helpers;
using System;
using System.Collections.Generic;
using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.Advertisement;

namespace PrivoZa.Entity
{
    /// <summary>
    /// The receiver link over Bluetooth LE. Connecting, sending and reading go through
    /// DtmBluetoothLEGattClientService, whose events become the owner's callbacks; the scan listens
    /// to advertisements for a fixed time and reports each advertiser once.
    /// </summary>
    class BluetoothManager : IDeviceCommunicator
    {
        private const int SEARCH_TIME = 10000;

        private readonly object mThreadLock = new object();
        private readonly DtmBluetoothLEGattClientService gattClient = new DtmBluetoothLEGattClientService();
        private readonly HashSet<ulong> foundDevices = new HashSet<ulong>();
        private readonly int searchTime;
        private BluetoothLEAdvertisementWatcher watcher;
        private System.Threading.Timer searchTimer;
        private IDeviceOperationResult searchOwner;
        private IDeviceOperationResult owner;

        public BluetoothManager() : this(SEARCH_TIME)
        {
        }

        /// <param name="searchTime">Length of a scan in milliseconds</param>
        internal BluetoothManager(int searchTime)
        {
            this.searchTime = searchTime;
            gattClient.ConnectedToDevice += () => owner?.On_connection_success();
            gattClient.ConnectionFail += (mess) => owner?.On_connection_failed(mess);
            gattClient.NewDataReady += (data) => owner?.On_data_received(data);
            gattClient.DataSended += () => owner?.On_data_send(true);
            gattClient.DataSendingFail += () => owner?.On_data_send(false);
            gattClient.ReadFail += (mess) => owner?.Report_result(mess);
            gattClient.DeviceDisconnected += () =>
            {
                // The dropped device is released, so the next connect really connects again.
                gattClient.DisconnectDevice();
                owner?.On_device_disconnected();
            };
        }

        #region Search
        /// <summary>
        /// Starts a scan of SEARCH_TIME; a scan already running is restarted. The end of the scan
        /// is reported with On_search_device_success.
        /// </summary>
        public void Search_for_device(IDeviceOperationResult resultOwner)
        {
            bool started = false;
            lock (mThreadLock)
            {
                StopWatcher();
                searchOwner = resultOwner;
                foundDevices.Clear();
                resultOwner.On_search_device_started();
                try
                {
                    watcher = new BluetoothLEAdvertisementWatcher();
                    watcher.Received += Watcher_Received;
                    watcher.Stopped += Watcher_Stopped;
                    watcher.Start();
                    searchTimer = new System.Threading.Timer(SearchTimer_Elapsed, watcher, searchTime, System.Threading.Timeout.Infinite);
                    started = true;
                }
                catch (Exception)
                {
                    StopWatcher();
                }
            }
            if (!started)
                resultOwner.On_unable_to_search();
        }

        /// <summary>
        /// Ends the scan without reporting its end.
        /// </summary>
        public void Stop_searching_for_device()
        {
            lock (mThreadLock)
            {
                StopWatcher();
            }
        }

        private void StopWatcher()
        {
            if (watcher != null)
            {
                // Unsubscribed first: a scan stopped here reports nothing.
                watcher.Received -= Watcher_Received;
                watcher.Stopped -= Watcher_Stopped;
                watcher.Stop();
                watcher = null;
            }
            searchTimer?.Dispose();
            searchTimer = null;
        }

        private void Watcher_Received(BluetoothLEAdvertisementWatcher sender, BluetoothLEAdvertisementReceivedEventArgs args)
        {
            string name = args.Advertisement.LocalName;
            IDeviceOperationResult resultOwner;
            lock (mThreadLock)
            {
                // Advertisements without a name are passed over until a named one comes.
                if (sender != watcher || string.IsNullOrEmpty(name) || !foundDevices.Add(args.BluetoothAddress))
                    return;
                resultOwner = searchOwner;
            }
            resultOwner.On_new_device_discovered(new RenlabexDevice(name, args.BluetoothAddress));
        }

        /// <summary>
        /// The watcher stops by itself only when it cannot scan (no radio, radio off).
        /// </summary>
        private void Watcher_Stopped(BluetoothLEAdvertisementWatcher sender, BluetoothLEAdvertisementWatcherStoppedEventArgs args)
        {
            IDeviceOperationResult resultOwner;
            lock (mThreadLock)
            {
                if (sender != watcher || args.Error == BluetoothError.Success)
                    return;
                StopWatcher();
                resultOwner = searchOwner;
            }
            resultOwner.On_unable_to_search();
        }

        private void SearchTimer_Elapsed(object state)
        {
            IDeviceOperationResult resultOwner;
            lock (mThreadLock)
            {
                if (state != watcher)
                    return;
                StopWatcher();
                resultOwner = searchOwner;
            }
            resultOwner.On_search_device_success();
        }
        #endregion

        #region Connection
        /// <summary>
        /// The outcome comes with On_connection_success or On_connection_failed.
        /// </summary>
        /// <param name="id">Bluetooth address of the device</param>
        public void Connect_with_device(ulong id, IDeviceOperationResult resultOwner)
        {
            owner = resultOwner;
            gattClient.ConnectToDevice(id);
        }

        /// <summary>
        /// Ends the link; this reports nothing.
        /// </summary>
        public void Disconnect_device()
        {
            gattClient.DisconnectDevice();
        }

        /// <summary>
        /// The frame goes whole to the connected device (id is not used: there is one link).
        /// </summary>
        public void Send_data_to_device(ulong id, byte[] data, IDeviceOperationResult resultOwner)
        {
            owner = resultOwner;
            gattClient.SendDataToDevice(data);
        }

        public bool Is_connected()
        {
            return gattClient.GetConnectionStatus();
        }

        /// <summary>
        /// The value read arrives through On_data_received like a notification.
        /// </summary>
        public void ReadDataManually()
        {
            gattClient.ManualReadData();
        }
        #endregion
    }
}
