/*
 * Holds the identity of one serial port: its address, device name and vendor id, given directly or
 * parsed from a config string of '&key=value' fields. The second constructor sets Config before
 * calling the parsers, which read it, and ToString renders the name and address for display.
 */
using System;

namespace PrivoZa.Helpers
{
    /// <summary>
    /// 시리얼포트 정보
    /// </summary>
    internal class RenlabexSerialPortDevice
    {
        /// <summary>
        /// Builds from values already known and leaves Config empty.
        /// </summary>
        public RenlabexSerialPortDevice(string com, string name, string vendor)
        {
            Address = com;
            DeviceName = name;
            VendorId = vendor;
            Config = "";
        }

        /// <summary>
        /// Config must be assigned before GetDeviceName and GetVendor run, since both parse it.
        /// </summary>
        public RenlabexSerialPortDevice(string conf, string com)
        {
            Config = conf;
            Address = com;
            DeviceName = GetDeviceName();
            VendorId = GetVendor();
        }

        /// <summary>
        /// 시리얼 포트 번호. 'COM1', 'COM2' 등 se.c_str() String 값. Serial 통신에 필요.
        /// </summary>
        public string Address { get; }

        /// <summary>
        /// (Optional) 시리얼 포트가 할당된 장치의 이름. 'RENLABEX BT Stellar', 'MTM SD-600L' 등
        /// </summary>
        public string DeviceName { get; }

        /// <summary>
        /// (Optional) 시리얼 포트 장치의 판매처. 'RENLABEX System', 'MTM'
        /// </summary>
        public string VendorId { get; }

        public string Config { get; }

        private string ConvertToVendorName(string id)
        {
            string strVendorName = "";

            switch (id)
            {
                case "01":
                    strVendorName = "RENLABEX System";
                    break;
                default:
                    break;
            }

            return strVendorName;
        }

        private string GetDeviceName()
        {
            string strDevName = "";

            if (Config != null)
            {
                try
                {
                    // The name lies between the &0003= and &0004= markers, and a marker at index 0
                    // counts as absent. E.g. "a&0003=Pad&0004=" gives nStart 1 and nEND 10, so
                    // Substring(7, 3) yields "Pad".
                    int nStart = Config.IndexOf("&0003=");
                    int nEND = Config.IndexOf("&0004=");

                    if (nStart > 0 && nEND > 0 && nEND > nStart)
                    {
                        strDevName = Config.Substring(nStart + 6, nEND - (nStart + 6));
                    }
                }
                catch (Exception e) { }
            }

            return strDevName;
        }

        private string GetVendor()
        {
            string strVendorName = "";

            try
            {
                // Takes exactly the two characters after &000A=; any exception, such as from a
                // short string or a null Config, leaves the vendor empty.
                int nStart = Config.IndexOf("&000A=");
                strVendorName = Config.Substring(nStart + 6, 2);

            }
            catch (Exception e) { }

            return strVendorName;
        }
        public override string ToString()
        {
            // Falls back to "[No Name]" when the name is null or empty.
            return (string.IsNullOrEmpty(DeviceName) ? "[No Name]" : DeviceName) + ", " + Address;
        }
    }
}
