/*
 * Serializable record of one device: a 64-bit mac value, a pin, a name and a timestamp, all set by
 * the constructor.
 */
using System;

namespace PrivoZa.Helpers
{
    [Serializable()]
    public class RememberedDevice
    {
        public ulong mac;
        public int pin;
        public string name;
        public DateTime dateTime;

        public RememberedDevice(ulong mac, int pin, string name, DateTime dateTime)
        {
            this.mac = mac;
            this.pin = pin;
            this.name = name;
            this.dateTime = dateTime;
        }
    }
}
