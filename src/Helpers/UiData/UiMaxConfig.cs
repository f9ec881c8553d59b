/*
 * Plain public fields for a device configuration as shown in the UI.
 */
using System;

namespace PrivoZa.Helpers.UiData
{
    public class UiMaxConfig
    {
        public string name;
        public string gCode;
        public bool globalLock;
        public bool autoTime;
        public string serial;
        public string pin;
        public DateTime dateAndTime;
        public double firmwareVersion;
        public bool gCodeOn;
        public bool autoBleOff;

        public UiMaxConfig() { }
        /// <summary>
        /// Only six fields are set here; serial, pin, dateAndTime and firmwareVersion keep their
        /// defaults, and gCodeActive is stored in gCodeOn.
        /// </summary>
        public UiMaxConfig(string name, string gCode, bool globalLock, bool autoTime, bool gCodeActive, bool autoBleOff)
        {
            this.name = name;
            this.gCode = gCode;
            this.globalLock = globalLock;
            this.autoTime = autoTime;
            this.gCodeOn = gCodeActive;
            this.autoBleOff = autoBleOff;
        }
    }
}
