/*
 * IPv4 address entry dialog built on frmInput. CheckValue splits the text on dots, requires
 * exactly four parts that each parse as a byte, and only then stores the text as the result.
 * Refused text leaves the last accepted address in place, which at first is the one given to the
 * constructor.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Plclike
{
    /// <summary>
    /// IPv4 address entry dialog; OK accepts only four dotted numbers from 0 to 255.
    /// </summary>
    public class frmIPv4Input : frmInput
    {
        #region メンバー変数
        private string cAddress = "";
        #endregion
        #region	コンストラクター
        public frmIPv4Input(string sAddress)
        {
            cAddress = sAddress;
            this.Text = "IPアドレスの入力";
            this.txtValue.Text = sAddress;
        }
        #endregion
        #region	イベントハンドラ
        protected override bool CheckValue()
        {
            string[] sParts = this.txtValue.Text.Split('.');
            byte bValue;
            // The part count is checked as well, so "127.0.1" fails even though each of its parts
            // parses, and so does a fifth part.
            bool bFlag = (sParts.Length == 4);
            foreach (string sPart in sParts)
            {
                // NumberStyles.None takes digits only, so signs, blanks and empty parts are refused.
                bFlag = bFlag && byte.TryParse(sPart, NumberStyles.None, null, out bValue);
            }
            if (!bFlag)
            {
                MessageBox.Show("IPアドレスは0～255の数値4つを「.」で区切って入力してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // The text is kept exactly as typed, so a part such as "010" passes and is returned
            // with its leading zero.
            cAddress = this.txtValue.Text;
            return true;
        }
        #endregion
        #region	プロパティ
        public string ReturnValue()
        {
            return cAddress;
        }
        #endregion
    }
}
