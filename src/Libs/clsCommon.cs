/*
 * Provides text padding, number-base, decimal and date-string conversions and Japanese
 * text-encoding helpers, and also builds numbered log codes and messages. Some converters build on
 * others. ConvertStrToHex is the longest chain: it sorts each character with isZenkaku and
 * isHankaku, gets its bytes from the encoding-aware ConvertStrToBytes, and prints them with
 * Conv10to16. The parsing and number-base converters catch failures and answer 0, "" or a given
 * default. The padding, hex-to-byte and encoding converters let exceptions reach the caller.
 * clsCommonMessage maps one set of event numbers both to a code, prefixed with values from the
 * clsMstData it holds, and to a Japanese message text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;

namespace Plclike.Libs
{
	#region 共通クラス
	/// <summary>
	/// Holds no data besides the error fields, and every converter works only on its arguments, so
	/// the methods can be called in any order.
	/// </summary>
	public	class clsCommon
	{
        #region 列挙子
        /// <summary>
        /// Methods test for One, so any value other than One takes the two-byte path.
        /// </summary>
        public enum	ByteSize:int
        {
            One=0,Two
        }
        /// <summary>
        /// Selects the code page in the three-argument converters: SJIS is Shift_JIS, JIS is code
        /// page 50220 (ISO-2022-JP) and EUC is 51932 (EUC-JP). Unicode matches none of their tests
        /// and so falls through to their UTF-8 branch.
        /// </summary>
        public enum EncodeMode : int
        {
            SJIS = 0, JIS, EUC, Unicode
        }
        #endregion
        #region メンバー変数
        /// <summary>
        /// ErrClear, run by the constructor, sets these to "" and 0, and ErrorMessage and
        /// ErrorNumber read them.
        /// </summary>
        private string ErrMsg;
		private int ErrNo;
        #endregion
		#region コンストラクター
        public clsCommon()
		{
			ErrClear();
		}
		#endregion
        #region プロパティ
        public string ErrorMessage
        {
            get
            {
                return	ErrMsg;
            }
        }
        public int ErrorNumber
        {
            get	
            {
                return ErrNo;
            }
        }
        #endregion
        #region メソッド
        private void ErrClear()
        {
            ErrMsg = "";
            ErrNo = 0;
        }
        #region	文字列
        //指定された文字列を指定長に整形して返します
        public string  CatStr(string sSTR,int iLength)
        {
            string	    sb = sSTR;

            // Pads on the right with spaces up to iLength, then cuts anything beyond it, so the
            // result is exactly iLength long: ("AB", 4) gives "AB  " and ("ABCDEF", 4) gives
            // "ABCD". A null sSTR or a negative iLength throws.
            sb = sSTR.PadRight(iLength);
            if(sb.Length > iLength)
            {
                sb = sb.Substring(0,iLength);
            }
            return	sb;
        }
        //指定された文字列の右側から整形して返します
        public string CatStrRight(string sSTR, int iLength, char sPaddingChar)
        {
            int l = 0;
            int m = 0;
            string ss = sSTR;

            // Pads on the right with sPaddingChar, but a text longer than iLength keeps its last
            // iLength characters: ("AB", 4, '*') gives "AB**" and ("ABCDEF", 4, '*') gives "CDEF".
            ss = sSTR.PadRight(iLength, sPaddingChar);
            l = ss.Length;
            if (l > iLength)
            {
                m = l - iLength;
                ss = ss.Substring(m, iLength);
            }
            return ss;
        }
        //指定された文字列の左側から整形して返します
        public string CatStrLeft(string sSTR, int iLength, char sPaddingChar)
        {
            string s = sSTR;

            // Pads on the left with sPaddingChar. A text already longer than iLength keeps its
            // first iLength characters: ("12", 5, '0') gives "00012" and ("ABCDEF", 4, '0') gives
            // "ABCD".
            s = sSTR.PadLeft(iLength, sPaddingChar);
            if (s.Length > iLength)
            {
                s = s.Substring(0, iLength);
            }
            return s;
        }
        #endregion
        #region double型の変換
        //double型をPLCアドレス用文字列に変換する
        public string ConvDoubleToString(double sSTR)
        {
            string  sb;
            string ss;
            int m;
            
            m = 0;
            
            if(sSTR < 0)
            {
                m = 1;
                sSTR = sSTR *	-1;
            }
            // Formats with exactly seven decimals, rounding anything finer, so the last seven
            // characters are always the fraction digits.
            sb = sSTR.ToString("0.0000000");
            ss = sb.Substring(sb.Length - 7,7);
            
            // Drops the decimal separator and left-pads the integer part to eight digits, giving
            // fifteen characters. 12.5 becomes "12.5000000", then "00000012" + "5000000" =
            // "000000125000000". An integer part longer than eight digits is kept whole, so the
            // result then grows past fifteen characters.
            return sb.Substring(	0,sb.Length - (ss.Length  + 1)).PadLeft(8,'0') + ss;
        }
        //文字列をdouble型に変換する
        public double ConvStringToDouble(string sSTR)
        {
            double	sb = 0;
            string	ss;
            string	sp;
            try
            {
                // Reads the layout ConvDoubleToString writes: eight integer digits, then seven
                // digits scaled by 0.0000001. So "000000125000000" gives 12 + 5000000 × 0.0000001
                // = 12.5. Text shorter than fifteen characters, or null, fails on these Substring
                // calls and returns 0. Characters after the fifteenth are ignored.
                ss = sSTR.Substring(0,8);
                sp = sSTR.Substring(8,7);
                // If the integer part parses but the fraction does not, the catch leaves sb
                // holding just the integer part, and that is returned.
                sb = sb + Convert.ToDouble(ss);
                sb = sb + (Convert.ToDouble(sp) * 0.0000001);
            }
            catch
            {
            }
            return sb;        
        }
        #endregion
        #region	DateTime型の変換
        //文字列を変換された任意フォーマット指定の日時型文字列に変換する
        public	string ConvStringToDateString(string sSTR,string sFormat)
        {
            string	ss = "";
            string	sp = "";
            string[] sa = new string[8];
            
            try	
            {
                // Expects at least fourteen digits: a four-digit year, then month, day, hour,
                // minute and second at two digits each. Anything after them is ignored. They are
                // rejoined as "yyyy-MM-dd HH:mm:ss" so that Convert.ToDateTime can parse them.
                sa[0] = sSTR.Substring(0,4);
                sa[1] = sSTR.Substring(4,2);
                sa[2] = sSTR.Substring(6,2);
                sa[3] = sSTR.Substring(8,2);
                sa[4] = sSTR.Substring(10,2);
                sa[5] = sSTR.Substring(12,2);
                sp = sa[0] + "-" + sa[1] + "-" + sa[2] + " ";
                sp = sp + sa[3] + ":" + sa[4] + ":" + sa[5];
                    
                DateTime sd = Convert.ToDateTime(sp);

                // An empty format gives only the date, as yyyy.MM.dd, so the time part is dropped.
                if(sFormat == "")
                {
                    sFormat	=	"yyyy.MM.dd";
                }
                    
                ss = sd.ToString(sFormat);
            }
            catch
            {
                // Short input, null, or an impossible value such as month 13 all end here with an
                // empty string.
                ss = "";
            }
            return ss;
        }
        #endregion
        #region	Bool型の変換
        public int ConvBoolToInt(Boolean	bValue)
        {
            Int32 w = 0;

            if(bValue)
            {
                w = 1;
            }
            return w;
        }
        #endregion
        #region	その他
        //文字列をDecimal型に変換する
        public decimal ConvStringToDecimal(string sSTR)
        {
            decimal	w = 0;

            try
            {
                // Parses with the current culture. Null gives 0 without an exception, and invalid
                // or out-of-range text also gives 0, so a 0 result cannot tell a real zero from a
                // failure.
                w = Convert.ToDecimal(sSTR);
            }
            catch
            {
                w = 0;
            }
            return w;
        }
        //文字列をInteger型に変換する
        public int ConvStringToNumber(string sSTR)
        {
            int	w = 0;

            try
            {
                w = Convert.ToInt32(sSTR);
            }
            catch
            {
                w = 0;
            }
            return	w;
        }
        public int ConvStringToNumber(string sSTR,int iDefValue)
        {
            int	w = 0;

            try
            {
                // Convert.ToInt32 returns 0 for a null string without throwing, so null yields 0
                // here, not iDefValue. Only text that fails to parse or overflows int, such as
                // "abc" or "3000000000", gives iDefValue.
                w = Convert.ToInt32(sSTR);
            }
            catch
            {
                w = iDefValue;
            }
            return	w;
        }
        //キャラクターをアスキーコード変換する
        public int ConvCharToAsc(char sSTR)
        {
            int	w = 0;

            try
            {
                // Returns the UTF-16 code unit, which is not limited to ASCII: 'A' gives 65 and
                // 'あ' gives 12354.
                w = Convert.ToInt32(sSTR);
            }
            catch
            {
                w = 0;
            }
            return w;
        }
        //文字列をアスキーコード変換する
        public int ConvCharToAsc(string sSTR)
        {
            Int32		w = 0;

            try
            {
                // Adds up the code units of every character, so "AB" gives 65 + 66 = 131. An empty
                // string gives 0, and null fails at ToCharArray and also gives 0.
                char[] c = sSTR.ToCharArray();
                for(int	i=0;i<c.Length;i++)
                {
                    w += Convert.ToInt32(c[i]);
                }
            }
            catch
            {
                w = 0;
            }
            return w;
        }
        #endregion
        #region	数値型の変換
        //16進数文字列を10進数数値に変換する
        public int Conv16to10(string sValue)
        {
            Int32 w = 0;

            try
            {
                // Parses up to eight hex digits in either case, with an optional 0x prefix. Values
                // from 80000000 upward come back negative as two's complement, so "FF" gives 255
                // and "FFFFFFFF" gives -1. Invalid or too-long text gives 0, and so does null.
                w = Convert.ToInt32(sValue,16);
            }
            catch
            {
                w = 0;
            }
            return w;
        }
        //16進数文字列を2進数文字列に変換する
        public string Conv16to2(string sValue)
        {
            String w = "";

            //一度10進数に変換してから2進数化かけないと値が合わない
            try
            {
                // Gives binary digits with no leading zeros: "1F" gives "11111", "0" gives "0",
                // and "FFFFFFFF" gives thirty-two ones. Invalid hex gives an empty string.
                w = Convert.ToString(Convert.ToInt32(sValue,16),2);
            }
            catch
            {
                w = "";
            }
            return w;
        }
        //2進数文字列を16進数文字列に変換する
        public string Conv2to16(string sValue)
        {
            String w = "";

            //一度10進数に変換してから16進数化かけないと値が合わない
            try
            {
                // Binary text of up to thirty-two digits becomes lowercase hex without padding, so
                // "11111" gives "1f". Invalid input gives an empty string.
                w = Convert.ToString(Convert.ToInt32(sValue,2),16);
            }
            catch
            {
                w = "";
            }
            return w;
        }
        //10進数数値を16進数文字列に変換する
        public String Conv10to16(Int32 iValue)
        {
            return Conv10to16(iValue,0);
        }
        //10進数数値を指定長の16進数文字列に変換する
        public String Conv10to16(Int32 iValue,Int32 iLen)
        {
            String  w = "";

            try
            {
                if(iLen == 0)
                {
                    w = Convert.ToString(iValue,16);
                }
                else
                {
                    // PadLeft only widens, so a longer value keeps all its digits: (255, 4) gives
                    // "00ff" but (74565, 2) gives "12345". Negative values print as eight-digit
                    // two's complement (-1 gives "ffffffff"). A negative iLen makes PadLeft throw,
                    // and the catch turns that into an empty string.
                    w = Convert.ToString(iValue,16).PadLeft(iLen,'0');
                }
            }
            catch
            {
                w = "";
            }
            return	w;
        }
        //10進数数値を16進数文字列に変換する
        public String Conv10to16(uint iValue)
        {
            return Conv10to16(iValue,0);
        }
        //10進数数値を指定長の16進数文字列に変換する
        public String Conv10to16(uint iValue,Int32 iLen)
        {
            String  w = "";

            try
            {
                if(iLen == 0)
                {
                    // The uint widens to long, the nearest Convert.ToString overload that takes a
                    // base, so large values stay positive: 4294967295 gives "ffffffff".
                    w = Convert.ToString(iValue,16);
                }
                else
                {
                    w = Convert.ToString(iValue,16).PadLeft(iLen,'0');
                }
            }
            catch
            {
                w = "";
            }
            return	w;
        }
        #endregion
        #region 10進数配列⇔16進数文字列配列
        //10進数byte配列から16進数文字列文字列に変換する
        public string ConvertByteToHexString(byte[] rcvBytes)
        {
            Int32 i = 0;
            string sConvert = "";
            string sSTR = "";

            if(rcvBytes == null)
            {
                return sConvert;
            }
            try
            {
                for(i = 0;i < rcvBytes.Length; i++)
                {
                    // Each byte becomes exactly two uppercase hex digits, so {0x0A, 0xFF} gives
                    // "0AFF". A null or empty array gives an empty string.
                    sSTR = Convert.ToString(rcvBytes[i],16);
                    sSTR = sSTR.PadLeft(2,'0');
                    sConvert = sConvert + sSTR.ToUpper();
                }
            }
            catch
            {
                sConvert = "";
            }
            return sConvert;
        }
        //16進数文字列からbyte配列に変換する
        public byte[] ConvertHexToByte(string sndString)
        {
            Int32 i = 0,j = 0,m = 0;
            string sSTR;
            byte[] sByte;

            // Null or empty input gives null, not an empty array.
            if ((sndString == null) || (sndString == ""))
            {
                return null;
            }
            // Two characters make one byte, so "0AFF" or "0aff" gives {10, 255}. Nothing here is
            // caught: an odd length fails on the last Substring with ArgumentOutOfRangeException,
            // and a non-hex pair fails with FormatException. Both reach the caller.
            sByte = new byte[sndString.Length / 2];
            for(i = 0;i < sndString.Length;i += 2)
            {
                sSTR = sndString.Substring(i,2);
                m = Convert.ToInt32(sSTR,16);
                sByte[j] = (byte)m;
                j++;
            }
            return sByte;
        }
        #endregion
        #region バイト単位の価措置の判定等
        //文字列をBytes配列に変換する
        public	byte[] ConvertStrToBytes(string str,ByteSize byteSize)
        {
            byte[] sByte;
            byte[][] sByt;
            char[] c;

            // The text first passes through Shift_JIS, so characters it can't hold are replaced
            // before the bytes are taken. The round trip can shorten the text (a surrogate pair
            // becomes one fallback character), so the sizes follow its length.
            c = ToShiftJis(str).ToCharArray();
            if(byteSize == ByteSize.One)
            {
                sByte = new byte[c.Length];
                sByt = new byte[c.Length][];
                for (int l = 0; l < c.Length; l++)
                {
                    // BitConverter gives the char's two bytes in machine byte order, and on
                    // little-endian hardware index 0 is the low byte. So 'A' (0x0041) gives 0x41
                    // and 'あ' (0x3042) gives 0x42, losing the high byte. These bytes come from
                    // UTF-16 code units, not from Shift_JIS encoding.
                    sByt[l] = BitConverter.GetBytes(c[l]);
                    sByte[l] = sByt[l][0];
                }
            }
            else
            {
                // Two bytes per character, in BitConverter order: on little-endian hardware "A"
                // gives {0x41, 0x00}. m steps by two so each character fills its own pair.
                sByte = new byte[c.Length * 2];
                sByt = new byte[c.Length *2][];
                int m = 0;
                for (int l = 0; l < c.Length; l++)
                {
                    sByt[l] = BitConverter.GetBytes(c[l]);
                    for (int j = 0; j < sByt[l].Length; j++)
                    {
                        sByte[m + j] = sByt[l][j];
                    }
                    m += 2;
                }
            }
            return sByte;
        }
        //文字列をShift_JISで表現できる文字列に変換する
        public string ToShiftJis(string unicodeStrings)
        {
            Encoding enc = Encoding.Unicode;
            Encoding shift_jis = Encoding.GetEncoding("shift_jis");

            // Encodes to UTF-16 bytes, converts them to Shift_JIS, then decodes them back, so
            // characters Shift_JIS can hold return unchanged. GetCharCount sizes the array to
            // exactly the decoded length.
            byte[] ChangeText = enc.GetBytes(unicodeStrings);
            byte[] ShiftJisResult = Encoding.Convert(enc, shift_jis, ChangeText);

            char[] ResultChar = new char[shift_jis.GetCharCount(ShiftJisResult, 0, ShiftJisResult.Length)];
            shift_jis.GetChars(ShiftJisResult, 0, ShiftJisResult.Length, ResultChar, 0);

            return new string(ResultChar);
        }
        //Byte配列を任意の半角・全角の文字列に変換する
        public string ConvertBytesToStr(byte[] bytes,ByteSize byteSize)
        {
            char[] c;

            if (byteSize == ByteSize.One)
            {
                // Each byte becomes the char with the same code, U+0000 to U+00FF, so 0x41 gives
                // 'A'. This is not Shift_JIS decoding: a byte above 0x7F gives a Latin-1
                // character.
                c = new char[bytes.Length];
                for (int i = 0; i < bytes.Length; i++)
                {
                    c[i] = Convert.ToChar(bytes[i]);
                }
            }
            else
            {
                // Each pair of bytes is read as one char in machine byte order, the reverse of the
                // two-byte ConvertStrToBytes. An odd final byte is dropped, so five bytes give two
                // characters. A null array throws.
                c = new char[bytes.Length / 2];
                int j = 0;
                for (int i = 0; i < c.Length; i++)
                {
                    c[i] = BitConverter.ToChar(bytes, j);
                    j += 2;
                }
            }
            return new string(c);
        }
        //文字列をBytes配列に変換する
        public	byte[] ConvertStrToBytes(string str,ByteSize byt,EncodeMode enc)
        {
            Int32 i = 0;
            byte[] sByt;
            byte[] sByteArray = new byte[0];
            char[] c;

            // A null str throws here. An empty one skips every loop and returns the zero-length
            // array.
            c = str.ToCharArray(0,str.Length);
            if(enc == EncodeMode.SJIS)
            {
                // Shift_JIS bytes, so "Aあ" gives 0x41, 0x82, 0xA0.
                sByt = Encoding.GetEncoding("Shift_JIS").GetBytes(str);
                for(i=0;i<sByt.Length;i++)
                {
                    int wRtn = 2;

                    //変換先が1バイトか2バイトか判断する処理
                    Int32 iRtn = sByt[i];
                    string wRtnStr = Conv10to16(iRtn,4);
                    
                    // A byte is at most ff, so its four-digit hex from Conv10to16 always starts
                    // with "00". The width therefore rests only on byt: ByteSize.One gives one
                    // slot per byte, any other value gives two.
                    if((wRtnStr.Substring(0,2) == "00") && (byt == ByteSize.One))
                    {
                        wRtn = 1;
                    }
                    // The array grows by wRtn for each byte, and the byte goes into its last slot,
                    // so with two slots a zero byte comes before it. "Aあ" with ByteSize.Two gives
                    // 00 41 00 82 00 A0, and with ByteSize.One just 41 82 A0.
                    if(sByteArray.Length != 0)
                    {
                        byte[] sIB = new byte[sByteArray.Length];
                        sByteArray.CopyTo(sIB,0);
                        sByteArray = new byte[sIB.Length + wRtn];
                        sIB.CopyTo(sByteArray,0);
                        sByteArray[sByteArray.Length - 1] = sByt[i];
                    }
                    else
                    {
                        sByteArray = new byte[wRtn];
                        sByteArray[wRtn-1] = sByt[i];
                    }
                }
            }
            else if(enc == EncodeMode.JIS)
            {
                // Code page 50220 is ISO-2022-JP, whose output puts escape sequences around kanji.
                // Those escape bytes are sized and copied like every other byte.
                sByt = Encoding.GetEncoding(50220).GetBytes(str);
                for(i=0;i<sByt.Length;i++)
                {
                    int wRtn = 2;

                    //変換先が1バイトか2バイトか判断する処理
                    //97 -> 0001100001 <- この場合は1バイトで表現する
                    Int32 iRtn = sByt[i];
                    string wRtnStr = Conv10to16(iRtn,4);
                    
                    if((wRtnStr.Substring(0,2) == "00") && (byt == ByteSize.One))
                    {
                        wRtn = 1;
                    }
                    if(sByteArray.Length != 0)
                    {
                        byte[] sIB = new byte[sByteArray.Length];
                        sByteArray.CopyTo(sIB,0);
                        sByteArray = new byte[sIB.Length + wRtn];
                        sIB.CopyTo(sByteArray,0);
                        sByteArray[sByteArray.Length - 1] = sByt[i];
                    }
                    else
                    {
                        sByteArray = new byte[wRtn];
                        sByteArray[wRtn-1] = sByt[i];
                    }
                }
            }
            else if(enc == EncodeMode.EUC)
            {
                // Code page 51932 is EUC-JP, and the loop treats its bytes the same way.
                sByt = Encoding.GetEncoding(51932).GetBytes(str);
                for(i=0;i<sByt.Length;i++)
                {
                    int wRtn = 2;

                    //変換先が1バイトか2バイトか判断する処理
                    //97 -> 0001100001 <- この場合は1バイトで表現する
                    Int32 iRtn = sByt[i];
                    string wRtnStr = Conv10to16(iRtn,4);
                    
                    if((wRtnStr.Substring(0,2) == "00") && (byt == ByteSize.One))
                    {
                        wRtn = 1;
                    }
                    if(sByteArray.Length != 0)
                    {
                        byte[] sIB = new byte[sByteArray.Length];
                        sByteArray.CopyTo(sIB,0);
                        sByteArray = new byte[sIB.Length + wRtn];
                        sIB.CopyTo(sByteArray,0);
                        sByteArray[sByteArray.Length - 1] = sByt[i];
                    }
                    else
                    {
                        sByteArray = new byte[wRtn];
                        sByteArray[wRtn-1] = sByt[i];
                    }
                }
            }
            else
            {
                // EncodeMode.Unicode, and any value not matched above, is written as UTF-8, not
                // UTF-16.
                sByt = Encoding.UTF8.GetBytes(str);
                for(i=0;i<sByt.Length;i++)
                {
                    int wRtn = 2;

                    //変換先が1バイトか2バイトか判断する処理
                    //97 -> 0001100001 <- この場合は1バイトで表現する
                    Int32 iRtn = sByt[i];
                    string wRtnStr = Conv10to16(iRtn,4);
                    
                    if((wRtnStr.Substring(0,2) == "00") && (byt == ByteSize.One))
                    {
                        wRtn = 1;
                    }
                    if(sByteArray.Length != 0)
                    {
                        byte[] sIB = new byte[sByteArray.Length];
                        sByteArray.CopyTo(sIB,0);
                        sByteArray = new byte[sIB.Length + wRtn];
                        sIB.CopyTo(sByteArray,0);
                        sByteArray[sByteArray.Length - 1] = sByt[i];
                    }
                    else
                    {
                        sByteArray = new byte[wRtn];
                        sByteArray[wRtn-1] = sByt[i];
                    }
                }
            }
            return sByteArray;
        }
        //16進文字列を任意の半角・全角の文字列に変換する
        public string ConvertHexStrToStr(string str,ByteSize byteSize)
        {
            int i = 0;
            int j = 0;
            int	iLen;
            string strBytes;
            byte[] sByte;
            byte[][] sByt;
            char[] c;

            // Odd-length hex gets a leading "0" so it splits into pairs: "141" becomes "0141",
            // which is bytes 0x01 and 0x41.
            if((str.Length % 2) != 0)
            {
                str = "0" + str;
            }
            iLen = str.Length / 2;
            sByte = new byte[iLen];
            sByt = new byte[str.Length][];
            for(i = 0; i < iLen; i++)
            {
                strBytes = str.Substring(i*2,2);
                // Conv16to10 turns an invalid pair such as "zz" into 0, so bad digits become NUL
                // bytes instead of an error. The pair's value is 0 to 255, which on little-endian
                // hardware sits at index 0 of GetBytes.
                j = Conv16to10(strBytes);
                sByt[i] = BitConverter.GetBytes(j);
                sByte[i] = sByt[i][0];
            }
            //半角か全角で判断する
            if(byteSize == ByteSize.One)
            {
                // One character per byte, U+0000 to U+00FF, so "4142" gives "AB".
                c = new char[sByte.Length];
                for (i = 0; i < sByte.Length; i++)
                {
                    c[i] = Convert.ToChar(sByte[i]);
                }
            }
            else
            {
                // Each byte pair makes one char in machine order, and an odd last byte is dropped.
                // On little-endian hardware "41004200" gives "AB".
                c = new char[sByte.Length/2];
                int m = 0;
                for (i = 0; i < c.Length; i++)
                {
                    c[i] = BitConverter.ToChar(sByte, m);
                    m += 2;
                }
            }
            return new string(c);
        }
        //16進文字列を任意の半角・全角の文字列に変換する
        public string ConvertHexStrToStr(string str,ByteSize byteSize,EncodeMode	enc)
        {
            int i = 0;
            int j = 0;
            int	iLen;
            string strBytes;
            byte[] sByte;
            byte[][] sByt;

            if((str.Length % 2) != 0)
            {
                str = "0" + str;
            }
            iLen = str.Length / 2;
            sByte = new byte[iLen];
            sByt = new byte[str.Length][];
            for(i = 0; i < iLen; i++)
            {
                strBytes = str.Substring(i*2,2);
                j = Conv16to10(strBytes);
                sByt[i] = BitConverter.GetBytes(j);
                sByte[i] = sByt[i][0];
            }
            //エンコードモードから判断する
            if(enc == EncodeMode.SJIS)
            {
                // Decodes with the chosen code page, 932 being Shift_JIS, so "82A0" gives "あ".
                str = Encoding.GetEncoding(932).GetString(sByte);
            }
            else if(enc == EncodeMode.JIS)
            {
                str = Encoding.GetEncoding(50220).GetString(sByte);
            }
            else if(enc == EncodeMode.EUC)
            {
                str = Encoding.GetEncoding(51932).GetString(sByte);
            }
            else
            {
                // As in ConvertStrToBytes, Unicode and any unmatched mode mean UTF-8 here.
                str = Encoding.UTF8.GetString(sByte);
            }
            return str;
        }
        //文字列が数字か判定する
        public bool IsNumeric(string Target,System.Globalization.NumberStyles style)
        {
            double	dTarget;

            // The null provider means the current culture's separators are used. Null or empty
            // Target gives false. Whether "1,000" counts depends on style: it passes with
            // NumberStyles.Number and fails with NumberStyles.Integer.
            return	double.TryParse(Target,style,null,out dTarget);
        }
        //文字列が全角文字か判断する
        private	bool isZenkaku(string	str,EncodeMode enc)
        {
            int i = 0;
            
            if(enc == EncodeMode.SJIS)
            {
                // Only Shift_JIS is measured. For any other enc, i stays 0, so only an empty
                // string passes. With Shift_JIS the text passes when its byte count is twice its
                // length: "あ" passes, but "A" does not, and neither does "Aあ" (3 bytes for 2
                // characters).
                i = Encoding.GetEncoding("Shift_JIS").GetByteCount(str);
            }
            return(i == (str.Length * 2));
        }
        //文字列が半角文字か判断する
        private	bool isHankaku(string	str,EncodeMode enc)
        {
            int i = 0;
            
            if(enc == EncodeMode.SJIS)
            {
                // Passes when Shift_JIS uses one byte per character, which covers ASCII and
                // half-width katakana such as "ｱ". An empty string passes both this test and
                // isZenkaku.
                i = Encoding.GetEncoding("Shift_JIS").GetByteCount(str);
            }
            return(i == str.Length );
        }
        #endregion
        //文字列を16進文字列に変換する
        public string ConvertStrToHex(string sData)
        {
            int i;
            int j;
            string sStr;
            string sRtn;
            EncodeMode wEnc;
            
            i = 0;
            j = 0;
            sStr = "";
            sRtn = "";
            wEnc = EncodeMode.SJIS;
            // Works one UTF-16 char at a time in Shift_JIS. Hex digits are lowercase, two a byte,
            // so "AB" gives "4142" and a tab gives "09".
            for(i = 0; i < sData.Length; i++)
            {
                //データを文字列単位で切り取り１文字ずつ判断する
                sStr = sData.Substring(i,1);
                //全角文字か
                if(isZenkaku(sStr,wEnc))
                {
                    // ByteSize.Two puts a zero byte before each Shift_JIS byte, and the j != 0
                    // test drops those again, so "あ" yields 00 82 00 a0 and adds "82a0". Shift_JIS
                    // double-byte values are never below 0x10, so the unpadded Conv10to16 still
                    // gives two digits each.
                    byte[] cByte = ConvertStrToBytes(sStr,ByteSize.Two,wEnc);
                    for(int l = 0; l < cByte.Length; l++)
                    {
                        j = cByte[l];
                        if(j != 0)
                        {
                            sRtn = sRtn + Conv10to16(j);
                        }
                    }
                }
                else if(isHankaku(sStr,wEnc))
                {
                    // ByteSize.One leaves the single Shift_JIS byte as it is, so "A" adds "41".
                    byte[] cByte = ConvertStrToBytes(sStr,ByteSize.One,wEnc);
                    for(int l = 0; l < cByte.Length; l++)
                    {
                        j = cByte[l];
                        // Half-width bytes are kept even when they are 0, so a NUL character adds
                        // "00".
                        sRtn = sRtn + Conv10to16(j,2);
                    }
                }
            }
            // A null sData throws at sData.Length. An empty one gives "", and a character that
            // passes neither test adds nothing.
            return sRtn;
        }
        #endregion
    }
    #endregion
    #region PLC仮想クラス
    #region	PLCメッセージクラス
    /// <summary>
    /// Both methods answer for the same 21 event numbers and give "" for any other, so a new number
    /// has to go into both switches to get both a code and a text.
    /// </summary>
    public class clsCommonMessage
    {
        #region	メンバー変数
        private clsMstData	cMst;
        #endregion
        #region コンストラクター
        public clsCommonMessage(clsMstData wMst)
        {
            cMst = wMst;
        }
        #endregion
        #region	メソッド
        //メッセージコードを発番する
        public string MessageCode(int iNo)
        {
            System.Text.StringBuilder w = new System.Text.StringBuilder();
            System.Text.StringBuilder o = new System.Text.StringBuilder();
            string	wMessage = "";
                                        
            // The prefix is MakerNo followed by TransferNo, each as its ToString text. It is built
            // even for numbers that then match no case.
            o.Append(cMst.MakerNo.ToString());
            o.Append(cMst.TransferNo.ToString());
            // Each code is the prefix, a category digit and the number. The digit is 0 for start,
            // stop, address and connection events, 3 for reads (including 1011), 4 for writes and
            // 9 for 9000. "000" only sets a minimum width, so the four-digit numbers print whole:
            // if the prefix were "12", 1006 would give "1231006".
            switch (iNo)
            {
                    //基本
                case 1000://起動
                    w.Append(o.ToString());
                    w.AppendFormat("{0}{1}","0",iNo.ToString("000"));
                    break;
                case 1001://終了
                    w.Append(o.ToString());
                    w.AppendFormat("{0}{1}","0",iNo.ToString("000"));
                    break;
                case 1002://設定読出し成功
                    w.Append(o.ToString());
                    w.AppendFormat("{0}{1}","3",iNo.ToString("000"));
                    break;
                case 1003://設定読出し失敗
                    w.Append(o.ToString());
                    w.AppendFormat("{0}{1}","3",iNo.ToString("000"));
                    break;
                case 1004://設定書込み成功
                    w.Append(o.ToString());
                    w.AppendFormat("{0}{1}","4",iNo.ToString("000"));
                    break;
                case 1005://設定書込み失敗
                    w.Append(o.ToString());
                    w.AppendFormat("{0}{1}","4",iNo.ToString("000"));
                    break;
                case 1006://読出し成功
                    w.Append(o.ToString());
                    w.AppendFormat("{0}{1}","3",iNo.ToString("000"));
                    break;
                case 1007://読出し失敗
                    w.Append(o.ToString());
                    w.AppendFormat("{0}{1}","3",iNo.ToString("000"));
                    break;
                case 1008://書込み成功
                    w.Append(o.ToString());
                    w.AppendFormat("{0}{1}","4",iNo.ToString("000"));
                    break;
                case 1009://書込み失敗
                    w.Append(o.ToString());
                    w.AppendFormat("{0}{1}","4",iNo.ToString("000"));
                    break;
                case 1010://アドレスの代入失敗
                    w.Append(o.ToString());
                    w.AppendFormat("{0}{1}","0",iNo.ToString("000"));
                    break;
                case 1011://リードオンリー属性のファイル
                    w.Append(o.ToString());
                    w.AppendFormat("{0}{1}","3",iNo.ToString("000"));
                    break;
                case 1012://連続読出し成功
                    w.Append(o.ToString());
                    w.AppendFormat("{0}{1}","3",iNo.ToString("000"));
                    break;
                case 1013://連続読出し失敗
                    w.Append(o.ToString());
                    w.AppendFormat("{0}{1}","3",iNo.ToString("000"));
                    break;
                case 1014://連続書込み成功
                    w.Append(o.ToString());
                    w.AppendFormat("{0}{1}","4",iNo.ToString("000"));
                    break;
                case 1015://連続書込み失敗
                    w.Append(o.ToString());
                    w.AppendFormat("{0}{1}","4",iNo.ToString("000"));
                    break;
                case 2000://通信開始
                    w.Append(o.ToString());
                    w.AppendFormat("{0}{1}","0",iNo.ToString("000"));
                    break;
                case 2001://通信終了
                    w.Append(o.ToString());
                    w.AppendFormat("{0}{1}","0",iNo.ToString("000"));
                    break;
                case 2002://通信確立失敗
                    w.Append(o.ToString());
                    w.AppendFormat("{0}{1}","0",iNo.ToString("000"));
                    break;
                case 2003://通信切断失敗
                    w.Append(o.ToString());
                    w.AppendFormat("{0}{1}","0",iNo.ToString("000"));
                    break;
                case 9000://例外エラー
                    w.Append(o.ToString());
                    w.AppendFormat("{0}{1}","9",iNo.ToString("000"));
                    break;
            }
            try
            {
                // An unknown iNo leaves w empty, so the method returns "".
                if(!String.IsNullOrEmpty(w.ToString()))
                {
                    wMessage = w.ToString();
                }
            }
            catch
            {
                wMessage = "";
            }
            return	wMessage;
        }
        //メッセージを発番する
        public string MessageString(int iNo,string sComment)
        {
            System.Text.StringBuilder w = new System.Text.StringBuilder();
            string	wMessage = "";
            
            // For 1000 and 1001, a non-empty sComment adds a version tag. 1002 and 1004 ignore
            // sComment. Every other number puts it in brackets, so an empty or null comment shows
            // as "[]". Unknown numbers give "".
            switch (iNo)
            {
                    //基本
                case 1000://起動
                    if(string.IsNullOrEmpty(sComment))
                    {
                        w.Append("PLC仮想通信ツールを起動します");
                    }
                    else
                    {
                        w.AppendFormat("PLC仮想通信ツールを起動します [Ver.{0}]",sComment);
                    }
                    break;
                case 1001://終了
                    if(string.IsNullOrEmpty(sComment))
                    {
                        w.Append("PLC仮想通信ツールを終了します");
                    }
                    else
                    {
                        w.AppendFormat("PLC仮想通信ツールを終了します [Ver.{0}]",sComment);
                    }
                    break;
                case 1002://設定読出し成功
                    w.Append("設定情報を読出しました");
                    break;
                case 1003://設定読出し失敗
                    w.AppendFormat("設定情報の読出しに失敗しました [{0}]",sComment);
                    break;
                case 1004://設定書込み成功
                    w.Append("設定情報を書込みました");
                    break;
                case 1005://設定書込み失敗
                    w.AppendFormat("設定情報の書込みに失敗しました [{0}]",sComment);
                    break;
                case 1006://読出し成功
                    w.AppendFormat("ファイルを読出しました [{0}]",sComment);
                    break;
                case 1007://読出し失敗
                    w.AppendFormat("ファイルの読出しに失敗しました [{0}]",sComment);
                    break;
                case 1008://書込み成功
                    w.AppendFormat("ファイルを書込みました [{0}]",sComment);
                    break;
                case 1009://書込み失敗
                    w.AppendFormat("ファイルの書込みに失敗しました [{0}]",sComment);
                    break;
                case 1010://アドレスの代入失敗
                    w.AppendFormat("アドレスの代入に失敗しました [{0}]",sComment);
                    break;
                case 1011://リードオンリー属性のファイル
                    w.AppendFormat("指定されているファイルは、読み取り専用なので保存できません！！ [{0}]",sComment);
                    break;
                case 1012://連続読出し成功
                    w.AppendFormat("ファイルを自動読出しました [{0}]",sComment);
                    break;
                case 1013://連続読出し失敗
                    w.AppendFormat("ファイルの自動読出しに失敗しました [{0}]",sComment);
                    break;
                case 1014://連続書込み成功
                    w.AppendFormat("ファイルを自動書込みました [{0}]",sComment);
                    break;
                case 1015://連続書込み失敗
                    w.AppendFormat("ファイルの自動書込みに失敗しました [{0}]",sComment);
                    break;
                case 2000://通信開始
                    w.AppendFormat("通信開始 [{0}]",sComment);
                    break;
                case 2001://通信終了
                    w.AppendFormat("通信停止 [{0}]",sComment);
                    break;
                case 2002://通信確立失敗
                    w.AppendFormat("通信確立失敗 [{0}]",sComment);
                    break;
                case 2003://通信切断失敗
                    w.AppendFormat("通信停止失敗 [{0}]",sComment);
                    break;
                case 9000://例外エラー
                    w.AppendFormat("例外エラー [{0}]",sComment);
                    break;
            }
            try
            {
                if(!String.IsNullOrEmpty(w.ToString()))
                {
                    wMessage = w.ToString();
                }
            }
            catch
            {
                wMessage = "";
            }
            return	wMessage;
        }
        #endregion
    }
    #endregion
    #endregion
}
