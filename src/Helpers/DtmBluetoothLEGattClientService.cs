/*
 * Wraps a Bluetooth LE GATT link to one device, found by its address, and reports every outcome
 * through events rather than return values. Connecting looks for a service whose UUID contains
 * "abf0", with a transmit characteristic ("abf1") and a receive characteristic ("abf2"), and turns
 * on notifications for the receive one. Bytes from notifications and from manual reads both reach
 * NewDataReady, and writes go to the transmit characteristic. The connected flag is shared by
 * connect, disconnect and the status-change handler.
 */
using System;
using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using Windows.Storage.Streams;

namespace PrivoZa.Helpers
{
    class DtmBluetoothLEGattClientService
    {
        BluetoothLEDevice device;
        GattCharacteristic txCharacteristic;
        GattCharacteristic rxCharacteristic;
        GattDeviceServicesResult gatt;
        /// <summary>
        /// Set true only when both characteristics were found; while true, ConnectToDevice skips
        /// discovery and just re-raises ConnectedToDevice.
        /// </summary>
        bool connected = false;

        #region Constructor
        public DtmBluetoothLEGattClientService()
        {
        }
        #endregion

        #region Events
        /// <summary>
        /// Each event starts with an empty delegate, so invoking it without subscribers never
        /// throws a NullReferenceException.
        /// </summary>
        public event Action ConnectedToDevice = delegate { };
        public event Action<string> ConnectionFail = delegate (string mess) { };
        public event Action<byte[]> NewDataReady = delegate (byte[] data) { };
        public event Action DataSended = delegate { };
        public event Action DataSendingFail = delegate { };
        public event Action DataSendingSuccess = delegate { };
        public event Action<string> ReadFail = delegate (string mess) { };
        public event Action DeviceDisconnected = delegate { };
        #endregion

        #region BT Contruction
        readonly object mThreadLock = new object();

        #region Connect with ble device services
        /// <summary>
        /// Because this is async void, the caller returns before discovery finishes and learns the
        /// result only from ConnectedToDevice or ConnectionFail; all exceptions are caught here and
        /// become ConnectionFail with the exception message.
        /// </summary>
        async void Connect_with_ble_device(ulong id)
        {
            bool txFound = false;
            bool rxFound = false;
            try
            {
                device = await BluetoothLEDevice.FromBluetoothAddressAsync(id);
                if (device == null)
                {
                    connected = false;
                    ConnectionFail.Invoke("device == null");
                    return;
                }
                // Subscribed before service discovery, so a drop during discovery still raises
                // DeviceDisconnected.
                device.ConnectionStatusChanged += Device_ConnectionStatusChanged;
                gatt = await device.GetGattServicesAsync();
                if (gatt.Status == GattCommunicationStatus.Success)
                {
                    foreach (var service in gatt.Services)
                    {
                        // Matching is by substring of the lowercased UUID text, so any UUID
                        // containing "abf0" anywhere matches; if several services or
                        // characteristics match, the last one seen is kept.
                        if (service.Uuid.ToString().ToLower().Contains("abf0")) //service
                        {
                            var chars = await service.GetCharacteristicsAsync();
                            var cnt = chars.Characteristics.Count;
                            foreach (var ch in chars.Characteristics)
                            {
                                if (ch.Uuid.ToString().ToLower().Contains("abf1")) //transmit char
                                {
                                    txCharacteristic = ch;
                                    txFound = true;
                                }

                                if (ch.Uuid.ToString().ToLower().Contains("abf2")) //receive char
                                {
                                    rxCharacteristic = ch;
                                    rxCharacteristic.ValueChanged += Characteristic_ValueChanged;
                                    // Writing Notify to the client configuration descriptor makes
                                    // the device push value changes, which arrive in
                                    // Characteristic_ValueChanged.
                                    await rxCharacteristic.WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue.Notify);
                                    rxFound = true;
                                }
                            }
                        }
                    }
                    // Both characteristics are required; finding only one still counts as a
                    // failure, though the device stays open and subscribed.
                    if (txFound && rxFound)
                    {
                        connected = true;
                        ConnectedToDevice.Invoke();
                    }
                    else
                    {
                        connected = false;
                        ConnectionFail.Invoke("no tx or/and rx");
                    }
                }
                else
                {
                    connected = false;
                    ConnectionFail.Invoke("gatt status != success");
                }
            }
            catch (Exception e)
            {
                connected = false;
                ConnectionFail.Invoke(e.Message);
            }
        }
        #endregion

