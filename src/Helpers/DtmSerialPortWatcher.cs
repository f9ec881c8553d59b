/*
 * Finds devices on the system's serial ports by opening each port in turn, writing a query and
 * keeping any port whose reply text contains a given pattern. It also sends data to one chosen
 * port. One SerialPort is shared throughout: the receive handler set up in the constructor treats
 * incoming text as a discovery reply while searching is true, and as a device reply otherwise.
 * ExaminePorts walks the ports as a two-state loop on a BackgroundWorker or a Task.
 */
using PrivoZa.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PrivoZa.Helpers
{
    class DtmSerialPortWatcher
    {
        private SerialPort serialPort = null;
        private BackgroundWorker worker = null;
        private bool searching = false;
        private readonly object mThreadLock = new object();
        private string[] availablePorts;
        /// <summary>
        /// Keyed by port name, so a second matching reply from the same port replaces the earlier
        /// device.
        /// </summary>
        private readonly Dictionary<string, RenlabexSerialPortDevice> mDiscoveredDevices = new Dictionary<string, RenlabexSerialPortDevice>();
        /// <summary>
        /// Advanced right after each query is written, so during a probe it is one past the current
        /// port; the receive handler uses portIndex - 1 to name the port that replied.
        /// </summary>
        private int portIndex = 0;
        /// <summary>
        /// Probe loop state: 0 opens the next port and writes the query, 1 waits and then closes
        /// it. The loop exits only from state 0, so it is left at 0 for the next search.
        /// </summary>
        private int smDiscover = 0;
        private string responsePattern;
        private volatile bool stopRequested = false;

        private IReadOnlyCollection<RenlabexSerialPortDevice> DiscoveredDevices => mDiscoveredDevices.Values.ToList().AsReadOnly();

        public event Action<string> NewDeviceFound = (comPort) => { };
        public event Action SearchStarted = () => { };
        public event Action SearchStopped = () => { };
        public event Action<string> DataReceived = (data) => { };
        public event Action SendDataFailed = () => { };

        public DtmSerialPortWatcher()
        {
            // The port name is replaced before every Open, in ExaminePorts and SendDataToDevice,
            // so these 115200 8N1 settings apply to every port.
            serialPort = new SerialPort("COM1", 115200, Parity.None, 8, StopBits.One);
            serialPort.DataReceived += (port, args) =>
            {
                int byteCount = serialPort.BytesToRead;
                byte[] data = new byte[byteCount];
                try
                {
                    serialPort.Read(data, 0, byteCount);
                    TransportLayerParserResult res = UniRenlabexManager.ParseTR(data, false);
                    string dataStr = res.Data;
                    if (searching)//搜索状态
                    {
                        if (dataStr.Contains(responsePattern))
                        {
                            RenlabexSerialPortDevice device = new RenlabexSerialPortDevice(dataStr, availablePorts[portIndex - 1]);
                            mDiscoveredDevices[availablePorts[portIndex - 1]] = device;
                            NewDeviceFound(device.ToString());
                        }
                    }
                    //unidtm通信模式
                    else
                    {
                        if (dataStr.Length > 0)
                        {
                            DataReceived(dataStr);
                            try
                            {
                                // In communication mode the first non-empty reply closes the port;
                                // SendDataToDevice reopens it on its next call.
                                if (serialPort.IsOpen) serialPort.Close();
                            }
                            catch (Exception) { }
                        }
                    }
                }
                catch (Exception) { }
            };
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            ExaminePorts((byte[])e.Argument);
        }

        private void ExaminePorts(byte[] queryData)
        {
            UInt64 counter = 0;
            bool runner = true;
            SearchStarted();
            while (runner)
            {
                switch (smDiscover)
                {
                    case 0:
                        if (portIndex < availablePorts.Length && !stopRequested)
                        {
                            try
                            {
                                // The query is written only when this call opened the port; if
                                // opening fails, the exception is swallowed and the port still
                                // counts as probed.
                                serialPort.PortName = availablePorts[portIndex];
                                if (!serialPort.IsOpen)
                                {
                                    serialPort.Open();
                                    serialPort.Write(queryData, 0, queryData.Length);
                                }
                            }
                            catch (Exception) { }

                            portIndex++;
                            smDiscover = 1;
                            counter = 0;
                        }
                        else
                        {
                            runner = false;
                        }
                        break;
                    // Counter is 0 when the query goes out and gains 1 after each 50 ms sleep, so
                    // it reaches 2 after about 100 ms; the port then closes, and the next one
                    // opens after a third sleep, roughly 150 ms per port.
                    case 1:
                        if (counter >= 2)
                        {
                            smDiscover = 0;
                            try
                            {
                                if (serialPort.IsOpen) serialPort.Close();
                            }
                            catch (Exception) { }
                        }
                        break;
                }
                Thread.Sleep(50);
                counter++;
            }
            // After a stop, SearchStopped was already raised by StopSearchingDevices, so it is
            // raised here only when the ports ran out.
            if (!stopRequested) SearchStopped();
        }

        public void StartSearchingDevices(byte[] queryData, string responsePattern)
        {
            this.responsePattern = responsePattern;
            mDiscoveredDevices.Clear();
            lock (mThreadLock)
            {
                availablePorts = SerialPort.GetPortNames();
                portIndex = 0;
                stopRequested = false;
                searching = true;
            }
            worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += Worker_DoWork;
            worker.RunWorkerAsync(queryData);
        }

        /// <summary>
        /// Same setup as StartSearchingDevices, but the loop runs on a Task, and the result is a
        /// copy of the devices found once the loop has ended.
        /// </summary>
        public async Task<IReadOnlyCollection<RenlabexSerialPortDevice>> StartSearchingDevicesAsync(byte[] queryData, string responsePattern)
        {
            this.responsePattern = responsePattern;
            mDiscoveredDevices.Clear();
            await Task.Run(
                    () =>
                    {
                        lock (mThreadLock)
                        {
                            availablePorts = SerialPort.GetPortNames();
                            portIndex = 0;
                            stopRequested = false;
                            searching = true;
                        }
                        ExaminePorts(queryData);
                    }
                );
            return DiscoveredDevices;
        }

        public void StopSearchingDevices()
        {
            stopRequested = true;
            worker?.CancelAsync();
            SearchStopped();
        }

        public void SendDataToDevice(byte[] dataToSend, string comPort)
        {
            // Takes the shared receive handler out of discovery mode before writing, so the reply
            // goes to DataReceived rather than to the pattern check.
            searching = false;
            try
            {
                serialPort.PortName = comPort;
                if (!serialPort.IsOpen)
                {
                    serialPort.Open();
                }
                serialPort.Write(dataToSend, 0, dataToSend.Length);
            }
            catch (Exception)
            {
                SendDataFailed();
            }
        }
    }
}
