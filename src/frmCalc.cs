/*
 * Number entry dialog built on frmInput. The constructor stores the mode, the range and the start
 * value, and fills the text box. CheckValue parses and range-checks the text when OK is pressed,
 * and the Return methods read the accepted value. cVal changes only when an entry is accepted, so
 * a cancelled or refused dialog still returns the start value.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Plclike
{
    /// <summary>
    /// Number entry dialog. iMode 0 edits the value in decimal, 1 in hex; OK accepts only a
    /// number within iMin to iMax.
    /// </summary>
    public class frmCalc : frmInput
    {
        #region メンバー変数
        private int cMode = 0;
        private int cMin = 0;
        private int cMax = 0;
        private int cVal = 0;
        private Plclike.Libs.clsCommon cCommon = new Plclike.Libs.clsCommon();
        #endregion
        #region	コンストラクター
        public frmCalc(int iMode, int iMin, int iMax, int iDefaultValue, string sTitleName)
        {
            cMode = iMode;
            cMin = iMin;
            cMax = iMax;
            cVal = iDefaultValue;
            this.Text = sTitleName;
            // In hex mode the start value is shown in upper case, so 26 appears as "1A".
            this.txtValue.Text = (cMode == 1) ? ReturnHexValue() : cVal.ToString();
        }
        #endregion
        #region	イベントハンドラ
        protected override bool CheckValue()
        {
            int iValue;
            // HexNumber takes hex digits in either case with no sign or prefix ("1f" gives 31).
            // Integer also allows a sign and surrounding blanks.
            NumberStyles style = (cMode == 1) ? NumberStyles.HexNumber : NumberStyles.Integer;
            // Empty or non-numeric text fails the parse and gets the same range message as an
            // out-of-range number; for example, "255" with a range of 0 to 254 is refused.
            if (!int.TryParse(this.txtValue.Text, style, null, out iValue) || iValue < cMin || cMax < iValue)
            {
                // The range is shown in the same base the user types in.
                string sRange = (cMode == 1) ? ToHex(cMin) + "～" + ToHex(cMax) : cMin + "～" + cMax;
                MessageBox.Show(sRange + "の範囲で数値を入力してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            cVal = iValue;
            return true;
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
            // Binary is derived through hex, so 31 becomes "1F" and then "11111".
            return cCommon.Conv16to2(ReturnHexValue());
        }
        private string ToHex(int iValue)
        {
            return cCommon.Conv10to16(iValue).ToUpper();
        }
        #endregion
    }
}
