/*
 * Shows a small always-on-top wait dialog with a title, a message, a progress bar and a cancel
 * button. The caller sets ProgressTitle, ProgressMessage and the range, moves ProgressValue as
 * work proceeds, and afterwards reads ProgressCancelFlag, which is 1 when the cancel button closed
 * the form. ProgressCancelButton controls that button's visibility, and a WaitLocation set before
 * showing replaces the centered start position.
 */
using System;
using System.Windows.Forms;

namespace Plclike
{
    public class frmWait : Form
    {
        #region メンバー変数
        private int cMin = 0;
        private	int cMax = 0;
        private int cVal = 0;
        private bool cBTN = true;
        private int cCFlg = 0;
        private string cMsg = "";
        private string cTit = "";
        private System.Drawing.Point cLoc;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ProgressBar pBar;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Label lblTitle;
        #endregion
        #region	コンストラクター
        /// <summary>
        /// InitializeComponent has to run first because ProgressInit and EnabledCancelButton use
        /// the controls it creates. The range starts at 0 to 100 and the cancel button starts
        /// visible.
        /// </summary>
        public frmWait(ref int wCancelFlag)
        {
            InitializeComponent();
            cCFlg = wCancelFlag;
            ProgressInit();
            EnabledCancelButton();
        }
        #endregion
        #region	イベントハンドラ
        private void frmWait_FormClosing(object sender,FormClosingEventArgs e)
        {
        }
        private void cmdCancel_Click(object sender,EventArgs e)
        {
            // The flag is set before Close, so ProgressCancelFlag still reports the cancel after
            // the form has closed.
            cCFlg = 1;
            Close();
        }
        #endregion
        #region	プロパティ
        public void ProgressClear()
        {
            cVal = 0;
            pBar.Value = cVal;
        }
        public void ProgressInit()
        {
            cMax = 100;
            cMin = 0;
            ProgressClear();
            pBar.Minimum = cMin;
            pBar.Maximum = cMax;
        }
        public Int32 ProgressMin
        {
            get
            {
                return cMin;
            }
            set
            {
                // The control is set first. If ProgressBar rejects the value, as it does a
                // negative one, the catch leaves cMin and the bar as they were.
                try
                {
                    pBar.Minimum = value;
                    cMin = value;
                }
                catch
                {
                }
            }
        }
        public Int32 ProgressMax
        {
            get
            {
                return cMax;
            }
            set
            {
                // Same rule as ProgressMin: a maximum the bar rejects is dropped silently.
                try
                {
                    pBar.Maximum = value;
                    cMax = value;
                }
                catch
                {
                }
            }
        }
        public Int32 ProgressValue
        {
            get
            {
                return cVal;
            }
            set
            {
                // Only the upper end is clamped: with a maximum of 100, 150 shows as 100. A value
                // below ProgressMin goes to the bar as it is, and ProgressBar throws
                // ArgumentOutOfRangeException.
                if (cMax <= value)
                {
                    cVal = cMax;
                }
                else
                {
                    cVal = value;
                }
                if (pBar.Value != cVal)
                {
                    pBar.Value = cVal;
                }
            }
        }
        public string ProgressMessage
        {
            get
            {
                return cMsg;
            }
            set
            {
                cMsg = value;
                lblMsg.Text = cMsg;
            }
        }
        public string ProgressTitle
        {
            get
            {
                return cTit;
            }
            set
            {
                cTit = value;
                lblTitle.Text = cTit;
            }
        }
        /// <summary>
        /// Called from the constructor, the ProgressCancelButton setter and the Shown handler, so
        /// the button's visibility follows cBTN after each of them.
        /// </summary>
        private void EnabledCancelButton()
        {
            if (cBTN)
            {
                //ユーザーの中断要求を許可する
                if (!cmdCancel.Visible)
                {
                    cmdCancel.Visible = true;
                }
            }
            else
            {
                //ユーザーの中断要求を許可しない
                if (cmdCancel.Visible)
                {
                    cmdCancel.Visible = false;
                }
            }
        }
        public bool ProgressCancelButton
        {
            get
            {
                return cBTN;
            }
            set
            {
                cBTN = value;
                EnabledCancelButton();
            }
        }
        // The caller's flag can't be kept by reference, so the cancel request is read here: 1
        // once the cancel button was pressed.
        public int ProgressCancelFlag
        {
            get
            {
                return cCFlg;
            }
        }
        public System.Drawing.Point WaitLocation
        {
            get
            {
                return cLoc;
            }
            set
            {
                cLoc = value;
                // Setting a location also switches StartPosition to Manual, which is what
                // frmWait_Shown checks.
                StartPosition = FormStartPosition.Manual;
            }
        }
		#endregion
		#region フォーム イベント
        private void frmWait_Shown(object sender,EventArgs e)
		{
			// Only a WaitLocation that was set replaces the CenterParent start position.
			if (StartPosition == FormStartPosition.Manual)
			{
				Location = cLoc;
			}
			EnabledCancelButton();
		}
		#endregion
        #region フォーム デザイナー
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds a fixed-border form with no control box, so the dialog has no close button of its
        /// own. It is top-most, kept out of the taskbar and centered on its parent by default.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWait));
            this.pBar = new System.Windows.Forms.ProgressBar();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.lblMsg = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // pBar
            //
            this.pBar.Location = new System.Drawing.Point(12, 46);
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(349, 23);
            this.pBar.TabIndex = 0;
            //
            // cmdCancel
            //
            this.cmdCancel.Location = new System.Drawing.Point(143, 75);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(91, 28);
            this.cmdCancel.TabIndex = 1;
            this.cmdCancel.Text = "中断";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            //
            // lblMsg
            //
            this.lblMsg.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMsg.Location = new System.Drawing.Point(12, 28);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(349, 15);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "メッセージ表示";
            //
            // lblTitle
            //
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(349, 15);
            this.lblTitle.TabIndex = 3;
            this.lblTitle.Text = "タイトル表示";
            //
            // frmWait
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 115);
            this.ControlBox = false;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.pBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmWait";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "待機中...";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWait_FormClosing);
            this.Shown += new System.EventHandler(this.frmWait_Shown);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