        #region Connection status changed
        /// <summary>
        /// Only the Disconnected state is acted on; a later reconnect by the system does not set
        /// connected back to true.
        /// </summary>
        void Device_ConnectionStatusChanged(BluetoothLEDevice sender, object args)
        {
            if (sender.ConnectionStatus == BluetoothConnectionStatus.Disconnected)
            {
                connected = false;
                DeviceDisconnected();
            }
        }
        #endregion

        #region Value of incoming data has changed
        void Characteristic_ValueChanged(GattCharacteristic sender, GattValueChangedEventArgs args)
        {
            using (var reader = DataReader.FromBuffer(args.CharacteristicValue))
            {
                // The array is sized to the full value length, so ReadBytes copies the whole
                // notification, which is passed on as raw bytes.
                byte[] buff = new byte[args.CharacteristicValue.Length];
                reader.UnicodeEncoding = UnicodeEncoding.Utf8;
                reader.ReadBytes(buff);
                NewDataReady(buff);
            }
        }
        #endregion

        #region Sending data to device
        /// <summary>
        /// If txCharacteristic is null, nothing is written and no send event is raised at all.
        /// </summary>
        async void Send_data_to_ble(byte[] data)
        {
            try
            {
                DataWriter writer = new DataWriter();
                writer.WriteBytes(data);
                if (txCharacteristic != null)
                {
                    // DetachBuffer hands the bytes written above to the GATT write as a single
                    // buffer.
                    var status = await txCharacteristic.WriteValueAsync(writer.DetachBuffer());
                    if (status == GattCommunicationStatus.Success)
                        DataSended();
                    else
                        DataSendingFail();
                }
                writer.Dispose();
            }
            catch (Exception e)
            {
                DataSendingFail();
            }
        }
        #endregion
        #endregion

        #region Public functional
        /// <summary>
        /// The catch here only sees synchronous exceptions; failures inside the async connect are
        /// reported by that method itself.
        /// </summary>
        public void ConnectToDevice(ulong deviceId)
        {
            try
            {
                if (!connected)
                {
                    Connect_with_ble_device(deviceId);
                }
                else
                {
                    ConnectedToDevice();
                }

            }
            catch (Exception e)
            {
                connected = false;
                ConnectionFail(e.Message);
            }
        }

        /// <summary>
        /// Unsubscribing before Dispose keeps this intentional disconnect from raising
        /// DeviceDisconnected; the characteristic fields are left as they are.
        /// </summary>
        async public void DisconnectDevice()
        {
            try
            {
                if (device != null)
                {
                    device.ConnectionStatusChanged -= Device_ConnectionStatusChanged;
                    device.Dispose();
                    device = null;
                    connected = false;
                }

                if (gatt != null)
                {
                    foreach (var serv in gatt.Services)
                        serv.Dispose();
                    gatt = null;
                }
            }
            catch (Exception e)
            {
                connected = false;
            }
        }

        /// <summary>
        /// Called before a successful connect, rxCharacteristic is null, the read throws, and the
        /// error surfaces as ReadFail with a "Read fail: " prefix.
        /// </summary>
        public async void ManualReadData()
        {
            try
            {
                GattReadResult result = await rxCharacteristic.ReadValueAsync();
                using (var reader = DataReader.FromBuffer(result.Value))
                {
                    byte[] buff = new byte[result.Value.Length];
                    reader.UnicodeEncoding = UnicodeEncoding.Utf8;
                    reader.ReadBytes(buff);
                    NewDataReady(buff);
                }
            }
            catch (Exception e)
            {
                ReadFail("Read fail: " + e.Message);
            }
        }

        public void SendDataToDevice(byte[] dataToSend)
        {
            Send_data_to_ble(dataToSend);
        }

        /// <summary>
        /// Reads the device's live status instead of the connected flag, so it can return true
        /// after a connect that failed with "no tx or/and rx", since the device is still held.
        /// </summary>
        public bool GetConnectionStatus()
        {
            if (device != null)
                if (device.ConnectionStatus == BluetoothConnectionStatus.Disconnected)
                    return false;
                else return true;
            else return false;
        }
        #endregion
    }
}
