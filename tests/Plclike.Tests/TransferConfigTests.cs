/*
 * Drives the transfer settings dialog through its controls and checks what it saves into the
 * master data or refuses. Each test opens the form, sets combo boxes, numeric fields and check
 * boxes, and presses OK. It then checks the dialog result, the error text, or the MstTransfer and
 * MstUnitLinks values read back through GetMstValue. Message box captions shown during a click or
 * tick are compared as lists, and an empty list means nothing was asked. A serial port must be
 * chosen before OK on the serial page can succeed, so ChoosePort comes first in those tests.
 */
using System.Linq;
using System.Windows.Forms;
using Plclike;
using Plclike.Libs;
using Xunit;

namespace Plclike.Tests
{
    public class TransferConfigTests
    {
        [Fact]
        public void SerialPageSavesItsSettingsAndRefusesThePlaceholderPort()
        {
            // With no port chosen, OK is refused and the error names the communication port.
            frmTransferConfig frm = Ui.Open(0, 0);
            Ui.Click(frm, "cmdOK");
            Assert.NotEqual(DialogResult.OK, frm.DialogResult);
            Assert.Contains("通信ポート", frm.ErrorMessage);

            ChoosePort(frm);
            Ui.Get<ComboBox>(frm, "cmbCBPS").Text = "19200";
            Ui.Get<ComboBox>(frm, "cmbCPTY").Text = "奇数";
            // The index of the line-ending choice is saved as text, so 2 becomes "2".
            Ui.Get<ComboBox>(frm, "cmbNewLine").SelectedIndex = 2;
            // The timeout is entered in seconds and saved in milliseconds, so 5 becomes 5000.
            Ui.Get<NumericUpDown>(frm, "numSendTimeout").Value = 5;
            Assert.Empty(Ui.Click(frm, "cmdOK"));

            clsMstData.clsMstTransfer t = frm.GetMstValue.MstTransfer;
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal("/dev/ttyUSB9", t.COMPortName);
            Assert.Equal(19200, t.COMBaudRate);
            Assert.Equal("奇数", t.COMParity);
            Assert.Equal("2", t.COMNewLineNo);
            Assert.Equal(5000, t.COMWriteTimeout);
        }

        [Fact]
        public void SocketPageSavesTcpAddressAndNodesAsHex()
        {
            frmTransferConfig frm = Ui.Open(1, 0);
            Ui.Get<ComboBox>(frm, "cmbPLC_TCP").Text = "TCP";
            // Choosing TCP shows the receiver address box, which UDP does not need.
            Assert.True(Ui.Get<TextBox>(frm, "txtRCV_IP").Visible);
            Ui.Click(frm, "btnRCV_IP", Ui.Enter("127.0.0.1"));
            // Node and network numbers are saved as two-digit hex: 32 becomes "20", 10 becomes
            // "0A" and 254 becomes "FE".
            Ui.Click(frm, "btnNETNO", Ui.Enter("32"));
            Ui.Get<NumericUpDown>(frm, "numSND_NODE").Value = 10;
            Ui.Get<NumericUpDown>(frm, "numRCV_NODE").Value = 254;
            Assert.Empty(Ui.Click(frm, "cmdOK"));

            clsMstData.clsMstTransfer t = frm.GetMstValue.MstTransfer;
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal("TCP", t.NETMode);
            Assert.Equal("127.0.0.1", t.NET_RCV_IPAdr);
            Assert.Equal("0A", t.HED_SA1);
            Assert.Equal("FE", t.HED_DA1);
            Assert.Equal("20", t.HED_DNA);
        }

        [Fact]
        public void SocketPageRefusesTcpWithoutAddressAndCheckedZeroNumbers()
        {
            frmTransferConfig frm = Ui.Open(1, 0);
            Ui.Get<ComboBox>(frm, "cmbPLC_TCP").Text = "TCP";
            // TCP without an address shows one input-check message box. NETMode keeps its earlier
            // "UDP", so a refused OK does not overwrite the saved mode.
            Assert.Equal(new[] { "入力確認" }, Ui.Click(frm, "cmdOK"));
            Assert.Contains("IPアドレス", frm.ErrorMessage);
            Assert.Equal("UDP", frm.GetMstValue.MstTransfer.NETMode);

            Ui.Get<ComboBox>(frm, "cmbPLC_TCP").Text = "UDP";
            // Ticking the node check while the receive node is still zero is refused.
            Ui.Get<CheckBox>(frm, "chkNODE").Checked = true;
            Ui.Click(frm, "cmdOK");
            Assert.Contains("ノード番号", frm.ErrorMessage);

            // Once the node is valid, the network check is validated next, and a zero network
            // number is refused in the same way.
            Ui.Get<NumericUpDown>(frm, "numRCV_NODE").Value = 1;
            Ui.Get<CheckBox>(frm, "chkNET").Checked = true;
            Ui.Click(frm, "cmdOK");
            Assert.Contains("ネットワーク番号", frm.ErrorMessage);
            Assert.NotEqual(DialogResult.OK, frm.DialogResult);
        }

