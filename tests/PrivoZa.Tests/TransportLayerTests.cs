using PrivoZa.Entity;
using Xunit;

namespace PrivoZa.Tests
{
    public class TransportLayerTests
    {
        [Fact]
        public void TextFrameCarriesLengthPayloadAndCrc()
        {
            byte[] frame = UniRenlabexManager.SetDataInBuffer("&5001=0");
            Assert.Equal(new byte[] { 0x1F, 0x01, 0x01, 0x07, 0x00, 0x26, 0x35, 0x30, 0x30, 0x31, 0x3D, 0x30, 0x8E, 0xC8 }, frame);
        }
    }
}
