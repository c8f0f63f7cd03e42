/*
 * Exercises a range of library behaviour, each with fixed inputs and expected outputs. It covers
 * clsCommon's number, text, double and date conversions, clsCommonMessage codes and the transfer
 * defaults for each maker. It also covers copying a clsMstData with its links, send node
 * numbering, PLC class frames and the frmWait progress dialog.
 */
using System.Windows.Forms;
using Plclike;
using Plclike.Libs;
using Xunit;

namespace Plclike.Tests
{
    public class LibsTests
    {
        private readonly clsCommon cCommon = new clsCommon();

        [Fact]
        public void NumberConversions()
        {
            // Conv16to10 accepts either letter case and returns 0 for text that is not hex,
            // instead of throwing.
            Assert.Equal(255, cCommon.Conv16to10("ff"));
            Assert.Equal(0, cCommon.Conv16to10("zz"));
            Assert.Equal("11111", cCommon.Conv16to2("1F"));
            // Conv2to16 and Conv10to16 write lower-case hex; callers such as frmCalc upper-case it
            // themselves.
            Assert.Equal("1f", cCommon.Conv2to16("11111"));
            // A width pads on the left with zeros, so 255 at width 4 is "00ff". The uint overload
            // handles values above int.MaxValue, such as 3000000000.
            Assert.Equal("00ff", cCommon.Conv10to16(255, 4));
            Assert.Equal("b2d05e00", cCommon.Conv10to16(3000000000u));
            Assert.Equal(12, cCommon.ConvStringToNumber("12"));
            // Unparsable text gives 0, or the default passed as the second argument.
            Assert.Equal(0, cCommon.ConvStringToNumber("x"));
            Assert.Equal(7, cCommon.ConvStringToNumber("x", 7));
        }

        [Fact]
        public void TextIsPaddedAndCut()
        {
            // CatStr pads on the right with blanks or cuts the end off. CatStrLeft pads on the
            // left and keeps the first characters ("12345" becomes "123"). CatStrRight pads on the
            // right with the fill character and keeps the last characters ("ABCDEF" becomes
            // "CDEF").
            Assert.Equal(new[] { "AB  ", "ABCD" }, new[] { cCommon.CatStr("AB", 4), cCommon.CatStr("ABCDEF", 4) });
            Assert.Equal(new[] { "007", "123" }, new[] { cCommon.CatStrLeft("7", 3, '0'), cCommon.CatStrLeft("12345", 3, '0') });
            Assert.Equal(new[] { "AB**", "CDEF" }, new[] { cCommon.CatStrRight("AB", 4, '*'), cCommon.CatStrRight("ABCDEF", 4, '*') });
        }

        [Fact]
        public void DoublesDatesAndFullWidthText()
        {
            // A double becomes 15 digits: the integer part zero-padded to eight, then seven
            // fraction digits, so 12.5 gives "00000012" followed by "5000000". Reading it back
            // reverses this, and short text such as "12" gives 0.
            Assert.Equal("000000125000000", cCommon.ConvDoubleToString(12.5));
            Assert.Equal(12.5, cCommon.ConvStringToDouble("000000125000000"), 6);
            Assert.Equal(0, cCommon.ConvStringToDouble("12"));
            // A 14-digit stamp is formatted with dots by default or with the pattern given.
            // Shorter input gives empty text.
            Assert.Equal("2026.12.14", cCommon.ConvStringToDateString("20261214223005", ""));
            Assert.Equal("22-30-05", cCommon.ConvStringToDateString("20261214223005", "HH-mm-ss"));
            Assert.Equal("", cCommon.ConvStringToDateString("2026121", ""));
            // ConvertStrToHex writes each byte as two lower-case hex digits, so a tab becomes
            // "09".
            Assert.Equal("82a041", cCommon.ConvertStrToHex("あA"));
            Assert.Equal("0941", cCommon.ConvertStrToHex("\tA"));
        }

        [Fact]
        public void MessagesCarryMakerTransferCategoryAndNumber()
        {
            clsMstData cMst = new clsMstData();
            cMst.MakerNo = 1;
            cMst.TransferNo = 0;
            clsCommonMessage msg = new clsCommonMessage(cMst);
            // A code is the maker digit, the transfer digit, a category digit and then the
            // four-digit number; maker 1, transfer 0 and 1003 give "1031003". A message number
            // with no entry gives empty text for both the code and the message.
            Assert.Equal("1031003", msg.MessageCode(1003));
            Assert.Equal("1099000", msg.MessageCode(9000));
            Assert.Equal("設定情報の読出しに失敗しました [x]", msg.MessageString(1003, "x"));
            Assert.Equal("PLC仮想通信ツールを起動します [Ver.1.2]", msg.MessageString(1000, "1.2"));
            Assert.Equal("", msg.MessageCode(1234));
            Assert.Equal("", msg.MessageString(1234, "x"));
        }

        [Theory]
        [InlineData(0, "9800", 7, "0", 2, 1, 10000, 5)]
        [InlineData(1, "5000", 7, "2", 0, 0, 10000, 8)]
        [InlineData(2, "8501", 8, "0", 3, 0, 10000, 8)]
        public void DefaultValuesForEachMaker(int iMaker, string sPort, int iDataBits, string sNewLine, int iCommand, int iClass, int iTimeout, int iDevices)
        {
            clsMstData.clsMstTransfer t = new clsMstData.clsMstTransfer();
            t.MakerNo = iMaker;
            // DefaultValues returns 0 for each maker. The three rows differ in port, data bits,
            // newline, command mode, class and device count, but all share "UDP" and a write
            // timeout of 10000.
            Assert.Equal(0, t.DefaultValues());
            Assert.Equal(new object[] { sPort, "UDP", iDataBits, sNewLine, iCommand, iClass, iTimeout, iDevices },
                new object[] { t.NET_RCV_Port, t.NETMode, t.COMDataBits, t.COMNewLineNo, t.CommandModeNo, t.PLCClass, t.COMWriteTimeout, t.GetMemoryDeviceMax });
        }

