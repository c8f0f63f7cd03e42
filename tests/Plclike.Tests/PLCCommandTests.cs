/*
 * Checks the frames that the Omron, Mitsubishi and Keyence command builders produce, by writing
 * each expected string out by hand and comparing it with MakeSendCmd in every mode. The two
 * private helpers recompute the checksums the builders append, so each expectation reads as header
 * plus data plus checksum. Some builders carry state between calls. DataMode and ExistSumCheck
 * change the frames built after they are set, and BlockNo moves on each time it is read. For that
 * reason several tests set a property before the assertions that rely on it.
 */
using System;
using System.Linq;
using Plclike.Libs;
using Xunit;
using Omron = Plclike.Libs.clsPLCCommand.clsOmron;
using Melsec = Plclike.Libs.clsPLCCommand.clsMitsubishi;
using Kv = Plclike.Libs.clsPLCCommand.clsKeyence;

namespace Plclike.Tests
{
    public class PLCCommandTests
    {
        /// <summary>
        /// XOR of every character code, as two upper-case hex digits; for example "AB" gives 0x41 ^
        /// 0x42 = 0x03, so "03".
        /// </summary>
        private static string Fcs(string s)
        {
            return s.Aggregate(0, (a, c) => a ^ c).ToString("X2");
        }

        /// <summary>
        /// Adds the character codes and keeps only the low byte, as two hex digits; for example
        /// "AB" gives 0x41 + 0x42 = 0x83, so "83", and any carry above 0xFF is dropped.
        /// </summary>
        private static string Sum(string s)
        {
            return (s.Sum(c => (int)c) & 0xFF).ToString("X2");
        }

        [Fact]
        public void OmronCModeFrameHasHeaderFcsAndTerminator()
        {
            Omron omron = new Omron();
            // The frame is "@", the unit, the header, then the fields, with the FCS over all of it
            // and "*" last. RD keeps the third argument after its header, and an empty one becomes
            // "14", as the fourth assertion shows. IC and TS leave that argument out, and an empty
            // header becomes IC.
            Assert.Equal("@01RD001234" + Fcs("@01RD001234") + "*", omron.MakeSendCmd("01", "RD", "00", "1234", Omron.SV_OMRON_MODE.CMODE));
            Assert.Equal("@01IC" + Fcs("@01IC") + "*", omron.MakeSendCmd("01", "IC", "00", Omron.SV_OMRON_MODE.CMODE));
            Assert.Equal("@01TSAB" + Fcs("@01TSAB") + "*", omron.MakeSendCmd("01", "TS", "00", "AB", Omron.SV_OMRON_MODE.CMODE));
            Assert.Equal("@01RD14" + Fcs("@01RD14") + "*", omron.MakeSendCmd("01", "RD", "", Omron.SV_OMRON_MODE.CMODE));
            Assert.Equal("@01IC" + Fcs("@01IC") + "*", omron.MakeSendCmd("01", "", "", Omron.SV_OMRON_MODE.CMODE));
        }

        [Fact]
        public void OmronCModeCutsLongDataAndContinuesWithoutHeader()
        {
            Omron omron = new Omron();
            // 130 characters are too many for one frame. The first frame holds "@01WD00" plus 116
            // data characters, 123 in all, and it ends with its FCS and no "*", so the receiver
            // waits for more.
            string sData = new string('1', 100) + new string('2', 30);
            string sFirst = "@01WD00" + sData.Substring(0, 116);
            Assert.Equal(sFirst + Fcs(sFirst), omron.MakeSendCmd("01", "WD", "00", sData, Omron.SV_OMRON_MODE.CMODE));

            // A unit of "--" builds a continuation frame, which has no "@", unit or header. A
            // short last piece ends with "*".
            Assert.Equal("2222" + Fcs("2222") + "*", omron.MakeSendCmd("--", "WD", "00", "2222", Omron.SV_OMRON_MODE.CMODE));
            string sLong = new string('3', 121);
            // A continuation frame carries at most 120 characters. Of 121 characters only 120 are
            // sent, followed by the FCS and no terminator.
            Assert.Equal(sLong.Substring(0, 120) + Fcs(sLong.Substring(0, 120)), omron.MakeSendCmd("--", "", "", sLong, Omron.SV_OMRON_MODE.CMODE));
        }

