/*
 * Checks the transport framing of UniRenlabexManager. SetDataInBuffer builds frames from text, or
 * from bytes plus a packet number, and ParseTR turns bytes back into a result with Status,
 * Protocol and Data. ParseTR keeps unfinished bytes across calls, so each test starts from a reset
 * parser. Split, joined, corrupted and acknowledgement frames are each checked against the status
 * they produce.
 */
using System.Linq;
using PrivoZa.Entity;
using PrivoZa.Helpers;
using Xunit;

namespace PrivoZa.Tests
{
    public class TransportLayerTests
    {
        /// <summary>
        /// Expected frame for the text "&amp;5001=0"; later tests reuse it as known-good input.
        /// </summary>
        static readonly byte[] Login = { 0x1F, 0x01, 0x01, 0x07, 0x00, 0x26, 0x35, 0x30, 0x30, 0x31, 0x3D, 0x30, 0x8E, 0xC8 };

        /// <summary>
        /// xUnit builds a new instance for each test, so this empty ParseTR call with true runs
        /// before every test. That matters because ParseTR holds partial frames between calls.
        /// </summary>
        public TransportLayerTests()
        {
            UniRenlabexManager.ParseTR(new byte[0], true);
        }

        [Fact]
        public void TextFrameCarriesLengthPayloadAndCrc()
        {
            Assert.Equal(Login, UniRenlabexManager.SetDataInBuffer("&5001=0"));
        }

        [Fact]
        public void BinaryFrameCarriesPacketNumberInsideLength()
        {
            byte[] frame = UniRenlabexManager.SetDataInBuffer(new byte[] { 0xAA, 0xBB, 0xCC }, 1);
            Assert.Equal(new byte[] { 0x1F, 0x01, 0xFF, 0x07, 0x00, 0x01, 0x00, 0x00, 0x00, 0xAA, 0xBB, 0xCC, 0xE4, 0x93 }, frame);
        }

        [Fact]
        public void ParsedFrameGivesItsText()
        {
            TransportLayerParserResult res = UniRenlabexManager.ParseTR(UniRenlabexManager.SetDataInBuffer("&5001=0S0"));
            Assert.Equal(0, res.Status);
            Assert.Equal(EAppProtocol.APUDTM_1, res.Protocol);
            // The text comes back followed by a null character, so the test uses StartsWith rather
            // than equality.
            Assert.StartsWith("&5001=0S0\0", res.Data);
        }

        [Fact]
        public void FrameSplitOverTwoCallsIsIncompleteThenWhole()
        {
            // Six bytes are not a whole frame, so the status is -1. The second call finishes the
            // frame from the kept bytes.
            Assert.Equal(-1, UniRenlabexManager.ParseTR(Login.Take(6).ToArray()).Status);
            TransportLayerParserResult res = UniRenlabexManager.ParseTR(Login.Skip(6).ToArray());
            Assert.Equal(0, res.Status);
            Assert.StartsWith("&5001=0", res.Data);
        }

        [Fact]
        public void TwoFramesOrAFrameAndAStrayByteInOneReadKeepEachFrame()
        {
            TransportLayerParserResult res = UniRenlabexManager.ParseTR(Login.Concat(UniRenlabexManager.SetDataInBuffer("&5005=1S0")).ToArray());
            Assert.Equal(0, res.Status);
            // ParseAPP is also called with true first, before the two joined messages are counted.
            UniRenlabexManager.ParseAPP("", true);
            Assert.Equal(2, UniRenlabexManager.ParseAPP(res.Data).Count);

            // One extra byte after a full frame still lets that frame parse with status 0.
            res = UniRenlabexManager.ParseTR(Login.Concat(new byte[] { 0x20 }).ToArray());
            Assert.Equal(0, res.Status);
            Assert.StartsWith("&5001=0", res.Data);
        }

        [Fact]
        public void BadStartByteAndBadCrcAreRefused()
        {
            Assert.Equal(1, UniRenlabexManager.ParseTR(new byte[] { 0x20 }).Status);
            byte[] broken = (byte[])Login.Clone();
            // Changing only the last byte turns status 0 into 5.
            broken[broken.Length - 1] ^= 0xFF;
            Assert.Equal(5, UniRenlabexManager.ParseTR(broken).Status);
        }

        [Fact]
        public void FirmwareAckGivesPacketAndStatus()
        {
            TransportLayerParserResult res = UniRenlabexManager.ParseTR(new byte[] { 0x1F, 0x01, 0xFF, 0x05, 0x00, 0x01, 0x00, 0x00, 0x00, 0x00, 0x6B, 0xF6 });
            Assert.Equal(EAppProtocol.APUDTM_FF, res.Protocol);
            var ack = UniRenlabexManager.ParseAppFF(res.DataBytes);
            Assert.Equal(1, ack.packetNumber);
            Assert.Equal(0, ack.status);
        }
    }
}