        [Fact]
        public void LinkViewCannotBeSaved()
        {
            // The setup puts a link source into the form and a unit number into the master data
            // before the form is shown. The labels show them with their captions, and a true
            // LinkConnect appears as "有効". Because this view can't be saved, OK is disabled.
            frmTransferConfig frm = Ui.Open(2, 1, (f, m) =>
            {
                f.LinkHostUnitNo = "03";
                m.MstTransfer.HED_MachineNo = "02";
                f.LinkComment = "press A";
                f.LinkConnect = true;
            });
            Assert.Equal(new[] { "リンク元ユニットＮｏ：03", "ユニットＮｏ：02", "説明：press A", "制御有無：有効" },
                new[] { "lblLinkUnitFrom", "lblLinkUnitToUnitNo", "lblLinkUnitToComment", "lblLinkUnitToConnect" }.Select(n => Ui.Get<Label>(frm, n).Text));
            Assert.False(Ui.Get<Button>(frm, "cmdOK").Enabled);
        }

        [Fact]
        public void EachMakerPageSavesItsOwnControls()
        {
            frmTransferConfig frm = Ui.Open(1, 0);
            // Combo box indexes are saved as integers and the unit number as its text, so each
            // maker page writes only its own three controls.
            Ui.Get<ComboBox>(frm, "cmbMM").SelectedIndex = 2;
            Ui.Get<ComboBox>(frm, "cmbCH").SelectedIndex = 3;
            Ui.Get<ComboBox>(frm, "cmbNO").Text = "05";
            Ui.Click(frm, "cmdOK");
            clsMstData.clsMstTransfer t = frm.GetMstValue.MstTransfer;
            Assert.Equal(new object[] { 2, 3, "05" }, new object[] { t.PLCModel, t.PLCClass, t.HED_MachineNo });

            frm = Ui.Open(1, 1);
            Ui.Get<ComboBox>(frm, "cmbNO2").Text = "07";
            Ui.Get<ComboBox>(frm, "cmbDAT2").SelectedIndex = 1;
            Ui.Get<ComboBox>(frm, "cmbCMD2").SelectedIndex = 2;
            Ui.Click(frm, "cmdOK");
            t = frm.GetMstValue.MstTransfer;
            Assert.Equal(new object[] { "07", 1, 2 }, new object[] { t.HED_MachineNo, t.DataModeNo, t.CommandModeNo });

            frm = Ui.Open(0, 2);
            // This page sits on the serial settings, so a port must be chosen before OK can
            // succeed.
            ChoosePort(frm);
            Ui.Get<ComboBox>(frm, "cmbNO3").Text = "09";
            Ui.Get<ComboBox>(frm, "cmbMM3").SelectedIndex = 3;
            Ui.Get<ComboBox>(frm, "cmbCMD3").SelectedIndex = 3;
            Ui.Click(frm, "cmdOK");
            t = frm.GetMstValue.MstTransfer;
            Assert.Equal(new object[] { "09", 3, 3 }, new object[] { t.HED_MachineNo, t.PLCModel, t.CommandModeNo });
        }

        [Fact]
        public void LinkListAddsUpdatesDeletesAndSavesRows()
        {
            frmTransferConfig frm = Ui.Open(1, 0);
            // With the unit-number check ticked and a unit set, ticking link editing asks nothing
            // and also ticks chkLINK.
            Ui.Get<CheckBox>(frm, "chkMCN").Checked = true;
            Ui.Get<ComboBox>(frm, "cmbNO").Text = "01";
            Ui.Tick(frm, "chkLnkEdit");
            Assert.True(Ui.Get<CheckBox>(frm, "chkLINK").Checked);

            AddRow(frm, "02", "A", true);
            AddRow(frm, "03", "B", true);
            // A row with a unit number already in the list replaces that row rather than adding a
            // second one. Unit 02 ends up as "C" and disabled.
            AddRow(frm, "02", "C", false);
            Ui.Get<ComboBox>(frm, "cmbLnkEditUNo").Text = "03";
            // Delete removes the row whose unit number is in the editor, so only 02 remains when
            // saved.
            Ui.Click(frm, "cmdLnkDel");
            Assert.Empty(Ui.Click(frm, "cmdOK"));

            clsMstData.clsMstLinks l = frm.GetMstValue.MstUnitLinks;
            Assert.True(l.LinkMode);
            Assert.Equal(new[] { "02" }, l.UnitNo);
            Assert.Equal(new[] { "C" }, l.LinkComment);
            Assert.Equal(new[] { false }, l.LinkConnect);
        }

