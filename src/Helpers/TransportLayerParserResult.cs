/*
 * Carries the outcome of a transport-layer parse: a status, text or raw bytes, and the protocol.
 * The parameterless constructor gives -1, empty text, empty bytes and UNKNOWN.
 */
using PrivoZa.Entity;

namespace PrivoZa.Helpers
{
    class TransportLayerParserResult
    {
        public byte[] DataBytes { get; set; }
        public int Status { get; set; } = -1;
        public string Data { get; set; } = "";
        public EAppProtocol Protocol { get; set; } = EAppProtocol.UNKNOWN;

        public TransportLayerParserResult()
        {
            Status = -1;
            Data = "";
            DataBytes = new byte[0];
            Protocol = EAppProtocol.UNKNOWN;
        }

        /// <summary>
        /// DataBytes has no initializer, so it stays null here; the byte constructor keeps Data at
        /// the empty string.
        /// </summary>
        public TransportLayerParserResult(int status, string data, EAppProtocol protocol)
        {
            Status = status;
            Data = data;
            Protocol = protocol;
        }

        public TransportLayerParserResult(int status, byte[] data, EAppProtocol protocol)
        {
            Status = status;
            DataBytes = data;
            Protocol = protocol;
        }
    }
}