        [Fact]
        public void OmronFinsLayouts()
        {
            Omron omron = new Omron();
            string sLong = new string('5', 130);
            // In CFINS mode an FA frame of 130 characters is not cut, which differs from the CMODE
            // limit above. Empty arguments default to unit "00", header "FA" and field "14".
            Assert.Equal("@01FA00" + sLong + Fcs("@01FA00" + sLong) + "*", omron.MakeSendCmd("01", "FA", "00", sLong, Omron.SV_OMRON_MODE.CFINS));
            Assert.Equal("@00FA14" + Fcs("@00FA14") + "*", omron.MakeSendCmd("", "", "", Omron.SV_OMRON_MODE.CFINS));
            // FINS mode simply joins the fields, with no "@", FCS or "*". The empty defaults give
            // "00", "0101" and "01".
            Assert.Equal("00010101", omron.MakeSendCmd("", "", "", Omron.SV_OMRON_MODE.FINS));
            Assert.Equal("05010202AB", omron.MakeSendCmd("05", "0102", "02", "AB", Omron.SV_OMRON_MODE.FINS));
        }

        [Fact]
        public void OmronResponseCodeMessages()
        {
            Omron omron = new Omron();
            // Known CMODE codes return their message text and unknown codes return an empty
            // string. The FINS mode does not use the CMODE table, so "13" gives nothing there.
            Assert.Equal("正常終了", omron.GetResponseCodeMessage("00", Omron.SV_OMRON_MODE.CMODE));
            Assert.Equal("FCSエラー", omron.GetResponseCodeMessage("13", Omron.SV_OMRON_MODE.CMODE));
            Assert.Equal("", omron.GetResponseCodeMessage("99", Omron.SV_OMRON_MODE.CMODE));
            Assert.Equal("", omron.GetResponseCodeMessage("13", Omron.SV_OMRON_MODE.FINS));
        }

        [Fact]
        public void MitsubishiFrames()
        {
            Melsec melsec = new Melsec();
            // STX, unit, the second and third arguments, the data, then ETX. No checksum is added
            // until ExistSumCheck is set.
            Assert.Equal("\u000200FFWR0D0001\u0003", melsec.MakeSendCmd("00", "FF", "WR", "0D0001", Melsec.SV_MELSEC_A_RESPONSE.RES_DAT));
            melsec.ExistSumCheck = true;
            // The sum covers everything after STX up to and including ETX, and an empty unit
            // becomes "00".
            Assert.Equal("\u000200FFWR0D0001\u0003" + Sum("00FFWR0D0001\u0003"), melsec.MakeSendCmd("", "FF", "WR", "0D0001", Melsec.SV_MELSEC_A_RESPONSE.RES_DAT));
            Assert.Equal(melsec.CommandACK + "05FF", melsec.MakeSendCmd("05", "FF", "", "", Melsec.SV_MELSEC_A_RESPONSE.RES_ACK));
            // ACK and NAK frames start with the builder's own marker and carry no data. Only NAK
            // keeps the third argument.
            Assert.Equal(melsec.CommandNAK + "05FF02", melsec.MakeSendCmd("05", "FF", "02", "", Melsec.SV_MELSEC_A_RESPONSE.RES_NAK));
            Assert.Equal("05FF1234", melsec.MakeSendCmd("05", "FF", "", "1234", Melsec.SV_MELSEC_A_RESPONSE.RES_NET_DAT));
        }

