/*
 * Checks the text protocol layer from both sides: UniRenlabexManager.ParseAPP turns frames of
 * &tag=value pairs into typed data objects, and DataToString or the static request builders turn
 * values back into frames. The parser carries unfinished text from one call into the next, as the
 * split-frame and cut-tag tests show, so a record cut at a frame's end is completed by the
 * following frame. Numbers travel as hex where the asserts show it: 4D2 is read as 1234, 32 as 50
 * and 1E as 30.
 */
using System;
using System.Linq;
using PrivoZa.Entity;
using PrivoZa.Entity.MaxData;
using PrivoZa.Helpers;
using Xunit;

namespace PrivoZa.Tests
{
    public class AppLayerTests
    {
        public AppLayerTests()
        {
            // xUnit makes a new instance for each test, so this empty call with the flag set runs
            // before every test, and each test starts its parsing from it.
            UniRenlabexManager.ParseAPP("", true);
        }

        /// <summary>
        /// Parses one frame and demands exactly one object of exactly type T; a frame that yields
        /// none, two, or an object of a subclass fails here.
        /// </summary>
        static T Single<T>(string text) where T : PrivozaDataObject
        {
            return Assert.IsType<T>(Assert.Single(UniRenlabexManager.ParseAPP(text)));
        }

        [Fact]
        public void BasicPropertiesAreReadWithEscapedAmpersand()
        {
            // The name's && comes back as a single &, 0004=0105 is read as firmware 1.05, 0005=4D2
            // as the PIN 1234 and 0008=B as radio config 2, as the asserts below trace.
            var basic = Single<PrivozaBasicProperties>("&0001=123456789&0002=3&0003=Brama && Co&0004=0105&0005=4D2&0006=FFFF&0008=B&0009=t@&000A=1&000B=0&000C=2024050315103000&000D=0&000E=1&00FF");
            Assert.Equal("123456789", basic.serialNumber);
            Assert.Equal("Brama & Co", basic.deviceName);
            Assert.Equal(1.05, basic.firmwareVersion, 3);
            Assert.Equal(1234, basic.pin);
            Assert.Equal(0xFFFF, basic.galacticCode);
            Assert.Equal(2, basic.radioConfig);
            Assert.True(basic.autoSummerTime);
            Assert.True(basic.rtcIsUpToDate);
            Assert.Equal(new DateTime(2024, 5, 15, 10, 30, 0), basic.dateAndTime);
            Assert.False(basic.GetConfirmationStatus());
        }

        [Fact]
        public void OutputChannelIsRead()
        {
            // 1004=32 is hex for an activation time of 50, and 1005=@ gives a state of false,
            // where A gives true in the split-frame test.
            var output = Single<PrivozaOutputChannelProperties>("&1001=1&1002=Brama&1003=1&1004=32&1005=@&1006=0&10FF");
            Assert.Equal(1, output.number);
            Assert.Equal("Brama", output.name);
            Assert.Equal(1, output.mode);
            Assert.Equal(50, output.activationTime);
            Assert.False(output.state);
        }

        [Fact]
        public void RemoteRecordIsReadWithItsBindings()
        {
            // Each binding tag from 3006 to 3009 starts with its binding number, 01 to 04,
            // followed by four channel pairs; C after a channel puts 3 in that slot and @ puts 0,
            // so 0101C02@03@04@ becomes { 3, 0, 0, 0 }.
            var remote = Single<PrivozaRemoteRecord>("&3001=1&3002=1&3003=1234ABCD&3004=Pilot 1&3005=@&3006=0101C02@03@04@&3007=0201@02C03@04@&3008=0301@02@03C04@&3009=0401@02@03@04C&30FF");
            Assert.Equal(1, remote.record);
            Assert.Equal(ERemoteType.STANDARD_868, remote.type);
            Assert.Equal(0x1234ABCDu, remote.serial);
            Assert.Equal("Pilot 1", remote.description);
            Assert.Equal(4, remote.buttonsBindings.Count);
            Assert.Equal(new[] { 3, 0, 0, 0 }, remote.buttonsBindings[0].channelAction);
            Assert.Equal(new[] { 0, 0, 0, 3 }, remote.buttonsBindings[3].channelAction);

            // The phone app's remote has no buttons; a type the program does not know is told by bit 2.
            var app = Single<PrivozaRemoteRecord>("&3001=2&3002=FF&3003=1234ABCE&3004=Telefon&3005=@&30FF");
            Assert.Equal(ERemoteType.APP, app.type);
            Assert.Equal(0, app.GetErrorCode());
            Assert.Empty(app.buttonsBindings);
            // Type 20 is not a known one, so the record carries error code 2 instead of the 0 of
            // the phone app's record.
            Assert.Equal(2, Single<PrivozaRemoteRecord>("&3001=3&3002=20&3003=1234ABCF&3004=Obcy&3005=@&30FF").GetErrorCode());
        }

        [Fact]
        public void EventRecordIsRead()
        {
            // 4003 holds day, month and year and 4004 hour, minute and second; 4009 uses the
            // channel form of the remote bindings, so C on channel 1 gives action 3.
            var ev = Single<PrivozaEventRecord>("&4001=1A&4002=01&4003=15052024&4004=103000&4005=01&4006=1234ABCD&4007=01&4008=1&4009=01C02@03@04@&400B=0&40FF");
            Assert.Equal(0x1A, ev.record);
            Assert.Equal(EEventType.REMOTE_USED, ev.type);
            Assert.Equal(new DateTime(2024, 5, 15, 10, 30, 0), ev.dateTime);
            Assert.Equal(0x1234ABCDu, ev.remoteSerial);
            Assert.Equal(3, ev.channelActions.channelAction[0]);
        }

