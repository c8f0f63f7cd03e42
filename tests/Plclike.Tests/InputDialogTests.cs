/*
 * Drives frmCalc and frmIPv4Input through OK clicks on shown forms. Refused text must leave
 * DialogResult at None and the stored value unchanged. Accepted text must set OK and update every
 * returned form of the value.
 */
using System.Windows.Forms;
using Plclike;
using Xunit;

namespace Plclike.Tests
{
    public class InputDialogTests
    {
        [Fact]
        public void CalcRefusesNumbersOutsideTheRangeAndText()
        {
            // The range is 0 to 254 with a start value of 5. "255" is above the maximum, "-1" is
            // below the minimum, and "1x" and "" fail to parse.
            frmCalc calc = new frmCalc(0, 0, 254, 5, "ノード番号の入力");
            calc.Show();
            TextBox txt = Ui.Get<TextBox>(calc, "txtValue");
            Assert.Equal("5", txt.Text);
            foreach (string sValue in new[] { "255", "-1", "1x", "" })
            {
                txt.Text = sValue;
                Assert.Equal(new[] { "ノード番号の入力" }, Ui.Click(calc, "cmdOK"));
                Assert.Equal(DialogResult.None, calc.DialogResult);
            }
            // After four refusals the value is still the start value.
            Assert.Equal(5, calc.ReturnValue());
        }

        [Fact]
        public void CalcInHexModeTakesHexAndReturnsHexAndBinary()
        {
            // Hex mode with a start of 26 shows "1A". The lower-case entry "1f" is accepted as 31
            // and read back as "1F" and "11111".
            frmCalc calc = new frmCalc(1, 0, 255, 26, "");
            calc.Show();
            TextBox txt = Ui.Get<TextBox>(calc, "txtValue");
            Assert.Equal("1A", txt.Text);
            txt.Text = "1f";
            Assert.Empty(Ui.Click(calc, "cmdOK"));
            Assert.Equal(DialogResult.OK, calc.DialogResult);
            Assert.Equal(31, calc.ReturnValue());
            Assert.Equal("1F", calc.ReturnHexValue());
            Assert.Equal("11111", calc.ReturnBinValue());
        }

        [Fact]
        public void IPv4InputRefusesAnythingButFourNumbersUpTo255()
        {
            frmIPv4Input input = new frmIPv4Input("127.0.0.1");
            input.Show();
            TextBox txt = Ui.Get<TextBox>(input, "txtValue");
            // Each entry is refused for a different reason: 256 overflows a byte, there are three
            // or five parts, a part carries a sign, a part is empty, or the parts are letters.
            foreach (string sValue in new[] { "127.0.0.256", "127.0.1", "127.0.0.1.1", "127.0.-0.1", "127.0..1", "a.b.c.d" })
            {
                txt.Text = sValue;
                Assert.Single(Ui.Click(input, "cmdOK"));
                Assert.Equal(DialogResult.None, input.DialogResult);
            }
            // Refused entries leave the constructor's address as the result.
            Assert.Equal("127.0.0.1", input.ReturnValue());
        }
    }
}
