namespace PrivoZa.Entity
{
    /// <summary>
    /// The other half of SerialPortManager: the link members of IDeviceCommunicator over the serial
    /// port watcher. A serial port has no lasting connection (the watcher opens the port for each
    /// request and closes it after the reply), so "connected" only means a port has been chosen.
    /// Replies arrive through Report_result, as the first half wires them.
    /// </summary>
    partial class SerialPortManager
    {
        private string portName = "";
        private bool connected = false;
        private bool sendFailHooked = false;

        /// <summary>
        /// Chooses the port COM&lt;id&gt; and reports success at once.
        /// </summary>
        /// <param name="id">Number of the COM port</param>
        public void Connect_with_device(ulong id, IDeviceOperationResult resultOwner)
        {
            owner = resultOwner;
            portName = "COM" + id;
            connected = true;
            Connect_with_device(portName, resultOwner);
        }

        public void Disconnect_device()
        {
            connected = false;
        }

        public void Stop_searching_for_device()
        {
            mWatcher.StopSearchingDevices();
        }

        /// <summary>
        /// Writes the frame to the chosen port (or COM&lt;id&gt; when none is chosen); a failed
        /// write is reported with On_data_send(false).
        /// </summary>
        public void Send_data_to_device(ulong id, byte[] data, IDeviceOperationResult resultOwner)
        {
            owner = resultOwner;
            if (!sendFailHooked)
            {
                sendFailHooked = true;
                mWatcher.SendDataFailed += () =>
                {
                    if (owner != null)
                        owner.On_data_send(false);
                };
            }
            if (portName.Length == 0)
                portName = "COM" + id;
            mWatcher.SendDataToDevice(data, portName);
        }

        public bool Is_connected()
        {
            return connected;
        }

        /// <summary>
        /// Nothing to do: the watcher reads each reply as it comes.
        /// </summary>
        public void ReadDataManually()
        {
        }
    }
}
