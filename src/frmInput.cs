/*
 * Base dialog with one text box, OK and Cancel. Derived dialogs supply CheckValue and read their
 * results after it accepts. Cancel closes the dialog through its own DialogResult. OK closes it
 * only when CheckValue returns true, because setting DialogResult is what ends the modal loop.
 */
using System;
using System.Windows.Forms;

namespace Plclike
{
    /// <summary>
    /// The layout frmCalc and frmIPv4Input share: one text box with OK and Cancel. OK closes the
    /// dialog only when the derived dialog's CheckValue accepts the text.
    /// </summary>
    public abstract class frmInput : Form
    {
        #region メンバー変数
        protected System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
        #endregion
        #region	コンストラクター
        protected frmInput()
        {
            InitializeComponent();
        }
        #endregion
        #region	イベントハンドラ
        /// <summary>
        /// Implementations show their own message when they refuse text and return false, which
        /// keeps the dialog open.
        /// </summary>
        protected abstract bool CheckValue();

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (CheckValue())
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion
        #region フォーム デザイナー
        /// <summary>
        /// AcceptButton sends Enter through cmdOK_Click and therefore through CheckValue.
        /// CancelButton maps Escape to Cancel.
        /// </summary>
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
            // frmInput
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
            this.Name = GetType().Name;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
