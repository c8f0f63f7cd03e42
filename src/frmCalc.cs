using System;
using System.Globalization;
using System.Windows.Forms;

namespace Plclike
{
    /// <summary>
    /// Number entry dialog. iMode 0 edits the value in decimal, 1 in hex; OK accepts only a
    /// number within iMin to iMax.
    /// </summary>
    public class frmCalc : Form
    {
        #region メンバー変数
        private int cMode = 0;
        private int cMin = 0;
        private int cMax = 0;
        private int cVal = 0;
        private Plclike.Libs.clsCommon cCommon = new Plclike.Libs.clsCommon();
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
        #endregion
        #region	コンストラクター
        public frmCalc(int iMode, int iMin, int iMax, int iDefaultValue, string sTitleName)
        {
            InitializeComponent();
            cMode = iMode;
            cMin = iMin;
            cMax = iMax;
            cVal = iDefaultValue;
            this.Text = sTitleName;
            this.txtValue.Text = (cMode == 1) ? ReturnHexValue() : cVal.ToString();
        }
        #endregion
        #region	イベントハンドラ
        private void cmdOK_Click(object sender, EventArgs e)
        {
            int iValue;
            NumberStyles style = (cMode == 1) ? NumberStyles.HexNumber : NumberStyles.Integer;
            if (!int.TryParse(this.txtValue.Text, style, null, out iValue) || iValue < cMin || cMax < iValue)
            {
                string sRange = (cMode == 1) ? ToHex(cMin) + "～" + ToHex(cMax) : cMin + "～" + cMax;
                MessageBox.Show(sRange + "の範囲で数値を入力してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            cVal = iValue;
            this.DialogResult = DialogResult.OK;
        }
        #endregion
        #region	プロパティ
        public int ReturnValue()
        {
            return cVal;
        }
        public string ReturnHexValue()
        {
            return ToHex(cVal);
        }
        public string ReturnBinValue()
        {
            return cCommon.Conv16to2(ReturnHexValue());
        }
        private string ToHex(int iValue)
        {
            return cCommon.Conv10to16(iValue).ToUpper();
        }
        #endregion
        #region フォーム デザイナー
        private void InitializeComponent()
        {
            this.txtValue = new System.Windows.Forms.TextBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // txtValue
            //
            this.txtValue.Location = new System.Drawing.Point(12, 12);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(200, 19);
            this.txtValue.TabIndex = 0;
            //
            // cmdOK
            //
            this.cmdOK.Location = new System.Drawing.Point(30, 42);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(80, 28);
            this.cmdOK.TabIndex = 1;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            //
            // cmdCancel
            //
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(116, 42);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(80, 28);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "キャンセル";
            this.cmdCancel.UseVisualStyleBackColor = true;
            //
            // frmCalc
            //
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 82);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCalc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
