/*
 * Holds a packet number, a status and a byte array. The parameterless constructor sets both
 * numbers to -1 and gives an empty array.
 */
namespace PrivoZa.Entity.MaxData
{
    public class PrivozaFileExchange
    {
        public int packetNumber;

        public int status;

        public byte[] fileData;

        public PrivozaFileExchange()
        {
            packetNumber = -1;
            status = -1;

            fileData = new byte[0];
        }

        public PrivozaFileExchange(int number, int stat)
        {
            packetNumber = number;
            status = stat;
        }
    }
}