        [Fact]
        public void ConfirmationsAndWriteAcksAreTold()
        {
            // Each frame is parsed on its own and the results joined; 5002=0S0L4 declares 4
            // objects and 5205=3S0 carries the id 3.
            var confirmations = UniRenlabexManager.ParseAPP("&5002=0S0L4").Concat(UniRenlabexManager.ParseAPP("&5205=3S0")).Cast<PrivozaConfirmations>().ToList();
            Assert.Equal(EMaxConfirmType.OUTPUT_SETTINGS, confirmations[0].GetConfirmationType());
            Assert.Equal(4, confirmations[0].declaredObjectCount);
            Assert.Equal(EMaxConfirmType.REMOTES_RESET, confirmations[1].GetConfirmationType());
            Assert.Equal(3, confirmations[1].GetConfirmationId());

            // The end tag of a remote record carrying S0 is read as a write acknowledgement with a
            // positive status.
            var ack = Single<PrivozaRemoteRecord>("&30FF=0S0");
            Assert.True(ack.GetConfirmationStatus());
        }

        [Fact]
        public void AuthorityRefusalCarriesLockTimeAndAttempts()
        {
            var auth = Single<PrivozaAuthorityData>("&7002=1&7003=1E&7004=2&7005=1&70FF");
            Assert.Equal(1, auth.status);
            Assert.Equal(30, auth.time);
            Assert.Equal(2, auth.attemptsToPinLock);
            Assert.Equal(1, auth.appIndex);
        }

        [Fact]
        public void MultiTagObjectSplitOverTwoFramesIsKeptUntilItsEnd()
        {
            // With no 10FF end tag the object is held back and nothing is returned; the next
            // frame's ka is appended to Furt.
            Assert.Empty(UniRenlabexManager.ParseAPP("&1001=2&1002=Furt"));
            var output = Single<PrivozaOutputChannelProperties>("ka&1003=0&1004=0&1005=A&10FF");
            Assert.Equal("Furtka", output.name);
            Assert.True(output.state);
        }

        [Fact]
        public void RecordsAfterAConfirmedOneOrACutTagAreEachReadOnce()
        {
            // The middle end tag carries a confirmation, 10FF=2S0, yet still closes record 2, and
            // record 3 after it is read once, giving three objects in all.
            var outputs = UniRenlabexManager.ParseAPP("&1001=1&1002=A&10FF&1001=2&1002=B&10FF=2S0&1001=3&1002=C&10FF").Cast<PrivozaOutputChannelProperties>();
            Assert.Equal(new[] { "1 A", "2 B", "3 C" }, outputs.Select(o => o.number + " " + o.name));

            // The trailing &10 is a tag cut inside its name; the next frame's 01=5 completes it as
            // 1001=5.
            Assert.Single(UniRenlabexManager.ParseAPP("&1001=4&1002=D&10FF&10"));
            Assert.Equal(5, Single<PrivozaOutputChannelProperties>("01=5&1002=E&10FF").number);
        }

        [Fact]
        public void RemoteWriteListsAllSixteenBindingTags()
        {
            // The write form lists every binding tag from 3006 to 3015, 0x15 - 0x06 + 1 = 16 of
            // them, leaving the twelve not given, 300A to 3015, empty.
            var remote = new PrivozaRemoteRecord("&3001=5&3002=1&3003=1234ABCD&3004=Auto&3005=@&3006=0101C02@03@04@&3007=0201@02C03@04@&3008=0301@02@03C04@&3009=0401@02@03@04C&30FF");
            Assert.Equal("&3001=5&3002=1&3003=1234ABCD&3004=Auto&3005=@&3006=0101C02@03@04@&3007=0201@02C03@04@&3008=0301@02@03C04@&3009=0401@02@03@04C&300A=&300B=&300C=&300D=&300E=&300F=&3010=&3011=&3012=&3013=&3014=&3015=&30FF", remote.DataToString());

            // A remote the receiver holds with no description is written with an empty one.
            var unnamed = new PrivozaRemoteRecord("&3001=6&3002=1&3003=1234ABCE&3004=&3005=@&3006=0101C02@03@04@&30FF");
            Assert.StartsWith("&3001=6&3002=1&3003=1234ABCE&3004=&3005=", unnamed.DataToString());
        }

        [Fact]
        public void OutputAndBasicWritesEscapeNamesAndPackFlags()
        {
            // An activationTime of 10 is written in hex as A, and the state left unset as @.
            var output = new PrivozaOutputChannelProperties { number = 1, name = "Gate", mode = 1, activationTime = 10 };
            Assert.Equal("&1001=1&1002=Gate&1003=1&1004=A&1005=@&10FF", output.DataToString());

            // Only the fields set here are written: the name with its & doubled, the code, and
            // both flags packed into the one 0009 value DH.
            var basic = new PrivozaBasicProperties { deviceName = "Gate & Co", galacticCode = 0xFFFF, autoSummerTime = true, autoBleOff = true };
            Assert.Equal("&0003=Gate && Co&0006=FFFF&0009=DH&00FF", basic.DataToString());
        }

        [Fact]
        public void PinTimeAndLoginRequestsUseTheirWireForms()
        {
            // PinToString takes text already in hex, and X4 pads 1234 to 04D2; FetchAuthority
            // writes 4D2 unpadded and with no end tag.
            Assert.Equal("&0005=04D2&00FF", PrivozaBasicProperties.PinToString(1234.ToString("X4")));
            // The date is written with 00 in the two digits after the month, where the frame read
            // in the first test carries 03.
            Assert.Equal("&000C=2024050015103000&00FF", PrivozaBasicProperties.DateAndTimeToString(new DateTime(2024, 5, 15, 10, 30, 0)));
            Assert.Equal("&7001=4D2", PrivozaRequests.FetchAuthority(1234));
        }
    }
}
