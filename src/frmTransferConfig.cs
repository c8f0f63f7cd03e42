/*
 * Edits one communication-settings record, cMst, in a modal dialog. Load first shows only the tab
 * pages that match cMst.TransferNo (serial, socket or link view) and cMst.MakerNo (one of three
 * PLC pages). It then fills those pages from cMst.MstTransfer and fills the link list from
 * cMst.MstUnitLinks. Every selection list is filled the same way: choose the stored value if it is
 * listed, else a default constant, else the first entry. On OK, FormChkData validates the visible
 * settings and FormSetData copies the controls back into the same cMst object, which GetMstValue
 * returns; Cancel copies nothing back. Link rows live only in lstLnkEdit while the dialog is open
 * and are rewritten into MstUnitLinks when saving, while the small buttons beside numeric and IP
 * fields open modal keypad forms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Plclike.Libs;

namespace Plclike
{
    public partial class frmTransferConfig : Form
    {
        /// <summary>
        /// Hides pages of tPage by index. The indices Load passes match the order the designer adds
        /// pages to tPage: 0 serial, 1 socket, 2 link view (tPage08), 3, 4 and 5 the three PLC
        /// pages (tPage03, tPage04, tPage07), 6 memory area, 7 link editing (tPage06), 8 logging.
        /// </summary>
        private TabPageManager _tabPageManager;
        /// <summary>
        /// One ToolTip shared by the whole form. DispTitleInfo and each page init attach their hint
        /// texts to it, so both constructors create it before Load can run.
        /// </summary>
        private ToolTip _toolTip;
        //入力値
        //0 作成:新規作成
        //1 編集:再設定
        int cMode = 0;
        //項目制限フラグ
        int cFlag = 0;

        //マスタ情報
        /// <summary>
        /// 通信トランザクション格納
        /// </summary>
        Libs.clsMstData cMst = null;
        /// <summary>
        /// リンク情報格納
        /// </summary>
        Libs.clsMstData[] cMstLnk = null;
        
        //共通情報
        Libs.clsDataAccess cDB = null;
        /// <summary>
        /// Conversion helpers used throughout: Conv16to10 and Conv10to16 for the hex header fields,
        /// CatStrLeft and CatStrRight for the two-character unit and header texts, and
        /// ConvStringToNumber for parsing text into integers.
        /// </summary>
        Libs.clsCommon cCommon = null;

        //エラー情報
        string ErrMsg = "";
        /// <summary>
        /// ErrMsg and ErrNo are the form's single error slot. Validation, saving, the folder dialog
        /// and the keypad dialogs write it, ErrClear resets it, and ErrorMessage and ErrorNo expose
        /// it. cmdOK_Click appends ErrMsg to its warning, so a failing path must set ErrMsg before
        /// it returns a code.
        /// </summary>
        int ErrNo = 0;

        /// <summary>
        /// The default of 2 matches the serial case. Load overwrites it before any PLC page init
        /// receives it.
        /// </summary>
        private int iLockLevel = 2;

        //定数定義
        //以下は初期値情報
        private const string defCOMBaudRate = "9600";
        /// <summary>
        /// The COM defaults are compared as text with the list items built in
        /// FormInitSerialPortData. Each must therefore equal the ToString form of one list value
        /// exactly, for example "8" for data bits, or the fallback cannot match.
        /// </summary>
        private const string defCOMDataBits = "8";
        /// <summary>
        /// Parity items come from GetCOMParity(i, 0) as display text, so this default must be that
        /// display name rather than a numeric code.
        /// </summary>
        private const string defCOMParity = "偶数";
        private const string defCOMStopBits = "1";
        /// <summary>
        /// Shown when the stored receive buffer size is outside 0 to 9999 or is 0; for example, a
        /// stored 0 or 12000 both show 1024.
        /// </summary>
        private const int defCOMRecvBufferMax = 1024;
        /// <summary>
        /// The same rule applies to the send buffer: any stored value from 1 to 9999 is kept, while
        /// 0 or an out-of-range value shows 512.
        /// </summary>
        private const int defCOMSendBufferMax = 512;
        /// <summary>
        /// Shown when the stored parity replacement character is empty.
        /// </summary>
        private const string defCOMParityChar = "?";
        private const string defCOMNewLine = "\r";
        /// <summary>
        /// This is a position in cmbNewLine, not the character: "0" is CR, "1" LF and "2" CRLF.
        /// These are the same codes FormSetData writes back to COMNewLineNo.
        /// </summary>
        private const string defCOMNewLineNo = "0";
        private const bool defCOMNullCheck = false;
        private const bool defCOMRTSCheck = false;
        private const bool defCOMDTRCheck = false;
        private const int defCOMWriteTimeout = 10;
        /// <summary>
        /// Fallback data-mode name for all three PLC pages when the stored DataMode is not in the
        /// list.
        /// </summary>
        private const string defDataMode = "テキスト";
        /// <summary>
        /// Fallback command-mode name for the suffix-less PLC page; the cmbNO2 and cmbNO3 pages use
        /// defCommandModeTM and defCommandModeTK instead.
        /// </summary>
        private const string defCommandMode = "Cモード";
        /// <summary>
        /// Written into the hidden txtICF when the stored HED_ICF is empty, so FormSetData then
        /// saves this value.
        /// </summary>
        private const string defHED_ICF = "C0";

        /// <summary>
        /// Compared as text with the loop position in FormInitLogging, so position 1 of cmbLOGMODE
        /// is chosen when the stored LogMode matches no position.
        /// </summary>
        private const string defLogMode = "1";
        //OmronFINS/UDP
        private const int defPLCModel = 0;
        private const int defPLCClass = 1;

        private const int defPortNo = 9600;
        private const string defNetMode = "UDP";

        /// <summary>
        /// Fallback command-mode name used by FormInitDataMitsubishi for cmbCMD2.
        /// </summary>
        private const string defCommandModeTM = "Aモード";
        private const string defHED_ICF_TM = "80";

        private const int defPLCModelKey = 0;
        private const int defPortNoTM = 5000;
        private const string defNetModeTM = "UDP";

        /// <summary>
        /// Fallback command-mode name used by FormInitDataKeyence for cmbCMD3.
        /// </summary>
        private const string defCommandModeTK = "KVモード";
        private const string defHED_ICF_TK = "80";

        private const int defPortNoTK = 5000;
        private const string defNetModeTK = "UDP";

        /// <summary>
        /// This text is both the first link column's header and the status text written into that
        /// column. FormSetData, FormInitLinkData and the list handlers compare with it to find
        /// enabled rows; any other text counts as disabled.
        /// </summary>
        private const string defColumnsMessage01 = "有効";
        private const string defColumnsMessage02 = "ユニットNo";
        private const string defColumnsMessage03 = "説明";
        /// <summary>
        /// Column widths in pixels for the three link columns, in the same order as the headers
        /// above.
        /// </summary>
        private const int defColumnsWidth01 = 50;
        private const int defColumnsWidth02 = 70;
        private const int defColumnsWidth03 = 300;

        //初期起動処理
        public frmTransferConfig(int iMode,Libs.clsDataAccess wDB,Libs.clsMstData wMst)
        {
            // InitializeComponent must run first so that tPage exists when TabPageManager is
            // created below.
            InitializeComponent();

            //引数格納
            cMode = iMode;
            // clsMstData is a reference type, since it is initialized to null. FormSetData
            // therefore writes into the very object the caller passed, and the caller sees the
            // edits after OK.
            cMst = wMst;
            cDB = wDB;

            //ローカルインスタンス化
            cCommon = new Libs.clsCommon();

            //項目制限フラグ初期化
            cFlag = 0;

            // Both are created here because Load, which runs after construction, uses both.
            _toolTip = new ToolTip();
            _tabPageManager = new TabPageManager(this.tPage);
        }

        //初期起動処理
        public frmTransferConfig(int iMode, 
                                Libs.clsDataAccess wDB, 
                                Libs.clsMstData wMst,
                                Libs.clsMstData[] wMstLnk)
        {
            // Same setup as the other constructor, plus the array wMstLnk stored in cMstLnk.
            InitializeComponent();

            //引数格納
            cMode = iMode;
            cMstLnk = wMstLnk;
            cMst = wMst;
            cDB = wDB;

            //ローカルインスタンス化
            cCommon = new Libs.clsCommon();

            //項目制限フラグ初期化
            cFlag = 0;

            _toolTip = new ToolTip();
            _tabPageManager = new TabPageManager(this.tPage);
        }

        /// <summary>
        /// Fills the form in a fixed order: hide pages, set the title, init the transfer page
        /// (which chooses the lock level), init the maker page (which receives it), logging, link
        /// list columns, then link rows. The rows must come after InitListLinkEdit, which clears
        /// the list and creates the three columns the rows fill.
        /// </summary>
        private void frmTransferConfig_Load(object sender, EventArgs e)
        {
            //表示処理
            if (cMst.TransferNo == 1)
            {
                // TransferNo 1 hides the serial page 0 and the link view page 2, leaving socket
                // page 1.
                _tabPageManager.ChangeTabPageVisible(0, false);
                _tabPageManager.ChangeTabPageVisible(2, false);
            }
            else if (cMst.TransferNo == 2)
            {
                // TransferNo 2 hides serial, socket and link editing (index 7), leaving only the
                // read-only link view page 2 of the transfer pages.
                _tabPageManager.ChangeTabPageVisible(0, false);
                _tabPageManager.ChangeTabPageVisible(1, false);
                _tabPageManager.ChangeTabPageVisible(7, false);
            }
            else
            {
                // Any other TransferNo is handled as serial: the socket and link view pages are
                // hidden.
                _tabPageManager.ChangeTabPageVisible(1, false);
                _tabPageManager.ChangeTabPageVisible(2, false);
            }

            // MakerNo keeps one of the PLC pages 3, 4 and 5 by hiding the other two. MakerNo 1
            // keeps page 4 (tPage04, the cmbNO2 page). MakerNo 2 keeps page 5 (tPage07, the cmbNO3
            // page) and also hides link editing.
            if (cMst.MakerNo == 1)
            {
                _tabPageManager.ChangeTabPageVisible(3, false);
                _tabPageManager.ChangeTabPageVisible(5, false);
            }
            else if (cMst.MakerNo == 2)
            {
                _tabPageManager.ChangeTabPageVisible(3, false);
                _tabPageManager.ChangeTabPageVisible(4, false);
                _tabPageManager.ChangeTabPageVisible(7, false);
            }
            else
            {
                // Any other MakerNo keeps page 3, the suffix-less page that carries the hidden
                // header fields.
                _tabPageManager.ChangeTabPageVisible(4, false);
                _tabPageManager.ChangeTabPageVisible(5, false);
            }

            
            // Page 6, the memory-area editor, is hidden in every case.
            this._tabPageManager.ChangeTabPageVisible(6, false);

            //共通情報設定
            DispTitleInfo();

            // iLockLevel is the lock level passed to the PLC-page init routines: 1 for
            // socket, 2 for serial, 3 for link view. Higher levels disable more fields; each init
            // routine lists its own.
            if (cMst.TransferNo == 1)
            {
                // The transfer init runs before the maker init. FormInitDataMitsubishi and
                // FormInitDataKeyence may then hide the node and network rows that
                // FormInitSocketData has just filled.
                FormInitSocketData();
                iLockLevel = 1;
            }
            else if (cMst.TransferNo == 2)
            {
                FormInitLinkData();
                iLockLevel = 3;
            }
            else
            {
                FormInitSerialData();
                iLockLevel = 2;
            }

            //三菱PLC
            if (cMst.MakerNo == (int)clsDeviceDLLCommon.cst_PLCDLL.Mitsubishi)
            {
                // The maker init is chosen through cst_PLCDLL values. InitUnitNo, FormChkData,
                // FormSetData and chkLinkChange use the same test to decide which page's controls
                // hold the unit number.
                FormInitDataMitsubishi(iLockLevel);
            }
            //キーエンスPLC
            else if (cMst.MakerNo == (int)clsDeviceDLLCommon.cst_PLCDLL.Keyence)
            {
                FormInitDataKeyence(iLockLevel);
            }
            //オムロンPLC
            else
            {
                FormInitDataOmron(iLockLevel);
            }


            // Log settings and the link list are shared by every transfer and maker type.
            this.FormInitLogging();
            this.InitListLinkEdit();
            //リンク設定
            string sCont = "";
            // MstUnitLinks is read here without a null check, so the record passed in must carry
            // it.
            if (cMst.MstUnitLinks.LinkMode)
            {
                //リンク情報有
                this.chkLnkEdit.Checked = true;

                // Runs the same logic as a user click on the link checkbox. It may ask to turn on
                // unit-number checking or to raise a "00" unit to "01", and it syncs chkLINK and
                // enables the list and edit group. It runs before the rows are added.
                chkLinkChange(this.chkLnkEdit, null);
                // UnitNo, LinkConnect and LinkComment are read with the same index i, so the other
                // two arrays must be at least as long as UnitNo; list row i matches array entry i.
                for (int i = 0; i < cMst.MstUnitLinks.UnitNo.Length; i++)
                {
                    //リンク先情報
                    if (cMst.MstUnitLinks.LinkConnect[i])
                    {
                        sCont = "有効";
                    }
                    else
                    {
                        sCont = "無効";
                    }
                    // The list was just cleared and is unsorted, so Items.Add places this row at
                    // position i and Items[i] below addresses it. Unit and comment are added as
                    // sub-items 1 and 2.
                    lstLnkEdit.Items.Add(sCont);

                    sCont = cMst.MstUnitLinks.UnitNo[i];
                    this.lstLnkEdit.Items[i].SubItems.Add(sCont);
                    //説明
                    sCont = cMst.MstUnitLinks.LinkComment[i];
                    this.lstLnkEdit.Items[i].SubItems.Add(sCont);

                }

            }
            else
            {
                //リンク情報無
                this.chkLnkEdit.Checked = false;
            }


            //リンク情報以外及び受信先設定の場合は、OKを封印
            if (cMst.TransferNo == 2)
            {
                // Link view settings are read-only, so OK stays disabled and this dialog can only
                // end as Cancel.
                this.cmdOK.Enabled = false;
            }


        }

        /// <summary>
        /// Any close that does not come from cmdOK_Click setting OK is reported to the caller as
        /// Cancel. This includes the close box and cmdCancel.
        /// </summary>
        private void frmTransferConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Validation runs before anything is written. If FormSetData fails partway, values written
        /// before the failure stay in cMst, because it writes into that object directly.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            string sCaption = "入力確認";
            int iFlag = 0;

            //エラー情報初期化
            ErrClear();

            //入力チェック
            iFlag = FormChkData();
            // Nonzero codes from FormChkData are negative; the message shown is the ErrMsg that
            // FormChkData set.
            if (iFlag != 0)
            {
                MessageBox.Show("入力漏れがあります。確認してください。" + "\r\n" + ErrMsg, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //マスター情報へ格納
            iFlag = FormSetData();
            if (iFlag != 0)
            {
                MessageBox.Show("値の代入に失敗しました。確認してください。" + "\r\n" + ErrMsg, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Setting DialogResult on a modal form closes it, and FormClosing keeps the OK result.
            this.DialogResult = DialogResult.OK;
        }

        public Libs.clsMstData GetMstValue
        {
            // Returns the same object passed to the constructor; after OK it holds the edited
            // values.
            get { return cMst; }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult; FormClosing turns that into Cancel.
            this.Close();
        }

        /// <summary>
        /// Opens the folder browser at the current path and updates the text box only when the user
        /// confirms, which StartFolderSelect reports as 0.
        /// </summary>
        private void cmdDTFILE_Click(object sender, EventArgs e)
        {
            int iFlag = 0;
            string sPath = this.txtDTFILE.Text;
            string sComment = "データを保管する位置を指定してください。";
            iFlag = this.StartFolderSelect(ref sPath, sComment);
            if (iFlag == 0)
            {
                this.txtDTFILE.Text = sPath;
            }
        }

        private void cmbCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cSen = (ComboBox)sender;

            int iClass = cSen.SelectedIndex;
            int iModel = this.cmbMM.SelectedIndex;
            // Model 0 with class 0 is not allowed, so the class is moved to 1. Setting
            // SelectedIndex raises this handler again with class 1, so DispPLCClass runs twice.
            if (iClass == 0 && iModel == 0)
            {
                iClass = 1;
                cSen.SelectedIndex = iClass;
            }
            // Refreshes the frame-range label for the chosen model and class pair.
            DispPLCClass(iModel, iClass);
        }

        /// <summary>
        /// When a model change would give model 0 with class 0, the class combo is moved to 1. Its
        /// own handler then recomputes the label, so this handler returns early.
        /// </summary>
        private void cmbMM_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cSen = (ComboBox)sender;

            int iModel = cSen.SelectedIndex;
            int iClass = this.cmbCH.SelectedIndex;
            if (iClass == 0 && iModel == 0)
            {
                this.cmbCH.SelectedIndex = 1;
                return;
            }
            DispPLCClass(iModel, iClass);


        }

        /// <summary>
        /// chkLINK and chkLnkEdit share chkLinkChange, which tells them apart by Name.
        /// </summary>
        private void chkLINK_Click(object sender, EventArgs e)
        {
            chkLinkChange(sender, e);
        }

        /// <summary>
        /// Exposes cFlag, which both constructors reset to 0; a caller sets it after construction.
        /// </summary>
        public int FunctionRestriction
        {
            get
            {
                return cFlag;
            }
            set
            {
                cFlag = value;
            }
        }

        /// <summary>
        /// txtNO is the hidden copy that FormSetData saves as HED_MachineNo. Each selection change
        /// is mirrored into it and into the link-editing caption.
        /// </summary>
        private void cmbNO_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtNO.Text = this.cmbNO.Text;

            this.lblLnkEditMainUNo.Text = "リンク元ユニットNo：" + this.txtNO.Text;
        }

        /// <summary>
        /// Same folder pick as cmdDTFILE_Click, applied to the log folder text box.
        /// </summary>
        private void cmdLOG_Click(object sender, EventArgs e)
        {
            int iFlag = 0;
            string sPath = this.txtLOGFILE.Text;
            string sComment = "ログ出力ファイルを保管する位置を指定してください。";
            iFlag = this.StartFolderSelect(ref sPath, sComment);
            if (iFlag == 0)
            {
                this.txtLOGFILE.Text = sPath;
            }
        }

        private void chkLnkEdit_Click(object sender, EventArgs e)
        {
            this.chkLinkChange(sender, e);
        }

        #region エラー
        /// <summary>
        /// Reset at the start of cmdOK_Click and StartFolderSelect so that an earlier message does
        /// not appear in a later report.
        /// </summary>
        private void ErrClear()
        {
            ErrMsg = "";
            ErrNo = 0;
        }

        public int ErrorNo
        {
            get { return ErrNo; }
        }
        public string ErrorMessage
        {
            get { return ErrMsg; }
        }
        #endregion


        #region タイトル
        /// <summary>
        /// Builds the header line from the record's title, transfer and maker names. It then
        /// mirrors AutoMode into chkAuto, which FormSetData writes back.
        /// </summary>
        private void DispTitleInfo()
        {
            string sCont = "";
            sCont = "タイトル：" + cMst.TitleName;
            sCont = sCont + "  通信種別：" + cMst.TransferName;
            sCont = sCont + "  メーカー：" + cMst.MakerName;
            this.lblTitle.Text = sCont;

            if (cMst.AutoMode)
            {
                this.chkAuto.Checked = true;
            }
            else
            {
                this.chkAuto.Checked = false;
            }

            string sTip = "Plclike起動時に接続実行を行います";
            _toolTip.SetToolTip(this.chkAuto, sTip);
        }
        #endregion



        #region シリアル通信設定
        /// <summary>
        /// Fills the serial page in this order: port and line-format lists
        /// (FormInitSerialPortData), buffer sizes, parity replacement, line flags, delimiter and
        /// write timeout. Stored values outside their range fall back to the def constants.
        /// </summary>
        private void FormInitSerialData()
        {
            int j = -1;
            string cTmp = "";
            int iFlag = 0;

            //シリアル通信関連
            this.FormInitSerialPortData();


            // Narrows both buffer spinners from the designer's 32767 to 9999 before Value is set,
            // matching the range test below.
            numRCV_MAX.Minimum = 0;
            numRCV_MAX.Maximum = 9999;

            numSND_MAX.Minimum = 0;
            numSND_MAX.Maximum = 9999;


            //受信バッファサイズ
            iFlag = defCOMRecvBufferMax;
            // Only 1 to 9999 survives: 0 passes this test but the next line replaces it. For
            // example, a stored 2048 shows 2048, while a stored -5 shows 1024.
            if (cMst.MstTransfer.COMRecvBufferSize >= 0 && cMst.MstTransfer.COMRecvBufferSize <= 9999)
            {
                iFlag = cMst.MstTransfer.COMRecvBufferSize;
            }
            if (iFlag <= 0) iFlag = defCOMRecvBufferMax;
            this.numRCV_MAX.Value = (decimal)iFlag;

            //送信バッファサイズ
            iFlag = defCOMSendBufferMax;
            if (cMst.MstTransfer.COMSendBufferSize >= 0 && cMst.MstTransfer.COMSendBufferSize <= 9999)
            {
                iFlag = cMst.MstTransfer.COMSendBufferSize;
            }
            if (iFlag <= 0) iFlag = defCOMSendBufferMax;
            numSND_MAX.Value = (decimal)iFlag;

            //置換パリティ文字
            cTmp = defCOMParityChar;
            // An empty stored character falls back to "?".
            if (cMst.MstTransfer.COMParityErrorChar.ToString() != "")
            {
                cTmp = cMst.MstTransfer.COMParityErrorChar;
            }
            this.txtParityChar.Text = cTmp;

            //Null文字を破棄
            iFlag = 0;
            // Each line flag is stored as an int where only 1 means checked; 0, 2 or any other
            // value shows unchecked. The RTS and DTR flags below follow the same rule.
            if (cMst.MstTransfer.COMNullCheck == 1) iFlag = 1;
            if (iFlag == 1)
            {
                this.chkNull.Checked = true;
            }
            else
            {
                this.chkNull.Checked = false;
            }

            //RTSラインを有効
            iFlag = 0;
            if (cMst.MstTransfer.COMRTSCheck == 1) iFlag = 1;
            if (iFlag == 1)
            {
                this.chkRTS.Checked = true;
            }
            else
            {
                this.chkRTS.Checked = false;
            }

            //DTRラインを有効
            iFlag = 0;
            if (cMst.MstTransfer.COMDTRCheck == 1) iFlag = 1;
            if (iFlag == 1)
            {
                this.chkDTR.Checked = true;
            }
            else
            {
                this.chkDTR.Checked = false;
            }


            j = -1;
            cTmp = defCOMNewLineNo;
            // An empty stored delimiter code falls back to "0".
            if (cMst.MstTransfer.COMNewLineNo.ToString() != "") cTmp = cMst.MstTransfer.COMNewLineNo;

            //選択項目
            this.cmbNewLine.Items.Clear();
            //0:CR
            this.cmbNewLine.Items.Add( "CR");
            //1:LF
            this.cmbNewLine.Items.Add("LF");
            //2:CRLF
            this.cmbNewLine.Items.Add("CRLF");

            if (cTmp == "0") j = 0;
            if (cTmp == "1") j = 1;
            if (cTmp == "2") j = 2;
            // Both "0" and any unrecognized code end at index 0 (CR). j stays -1 for an unknown
            // code and is 0 for "0", and neither passes j >= 1.
            if (j >= 1)
            {
                this.cmbNewLine.SelectedIndex = j;
            }
            else
            {
                this.cmbNewLine.SelectedIndex = 0;
            }

            //送信タイムアウト
            iFlag = cMst.MstTransfer.COMWriteTimeout;
            // COMWriteTimeout is stored in milliseconds and shown in whole seconds. A stored 10000
            // shows 10, and 1500 shows 1 because integer division drops the remainder; FormSetData
            // then saves that 1 back as 1000.
            try
            {
                iFlag = iFlag / 1000;
            }
            catch
            {
                iFlag = 0;
            }
            this.numSendTimeout.Value = (decimal)iFlag;


        }

        /// <summary>
        /// Builds the five serial lists with one pattern. j records an exact match with the stored
        /// value and k the position of the default constant; the selection falls back from j to k
        /// to 0.
        /// </summary>
        private void FormInitSerialPortData()
        {
            int i = 0;
            int j = 0;
            int k = 0;
            string sCont = "";
            string cTmp = "";

            //通信ポート
            j = -1;
            k = -1;

            // Port names come from the machine's currently present ports, so a stored port that is
            // absent now is not listed and the placeholder is selected.
            string[] sCOM = GetMyCOMPortName();

            //選択項目
            this.cmbCOM.Items.Clear();
            // The placeholder at index 0 means no port, and real ports start at 1, so a match at
            // loop position i selects i + 1. FormChkData rejects index 0, and FormSetData saves it
            // as an empty name.
            sCont = "----";
            this.cmbCOM.Items.Add(sCont);
            for (i = 0; i < sCOM.Length; i++)
            {
                sCont = sCOM[i];
                if (sCont == cMst.MstTransfer.COMPortName)
                {
                    j = i + 1;
                }
                this.cmbCOM.Items.Add(sCont);
            }

            if (j >= 0)
            {
                //最終読み取り位置
                this.cmbCOM.SelectedIndex = j;
            }
            else
            {
                this.cmbCOM.SelectedIndex = 0;
            }

            //ボーレート
            j = -1;
            k = -1;
            cTmp = defCOMBaudRate;

            //選択項目
            this.cmbCBPS.Items.Clear();
            // Baud example: a stored 19200 that is in the list selects itself. A stored value not
            // in the list selects the position of "9600", and if neither is present index 0 is
            // chosen.
            for (i = 0; i < cMst.MstTransfer.GetCOMBaudRateMax; i++)
            {
                sCont = cMst.MstTransfer.GetCOMBaudRate(i).ToString();
                // Because of the else-if, k is set only on items that differ from the stored
                // value. When the stored value equals the default, j already covers it.
                if (sCont == cMst.MstTransfer.COMBaudRate.ToString())
                {
                    j = i;
                }
                else if (cTmp == sCont)
                {
                    k = i;
                }
                this.cmbCBPS.Items.Add(sCont);
            }

            if (j >= 0)
            {
                //一致するものを最終読み取り位置
                this.cmbCBPS.SelectedIndex = j;
            }
            else if (k >= 0)
            {
                //一致するものを最終読み取り位置
                this.cmbCBPS.SelectedIndex = k;
            }
            else
            {
                this.cmbCBPS.SelectedIndex = 0;
            }

            //データビット
            j = -1;
            k = -1;
            cTmp = defCOMDataBits;

            //選択項目
            this.cmbCDAT.Items.Clear();
            for (i = 0; i < cMst.MstTransfer.GetCOMDataBitsMax; i++)
            {
                sCont = cMst.MstTransfer.GetCOMDataBits(i).ToString();
                if (sCont == cMst.MstTransfer.COMDataBits.ToString())
                {
                    j = i;
                }
                else if (cTmp == sCont)
                {
                    k = i;
                }
                this.cmbCDAT.Items.Add(sCont);
            }

            if (j >= 0)
            {
                //一致するものを最終読み取り位置
                this.cmbCDAT.SelectedIndex = j;
            }
            else if (k >= 0)
            {
                //一致するものを最終読み取り位置
                this.cmbCDAT.SelectedIndex = k;
            }
            else
            {
                this.cmbCDAT.SelectedIndex = 0;
            }


            //パリティビット
            j = -1;
            k = -1;
            cTmp = defCOMParity;

            //選択項目
            this.cmbCPTY.Items.Clear();
            for (i = 0; i < cMst.MstTransfer.GetCOMParityMax; i++)
            {
                // Parity items are the names returned by GetCOMParity(i, 0), and COMParity is
                // compared as that same text.
                sCont = cMst.MstTransfer.GetCOMParity(i, 0);
                if (sCont == cMst.MstTransfer.COMParity)
                {
                    j = i;
                }
                else if (cTmp == sCont)
                {
                    k = i;
                }
                this.cmbCPTY.Items.Add(sCont);
            }

            if (j >= 0)
            {
                //一致するものを最終読み取り位置
                this.cmbCPTY.SelectedIndex = j;
            }
            else if (k >= 0)
            {
                //一致するものを最終読み取り位置
                this.cmbCPTY.SelectedIndex = k;
            }
            else
            {
                this.cmbCPTY.SelectedIndex = 0;
            }


            //ストップビット
            j = -1;
            k = -1;
            cTmp = defCOMStopBits;

            //選択項目
            this.cmbCSTP.Items.Clear();
            for (i = 0; i < cMst.MstTransfer.GetCOMStopBitsMax; i++)
            {
                sCont = cMst.MstTransfer.GetCOMStopBits(i).ToString();
                if (sCont == cMst.MstTransfer.COMStopBits.ToString())
                {
                    j = i;
                }
                else if (cTmp == sCont)
                {
                    k = i;
                }
                this.cmbCSTP.Items.Add(sCont);
            }

            if (j >= 0)
            {
                //一致するものを最終読み取り位置
                this.cmbCSTP.SelectedIndex = j;
            }
            else if (k >= 0)
            {
                //一致するものを最終読み取り位置
                this.cmbCSTP.SelectedIndex = k;
            }
            else
            {
                this.cmbCSTP.SelectedIndex = 0;
            }


        }

        /// <summary>
        /// COMの名称を配列で返す
        /// </summary>
        /// <returns>配列化したCOM名称</returns>
        private string[] GetMyCOMPortName()
        {
            // Returns whatever SerialPort.GetPortNames reports, in the order it reports them.
            return System.IO.Ports.SerialPort.GetPortNames();
        }

        #endregion


        #region ソケット通信設定
        /// <summary>
        /// Fills the socket page: the receive port, the TCP/UDP list, the receive IP (TCP only),
        /// and the send node, receive node and network number converted from the stored hex header
        /// fields.
        /// </summary>
        private void FormInitSocketData()
        {
            int j = -1;
            int k = -1;
            string sMode = "";
            string sCont = "";
            int iFlag = 0;                      //フラグ（共通）

            iFlag = 5000;
            // NET_RCV_Port is stored as text; anything that does not parse as an integer shows
            // 5000.
            if (!int.TryParse(cMst.MstTransfer.NET_RCV_Port, out iFlag))
            {
                //数値変換に失敗した場合
                iFlag = 5000;
            }
            this.numRCV_PORT.Value = (decimal)iFlag;

            j = -1;
            sMode = "UDP";
            //選択項目
            this.cmbPLC_TCP.Items.Clear();
            // Uses the same j, k, 0 fallback as the serial lists, with "UDP" as the default mode.
            // Setting SelectedIndex below raises cmbPLC_TCP_SelectedIndexChanged, which shows or
            // hides the IP row.
            for (int i = 0; i < cMst.MstTransfer.GetNETModeMax; i++)
            {
                sCont = cMst.MstTransfer.GetNETMode(i);
                if (sCont == cMst.MstTransfer.NETMode)
                {
                    j = i;
                }
                else if (sMode == sCont )
                {
                    k = i;
                }
                this.cmbPLC_TCP.Items.Add(sCont);
            }

            if (j >= 0)
            {
                this.cmbPLC_TCP.SelectedIndex = j;
            }
            else if (k >= 0)
            {
                this.cmbPLC_TCP.SelectedIndex = k;
            }
            else
            {
                this.cmbPLC_TCP.SelectedIndex = 0;
            }

            // Only a stored "TCP" mode loads the stored IP; for UDP the text box keeps its
            // designer text.
            if ("TCP" == cMst.MstTransfer.NETMode)
            {
                //TCP/IP送信の場合
                sCont = cMst.MstTransfer.NET_RCV_IPAdr;
                this.txtRCV_IP.Text = sCont;
                if (!this.txtRCV_IP.Visible)
                {
                    this.lblRCV_IP.Visible = true;
                    this.txtRCV_IP.Visible = true;
                }
            }

            //送信時自ノード番号
            k = cCommon.Conv16to10(cMst.MstTransfer.HED_SA1);
            // The header fields are hex text. Conv16to10 turns, for example, "0A" into 10 for the
            // spinner, and numSND_NODE_ValueChanged then shows "[SA1:0A]" beside it.
            numSND_NODE.Value = (decimal)k;

            //受信時相手ノード番号
            k = cCommon.Conv16to10(cMst.MstTransfer.HED_DA1);
            // The receive node comes from DA1 and the network number from DNA, using the same
            // conversion and label refresh.
            numRCV_NODE.Value = (decimal)k;

            k = cCommon.Conv16to10(cMst.MstTransfer.HED_DNA);
            numNETNO.Value = (decimal)k;


        }
        #endregion

        #region リンク通信設定
        /// <summary>
        /// Load reads these when TransferNo is 2. They are not filled from cMst, so the caller must
        /// set them before ShowDialog.
        /// </summary>
        public string LinkHostUnitNo { get; set; }
        public string LinkComment { get; set; }
        public bool LinkConnect { get; set; }

        /// <summary>
        /// Fills the read-only link view page from the three Link properties and the record's
        /// HED_MachineNo. None of these labels is written back by FormSetData.
        /// </summary>
        private void FormInitLinkData()
        {            
            string sCont = "";

            //リンク元情報
            this.lblLinkUnitFrom.Text = "リンク元ユニットＮｏ：" + LinkHostUnitNo;

            //ユニットNo
            lblLinkUnitToUnitNo.Text = "ユニットＮｏ：" + cMst.MstTransfer.HED_MachineNo;

            //説明
            lblLinkUnitToComment.Text = "説明：" + LinkComment;

            //有効／無効
            if (LinkConnect)
            { 
                sCont = defColumnsMessage01; 
            }
            else
            {
                sCont = "無効";
            }
            lblLinkUnitToConnect.Text = "制御有無：" + sCont;

        }
        #endregion

        #region PLC通信設定
        

        /// <summary>
        /// Loads the suffix-less PLC page, including the hidden header text boxes that FormSetData
        /// copies back. iLockLevel is the lock level chosen in Load.
        /// </summary>
        private void FormInitDataOmron(int iLockLevel)
        {
            int i = 0;
            int j = 0;
            int k = 0;
            string sCont = "";
            string cTmp = "";

            //機種選択
            j = -1;
            // Model and class are matched by position, not by name: PLCModel and PLCClass are
            // indexes into GetPLCModelName and GetPLCClassName. The model falls back to index 0.
            k = 0;

            //機種選択項目
            this.cmbMM.Items.Clear();
            for (i = 0; i < cMst.MstTransfer.GetPLCModelMax; i++)
            {
                cTmp = cMst.MstTransfer.GetPLCModelName(i);

                if (i == cMst.MstTransfer.PLCModel)
                {
                    j = i;
                }
                this.cmbMM.Items.Add(cTmp);
            }

            if (j >= 0)
            {
                // Selecting the model raises cmbMM_SelectedIndexChanged before cmbCH has been
                // refilled. The class selection below then raises cmbCH's handler, which sets the
                // label for the final pair.
                this.cmbMM.SelectedIndex = j;
            }
            else if (k >= 0)
            {
                this.cmbMM.SelectedIndex = k;
            }
            else
            {
                this.cmbMM.SelectedIndex = 0;
            }

            j = -1;
            // The class falls back to index 1, the same class both handlers force when model 0
            // meets class 0.
            k = 1;

            //種別選択項目
            this.cmbCH.Items.Clear();
            for (i = 0; i < cMst.MstTransfer.GetPLCClassMax; i++)
            {
                cTmp = cMst.MstTransfer.GetPLCClassName(i);

                if (i == cMst.MstTransfer.PLCClass)
                {
                    j = i;
                }

                this.cmbCH.Items.Add(cTmp);
            }

            if (j >= 0)
            {
                this.cmbCH.SelectedIndex = j;
            }
            else if (k >= 0)
            {
                this.cmbCH.SelectedIndex = k;
            }
            else
            {
                this.cmbCH.SelectedIndex = 0;
            }


            //データ形式
            j = -1;
            k = -1;
            cTmp = defDataMode;

            //選択項目
            this.cmbDAT.Items.Clear();
            for (i = 0; i < cMst.MstTransfer.GetDataModeMax; i++)
            {
                sCont = cMst.MstTransfer.GetDataMode(i);
                if (sCont == cMst.MstTransfer.DataMode)
                {
                    j = i;
                }
                else if (cTmp == sCont)
                {
                    k = i;
                }
                this.cmbDAT.Items.Add(sCont);
            }

            if (j >= 0)
            {
                this.cmbDAT.SelectedIndex = j;
            }
            else if (k >= 0)
            {
                this.cmbDAT.SelectedIndex = k;
            }
            else
            {
                this.cmbDAT.SelectedIndex = 0;
            }
            // Data format is locked for serial (level 2) and link view (level 3); with socket
            // (level 1) it stays editable.
            if (iLockLevel >= 2)
            {
                this.cmbDAT.Enabled = false;
            }

            //コマンド形式
            j = -1;
            k = -1;
            cTmp = defCommandMode;

            //選択項目
            this.cmbCMD.Items.Clear();
            for (i = 0; i < cMst.MstTransfer.GetCommandModeMax; i++)
            {
                sCont = cMst.MstTransfer.GetCommandMode(i);
                if (sCont == cMst.MstTransfer.CommandMode)
                {
                    j = i;
                }
                else if (cTmp == sCont)
                {
                    k = i;
                }
                this.cmbCMD.Items.Add(sCont);
            }

            if (j >= 0)
            {
                this.cmbCMD.SelectedIndex = j;
            }
            else if (k >= 0)
            {
                this.cmbCMD.SelectedIndex = k;
            }
            else
            {
                this.cmbCMD.SelectedIndex = 0;
            }

            // The command mode is locked at every level Load sets, 1 through 3.
            if (iLockLevel >= 1)
            {
                this.cmbCMD.Enabled = false;
            }
            // Link view (level 3) also locks auto start, the unit number and unit-number checking.
            if (iLockLevel >= 3)
            {
                this.chkAuto.Enabled = false;
                this.cmbNO.Enabled = false;
                this.chkMCN.Enabled = false;
            }

            //ユニットNo確認
            if (cMst.MstTransfer.CommandMachineFlag == 0)
            {
                // CommandMachineFlag and CommandModeFlag are ints where 0 means off and any other
                // value means on; FormSetData writes them back as 0 or 1.
                this.chkMCN.Checked = false;
            }
            else
            {
                this.chkMCN.Checked = true;
            }

            //チェックサム確認
            if (cMst.MstTransfer.CommandModeFlag == 0)
            {
                this.chkFCS.Checked = false;
            }
            else
            {
                this.chkFCS.Checked = true;
            }

            //ネットワーク番号確認
            if (cMst.TransferNo == 1)
            {
                //ソケット通信の場合のみ
                if (!this.chkNET.Visible) this.chkNET.Visible = true;
                // Network and node checking are shown only for TransferNo 1 and hidden otherwise.
                // Their Checked state is still loaded here and saved by FormSetData in either
                // case.
                if (!this.chkNODE.Visible) this.chkNODE.Visible = true;
            }
            else
            {
                if (this.chkNET.Visible) this.chkNET.Visible = false;
                if (this.chkNODE.Visible) this.chkNODE.Visible = false;
            }

            if (cMst.MstTransfer.NetworkNoFlag == 0)
            {
                this.chkNET.Checked = false;
            }
            else
            {
                this.chkNET.Checked = true;
            }


            //ノード確認
            if (cMst.MstTransfer.NodeFlag == 0)
            {
                this.chkNODE.Checked = false;
            }
            else
            {
                this.chkNODE.Checked = true;
            }


            sCont = "受信側ユニットNo(ユニットNo/DA2)の確認を行います";
            _toolTip.SetToolTip(this.chkMCN, sCont);
            sCont = "受信側ネットワークアドレス(DNA)の確認を行います";
            _toolTip.SetToolTip(this.chkNET, sCont);
            sCont = "受信側ノード(DA1)の確認を行います";
            _toolTip.SetToolTip(this.chkNODE, sCont);
            sCont = "リンク接続を使用する場合はユニットNo設定、ユニットNo確認を行います";
            _toolTip.SetToolTip(this.chkLINK, sCont);

            //機器情報

            //ユニットNo
            sCont = cMst.MstTransfer.HED_MachineNo;
            // Fills cmbNO with 00 to 31 and selects the stored number. The selection raises
            // cmbNO_SelectedIndexChanged, which copies it to txtNO, and the next line then sets
            // txtNO from the stored text again.
            InitUnitNo(null, sCont);
            this.txtNO.Text = cCommon.CatStrRight(sCont, 2, '0');

            //ICF
            sCont = cMst.MstTransfer.HED_ICF;
            if (sCont == "")
            {
                sCont = defHED_ICF;
            }
            // The header text boxes below are hidden but still carry values, because FormSetData
            // copies each of them back to its HED_ field. What is loaded here is what gets saved,
            // unless the socket branch first rewrites DA1, SA1 or DNA.
            this.txtICF.Text = cCommon.CatStrRight(sCont, 2, '0');

            //RSV
            sCont = cMst.MstTransfer.HED_RSV;
            this.txtRSV.Text = cCommon.CatStrRight(sCont, 2, '0');

            //P-IFNO
            sCont = cMst.MstTransfer.HED_GCT;
            this.txtGCT.Text = cCommon.CatStrRight(sCont, 2, '0');

            //DNA
            sCont = cMst.MstTransfer.HED_DNA;
            this.txtDNA.Text = cCommon.CatStrRight(sCont, 2, '0');

            //DA1
            sCont = cMst.MstTransfer.HED_DA1;
            this.txtDA1.Text = cCommon.CatStrRight(sCont, 2, '0');

            //DA2
            sCont = cMst.MstTransfer.HED_DA2;
            this.txtDA2.Text = cCommon.CatStrRight(sCont, 2, '0');

            //SNA
            sCont = cMst.MstTransfer.HED_SNA;
            this.txtSNA.Text = cCommon.CatStrRight(sCont, 2, '0');

            //SA1
            sCont = cMst.MstTransfer.HED_SA1;
            this.txtSA1.Text = cCommon.CatStrRight(sCont, 2, '0');

            //SA2
            sCont = cMst.MstTransfer.HED_SA2;
            this.txtSA2.Text = cCommon.CatStrRight(sCont, 2, '0');

            //SID
            sCont = cMst.MstTransfer.HED_SID;
            this.txtSID.Text = cCommon.CatStrRight(sCont, 2, '0');

            //データ保管先
            this.txtDTFILE.Text = cMst.MstTransfer.DataPath;
            sCont = "タイトル名称に対するデータ格納先フォルダを指定します。\r\n";
            sCont = sCont + "指定がない場合は、本プログラム格納先フォルダより" + "\r\n";
            sCont = sCont + " <本プログラム格納先>\\Project\\<タイトル名>\\ " + "\r\n";
            sCont = sCont + "となります。";
            this._toolTip.SetToolTip(this.txtDTFILE, sCont);

            //メモリデータ読込ボタン
            this.chkDTRDFLG.Checked = cMst.MstTransfer.MemoryDataReadFlag;
            //メモリデータ保存ボタン
            this.chkDTSVFLG.Checked = cMst.MstTransfer.MemoryDataSaveFlag;
            //スクリプト実行時使用
            this.chkSCRDFLG.Checked = cMst.MstTransfer.ScriptDataReadFlag;

            //リンク情報設定
            InitLinkUnitNo(null, "", cMst.MstTransfer.HED_MachineNo);

        }

        /// <summary>
        /// Fills the cmbNO2 page: data format and command lists, the two check flags, the unit
        /// number, the data folder and the memory flags. This page has no model or class list, and
        /// no header fields are loaded for it.
        /// </summary>
        private void FormInitDataMitsubishi(int iLockLevel)
        {
            int i = 0;
            int j = 0;
            int k = 0;
            string sCont = "";
            string cTmp = "";

            //データ形式
            j = -1;
            k = -1;
            cTmp = defDataMode;

            //選択項目
            this.cmbDAT2.Items.Clear();
            for (i = 0; i < cMst.MstTransfer.GetDataModeMax; i++)
            {
                sCont = cMst.MstTransfer.GetDataMode(i);
                if (sCont == cMst.MstTransfer.DataMode)
                {
                    j = i;
                }
                else if (cTmp == sCont)
                {
                    k = i;
                }
                this.cmbDAT2.Items.Add(sCont);
            }

            if (j >= 0)
            {
                //一致するものを最終読み取り位置
                this.cmbDAT2.SelectedIndex = j;
            }
            else if (k >= 0)
            {
                //一致するものを最終読み取り位置
                this.cmbDAT2.SelectedIndex = k;
            }
            else
            {
                this.cmbDAT2.SelectedIndex = 0;
            }

            // Data format is locked for serial and link view, as on the other PLC pages.
            if (iLockLevel >= 2)
            {
                this.cmbDAT2.Enabled = false;
            }

            //コマンド形式
            j = -1;
            k = -1;
            // Default command name for this page when the stored CommandMode is not listed.
            cTmp = defCommandModeTM;

            //選択項目
            this.cmbCMD2.Items.Clear();
            for (i = 0; i < cMst.MstTransfer.GetCommandModeMax; i++)
            {
                sCont = cMst.MstTransfer.GetCommandMode(i);
                if (sCont == cMst.MstTransfer.CommandMode)
                {
                    j = i;
                }
                else if (cTmp == sCont)
                {
                    k = i;
                }
                this.cmbCMD2.Items.Add(sCont);
            }

            if (j >= 0)
            {
                //一致するものを最終読み取り位置
                this.cmbCMD2.SelectedIndex = j;
            }
            else if (k >= 0)
            {
                //一致するものを最終読み取り位置
                this.cmbCMD2.SelectedIndex = k;
            }
            else
            {
                this.cmbCMD2.SelectedIndex = 0;
            }


            //ユニットNo確認
            if (cMst.MstTransfer.CommandMachineFlag == 0)
            {
                this.chkMCN2.Checked = false;
            }
            else
            {
                this.chkMCN2.Checked = true;
            }

            //チェックサム確認
            if (cMst.MstTransfer.CommandModeFlag == 0)
            {
                this.chkFCS2.Checked = false;
            }
            else
            {
                this.chkFCS2.Checked = true;
            }


            // Here the command list is locked only for link view, whereas the suffix-less page
            // locks it at every level.
            if (iLockLevel >= 3)
            {
                this.chkAuto.Enabled = false;
                this.cmbCMD2.Enabled = false;
                this.cmbNO2.Enabled = false;
                this.chkMCN2.Enabled = false;
            }

            // For this maker, the node and network rows on the socket page are hidden together
            // with the hint label. FormSetData still saves the values that FormInitSocketData
            // loaded into those spinners.
            if (this.numSND_NODE.Visible == true)
            {
                this.lblSND_NODE.Visible = false;
                this.lblSND_NODE2.Visible = false;
                this.lblSND_NODE3.Visible = false;
                this.numSND_NODE.Visible = false;
                this.btnSND_NODE.Visible = false;
            }

            if (this.numRCV_NODE.Visible == true)
            {
                this.lblRCV_NODE.Visible = false;
                this.lblRCV_NODE2.Visible = false;
                this.numRCV_NODE.Visible = false;
                this.btnRCV_NODE.Visible = false;
            }

            if (this.numNETNO.Visible == true)
            {
                this.lblNETNO.Visible = false;
                this.lblNETNO2.Visible = false;
                this.numNETNO.Visible = false;
                this.btnNETNO.Visible = false;
            }
            this.lblNET_COMMENT.Visible = false;
      
            //機器情報

            //ユニットNo
            sCont = cMst.MstTransfer.HED_MachineNo;
            // Fills cmbNO2 and selects the stored unit number; txtNO2 holds the value that
            // FormSetData saves.
            InitUnitNo(null,sCont);
            this.txtNO2.Text = cCommon.CatStrRight(sCont, 2, '0');

            //データ保管先
            this.txtDTFILE2.Text = cMst.MstTransfer.DataPath;
            sCont = "タイトル名称に対するデータ格納先フォルダを指定します。\r\n";
            sCont = sCont + "指定がない場合は、本プログラム格納先フォルダより" + "\r\n";
            sCont = sCont + " <本プログラム格納先>\\Project\\<タイトル名>\\ " + "\r\n";
            sCont = sCont + "となります。";
            this._toolTip.SetToolTip(this.txtDTFILE2, sCont);

            //メモリデータ読込ボタン
            this.chkDTRDFLG2.Checked = cMst.MstTransfer.MemoryDataReadFlag;
            //メモリデータ保存ボタン
            this.chkDTSVFLG2.Checked = cMst.MstTransfer.MemoryDataSaveFlag;
            //スクリプトで使用するか
            this.chkSCRDFLG2.Checked = cMst.MstTransfer.ScriptDataReadFlag;


        }

        /// <summary>
        /// Fills the cmbNO3 page: model list by index, data format, command mode, the check flags,
        /// unit number and data folder. Only the data format is locked by level, so the command
        /// list, unit number and auto start stay editable even in link view.
        /// </summary>
        private void FormInitDataKeyence(int iLockLevel)
        {
            int i = 0;
            int j = 0;
            int k = 0;
            string sCont = "";
            string cTmp = "";


            //機種選択
            j = -1;
            // The model falls back to index 0 when PLCModel matches no position.
            k = 0;

            //機種選択項目
            this.cmbMM3.Items.Clear();
            for (i = 0; i < cMst.MstTransfer.GetPLCModelMax; i++)
            {
                sCont = cMst.MstTransfer.GetPLCModelName(i);

                if (i == cMst.MstTransfer.PLCModel)
                {
                    j = i;
                }
                this.cmbMM3.Items.Add(sCont);
            }

            if (j >= 0)
            {
                this.cmbMM3.SelectedIndex = j;
            }
            else if (k >= 0)
            {
                this.cmbMM3.SelectedIndex = k;
            }
            else
            {
                this.cmbMM3.SelectedIndex = 0;
            }


            //データ形式
            j = -1;
            k = -1;
            cTmp = defDataMode;

            //選択項目
            this.cmbDAT3.Items.Clear();
            for (i = 0; i < cMst.MstTransfer.GetDataModeMax; i++)
            {
                sCont = cMst.MstTransfer.GetDataMode(i);
                if (sCont == cMst.MstTransfer.DataMode)
                {
                    j = i;
                }
                else if (cTmp == sCont)
                {
                    k = i;
                }
                this.cmbDAT3.Items.Add(sCont);
            }

            if (j >= 0)
            {
                //一致するものを最終読み取り位置
                this.cmbDAT3.SelectedIndex = j;
            }
            else if (k >= 0)
            {
                //一致するものを最終読み取り位置
                this.cmbDAT3.SelectedIndex = k;
            }
            else
            {
                this.cmbDAT3.SelectedIndex = 0;
            }

            if (iLockLevel >= 2)
            {
                this.cmbDAT3.Enabled = false;
            }

            //コマンド形式
            j = -1;
            k = -1;
            cTmp = defCommandModeTK;

            //選択項目
            this.cmbCMD3.Items.Clear();
            for (i = 0; i < cMst.MstTransfer.GetCommandModeMax; i++)
            {
                sCont = cMst.MstTransfer.GetCommandMode(i);
                if (sCont == cMst.MstTransfer.CommandMode)
                {
                    j = i;
                }
                else if (cTmp == sCont)
                {
                    k = i;
                }
                this.cmbCMD3.Items.Add(sCont);
            }

            if (j >= 0)
            {
                //一致するものを最終読み取り位置
                this.cmbCMD3.SelectedIndex = j;
            }
            else if (k >= 0)
            {
                //一致するものを最終読み取り位置
                this.cmbCMD3.SelectedIndex = k;
            }
            else
            {
                this.cmbCMD3.SelectedIndex = 0;
            }


            //ユニットNo確認
            if (cMst.MstTransfer.CommandMachineFlag == 0)
            {
                this.chkMCN3.Checked = false;
            }
            else
            {
                this.chkMCN3.Checked = true;
            }

            //チェックサム確認
            if (cMst.MstTransfer.CommandModeFlag == 0)
            {
                this.chkFCS3.Checked = false;
            }
            else
            {
                this.chkFCS3.Checked = true;
            }


            // Hides the socket page's node and network rows for this maker, just as
            // FormInitDataMitsubishi does.
            if (this.numSND_NODE.Visible == true)
            {
                this.lblSND_NODE.Visible = false;
                this.lblSND_NODE2.Visible = false;
                this.lblSND_NODE3.Visible = false;
                this.numSND_NODE.Visible = false;
                this.btnSND_NODE.Visible = false;
            }

            if (this.numRCV_NODE.Visible == true)
            {
                this.lblRCV_NODE.Visible = false;
                this.lblRCV_NODE2.Visible = false;
                this.numRCV_NODE.Visible = false;
                this.btnRCV_NODE.Visible = false;
            }

            if (this.numNETNO.Visible == true)
            {
                this.lblNETNO.Visible = false;
                this.lblNETNO2.Visible = false;
                this.numNETNO.Visible = false;
                this.btnNETNO.Visible = false;
            }
            this.lblNET_COMMENT.Visible = false;

            //機器情報

            //ユニットNo
            sCont = cMst.MstTransfer.HED_MachineNo;
            
            // Fills cmbNO3 and selects the stored number; txtNO3 is then set from the stored text
            // as the value to save.
            InitUnitNo(null, sCont);
            this.txtNO3.Text = cCommon.CatStrRight(sCont, 2, '0');

            //データ保管先
            this.txtDTFILE3.Text = cMst.MstTransfer.DataPath;
            sCont = "タイトル名称に対するデータ格納先フォルダを指定します。\r\n";
            sCont = sCont + "指定がない場合は、本プログラム格納先フォルダより" + "\r\n";
            sCont = sCont + " <本プログラム格納先>\\Project\\<タイトル名>\\ " + "\r\n";
            sCont = sCont + "となります。";
            this._toolTip.SetToolTip(this.txtDTFILE3, sCont);

            //メモリデータ読込ボタン
            this.chkDTRDFLG3.Checked = cMst.MstTransfer.MemoryDataReadFlag;
            //メモリデータ保存ボタン
            this.chkDTSVFLG3.Checked = cMst.MstTransfer.MemoryDataSaveFlag;
            //スクリプト実行時使用
            this.chkSCRDFLG3.Checked = cMst.MstTransfer.ScriptDataReadFlag;
        }

        /// <summary>
        /// 画面表示項目へのユニットNo情報の設定
        /// </summary>
        private void InitUnitNo(string [] sUNo, string sDefaultUNo)
        {          
            int i = 0;
            int j = -1;
            int k = -1;
            string UNo = "";

            ComboBox cmb = null;

            // The maker decides which page's combo receives the list. FormChkData, FormSetData and
            // chkLinkChange use the same mapping.
            if (this.cMst.MakerNo == (int)clsDeviceDLLCommon.cst_PLCDLL.Keyence)
            {
                cmb = this.cmbNO3;
            }
            else if (this.cMst.MakerNo == (int)clsDeviceDLLCommon.cst_PLCDLL.Mitsubishi)
            {
                cmb = this.cmbNO2;
            }
            else
            {
                cmb = this.cmbNO;
            }
            // Clearing resets SelectedIndex to -1, so a stored number outside "00" to "31" leaves
            // nothing selected.
            cmb.Items.Clear();
            //ユニットNo
            for (i = 0; i < 32; i++)
            {
                j = -1;
                UNo = i.ToString();

                // Each number from 0 to 31 passes through CatStrLeft with width 2 and fill '0'.
                // This gives the two-character texts that other code compares against, such as
                // "00" and "01".
                UNo = cCommon.CatStrLeft(UNo, 2, '0');
                // Every caller in this file passes null for sUNo, so this exclusion step is
                // skipped and all 32 numbers are listed.
                if (sUNo != null)
                {
                    for (int m = 0; m < sUNo.Length; m++)
                    {
                        if (sDefaultUNo == sUNo[m])
                        {
                            //既に存在するため項目に加えない
                            j = m;
                            break;
                        }
                    }
                }
                if (j != -1)
                {
                    continue;
                }
                if (sDefaultUNo == UNo)
                {
                    // Because nothing is skipped, loop position i equals item position i, so k can
                    // serve as the SelectedIndex.
                    k = i;
                }
                cmb.Items.Add(UNo);
            }

            if (k >= 0)
            {
                //一致するものを最終読み取り位置
                cmb.SelectedIndex = k;
            }           
        }
        /// <summary>
        /// 画面表示項目へのユニットNo情報の設定
        /// </summary>
        private void InitLinkUnitNo(string[] sUNo, string sDefaultUNo, string sBaseUNo)
        {
            int i = 0;
            int j = -1;
            int k = -1;
            string UNo = "";

            // Refills the target-unit combo in the link edit group with 01 to 31, leaving out
            // sBaseUNo, the host's own unit. For example, base "03" gives 30 items: "01", "02",
            // then "04" to "31".
            this.cmbLnkEditUNo.Items.Clear();
            //ユニットNo
            for (i = 1; i < 32; i++)
            {
                j = -1;
                UNo = i.ToString();

                UNo = cCommon.CatStrLeft(UNo, 2, '0');

                // Unit 00 is never offered because the loop starts at 1, and skipping the base
                // keeps the host unit out of its own target list.
                if (UNo == sBaseUNo)
                {
                    continue;
                }
                if (sUNo != null)
                {
                    for (int m = 0; m < sUNo.Length; m++)
                    {
                        if (sDefaultUNo == sUNo[m])
                        {
                            //既に存在するため項目に加えない
                            j = m;
                            break;
                        }
                    }
                }
                if (j != -1)
                {
                    continue;
                }
                // Callers in this file pass an empty sDefaultUNo, so no target is preselected.
                if (sDefaultUNo == UNo)
                {
                    k = i;
                }

                this.cmbLnkEditUNo.Items.Add(UNo);
            }

            if (k >= 0)
            {
                //一致するものを最終読み取り位置
                this.cmbLnkEditUNo.SelectedIndex = k;
            }
        }


        
        #endregion

        #region ログ設定
        /// <summary>
        /// Fills the log mode (matched by position and stored as an index), the log folder with its
        /// tooltip, and the hidden retention spinner.
        /// </summary>
        private void FormInitLogging()
        {
            int i = 0;
            int j = -1;
            int k = -1;
            string sCont = "";
            string cTmp = defLogMode;

            //ログ方式
            this.cmbLOGMODE.Items.Clear();
            for (i = 0; i < cMst.MstTransfer.GetLogModeMax ; i++)
            {
                sCont = cMst.MstTransfer.GetLogMode(i);
                // LogMode is compared as text with the loop position. With no match, the position
                // equal to defLogMode is chosen, else 0.
                if (i.ToString () == cMst.MstTransfer.LogMode.ToString ())
                {
                    j = i;
                }
                else if (i.ToString () == cTmp)
                {
                    k = i;
                }
                this.cmbLOGMODE.Items.Add(sCont);
            }

            if (j >= 0)
            {
                this.cmbLOGMODE.SelectedIndex = j;
            }
            else if (k >= 0)
            {
                this.cmbLOGMODE.SelectedIndex = k;
            }
            else
            {
                this.cmbLOGMODE.SelectedIndex = 0;
            }

            //ログ保管先
            sCont = "タイトル名称に対するログ出力先フォルダを指定します。\r\n";
            sCont = sCont + "指定がない場合は、本プログラム格納先フォルダより" + "\r\n";
            sCont = sCont + " <本プログラム格納先>\\Log\\<タイトル名>\\ " + "\r\n";
            sCont = sCont + "となります。";
            this._toolTip.SetToolTip(this.txtLOGFILE, sCont);
            this.txtLOGFILE.Text = cMst.MstTransfer.LogPath;

            //ログ保管日数
            this.numLOGDAY.Value = (decimal)cMst.MstTransfer.LogDay;

        }
        #endregion

        #region 計算表示
        /// <summary>
        /// フォルダブラウザ表示
        /// </summary>
        private int StartFolderSelect(ref string sFolder, string sComment)
        {
            // Return codes: 0 means chosen and sFolder updated, -1 means cancelled with sFolder
            // unchanged, -2 means an exception with its message in ErrMsg.
            int iFlag = -1;
            string sCont = "";

            sCont = sFolder;

            //エラー情報初期化
            ErrClear();

            try
            {
                if (sCont == "")
                {
                    // An empty path starts the browser at the program's folder instead.
                    sCont = Application.StartupPath;
                }
                if (string.IsNullOrEmpty(sComment) == true)
                {
                    sComment = "ファイルを保管する位置を指定してください。";
                }
                this.fBrowserDialog.Description = sComment;
                this.fBrowserDialog.SelectedPath = sCont;
                //探すディレクトリを指定

                if (this.fBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    sFolder = this.fBrowserDialog.SelectedPath;
                    iFlag = 0;
                }
                else
                {
                    iFlag = -1;
                }
            }
            catch (Exception oERR)
            {
                ErrMsg = oERR.Message;
                iFlag = -2;
            }
            return iFlag;

        }

        #endregion

        #region 入力チェック
        /// <summary>
        /// 入力用画面項目の入力チェック処理
        /// </summary>
        private int FormChkData()
        {
            //■戻り値 0:成功 以外:失敗
            int iFlag = 0;
            // Stops at the first problem, returning a negative code with ErrMsg set. Codes -10 to
            // -13 are reused with different meanings in each branch, so only ErrMsg identifies the
            // problem. TransferNo 2 passes with no checks, and SerialNo is copied into MstTransfer
            // even when validation fails.
            int i = 0;
            int j = 0;
            string sCont = "";
            string sUNo = "";

            //■シリアル通信
            cMst.MstTransfer.SerialNo = cMst.SerialNo;

            //受信先設定を優先し、次にソケット情報を設定
            if (cMst.TransferNo == 1)
            {                
                
                //■ソケット通信
                if (this.cmbPLC_TCP.Text == "TCP")
                {
                    // Only TCP needs a receive IP. Null, empty and all-blank text are rejected;
                    // the text is not parsed as an address here.
                    sCont = this.txtRCV_IP.Text;
                    if (string.IsNullOrEmpty(sCont) == true)
                    {
                        iFlag = -10;
                        ErrMsg = "TCPで指定する場合、IPアドレスを入力してください";
                        return iFlag;
                    }
                    if (sCont.Trim() == "")
                    {
                        iFlag = -10;
                        ErrMsg = "TCPで指定する場合、IPアドレスを入力してください";
                        return iFlag;
                    }
                }

                //オムロンPLC
                if (cMst.MakerNo == (int)clsDeviceDLLCommon.cst_PLCDLL.Omron)
                {
                    //ノード番号
                    if (this.chkNODE.Checked == true)
                    {
                        // Node checking requires a receive node of 1 or more, and network checking
                        // below requires a network number of 1 or more.
                        if (this.numRCV_NODE.Value <= 0)
                        {
                            iFlag = -11;
                            ErrMsg = "ノード確認を設定した場合、確認するための受信側ノード番号を入力してください";
                            return iFlag;
                        }
                    }

                    //ネットワーク番号
                    if (this.chkNET.Checked == true)
                    {
                        if (this.numNETNO.Value <= 0)
                        {
                            iFlag = -12;
                            ErrMsg = "ネットワークアドレス確認を設定した場合、確認するためのネットワーク番号を入力してください";
                            return iFlag;
                        }
                    }
                }

                //リンク情報確認
                if (this.chkLnkEdit.Checked == true)
                {
                    //リンク確認の場合、ユニットNoを設定
                    if (cMst.MakerNo == (int)clsDeviceDLLCommon.cst_PLCDLL.Keyence)
                    {                            
                        // The host unit is read from the same maker-specific combo that InitUnitNo
                        // filled.
                        sUNo = this.cmbNO3.Text;
                    }
                    else if (cMst.MakerNo == (int)clsDeviceDLLCommon.cst_PLCDLL.Mitsubishi)
                    {
                        sUNo = this.cmbNO2.Text;
                    }
                    else
                    {
                        sUNo = this.cmbNO.Text;
                    }
                                            
                    //リンク確認の場合、ユニットＮｏ「００」以上
                    if (sUNo == "00")
                    {
                        iFlag = -10;
                        ErrMsg = "リンク確認を行う場合、ユニットNoを「01」以上で設定してください！";
                        return iFlag;
                    }

                    // Links switched on with an empty list are rejected.
                    if (this.lstLnkEdit.Items.Count <= 0)
                    {
                        iFlag = -11;
                        ErrMsg = "リンク情報が設定されていません！";
                        return iFlag;
                    }

                    string[] sUNoArray;
                    sUNoArray = new string[this.lstLnkEdit.Items.Count];

                    // Each row's unit, in sub-item 1, must differ from the host unit; for example,
                    // host "02" with a row "02" fails with -12.
                    for (i = 0; i < this.lstLnkEdit.Items.Count; i++)
                    {
                        //リンク先とユニットＮｏが重複しないことを確認
                        sCont = this.lstLnkEdit.Items[i].SubItems[1].Text;
                        if (sCont == sUNo)
                        {
                            iFlag = -12;
                            ErrMsg = "リンク先とユニットNoが重複設定されています！";
                            return iFlag;
                        }
                        sUNoArray[i] = sCont;
                    }               
                    
                    //リンク先
                    for (i = 0; i < sUNoArray.Length; i++)
                    {
                        // Pairwise scan for duplicate targets: rows "01", "03", "01" fail with -13
                        // at i = 0, j = 2.
                        for (j = i + 1; j < sUNoArray.Length; j++)
                        {
                            if (sUNoArray[i] == sUNoArray[j])
                            {
                                iFlag = -13;
                                ErrMsg = "リンク設定内でユニットNoが重複しています！";
                                return iFlag;
                            }
                        }
                    }
                }
            }
            else if (cMst.TransferNo == 2)
            {
                //リンク手順
            }
            else
            {
                //■通常設定＊＊＊＊シリアル通信                
                if (this.cmbCOM.SelectedIndex <= 0)
                {
                    // Index 0 is the "----" placeholder, so a real port must be chosen. The serial
                    // branch then repeats the same link checks as the socket branch.
                    iFlag = -10;
                    ErrMsg = "通信ポートの設定が行われていません、通信ポートを選択してください";
                    return iFlag;
                }

                //リンク情報確認
                if (this.chkLnkEdit.Checked == true)
                {
                    //リンク確認の場合、ユニットNoを設定
                    if (cMst.MakerNo == (int)clsDeviceDLLCommon.cst_PLCDLL.Keyence)
                    {
                        sUNo = this.cmbNO3.Text;
                    }
                    else if (cMst.MakerNo == (int)clsDeviceDLLCommon.cst_PLCDLL.Mitsubishi)
                    {
                        sUNo = this.cmbNO2.Text;
                    }
                    else
                    {
                        sUNo = this.cmbNO.Text;
                    }

                    //リンク確認の場合、ユニットＮｏ「００」以上
                    if (sUNo == "00")
                    {
                        iFlag = -10;
                        ErrMsg = "リンク確認を行う場合、ユニットNoを「01」以上で設定してください！";
                        return iFlag;
                    }

                    if (this.lstLnkEdit.Items.Count <= 0)
                    {
                        iFlag = -11;
                        ErrMsg = "リンク情報が設定されていません！";
                        return iFlag;
                    }

                    string[] sUNoArray;
                    sUNoArray = new string[this.lstLnkEdit.Items.Count];

                    for (i = 0; i < this.lstLnkEdit.Items.Count; i++)
                    {
                        //リンク先とユニットＮｏが重複しないことを確認
                        sCont = this.lstLnkEdit.Items[i].SubItems[1].Text;
                        if (sCont == sUNo)
                        {
                            iFlag = -12;
                            ErrMsg = "リンク先とユニットNoが重複設定されています！";
                            return iFlag;
                        }
                        sUNoArray[i] = sCont;

                    }
                    //リンク先
                    for (i = 0; i < sUNoArray.Length; i++)
                    {
                        for (j = i + 1; j < sUNoArray.Length; j++)
                        {
                            if (sUNoArray[i] == sUNoArray[j])
                            {
                                iFlag = -13;
                                ErrMsg = "リンク設定内でユニットNoが重複しています！";
                                return iFlag;
                            }
                        }
                    }


                }
            }
            
            

            //結果出力
            return iFlag;
        }

        /// <summary>
        /// 入力用画面項目をマスターテーブルにセットする
        /// </summary>
        private int FormSetData()
        {
            // iRet carries the result: -2 for a serial failure or -3 for a socket failure, either
            // of which skips everything after, and -1 for a failure in the common part. Fields
            // written before an exception stay written in cMst.
            int iFlag = 0;
            int i = 0;
            int iRet = 0;
            string sCont = "";


            //■シリアル通信
            cMst.MstTransfer.SerialNo = cMst.SerialNo;

            // Only TransferNo 0 writes serial settings; every other value, including the link-view
            // mode 2, goes to the socket branch. Mode 2 does not reach here through cmdOK, because
            // Load disables that button.
            if (cMst.TransferNo == 0)
            {
                //通常シリアル
                try
                {
                    //シリアル通信（７項目）
                    //通信ポート
                    if (this.cmbCOM.SelectedIndex == 0)
                    {
                        // The "----" placeholder is saved as an empty port name.
                        this.cMst.MstTransfer.COMPortName = "";
                    }
                    else
                    {
                        this.cMst.MstTransfer.COMPortName = this.cmbCOM.Text;
                    }
                    //ボーレート
                    sCont = this.cmbCBPS.Text;                    
                    // Baud and data bits are parsed from the combo text with ConvStringToNumber,
                    // while parity and stop bits are stored as their display text.
                    iFlag = cCommon.ConvStringToNumber(sCont);

                    this.cMst.MstTransfer.COMBaudRate = iFlag;
                    //データビット
                    sCont = this.cmbCDAT.Text;
                    iFlag = cCommon.ConvStringToNumber(sCont);

                    this.cMst.MstTransfer.COMDataBits = iFlag;
                    //パリティビット
                    sCont = this.cmbCPTY.Text;
                    this.cMst.MstTransfer.COMParity = sCont;
                    //ストップビット
                    sCont = this.cmbCSTP.Text;
                    this.cMst.MstTransfer.COMStopBits = sCont;
                    //受信バッファサイズ
                    iFlag = (int)numRCV_MAX.Value;
                    this.cMst.MstTransfer.COMRecvBufferSize = iFlag;
                    //送信バッファサイズ
                    iFlag = (int)numSND_MAX.Value;
                    this.cMst.MstTransfer.COMSendBufferSize = iFlag;
                    //置換パリティ文字
                    sCont = this.txtParityChar.Text;
                    this.cMst.MstTransfer.COMParityErrorChar = sCont;
                    //NULLパリティチェック
                    iFlag = 0;
                    if (this.chkNull.Checked)
                    {
                        iFlag = 1;
                    }
                    this.cMst.MstTransfer.COMNullCheck = iFlag;
                    //RTSラインを有効
                    iFlag = 0;
                    if (this.chkRTS.Checked)
                    {
                        iFlag = 1;
                    }
                    this.cMst.MstTransfer.COMRTSCheck = iFlag;
                    //DTRラインを有効
                    iFlag = 0;
                    if (this.chkDTR.Checked)
                    {
                        iFlag = 1;
                    }
                    this.cMst.MstTransfer.COMDTRCheck = iFlag;

                    //デリミタ位置
                    i = this.cmbNewLine.SelectedIndex;
                    // Delimiter codes mirror the list order CR, LF, CRLF; any index other than 0
                    // or 1 is saved as "2".
                    if (i == 0)
                    {
                        this.cMst.MstTransfer.COMNewLineNo = "0";
                    }
                    else if (i == 1)
                    {
                        this.cMst.MstTransfer.COMNewLineNo = "1";
                    }
                    else
                    {
                        this.cMst.MstTransfer.COMNewLineNo = "2";
                    }
                    
                    //送信タイムアウト
                    iFlag = (int)this.numSendTimeout.Value;
                    
                    try
                    {
                        // Converts seconds back to milliseconds: 10 becomes 10000, and the
                        // spinner's maximum 600 becomes 600000.
                        iFlag = iFlag * 1000;
                    }
                    catch
                    {
                        iFlag = 0;
                    }
                    this.cMst.MstTransfer.COMWriteTimeout = iFlag;

                }
                catch
                {
                    iRet = -2;
                    ErrMsg = "シリアル通信情報設定に失敗しました！";
                }

            }
            else
            {
                //ソケット通信
                try
                {
                    // The IP text is saved even for UDP, where its box is hidden.
                    sCont = this.txtRCV_IP.Text;
                    this.cMst.MstTransfer.NET_RCV_IPAdr = sCont;

                    sCont = this.numRCV_PORT.Value.ToString();
                    iFlag = cCommon.ConvStringToNumber(sCont);
                    // The port is stored as text; for example, a spinner value of 9600 is saved as
                    // "9600".
                    this.cMst.MstTransfer.NET_RCV_Port = iFlag.ToString();


                    sCont = this.numRCV_NODE.Value.ToString();
                    iFlag = cCommon.ConvStringToNumber(sCont);
                    this.cMst.MstTransfer.NET_RCV_Node = iFlag.ToString();
                    // The receive node is saved twice: as decimal text in NET_RCV_Node and as
                    // two-digit uppercase hex in HED_DA1, so 10 gives "10" and "0A". txtDA1 is set
                    // first so that the last maker branch, which copies txtDA1 into HED_DA1 again,
                    // saves the same value.
                    this.txtDA1.Text = cCommon.Conv10to16(iFlag).ToUpper().PadLeft(2, '0');
                    this.cMst.MstTransfer.HED_DA1 = this.txtDA1.Text;

                    // The send-side IP and port are always reset to empty and "0"; only the send
                    // node comes from the form.
                    sCont = "";
                    this.cMst.MstTransfer.NET_SND_IPAdr = sCont;

                    sCont = "0";
                    iFlag = cCommon.ConvStringToNumber(sCont);
                    this.cMst.MstTransfer.NET_SND_Port = iFlag.ToString();

                    sCont = this.numSND_NODE.Value.ToString();
                    iFlag = cCommon.ConvStringToNumber(sCont);
                    this.cMst.MstTransfer.NET_SND_Node = iFlag.ToString();
                    // The send node is saved twice in the same way, with SA1 in hex; for example,
                    // 254 gives "254" and "FE".
                    this.txtSA1.Text = cCommon.Conv10to16(iFlag).ToUpper().PadLeft(2, '0');
                    this.cMst.MstTransfer.HED_SA1 = this.txtSA1.Text;

                    sCont = this.cmbPLC_TCP.Text;
                    this.cMst.MstTransfer.NETMode = sCont;

                    iFlag = (int)this.numNETNO.Value;
                    // The network number goes only to HED_DNA, again through the hidden text box
                    // so the later copy keeps it.
                    this.txtDNA.Text = cCommon.Conv10to16(iFlag).ToUpper().PadLeft(2, '0');
                    this.cMst.MstTransfer.HED_DNA = this.txtDNA.Text;
                }
                catch
                {
                    iRet = -3;
                    ErrMsg = "ソケット通信情報設定に失敗しました！";
                }
            }
            
            // Maker, log and link settings are written only if the transfer part succeeded.
            if (iRet == 0)
            {
                try
                {
                    //自動実行フラグ
                    if (this.chkAuto.Checked == true)
                    {
                        this.cMst.AutoMode = true;
                    }
                    else
                    {
                        this.cMst.AutoMode = false;
                    }

                    if (this.cMst.MakerNo == (int)clsDeviceDLLCommon.cst_PLCDLL.Keyence)
                    {
                        //機種
                        i = this.cmbMM3.SelectedIndex;
                        // Model, data format and command mode are saved as list positions
                        // (PLCModel, DataModeNo, CommandModeNo), not as the names the init matched
                        // against.
                        this.cMst.MstTransfer.PLCModel = i;

                        //データ形式
                        i = this.cmbDAT3.SelectedIndex;
                        this.cMst.MstTransfer.DataModeNo = i;

                        //コマンド形式
                        i = this.cmbCMD3.SelectedIndex;
                        this.cMst.MstTransfer.CommandModeNo = i;

                        //ユニットNo確認
                        if (this.chkMCN3.Checked)
                        {
                            this.cMst.MstTransfer.CommandMachineFlag = 1;
                        }
                        else
                        {
                            this.cMst.MstTransfer.CommandMachineFlag = 0;
                        }

                        //サム確認
                        if (this.chkFCS3.Checked)
                        {
                            this.cMst.MstTransfer.CommandModeFlag = 1;
                        }
                        else
                        {
                            this.cMst.MstTransfer.CommandModeFlag = 0;
                        }

                        //ユニットNo
                        sCont = this.txtNO3.Text;
                        // txtNO3 is the hidden mirror of cmbNO3 that cmbNO3_SelectedIndexChanged
                        // keeps current.
                        this.cMst.MstTransfer.HED_MachineNo = sCont;

                        //データ格納先
                        sCont = this.txtDTFILE3.Text;
                        this.cMst.MstTransfer.DataPath = sCont;
                        //メモリデータ読込ボタン
                        this.cMst.MstTransfer.MemoryDataReadFlag = this.chkDTRDFLG3.Checked;
                        //メモリデータ保存ボタン
                        this.cMst.MstTransfer.MemoryDataSaveFlag = this.chkDTSVFLG3.Checked;
                        //スクリプト実行時使用
                        this.cMst.MstTransfer.ScriptDataReadFlag = this.chkSCRDFLG3.Checked;
                    }
                    else if (this.cMst.MakerNo == (int)clsDeviceDLLCommon.cst_PLCDLL.Mitsubishi)
                    {
                        //データ形式
                        i = this.cmbDAT2.SelectedIndex;
                        // This page has no model list, so PLCModel is left unchanged.
                        this.cMst.MstTransfer.DataModeNo = i;

                        //コマンド形式
                        i = this.cmbCMD2.SelectedIndex;
                        this.cMst.MstTransfer.CommandModeNo = i;

                        //ユニットNo確認
                        if (this.chkMCN2.Checked)
                        {
                            this.cMst.MstTransfer.CommandMachineFlag = 1;
                        }
                        else
                        {
                            this.cMst.MstTransfer.CommandMachineFlag = 0;
                        }

                        //サム確認
                        if (this.chkFCS2.Checked)
                        {
                            this.cMst.MstTransfer.CommandModeFlag = 1;
                        }
                        else
                        {
                            this.cMst.MstTransfer.CommandModeFlag = 0;
                        }

                        //ユニットNo
                        sCont = this.txtNO2.Text;
                        this.cMst.MstTransfer.HED_MachineNo = sCont;

                        //データ格納先
                        sCont = this.txtDTFILE2.Text;
                        this.cMst.MstTransfer.DataPath = sCont;
                        //メモリデータ読込ボタン
                        this.cMst.MstTransfer.MemoryDataReadFlag = this.chkDTRDFLG2.Checked;
                        //メモリデータ保存ボタン
                        this.cMst.MstTransfer.MemoryDataSaveFlag = this.chkDTSVFLG2.Checked;
                        //スクリプト実行時使用
                        this.cMst.MstTransfer.ScriptDataReadFlag = this.chkSCRDFLG2.Checked;
                    }
                    else
                    {
                        //■PLC通信（CH,DAT,CMD,NO,ICF,RSV,GCT,DNA,DA1,DA2,
                        //          SNA,SA1,SA2,SID,DTFILE,LOGMODE,LOGPATH）

                        //機種
                        i = this.cmbMM.SelectedIndex;
                        // This last branch also saves PLCClass and the network and node flags. It
                        // copies every hidden header box back, including the DA1, SA1 and DNA
                        // values that the socket branch just set.
                        this.cMst.MstTransfer.PLCModel = i;

                        //種別
                        i = this.cmbCH.SelectedIndex;
                        this.cMst.MstTransfer.PLCClass = i;

                        //データ形式
                        i = this.cmbDAT.SelectedIndex;
                        this.cMst.MstTransfer.DataModeNo = i;

                        //コマンド形式
                        i = this.cmbCMD.SelectedIndex;
                        this.cMst.MstTransfer.CommandModeNo = i;

                        //ユニットNo確認
                        if (this.chkMCN.Checked)
                        {
                            this.cMst.MstTransfer.CommandMachineFlag = 1;
                        }
                        else
                        {
                            this.cMst.MstTransfer.CommandMachineFlag = 0;
                        }

                        //サム確認
                        if (this.chkFCS.Checked)
                        {
                            this.cMst.MstTransfer.CommandModeFlag = 1;
                        }
                        else
                        {
                            this.cMst.MstTransfer.CommandModeFlag = 0;
                        }

                        //ネットワーク番号確認
                        if (this.chkNET.Checked)
                        {
                            this.cMst.MstTransfer.NetworkNoFlag = 1;
                        }
                        else
                        {
                            this.cMst.MstTransfer.NetworkNoFlag = 0;
                        }

                        //ノード番号確認
                        if (this.chkNODE.Checked)
                        {
                            this.cMst.MstTransfer.NodeFlag = 1;
                        }
                        else
                        {
                            this.cMst.MstTransfer.NodeFlag = 0;
                        }

                        //ユニットNo
                        sCont = this.txtNO.Text;
                        this.cMst.MstTransfer.HED_MachineNo = sCont;

                        //ICF
                        sCont = this.txtICF.Text;
                        this.cMst.MstTransfer.HED_ICF = sCont;

                        //RSV
                        sCont = this.txtRSV.Text;
                        this.cMst.MstTransfer.HED_RSV = sCont;

                        //P-IFNO
                        sCont = this.txtGCT.Text;
                        this.cMst.MstTransfer.HED_GCT = sCont;

                        //DNA
                        sCont = this.txtDNA.Text;
                        this.cMst.MstTransfer.HED_DNA = sCont;

                        //DA1
                        sCont = this.txtDA1.Text;
                        this.cMst.MstTransfer.HED_DA1 = sCont;

                        //DA2
                        sCont = this.txtDA2.Text;
                        this.cMst.MstTransfer.HED_DA2 = sCont;

                        //SNA
                        sCont = this.txtSNA.Text;
                        this.cMst.MstTransfer.HED_SNA = sCont;

                        //SA1
                        sCont = this.txtSA1.Text;
                        this.cMst.MstTransfer.HED_SA1 = sCont;

                        //SA2
                        sCont = this.txtSA2.Text;
                        this.cMst.MstTransfer.HED_SA2 = sCont;

                        //SID
                        sCont = this.txtSID.Text;
                        this.cMst.MstTransfer.HED_SID = sCont;

                        //データ格納先
                        sCont = this.txtDTFILE.Text;
                        this.cMst.MstTransfer.DataPath = sCont;
                        //メモリデータ読込ボタン
                        this.cMst.MstTransfer.MemoryDataReadFlag = this.chkDTRDFLG.Checked;
                        //メモリデータ保存ボタン
                        this.cMst.MstTransfer.MemoryDataSaveFlag = this.chkDTSVFLG.Checked;
                        //スクリプト実行時使用
                        this.cMst.MstTransfer.ScriptDataReadFlag = this.chkSCRDFLG.Checked;
                    }
                    //ログ方式
                    this.cMst.MstTransfer.LogMode = cmbLOGMODE.SelectedIndex;
                    // The retention spinner is hidden, so this saves back the value
                    // FormInitLogging loaded.
                    sCont = this.numLOGDAY.Value.ToString();
                    iFlag = cCommon.ConvStringToNumber(sCont);
                    this.cMst.MstTransfer.LogDay = iFlag;

                    sCont = this.txtLOGFILE.Text;
                    this.cMst.MstTransfer.LogPath = sCont;

                    //リンク情報
                    this.cMst.MstUnitLinks.LinkMode = this.chkLnkEdit.Checked;
                    int iIndex = this.lstLnkEdit.Items.Count;
                    
                    if(this.cMst.MstUnitLinks == null)
                    {
                        this.cMst.MstUnitLinks = new clsMstData.clsMstLinks();
                    }
                    // CreateLinkData receives the row count before the loop writes UnitNo,
                    // LinkComment and LinkConnect by index i.
                    this.cMst.MstUnitLinks.CreateLinkData(iIndex);
                    string[] fArray;
                    // Scratch slots: 0 holds the status text, 1 the unit, 2 the comment and 6 the
                    // enabled flag as "1" or "0"; the other slots are not filled.
                    fArray = new string[16];

                    //リンク先
                    for (i = 0; i < this.lstLnkEdit.Items.Count; i++)
                    {
                        fArray[0] = this.lstLnkEdit.Items[i].SubItems[0].Text;
                        // Only the exact text "有効" counts as enabled; "無効" or any other text saves
                        // false.
                        if (fArray[0] == defColumnsMessage01)
                        {
                            fArray[6] = "1";
                        }
                        else
                        {
                            fArray[6] = "0";
                        }

                        fArray[1] = this.lstLnkEdit.Items[i].SubItems[1].Text;
                        fArray[2] = this.lstLnkEdit.Items[i].SubItems[2].Text;

                        this.cMst.MstUnitLinks.UnitNo[i] = fArray[1];
                        this.cMst.MstUnitLinks.LinkComment[i] = fArray[2];
                        if (fArray[6] == "1")
                        {
                            this.cMst.MstUnitLinks.LinkConnect[i] = true;
                        }
                        else
                        {
                            this.cMst.MstUnitLinks.LinkConnect[i] = false;
                        }
                    }

                    //一律終了コード
                    iRet = 0;
                }
                catch
                {
                    iRet = -1;
                    ErrMsg = "環境設定に失敗しました！";
                }
            }

            //結果返却
            return iRet;
        }
        #endregion

        #region 画面イベントコントロール
        /// <summary>
        /// 機器情報項目の値を返却を行う。
        /// </summary>
        private void DispPLCClass(int iModel, int iClass)
        {
            int i = 0;
            int j = 0;
            string cTmp = "";

            // Frame ranges are shown only for serial (TransferNo 0); for other transfers the label
            // is cleared. For example, frames of 30 and 50 show "フレーム区切り：1st=30ch, 2nd=50ch".
            if (cMst.TransferNo == 0)
            {
                i = cMst.MstTransfer.GetPLCClassFrame(iModel, iClass, 1);
                j = cMst.MstTransfer.GetPLCClassFrame(iModel, iClass, 2);
                cTmp = "フレーム区切り：1st=" + i.ToString() + "ch, 2nd=" + j.ToString();
            }
            this.lblCH2.Text = cTmp;

        }

        /// <summary>
        /// Shared by the chkLINK and chkLnkEdit clicks and by Load. Turning links on needs
        /// unit-number checking and a unit above 00; if either is missing, the user can accept both
        /// fixes or have the box unchecked. The partner checkbox is then synced, and the link list,
        /// edit group and delete button follow the sender's final state.
        /// </summary>
        private void chkLinkChange(object sender, EventArgs e)
        {
            CheckBox cSen = (CheckBox)sender;
            CheckBox chkSrcSender, chkTrgSender;
            ComboBox cmbSrcSender;
            TextBox txtSrcNO;

            bool iFlag = false;
            string caption = "リンク確認";
            string sMessage = "";

            // The partner is set through Checked, which does not raise Click, so syncing it does
            // not re-enter this method.
            if (cSen.Name == "chkLINK")
            {
                chkTrgSender = this.chkLnkEdit;
            }
            else if (cSen.Name == "chkLnkEdit")
            {
                chkTrgSender = this.chkLINK;
            }
            else
            {
                // Any other sender is ignored.
                return;
            }
            //判定箇所（マスタ設定、リンク設定、ユニットＮｏ設定）
            if (cMst.MakerNo == (int)clsDeviceDLLCommon.cst_PLCDLL.Keyence)
            {
                //キーエンス
                chkSrcSender = this.chkMCN3;
                cmbSrcSender = this.cmbNO3;
                txtSrcNO = this.txtNO3;
            }
            else if (cMst.MakerNo == (int)clsDeviceDLLCommon.cst_PLCDLL.Mitsubishi)
            {
                //三菱
                chkSrcSender = this.chkMCN2;
                cmbSrcSender = this.cmbNO2;
                txtSrcNO = this.txtNO2;
            }
            else
            {
                //オムロン                
                chkSrcSender = this.chkMCN;
                cmbSrcSender = this.cmbNO;
                txtSrcNO = this.txtNO;
            }            

            if (cSen.Checked == true)
            {
                // Both problems can apply at once; their messages are joined so that one Yes/No
                // prompt covers both.
                if (chkSrcSender.Checked == false)
                {
                    sMessage = "リンク確認を行う場合、ユニットNo確認もあわせてチェックしてください！";
                    iFlag = true;
                }
                if (cmbSrcSender.Text == "00")
                {
                    if (string.IsNullOrEmpty(sMessage) == true)
                    {
                        sMessage = "リンク確認を行う場合、ユニットNoを「01」以上で設定してください！";
                    }
                    else
                    {
                        sMessage = sMessage + "\r\nまたユニットNoを「01」以上で設定してください！";
                    }
                    iFlag = true;
                }
                if (iFlag)
                {
                    sMessage = sMessage + "\r\nユニットNo確認にチェックがついていない場合はチェックを付けます。";
                    sMessage = sMessage + "\r\nユニットNoが「00」の場合は「01」を割り当てますがよろしいですか？";
                    if (MessageBox.Show(sMessage, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        if (chkSrcSender.Checked == false)
                        {
                            chkSrcSender.Checked = true;
                        }
                        if (cmbSrcSender.Text == "00")
                        {
                            // Sets both the combo and the hidden text box, because FormChkData
                            // reads the combo and FormSetData reads the text box, and also updates
                            // the caption.
                            cmbSrcSender.Text = "01";
                            txtSrcNO.Text = "01";
                            this.lblLnkEditMainUNo.Text = "リンク元ユニットNo：" + txtSrcNO.Text;
                        }
                        // Rebuilds the target list without the host's possibly new unit.
                        InitLinkUnitNo(null, "", txtSrcNO.Text);
                    }
                    else
                    {
                        // Declining leaves this checkbox off, and the partner sync below then
                        // turns the other one off as well.
                        cSen.Checked = false;
                    }
                }
                else
                {
                    InitLinkUnitNo(null, "", txtSrcNO.Text);
                }

                if (cSen.Checked == true)
                {
                    if (cSen.Checked != chkTrgSender.Checked)
                    {
                        chkTrgSender.Checked = cSen.Checked;
                    }
                }
                else if (cSen.Checked != chkTrgSender.Checked)
                {
                    chkTrgSender.Checked = cSen.Checked;
                }
                iFlag = cSen.Checked;
            }
            else if (cSen.Checked != chkTrgSender.Checked)
            {
                chkTrgSender.Checked = cSen.Checked;
            }

            iFlag = cSen.Checked;

            // Enables or disables link editing to match the sender's final state.
            this.chkLnkEdit_Enable(iFlag);
        }

        /// <summary>
        /// リンク設定集への操作制御
        /// </summary>
        private void chkLnkEdit_Enable(bool bFlag)
        {

            this.lstLnkEdit.Enabled = bFlag;
            this.grpLnkEdit.Enabled = bFlag;
            this.cmdLnkDel.Enabled = bFlag;

        }

        /// <summary>
        /// リンク情報一覧の初期化
        /// </summary>
        private void InitListLinkEdit()
        {
            string sCont = "";

            // Clear removes both rows and columns. The three columns are added in the order other
            // methods index them: item text is the status, sub-item 1 the unit, sub-item 2 the
            // comment.
            this.lstLnkEdit.Clear();
            this.lstLnkEdit.View = View.Details;
            this.lstLnkEdit.AllowColumnReorder = false;
            this.lstLnkEdit.GridLines = true;
            this.lstLnkEdit.FullRowSelect = true;
            this.lstLnkEdit.Sorting = SortOrder.None;
            this.lstLnkEdit.Columns.Clear();

            //有効
            sCont = defColumnsMessage01;
            this.lstLnkEdit.Columns.Add(sCont, defColumnsWidth01, HorizontalAlignment.Left);
            //ユニットNo
            sCont = defColumnsMessage02;
            this.lstLnkEdit.Columns.Add(sCont, defColumnsWidth02, HorizontalAlignment.Left);
            //説明
            sCont = defColumnsMessage03;
            this.lstLnkEdit.Columns.Add(sCont, defColumnsWidth03, HorizontalAlignment.Left);
        }
        #endregion

        #region TCP/UDP通信関連
        /// <summary>
        /// TCP/UDP通信設定
        /// </summary>
        private void cmbPLC_TCP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Chooses by position, comparing with cst_NETMode.TCP, so GetNETMode must list modes
            // in that enum's order. FormChkData and FormInitSocketData compare the text "TCP"
            // instead.
            switch(cmbPLC_TCP.SelectedIndex)
            {
                case (int)clsSocketCommon.cst_NETMode.TCP :
                    lblRCV_IP.Visible = true;
                    txtRCV_IP.Visible = true;
                    btnRCV_IP.Visible = true;
                    break;

                default:
                    lblRCV_IP.Visible = false;
                    txtRCV_IP.Visible = false;
                    btnRCV_IP.Visible = false;
                    break;
            }
        }
        #endregion

        #region 数値テンキー呼び出し
        /// <summary>
        /// 受信バッファサイズ数値テンキー呼び出し
        /// </summary>
        private void btnRCV_MAX_Click(object sender, EventArgs e)
        {
            // The caption is the label text minus a trailing ASCII or full-width colon, plus
            // "の入力"; for example, "受信バッファサイズ：" becomes "受信バッファサイズの入力". The spinner's Minimum and
            // Maximum are passed as the keypad limits, and Value changes only when the keypad
            // returns 0.
            int iOut = 0;
            int iCur = (int)this.numRCV_MAX.Value;
            string sCap = this.lblRCV_MAX.Text;
            if (sCap.Substring(sCap.Length - 1, 1) == ":" || sCap.Substring(sCap.Length - 1, 1) == "：")
            {
                sCap = sCap.Substring(0, sCap.Length - 1);
            }
            if (string.IsNullOrEmpty(sCap) == false)
            {
                sCap = sCap + "の入力";
            }

            if (InputNumeric((int)this.numRCV_MAX.Minimum, (int)this.numRCV_MAX.Maximum, iCur, sCap, out iOut) == 0)
            {
                this.numRCV_MAX.Value = iOut;
            }
        }

        /// <summary>
        /// 送信バッファサイズ数値テンキー呼び出し
        /// </summary>
        private void btnSND_MAX_Click(object sender, EventArgs e)
        {
            // Same caption and bounds handling as btnRCV_MAX_Click, applied to the send buffer.
            int iOut = 0;
            int iCur = (int)this.numSND_MAX.Value;
            string sCap = this.lblSND_MAX.Text;
            if (sCap.Substring(sCap.Length - 1, 1) == ":" || sCap.Substring(sCap.Length - 1, 1) == "：")
            {
                sCap = sCap.Substring(0, sCap.Length - 1);
            }
            if (string.IsNullOrEmpty(sCap) == false)
            {
                sCap = sCap + "の入力";
            }

            if (InputNumeric((int)this.numSND_MAX.Minimum, (int)this.numSND_MAX.Maximum, iCur, sCap, out iOut) == 0)
            {
                this.numSND_MAX.Value = iOut;
            }
        }

        /// <summary>
        /// 送信タイムアウト数値テンキー呼び出し
        /// </summary>
        private void btnSendTimeout_Click(object sender, EventArgs e)
        {
            // The timeout is edited in seconds, the unit that FormSetData later multiplies by
            // 1000.
            int iOut = 0;
            int iCur = (int)this.numSendTimeout.Value;
            string sCap = this.lblSendTimeout.Text;
            if (sCap.Substring(sCap.Length - 1, 1) == ":" || sCap.Substring(sCap.Length - 1, 1) == "：")
            {
                sCap = sCap.Substring(0, sCap.Length - 1);
            }
            if (string.IsNullOrEmpty(sCap) == false)
            {
                sCap = sCap + "の入力";
            }
            if (InputNumeric((int)this.numSendTimeout.Minimum, (int)this.numSendTimeout.Maximum, iCur, sCap, out iOut) == 0)
            {
                this.numSendTimeout.Value = iOut;
            }
        }

        /// <summary>
        /// 受信ポート番号数値テンキー呼び出し
        /// </summary>
        private void btnRCV_PORT_Click(object sender, EventArgs e)
        {
            // Port keypad, using the designer's spinner bounds of 0 to 65535.
            int iOut = 0;
            int iCur = (int)this.numRCV_PORT.Value;
            string sCap = this.lblRCV_PORT.Text;
            if (sCap.Substring(sCap.Length - 1, 1) == ":" || sCap.Substring(sCap.Length - 1, 1) == "：")
            {
                sCap = sCap.Substring(0, sCap.Length - 1);
            }
            if (string.IsNullOrEmpty(sCap) == false)
            {
                sCap = sCap + "の入力";
            }
            if (InputNumeric((int)this.numRCV_PORT.Minimum, (int)this.numRCV_PORT.Maximum, iCur, sCap, out iOut) == 0)
            {
                this.numRCV_PORT.Value = iOut;
            }
        }

        /// <summary>
        /// 受信側IPアドレス数値テンキー呼び出し
        /// </summary>
        private void btnRCV_IP_Click(object sender, EventArgs e)
        {
            // IPアドレス入力フォームの作成
            frmIPv4Input input = new frmIPv4Input(this.txtRCV_IP.Text);                       

            // The text changes only on OK; the IP form is disposed in both cases.
            if (input.ShowDialog() == DialogResult.OK)
            {
                this.txtRCV_IP.Text = input.ReturnValue();
            }
            input.Dispose();
           
        }

        /// <summary>
        /// 送信元ノード番号数値テンキー呼び出し
        /// </summary>
        private void btnSND_NODE_Click(object sender, EventArgs e)
        {
            // Node keypads use the designer's spinner limits of 0 to 254. A new value raises
            // ValueChanged, which refreshes the hex label beside the spinner.
            int iOut = 0;
            int iCur = (int)this.numSND_NODE.Value;
            string sCap = this.lblSND_NODE.Text;
            if (sCap.Substring(sCap.Length - 1, 1) == ":" || sCap.Substring(sCap.Length - 1, 1) == "：")
            {
                sCap = sCap.Substring(0, sCap.Length - 1);
            }
            if (string.IsNullOrEmpty(sCap) == false)
            {
                sCap = sCap + "の入力";
            }
            if (InputNumeric((int)this.numSND_NODE.Minimum, (int)this.numSND_NODE.Maximum, iCur, sCap, out iOut) == 0)
            {
                this.numSND_NODE.Value = iOut;
            }
        }

        /// <summary>
        /// 受信先ノードインプットボタン設定
        /// </summary>
        private void btnRCV_NODE_Click(object sender, EventArgs e)
        {
            int iOut = 0;
            int iCur = (int)this.numRCV_NODE.Value;
            string sCap = this.lblRCV_NODE.Text;
            if (sCap.Substring(sCap.Length - 1, 1) == ":" || sCap.Substring(sCap.Length - 1, 1) == "：")
            {
                sCap = sCap.Substring(0, sCap.Length - 1);
            }
            if (string.IsNullOrEmpty(sCap) == false)
            {
                sCap = sCap + "の入力";
            }
            if (InputNumeric((int)numRCV_NODE.Minimum, (int)numRCV_NODE.Maximum, iCur, sCap, out iOut) == 0)
            {
                this.numRCV_NODE.Value = iOut;
            }
        }

        /// <summary>
        /// ネットワーク番号数値インプット機能呼び出し
        /// </summary>
        private void btnNETNO_Click(object sender, EventArgs e)
        {
            // Network number keypad, following the same caption and bounds pattern.
            int iOut = 0;
            int iCur = (int)this.numNETNO.Value;
            string sCap = this.lblNETNO.Text;
            if (sCap.Substring(sCap.Length - 1, 1) == ":" || sCap.Substring(sCap.Length - 1, 1) == "：")
            {
                sCap = sCap.Substring(0, sCap.Length - 1);
            }
            if (string.IsNullOrEmpty(sCap) == false)
            {
                sCap = sCap + "の入力";
            }
            if (InputNumeric((int)this.numNETNO.Minimum, (int)this.numNETNO.Maximum, iCur, sCap, out iOut) == 0)
            {
                this.numNETNO.Value = iOut;
            }
        }
        #endregion

        #region 計算表示
        /// <summary>
        /// 数値入力画面
        /// </summary>
        private int InputNumeric(int iDefaultValue, out int value)
        {
            // Decimal keypad with fixed bounds of 0 to 255 and no caption.
            return InputNumeric(0, 255, iDefaultValue, "", out value);
        }


        /// <summary>
        /// 計算表示フォーム表示
        /// </summary>
        private int InputNumeric(int iMin, int iMax, int iDefaultValue, string sTitleName, out int value)
        {
            // Return codes: 0 with value set on OK, -1 on cancel, and -2 on an exception with
            // ErrNo and ErrMsg set. value stays 0 unless the user confirms.
            int iFlag = -1;
            value = 0;

            try
            {
                // Passes 0 as frmCalc's first argument and reads ReturnValue; the hex and binary
                // string overloads pass 1 and read ReturnHexValue or ReturnBinValue.
                frmCalc calc = new frmCalc(0, iMin, iMax, iDefaultValue, sTitleName);
                
                if (calc.ShowDialog() == DialogResult.OK)
                {
                    value = calc.ReturnValue();
                    iFlag = 0;
                }
                else
                {
                    iFlag = -1;
                }
                calc.Dispose();
            }
            catch (Exception oERR)
            {
                ErrNo = oERR.HResult;
                ErrMsg = oERR.Message;
                iFlag = -2;
            }
            return iFlag;
        }



        /// <summary>
        /// 16進数入力画面
        /// </summary>
        private int InputHex(int iDefaultValue, out int value)
        {
            // Uses the same 0 to 255 range as the short form of InputNumeric.
            return InputHex(0, 255, iDefaultValue, "", out value);
        }

        /// <summary>
        /// 16進数入力画面
        /// </summary>
        private int InputHex(string sDefaultValue, out string value)
        {
            // Hex bounds as text: "FF" is 255, matching the integer overloads.
            return InputHex("0", "FF", sDefaultValue, "", out value);
        }

        /// <summary>
        /// 計算表示フォーム表示
        /// </summary>
        private int InputHex(int iMin, int iMax, int iDefaultValue, string sTitleName, out int value)
        {
            int iFlag = -1;
            value = 0;
            try
            {
                // This integer overload makes the same keypad call as InputNumeric: it passes 0
                // and reads ReturnValue.
                frmCalc calc = new frmCalc(0, iMin, iMax, iDefaultValue, sTitleName);

                if (calc.ShowDialog() == DialogResult.OK)
                {
                    value = calc.ReturnValue();
                    iFlag = 0;
                }
                else
                {
                    iFlag = -1;
                }
                calc.Dispose();
            }
            catch (Exception oERR)
            {
                ErrNo = oERR.HResult;
                ErrMsg = oERR.Message;
                iFlag = -2;
            }
            return iFlag;
        }

        /// <summary>
        /// 16進数入力画面
        /// </summary>
        private int InputHex(string sMin, string sMax, string sDefaultValue, string sTitleName, out string value)
        {
            int iFlag = -1;
            int iMin = 0;
            int iMax = 0;
            int iDefaultValue = 0;

            // The text bounds and default are converted to integers with Conv16to10 before the
            // keypad opens, so "0" and "FF" become 0 and 255.
            iMin = cCommon.Conv16to10(sMin);
            iMax = cCommon.Conv16to10(sMax);
            iDefaultValue = cCommon.Conv16to10(sDefaultValue);

            // value stays "0" unless the user confirms.
            value = "0";
            try
            {
                frmCalc calc = new frmCalc(1, iMin, iMax, iDefaultValue, sTitleName);

                if (calc.ShowDialog() == DialogResult.OK)
                {
                    value = calc.ReturnHexValue();
                    iFlag = 0;
                }
                else
                {
                    iFlag = -1;
                }
                calc.Dispose();
            }
            catch (Exception oERR)
            {
                ErrNo = oERR.HResult;
                ErrMsg = oERR.Message;
                iFlag = -2;
            }
            return iFlag;
        }

        /// <summary>
        /// 2進数入力画面
        /// </summary>
        private int InputBin(int iDefaultValue, out int value)
        {
            return InputBin(0, 255, iDefaultValue, "", out value);
        }
        /// <summary>
        /// 2進数入力画面
        /// </summary>
        private int InputBin(string sDefaultValue, out string value)
        {
            // The upper bound of eight ones is the binary form of 255, the same range as the
            // integer form.
            return InputBin("0", "11111111", sDefaultValue, "", out value);
        }

        /// <summary>
        /// 計算表示フォーム表示
        /// </summary>
        private int InputBin(int iMin, int iMax, int iDefaultValue, string sTitleName, out int value)
        {
            int iFlag = -1;
            value = 0;
            try
            {
                frmCalc calc = new frmCalc(0, iMin, iMax, iDefaultValue, sTitleName);

                if (calc.ShowDialog() == DialogResult.OK)
                {
                    value = calc.ReturnValue();
                    iFlag = 0;
                }
                else
                {
                    iFlag = -1;
                }
                calc.Dispose();
            }
            catch (Exception oERR)
            {
                ErrNo = oERR.HResult;
                ErrMsg = oERR.Message;
                iFlag = -2;
            }
            return iFlag;
        }

        /// <summary>
        /// 2進数入力画面
        /// </summary>
        private int InputBin(string sMin, string sMax, string sDefaultValue, string sTitleName, out string value)
        {
            int iFlag = -1;
            string sTmp = "";
            int iMin = 0;
            int iMax = 0;
            int iDefaultValue = 0;
            // Each binary text goes through Conv2to16 and then Conv16to10 to become an integer for
            // frmCalc.
            sTmp = cCommon.Conv2to16(sMin);
            iMin = cCommon.Conv16to10(sTmp);
            sTmp = cCommon.Conv2to16(sMax);
            iMax = cCommon.Conv16to10(sTmp);
            sTmp = cCommon.Conv2to16(sDefaultValue);
            iDefaultValue = cCommon.Conv16to10(sTmp);

            value = "0";
            try
            {
                frmCalc calc = new frmCalc(1, iMin, iMax, iDefaultValue, sTitleName);

                if (calc.ShowDialog() == DialogResult.OK)
                {
                    value = calc.ReturnBinValue();
                    iFlag = 0;
                }
                else
                {
                    iFlag = -1;
                }
            }
            catch (Exception oERR)
            {
                ErrNo = oERR.HResult;
                ErrMsg = oERR.Message;
                iFlag = -2;
            }
            return iFlag;
        }
        #endregion

        #region ソケット情報設定
        private void numSND_NODE_ValueChanged(object sender, EventArgs e)
        {
            // Shows the decimal node as the two-digit hex SA1 byte; for example, 10 gives
            // "[SA1:0A]" and 254 gives "[SA1:FE]". FormSetData writes the same hex into HED_SA1.
            NumericUpDown num = (NumericUpDown)sender;
            int i = (int)num.Value;
            string sHex = cCommon.Conv10to16(i).PadLeft(2, '0').ToUpper();
            string cTmp = "[SA1:" + sHex + "]";
            this.lblSND_NODE2.Text = cTmp;
        }

        private void numRCV_NODE_ValueChanged(object sender, EventArgs e)
        {
            // Same display for the receive node as DA1, matching what FormSetData saves into
            // HED_DA1.
            NumericUpDown num = (NumericUpDown)sender;
            int i = (int)num.Value;
            string sHex = cCommon.Conv10to16(i).PadLeft(2,'0').ToUpper();
            string cTmp = "[DA1:" + sHex + "]";
            this.lblRCV_NODE2.Text = cTmp;
        }

        private void numNETNO_ValueChanged(object sender, EventArgs e)
        {
            // Same display for the network number as DNA, matching what FormSetData saves into
            // HED_DNA.
            NumericUpDown num = (NumericUpDown)sender;
            int i = (int)num.Value;
            string sHex = cCommon.Conv10to16(i).PadLeft(2, '0').ToUpper();
            string cTmp = "[DNA:" + sHex + "]";
            this.lblNETNO2.Text = cTmp;
        }
        #endregion
        private void cmdDTFILE2_Click(object sender, EventArgs e)
        {
            // Folder pick for the cmbNO2 page's data folder, using the same flow as
            // cmdDTFILE_Click.
            int iFlag = 0;
            string sPath = this.txtDTFILE2.Text;
            string sComment = "データを保管する位置を指定してください。";
            iFlag = this.StartFolderSelect(ref sPath, sComment);
            if (iFlag == 0)
            {
                this.txtDTFILE2.Text = sPath;
            }
        }

        private void cmdDTFILE3_Click(object sender, EventArgs e)
        {
            // Folder pick for the cmbNO3 page's data folder, using the same flow as
            // cmdDTFILE_Click.
            int iFlag = 0;
            string sPath = this.txtDTFILE3.Text;
            string sComment = "データを保管する位置を指定してください。";
            iFlag = this.StartFolderSelect(ref sPath, sComment);
            if (iFlag == 0)
            {
                this.txtDTFILE3.Text = sPath;
            }
        }

        private void cmdLnkEdit_Click(object sender, EventArgs e)
        {
            // Adds or updates one link row keyed by unit number. A row with the same unit in
            // sub-item 1 is overwritten; otherwise a row is appended, which keeps units unique
            // within the list.
            string sUNo = this.cmbLnkEditUNo.Text;
            string sComment = this.txtLnkEditComment.Text;
            // The row status is stored as display text; FormSetData and
            // lstLnkEdit_SelectedIndexChanged read it back by comparing with "有効".
            string cTmp = "無効";
            if (this.chkLnkMode.Checked == true)
            {
                cTmp = defColumnsMessage01;
            }

            int iIndex = -1;
            int j = this.lstLnkEdit.Items.Count;

            if (j >= 1)
            {
                for(int i =0;i <j;i++)
                {
                    if (sUNo == this.lstLnkEdit.Items[i].SubItems[1].Text )
                    {
                        iIndex = i;
                        break;
                    }
                }
            }

            // Only a new row is held to the limit of 20; an existing row can always be updated.
            if (iIndex < 0 && j >= 20)
            {
                //メッセージ表示
                string sMessage = "現在制限としてリンク設定は２０台までとしています。" + "\r\n" + "制限内での活用をお願いします。";
                string sCaption = "リンク設定確認";
                MessageBox.Show(sMessage, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }
            // When appending, Items.Add places the row at position j, the count before adding,
            // since the list is unsorted; the unit and comment then follow as sub-items.
            if (iIndex >= 0)
            {
                //更新するもの
                this.lstLnkEdit.Items[iIndex].Text = cTmp;
                this.lstLnkEdit.Items[iIndex].SubItems[1].Text = sUNo;
                this.lstLnkEdit.Items[iIndex].SubItems[2].Text = sComment;
            }
            else
            {
                //新規に追加する
                this.lstLnkEdit.Items.Add(cTmp);
                //ユニットNo
                this.lstLnkEdit.Items[j].SubItems.Add(sUNo);
                //名称
                this.lstLnkEdit.Items[j].SubItems.Add(sComment);
            }
        }

        private void cmdLnkDel_Click(object sender, EventArgs e)
        {
            // Deletes the first row whose unit matches the combo's current text; with no match,
            // nothing happens.
            string sUNo = this.cmbLnkEditUNo.Text;

            int iIndex = -1;
            int j = this.lstLnkEdit.Items.Count;
            if (j >= 1)
            {
                for (int i = 0; i < j; i++)
                {
                    if (sUNo == this.lstLnkEdit.Items[i].SubItems[1].Text)
                    {
                        iIndex = i;
                        break;
                    }
                }
            }
            if (iIndex >= 0)
            {
                //削除するもの
                this.lstLnkEdit.Items[iIndex].Remove();
            }
        }

        private void lstLnkEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the selected row into the edit group so that cmdLnkEdit_Click can update it,
            // and clears the group when nothing is selected. These first two reads are replaced
            // below once a row is selected.
            string sUNo = this.cmbLnkEditUNo.Text;
            string sComment = this.txtLnkEditComment.Text;
            string sSender = "";
            
            bool bFlag = false;
            if (this.lstLnkEdit.SelectedItems.Count <= 0)
            {
                //エラー値の場合
                this.ClearLnkEdit();
                return;
            }
            sSender = this.lstLnkEdit.SelectedItems[0].Text;
            sUNo = this.lstLnkEdit.SelectedItems[0].SubItems[1].Text;
            sComment = this.lstLnkEdit.SelectedItems[0].SubItems[2].Text;

            if (sSender == defColumnsMessage01)
            {
                bFlag = true;
            }
            this.chkLnkMode.Checked = bFlag;
            this.cmbLnkEditUNo.Text = sUNo;
            this.txtLnkEditComment.Text = sComment;

        }

        private void ClearLnkEdit()
        {
            // Resets the edit group when the list selection is lost.
            this.chkLnkMode.Checked = false;
            this.cmbLnkEditUNo.Text = "";
            this.txtLnkEditComment.Text = "";
        }

        private void cmbNO2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // txtNO2 is the value that FormSetData saves, so each selection change is mirrored
            // into it and into the link-editing caption.
            this.txtNO2.Text = this.cmbNO2.Text;

            this.lblLnkEditMainUNo.Text = "リンク元ユニットNo：" + this.txtNO2.Text;
        }
        private void cmbNO3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // txtNO3 is the value that FormSetData saves, so each selection change is mirrored
            // into it and into the link-editing caption.
            this.txtNO3.Text = this.cmbNO3.Text;

            this.lblLnkEditMainUNo.Text = "リンク元ユニットNo：" + this.txtNO3.Text;
        }
    }
}