        [Fact]
        public void TickingLinkAsksForTheMissingUnitNumberCheck()
        {
            frmTransferConfig frm = Ui.Open(0, 1);
            Ui.Get<ComboBox>(frm, "cmbNO2").Text = "03";
            // Without the unit-number check, ticking link editing asks for confirmation. Answering
            // No leaves the box unticked.
            Assert.Equal(new[] { "リンク確認" }, Ui.Tick(frm, "chkLnkEdit", DialogResult.No));
            Assert.False(Ui.Get<CheckBox>(frm, "chkLnkEdit").Checked);

            // Answering Yes ticks link editing and turns on the unit-number check.
            Assert.Equal(new[] { "リンク確認" }, Ui.Tick(frm, "chkLnkEdit", DialogResult.Yes));
            Assert.True(Ui.Get<CheckBox>(frm, "chkLnkEdit").Checked);
            Assert.True(Ui.Get<CheckBox>(frm, "chkMCN2").Checked);
        }

        [Fact]
        public void LinkListRefusesBadSources()
        {
            frmTransferConfig frm = Ui.Open(1, 0);
            Ui.Get<CheckBox>(frm, "chkMCN").Checked = true;
            Ui.Get<ComboBox>(frm, "cmbNO").Text = "01";
            Ui.Tick(frm, "chkLnkEdit");
            // OK with link mode on but no rows is refused.
            Ui.Click(frm, "cmdOK");
            Assert.Contains("リンク情報が設定されていません", frm.ErrorMessage);

            AddRow(frm, "02", "A", true);
            // A source unit equal to a link target is refused, and so is "00", since units must be
            // "01" or above.
            Ui.Get<ComboBox>(frm, "cmbNO").Text = "02";
            Ui.Click(frm, "cmdOK");
            Assert.Contains("リンク先とユニットNoが重複", frm.ErrorMessage);

            Ui.Get<ComboBox>(frm, "cmbNO").Text = "00";
            Ui.Click(frm, "cmdOK");
            Assert.Contains("「01」以上", frm.ErrorMessage);
            Assert.NotEqual(DialogResult.OK, frm.DialogResult);
        }

        [Fact]
        public void LinkListRefusesDuplicateRows()
        {
            // The setup loads two rows that both name unit 02, so the duplicate is caught when OK
            // validates the list and not while rows are edited.
            frmTransferConfig frm = Ui.Open(0, 0, (f, m) =>
            {
                m.MstTransfer.CommandMachineFlag = 1;
                m.MstTransfer.HED_MachineNo = "01";
                m.MstUnitLinks.LinkMode = true;
                m.MstUnitLinks.CreateLinkData(2);
                m.MstUnitLinks.UnitNo = new[] { "02", "02" };
                m.MstUnitLinks.LinkComment = new[] { "", "" };
            });
            ChoosePort(frm);
            Ui.Click(frm, "cmdOK");
            Assert.Contains("重複しています", frm.ErrorMessage);
        }

        /// <summary>A machine may list no serial port, so one is added to the list and chosen.</summary>
        private static void ChoosePort(Form frm)
        {
            ComboBox cmbCOM = Ui.Get<ComboBox>(frm, "cmbCOM");
            // Items.Add returns the index of the new entry, so the port is added and selected in
            // one step.
            cmbCOM.SelectedIndex = cmbCOM.Items.Add("/dev/ttyUSB9");
        }

        /// <summary>
        /// Fills the link editor and presses its edit button. A unit number already listed updates
        /// that row, and a new one adds a row.
        /// </summary>
        private static void AddRow(Form frm, string sUNo, string sComment, bool bEnabled)
        {
            Ui.Get<ComboBox>(frm, "cmbLnkEditUNo").Text = sUNo;
            Ui.Get<TextBox>(frm, "txtLnkEditComment").Text = sComment;
            Ui.Get<CheckBox>(frm, "chkLnkMode").Checked = bEnabled;
            Ui.Click(frm, "cmdLnkEdit");
        }
    }
}