        [Fact]
        public void CopyToCarriesTransferAndLinks()
        {
            clsMstData src = new clsMstData();
            src.TitleName = "LineA";
            src.MakerNo = 2;
            src.MstTransfer.NET_RCV_IPAdr = "127.0.0.1";
            src.MstTransfer.PLCModel = 3;
            src.MstUnitLinks.LinkMode = true;
            src.MstUnitLinks.CreateLinkData(1);
            src.MstUnitLinks.UnitNo[0] = "02";
            src.MstUnitLinks.LinkConnect[0] = true;
            src.MstUnitLinks.LinkComment[0] = "A";
            src.MstUnitLinks.LinkAddress[0] = "127.0.0.2";
            src.MstUnitLinks.LinkPort[0] = 9600;

            clsMstData dst = new clsMstData();
            dst.MstUnitLinks.CreateLinkData(2);
            // CopyTo carries the title, the maker, the transfer fields and the links. The target's
            // two link slots shrink to the source's one.
            Assert.Equal(0, dst.CopyTo(src));
            Assert.Equal(new object[] { "LineA", 2, "127.0.0.1", 3, true, "02", true, "A", "127.0.0.2", 9600, 1 },
                new object[] { dst.TitleName, dst.MakerNo, dst.MstTransfer.NET_RCV_IPAdr, dst.MstTransfer.PLCModel,
                    dst.MstUnitLinks.LinkMode, dst.MstUnitLinks.UnitNo[0], dst.MstUnitLinks.LinkConnect[0], dst.MstUnitLinks.LinkComment[0],
                    dst.MstUnitLinks.LinkAddress[0], dst.MstUnitLinks.LinkPort[0], dst.MstUnitLinks.UnitNo.Length });
            // The link arrays are new arrays, not shared with the source.
            Assert.NotSame(src.MstUnitLinks.UnitNo, dst.MstUnitLinks.UnitNo);

            // A target with fewer links takes the source's whole list; one copied from a source
            // with no links keeps none.
            clsMstData.clsMstLinks links = new clsMstData.clsMstLinks();
            links.CreateLinkData(0);
            Assert.Equal(0, links.CopyTo(dst.MstUnitLinks));
            Assert.Equal("02", links.UnitNo[0]);
            Assert.Equal(0, links.CopyTo(new clsMstData.clsMstLinks()));
            Assert.Null(links.UnitNo);
        }

        [Fact]
        public void SendNodeNumbersSeedFromSA1AndWrapBefore255()
        {
            clsMstData.clsMstTransfer t = new clsMstData.clsMstTransfer();
            t.HED_SA1 = "FD";
            // Numbering starts at the hex value of HED_SA1 ("FD" is 253) and rises by one per
            // call, wrapping from 254 to 1. After Clear, a seed of "00" also starts at 1.
            Assert.Equal(new[] { 253, 254, 1 }, new[] { t.SetSendNodeNo(), t.SetSendNodeNo(), t.SetSendNodeNo() });
            t.Clear();
            t.HED_SA1 = "00";
            Assert.Equal(1, t.SetSendNodeNo());
        }

        [Fact]
        public void PLCClassFrameDependsOnModelClassAndMaker()
        {
            clsMstData.clsMstTransfer t = new clsMstData.clsMstTransfer();
            t.MakerNo = 0;
            // For maker 0 the frame depends on the model, the class and the third argument; for
            // example, (11, 0, 2) gives 31 and (0, 4, 2) gives 0. Maker 1 gives 0.
            Assert.Equal(new[] { 31, 30, 30, 29, 31, 0 }, new[] {
                t.GetPLCClassFrame(11, 0, 2), t.GetPLCClassFrame(16, 0, 1), t.GetPLCClassFrame(0, 0, 2),
                t.GetPLCClassFrame(17, 0, 1), t.GetPLCClassFrame(0, 3, 2), t.GetPLCClassFrame(0, 4, 2) });
            t.MakerNo = 1;
            Assert.Equal(0, t.GetPLCClassFrame(11, 1, 2));
        }

        [Fact]
        public void WaitDialogHoldsTheMaximumHidesAndCancels()
        {
            int iCancel = 0;
            frmWait wait = new frmWait(ref iCancel);
            wait.Show();
            wait.ProgressValue = 150;
            // ProgressValue is capped at 100, so 150 shows as 100 on both the property and the
            // bar.
            Assert.Equal(100, wait.ProgressValue);
            Assert.Equal(100, Ui.Get<ProgressBar>(wait, "pBar").Value);

            Button cmdCancel = Ui.Get<Button>(wait, "cmdCancel");
            wait.ProgressCancelButton = false;
            Assert.False(cmdCancel.Visible);
            wait.ProgressCancelButton = true;
            // Cancel hides the dialog instead of closing it and sets ProgressCancelFlag to 1.
            cmdCancel.PerformClick();
            Assert.False(wait.Visible);
            Assert.Equal(1, wait.ProgressCancelFlag);
        }
    }
}
