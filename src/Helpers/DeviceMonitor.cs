/*
 * Watches for device-interface arrivals through Windows device-change messages. The class derives
 * from Form so that it owns a window handle to receive them. The constructor builds a
 * DEV_BROADCAST_DEVICEINTERFACE filter for InterfaceClassGuid, copies it to unmanaged memory and
 * registers the handle with it. WndProc then raises DeviceChangeDetected on each arrival and
 * passes every message on to the base Form.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PrivoZa.Helpers
{
    class DeviceMonitor : Form
    {
        private Guid InterfaceClassGuid = new Guid("4D1E55B2-F16F-11CF-88CB-001111000030");

        /// <summary>
        /// Starts with an empty handler so WndProc can invoke it when nothing has subscribed;
        /// handlers run on the thread that owns the window.
        /// </summary>
        public event Action DeviceChangeDetected = () => { };

        internal const uint DBT_DEVTYP_DEVICEINTERFACE = 0x0005;
        internal const uint DEVICE_NOTIFY_WINDOW_HANDLE = 0X00000000;

        private const int WM_DEVICECHANGE = 0x0219;

        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVICEREMOVALCOMPLETE = 0x8004;
        private const int DBT_DEVTYPVOLUME = 0x00000002;


        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        internal static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr NotificationFilter, uint Flags);

        public DeviceMonitor()
        {
            DEV_BROADCAST_DEVICEINTERFACE broadcastInterface = new DEV_BROADCAST_DEVICEINTERFACE();
            broadcastInterface.dbcc_devicetype = DBT_DEVTYP_DEVICEINTERFACE;
            // The filter reports its own size, taken from the marshalled layout of the struct.
            broadcastInterface.dbcc_size = (uint)Marshal.SizeOf(broadcastInterface);
            broadcastInterface.dbcc_reserved = 0;
            broadcastInterface.dbcc_classguid = InterfaceClassGuid;

            IntPtr intPtClass = IntPtr.Zero;

            intPtClass = Marshal.AllocHGlobal(Marshal.SizeOf(broadcastInterface));
            Marshal.StructureToPtr(broadcastInterface, intPtClass, false);

            // Reading Handle creates the window handle if needed, so registration can happen
            // inside the constructor.
            RegisterDeviceNotification(this.Handle, intPtClass, DEVICE_NOTIFY_WINDOW_HANDLE);
        }

        #region Private Methods
        protected override void WndProc(ref Message m)
        {
            try
            {
                if (m.Msg == WM_DEVICECHANGE)
                {
                    // Only arrival events raise the event; other device-change events go straight
                    // to base handling.
                    if (m.WParam.ToInt32() == DBT_DEVICEARRIVAL)
                    {
                        DeviceChangeDetected();
                    }
                }
                base.WndProc(ref m);
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region P/Invokes
        internal struct DEV_BROADCAST_DEVICEINTERFACE
        {
            internal uint dbcc_size;
            internal uint dbcc_devicetype;
            internal uint dbcc_reserved;
            internal Guid dbcc_classguid;
            internal char[] dbcc_name;
        }

        #endregion
    }
}
