using System;
using System.Globalization;
using System.Windows.Forms;

namespace Plclike
{
    /// <summary>
    /// IPv4 address entry dialog; OK accepts only four dotted numbers from 0 to 255.
    /// </summary>
    public class frmIPv4Input : Form
    {
        #region メンバー変数
        private string cAddress = "";
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
        #endregion
        #region	コンストラクター
        public frmIPv4Input(string sAddress)
        {
            InitializeComponent();
            cAddress = sAddress;
            this.txtAddress.Text = sAddress;
        }
        #endregion
        #region	イベントハンドラ
        private void cmdOK_Click(object sender, EventArgs e)
        {
            string[] sParts = this.txtAddress.Text.Split('.');
            byte bValue;
            bool bFlag = (sParts.Length == 4);
            foreach (string sPart in sParts)
            {
                // NumberStyles.None takes digits only, so signs, blanks and empty parts are refused.
                bFlag = bFlag && byte.TryParse(sPart, NumberStyles.None, null, out bValue);
            }
            if (!bFlag)
            {
                MessageBox.Show("IPアドレスは0～255の数値4つを「.」で区切って入力してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            cAddress = this.txtAddress.Text;
            this.DialogResult = DialogResult.OK;
        }
        #endregion
        #region	プロパティ
        public string ReturnValue()
        {
            return cAddress;
        }
        #endregion
        #region フォーム デザイナー
        private void InitializeComponent()
        {
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // txtAddress
            //
            this.txtAddress.Location = new System.Drawing.Point(12, 12);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(200, 19);
            this.txtAddress.TabIndex = 0;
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
            // frmIPv4Input
            //
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 82);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIPv4Input";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "IPアドレスの入力";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