        [Fact]
        public void NetworkFrameLengthFieldFollowsDataMode()
        {
            Melsec melsec = new Melsec();
            Kv kv = new Kv();
            melsec.DataMode = 0;
            kv.DataMode = 0;
            // In DataMode 0 the length field is the character count of the rest written as four
            // big-endian hex digits: "FF0012ABCD" has 10 characters, so "000A".
            Assert.Equal("D00000FF03FF00000AFF0012ABCD", melsec.MakeSendCmd("", "FF", "12", "ABCD", Melsec.SV_MELSEC_A_RESPONSE.RES_NET_DAT_Q));
            Assert.Equal("D00000FF03FF00000AFF0012ABCD", kv.MakeSendCmd("", "FF", "12", "ABCD", Kv.SV_KEYENCE_KV_RESPONSE.RES_NET_DAT_Q));
            melsec.DataMode = 1;
            kv.DataMode = 1;
            string sBody = "FF1200" + new string('A', 20);
            // In DataMode 1 two-byte fields are written low byte first, so 03FF becomes FF03 and
            // 0012 becomes 1200. The length counts bytes: 26 characters make 13, written "0D00".
            Assert.Equal("D00000FFFF03000D00" + sBody, melsec.MakeSendCmd("", "FF", "12", new string('A', 20), Melsec.SV_MELSEC_A_RESPONSE.RES_NET_DAT_Q));
            // A non-empty first argument replaces the whole fixed header in front of the length.
            // An empty one gives the same header as the Mitsubishi builder.
            Assert.Equal("HEAD0D00" + sBody, kv.MakeSendCmd("HEAD", "FF", "12", new string('A', 20), Kv.SV_KEYENCE_KV_RESPONSE.RES_NET_DAT_Q));
        }

        [Fact]
        public void BlockNoCountsInHexAndWrapsAfterFF()
        {
            Melsec melsec = new Melsec();
            Kv kv = new Kv();
            melsec.BlockNo = "FE";
            kv.BlockNo = "FE";
            // Reading BlockNo returns the current value and then advances it, so four reads give
            // four values. The count is in hex and wraps from FF to 00.
            Assert.Equal(new[] { "FE", "FF", "00", "01" }, new[] { melsec.BlockNo, melsec.BlockNo, melsec.BlockNo, melsec.BlockNo });
            Assert.Equal(new[] { "FE", "FF", "00", "01" }, new[] { kv.BlockNo, kv.BlockNo, kv.BlockNo, kv.BlockNo });
        }

        [Fact]
        public void CommandStringsForDeviceCodes()
        {
            Melsec melsec = new Melsec();
            Kv kv = new Kv();
            // Only the first two characters of the device code are looked up, so "9C" and "9C00"
            // match alike. An unknown code returns an empty string.
            Assert.Equal(new[] { "X*", "X*", "ZR", "" }, new[] { "9C", "9C00", "B0", "77" }.Select(melsec.GetCommandString));
            Assert.Equal(new[] { "Y*", "Y*", "SM", "" }, new[] { "9D", "9D00", "91", "77" }.Select(kv.GetCommandString));
        }

        [Fact]
        public void KeyenceAnswers()
        {
            Kv kv = new Kv();
            // The command lookup ignores case, so "cr" matches like "CR".
            Assert.Equal("CC", kv.MakeSendCmd("cr", "", "", "", Kv.SV_KEYENCE_KV_RESPONSE.RES_CMD));
            Assert.Equal("CF", kv.MakeSendCmd("CQ", "", "", "", Kv.SV_KEYENCE_KV_RESPONSE.RES_CMD));
            Assert.Equal("", kv.MakeSendCmd("XX", "", "", "", Kv.SV_KEYENCE_KV_RESPONSE.RES_CMD));
            // An unknown or null command returns an empty string instead of throwing, and after
            // these requests ErrorNumber is -1.
            Assert.Equal("", kv.MakeSendCmd(null, "", "", "", Kv.SV_KEYENCE_KV_RESPONSE.RES_CMD));
            Assert.Equal(-1, kv.ErrorNumber);
            // Keyence RES_DAT returns the data unchanged, with no control characters added around
            // it.
            Assert.Equal("OK\r\n", kv.MakeSendCmd("00", "FF", "", "OK\r\n", Kv.SV_KEYENCE_KV_RESPONSE.RES_DAT));
            // An empty unit becomes "00" here too.
            Assert.Equal(kv.CommandACK + "00FF", kv.MakeSendCmd("", "FF", "", "", Kv.SV_KEYENCE_KV_RESPONSE.RES_ACK));
            Assert.Equal(kv.CommandNAK + "00FF02", kv.MakeSendCmd("", "FF", "02", "", Kv.SV_KEYENCE_KV_RESPONSE.RES_NAK));
        }
    }
}
