/*
 * Tests how replies from the device are parsed, using strings only: the connect security reply,
 * the periodic info reply, profile frames read back, configuration acknowledgements and profile
 * save replies. The frame test builds its input from the default profile read by
 * ReadDefaultProfile. It edits one global parameter, serializes the profile with the same
 * parameter creator and mapping, and splits the hex into two I:CFGF frames whose CRC16 comes from
 * Frame. Each case passes a reply to a response class and checks IsValid along with the parsed
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using FM6300Configurator.Common;
using FM6300Configurator.Common.ParameterMapping;
using FM6300Configurator.Protocol;
using FM6300Configurator.Protocol.Parsing;
using FM6300Configurator.Protocol.Requesting;
using Jalterex.Configurator.Mapping;
using Xunit;

namespace FM6300Configurator.Tests
{
    public class ProtocolTests
    {
        /// <summary>
        /// Fifteen digits. One connect case uses only the first fourteen of them to get UnknowIMEI.
        /// </summary>
        private const string Imei = "352093081234567";

        /// <summary>
        /// The test fails here if the file does not read successfully. The method returns a copy
        /// made before the reader is disposed.
        /// </summary>
        internal static Profile ReadDefaultProfile()
        {
            using (var reader = new ProfileReader<Profile>())
            {
                Assert.Equal(ProfileReaderResult.Success, reader.ReadFile(Common.Constants.DefaultProfilePath));
                return (Profile)reader.Profile.Copy();
            }
        }

        /// <summary>The connect reply parsed and judged the way GpsSerialPort does it on connect, login and reset.</summary>
        [Theory]
        [InlineData("[CONF.SECURITY]->{0},01.02.03,{1},53\r\n", SecurityState.Unsecured, false, 3)]
        [InlineData("[CONF.SECURITY]->{0},01.02.03,0{1},15\r\n", SecurityState.Secured, true, 5)]
        [InlineData("ID:6300\r\n[CONF.SECURITY]->{0},01.02.03,{1},10\r\n", SecurityState.Locked, true, 0)]
        [InlineData("[CONF.SECURITY]->35209308123456,01.02.03,{1},53\r\n", SecurityState.UnknowIMEI, false, 3)]
        [InlineData("[CONF.SECURITY]->{0},01.02.03,{1},53", null, false, 0)]
        [InlineData("[CONF.SECURITY]->{0},01.02.03,{1},5256\r\n", null, false, 0)]
        [InlineData("[CONF.SECURITY]->New keyword saved\r\n", null, false, 0)]
        public void ConnectReplyGivesSecurityState(string reply, SecurityState? state, bool loginRequired, byte counter)
        {
            // {0} receives the IMEI and {1} receives the SHA1 of the IMEI followed by "01"; the
            // Secured case puts a 0 in front of the hash.
            var response = new ConnectResponse(string.Format(reply, Imei, ConfiguratorSecurity.GetSHA1(Imei + "01")));

            // A null state marks a reply that must be rejected: one without a trailing CRLF, one
            // with a counter of 5256, and a non-security message.
            Assert.Equal(state.HasValue, response.IsValid);
            if (!response.IsValid)
                return;
            Assert.Equal(state, ConfiguratorSecurity.GetSecurityStatus(response.Imei, response.FirmwareVersion, response.Hash, response.LoginCounter));
            Assert.Equal(loginRequired, response.LoginRequired);
            Assert.Equal(counter, response.LoginCounter);
        }

        [Fact]
        public void PeriodicInfoReplyGivesVersionImeiAndProfile()
        {
            const string reply = "[PERIODIC.ONLINE.INFO]:\n Code Version: 01.02.03\n Device IMEI: " + Imei + "\n Device IMSI: 001010000000001\n\n\n" +
                                 " Bootloader Ver: 01.00\n Hw Ver: FM6300 HW.1\n\n\n\n Modem: OK\n Actual Profile: 2\n\n Profile Info: 9 bytes\n\nEND\r\n";

            var info = new PeriodicInfoResponse(reply);

            Assert.True(info.IsValid && info.DeviceInfoFound);
            Assert.Equal(new[] { "01.02.03", Imei, "FM6300 HW.1", "2" },
                new[] { info.FirmwareVersion.ToString(), info.DeviceImei, info.HardwareVersion, info.ActualProfileNr.ToString(CultureInfo.InvariantCulture) });
            // A reported profile number of 0 is read as -1.
            Assert.Equal(-1, new PeriodicInfoResponse(reply.Replace("Profile: 2", "Profile: 0")).ActualProfileNr);
            // A reply cut before the " Modem" line is not valid.
            Assert.False(new PeriodicInfoResponse(reply.Substring(0, reply.IndexOf(" Modem", StringComparison.Ordinal))).IsValid);
        }

        /// <summary>Read reply: the records of a changed default profile in two I:CFGF frames, as the device sends them.</summary>
        [Fact]
        public void ProfileFramesAreDecodedOnlyWhenCompleteAndTheirCrcHolds()
        {
            // The key of the Apn1 global parameter is its enum value as an invariant decimal
            // string.
            string apn = ((int)GlobalType.Apn1).ToString(CultureInfo.InvariantCulture);
            Profile edited = ReadDefaultProfile();
            edited.GlobalParameters.FindById(apn).Value = "internet";
            var hex = new StringBuilder();
            foreach (ConfigurationParameter p in new ConfigurationParameterCreator(new Fm53ParameterMapping()).CreateConfigParameters(edited))
            {
                // Each parameter is written as a four-digit hex ID, a four-digit hex value length,
                // and then each character as one two-digit hex byte. For example, ID 1 with "ab"
                // gives 0001 0002 6162.
                hex.AppendFormat("{0:X4}{1:X4}", p.Id, p.Value.Length).Append(string.Concat(p.Value.Select(c => ((byte)c).ToString("X2"))));
            }
            // Rounds the cut down to an even index so that no byte is split: a length of 14 gives
            // 14 / 4 * 2 = 6.
            int half = hex.Length / 4 * 2;
            string first = Frame(1, hex.ToString(0, half), 0), last = Frame(2, hex.ToString(half, hex.Length - half), 0);

            var partial = new SettingsParserReponse();
            // The first of two frames alone leaves the response not valid.
            partial.SettingsParserReponseF(first, false);
            Assert.False(partial.IsValid);
            // The last frame without the first gives 0.
            Assert.Equal(0, new SettingsParserReponse().SettingsParserReponseF(last, false));

            // Flipping the lowest CRC bit of the last frame makes the whole read throw.
            Assert.Throws<InvalidOperationException>(() => new SettingsParserReponse().SettingsParserReponseF(first + Frame(2, hex.ToString(half, hex.Length - half), 1), false));

            var complete = new SettingsParserReponse();
            // The parse succeeds with a leading ID line, and the response text is the last frame
            // without its line break.
            Assert.Equal(1, complete.SettingsParserReponseF("ID:6300\r\n" + first + last, false));
            Assert.True(complete.IsValid);
            Assert.Equal("internet", complete.Profile.GlobalParameters.FindById(apn).Value);
            Assert.Equal(last.TrimEnd(), complete.Response);

            // A manual CAN value with eight fields that fit no layout is refused, not replaced by defaults.
            Assert.Throws<ArgumentException>(() => new Fm63ConfigurationParser(new Fm53ParameterMapping()).FillProfile(ReadDefaultProfile(), new Dictionary<ushort, string> { { 1400, "a,b,c,d,e,f,g,h" } }));
        }

        private static string Frame(int part, string hex, int crcError)
        {
            // Builds "I:CFGF:part:2:hex:crc" with the CRC16 of the hex payload as four hex digits;
            // crcError is XORed in, so 1 flips the lowest bit and 0 keeps the CRC correct.
            return string.Format(CultureInfo.InvariantCulture, "I:CFGF:{0}:2:{1}:{2:X4}\r\n", part, hex, Crc16Program.Crc16.ComputeChecksum(hex) ^ crcError);
        }

        [Theory]
        [InlineData("[CFG]-> Part Configured\r\n", true)]
        [InlineData("[CFG]->Written\r\n", true)]
        [InlineData("[CFG]->Written", false)]
        [InlineData("[CFG]-> Packet Error\r\n", false)]
        public void ConfigPacketIsAcknowledged(string reply, bool accepted)
        {
            // The request content is fixed; only the reply decides acceptance, and the Written
            // reply without CRLF is refused.
            IRequestPacket packet = new SetGlobalParametersRequest("I:CFGF:1:1:00:0000");
            Assert.Equal(accepted, packet.ResponsePacket(reply).IsValid);
        }

        [Theory]
        [InlineData("[CFG]-> Write Success\r\n", true, false)]
        [InlineData("[CFG]-> Write Fail\r\n", false, true)]
        [InlineData("[CFG]-> Write", false, false)]
        public void ProfileSaveReplyTellsSuccessFailureOrWait(string reply, bool saved, bool failed)
        {
            var response = new ProfileFlashedResponse(reply);
            // A reply without CRLF is neither a success nor a failure, which the test name treats
            // as waiting.
            Assert.Equal(new[] { saved, failed }, new[] { response.IsValid, response.Failed });
        }
    }
}
