/*
 * Connects a DtmSerialPortWatcher to the IDeviceOperationResult callbacks. The constructor
 * subscribes to the watcher's events and forwards each one to the owner set by Search_for_device.
 * Events that arrive before an owner is set are dropped.
 */
using PrivoZa.Helpers;

namespace PrivoZa.Entity
{
    partial class SerialPortManager : IDeviceCommunicator
    {
        private IDeviceOperationResult owner;
        private DtmSerialPortWatcher mWatcher;
        public SerialPortManager()
        {
            mWatcher = new DtmSerialPortWatcher();
            mWatcher.NewDeviceFound += (comName) =>
            {
                if (owner != null)
                {
                    // A serial-port device is identified by its port name, and its 64-bit id
                    // starts as zero.
                    MaxData.RenlabexDevice device = new MaxData.RenlabexDevice(comName, 0x0000000000000000);
                    owner.On_new_device_discovered(device);
                }
            };
            mWatcher.SearchStarted += () =>
            {
                if (owner != null)
                    owner.On_search_device_started();
            };
            mWatcher.DataReceived += (data) =>
            {
               if (owner != null)
                   owner.Report_result(data);
            };
        }

        /// <summary>
        /// Metoda rozpoczyna proces wyszukiwania urzadzen o okreslonych parametrach.
        /// </summary>
        public void Search_for_device(IDeviceOperationResult resultOwner)
        {
            // The owner is stored for the constructor's callbacks; the search then sends
            // "&5001=0", wrapped in a frame by UniRenlabexManager.SetDataInBuffer, together with
            // "&0001=".
            owner = resultOwner;

            //Wyszukiwanie urządzeń
            mWatcher.StartSearchingDevices(UniRenlabexManager.SetDataInBuffer("&5001=0"), "&0001=");
        }

        /// <summary>
        /// Metoda konczy wyszukiwanie urzadzen i zglasza udane polaczenie.
        /// </summary>
        /// <param name="id">Identyfikator urzadzenia.</param>
        public void Connect_with_device(string id, IDeviceOperationResult resultOwner)
        {
            // Stops the scan and reports success at once; the callback goes to resultOwner, which
            // is not stored in owner.
            mWatcher.StopSearchingDevices();
            resultOwner.On_connection_success();
        }
    }
}
