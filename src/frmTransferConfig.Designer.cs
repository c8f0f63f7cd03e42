namespace Plclike
{
    partial class frmTransferConfig
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransferConfig));
            this.tPage = new System.Windows.Forms.TabControl();
            this.tPage01 = new System.Windows.Forms.TabPage();
            this.btnSendTimeout = new System.Windows.Forms.Button();
            this.btnSND_MAX = new System.Windows.Forms.Button();
            this.btnRCV_MAX = new System.Windows.Forms.Button();
            this.lblSendTimeout = new System.Windows.Forms.Label();
            this.numSendTimeout = new System.Windows.Forms.NumericUpDown();
            this.cmbNewLine = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkDTR = new System.Windows.Forms.CheckBox();
            this.chkRTS = new System.Windows.Forms.CheckBox();
            this.chkNull = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSND_MAX = new System.Windows.Forms.Label();
            this.lblRCV_MAX = new System.Windows.Forms.Label();
            this.numSND_MAX = new System.Windows.Forms.NumericUpDown();
            this.numRCV_MAX = new System.Windows.Forms.NumericUpDown();
            this.txtParityChar = new System.Windows.Forms.TextBox();
            this.cmbCSTP = new System.Windows.Forms.ComboBox();
            this.lblCBPS = new System.Windows.Forms.Label();
            this.cmbCOM = new System.Windows.Forms.ComboBox();
            this.lblCOM = new System.Windows.Forms.Label();
            this.cmbCPTY = new System.Windows.Forms.ComboBox();
            this.lblCPTY = new System.Windows.Forms.Label();
            this.lblCSTOP = new System.Windows.Forms.Label();
            this.cmbCDAT = new System.Windows.Forms.ComboBox();
            this.lblCDAT = new System.Windows.Forms.Label();
            this.cmbCBPS = new System.Windows.Forms.ComboBox();
            this.tPage02 = new System.Windows.Forms.TabPage();
            this.lblNET_COMMENT = new System.Windows.Forms.Label();
            this.lblNETNO2 = new System.Windows.Forms.Label();
            this.lblRCV_NODE2 = new System.Windows.Forms.Label();
            this.lblSND_NODE2 = new System.Windows.Forms.Label();
            this.lblSND_NODE3 = new System.Windows.Forms.Label();
            this.btnNETNO = new System.Windows.Forms.Button();
            this.btnRCV_NODE = new System.Windows.Forms.Button();
            this.btnSND_NODE = new System.Windows.Forms.Button();
            this.btnRCV_IP = new System.Windows.Forms.Button();
            this.btnRCV_PORT = new System.Windows.Forms.Button();
            this.numNETNO = new System.Windows.Forms.NumericUpDown();
            this.lblNETNO = new System.Windows.Forms.Label();
            this.numRCV_NODE = new System.Windows.Forms.NumericUpDown();
            this.numRCV_PORT = new System.Windows.Forms.NumericUpDown();
            this.numSND_NODE = new System.Windows.Forms.NumericUpDown();
            this.lblRCV_IP = new System.Windows.Forms.Label();
            this.txtRCV_IP = new System.Windows.Forms.TextBox();
            this.lblRCV_PORT = new System.Windows.Forms.Label();
            this.lblRCV_NODE = new System.Windows.Forms.Label();
            this.cmbPLC_TCP = new System.Windows.Forms.ComboBox();
            this.lblSND_NODE = new System.Windows.Forms.Label();
            this.lblPLC_TCP = new System.Windows.Forms.Label();
            this.tPage03 = new System.Windows.Forms.TabPage();
            this.cmbNO = new System.Windows.Forms.ComboBox();
            this.chkLINK = new System.Windows.Forms.CheckBox();
            this.lblCH2 = new System.Windows.Forms.Label();
            this.lblCH = new System.Windows.Forms.Label();
            this.cmbCH = new System.Windows.Forms.ComboBox();
            this.cmbMM = new System.Windows.Forms.ComboBox();
            this.lblMM = new System.Windows.Forms.Label();
            this.lblComments = new System.Windows.Forms.Label();
            this.chkNODE = new System.Windows.Forms.CheckBox();
            this.chkNET = new System.Windows.Forms.CheckBox();
            this.chkFCS = new System.Windows.Forms.CheckBox();
            this.lblDTFILE = new System.Windows.Forms.Label();
            this.chkSCRDFLG = new System.Windows.Forms.CheckBox();
            this.txtDTFILE = new System.Windows.Forms.TextBox();
            this.chkDTRDFLG = new System.Windows.Forms.CheckBox();
            this.cmdDTFILE = new System.Windows.Forms.Button();
            this.chkMCN = new System.Windows.Forms.CheckBox();
            this.chkDTSVFLG = new System.Windows.Forms.CheckBox();
            this.txtDA2 = new System.Windows.Forms.TextBox();
            this.cmbDAT = new System.Windows.Forms.ComboBox();
            this.lblDAT = new System.Windows.Forms.Label();
            this.txtSID = new System.Windows.Forms.TextBox();
            this.cmbCMD = new System.Windows.Forms.ComboBox();
            this.lblSID = new System.Windows.Forms.Label();
            this.lblCMD = new System.Windows.Forms.Label();
            this.lblSA2 = new System.Windows.Forms.Label();
            this.txtNO = new System.Windows.Forms.TextBox();
            this.txtSA2 = new System.Windows.Forms.TextBox();
            this.lblNO = new System.Windows.Forms.Label();
            this.lblSA1 = new System.Windows.Forms.Label();
            this.txtICF = new System.Windows.Forms.TextBox();
            this.txtSA1 = new System.Windows.Forms.TextBox();
            this.lblICF = new System.Windows.Forms.Label();
            this.lblSNA = new System.Windows.Forms.Label();
            this.txtRSV = new System.Windows.Forms.TextBox();
            this.txtSNA = new System.Windows.Forms.TextBox();
            this.lblRSV = new System.Windows.Forms.Label();
            this.lblDA2 = new System.Windows.Forms.Label();
            this.txtGCT = new System.Windows.Forms.TextBox();
            this.lblGCT = new System.Windows.Forms.Label();
            this.lblDA1 = new System.Windows.Forms.Label();
            this.txtDNA = new System.Windows.Forms.TextBox();
            this.txtDA1 = new System.Windows.Forms.TextBox();
            this.lblDNA = new System.Windows.Forms.Label();
            this.tPage04 = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbNO2 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.chkFCS2 = new System.Windows.Forms.CheckBox();
            this.chkMCN2 = new System.Windows.Forms.CheckBox();
            this.lblDTFILE2 = new System.Windows.Forms.Label();
            this.chkSCRDFLG2 = new System.Windows.Forms.CheckBox();
            this.txtDTFILE2 = new System.Windows.Forms.TextBox();
            this.chkDTRDFLG2 = new System.Windows.Forms.CheckBox();
            this.cmdDTFILE2 = new System.Windows.Forms.Button();
            this.chkDTSVFLG2 = new System.Windows.Forms.CheckBox();
            this.cmbDAT2 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbCMD2 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtNO2 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tPage07 = new System.Windows.Forms.TabPage();
            this.cmbMM3 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbNO3 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkFCS3 = new System.Windows.Forms.CheckBox();
            this.chkMCN3 = new System.Windows.Forms.CheckBox();
            this.lblDTFILE3 = new System.Windows.Forms.Label();
            this.chkSCRDFLG3 = new System.Windows.Forms.CheckBox();
            this.txtDTFILE3 = new System.Windows.Forms.TextBox();
            this.chkDTRDFLG3 = new System.Windows.Forms.CheckBox();
            this.cmdDTFILE3 = new System.Windows.Forms.Button();
            this.chkDTSVFLG3 = new System.Windows.Forms.CheckBox();
            this.cmbDAT3 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbCMD3 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNO3 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tPage05 = new System.Windows.Forms.TabPage();
            this.grpMemEdit = new System.Windows.Forms.GroupBox();
            this.txtDevice = new System.Windows.Forms.TextBox();
            this.chkOnOff = new System.Windows.Forms.CheckBox();
            this.cmdMemEdit = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.numCh = new System.Windows.Forms.NumericUpDown();
            this.txtDeviceName = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cmdMemDef = new System.Windows.Forms.Button();
            this.lstMemEdit = new System.Windows.Forms.ListBox();
            this.tPage06 = new System.Windows.Forms.TabPage();
            this.lstLnkEdit = new System.Windows.Forms.ListView();
            this.lblLnkEditMainUNo = new System.Windows.Forms.Label();
            this.chkLnkEdit = new System.Windows.Forms.CheckBox();
            this.cmdLnkDel = new System.Windows.Forms.Button();
            this.grpLnkEdit = new System.Windows.Forms.GroupBox();
            this.cmbLnkEditUNo = new System.Windows.Forms.ComboBox();
            this.chkLnkMode = new System.Windows.Forms.CheckBox();
            this.cmdLnkEdit = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.txtLnkEditComment = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.lblLnkEdit = new System.Windows.Forms.Label();
            this.tPage10 = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.lblDay2 = new System.Windows.Forms.Label();
            this.numLOGDAY = new System.Windows.Forms.NumericUpDown();
            this.lblLOGDAY = new System.Windows.Forms.Label();
            this.cmdLOG = new System.Windows.Forms.Button();
            this.lblLOGFILE = new System.Windows.Forms.Label();
            this.txtLOGFILE = new System.Windows.Forms.TextBox();
            this.lblLOGMODE = new System.Windows.Forms.Label();
            this.cmbLOGMODE = new System.Windows.Forms.ComboBox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.fBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.chkAuto = new System.Windows.Forms.CheckBox();
            this.tPage08 = new System.Windows.Forms.TabPage();
            this.lblLinkUnitFrom = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.grpLinkView = new System.Windows.Forms.GroupBox();
            this.lblLinkUnitToUnitNo = new System.Windows.Forms.Label();
            this.lblLinkUnitToComment = new System.Windows.Forms.Label();
            this.lblLinkUnitToConnect = new System.Windows.Forms.Label();
            this.lblLinkUnitToMessage = new System.Windows.Forms.Label();
            this.tPage.SuspendLayout();
            this.tPage01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSendTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSND_MAX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRCV_MAX)).BeginInit();
            this.tPage02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNETNO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRCV_NODE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRCV_PORT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSND_NODE)).BeginInit();
            this.tPage03.SuspendLayout();
            this.tPage04.SuspendLayout();
            this.tPage07.SuspendLayout();
            this.tPage05.SuspendLayout();
            this.grpMemEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCh)).BeginInit();
            this.tPage06.SuspendLayout();
            this.grpLnkEdit.SuspendLayout();
            this.tPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLOGDAY)).BeginInit();
            this.tPage08.SuspendLayout();
            this.grpLinkView.SuspendLayout();
            this.SuspendLayout();
            // 
            // tPage
            // 
            this.tPage.Controls.Add(this.tPage01);
            this.tPage.Controls.Add(this.tPage02);
            this.tPage.Controls.Add(this.tPage08);
            this.tPage.Controls.Add(this.tPage03);
            this.tPage.Controls.Add(this.tPage04);
            this.tPage.Controls.Add(this.tPage07);
            this.tPage.Controls.Add(this.tPage05);
            this.tPage.Controls.Add(this.tPage06);
            this.tPage.Controls.Add(this.tPage10);
            this.tPage.Location = new System.Drawing.Point(10, 51);
            this.tPage.Name = "tPage";
            this.tPage.SelectedIndex = 0;
            this.tPage.Size = new System.Drawing.Size(484, 290);
            this.tPage.TabIndex = 0;
            // 
            // tPage01
            // 
            this.tPage01.BackColor = System.Drawing.SystemColors.Control;
            this.tPage01.Controls.Add(this.btnSendTimeout);
            this.tPage01.Controls.Add(this.btnSND_MAX);
            this.tPage01.Controls.Add(this.btnRCV_MAX);
            this.tPage01.Controls.Add(this.lblSendTimeout);
            this.tPage01.Controls.Add(this.numSendTimeout);
            this.tPage01.Controls.Add(this.cmbNewLine);
            this.tPage01.Controls.Add(this.label4);
            this.tPage01.Controls.Add(this.chkDTR);
            this.tPage01.Controls.Add(this.chkRTS);
            this.tPage01.Controls.Add(this.chkNull);
            this.tPage01.Controls.Add(this.label3);
            this.tPage01.Controls.Add(this.lblSND_MAX);
            this.tPage01.Controls.Add(this.lblRCV_MAX);
            this.tPage01.Controls.Add(this.numSND_MAX);
            this.tPage01.Controls.Add(this.numRCV_MAX);
            this.tPage01.Controls.Add(this.txtParityChar);
            this.tPage01.Controls.Add(this.cmbCSTP);
            this.tPage01.Controls.Add(this.lblCBPS);
            this.tPage01.Controls.Add(this.cmbCOM);
            this.tPage01.Controls.Add(this.lblCOM);
            this.tPage01.Controls.Add(this.cmbCPTY);
            this.tPage01.Controls.Add(this.lblCPTY);
            this.tPage01.Controls.Add(this.lblCSTOP);
            this.tPage01.Controls.Add(this.cmbCDAT);
            this.tPage01.Controls.Add(this.lblCDAT);
            this.tPage01.Controls.Add(this.cmbCBPS);
            this.tPage01.Location = new System.Drawing.Point(4, 22);
            this.tPage01.Name = "tPage01";
            this.tPage01.Padding = new System.Windows.Forms.Padding(3);
            this.tPage01.Size = new System.Drawing.Size(476, 264);
            this.tPage01.TabIndex = 0;
            this.tPage01.Text = "シリアル通信設定";
            // 
            // btnSendTimeout
            // 
            this.btnSendTimeout.Image = ((System.Drawing.Image)(resources.GetObject("btnSendTimeout.Image")));
            this.btnSendTimeout.Location = new System.Drawing.Point(445, 190);
            this.btnSendTimeout.Name = "btnSendTimeout";
            this.btnSendTimeout.Size = new System.Drawing.Size(25, 24);
            this.btnSendTimeout.TabIndex = 25;
            this.btnSendTimeout.UseVisualStyleBackColor = true;
            this.btnSendTimeout.Click += new System.EventHandler(this.btnSendTimeout_Click);
            // 
            // btnSND_MAX
            // 
            this.btnSND_MAX.Image = ((System.Drawing.Image)(resources.GetObject("btnSND_MAX.Image")));
            this.btnSND_MAX.Location = new System.Drawing.Point(446, 37);
            this.btnSND_MAX.Name = "btnSND_MAX";
            this.btnSND_MAX.Size = new System.Drawing.Size(25, 24);
            this.btnSND_MAX.TabIndex = 15;
            this.btnSND_MAX.UseVisualStyleBackColor = true;
            this.btnSND_MAX.Click += new System.EventHandler(this.btnSND_MAX_Click);
            // 
            // btnRCV_MAX
            // 
            this.btnRCV_MAX.Image = ((System.Drawing.Image)(resources.GetObject("btnRCV_MAX.Image")));
            this.btnRCV_MAX.Location = new System.Drawing.Point(446, 13);
            this.btnRCV_MAX.Name = "btnRCV_MAX";
            this.btnRCV_MAX.Size = new System.Drawing.Size(25, 24);
            this.btnRCV_MAX.TabIndex = 12;
            this.btnRCV_MAX.UseVisualStyleBackColor = true;
            this.btnRCV_MAX.Click += new System.EventHandler(this.btnRCV_MAX_Click);
            // 
            // lblSendTimeout
            // 
            this.lblSendTimeout.AutoSize = true;
            this.lblSendTimeout.Location = new System.Drawing.Point(213, 194);
            this.lblSendTimeout.Name = "lblSendTimeout";
            this.lblSendTimeout.Size = new System.Drawing.Size(108, 12);
            this.lblSendTimeout.TabIndex = 23;
            this.lblSendTimeout.Text = "送信タイムアウト(秒)：";
            // 
            // numSendTimeout
            // 
            this.numSendTimeout.Location = new System.Drawing.Point(360, 192);
            this.numSendTimeout.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numSendTimeout.Name = "numSendTimeout";
            this.numSendTimeout.Size = new System.Drawing.Size(82, 19);
            this.numSendTimeout.TabIndex = 24;
            // 
            // cmbNewLine
            // 
            this.cmbNewLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNewLine.FormattingEnabled = true;
            this.cmbNewLine.Location = new System.Drawing.Point(360, 166);
            this.cmbNewLine.Name = "cmbNewLine";
            this.cmbNewLine.Size = new System.Drawing.Size(81, 20);
            this.cmbNewLine.TabIndex = 22;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(214, 169);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 12);
            this.label4.TabIndex = 21;
            this.label4.Text = "デリミタ：";
            // 
            // chkDTR
            // 
            this.chkDTR.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDTR.Location = new System.Drawing.Point(214, 139);
            this.chkDTR.Name = "chkDTR";
            this.chkDTR.Size = new System.Drawing.Size(160, 26);
            this.chkDTR.TabIndex = 20;
            this.chkDTR.Text = "DTRラインを有効：";
            this.chkDTR.UseVisualStyleBackColor = true;
            // 
            // chkRTS
            // 
            this.chkRTS.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRTS.Location = new System.Drawing.Point(214, 115);
            this.chkRTS.Name = "chkRTS";
            this.chkRTS.Size = new System.Drawing.Size(160, 26);
            this.chkRTS.TabIndex = 19;
            this.chkRTS.Text = "RTSラインを有効：";
            this.chkRTS.UseVisualStyleBackColor = true;
            // 
            // chkNull
            // 
            this.chkNull.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNull.Location = new System.Drawing.Point(214, 89);
            this.chkNull.Name = "chkNull";
            this.chkNull.Size = new System.Drawing.Size(160, 26);
            this.chkNull.TabIndex = 18;
            this.chkNull.Text = "Null文字を破棄：";
            this.chkNull.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(213, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(141, 12);
            this.label3.TabIndex = 16;
            this.label3.Text = "パリティエラー時の置換文字：";
            // 
            // lblSND_MAX
            // 
            this.lblSND_MAX.AutoSize = true;
            this.lblSND_MAX.Location = new System.Drawing.Point(213, 41);
            this.lblSND_MAX.Name = "lblSND_MAX";
            this.lblSND_MAX.Size = new System.Drawing.Size(96, 12);
            this.lblSND_MAX.TabIndex = 13;
            this.lblSND_MAX.Text = "送信バッファサイズ：";
            // 
            // lblRCV_MAX
            // 
            this.lblRCV_MAX.AutoSize = true;
            this.lblRCV_MAX.Location = new System.Drawing.Point(213, 18);
            this.lblRCV_MAX.Name = "lblRCV_MAX";
            this.lblRCV_MAX.Size = new System.Drawing.Size(96, 12);
            this.lblRCV_MAX.TabIndex = 10;
            this.lblRCV_MAX.Text = "受信バッファサイズ：";
            // 
            // numSND_MAX
            // 
            this.numSND_MAX.Location = new System.Drawing.Point(360, 39);
            this.numSND_MAX.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numSND_MAX.Name = "numSND_MAX";
            this.numSND_MAX.Size = new System.Drawing.Size(82, 19);
            this.numSND_MAX.TabIndex = 14;
            // 
            // numRCV_MAX
            // 
            this.numRCV_MAX.Location = new System.Drawing.Point(360, 16);
            this.numRCV_MAX.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numRCV_MAX.Name = "numRCV_MAX";
            this.numRCV_MAX.Size = new System.Drawing.Size(82, 19);
            this.numRCV_MAX.TabIndex = 11;
            // 
            // txtParityChar
            // 
            this.txtParityChar.Location = new System.Drawing.Point(360, 64);
            this.txtParityChar.Name = "txtParityChar";
            this.txtParityChar.Size = new System.Drawing.Size(47, 19);
            this.txtParityChar.TabIndex = 17;
            // 
            // cmbCSTP
            // 
            this.cmbCSTP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCSTP.FormattingEnabled = true;
            this.cmbCSTP.Location = new System.Drawing.Point(108, 106);
            this.cmbCSTP.Name = "cmbCSTP";
            this.cmbCSTP.Size = new System.Drawing.Size(82, 20);
            this.cmbCSTP.TabIndex = 9;
            // 
            // lblCBPS
            // 
            this.lblCBPS.AutoSize = true;
            this.lblCBPS.Location = new System.Drawing.Point(10, 43);
            this.lblCBPS.Name = "lblCBPS";
            this.lblCBPS.Size = new System.Drawing.Size(58, 12);
            this.lblCBPS.TabIndex = 2;
            this.lblCBPS.Text = "ボーレート：";
            // 
            // cmbCOM
            // 
            this.cmbCOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCOM.FormattingEnabled = true;
            this.cmbCOM.Location = new System.Drawing.Point(108, 16);
            this.cmbCOM.Name = "cmbCOM";
            this.cmbCOM.Size = new System.Drawing.Size(82, 20);
            this.cmbCOM.TabIndex = 1;
            // 
            // lblCOM
            // 
            this.lblCOM.Location = new System.Drawing.Point(10, 19);
            this.lblCOM.Name = "lblCOM";
            this.lblCOM.Size = new System.Drawing.Size(63, 12);
            this.lblCOM.TabIndex = 0;
            this.lblCOM.Text = "通信ポート：";
            // 
            // cmbCPTY
            // 
            this.cmbCPTY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCPTY.FormattingEnabled = true;
            this.cmbCPTY.Location = new System.Drawing.Point(108, 84);
            this.cmbCPTY.Name = "cmbCPTY";
            this.cmbCPTY.Size = new System.Drawing.Size(82, 20);
            this.cmbCPTY.TabIndex = 7;
            // 
            // lblCPTY
            // 
            this.lblCPTY.AutoSize = true;
            this.lblCPTY.Location = new System.Drawing.Point(10, 87);
            this.lblCPTY.Name = "lblCPTY";
            this.lblCPTY.Size = new System.Drawing.Size(44, 12);
            this.lblCPTY.TabIndex = 6;
            this.lblCPTY.Text = "パリティ：";
            // 
            // lblCSTOP
            // 
            this.lblCSTOP.AutoSize = true;
            this.lblCSTOP.Location = new System.Drawing.Point(10, 109);
            this.lblCSTOP.Name = "lblCSTOP";
            this.lblCSTOP.Size = new System.Drawing.Size(67, 12);
            this.lblCSTOP.TabIndex = 8;
            this.lblCSTOP.Text = "ストップビット：";
            // 
            // cmbCDAT
            // 
            this.cmbCDAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCDAT.FormattingEnabled = true;
            this.cmbCDAT.Location = new System.Drawing.Point(108, 62);
            this.cmbCDAT.Name = "cmbCDAT";
            this.cmbCDAT.Size = new System.Drawing.Size(82, 20);
            this.cmbCDAT.TabIndex = 5;
            // 
            // lblCDAT
            // 
            this.lblCDAT.AutoSize = true;
            this.lblCDAT.Location = new System.Drawing.Point(10, 65);
            this.lblCDAT.Name = "lblCDAT";
            this.lblCDAT.Size = new System.Drawing.Size(62, 12);
            this.lblCDAT.TabIndex = 4;
            this.lblCDAT.Text = "データビット：";
            // 
            // cmbCBPS
            // 
            this.cmbCBPS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCBPS.FormattingEnabled = true;
            this.cmbCBPS.Location = new System.Drawing.Point(108, 39);
            this.cmbCBPS.Name = "cmbCBPS";
            this.cmbCBPS.Size = new System.Drawing.Size(82, 20);
            this.cmbCBPS.TabIndex = 3;
            // 
            // tPage02
            // 
            this.tPage02.BackColor = System.Drawing.SystemColors.Control;
            this.tPage02.Controls.Add(this.lblNET_COMMENT);
            this.tPage02.Controls.Add(this.lblNETNO2);
            this.tPage02.Controls.Add(this.lblRCV_NODE2);
            this.tPage02.Controls.Add(this.lblSND_NODE2);
            this.tPage02.Controls.Add(this.lblSND_NODE3);
            this.tPage02.Controls.Add(this.btnNETNO);
            this.tPage02.Controls.Add(this.btnRCV_NODE);
            this.tPage02.Controls.Add(this.btnSND_NODE);
            this.tPage02.Controls.Add(this.btnRCV_IP);
            this.tPage02.Controls.Add(this.btnRCV_PORT);
            this.tPage02.Controls.Add(this.numNETNO);
            this.tPage02.Controls.Add(this.lblNETNO);
            this.tPage02.Controls.Add(this.numRCV_NODE);
            this.tPage02.Controls.Add(this.numRCV_PORT);
            this.tPage02.Controls.Add(this.numSND_NODE);
            this.tPage02.Controls.Add(this.lblRCV_IP);
            this.tPage02.Controls.Add(this.txtRCV_IP);
            this.tPage02.Controls.Add(this.lblRCV_PORT);
            this.tPage02.Controls.Add(this.lblRCV_NODE);
            this.tPage02.Controls.Add(this.cmbPLC_TCP);
            this.tPage02.Controls.Add(this.lblSND_NODE);
            this.tPage02.Controls.Add(this.lblPLC_TCP);
            this.tPage02.Location = new System.Drawing.Point(4, 22);
            this.tPage02.Name = "tPage02";
            this.tPage02.Padding = new System.Windows.Forms.Padding(3);
            this.tPage02.Size = new System.Drawing.Size(476, 264);
            this.tPage02.TabIndex = 1;
            this.tPage02.Text = "ソケット通信設定";
            // 
            // lblNET_COMMENT
            // 
            this.lblNET_COMMENT.AutoSize = true;
            this.lblNET_COMMENT.ForeColor = System.Drawing.Color.Red;
            this.lblNET_COMMENT.Location = new System.Drawing.Point(13, 247);
            this.lblNET_COMMENT.Name = "lblNET_COMMENT";
            this.lblNET_COMMENT.Size = new System.Drawing.Size(296, 12);
            this.lblNET_COMMENT.TabIndex = 21;
            this.lblNET_COMMENT.Text = "※受信側を仮想PLC、送信側を発信元とし設定してください。";
            // 
            // lblNETNO2
            // 
            this.lblNETNO2.AutoSize = true;
            this.lblNETNO2.Location = new System.Drawing.Point(256, 155);
            this.lblNETNO2.Name = "lblNETNO2";
            this.lblNETNO2.Size = new System.Drawing.Size(51, 12);
            this.lblNETNO2.TabIndex = 20;
            this.lblNETNO2.Text = "[DNA:00]";
            // 
            // lblRCV_NODE2
            // 
            this.lblRCV_NODE2.AutoSize = true;
            this.lblRCV_NODE2.Location = new System.Drawing.Point(256, 130);
            this.lblRCV_NODE2.Name = "lblRCV_NODE2";
            this.lblRCV_NODE2.Size = new System.Drawing.Size(49, 12);
            this.lblRCV_NODE2.TabIndex = 19;
            this.lblRCV_NODE2.Text = "[DA1:00]";
            // 
            // lblSND_NODE2
            // 
            this.lblSND_NODE2.AutoSize = true;
            this.lblSND_NODE2.Location = new System.Drawing.Point(256, 106);
            this.lblSND_NODE2.Name = "lblSND_NODE2";
            this.lblSND_NODE2.Size = new System.Drawing.Size(48, 12);
            this.lblSND_NODE2.TabIndex = 17;
            this.lblSND_NODE2.Text = "[SA1:00]";
            // 
            // lblSND_NODE3
            // 
            this.lblSND_NODE3.ForeColor = System.Drawing.Color.Red;
            this.lblSND_NODE3.Location = new System.Drawing.Point(310, 105);
            this.lblSND_NODE3.Name = "lblSND_NODE3";
            this.lblSND_NODE3.Size = new System.Drawing.Size(159, 37);
            this.lblSND_NODE3.TabIndex = 18;
            this.lblSND_NODE3.Text = "※送信元ノード未指定の場合の開始値";
            // 
            // btnNETNO
            // 
            this.btnNETNO.Image = ((System.Drawing.Image)(resources.GetObject("btnNETNO.Image")));
            this.btnNETNO.Location = new System.Drawing.Point(227, 151);
            this.btnNETNO.Name = "btnNETNO";
            this.btnNETNO.Size = new System.Drawing.Size(25, 24);
            this.btnNETNO.TabIndex = 16;
            this.btnNETNO.UseVisualStyleBackColor = true;
            this.btnNETNO.Click += new System.EventHandler(this.btnNETNO_Click);
            // 
            // btnRCV_NODE
            // 
            this.btnRCV_NODE.Image = ((System.Drawing.Image)(resources.GetObject("btnRCV_NODE.Image")));
            this.btnRCV_NODE.Location = new System.Drawing.Point(227, 125);
            this.btnRCV_NODE.Name = "btnRCV_NODE";
            this.btnRCV_NODE.Size = new System.Drawing.Size(25, 24);
            this.btnRCV_NODE.TabIndex = 13;
            this.btnRCV_NODE.UseVisualStyleBackColor = true;
            this.btnRCV_NODE.Click += new System.EventHandler(this.btnRCV_NODE_Click);
            // 
            // btnSND_NODE
            // 
            this.btnSND_NODE.Image = ((System.Drawing.Image)(resources.GetObject("btnSND_NODE.Image")));
            this.btnSND_NODE.Location = new System.Drawing.Point(227, 100);
            this.btnSND_NODE.Name = "btnSND_NODE";
            this.btnSND_NODE.Size = new System.Drawing.Size(25, 24);
            this.btnSND_NODE.TabIndex = 10;
            this.btnSND_NODE.UseVisualStyleBackColor = true;
            this.btnSND_NODE.Click += new System.EventHandler(this.btnSND_NODE_Click);
            // 
            // btnRCV_IP
            // 
            this.btnRCV_IP.Image = ((System.Drawing.Image)(resources.GetObject("btnRCV_IP.Image")));
            this.btnRCV_IP.Location = new System.Drawing.Point(227, 59);
            this.btnRCV_IP.Name = "btnRCV_IP";
            this.btnRCV_IP.Size = new System.Drawing.Size(25, 24);
            this.btnRCV_IP.TabIndex = 7;
            this.btnRCV_IP.UseVisualStyleBackColor = true;
            this.btnRCV_IP.Click += new System.EventHandler(this.btnRCV_IP_Click);
            // 
            // btnRCV_PORT
            // 
            this.btnRCV_PORT.Image = ((System.Drawing.Image)(resources.GetObject("btnRCV_PORT.Image")));
            this.btnRCV_PORT.Location = new System.Drawing.Point(227, 13);
            this.btnRCV_PORT.Name = "btnRCV_PORT";
            this.btnRCV_PORT.Size = new System.Drawing.Size(25, 24);
            this.btnRCV_PORT.TabIndex = 2;
            this.btnRCV_PORT.UseVisualStyleBackColor = true;
            this.btnRCV_PORT.Click += new System.EventHandler(this.btnRCV_PORT_Click);
            // 
            // numNETNO
            // 
            this.numNETNO.Location = new System.Drawing.Point(116, 153);
            this.numNETNO.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.numNETNO.Name = "numNETNO";
            this.numNETNO.Size = new System.Drawing.Size(105, 19);
            this.numNETNO.TabIndex = 15;
            this.numNETNO.ValueChanged += new System.EventHandler(this.numNETNO_ValueChanged);
            // 
            // lblNETNO
            // 
            this.lblNETNO.AutoSize = true;
            this.lblNETNO.Location = new System.Drawing.Point(12, 155);
            this.lblNETNO.Name = "lblNETNO";
            this.lblNETNO.Size = new System.Drawing.Size(87, 12);
            this.lblNETNO.TabIndex = 14;
            this.lblNETNO.Text = "ネットワーク番号：";
            // 
            // numRCV_NODE
            // 
            this.numRCV_NODE.Location = new System.Drawing.Point(116, 128);
            this.numRCV_NODE.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.numRCV_NODE.Name = "numRCV_NODE";
            this.numRCV_NODE.Size = new System.Drawing.Size(105, 19);
            this.numRCV_NODE.TabIndex = 12;
            this.numRCV_NODE.ValueChanged += new System.EventHandler(this.numRCV_NODE_ValueChanged);
            // 
            // numRCV_PORT
            // 
            this.numRCV_PORT.Location = new System.Drawing.Point(116, 16);
            this.numRCV_PORT.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numRCV_PORT.Name = "numRCV_PORT";
            this.numRCV_PORT.Size = new System.Drawing.Size(105, 19);
            this.numRCV_PORT.TabIndex = 1;
            // 
            // numSND_NODE
            // 
            this.numSND_NODE.Location = new System.Drawing.Point(116, 102);
            this.numSND_NODE.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.numSND_NODE.Name = "numSND_NODE";
            this.numSND_NODE.Size = new System.Drawing.Size(105, 19);
            this.numSND_NODE.TabIndex = 9;
            this.numSND_NODE.ValueChanged += new System.EventHandler(this.numSND_NODE_ValueChanged);
            // 
            // lblRCV_IP
            // 
            this.lblRCV_IP.AutoSize = true;
            this.lblRCV_IP.Location = new System.Drawing.Point(12, 64);
            this.lblRCV_IP.Name = "lblRCV_IP";
            this.lblRCV_IP.Size = new System.Drawing.Size(93, 12);
            this.lblRCV_IP.TabIndex = 5;
            this.lblRCV_IP.Text = "受信側IPアドレス：";
            this.lblRCV_IP.Visible = false;
            // 
            // txtRCV_IP
            // 
            this.txtRCV_IP.Location = new System.Drawing.Point(116, 61);
            this.txtRCV_IP.Name = "txtRCV_IP";
            this.txtRCV_IP.Size = new System.Drawing.Size(105, 19);
            this.txtRCV_IP.TabIndex = 6;
            this.txtRCV_IP.Visible = false;
            // 
            // lblRCV_PORT
            // 
            this.lblRCV_PORT.AutoSize = true;
            this.lblRCV_PORT.Location = new System.Drawing.Point(12, 18);
            this.lblRCV_PORT.Name = "lblRCV_PORT";
            this.lblRCV_PORT.Size = new System.Drawing.Size(99, 12);
            this.lblRCV_PORT.TabIndex = 0;
            this.lblRCV_PORT.Text = "受信側ポート番号：";
            // 
            // lblRCV_NODE
            // 
            this.lblRCV_NODE.AutoSize = true;
            this.lblRCV_NODE.Location = new System.Drawing.Point(12, 130);
            this.lblRCV_NODE.Name = "lblRCV_NODE";
            this.lblRCV_NODE.Size = new System.Drawing.Size(98, 12);
            this.lblRCV_NODE.TabIndex = 11;
            this.lblRCV_NODE.Text = "受信側ノード番号：";
            // 
            // cmbPLC_TCP
            // 
            this.cmbPLC_TCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPLC_TCP.FormattingEnabled = true;
            this.cmbPLC_TCP.Location = new System.Drawing.Point(116, 38);
            this.cmbPLC_TCP.Name = "cmbPLC_TCP";
            this.cmbPLC_TCP.Size = new System.Drawing.Size(105, 20);
            this.cmbPLC_TCP.TabIndex = 4;
            this.cmbPLC_TCP.SelectedIndexChanged += new System.EventHandler(this.cmbPLC_TCP_SelectedIndexChanged);
            // 
            // lblSND_NODE
            // 
            this.lblSND_NODE.AutoSize = true;
            this.lblSND_NODE.Location = new System.Drawing.Point(12, 105);
            this.lblSND_NODE.Name = "lblSND_NODE";
            this.lblSND_NODE.Size = new System.Drawing.Size(98, 12);
            this.lblSND_NODE.TabIndex = 8;
            this.lblSND_NODE.Text = "送信側ノード番号：";
            // 
            // lblPLC_TCP
            // 
            this.lblPLC_TCP.AutoSize = true;
            this.lblPLC_TCP.Location = new System.Drawing.Point(45, 42);
            this.lblPLC_TCP.Name = "lblPLC_TCP";
            this.lblPLC_TCP.Size = new System.Drawing.Size(62, 12);
            this.lblPLC_TCP.TabIndex = 3;
            this.lblPLC_TCP.Text = "TCP/UDP：";
            // 
            // tPage03
            // 
            this.tPage03.BackColor = System.Drawing.SystemColors.Control;
            this.tPage03.Controls.Add(this.cmbNO);
            this.tPage03.Controls.Add(this.chkLINK);
            this.tPage03.Controls.Add(this.lblCH2);
            this.tPage03.Controls.Add(this.lblCH);
            this.tPage03.Controls.Add(this.cmbCH);
            this.tPage03.Controls.Add(this.cmbMM);
            this.tPage03.Controls.Add(this.lblMM);
            this.tPage03.Controls.Add(this.lblComments);
            this.tPage03.Controls.Add(this.chkNODE);
            this.tPage03.Controls.Add(this.chkNET);
            this.tPage03.Controls.Add(this.chkFCS);
            this.tPage03.Controls.Add(this.lblDTFILE);
            this.tPage03.Controls.Add(this.chkSCRDFLG);
            this.tPage03.Controls.Add(this.txtDTFILE);
            this.tPage03.Controls.Add(this.chkDTRDFLG);
            this.tPage03.Controls.Add(this.cmdDTFILE);
            this.tPage03.Controls.Add(this.chkMCN);
            this.tPage03.Controls.Add(this.chkDTSVFLG);
            this.tPage03.Controls.Add(this.txtDA2);
            this.tPage03.Controls.Add(this.cmbDAT);
            this.tPage03.Controls.Add(this.lblDAT);
            this.tPage03.Controls.Add(this.txtSID);
            this.tPage03.Controls.Add(this.cmbCMD);
            this.tPage03.Controls.Add(this.lblSID);
            this.tPage03.Controls.Add(this.lblCMD);
            this.tPage03.Controls.Add(this.lblSA2);
            this.tPage03.Controls.Add(this.txtNO);
            this.tPage03.Controls.Add(this.txtSA2);
            this.tPage03.Controls.Add(this.lblNO);
            this.tPage03.Controls.Add(this.lblSA1);
            this.tPage03.Controls.Add(this.txtICF);
            this.tPage03.Controls.Add(this.txtSA1);
            this.tPage03.Controls.Add(this.lblICF);
            this.tPage03.Controls.Add(this.lblSNA);
            this.tPage03.Controls.Add(this.txtRSV);
            this.tPage03.Controls.Add(this.txtSNA);
            this.tPage03.Controls.Add(this.lblRSV);
            this.tPage03.Controls.Add(this.lblDA2);
            this.tPage03.Controls.Add(this.txtGCT);
            this.tPage03.Controls.Add(this.lblGCT);
            this.tPage03.Controls.Add(this.lblDA1);
            this.tPage03.Controls.Add(this.txtDNA);
            this.tPage03.Controls.Add(this.txtDA1);
            this.tPage03.Controls.Add(this.lblDNA);
            this.tPage03.Location = new System.Drawing.Point(4, 22);
            this.tPage03.Name = "tPage03";
            this.tPage03.Size = new System.Drawing.Size(476, 264);
            this.tPage03.TabIndex = 2;
            this.tPage03.Text = "PLC通信設定";
            // 
            // cmbNO
            // 
            this.cmbNO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNO.FormattingEnabled = true;
            this.cmbNO.Location = new System.Drawing.Point(85, 103);
            this.cmbNO.Name = "cmbNO";
            this.cmbNO.Size = new System.Drawing.Size(50, 20);
            this.cmbNO.TabIndex = 122;
            this.cmbNO.SelectedIndexChanged += new System.EventHandler(this.cmbNO_SelectedIndexChanged);
            // 
            // chkLINK
            // 
            this.chkLINK.AutoSize = true;
            this.chkLINK.Location = new System.Drawing.Point(284, 55);
            this.chkLINK.Name = "chkLINK";
            this.chkLINK.Size = new System.Drawing.Size(72, 16);
            this.chkLINK.TabIndex = 121;
            this.chkLINK.Text = "リンク確認";
            this.chkLINK.UseVisualStyleBackColor = true;
            this.chkLINK.Visible = false;
            this.chkLINK.Click += new System.EventHandler(this.chkLINK_Click);
            // 
            // lblCH2
            // 
            this.lblCH2.AutoSize = true;
            this.lblCH2.Location = new System.Drawing.Point(288, 32);
            this.lblCH2.Name = "lblCH2";
            this.lblCH2.Size = new System.Drawing.Size(160, 12);
            this.lblCH2.TabIndex = 120;
            this.lblCH2.Text = "フレーム範囲：1st:xxch,2nd:xxch";
            // 
            // lblCH
            // 
            this.lblCH.AutoSize = true;
            this.lblCH.Location = new System.Drawing.Point(16, 32);
            this.lblCH.Name = "lblCH";
            this.lblCH.Size = new System.Drawing.Size(35, 12);
            this.lblCH.TabIndex = 119;
            this.lblCH.Text = "種別：";
            // 
            // cmbCH
            // 
            this.cmbCH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCH.FormattingEnabled = true;
            this.cmbCH.Location = new System.Drawing.Point(85, 29);
            this.cmbCH.Name = "cmbCH";
            this.cmbCH.Size = new System.Drawing.Size(188, 20);
            this.cmbCH.TabIndex = 118;
            this.cmbCH.SelectedIndexChanged += new System.EventHandler(this.cmbCH_SelectedIndexChanged);
            // 
            // cmbMM
            // 
            this.cmbMM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMM.FormattingEnabled = true;
            this.cmbMM.Location = new System.Drawing.Point(85, 5);
            this.cmbMM.Name = "cmbMM";
            this.cmbMM.Size = new System.Drawing.Size(319, 20);
            this.cmbMM.TabIndex = 116;
            this.cmbMM.SelectedIndexChanged += new System.EventHandler(this.cmbMM_SelectedIndexChanged);
            // 
            // lblMM
            // 
            this.lblMM.AutoSize = true;
            this.lblMM.Location = new System.Drawing.Point(16, 11);
            this.lblMM.Name = "lblMM";
            this.lblMM.Size = new System.Drawing.Size(35, 12);
            this.lblMM.TabIndex = 117;
            this.lblMM.Text = "機種：";
            // 
            // lblComments
            // 
            this.lblComments.AutoSize = true;
            this.lblComments.ForeColor = System.Drawing.Color.Red;
            this.lblComments.Location = new System.Drawing.Point(8, 243);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(432, 12);
            this.lblComments.TabIndex = 115;
            this.lblComments.Text = "※データ格納先が指定されていない場合は、実行ファイルと同一フォルダ内で管理されます。";
            // 
            // chkNODE
            // 
            this.chkNODE.AutoSize = true;
            this.chkNODE.Location = new System.Drawing.Point(373, 54);
            this.chkNODE.Name = "chkNODE";
            this.chkNODE.Size = new System.Drawing.Size(75, 16);
            this.chkNODE.TabIndex = 114;
            this.chkNODE.Text = "ノード確認";
            this.chkNODE.UseVisualStyleBackColor = true;
            this.chkNODE.Visible = false;
            // 
            // chkNET
            // 
            this.chkNET.AutoSize = true;
            this.chkNET.Location = new System.Drawing.Point(284, 77);
            this.chkNET.Name = "chkNET";
            this.chkNET.Size = new System.Drawing.Size(136, 16);
            this.chkNET.TabIndex = 113;
            this.chkNET.Text = "ネットワークアドレス確認";
            this.chkNET.UseVisualStyleBackColor = true;
            this.chkNET.Visible = false;
            // 
            // chkFCS
            // 
            this.chkFCS.AutoSize = true;
            this.chkFCS.Location = new System.Drawing.Point(174, 77);
            this.chkFCS.Name = "chkFCS";
            this.chkFCS.Size = new System.Drawing.Size(99, 16);
            this.chkFCS.TabIndex = 112;
            this.chkFCS.Text = "チェックサム確認";
            this.chkFCS.UseVisualStyleBackColor = true;
            // 
            // lblDTFILE
            // 
            this.lblDTFILE.AutoSize = true;
            this.lblDTFILE.Location = new System.Drawing.Point(8, 156);
            this.lblDTFILE.Name = "lblDTFILE";
            this.lblDTFILE.Size = new System.Drawing.Size(75, 12);
            this.lblDTFILE.TabIndex = 111;
            this.lblDTFILE.Text = "データ格納先：";
            // 
            // chkSCRDFLG
            // 
            this.chkSCRDFLG.AutoSize = true;
            this.chkSCRDFLG.Location = new System.Drawing.Point(268, 179);
            this.chkSCRDFLG.Name = "chkSCRDFLG";
            this.chkSCRDFLG.Size = new System.Drawing.Size(125, 16);
            this.chkSCRDFLG.TabIndex = 110;
            this.chkSCRDFLG.Text = "スクリプト実行時使用";
            this.chkSCRDFLG.UseVisualStyleBackColor = true;
            this.chkSCRDFLG.Visible = false;
            // 
            // txtDTFILE
            // 
            this.txtDTFILE.Location = new System.Drawing.Point(85, 153);
            this.txtDTFILE.MaxLength = 1024;
            this.txtDTFILE.Name = "txtDTFILE";
            this.txtDTFILE.Size = new System.Drawing.Size(319, 19);
            this.txtDTFILE.TabIndex = 107;
            // 
            // chkDTRDFLG
            // 
            this.chkDTRDFLG.AutoSize = true;
            this.chkDTRDFLG.Location = new System.Drawing.Point(4, 178);
            this.chkDTRDFLG.Name = "chkDTRDFLG";
            this.chkDTRDFLG.Size = new System.Drawing.Size(124, 16);
            this.chkDTRDFLG.TabIndex = 109;
            this.chkDTRDFLG.Text = "メモリデータ自動読出";
            this.chkDTRDFLG.UseVisualStyleBackColor = true;
            // 
            // cmdDTFILE
            // 
            this.cmdDTFILE.Location = new System.Drawing.Point(410, 153);
            this.cmdDTFILE.Name = "cmdDTFILE";
            this.cmdDTFILE.Size = new System.Drawing.Size(48, 19);
            this.cmdDTFILE.TabIndex = 108;
            this.cmdDTFILE.Text = "参照";
            this.cmdDTFILE.UseVisualStyleBackColor = true;
            this.cmdDTFILE.Click += new System.EventHandler(this.cmdDTFILE_Click);
            // 
            // chkMCN
            // 
            this.chkMCN.AutoSize = true;
            this.chkMCN.Location = new System.Drawing.Point(174, 55);
            this.chkMCN.Name = "chkMCN";
            this.chkMCN.Size = new System.Drawing.Size(96, 16);
            this.chkMCN.TabIndex = 106;
            this.chkMCN.Text = "ユニットNo確認";
            this.chkMCN.UseVisualStyleBackColor = true;
            // 
            // chkDTSVFLG
            // 
            this.chkDTSVFLG.AutoSize = true;
            this.chkDTSVFLG.Location = new System.Drawing.Point(134, 178);
            this.chkDTSVFLG.Name = "chkDTSVFLG";
            this.chkDTSVFLG.Size = new System.Drawing.Size(124, 16);
            this.chkDTSVFLG.TabIndex = 105;
            this.chkDTSVFLG.Text = "メモリデータ自動保存";
            this.chkDTSVFLG.UseVisualStyleBackColor = true;
            // 
            // txtDA2
            // 
            this.txtDA2.Location = new System.Drawing.Point(92, 128);
            this.txtDA2.MaxLength = 2;
            this.txtDA2.Name = "txtDA2";
            this.txtDA2.Size = new System.Drawing.Size(23, 19);
            this.txtDA2.TabIndex = 96;
            this.txtDA2.Visible = false;
            // 
            // cmbDAT
            // 
            this.cmbDAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDAT.FormattingEnabled = true;
            this.cmbDAT.Location = new System.Drawing.Point(85, 52);
            this.cmbDAT.Name = "cmbDAT";
            this.cmbDAT.Size = new System.Drawing.Size(82, 20);
            this.cmbDAT.TabIndex = 79;
            // 
            // lblDAT
            // 
            this.lblDAT.AutoSize = true;
            this.lblDAT.Location = new System.Drawing.Point(16, 55);
            this.lblDAT.Name = "lblDAT";
            this.lblDAT.Size = new System.Drawing.Size(63, 12);
            this.lblDAT.TabIndex = 80;
            this.lblDAT.Text = "データ形式：";
            // 
            // txtSID
            // 
            this.txtSID.Location = new System.Drawing.Point(335, 128);
            this.txtSID.MaxLength = 2;
            this.txtSID.Name = "txtSID";
            this.txtSID.Size = new System.Drawing.Size(23, 19);
            this.txtSID.TabIndex = 104;
            this.txtSID.Visible = false;
            // 
            // cmbCMD
            // 
            this.cmbCMD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCMD.FormattingEnabled = true;
            this.cmbCMD.Location = new System.Drawing.Point(85, 77);
            this.cmbCMD.Name = "cmbCMD";
            this.cmbCMD.Size = new System.Drawing.Size(82, 20);
            this.cmbCMD.TabIndex = 81;
            // 
            // lblSID
            // 
            this.lblSID.AutoSize = true;
            this.lblSID.Location = new System.Drawing.Point(307, 131);
            this.lblSID.Name = "lblSID";
            this.lblSID.Size = new System.Drawing.Size(29, 12);
            this.lblSID.TabIndex = 103;
            this.lblSID.Text = "SID：";
            this.lblSID.Visible = false;
            // 
            // lblCMD
            // 
            this.lblCMD.AutoSize = true;
            this.lblCMD.Location = new System.Drawing.Point(16, 81);
            this.lblCMD.Name = "lblCMD";
            this.lblCMD.Size = new System.Drawing.Size(70, 12);
            this.lblCMD.TabIndex = 82;
            this.lblCMD.Text = "コマンド方式：";
            // 
            // lblSA2
            // 
            this.lblSA2.AutoSize = true;
            this.lblSA2.Location = new System.Drawing.Point(243, 131);
            this.lblSA2.Name = "lblSA2";
            this.lblSA2.Size = new System.Drawing.Size(32, 12);
            this.lblSA2.TabIndex = 101;
            this.lblSA2.Text = "SA2：";
            this.lblSA2.Visible = false;
            // 
            // txtNO
            // 
            this.txtNO.Location = new System.Drawing.Point(85, 103);
            this.txtNO.MaxLength = 2;
            this.txtNO.Name = "txtNO";
            this.txtNO.Size = new System.Drawing.Size(23, 19);
            this.txtNO.TabIndex = 84;
            this.txtNO.Text = "00";
            this.txtNO.Visible = false;
            // 
            // txtSA2
            // 
            this.txtSA2.Location = new System.Drawing.Point(275, 128);
            this.txtSA2.MaxLength = 2;
            this.txtSA2.Name = "txtSA2";
            this.txtSA2.Size = new System.Drawing.Size(23, 19);
            this.txtSA2.TabIndex = 102;
            this.txtSA2.Visible = false;
            // 
            // lblNO
            // 
            this.lblNO.AutoSize = true;
            this.lblNO.Location = new System.Drawing.Point(16, 106);
            this.lblNO.Name = "lblNO";
            this.lblNO.Size = new System.Drawing.Size(59, 12);
            this.lblNO.TabIndex = 83;
            this.lblNO.Text = "ユニットNo：";
            // 
            // lblSA1
            // 
            this.lblSA1.AutoSize = true;
            this.lblSA1.Location = new System.Drawing.Point(181, 131);
            this.lblSA1.Name = "lblSA1";
            this.lblSA1.Size = new System.Drawing.Size(32, 12);
            this.lblSA1.TabIndex = 99;
            this.lblSA1.Text = "SA1：";
            this.lblSA1.Visible = false;
            // 
            // txtICF
            // 
            this.txtICF.Location = new System.Drawing.Point(154, 103);
            this.txtICF.MaxLength = 2;
            this.txtICF.Name = "txtICF";
            this.txtICF.Size = new System.Drawing.Size(23, 19);
            this.txtICF.TabIndex = 86;
            this.txtICF.Text = "00";
            this.txtICF.Visible = false;
            // 
            // txtSA1
            // 
            this.txtSA1.Location = new System.Drawing.Point(214, 128);
            this.txtSA1.MaxLength = 2;
            this.txtSA1.Name = "txtSA1";
            this.txtSA1.Size = new System.Drawing.Size(23, 19);
            this.txtSA1.TabIndex = 100;
            this.txtSA1.Visible = false;
            // 
            // lblICF
            // 
            this.lblICF.AutoSize = true;
            this.lblICF.Location = new System.Drawing.Point(119, 106);
            this.lblICF.Name = "lblICF";
            this.lblICF.Size = new System.Drawing.Size(29, 12);
            this.lblICF.TabIndex = 85;
            this.lblICF.Text = "ICF：";
            this.lblICF.Visible = false;
            // 
            // lblSNA
            // 
            this.lblSNA.AutoSize = true;
            this.lblSNA.Location = new System.Drawing.Point(119, 131);
            this.lblSNA.Name = "lblSNA";
            this.lblSNA.Size = new System.Drawing.Size(34, 12);
            this.lblSNA.TabIndex = 97;
            this.lblSNA.Text = "SNA：";
            this.lblSNA.Visible = false;
            // 
            // txtRSV
            // 
            this.txtRSV.Location = new System.Drawing.Point(214, 103);
            this.txtRSV.MaxLength = 2;
            this.txtRSV.Name = "txtRSV";
            this.txtRSV.Size = new System.Drawing.Size(23, 19);
            this.txtRSV.TabIndex = 88;
            this.txtRSV.Visible = false;
            // 
            // txtSNA
            // 
            this.txtSNA.Location = new System.Drawing.Point(154, 128);
            this.txtSNA.MaxLength = 2;
            this.txtSNA.Name = "txtSNA";
            this.txtSNA.Size = new System.Drawing.Size(23, 19);
            this.txtSNA.TabIndex = 98;
            this.txtSNA.Visible = false;
            // 
            // lblRSV
            // 
            this.lblRSV.AutoSize = true;
            this.lblRSV.Location = new System.Drawing.Point(181, 106);
            this.lblRSV.Name = "lblRSV";
            this.lblRSV.Size = new System.Drawing.Size(34, 12);
            this.lblRSV.TabIndex = 87;
            this.lblRSV.Text = "RSV：";
            this.lblRSV.Visible = false;
            // 
            // lblDA2
            // 
            this.lblDA2.AutoSize = true;
            this.lblDA2.Location = new System.Drawing.Point(58, 131);
            this.lblDA2.Name = "lblDA2";
            this.lblDA2.Size = new System.Drawing.Size(33, 12);
            this.lblDA2.TabIndex = 95;
            this.lblDA2.Text = "DA2：";
            this.lblDA2.Visible = false;
            // 
            // txtGCT
            // 
            this.txtGCT.Location = new System.Drawing.Point(275, 103);
            this.txtGCT.MaxLength = 2;
            this.txtGCT.Name = "txtGCT";
            this.txtGCT.Size = new System.Drawing.Size(23, 19);
            this.txtGCT.TabIndex = 90;
            this.txtGCT.Visible = false;
            // 
            // lblGCT
            // 
            this.lblGCT.AutoSize = true;
            this.lblGCT.Location = new System.Drawing.Point(243, 106);
            this.lblGCT.Name = "lblGCT";
            this.lblGCT.Size = new System.Drawing.Size(34, 12);
            this.lblGCT.TabIndex = 89;
            this.lblGCT.Text = "GCT：";
            this.lblGCT.Visible = false;
            // 
            // lblDA1
            // 
            this.lblDA1.AutoSize = true;
            this.lblDA1.Location = new System.Drawing.Point(364, 106);
            this.lblDA1.Name = "lblDA1";
            this.lblDA1.Size = new System.Drawing.Size(33, 12);
            this.lblDA1.TabIndex = 93;
            this.lblDA1.Text = "DA1：";
            this.lblDA1.Visible = false;
            // 
            // txtDNA
            // 
            this.txtDNA.Location = new System.Drawing.Point(335, 103);
            this.txtDNA.MaxLength = 2;
            this.txtDNA.Name = "txtDNA";
            this.txtDNA.Size = new System.Drawing.Size(23, 19);
            this.txtDNA.TabIndex = 92;
            this.txtDNA.Visible = false;
            // 
            // txtDA1
            // 
            this.txtDA1.Location = new System.Drawing.Point(399, 103);
            this.txtDA1.MaxLength = 2;
            this.txtDA1.Name = "txtDA1";
            this.txtDA1.Size = new System.Drawing.Size(23, 19);
            this.txtDA1.TabIndex = 94;
            this.txtDA1.Visible = false;
            // 
            // lblDNA
            // 
            this.lblDNA.AutoSize = true;
            this.lblDNA.Location = new System.Drawing.Point(301, 106);
            this.lblDNA.Name = "lblDNA";
            this.lblDNA.Size = new System.Drawing.Size(35, 12);
            this.lblDNA.TabIndex = 91;
            this.lblDNA.Text = "DNA：";
            this.lblDNA.Visible = false;
            // 
            // tPage04
            // 
            this.tPage04.BackColor = System.Drawing.SystemColors.Control;
            this.tPage04.Controls.Add(this.label9);
            this.tPage04.Controls.Add(this.cmbNO2);
            this.tPage04.Controls.Add(this.label10);
            this.tPage04.Controls.Add(this.chkFCS2);
            this.tPage04.Controls.Add(this.chkMCN2);
            this.tPage04.Controls.Add(this.lblDTFILE2);
            this.tPage04.Controls.Add(this.chkSCRDFLG2);
            this.tPage04.Controls.Add(this.txtDTFILE2);
            this.tPage04.Controls.Add(this.chkDTRDFLG2);
            this.tPage04.Controls.Add(this.cmdDTFILE2);
            this.tPage04.Controls.Add(this.chkDTSVFLG2);
            this.tPage04.Controls.Add(this.cmbDAT2);
            this.tPage04.Controls.Add(this.label12);
            this.tPage04.Controls.Add(this.cmbCMD2);
            this.tPage04.Controls.Add(this.label13);
            this.tPage04.Controls.Add(this.txtNO2);
            this.tPage04.Controls.Add(this.label14);
            this.tPage04.Location = new System.Drawing.Point(4, 22);
            this.tPage04.Name = "tPage04";
            this.tPage04.Size = new System.Drawing.Size(476, 264);
            this.tPage04.TabIndex = 4;
            this.tPage04.Text = "PLC通信設定";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(8, 243);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(432, 12);
            this.label9.TabIndex = 124;
            this.label9.Text = "※データ格納先が指定されていない場合は、実行ファイルと同一フォルダ内で管理されます。";
            // 
            // cmbNO2
            // 
            this.cmbNO2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNO2.FormattingEnabled = true;
            this.cmbNO2.Location = new System.Drawing.Point(83, 67);
            this.cmbNO2.Name = "cmbNO2";
            this.cmbNO2.Size = new System.Drawing.Size(50, 20);
            this.cmbNO2.TabIndex = 123;
            this.cmbNO2.SelectedIndexChanged += new System.EventHandler(this.cmbNO2_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(223, 46);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(228, 12);
            this.label10.TabIndex = 91;
            this.label10.Text = "※現状プロトコルタイプ４のみ対応となっています";
            // 
            // chkFCS2
            // 
            this.chkFCS2.AutoSize = true;
            this.chkFCS2.Location = new System.Drawing.Point(249, 69);
            this.chkFCS2.Name = "chkFCS2";
            this.chkFCS2.Size = new System.Drawing.Size(99, 16);
            this.chkFCS2.TabIndex = 90;
            this.chkFCS2.Text = "チェックサム確認";
            this.chkFCS2.UseVisualStyleBackColor = true;
            // 
            // chkMCN2
            // 
            this.chkMCN2.AutoSize = true;
            this.chkMCN2.Location = new System.Drawing.Point(147, 69);
            this.chkMCN2.Name = "chkMCN2";
            this.chkMCN2.Size = new System.Drawing.Size(96, 16);
            this.chkMCN2.TabIndex = 89;
            this.chkMCN2.Text = "ユニットNo確認";
            this.chkMCN2.UseVisualStyleBackColor = true;
            // 
            // lblDTFILE2
            // 
            this.lblDTFILE2.AutoSize = true;
            this.lblDTFILE2.Location = new System.Drawing.Point(6, 129);
            this.lblDTFILE2.Name = "lblDTFILE2";
            this.lblDTFILE2.Size = new System.Drawing.Size(75, 12);
            this.lblDTFILE2.TabIndex = 88;
            this.lblDTFILE2.Text = "データ格納先：";
            // 
            // chkSCRDFLG2
            // 
            this.chkSCRDFLG2.AutoSize = true;
            this.chkSCRDFLG2.Location = new System.Drawing.Point(272, 152);
            this.chkSCRDFLG2.Name = "chkSCRDFLG2";
            this.chkSCRDFLG2.Size = new System.Drawing.Size(125, 16);
            this.chkSCRDFLG2.TabIndex = 87;
            this.chkSCRDFLG2.Text = "スクリプト実行時使用";
            this.chkSCRDFLG2.UseVisualStyleBackColor = true;
            this.chkSCRDFLG2.Visible = false;
            // 
            // txtDTFILE2
            // 
            this.txtDTFILE2.Location = new System.Drawing.Point(83, 126);
            this.txtDTFILE2.MaxLength = 1024;
            this.txtDTFILE2.Name = "txtDTFILE2";
            this.txtDTFILE2.Size = new System.Drawing.Size(273, 19);
            this.txtDTFILE2.TabIndex = 84;
            // 
            // chkDTRDFLG2
            // 
            this.chkDTRDFLG2.AutoSize = true;
            this.chkDTRDFLG2.Location = new System.Drawing.Point(8, 151);
            this.chkDTRDFLG2.Name = "chkDTRDFLG2";
            this.chkDTRDFLG2.Size = new System.Drawing.Size(124, 16);
            this.chkDTRDFLG2.TabIndex = 86;
            this.chkDTRDFLG2.Text = "メモリデータ自動読出";
            this.chkDTRDFLG2.UseVisualStyleBackColor = true;
            // 
            // cmdDTFILE2
            // 
            this.cmdDTFILE2.Location = new System.Drawing.Point(363, 126);
            this.cmdDTFILE2.Name = "cmdDTFILE2";
            this.cmdDTFILE2.Size = new System.Drawing.Size(48, 19);
            this.cmdDTFILE2.TabIndex = 85;
            this.cmdDTFILE2.Text = "参照";
            this.cmdDTFILE2.UseVisualStyleBackColor = true;
            this.cmdDTFILE2.Click += new System.EventHandler(this.cmdDTFILE2_Click);
            // 
            // chkDTSVFLG2
            // 
            this.chkDTSVFLG2.AutoSize = true;
            this.chkDTSVFLG2.Location = new System.Drawing.Point(138, 151);
            this.chkDTSVFLG2.Name = "chkDTSVFLG2";
            this.chkDTSVFLG2.Size = new System.Drawing.Size(124, 16);
            this.chkDTSVFLG2.TabIndex = 83;
            this.chkDTSVFLG2.Text = "メモリデータ自動保存";
            this.chkDTSVFLG2.UseVisualStyleBackColor = true;
            // 
            // cmbDAT2
            // 
            this.cmbDAT2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDAT2.FormattingEnabled = true;
            this.cmbDAT2.Location = new System.Drawing.Point(82, 17);
            this.cmbDAT2.Name = "cmbDAT2";
            this.cmbDAT2.Size = new System.Drawing.Size(82, 20);
            this.cmbDAT2.TabIndex = 77;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 12);
            this.label12.TabIndex = 78;
            this.label12.Text = "データ形式：";
            // 
            // cmbCMD2
            // 
            this.cmbCMD2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCMD2.FormattingEnabled = true;
            this.cmbCMD2.Location = new System.Drawing.Point(82, 42);
            this.cmbCMD2.Name = "cmbCMD2";
            this.cmbCMD2.Size = new System.Drawing.Size(135, 20);
            this.cmbCMD2.TabIndex = 79;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(13, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 12);
            this.label13.TabIndex = 80;
            this.label13.Text = "コマンド方式：";
            // 
            // txtNO2
            // 
            this.txtNO2.Location = new System.Drawing.Point(82, 93);
            this.txtNO2.MaxLength = 2;
            this.txtNO2.Name = "txtNO2";
            this.txtNO2.Size = new System.Drawing.Size(23, 19);
            this.txtNO2.TabIndex = 82;
            this.txtNO2.Text = "00";
            this.txtNO2.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(13, 70);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 12);
            this.label14.TabIndex = 81;
            this.label14.Text = "ユニットNo：";
            // 
            // tPage07
            // 
            this.tPage07.BackColor = System.Drawing.SystemColors.Control;
            this.tPage07.Controls.Add(this.cmbMM3);
            this.tPage07.Controls.Add(this.label11);
            this.tPage07.Controls.Add(this.label1);
            this.tPage07.Controls.Add(this.cmbNO3);
            this.tPage07.Controls.Add(this.label2);
            this.tPage07.Controls.Add(this.chkFCS3);
            this.tPage07.Controls.Add(this.chkMCN3);
            this.tPage07.Controls.Add(this.lblDTFILE3);
            this.tPage07.Controls.Add(this.chkSCRDFLG3);
            this.tPage07.Controls.Add(this.txtDTFILE3);
            this.tPage07.Controls.Add(this.chkDTRDFLG3);
            this.tPage07.Controls.Add(this.cmdDTFILE3);
            this.tPage07.Controls.Add(this.chkDTSVFLG3);
            this.tPage07.Controls.Add(this.cmbDAT3);
            this.tPage07.Controls.Add(this.label6);
            this.tPage07.Controls.Add(this.cmbCMD3);
            this.tPage07.Controls.Add(this.label7);
            this.tPage07.Controls.Add(this.txtNO3);
            this.tPage07.Controls.Add(this.label8);
            this.tPage07.Location = new System.Drawing.Point(4, 22);
            this.tPage07.Name = "tPage07";
            this.tPage07.Size = new System.Drawing.Size(476, 264);
            this.tPage07.TabIndex = 7;
            this.tPage07.Text = "PLC通信設定";
            // 
            // cmbMM3
            // 
            this.cmbMM3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMM3.FormattingEnabled = true;
            this.cmbMM3.Location = new System.Drawing.Point(82, 5);
            this.cmbMM3.Name = "cmbMM3";
            this.cmbMM3.Size = new System.Drawing.Size(135, 20);
            this.cmbMM3.TabIndex = 142;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(13, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 12);
            this.label11.TabIndex = 143;
            this.label11.Text = "機種：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(8, 243);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(432, 12);
            this.label1.TabIndex = 141;
            this.label1.Text = "※データ格納先が指定されていない場合は、実行ファイルと同一フォルダ内で管理されます。";
            // 
            // cmbNO3
            // 
            this.cmbNO3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNO3.FormattingEnabled = true;
            this.cmbNO3.Location = new System.Drawing.Point(83, 79);
            this.cmbNO3.Name = "cmbNO3";
            this.cmbNO3.Size = new System.Drawing.Size(50, 20);
            this.cmbNO3.TabIndex = 140;
            this.cmbNO3.SelectedIndexChanged += new System.EventHandler(this.cmbNO3_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(223, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(225, 12);
            this.label2.TabIndex = 139;
            this.label2.Text = "※MCプロトコルは三菱社製PLC互換通信です";
            // 
            // chkFCS3
            // 
            this.chkFCS3.AutoSize = true;
            this.chkFCS3.Location = new System.Drawing.Point(249, 81);
            this.chkFCS3.Name = "chkFCS3";
            this.chkFCS3.Size = new System.Drawing.Size(99, 16);
            this.chkFCS3.TabIndex = 138;
            this.chkFCS3.Text = "チェックサム確認";
            this.chkFCS3.UseVisualStyleBackColor = true;
            // 
            // chkMCN3
            // 
            this.chkMCN3.AutoSize = true;
            this.chkMCN3.Location = new System.Drawing.Point(147, 81);
            this.chkMCN3.Name = "chkMCN3";
            this.chkMCN3.Size = new System.Drawing.Size(96, 16);
            this.chkMCN3.TabIndex = 137;
            this.chkMCN3.Text = "ユニットNo確認";
            this.chkMCN3.UseVisualStyleBackColor = true;
            // 
            // lblDTFILE3
            // 
            this.lblDTFILE3.AutoSize = true;
            this.lblDTFILE3.Location = new System.Drawing.Point(6, 141);
            this.lblDTFILE3.Name = "lblDTFILE3";
            this.lblDTFILE3.Size = new System.Drawing.Size(75, 12);
            this.lblDTFILE3.TabIndex = 136;
            this.lblDTFILE3.Text = "データ格納先：";
            // 
            // chkSCRDFLG3
            // 
            this.chkSCRDFLG3.AutoSize = true;
            this.chkSCRDFLG3.Location = new System.Drawing.Point(272, 164);
            this.chkSCRDFLG3.Name = "chkSCRDFLG3";
            this.chkSCRDFLG3.Size = new System.Drawing.Size(125, 16);
            this.chkSCRDFLG3.TabIndex = 135;
            this.chkSCRDFLG3.Text = "スクリプト実行時使用";
            this.chkSCRDFLG3.UseVisualStyleBackColor = true;
            this.chkSCRDFLG3.Visible = false;
            // 
            // txtDTFILE3
            // 
            this.txtDTFILE3.Location = new System.Drawing.Point(83, 138);
            this.txtDTFILE3.MaxLength = 1024;
            this.txtDTFILE3.Name = "txtDTFILE3";
            this.txtDTFILE3.Size = new System.Drawing.Size(273, 19);
            this.txtDTFILE3.TabIndex = 132;
            // 
            // chkDTRDFLG3
            // 
            this.chkDTRDFLG3.AutoSize = true;
            this.chkDTRDFLG3.Location = new System.Drawing.Point(8, 163);
            this.chkDTRDFLG3.Name = "chkDTRDFLG3";
            this.chkDTRDFLG3.Size = new System.Drawing.Size(124, 16);
            this.chkDTRDFLG3.TabIndex = 134;
            this.chkDTRDFLG3.Text = "メモリデータ自動読出";
            this.chkDTRDFLG3.UseVisualStyleBackColor = true;
            // 
            // cmdDTFILE3
            // 
            this.cmdDTFILE3.Location = new System.Drawing.Point(363, 138);
            this.cmdDTFILE3.Name = "cmdDTFILE3";
            this.cmdDTFILE3.Size = new System.Drawing.Size(48, 19);
            this.cmdDTFILE3.TabIndex = 133;
            this.cmdDTFILE3.Text = "参照";
            this.cmdDTFILE3.UseVisualStyleBackColor = true;
            this.cmdDTFILE3.Click += new System.EventHandler(this.cmdDTFILE3_Click);
            // 
            // chkDTSVFLG3
            // 
            this.chkDTSVFLG3.AutoSize = true;
            this.chkDTSVFLG3.Location = new System.Drawing.Point(138, 163);
            this.chkDTSVFLG3.Name = "chkDTSVFLG3";
            this.chkDTSVFLG3.Size = new System.Drawing.Size(124, 16);
            this.chkDTSVFLG3.TabIndex = 131;
            this.chkDTSVFLG3.Text = "メモリデータ自動保存";
            this.chkDTSVFLG3.UseVisualStyleBackColor = true;
            // 
            // cmbDAT3
            // 
            this.cmbDAT3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDAT3.FormattingEnabled = true;
            this.cmbDAT3.Location = new System.Drawing.Point(82, 29);
            this.cmbDAT3.Name = "cmbDAT3";
            this.cmbDAT3.Size = new System.Drawing.Size(82, 20);
            this.cmbDAT3.TabIndex = 125;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 12);
            this.label6.TabIndex = 126;
            this.label6.Text = "データ形式：";
            // 
            // cmbCMD3
            // 
            this.cmbCMD3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCMD3.FormattingEnabled = true;
            this.cmbCMD3.Location = new System.Drawing.Point(82, 54);
            this.cmbCMD3.Name = "cmbCMD3";
            this.cmbCMD3.Size = new System.Drawing.Size(135, 20);
            this.cmbCMD3.TabIndex = 127;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 12);
            this.label7.TabIndex = 128;
            this.label7.Text = "コマンド方式：";
            // 
            // txtNO3
            // 
            this.txtNO3.Location = new System.Drawing.Point(82, 105);
            this.txtNO3.MaxLength = 2;
            this.txtNO3.Name = "txtNO3";
            this.txtNO3.Size = new System.Drawing.Size(23, 19);
            this.txtNO3.TabIndex = 130;
            this.txtNO3.Text = "00";
            this.txtNO3.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 82);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 129;
            this.label8.Text = "ユニットNo：";
            // 
            // tPage05
            // 
            this.tPage05.BackColor = System.Drawing.SystemColors.Control;
            this.tPage05.Controls.Add(this.grpMemEdit);
            this.tPage05.Controls.Add(this.label15);
            this.tPage05.Controls.Add(this.cmdMemDef);
            this.tPage05.Controls.Add(this.lstMemEdit);
            this.tPage05.Location = new System.Drawing.Point(4, 22);
            this.tPage05.Name = "tPage05";
            this.tPage05.Size = new System.Drawing.Size(476, 264);
            this.tPage05.TabIndex = 5;
            this.tPage05.Text = "メモリ領域";
            // 
            // grpMemEdit
            // 
            this.grpMemEdit.Controls.Add(this.txtDevice);
            this.grpMemEdit.Controls.Add(this.chkOnOff);
            this.grpMemEdit.Controls.Add(this.cmdMemEdit);
            this.grpMemEdit.Controls.Add(this.label18);
            this.grpMemEdit.Controls.Add(this.label16);
            this.grpMemEdit.Controls.Add(this.numCh);
            this.grpMemEdit.Controls.Add(this.txtDeviceName);
            this.grpMemEdit.Controls.Add(this.label17);
            this.grpMemEdit.Location = new System.Drawing.Point(14, 165);
            this.grpMemEdit.Name = "grpMemEdit";
            this.grpMemEdit.Size = new System.Drawing.Size(448, 86);
            this.grpMemEdit.TabIndex = 11;
            this.grpMemEdit.TabStop = false;
            this.grpMemEdit.Text = "メモリアドレス編集：";
            // 
            // txtDevice
            // 
            this.txtDevice.Location = new System.Drawing.Point(71, 27);
            this.txtDevice.Name = "txtDevice";
            this.txtDevice.Size = new System.Drawing.Size(68, 19);
            this.txtDevice.TabIndex = 4;
            // 
            // chkOnOff
            // 
            this.chkOnOff.AutoSize = true;
            this.chkOnOff.Location = new System.Drawing.Point(18, 59);
            this.chkOnOff.Name = "chkOnOff";
            this.chkOnOff.Size = new System.Drawing.Size(48, 16);
            this.chkOnOff.TabIndex = 10;
            this.chkOnOff.Text = "有効";
            this.chkOnOff.UseVisualStyleBackColor = true;
            // 
            // cmdMemEdit
            // 
            this.cmdMemEdit.Location = new System.Drawing.Point(356, 54);
            this.cmdMemEdit.Name = "cmdMemEdit";
            this.cmdMemEdit.Size = new System.Drawing.Size(86, 24);
            this.cmdMemEdit.TabIndex = 2;
            this.cmdMemEdit.Text = "変更(&U)";
            this.cmdMemEdit.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(154, 60);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(61, 12);
            this.label18.TabIndex = 9;
            this.label18.Text = "最大Ch数：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(16, 30);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 12);
            this.label16.TabIndex = 5;
            this.label16.Text = "デバイス：";
            // 
            // numCh
            // 
            this.numCh.Location = new System.Drawing.Point(233, 58);
            this.numCh.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numCh.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numCh.Name = "numCh";
            this.numCh.Size = new System.Drawing.Size(94, 19);
            this.numCh.TabIndex = 8;
            this.numCh.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // txtDeviceName
            // 
            this.txtDeviceName.Location = new System.Drawing.Point(233, 30);
            this.txtDeviceName.Name = "txtDeviceName";
            this.txtDeviceName.Size = new System.Drawing.Size(117, 19);
            this.txtDeviceName.TabIndex = 6;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(154, 33);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(73, 12);
            this.label17.TabIndex = 7;
            this.label17.Text = "デバイス名称：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(95, 12);
            this.label15.TabIndex = 3;
            this.label15.Text = "メモリアドレス情報：";
            // 
            // cmdMemDef
            // 
            this.cmdMemDef.Location = new System.Drawing.Point(387, 14);
            this.cmdMemDef.Name = "cmdMemDef";
            this.cmdMemDef.Size = new System.Drawing.Size(75, 23);
            this.cmdMemDef.TabIndex = 1;
            this.cmdMemDef.Text = "既定値(&D)";
            this.cmdMemDef.UseVisualStyleBackColor = true;
            // 
            // lstMemEdit
            // 
            this.lstMemEdit.FormattingEnabled = true;
            this.lstMemEdit.ItemHeight = 12;
            this.lstMemEdit.Location = new System.Drawing.Point(14, 43);
            this.lstMemEdit.Name = "lstMemEdit";
            this.lstMemEdit.Size = new System.Drawing.Size(448, 112);
            this.lstMemEdit.TabIndex = 0;
            // 
            // tPage06
            // 
            this.tPage06.BackColor = System.Drawing.SystemColors.Control;
            this.tPage06.Controls.Add(this.lstLnkEdit);
            this.tPage06.Controls.Add(this.lblLnkEditMainUNo);
            this.tPage06.Controls.Add(this.chkLnkEdit);
            this.tPage06.Controls.Add(this.cmdLnkDel);
            this.tPage06.Controls.Add(this.grpLnkEdit);
            this.tPage06.Controls.Add(this.lblLnkEdit);
            this.tPage06.Location = new System.Drawing.Point(4, 22);
            this.tPage06.Name = "tPage06";
            this.tPage06.Size = new System.Drawing.Size(476, 264);
            this.tPage06.TabIndex = 6;
            this.tPage06.Text = "リンク通信設定";
            // 
            // lstLnkEdit
            // 
            this.lstLnkEdit.Location = new System.Drawing.Point(14, 43);
            this.lstLnkEdit.Name = "lstLnkEdit";
            this.lstLnkEdit.Size = new System.Drawing.Size(448, 119);
            this.lstLnkEdit.TabIndex = 124;
            this.lstLnkEdit.UseCompatibleStateImageBehavior = false;
            this.lstLnkEdit.SelectedIndexChanged += new System.EventHandler(this.lstLnkEdit_SelectedIndexChanged);
            // 
            // lblLnkEditMainUNo
            // 
            this.lblLnkEditMainUNo.AutoSize = true;
            this.lblLnkEditMainUNo.Location = new System.Drawing.Point(107, 6);
            this.lblLnkEditMainUNo.Name = "lblLnkEditMainUNo";
            this.lblLnkEditMainUNo.Size = new System.Drawing.Size(95, 12);
            this.lblLnkEditMainUNo.TabIndex = 123;
            this.lblLnkEditMainUNo.Text = "リンク元ユニットNo：";
            // 
            // chkLnkEdit
            // 
            this.chkLnkEdit.AutoSize = true;
            this.chkLnkEdit.Location = new System.Drawing.Point(14, 6);
            this.chkLnkEdit.Name = "chkLnkEdit";
            this.chkLnkEdit.Size = new System.Drawing.Size(72, 16);
            this.chkLnkEdit.TabIndex = 122;
            this.chkLnkEdit.Text = "リンク確認";
            this.chkLnkEdit.UseVisualStyleBackColor = true;
            this.chkLnkEdit.Click += new System.EventHandler(this.chkLnkEdit_Click);
            // 
            // cmdLnkDel
            // 
            this.cmdLnkDel.Location = new System.Drawing.Point(370, 14);
            this.cmdLnkDel.Name = "cmdLnkDel";
            this.cmdLnkDel.Size = new System.Drawing.Size(86, 23);
            this.cmdLnkDel.TabIndex = 13;
            this.cmdLnkDel.Text = "削除(&D)";
            this.cmdLnkDel.UseVisualStyleBackColor = true;
            this.cmdLnkDel.Click += new System.EventHandler(this.cmdLnkDel_Click);
            // 
            // grpLnkEdit
            // 
            this.grpLnkEdit.Controls.Add(this.cmbLnkEditUNo);
            this.grpLnkEdit.Controls.Add(this.chkLnkMode);
            this.grpLnkEdit.Controls.Add(this.cmdLnkEdit);
            this.grpLnkEdit.Controls.Add(this.label22);
            this.grpLnkEdit.Controls.Add(this.txtLnkEditComment);
            this.grpLnkEdit.Controls.Add(this.label23);
            this.grpLnkEdit.Location = new System.Drawing.Point(14, 165);
            this.grpLnkEdit.Name = "grpLnkEdit";
            this.grpLnkEdit.Size = new System.Drawing.Size(448, 86);
            this.grpLnkEdit.TabIndex = 12;
            this.grpLnkEdit.TabStop = false;
            this.grpLnkEdit.Text = "リンク情報編集：";
            // 
            // cmbLnkEditUNo
            // 
            this.cmbLnkEditUNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLnkEditUNo.FormattingEnabled = true;
            this.cmbLnkEditUNo.Location = new System.Drawing.Point(81, 27);
            this.cmbLnkEditUNo.Name = "cmbLnkEditUNo";
            this.cmbLnkEditUNo.Size = new System.Drawing.Size(52, 20);
            this.cmbLnkEditUNo.TabIndex = 11;
            // 
            // chkLnkMode
            // 
            this.chkLnkMode.AutoSize = true;
            this.chkLnkMode.Location = new System.Drawing.Point(18, 59);
            this.chkLnkMode.Name = "chkLnkMode";
            this.chkLnkMode.Size = new System.Drawing.Size(48, 16);
            this.chkLnkMode.TabIndex = 10;
            this.chkLnkMode.Text = "有効";
            this.chkLnkMode.UseVisualStyleBackColor = true;
            // 
            // cmdLnkEdit
            // 
            this.cmdLnkEdit.Location = new System.Drawing.Point(356, 54);
            this.cmdLnkEdit.Name = "cmdLnkEdit";
            this.cmdLnkEdit.Size = new System.Drawing.Size(86, 24);
            this.cmdLnkEdit.TabIndex = 2;
            this.cmdLnkEdit.Text = "変更(&U)";
            this.cmdLnkEdit.UseVisualStyleBackColor = true;
            this.cmdLnkEdit.Click += new System.EventHandler(this.cmdLnkEdit_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(16, 30);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(59, 12);
            this.label22.TabIndex = 5;
            this.label22.Text = "ユニットNo：";
            // 
            // txtLnkEditComment
            // 
            this.txtLnkEditComment.Location = new System.Drawing.Point(194, 27);
            this.txtLnkEditComment.Name = "txtLnkEditComment";
            this.txtLnkEditComment.Size = new System.Drawing.Size(247, 19);
            this.txtLnkEditComment.TabIndex = 6;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(153, 30);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 12);
            this.label23.TabIndex = 7;
            this.label23.Text = "説明：";
            // 
            // lblLnkEdit
            // 
            this.lblLnkEdit.AutoSize = true;
            this.lblLnkEdit.Location = new System.Drawing.Point(12, 25);
            this.lblLnkEdit.Name = "lblLnkEdit";
            this.lblLnkEdit.Size = new System.Drawing.Size(59, 12);
            this.lblLnkEdit.TabIndex = 5;
            this.lblLnkEdit.Text = "リンク情報：";
            // 
            // tPage10
            // 
            this.tPage10.BackColor = System.Drawing.SystemColors.Control;
            this.tPage10.Controls.Add(this.label19);
            this.tPage10.Controls.Add(this.lblDay2);
            this.tPage10.Controls.Add(this.numLOGDAY);
            this.tPage10.Controls.Add(this.lblLOGDAY);
            this.tPage10.Controls.Add(this.cmdLOG);
            this.tPage10.Controls.Add(this.lblLOGFILE);
            this.tPage10.Controls.Add(this.txtLOGFILE);
            this.tPage10.Controls.Add(this.lblLOGMODE);
            this.tPage10.Controls.Add(this.cmbLOGMODE);
            this.tPage10.Location = new System.Drawing.Point(4, 22);
            this.tPage10.Name = "tPage10";
            this.tPage10.Size = new System.Drawing.Size(476, 264);
            this.tPage10.TabIndex = 3;
            this.tPage10.Text = "ログ設定";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(8, 243);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(432, 12);
            this.label19.TabIndex = 116;
            this.label19.Text = "※データ格納先が指定されていない場合は、実行ファイルと同一フォルダ内で管理されます。";
            // 
            // lblDay2
            // 
            this.lblDay2.AutoSize = true;
            this.lblDay2.Location = new System.Drawing.Point(169, 71);
            this.lblDay2.Name = "lblDay2";
            this.lblDay2.Size = new System.Drawing.Size(25, 12);
            this.lblDay2.TabIndex = 70;
            this.lblDay2.Text = "ヶ月";
            this.lblDay2.Visible = false;
            // 
            // numLOGDAY
            // 
            this.numLOGDAY.Location = new System.Drawing.Point(88, 67);
            this.numLOGDAY.Name = "numLOGDAY";
            this.numLOGDAY.Size = new System.Drawing.Size(75, 19);
            this.numLOGDAY.TabIndex = 69;
            this.numLOGDAY.Visible = false;
            // 
            // lblLOGDAY
            // 
            this.lblLOGDAY.AutoSize = true;
            this.lblLOGDAY.Location = new System.Drawing.Point(12, 71);
            this.lblLOGDAY.Name = "lblLOGDAY";
            this.lblLOGDAY.Size = new System.Drawing.Size(59, 12);
            this.lblLOGDAY.TabIndex = 68;
            this.lblLOGDAY.Text = "保存期間：";
            this.lblLOGDAY.Visible = false;
            // 
            // cmdLOG
            // 
            this.cmdLOG.Location = new System.Drawing.Point(414, 42);
            this.cmdLOG.Name = "cmdLOG";
            this.cmdLOG.Size = new System.Drawing.Size(48, 19);
            this.cmdLOG.TabIndex = 67;
            this.cmdLOG.Text = "参照";
            this.cmdLOG.UseVisualStyleBackColor = true;
            this.cmdLOG.Click += new System.EventHandler(this.cmdLOG_Click);
            // 
            // lblLOGFILE
            // 
            this.lblLOGFILE.AutoSize = true;
            this.lblLOGFILE.Location = new System.Drawing.Point(11, 45);
            this.lblLOGFILE.Name = "lblLOGFILE";
            this.lblLOGFILE.Size = new System.Drawing.Size(65, 12);
            this.lblLOGFILE.TabIndex = 65;
            this.lblLOGFILE.Text = "ログ格納先：";
            // 
            // txtLOGFILE
            // 
            this.txtLOGFILE.Location = new System.Drawing.Point(87, 42);
            this.txtLOGFILE.MaxLength = 1024;
            this.txtLOGFILE.Name = "txtLOGFILE";
            this.txtLOGFILE.Size = new System.Drawing.Size(321, 19);
            this.txtLOGFILE.TabIndex = 66;
            // 
            // lblLOGMODE
            // 
            this.lblLOGMODE.AutoSize = true;
            this.lblLOGMODE.Location = new System.Drawing.Point(11, 19);
            this.lblLOGMODE.Name = "lblLOGMODE";
            this.lblLOGMODE.Size = new System.Drawing.Size(53, 12);
            this.lblLOGMODE.TabIndex = 64;
            this.lblLOGMODE.Text = "ログ方式：";
            // 
            // cmbLOGMODE
            // 
            this.cmbLOGMODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLOGMODE.FormattingEnabled = true;
            this.cmbLOGMODE.Location = new System.Drawing.Point(87, 16);
            this.cmbLOGMODE.Name = "cmbLOGMODE";
            this.cmbLOGMODE.Size = new System.Drawing.Size(158, 20);
            this.cmbLOGMODE.TabIndex = 63;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Location = new System.Drawing.Point(14, 9);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(114, 12);
            this.lblMsg.TabIndex = 1;
            this.lblMsg.Text = "通信設定を編集します";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(14, 30);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(273, 12);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "タイトル：XXXXX 通信種別：XXXX通信 メーカー：XXXXX";
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(304, 347);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(88, 23);
            this.cmdOK.TabIndex = 3;
            this.cmdOK.Text = "OK(&O)";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(404, 347);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(88, 23);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "キャンセル(&C)";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(402, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(88, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "タイトル情報(&T)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // chkAuto
            // 
            this.chkAuto.AutoSize = true;
            this.chkAuto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAuto.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkAuto.Location = new System.Drawing.Point(411, 29);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Size = new System.Drawing.Size(78, 16);
            this.chkAuto.TabIndex = 6;
            this.chkAuto.Text = "自動起動：";
            this.chkAuto.UseVisualStyleBackColor = true;
            // 
            // tPage08
            // 
            this.tPage08.BackColor = System.Drawing.SystemColors.Control;
            this.tPage08.Controls.Add(this.lblLinkUnitToMessage);
            this.tPage08.Controls.Add(this.grpLinkView);
            this.tPage08.Controls.Add(this.label20);
            this.tPage08.Controls.Add(this.lblLinkUnitFrom);
            this.tPage08.Location = new System.Drawing.Point(4, 22);
            this.tPage08.Name = "tPage08";
            this.tPage08.Size = new System.Drawing.Size(476, 264);
            this.tPage08.TabIndex = 8;
            this.tPage08.Text = "リンク通信設定";
            // 
            // lblLinkUnitFrom
            // 
            this.lblLinkUnitFrom.AutoSize = true;
            this.lblLinkUnitFrom.Location = new System.Drawing.Point(19, 17);
            this.lblLinkUnitFrom.Name = "lblLinkUnitFrom";
            this.lblLinkUnitFrom.Size = new System.Drawing.Size(95, 12);
            this.lblLinkUnitFrom.TabIndex = 124;
            this.lblLinkUnitFrom.Text = "リンク元ユニットNo：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(54, 42);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 12);
            this.label20.TabIndex = 125;
            this.label20.Text = "▼";
            // 
            // grpLinkView
            // 
            this.grpLinkView.Controls.Add(this.lblLinkUnitToConnect);
            this.grpLinkView.Controls.Add(this.lblLinkUnitToUnitNo);
            this.grpLinkView.Controls.Add(this.lblLinkUnitToComment);
            this.grpLinkView.Location = new System.Drawing.Point(14, 69);
            this.grpLinkView.Name = "grpLinkView";
            this.grpLinkView.Size = new System.Drawing.Size(448, 86);
            this.grpLinkView.TabIndex = 126;
            this.grpLinkView.TabStop = false;
            this.grpLinkView.Text = "リンク情報：";
            // 
            // lblLinkUnitToUnitNo
            // 
            this.lblLinkUnitToUnitNo.AutoSize = true;
            this.lblLinkUnitToUnitNo.Location = new System.Drawing.Point(16, 30);
            this.lblLinkUnitToUnitNo.Name = "lblLinkUnitToUnitNo";
            this.lblLinkUnitToUnitNo.Size = new System.Drawing.Size(71, 12);
            this.lblLinkUnitToUnitNo.TabIndex = 5;
            this.lblLinkUnitToUnitNo.Text = "ユニットNo：ｘｘ";
            // 
            // lblLinkUnitToComment
            // 
            this.lblLinkUnitToComment.AutoSize = true;
            this.lblLinkUnitToComment.Location = new System.Drawing.Point(16, 53);
            this.lblLinkUnitToComment.Name = "lblLinkUnitToComment";
            this.lblLinkUnitToComment.Size = new System.Drawing.Size(59, 12);
            this.lblLinkUnitToComment.TabIndex = 7;
            this.lblLinkUnitToComment.Text = "説明：ｘｘｘｘ";
            // 
            // lblLinkUnitToConnect
            // 
            this.lblLinkUnitToConnect.AutoSize = true;
            this.lblLinkUnitToConnect.Location = new System.Drawing.Point(202, 30);
            this.lblLinkUnitToConnect.Name = "lblLinkUnitToConnect";
            this.lblLinkUnitToConnect.Size = new System.Drawing.Size(119, 12);
            this.lblLinkUnitToConnect.TabIndex = 11;
            this.lblLinkUnitToConnect.Text = "制御有無：有効／無効";
            // 
            // lblLinkUnitToMessage
            // 
            this.lblLinkUnitToMessage.AutoSize = true;
            this.lblLinkUnitToMessage.ForeColor = System.Drawing.Color.Red;
            this.lblLinkUnitToMessage.Location = new System.Drawing.Point(19, 162);
            this.lblLinkUnitToMessage.Name = "lblLinkUnitToMessage";
            this.lblLinkUnitToMessage.Size = new System.Drawing.Size(279, 24);
            this.lblLinkUnitToMessage.TabIndex = 127;
            this.lblLinkUnitToMessage.Text = "※本通信設定情報は参照のみとなります。\r\n\u3000 編集に関してはリンク元設定にてへ編集をお願いします。";
            // 
            // frmTransferConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 379);
            this.Controls.Add(this.chkAuto);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.tPage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTransferConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "通信詳細設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTransferConfig_FormClosing);
            this.Load += new System.EventHandler(this.frmTransferConfig_Load);
            this.tPage.ResumeLayout(false);
            this.tPage01.ResumeLayout(false);
            this.tPage01.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSendTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSND_MAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRCV_MAX)).EndInit();
            this.tPage02.ResumeLayout(false);
            this.tPage02.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNETNO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRCV_NODE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRCV_PORT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSND_NODE)).EndInit();
            this.tPage03.ResumeLayout(false);
            this.tPage03.PerformLayout();
            this.tPage04.ResumeLayout(false);
            this.tPage04.PerformLayout();
            this.tPage07.ResumeLayout(false);
            this.tPage07.PerformLayout();
            this.tPage05.ResumeLayout(false);
            this.tPage05.PerformLayout();
            this.grpMemEdit.ResumeLayout(false);
            this.grpMemEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCh)).EndInit();
            this.tPage06.ResumeLayout(false);
            this.tPage06.PerformLayout();
            this.grpLnkEdit.ResumeLayout(false);
            this.grpLnkEdit.PerformLayout();
            this.tPage10.ResumeLayout(false);
            this.tPage10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLOGDAY)).EndInit();
            this.tPage08.ResumeLayout(false);
            this.tPage08.PerformLayout();
            this.grpLinkView.ResumeLayout(false);
            this.grpLinkView.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tPage;
        private System.Windows.Forms.TabPage tPage01;
        private System.Windows.Forms.TabPage tPage02;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.TabPage tPage03;
        private System.Windows.Forms.TabPage tPage10;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.ComboBox cmbNewLine;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkDTR;
        private System.Windows.Forms.CheckBox chkRTS;
        private System.Windows.Forms.CheckBox chkNull;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblSND_MAX;
        private System.Windows.Forms.Label lblRCV_MAX;
        private System.Windows.Forms.NumericUpDown numSND_MAX;
        private System.Windows.Forms.NumericUpDown numRCV_MAX;
        private System.Windows.Forms.TextBox txtParityChar;
        private System.Windows.Forms.ComboBox cmbCSTP;
        private System.Windows.Forms.Label lblCBPS;
        private System.Windows.Forms.ComboBox cmbCOM;
        private System.Windows.Forms.Label lblCOM;
        private System.Windows.Forms.ComboBox cmbCPTY;
        private System.Windows.Forms.Label lblCPTY;
        private System.Windows.Forms.Label lblCSTOP;
        private System.Windows.Forms.ComboBox cmbCDAT;
        private System.Windows.Forms.Label lblCDAT;
        private System.Windows.Forms.ComboBox cmbCBPS;
        private System.Windows.Forms.NumericUpDown numRCV_NODE;
        private System.Windows.Forms.NumericUpDown numRCV_PORT;
        private System.Windows.Forms.NumericUpDown numSND_NODE;
        private System.Windows.Forms.Label lblRCV_IP;
        private System.Windows.Forms.TextBox txtRCV_IP;
        private System.Windows.Forms.Label lblRCV_PORT;
        private System.Windows.Forms.Label lblRCV_NODE;
        private System.Windows.Forms.ComboBox cmbPLC_TCP;
        private System.Windows.Forms.Label lblSND_NODE;
        private System.Windows.Forms.Label lblPLC_TCP;
        private System.Windows.Forms.CheckBox chkNODE;
        private System.Windows.Forms.CheckBox chkNET;
        private System.Windows.Forms.CheckBox chkFCS;
        private System.Windows.Forms.Label lblDTFILE;
        private System.Windows.Forms.CheckBox chkSCRDFLG;
        private System.Windows.Forms.TextBox txtDTFILE;
        private System.Windows.Forms.CheckBox chkDTRDFLG;
        private System.Windows.Forms.Button cmdDTFILE;
        private System.Windows.Forms.CheckBox chkMCN;
        private System.Windows.Forms.CheckBox chkDTSVFLG;
        private System.Windows.Forms.TextBox txtDA2;
        private System.Windows.Forms.ComboBox cmbDAT;
        private System.Windows.Forms.Label lblDAT;
        private System.Windows.Forms.TextBox txtSID;
        private System.Windows.Forms.ComboBox cmbCMD;
        private System.Windows.Forms.Label lblSID;
        private System.Windows.Forms.Label lblCMD;
        private System.Windows.Forms.Label lblSA2;
        private System.Windows.Forms.TextBox txtNO;
        private System.Windows.Forms.TextBox txtSA2;
        private System.Windows.Forms.Label lblNO;
        private System.Windows.Forms.Label lblSA1;
        private System.Windows.Forms.TextBox txtICF;
        private System.Windows.Forms.TextBox txtSA1;
        private System.Windows.Forms.Label lblICF;
        private System.Windows.Forms.Label lblSNA;
        private System.Windows.Forms.TextBox txtRSV;
        private System.Windows.Forms.TextBox txtSNA;
        private System.Windows.Forms.Label lblRSV;
        private System.Windows.Forms.Label lblDA2;
        private System.Windows.Forms.TextBox txtGCT;
        private System.Windows.Forms.Label lblGCT;
        private System.Windows.Forms.Label lblDA1;
        private System.Windows.Forms.TextBox txtDNA;
        private System.Windows.Forms.TextBox txtDA1;
        private System.Windows.Forms.Label lblDNA;
        private System.Windows.Forms.Label lblDay2;
        private System.Windows.Forms.NumericUpDown numLOGDAY;
        private System.Windows.Forms.Label lblLOGDAY;
        private System.Windows.Forms.Button cmdLOG;
        private System.Windows.Forms.Label lblLOGFILE;
        private System.Windows.Forms.TextBox txtLOGFILE;
        private System.Windows.Forms.Label lblLOGMODE;
        private System.Windows.Forms.ComboBox cmbLOGMODE;
        private System.Windows.Forms.TabPage tPage04;
        private System.Windows.Forms.TabPage tPage05;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox chkFCS2;
        private System.Windows.Forms.CheckBox chkMCN2;
        private System.Windows.Forms.Label lblDTFILE2;
        private System.Windows.Forms.CheckBox chkSCRDFLG2;
        private System.Windows.Forms.TextBox txtDTFILE2;
        private System.Windows.Forms.CheckBox chkDTRDFLG2;
        private System.Windows.Forms.Button cmdDTFILE2;
        private System.Windows.Forms.CheckBox chkDTSVFLG2;
        private System.Windows.Forms.ComboBox cmbDAT2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbCMD2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtNO2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button cmdMemEdit;
        private System.Windows.Forms.Button cmdMemDef;
        private System.Windows.Forms.ListBox lstMemEdit;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown numCh;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtDeviceName;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtDevice;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox chkOnOff;
        private System.Windows.Forms.GroupBox grpMemEdit;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.FolderBrowserDialog fBrowserDialog;
        private System.Windows.Forms.ComboBox cmbMM;
        private System.Windows.Forms.Label lblMM;
        private System.Windows.Forms.Label lblCH;
        private System.Windows.Forms.ComboBox cmbCH;
        private System.Windows.Forms.Label lblCH2;
        private System.Windows.Forms.Label lblSendTimeout;
        private System.Windows.Forms.NumericUpDown numSendTimeout;
        private System.Windows.Forms.TabPage tPage06;
        private System.Windows.Forms.CheckBox chkLINK;
        private System.Windows.Forms.Label lblLnkEdit;
        private System.Windows.Forms.GroupBox grpLnkEdit;
        private System.Windows.Forms.CheckBox chkLnkMode;
        private System.Windows.Forms.Button cmdLnkEdit;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtLnkEditComment;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button cmdLnkDel;
        private System.Windows.Forms.ComboBox cmbLnkEditUNo;
        private System.Windows.Forms.CheckBox chkLnkEdit;
        private System.Windows.Forms.ComboBox cmbNO;
        private System.Windows.Forms.Label lblLnkEditMainUNo;
        private System.Windows.Forms.ListView lstLnkEdit;
        private System.Windows.Forms.ComboBox cmbNO2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numNETNO;
        private System.Windows.Forms.Label lblNETNO;
        private System.Windows.Forms.CheckBox chkAuto;
        private System.Windows.Forms.Button btnSendTimeout;
        private System.Windows.Forms.Button btnSND_MAX;
        private System.Windows.Forms.Button btnRCV_MAX;
        private System.Windows.Forms.Button btnNETNO;
        private System.Windows.Forms.Button btnRCV_NODE;
        private System.Windows.Forms.Button btnSND_NODE;
        private System.Windows.Forms.Button btnRCV_IP;
        private System.Windows.Forms.Button btnRCV_PORT;
        private System.Windows.Forms.Label lblNET_COMMENT;
        private System.Windows.Forms.Label lblNETNO2;
        private System.Windows.Forms.Label lblRCV_NODE2;
        private System.Windows.Forms.Label lblSND_NODE2;
        private System.Windows.Forms.Label lblSND_NODE3;
        private System.Windows.Forms.TabPage tPage07;
        private System.Windows.Forms.ComboBox cmbMM3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbNO3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkFCS3;
        private System.Windows.Forms.CheckBox chkMCN3;
        private System.Windows.Forms.Label lblDTFILE3;
        private System.Windows.Forms.CheckBox chkSCRDFLG3;
        private System.Windows.Forms.TextBox txtDTFILE3;
        private System.Windows.Forms.CheckBox chkDTRDFLG3;
        private System.Windows.Forms.Button cmdDTFILE3;
        private System.Windows.Forms.CheckBox chkDTSVFLG3;
        private System.Windows.Forms.ComboBox cmbDAT3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbCMD3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtNO3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabPage tPage08;
        private System.Windows.Forms.Label lblLinkUnitToMessage;
        private System.Windows.Forms.GroupBox grpLinkView;
        private System.Windows.Forms.Label lblLinkUnitToConnect;
        private System.Windows.Forms.Label lblLinkUnitToUnitNo;
        private System.Windows.Forms.Label lblLinkUnitToComment;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblLinkUnitFrom;
    }
}
