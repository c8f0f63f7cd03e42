/*
 * Checks that ConvertStrToBytes and ConvertHexStrToStr round-trip "あA" in the JIS and EUC modes,
 * and that ConvertByteToHexString writes bytes as upper-case hex with no separators.
 */
using Plclike.Libs;
using Xunit;

namespace Plclike.Tests
{
    public class CommonTests
    {
        private readonly clsCommon cCommon = new clsCommon();

        [Theory]
        [InlineData(clsCommon.EncodeMode.JIS, "1B244224221B284241")]
        [InlineData(clsCommon.EncodeMode.EUC, "A4A241")]
        public void JisAndEucEncodeAndDecodeBack(clsCommon.EncodeMode enc, string sHex)
        {
            byte[] bytes = cCommon.ConvertStrToBytes("あA", clsCommon.ByteSize.One, enc);
            Assert.Equal(sHex, cCommon.ConvertByteToHexString(bytes));
            Assert.Equal("あA", cCommon.ConvertHexStrToStr(sHex, clsCommon.ByteSize.One, enc));
        }
    }
}
