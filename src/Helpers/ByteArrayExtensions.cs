using System;

namespace PrivoZa.Helpers
{
    static class ByteArrayExtensions
    {
        /// <summary>
        /// Two upper-case hex digits per byte with no separator: { 0x0A, 0xFF } gives "0AFF".
        /// </summary>
        public static string ToHexString(this byte[] data)
        {
            return BitConverter.ToString(data).Replace("-", "");
        }
    }
}
