/*
 * Describes one device by name, a 64-bit mac and a remembered flag. Overloaded constructors
 * default the name to "Unknown device" and remembered to false.
 */
namespace PrivoZa.Entity.MaxData
{
    public class RenlabexDevice
    {
        public RenlabexDevice(string name, ulong mac, bool remembered)
        {
            this.name = name;
            this.mac = mac;
            this.remembered = remembered;
        }

        public RenlabexDevice(string name, ulong mac)
        {
            this.name = name;
            this.mac = mac;
            this.remembered = false;
        }

        public RenlabexDevice(ulong mac)
        {
            this.name = "Unknown device";
            this.mac = mac;
            this.remembered = false;
        }

        public override string ToString()
        {
            // For example, new RenlabexDevice(0xA1B2) prints as "Unknown device, A1B2", in hex
            // without padding.
            return this.name + ", " + this.mac.ToString("X");
        }

        public ulong mac;
        public string name;
        public bool remembered;
    }
}
