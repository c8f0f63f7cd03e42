/*
 * Builds outgoing PLC command frames in three formats and carries raw TCP traffic for one
 * connection. clsOmron, clsMitsubishi and clsKeyence each keep their own control characters,
 * check-code routine, settings and ErrNo/ErrMsg pair. Their MakeSendCmd joins a machine number, a
 * command or PC number, a response or timer field and data, then adds a check code, terminator or
 * length field as the chosen mode requires. ClientTcpIp writes strings given to DataSend as
 * Shift-JIS text or hex-derived bytes, chosen by cMst.MstTransfer.DataModeNo. Its ReadWrite
 * decodes each received chunk the same way and hands it to caller-set delegates until the stream
 * ends. The nested classes share no state.
 */
using System;
using System.Text;
using System.Net.Sockets;

namespace Plclike.Libs
{
    /// <summary>
    /// PLC通信コマンドライブラリ
    /// </summary>
    /// <remarks>PLCとの通信コマンドを提供する。</remarks>
    public class clsPLCCommand
    {
        #region --定義部--
        /// <summary>
        /// ＯＭＲＯＮ ＦＩＮＳ E5:ＣＳ／ＣＪ ＩＣポートシリアル通信プロトコルライブラリ
        /// </summary>
        /// <remarks>ＯＭＲＯＮＩＣポートシリアル通信プロトコルを提供する。</remarks>
        public class clsOmron
        {//クラス開始 ＯＭＲＯＮＰＬＣ

            #region ---定数定義部---
            //制御シーケンス                              ‘ コード  | キー入力      | 機能
            /// <summary>
            /// ＳＴＸ           ‘ Ｈ０２  | [CTRL] + [B]  | メッセージエレメント開始
            /// </summary>
            /// <remarks>通信フレームの先頭の「#02」の部分の事。</remarks>
            private const string STX = "\u0002";

            /// <summary>
            /// ＥＴＸ           ‘ Ｈ０３  | [CTRL] + [C]  | メッセージエレメント終了
            /// </summary>
            /// <remarks>通信フレームの最後の「#03」の部分の事。</remarks>
            private const string ETX = "\u0003";

            /// <summary>
            /// ＥＯＴ           ‘ Ｈ０４  | [CTRL] + [D]  | 送信要求
            /// </summary>
            /// <remarks>通信の終わりを示すコード。「CAN(0x18)」の代わりに使う事もある。</remarks>
            private const string EOT = "\u0004";

            /// <summary>
            /// ＥＮＱ           ‘ Ｈ０５  | [CTRL] + [E]  | 照会
            /// </summary>
            /// <remarks>通信の開始を示すコード。特に使われる事はない。</remarks>
            private const string ENQ = "\u0005";

            /// <summary>
            /// Ａｃｋｎｏｗｌｅｄｇｅ    ‘ Ｈ０６  | [CTRL] + [F]  | エラーの無い受信
            /// </summary>
            /// <remarks>RES_OK(0x50)を受信する時はACK(0x40)が返ってくるので実質使わない。</remarks>
            private const string ACK = "\u0006";

            /// <summary>
            /// ＣＬ            ‘ Ｈ０ｃ  | [CTRL] + [L]  | ページ送り
            /// [CTRL] + [G]  | ベル
            /// [CTRL] + [H]  | ＢＳ（１つ前に戻る）
            /// [CTRL] + [I]  | ＨＴ（水平方向のタブ）
            /// [CTRL] + [J]  | ＬＦ（行送り）
            /// [CTRL] + [K]  | ＶＴ（垂直方向のタブ）
            /// [CTRL] + [L]  | ＣＬ（ページ送り）
            /// [CTRL] + [M]  | ＣＲ（行の先頭に戻る）
            /// [CTRL] + [N]  | カーソルがあるオブジェクトを単語のリファレンス情報を探す
            /// </summary>
            private const string CL = "\u000C";

            /// <summary>
            /// Ｎｅｇａｔｉｖｅ ａｃｋｎｏｗｌｅｄｇｅ   ‘ Ｈ１５  | [CTRL] + [U]  | エラーが有った受信
            /// </summary>
            /// <remarks>先頭にSTX(0x02)を付けて送信しないと受信してくれないので置き換え用としてはあまり使えない。</remarks>
            private const string NAK = "!";

            /// <summary>
            /// 改行コード
            /// </summary>
            private const string CRLF = "\r\n";
            /// <summary>
            /// CR and LF are returned by CommandCR and CommandLF, but CRLF has no accessor in this
            /// class. MakeSendCmd here writes none of the three into a frame.
            /// </summary>
            private const string CR = "\r";
            private const string LF = "\n";

            #endregion

            #region ---プライベート定義部---
            /// <summary>
            /// プログラムコード正常終了
            /// </summary>
            private const string defPLCResponseCD00 = "正常終了";
            /// <summary>
            /// プログラムコード「運転」モードのため実行不可
            /// </summary>
            private const string defPLCResponseCD01 = "「運転」モードのため実行不可";
            /// <summary>
            /// プログラムコード「モニタ」モードのため実行不可
            /// </summary>
            private const string defPLCResponseCD02 = "「モニタ」モードのため実行不可";
            /// <summary>
            /// プログラムコード「ＵＭライトプロテクト」のため実行不可
            /// </summary>
            private const string defPLCResponseCD03 = "UM ライトプロテクトのため実行不可";
            /// <summary>
            /// プログラムコード「アドレスオーバー」
            /// </summary>
            private const string defPLCResponseCD04 = "アドレスオーバー";
            /// <summary>
            /// プログラムコード「プログラム」モードのため実行不可
            /// </summary>
            private const string defPLCResponseCD0B = "「プログラム」モードのため実行不可";
            /// <summary>
            /// プログラムコードＦＣＳエラー
            /// </summary>
            private const string defPLCResponseCD13 = "FCSエラー";
            /// <summary>
            /// プログラムコードフォーマットエラー
            /// </summary>
            private const string defPLCResponseCD14 = "フォーマットエラー";
            /// <summary>
            /// プログラムコード置数データエラー
            /// </summary>
            private const string defPLCResponseCD15 = "置数データエラー";
            /// <summary>
            /// プログラムコード該当命令なし
            /// </summary>
            private const string defPLCResponseCD16 = "該当命令なし";
            /// <summary>
            /// プログラムコードフレーム長エラー
            /// </summary>
            private const string defPLCResponseCD18 = "フレーム長MAX エラー";
            /// <summary>
            /// プログラムコード実行不可
            /// </summary>
            private const string defPLCResponseCD19 = "実行不可";
            /// <summary>
            /// プログラムコードＩ／Ｏテーブル作成不可
            /// </summary>
            private const string defPLCResponseCD20 = "I/Oテーブル作成不可";
            /// <summary>
            /// プログラムコードＣＰＵユニット異常
            /// </summary>
            private const string defPLCResponseCD21 = "CPU ユニットCPU 異常のため実行不可";
            /// <summary>
            /// プログラムコードメモリプロテクト
            /// </summary>
            private const string defPLCResponseCD23 = "メモリプロテクト中";
            /// <summary>
            /// プログラムコードＦＣＳエラーアボート
            /// </summary>
            private const string defPLCResponseCDA3 = "処理途中で伝送データにFCS エラー発生のためアボート";
            /// <summary>
            /// プログラムコードフォーマットエラーアボート
            /// </summary>
            private const string defPLCResponseCDA4 = "処理途中で伝送データにフォーマットエラー発生のためアボート";
            /// <summary>
            /// プログラムコード置数データエラーアボート
            /// </summary>
            private const string defPLCResponseCDA5 = "処理途中で伝送データに置数データエラー発生のためアボート";
            /// <summary>
            /// プログラムコードフレーム長エラーアボート
            /// </summary>
            private const string defPLCResponseCDA8 = "処理途中で伝送データにフレーム長MAXエラー発生のためアボート";
            /// <summary>
            /// CSンサムチェック有無
            /// </summary>
            private bool m_bExistSumCheck = false;
            /// <summary>
            /// 機器からの受信待ち時間
            /// </summary>
            private int m_nRecvWait = 2;
            #endregion

            /// <summary>
            /// エラーメッセージ
            /// </summary>
            private string ErrMsg = "";
            /// <summary>
            /// エラー番号
            /// </summary>
            private int ErrNo = 0;

            /// <summary>
            /// Supplies character codes and number formatting to GetFCSCheck, which is the only
            /// method in this class that uses it.
            /// </summary>
            private clsCommon cCOM = new clsCommon();

            /// <summary>
            /// エラークリア
            /// </summary>
            /// <remarks>保持しているエラー情報をクリアする。</remarks>
            public void ErrClear()
            {
                // GetFCSCheck calls this first, so an error recorded by an earlier call is lost
                // once the next check code is computed. Read ErrorNumber right after the call you
                // care about.
                ErrMsg = "";
                ErrNo = 0;
            }

            ////P 読み取り ErrorMessage <String> エラーメッセージ
            /// <summary>
            ///     エラーメッセージ取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>エラーメッセージを取得する。</remarks>
            public string ErrorMessage
            {
                // Holds the exception message of the last failed GetFCSCheck, or an empty string
                // after ErrClear. GetResponseCodeMessage and MakeSendCmd neither set nor clear it
                // directly. In CMODE and CFINS, though, MakeSendCmd calls GetFCSCheck, which does.
                get { return ErrMsg; }
            }

            ////P 読み取り ErrorNumber <Integer> エラー番号
            /// <summary>
            ///     エラー番号取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>エラー番号を取得する。</remarks>
            public int ErrorNumber
            {
                // Is -1 after GetFCSCheck caught an exception and 0 otherwise; no other value is
                // ever set in this class.
                get { return ErrNo; }
            }
            ////P 読み取り CommandSTX <String> コマンドSTX
            /// <summary>
            ///     StartTextコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>StartTextコマンドを取得する。</remarks>
            public string CommandSTX
            {
                // The control-character getters return the private constants unchanged as
                // one-character strings, so outside code can frame or parse data with the same
                // values. clsOmron's MakeSendCmd itself writes none of them; its frames use "@"
                // and "*".
                get { return STX; }
            }
            ////P 読み取り CommandETX <String> コマンドETX
            /// <summary>
            ///     EndTextコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>EndTextコマンドを取得する。</remarks>
            public string CommandETX
            {
                get { return ETX; }
            }
            ////P 読み取り CommandEOT <String> コマンドEOT
            /// <summary>
            ///     EndOfTransmissionコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>EndOfTransmissionコマンドを取得する。</remarks>
            public string CommandEOT
            {
                get { return EOT; }
            }
            ////P 読み取り CommandENQ <String> コマンドENQ
            /// <summary>
            ///     Enquiryコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>Enquiryコマンドを取得する。</remarks>
            public string CommandENQ
            {
                get { return ENQ; }
            }
            ////P 読み取り CommandACK <String> コマンドACK
            /// <summary>
            ///     Acknowledgeコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>Acknowledgeコマンドを取得する。</remarks>
            public string CommandACK
            {
                get { return ACK; }
            }
            ////P 読み取り CommandCL <String> コマンドCL
            /// <summary>
            ///     ClearScreenコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>ClearScreenコマンドを取得する。</remarks>
            public string CommandCL
            {
                get { return CL; }
            }
            ////P 読み取り CommandNAK <String> コマンドNAK
            /// <summary>
            ///     Negative Acknowledgeコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>Negative Acknowledgeコマンドを取得する。</remarks>
            public string CommandNAK
            {
                // The NAK constant is the printable character "!", not a control code, and this
                // getter returns exactly that.
                get { return NAK; }
            }
            ////P 読み取り CommandCR <String> コマンドCR
            /// <summary>
            ///     CarriageReturnコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>CarriageReturnコマンドを取得する。</remarks>
            public string CommandCR
            {
                get { return CR; }
            }
            ////P 読み取り CommandLF <String> コマンドLF
            /// <summary>
            ///     LineFeedコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>LineFeedコマンドを取得する。</remarks>
            public string CommandLF
            {
                get { return LF; }
            }
            /// <summary>
            ///     サムチェック有無
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>サムチェック有無を取得、設定する。</remarks>
            public bool ExistSumCheck
            {
                // Only stored. clsOmron's MakeSendCmd adds the FCS in CMODE and CFINS whether or
                // not this flag is set, and adds none in FINS.
                get { return m_bExistSumCheck; }
                set { m_bExistSumCheck = value; }
            }

            /// <summary>
            /// 機器の受信待ち時間
            /// </summary>
            public int RecvTimeOut
            {
                // Stored as given, with no range check, and this class never reads it itself.
                get { return m_nRecvWait; }
                set { m_nRecvWait = value; }
            }

            /// <summary>
            ///     PLC応答コードメッセージ取得
            /// </summary>
            /// <param name="sCode"><String> 応答コード</param>
            /// <param name="cMode">通信モード</param>
            /// <returns></returns>
            /// <remarks>PLC応答コードのメッセージを取得する。</remarks>
            public string GetResponseCodeMessage(string sCode, SV_OMRON_MODE cMode)
            {
                // Maps a two-character response code to one of the defPLCResponseCD texts by
                // exact, case-sensitive match. For example, "0B" gives defPLCResponseCD0B while
                // "0b" gives an empty string.
                string functionReturnValue = "";

                // Only CMODE has a table. For FINS and CFINS the method always returns an empty
                // string, whatever sCode is.
                if (cMode == SV_OMRON_MODE.CMODE)
                {
                    switch (sCode)
                    {
                        case "00":
                            functionReturnValue = defPLCResponseCD00;

                            break;
                        case "01":
                            functionReturnValue = defPLCResponseCD01;

                            break;
                        case "02":
                            functionReturnValue = defPLCResponseCD02;

                            break;
                        case "03":
                            functionReturnValue = defPLCResponseCD03;

                            break;
                        case "04":
                            functionReturnValue = defPLCResponseCD04;

                            break;
                        case "0B":
                            functionReturnValue = defPLCResponseCD0B;

                            break;
                        case "13":
                            functionReturnValue = defPLCResponseCD13;

                            break;
                        case "14":
                            functionReturnValue = defPLCResponseCD14;

                            break;
                        case "15":
                            functionReturnValue = defPLCResponseCD15;

                            break;
                        case "16":
                            functionReturnValue = defPLCResponseCD16;

                            break;
                        case "18":
                            functionReturnValue = defPLCResponseCD18;

                            break;
                        case "19":
                            functionReturnValue = defPLCResponseCD19;

                            break;
                        case "20":
                            functionReturnValue = defPLCResponseCD20;

                            break;
                        case "21":
                            functionReturnValue = defPLCResponseCD21;

                            break;
                        case "23":
                            functionReturnValue = defPLCResponseCD23;

                            break;
                        case "A3":
                            functionReturnValue = defPLCResponseCDA3;

                            break;
                        case "A4":
                            functionReturnValue = defPLCResponseCDA4;

                            break;
                        case "A5":
                            functionReturnValue = defPLCResponseCDA5;

                            break;
                        case "A8":
                            functionReturnValue = defPLCResponseCDA8;

                            break;
                        // Unknown, lower-case and null codes all land here and leave the empty
                        // string. From the result alone, callers cannot tell an unlisted code from
                        // a non-CMODE call.
                        default:
                            break;
                    }
                }

                return functionReturnValue;
            }

            /// <summary>
            ///     FCSチェック取得
            /// </summary>
            /// <param name="strcmd"><String> チェックを取る文字列</param>
            /// <returns></returns>
            /// <remarks>FCSチェックを取る。</remarks>
            public string GetFCSCheck(string strcmd)
            {
                // Returns the FCS of strcmd: the XOR of every character's code, formatted by
                // Conv10to16 at width 2 and upper-cased. An empty return means an exception was
                // caught.
                string functionReturnValue = "";
                // Resets the error pair so that ErrorNumber afterwards describes this call alone.
                ErrClear();

                try
                {
                    int i;
                    string sWork;
                    // XOR has no carry, so character order does not matter and a code that appears
                    // an even number of times cancels out. Example: the codes 0x40, 0x30, 0x30
                    // fold to 0x40, because the two 0x30 values cancel.
                    UInt32 iFcs = 0;
                    // A null strcmd throws on Length and is caught below. An empty one skips the
                    // loop and formats 0.
                    for (i = 0; i < strcmd.Length; i++)
                    {
                        sWork = strcmd.Substring(i, 1);
                        // ConvCharToAsc turns each one-character substring into its numeric code
                        // before it is folded into the running XOR.
                        iFcs ^= (UInt32)cCOM.ConvCharToAsc(sWork);
                    }
                    functionReturnValue = cCOM.Conv10to16(iFcs, 2).ToUpper();
                }
                catch (System.Exception err)
                {
                    // A failure leaves functionReturnValue empty. MakeSendCmd responds to that by
                    // appending "00" in place of a computed check.
                    ErrNo = -1;
                    ErrMsg = err.Message;
                }

                return functionReturnValue;
            }
            /// <summary>
            ///     送信電文作成
            /// </summary>
            /// <param name="MachineNo">機番</param>
            /// <param name="CommandCode">コマンドコード</param>
            /// <param name="ResponseNo">ＰＬＣ応答コード</param>
            /// <param name="cMode">動作モード</param>
            /// <returns></returns>
            /// <remarks>送信電文を作成する。</remarks>
            public string MakeSendCmd(string MachineNo, string CommandCode, string ResponseNo, SV_OMRON_MODE cMode)
            {
                // Shorthand for a frame with no data part; every defaulting and framing rule of
                // the five-argument overload still applies.
                return MakeSendCmd(MachineNo, CommandCode, ResponseNo, "", cMode);
            }

            /// <summary>
            ///     送信電文作成
            /// </summary>
            /// <param name="MachineNo">機番</param>
            /// <param name="CommandCode">コマンドコード</param>
            /// <param name="ResponseNo">ＰＬＣ応答コード</param>
            /// <param name="sData">命令データ</param>
            /// <param name="cMode">動作モード</param>
            /// <returns></returns>
            /// <remarks>送信電文を作成する。</remarks>
            public string MakeSendCmd(string MachineNo, string CommandCode, string ResponseNo, string sData, SV_OMRON_MODE cMode)
            {
                // sHeader keeps the leading "@" apart from sCmd so that the FCS can be taken over
                // header plus body before the header is finally joined in front.
                string sHeader = "";
                string sCmd = "";
                // Becomes 1 when C-mode data is cut to the length limit. In that case the closing
                // "*" is left off, so the frame ends right after its FCS.
                int iLimitMode = 0;

                // A CMODE frame is "@", machine number, command, optional response field, data,
                // FCS and "*". Example: MachineNo "01", CommandCode "RD", an empty ResponseNo and
                // data "00000002" give "@01RD14" + data + FCS + "*".
                if (cMode == SV_OMRON_MODE.CMODE)
                {
                    // MachineNo "--" marks a data-only frame. No "@", machine number, command or
                    // response field is written, and the FCS covers the data alone.
                    if (MachineNo != "--")
                    {
                        sHeader = "@";
                        // Both empty and null fall back to "00". A caller-given number is copied
                        // as is, with no length check.
                        if (!((MachineNo == "") || MachineNo == null))
                        {
                            sCmd += MachineNo;
                        }
                        else
                        {
                            sCmd += "00";
                        }
                        if (!((CommandCode == "") || CommandCode == null))
                        {
                            sCmd += CommandCode;
                        }
                        else
                        {
                            // CommandCode is reassigned here so that the IC test below also
                            // catches the defaulted case.
                            CommandCode = "IC";
                            sCmd += "IC";
                        }

                        // An "IC" command, given or by default, carries no response-code field at all.
                        if (CommandCode != "IC")
                        {
                            if (!((ResponseNo == "") || ResponseNo == null))
                            {
                                // A TS command with response "00" writes no response field. Any
                                // other non-empty value is copied unchanged.
                                if (!((CommandCode == "TS") && (ResponseNo == "00")))
                                {
                                    sCmd += ResponseNo;
                                }
                            }
                            else
                            {
                                // An empty or null response field defaults to "14" for every
                                // command other than IC.
                                sCmd += "14";
                            }
                        }
                    }
                    // Null or empty data adds nothing. The limits below are then skipped, and
                    // iLimitMode stays 0.
                    if (!((sData == "") || sData == null))
                    {
                        // Data-only frames may carry up to 120 data characters and full frames up
                        // to 116. Longer data is cut to that length, and this method keeps nothing
                        // of the rest. Example: 130 characters after MachineNo "01" keep only the
                        // first 116.
                        if ((MachineNo == "--") && (sData.Length > 120))
                        {
                            iLimitMode = 1;
                            sCmd += sData.Substring(0, 120);
                        }
                        else if ((MachineNo != "--") && (sData.Length > 116))
                        {
                            iLimitMode = 1;
                            sCmd += sData.Substring(0, 116);
                        }
                        else
                        {
                            // Data within the limit is copied whole, including data of exactly 116
                            // or 120 characters, and the frame keeps its "*".
                            iLimitMode = 0;
                            sCmd += sData;
                        }
                    }

                    string sFCS;
                    // The FCS covers "@" and everything after it up to the end of the data. It
                    // does not cover the FCS itself or the "*".
                    sFCS = GetFCSCheck(sHeader + sCmd);
                    // GetFCSCheck returns an empty string only after catching an exception. In
                    // that case "00" is written so the frame keeps its shape, and ErrorNumber is
                    // left at -1.
                    if (sFCS != "")
                    {
                        sCmd += sFCS;
                    }
                    else
                    {
                        sCmd += "00";
                    }

                    if (iLimitMode == 0)
                    {
                        sCmd += "*";
                    }

                    // For data-only frames sHeader is still empty, so no "@" is put in front.
                    sCmd = sHeader + sCmd;
                }
                else if (cMode == SV_OMRON_MODE.CFINS)
                {
                    // CFINS always writes "@" and a machine number. Unlike CMODE it has no "--"
                    // form and no data limit, and it always ends with "*".
                    sHeader = "@";
                    if (!((MachineNo == "") || MachineNo == null))
                    {
                        sCmd += MachineNo;
                    }
                    else
                    {
                        sCmd += "00";
                    }
                    if (!((CommandCode == "") || CommandCode == null))
                    {
                        sCmd += CommandCode;
                    }
                    else
                    {
                        // Defaults differ by mode: CFINS uses "FA" for the command and "14" for
                        // the response field. It never skips the response field, even for IC or
                        // TS.
                        sCmd += "FA";
                    }
                    if (!((ResponseNo == "") || ResponseNo == null))
                    {
                        sCmd += ResponseNo;
                    }
                    else
                    {
                        sCmd += "14";
                    }

                    if (!((sData == "") || sData == null))
                    {
                        sCmd += sData;
                    }
                    string sFCS;
                    // Same FCS scope as in CMODE: "@" through the end of the data, excluding the
                    // "*" added next.
                    sFCS = GetFCSCheck(sHeader + sCmd);
                    if (sFCS != "")
                    {
                        sCmd += sFCS;
                    }
                    else
                    {
                        sCmd += "00";
                    }
                    sCmd += "*";

                    sCmd = sHeader + sCmd;
                }
                else if (cMode == SV_OMRON_MODE.FINS)
                {
                    // FINS frames are the bare joining of machine number, command, response field
                    // and data, with no "@", FCS or terminator. Example: with every field empty
                    // except data "ABCD", the result is "00" + "0101" + "01" + "ABCD", that is
                    // "00010101ABCD".
                    if (!((MachineNo == "") || MachineNo == null))
                    {
                        sCmd += MachineNo;
                    }
                    else
                    {
                        sCmd += "00";
                    }
                    if (!((CommandCode == "") || CommandCode == null))
                    {
                        sCmd += CommandCode;
                    }
                    else
                    {
                        sCmd += "0101";
                    }
                    if (!((ResponseNo == "") || ResponseNo == null))
                    {
                        sCmd += ResponseNo;
                    }
                    else
                    {
                        sCmd += "01";
                    }

                    if (!((sData == "") || sData == null))
                    {
                        sCmd += sData;
                    }
                }

                // An SV_OMRON_MODE value outside the three handled ones gets here with sCmd still
                // empty, so the result is an empty string.
                return sCmd;
            }

            /// <summary>
            /// 通信モード
            /// </summary>
            /// <remarks>ＯＭＲＯＮ通信モードの一覧。</remarks>
            public enum SV_OMRON_MODE
            {
                /// <summary>
                /// ＦＩＮＳ
                /// </summary>
                FINS = 0,

                /// <summary>
                /// Ｃモード経由ＦＩＮＳ
                /// </summary>
                CFINS = 1,

                /// <summary>
                /// Ｃモード
                /// </summary>
                CMODE = 2,
            }
        }//クラス終了

        /// <summary>
        /// ＭＥＬＳＥＣ Ａナロポートプロトコルライブラリ
        /// </summary>
        /// <remarks>ＭＥＬＳＥＣ Ａナロポートプロコトルを提供する。</remarks>
        public class clsMitsubishi
        {
            #region ---定数定義---
            //制御シーケンス                              ‘ コード  | キー入力      | 機能
            /// <summary>
            /// ＳＴＸ           ‘ Ｈ０２  | [CTRL] + [B]  | メッセージエレメント開始
            /// </summary>
            /// <remarks>通信フレームの先頭の「#02」の部分の事。</remarks>
            private const string STX = "\u0002";

            /// <summary>
            /// ＥＴＸ           ‘ Ｈ０３  | [CTRL] + [C]  | メッセージエレメント終了
            /// </summary>
            /// <remarks>通信フレームの最後の「#03」の部分の事。</remarks>
            private const string ETX = "\u0003";

            /// <summary>
            /// ＥＯＴ           ‘ Ｈ０４  | [CTRL] + [D]  | 送信要求
            /// </summary>
            /// <remarks>通信の終わりを示すコード。「CAN(0x18)」の代わりに使う事もある。</remarks>
            private const string EOT = "\u0004";

            /// <summary>
            /// ＥＮＱ           ‘ Ｈ０５  | [CTRL] + [E]  | 照会
            /// </summary>
            /// <remarks>通信の開始を示すコード。特に使われる事はない。</remarks>
            private const string ENQ = "\u0005";

            /// <summary>
            /// Ａｃｋｎｏｗｌｅｄｇｅ    ‘ Ｈ０６  | [CTRL] + [F]  | エラーの無い受信
            /// </summary>
            /// <remarks>RES_OK(0x50)を受信する時はACK(0x40)が返ってくるので実質使わない。</remarks>
            private const string ACK = "\u0006";

            /// <summary>
            /// ＣＬ            ‘ Ｈ０ｃ  | [CTRL] + [L]  | ページ送り
            /// [CTRL] + [G]  | ベル
            /// [CTRL] + [H]  | ＢＳ（１つ前に戻る）
            /// [CTRL] + [I]  | ＨＴ（水平方向のタブ）
            /// [CTRL] + [J]  | ＬＦ（行送り）
            /// [CTRL] + [K]  | ＶＴ（垂直方向のタブ）
            /// [CTRL] + [L]  | ＣＬ（ページ送り）
            /// [CTRL] + [M]  | ＣＲ（行の先頭に戻る）
            /// [CTRL] + [N]  | カーソルがあるオブジェクトを単語のリファレンス情報を探す
            /// </summary>
            private const string CL = "\u000C";

            /// <summary>
            /// Ｎｅｇａｔｉｖｅ ａｃｋｎｏｗｌｅｄｇｅ   ‘ Ｈ１５  | [CTRL] + [U]  | エラーが有った受信
            /// </summary>
            /// <remarks>先頭にSTX(0x02)を付けて送信しないと受信してくれないので置き換え用としてはあまり使えない。</remarks>
            private const string NAK = "!";

            /// <summary>
            /// 改行コード
            /// </summary>
            private const string CRLF = "\r\n";
            /// <summary>
            /// CR and LF are reachable through their getters, but no frame built by this class's
            /// MakeSendCmd contains them.
            /// </summary>
            private const string CR = "\r";
            private const string LF = "\n";
            #endregion

            #region ---プライベート定義---
            /// <summary>
            /// プロトコル番号1：QnAアドレス－２進数データ
            /// </summary>
            private int m_intProtocolNo = 4;
            /// <summary>
            /// CSンサムチェック有無
            /// </summary>
            private bool m_bExistSumCheck = false;
            /// <summary>
            /// CSンブロック番号
            /// </summary>
            private int m_intBlockNo = 0;
            /// <summary>
            /// 機器からの受信待ち時間
            /// </summary>
            private int m_nRecvWait = 2;

            /// <summary>
            /// Shapes the RES_NET_DAT_Q layout. With 1, the default, four-character fields have
            /// their two character pairs swapped and the length counts character pairs. With 0,
            /// fields are written as given and the length counts single characters.
            /// </summary>
            private int m_iDataMode = 1;
            #endregion

            /// <summary>
            /// Used for the sum check and for formatting and parsing BlockNo.
            /// </summary>
            private clsCommon cCOM = new clsCommon();

            /// <summary>
            /// エラーメッセージ
            /// </summary>
            private string ErrMsg = "";
            /// <summary>
            /// エラー番号
            /// </summary>
            private int ErrNo = 0;
            /// <summary>
            /// エラークリア
            /// </summary>
            /// <remarks>保持しているエラー情報をクリアする。</remarks>
            public void ErrClear()
            {
                // GetSumCheck and MakeSendCmd both start with this, so ErrorNumber describes only
                // the latest of those calls.
                ErrMsg = "";
                ErrNo = 0;
            }
            ////P 読み取り ErrorMessage <String> エラーメッセージ
            /// <summary>
            ///     エラーメッセージ取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>エラーメッセージを取得する。</remarks>
            public string ErrorMessage
            {
                get { return ErrMsg; }
            }
            ////P 読み取り ErrorNumber <Integer> エラー番号
            /// <summary>
            ///     エラー番号取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>エラー番号を取得する。</remarks>
            public int ErrorNumber
            {
                get { return ErrNo; }
            }
            /// <summary>
            ///     StartTextコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>StartTextコマンドを取得する。</remarks>
            public string CommandSTX
            {
                get { return STX; }
            }
            ////P 読み取り CommandETX <String> コマンドETX
            /// <summary>
            ///     EndTextコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>EndTextコマンドを取得する。</remarks>
            public string CommandETX
            {
                get { return ETX; }
            }
            ////P 読み取り CommandEOT <String> コマンドEOT
            /// <summary>
            ///     EndOfTransmissionコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>EndOfTransmissionコマンドを取得する。</remarks>
            public string CommandEOT
            {
                get { return EOT; }
            }
            ////P 読み取り CommandENQ <String> コマンドENQ
            /// <summary>
            ///     Enquiryコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>Enquiryコマンドを取得する。</remarks>
            public string CommandENQ
            {
                get { return ENQ; }
            }
            ////P 読み取り CommandACK <String> コマンドACK
            /// <summary>
            ///     Acknowledgeコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>Acknowledgeコマンドを取得する。</remarks>
            public string CommandACK
            {
                get { return ACK; }
            }
            ////P 読み取り CommandCL <String> コマンドCL
            /// <summary>
            ///     ClearScreenコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>ClearScreenコマンドを取得する。</remarks>
            public string CommandCL
            {
                get { return CL; }
            }
            ////P 読み取り CommandNAK <String> コマンドNAK
            /// <summary>
            ///     Negative Acknowledgeコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>Negative Acknowledgeコマンドを取得する。</remarks>
            public string CommandNAK
            {
                get { return NAK; }
            }
            ////P 読み取り CommandCR <String> コマンドCR
            /// <summary>
            ///     CarriageReturnコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>CarriageReturnコマンドを取得する。</remarks>
            public string CommandCR
            {
                get { return CR; }
            }
            ////P 読み取り CommandLF <String> コマンドLF
            /// <summary>
            ///     LineFeedコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>LineFeedコマンドを取得する。</remarks>
            public string CommandLF
            {
                get { return LF; }
            }
            /// <summary>
            ///     プロトコル番号取得・設定
            /// </summary>
            /// <value>1-2：ＡＳＣＩＩタイプ
            /// 3-4：２進数で指定タイプ
            /// 奇数：アドレス－ＡＳＣＩＩデータ
            /// 偶数：アドレス－２進数データ</value>
            /// <returns></returns>
            /// <remarks>プロトコル番号を取得する。</remarks>
            public int ProtocolNo
            {
                get { return m_intProtocolNo; }
                // A value outside 1 to 4 is dropped without notice, and the previous number
                // (default 4) stays. No method in this class reads it.
                set { if ((1 <= value) && (value <= 4)) m_intProtocolNo = value; }
            }
            public int DataMode
            {
                get { return m_iDataMode; }
                // Any value other than 0 or 1 is ignored, and the old mode is kept.
                set { if ((0 <= value) && (value <= 1)) m_iDataMode = value; }
            }
            /// <summary>
            ///     サムチェック有無
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>サムチェック有無を取得、設定する。</remarks>
            public bool ExistSumCheck
            {
                get { return m_bExistSumCheck; }
                set { m_bExistSumCheck = value; }
            }
            /// <summary>
            ///     応答電文のブロック番号
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>応答電文のブロック番号を取得、設定する。</remarks>
            public string BlockNo
            {
                // Reading BlockNo has a side effect. It returns the current number as upper-case
                // hex from Conv10to16 at width 2, then advances the counter. Two reads in a row
                // give two different numbers, so read it once per frame.
                get
                {
                    string functionReturnValue = "";
                    functionReturnValue = cCOM.Conv10to16(m_intBlockNo, 2).ToUpper();
                    m_intBlockNo += 1;

                    // The counter wraps after 255: a read at 255 returns that value and then
                    // resets the counter to 0, so the sequence runs 0 to 255 and starts over.
                    if (m_intBlockNo > 255) m_intBlockNo = 0;
                    return functionReturnValue;
                }
                // Parses the string with Conv16to10 and stores the result with no range check.
                // Example: after storing 300, the next read returns 300 formatted, the counter
                // becomes 301, and that exceeds 255, so it resets to 0.
                set { m_intBlockNo = cCOM.Conv16to10(value); }
            }

            /// <summary>
            /// 機器の受信待ち時間
            /// </summary>
            public int RecvTimeOut
            {
                // Stored as given, with no range check, and never read by this class itself.
                get { return m_nRecvWait; }
                set { m_nRecvWait = value; }
            }

            /// <summary>
            /// Returns the sum check of strcmd: character codes are added one by one and kept to
            /// the low eight bits, then formatted by Conv10to16 at width 2 and upper-cased. An
            /// empty return means an exception was caught.
            /// </summary>
            public string GetSumCheck(string strcmd)
            {
                string functionReturnValue = "";
                ErrClear();

                try
                {
                    int i;
                    string sWork;
                    int iSum;
                    iSum = 0;
                    for (i = 0; i < strcmd.Length; i++)
                    {
                        sWork = strcmd.Substring(i, 1);
                        iSum += cCOM.ConvCharToAsc(sWork);
                        // Masking after every addition keeps iSum within 0 to 255 and gives the
                        // same result as summing first and taking the remainder mod 256. Example:
                        // a running sum of 0xF0 plus a code of 0x30 is 0x120, which masks to 0x20.
                        iSum = 0xFF & iSum;
                    }
                    functionReturnValue = cCOM.Conv10to16(iSum, 2).ToUpper();
                }
                catch (System.Exception err)
                {
                    // The failure shows as ErrorNumber -1 and an empty return. MakeSendCmd then
                    // appends no sum at all.
                    ErrNo = -1;
                    ErrMsg = err.Message;
                }

                return functionReturnValue;
            }

            /// <summary>
            ///     コマンド文字列取得
            /// </summary>
            /// <param name="sAdr"><String> アドレス文字列？</param>
            /// <returns></returns>
            /// <remarks>コマンド文字列を取得する。</remarks>
            public string GetCommandString(string sAdr)
            {
                string functionReturnValue = "";

                // Accepts a code either as two characters or as the same two followed by "00", and
                // returns a two-character name. Matching is exact and case-sensitive, so "9c" or
                // "9C0" gives an empty string.
                switch (sAdr)
                {
                    case "9100":
                    case "91":
                        functionReturnValue = "SM";
                        break;
                    case "A900":
                    case "A9":
                        functionReturnValue = "SD";
                        break;
                    case "9C00":
                    case "9C":
                        functionReturnValue = "X*";
                        break;
                    case "9D00":
                    case "9D":
                        functionReturnValue = "Y*";
                        break;
                    case "9000":
                    case "90":
                        functionReturnValue = "M*";
                        break;
                    case "9200":
                    case "92":
                        functionReturnValue = "L*";
                        break;
                    case "9300":
                    case "93":
                        functionReturnValue = "F*";
                        break;
                    case "9400":
                    case "94":
                        functionReturnValue = "V*";
                        break;
                    case "A000":
                    case "A0":
                        functionReturnValue = "B*";
                        break;
                    case "A800":
                    case "A8":
                        functionReturnValue = "D*";
                        break;
                    case "B400":
                    case "B4":
                        functionReturnValue = "W*";
                        break;
                    case "C100":
                    case "C1":
                        functionReturnValue = "TS";
                        break;
                    case "C000":
                    case "C0":
                        functionReturnValue = "TC";
                        break;
                    case "C200":
                    case "C2":
                        functionReturnValue = "TN";
                        break;
                    case "C700":
                    case "C7":
                        functionReturnValue = "SS";
                        break;
                    case "C600":
                    case "C6":
                        functionReturnValue = "SC";
                        break;
                    case "C800":
                    case "C8":
                        functionReturnValue = "SN";
                        break;
                    case "C400":
                    case "C4":
                        functionReturnValue = "CS";
                        break;
                    case "C300":
                    case "C3":
                        functionReturnValue = "CN";
                        break;
                    case "C500":
                    case "C5":
                        functionReturnValue = "SB";
                        break;
                    // "A1" and "A100" return the same "SB" as "C5" and "C500". The table is
                    // therefore not one-to-one and cannot be reversed by a plain lookup.
                    case "A100":
                    case "A1":
                        functionReturnValue = "SB";
                        break;
                    case "B500":
                    case "B5":
                        functionReturnValue = "SW";
                        break;
                    case "9800":
                    case "98":
                        functionReturnValue = "S*";
                        break;
                    case "A200":
                    case "A2":
                        functionReturnValue = "DX";
                        break;
                    case "A300":
                    case "A3":
                        functionReturnValue = "DY";
                        break;
                    case "CC00":
                    case "CC":
                        functionReturnValue = "Z*";
                        break;
                    case "AF00":
                    case "AF":
                        functionReturnValue = "R*";
                        break;
                    case "B000":
                    case "B0":
                        functionReturnValue = "ZR";
                        break;
                    // Unknown, empty and null codes all give an empty string.
                    default:
                        break;
                }

                return functionReturnValue;
            }

            /// <summary>
            ///     送信電文作成
            /// </summary>
            /// <param name="MachineNo">機番</param>
            /// <param name="PCNo">ＰＣ番号</param>
            /// <param name="ResponseNo">ＰＬＣ応答監視タイマ値</param>
            /// <param name="sData">命令データ</param>
            /// <param name="svRes">応答コード</param>
            /// <returns></returns>
            /// <remarks>送信電文を作成する。</remarks>
            public string MakeSendCmd(string MachineNo, string PCNo, string ResponseNo, string sData, SV_MELSEC_A_RESPONSE svRes)
            {
                // In the non-Q branches, sPart holds the single lead character (ACK, NAK or STX)
                // that is put in front at the end. sWork is scratch space for padding and the sum.
                string sPart = "";
                string sCmd = "";
                string sWork = "";

                // Reset so that ErrorNumber after this call reports only a failure inside it,
                // including one from GetSumCheck.
                ErrClear();

                try
                {
                    // In this branch sPart collects the body, and its length is
                    // written into the header ahead of it.
                    if (svRes == SV_MELSEC_A_RESPONSE.RES_NET_DAT_Q)
                    {
                        // A non-empty MachineNo replaces the whole fixed header prefix, not just a
                        // machine field. An empty or null MachineNo selects one of two built-in
                        // prefixes by DataMode.
                        if (!((MachineNo == "") || MachineNo == null))
                        {
                            sCmd += MachineNo;
                        }
                        else
                        {
                            // DataMode 1 picks the first built-in prefix and 0 the second. The two
                            // strings differ only in the order of their fifth and sixth character
                            // pairs.
                            if (m_iDataMode == 1)
                                sCmd += "D00000FFFF0300";
                            else
                                sCmd += "D00000FF03FF00";
                        }
                        // PCNo has no default. Empty or null leaves it out of both the body and
                        // the length.
                        if (!((PCNo == "") || PCNo == null))
                        {
                            sPart += PCNo;
                        }
                        if (!((ResponseNo == "") || ResponseNo == null))
                        {
                            // sWork is empty at this point, so it becomes the response value
                            // padded to four characters. In DataMode 1 its halves are swapped:
                            // "10" pads to "0010" and is written as "1000". In that mode only the
                            // first four characters are used, while DataMode 0 copies the whole
                            // padded string.
                            sWork += ResponseNo.PadLeft(4, '0');
                            if (m_iDataMode == 1)
                            {
                                sPart += sWork.Substring(2, 2);
                                sPart += sWork.Substring(0, 2);
                            }
                            else
                            {
                                sPart += sWork;
                            }
                        }

                        // Data comes last and is counted in the length like the other body fields.
                        if (!((sData == "") || sData == null))
                        {
                            sPart += sData;
                        }
                        // The length counts PC number, response field and data only, not the
                        // header written before them.
                        int ibd = sPart.Length;
                        if (m_iDataMode == 1)
                        {
                            // DataMode 1 counts character pairs with integer division, so an odd
                            // count rounds down. Example: PCNo "FF", ResponseNo "10" and data
                            // "0401000000" make 16 characters, giving length 8, formatted as
                            // "0008" and written swapped as "0800".
                            ibd = ibd / 2;
                            sWork = System.Convert.ToString(ibd, 16).ToUpper().PadLeft(4, '0');
                            sCmd += sWork.Substring(2, 2);
                            sCmd += sWork.Substring(0, 2);
                        }
                        else
                        {
                            // DataMode 0 writes the plain character count as four upper-case hex
                            // digits without swapping. The same 16 characters give "0010".
                            sWork = System.Convert.ToString(ibd, 16).ToUpper().PadLeft(4, '0');
                            sCmd += sWork;
                        }
                        sCmd += sPart;
                    }
                    else
                    {
                        // The lead character is ACK for RES_ACK and NAK ("!") for RES_NAK.
                        // RES_NET_DAT gets none, and RES_DAT or any value outside the enum gets
                        // STX.
                        if (svRes == SV_MELSEC_A_RESPONSE.RES_ACK)
                        {
                            sPart = ACK;
                        }
                        else if (svRes == SV_MELSEC_A_RESPONSE.RES_NAK)
                        {
                            sPart = NAK;
                        }
                        else if (svRes != SV_MELSEC_A_RESPONSE.RES_NET_DAT)
                        {
                            sPart = STX;
                        }

                        if (!((MachineNo == "") || MachineNo == null))
                        {
                            sCmd += MachineNo;
                        }
                        else
                        {
                            // Unlike PCNo and ResponseNo, an empty or null machine number defaults
                            // to "00".
                            sCmd += "00";
                        }
                        if (!((PCNo == "") || PCNo == null))
                        {
                            sCmd += PCNo;
                        }
                        // In these branches ResponseNo is copied as given, without padding or
                        // swapping.
                        if (!((ResponseNo == "") || ResponseNo == null))
                        {
                            sCmd += ResponseNo;
                        }
                        if (!((sData == "") || sData == null))
                        {
                            sCmd += sData;
                        }

                        // Only RES_DAT and values outside the enum get ETX and the optional sum.
                        // ACK, NAK and RES_NET_DAT frames end right after the data.
                        if ((svRes != SV_MELSEC_A_RESPONSE.RES_ACK) && (svRes != SV_MELSEC_A_RESPONSE.RES_NAK) && (svRes != SV_MELSEC_A_RESPONSE.RES_NET_DAT))
                        {
                            sCmd += ETX;

                            if (m_bExistSumCheck)
                            {
                                // The sum covers the body and ETX but not the lead STX, which is
                                // joined afterwards. Example: "00" + PCNo + ResponseNo + data +
                                // ETX is summed, and then STX is put in front.
                                sWork = GetSumCheck(sCmd);
                                // If GetSumCheck failed, the frame is returned ending in ETX with
                                // no sum, and ErrorNumber is -1.
                                if (!((sWork == "") || sWork == null))
                                {
                                    sCmd += sWork;
                                }
                            }
                        }
                        // The lead character is joined only now, which keeps it out of the sum
                        // computed above.
                        sCmd = sPart + sCmd;
                    }
                }
                catch (System.Exception err)
                {
                    ErrNo = -1;
                    ErrMsg = err.Message;
                    // Any exception empties the result, so an empty return together with
                    // ErrorNumber -1 marks a failed build.
                    sCmd = "";
                }
                return sCmd;
            }
            /// <summary>
            /// 応答コード
            /// </summary>
            /// <remarks>ＰＬＣ応答コードの一覧。</remarks>
            public enum SV_MELSEC_A_RESPONSE
            {
                /// <summary>
                /// プロトコル確認
                /// </summary>
                RES_ACK = 0,

                /// <summary>
                /// プロトコル拒絶
                /// </summary>
                RES_NAK = 1,

                /// <summary>
                /// データ受信
                /// </summary>
                RES_DAT = 2,

                /// <summary>
                /// プログラム受信
                /// </summary>
                RES_NET_DAT = 3,

                /// <summary>
                /// プログラム応答
                /// </summary>
                RES_NET_DAT_Q = 4,
            }
            /// <summary>
            /// Result codes run from -8 to 0, and RES_OK is the only non-negative value. No method
            /// in this class returns them.
            /// </summary>
            public enum SR_MELSEC_Q_RESPONSE
            {
                /// <summary>
                /// 未初期化
                /// </summary>
                NOT_OPEN = -8,

                /// <summary>
                /// 通信無し
                /// </summary>
                RES_NON = -7,

                /// <summary>
                /// 通信不良
                /// </summary>
                RES_COMM_NG = -6,

                /// <summary>
                /// 送信失敗
                /// </summary>
                RES_SEND = -5,

                /// <summary>
                /// タイムアウト
                /// </summary>
                RES_TIMEOUT = -4,

                /// <summary>
                /// 通信データ不正
                /// </summary>
                RES_NO_MATCH_HED = -3,

                /// <summary>
                /// サムチェックＮＧ
                /// </summary>
                RES_SUMCHECK_NG = -2,

                /// <summary>
                /// データエラー
                /// </summary>
                RES_NAK = -1,

                /// <summary>
                /// 通常
                /// </summary>
                RES_OK = 0,
            }
        }

        /// <summary>
        /// ＫＥＹＥＮＣＥ Ｋシリーズ専用通信ライブラリ
        /// </summary>
        /// <remarks>ＫＥＹＥＮＣＥ Ｋシリーズ専用通信プロトコルを提供する。</remarks>
        public class clsKeyence
        {
            #region ---定数定義---
            //制御シーケンス                              ‘ コード  | キー入力      | 機能
            /// <summary>
            /// ＳＴＸ           ‘ Ｈ０２  | [CTRL] + [B]  | メッセージエレメント開始
            /// </summary>
            /// <remarks>通信フレームの先頭の「#02」の部分の事。</remarks>
            private const string STX = "\u0002";

            /// <summary>
            /// ＥＴＸ           ‘ Ｈ０３  | [CTRL] + [C]  | メッセージエレメント終了
            /// </summary>
            /// <remarks>通信フレームの最後の「#03」の部分の事。</remarks>
            private const string ETX = "\u0003";

            /// <summary>
            /// ＥＯＴ           ‘ Ｈ０４  | [CTRL] + [D]  | 送信要求
            /// </summary>
            /// <remarks>通信の終わりを示すコード。「CAN(0x18)」の代わりに使う事もある。</remarks>
            private const string EOT = "\u0004";

            /// <summary>
            /// ＥＮＱ           ‘ Ｈ０５  | [CTRL] + [E]  | 照会
            /// </summary>
            /// <remarks>通信の開始を示すコード。特に使われる事はない。</remarks>
            private const string ENQ = "\u0005";

            /// <summary>
            /// Ａｃｋｎｏｗｌｅｄｇｅ    ‘ Ｈ０６  | [CTRL] + [F]  | エラーの無い受信
            /// </summary>
            /// <remarks>RES_OK(0x50)を受信する時はACK(0x40)が返ってくるので実質使わない。</remarks>
            private const string ACK = "\u0006";

            /// <summary>
            /// ＣＬ            ‘ Ｈ０ｃ  | [CTRL] + [L]  | ページ送り
            /// [CTRL] + [G]  | ベル
            /// [CTRL] + [H]  | ＢＳ（１つ前に戻る）
            /// [CTRL] + [I]  | ＨＴ（水平方向のタブ）
            /// [CTRL] + [J]  | ＬＦ（行送り）
            /// [CTRL] + [K]  | ＶＴ（垂直方向のタブ）
            /// [CTRL] + [L]  | ＣＬ（ページ送り）
            /// [CTRL] + [M]  | ＣＲ（行の先頭に戻る）
            /// [CTRL] + [N]  | カーソルがあるオブジェクトを単語のリファレンス情報を探す
            /// </summary>
            private const string CL = "\u000C";

            /// <summary>
            /// Ｎｅｇａｔｉｖｅ ａｃｋｎｏｗｌｅｄｇｅ   ‘ Ｈ１５  | [CTRL] + [U]  | エラーが有った受信
            /// </summary>
            /// <remarks>先頭にSTX(0x02)を付けて送信しないと受信してくれないので置き換え用としてはあまり使えない。</remarks>
            private const string NAK = "!";

            /// <summary>
            /// 改行コード
            /// </summary>
            private const string CRLF = "\r\n";
            /// <summary>
            /// CR and LF are reachable through their getters, but this class's MakeSendCmd writes
            /// neither.
            /// </summary>
            private const string CR = "\r";
            private const string LF = "\n";
            #endregion

            #region ---プライベート定義---
            /// <summary>
            /// プロトコル番号1：QnAアドレス－２進数データ
            /// </summary>
            private int m_intProtocolNo = 4;
            /// <summary>
            /// CSンサムチェック有無
            /// </summary>
            private bool m_bExistSumCheck = false;
            /// <summary>
            /// CSンブロック番号
            /// </summary>
            private int m_intBlockNo = 0;
            /// <summary>
            /// 機器からの受信待ち時間
            /// </summary>
            private int m_nRecvWait = 2;

            /// <summary>
            /// Means the same as in clsMitsubishi. It picks the RES_NET_DAT_Q prefix, decides
            /// whether four-character fields are swapped, and decides whether the length counts
            /// pairs or characters.
            /// </summary>
            private int m_iDataMode = 1;
            #endregion

            /// <summary>
            /// Used by GetSumCheck and by BlockNo's formatting and parsing.
            /// </summary>
            private clsCommon cCOM = new clsCommon();

            /// <summary>
            /// エラーメッセージ
            /// </summary>
            private string ErrMsg = "";
            /// <summary>
            /// エラー番号
            /// </summary>
            private int ErrNo = 0;
            /// <summary>
            /// エラークリア
            /// </summary>
            /// <remarks>保持しているエラー情報をクリアする。</remarks>
            public void ErrClear()
            {
                ErrMsg = "";
                ErrNo = 0;
            }
            ////P 読み取り ErrorMessage <String> エラーメッセージ
            /// <summary>
            ///     エラーメッセージ取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>エラーメッセージを取得する。</remarks>
            public string ErrorMessage
            {
                get { return ErrMsg; }
            }
            ////P 読み取り ErrorNumber <Integer> エラー番号
            /// <summary>
            ///     エラー番号取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>エラー番号を取得する。</remarks>
            public int ErrorNumber
            {
                get { return ErrNo; }
            }
            /// <summary>
            ///     StartTextコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>StartTextコマンドを取得する。</remarks>
            public string CommandSTX
            {
                get { return STX; }
            }
            ////P 読み取り CommandETX <String> コマンドETX
            /// <summary>
            ///     EndTextコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>EndTextコマンドを取得する。</remarks>
            public string CommandETX
            {
                get { return ETX; }
            }
            ////P 読み取り CommandEOT <String> コマンドEOT
            /// <summary>
            ///     EndOfTransmissionコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>EndOfTransmissionコマンドを取得する。</remarks>
            public string CommandEOT
            {
                get { return EOT; }
            }
            ////P 読み取り CommandENQ <String> コマンドENQ
            /// <summary>
            ///     Enquiryコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>Enquiryコマンドを取得する。</remarks>
            public string CommandENQ
            {
                get { return ENQ; }
            }
            ////P 読み取り CommandACK <String> コマンドACK
            /// <summary>
            ///     Acknowledgeコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>Acknowledgeコマンドを取得する。</remarks>
            public string CommandACK
            {
                get { return ACK; }
            }
            ////P 読み取り CommandCL <String> コマンドCL
            /// <summary>
            ///     ClearScreenコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>ClearScreenコマンドを取得する。</remarks>
            public string CommandCL
            {
                get { return CL; }
            }
            ////P 読み取り CommandNAK <String> コマンドNAK
            /// <summary>
            ///     Negative Acknowledgeコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>Negative Acknowledgeコマンドを取得する。</remarks>
            public string CommandNAK
            {
                get { return NAK; }
            }
            ////P 読み取り CommandCR <String> コマンドCR
            /// <summary>
            ///     CarriageReturnコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>CarriageReturnコマンドを取得する。</remarks>
            public string CommandCR
            {
                get { return CR; }
            }
            ////P 読み取り CommandLF <String> コマンドLF
            /// <summary>
            ///     LineFeedコマンド取得
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>LineFeedコマンドを取得する。</remarks>
            public string CommandLF
            {
                get { return LF; }
            }
            /// <summary>
            ///     プロトコル番号取得・設定
            /// </summary>
            /// <value>1-2：ＡＳＣＩＩタイプ
            /// 3-4：２進数で指定タイプ
            /// 奇数：アドレス－ＡＳＣＩＩデータ
            /// 偶数：アドレス－２進数データ</value>
            /// <returns></returns>
            /// <remarks>プロトコル番号を取得する。</remarks>
            public int ProtocolNo
            {
                get { return m_intProtocolNo; }
                // As in clsMitsubishi, values outside 1 to 4 are dropped without notice, and
                // nothing in this class reads the number.
                set { if ((1 <= value) && (value <= 4)) m_intProtocolNo = value; }
            }
            public int DataMode
            {
                get { return m_iDataMode; }
                // Only 0 or 1 is stored; anything else leaves the current mode.
                set { if ((0 <= value) && (value <= 1)) m_iDataMode = value; }
            }
            /// <summary>
            ///     サムチェック有無
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>サムチェック有無を取得、設定する。</remarks>
            public bool ExistSumCheck
            {
                get { return m_bExistSumCheck; }
                set { m_bExistSumCheck = value; }
            }
            /// <summary>
            ///     応答電文のブロック番号
            /// </summary>
            /// <value></value>
            /// <returns></returns>
            /// <remarks>応答電文のブロック番号を取得、設定する。</remarks>
            public string BlockNo
            {
                get
                {
                    string functionReturnValue = "";
                    // Each read returns the current number and steps the counter, so two reads
                    // give two values. After 255 the counter goes back to 0.
                    functionReturnValue = cCOM.Conv10to16(m_intBlockNo, 2).ToUpper();
                    m_intBlockNo += 1;

                    if (m_intBlockNo > 255) m_intBlockNo = 0;
                    return functionReturnValue;
                }
                // No range check here either. A stored value above 255 is returned by one read,
                // and then the counter restarts at 0.
                set { m_intBlockNo = cCOM.Conv16to10(value); }
            }

            /// <summary>
            /// 機器の受信待ち時間
            /// </summary>
            public int RecvTimeOut
            {
                get { return m_nRecvWait; }
                set { m_nRecvWait = value; }
            }

            /// <summary>
            /// The same modulo-256 sum of character codes as clsMitsubishi.GetSumCheck. MakeSendCmd
            /// calls it only when ExistSumCheck is set.
            /// </summary>
            public string GetSumCheck(string strcmd)
            {
                string functionReturnValue = "";
                ErrClear();

                try
                {
                    int i;
                    string sWork;
                    int iSum;
                    iSum = 0;
                    for (i = 0; i < strcmd.Length; i++)
                    {
                        sWork = strcmd.Substring(i, 1);
                        iSum += cCOM.ConvCharToAsc(sWork);
                        // Example: a running sum of 0xFF plus a code of 0x02 is 0x101, which masks
                        // to 0x01.
                        iSum = 0xFF & iSum;
                    }
                    functionReturnValue = cCOM.Conv10to16(iSum, 2).ToUpper();
                }
                catch (System.Exception err)
                {
                    ErrNo = -1;
                    ErrMsg = err.Message;
                }

                return functionReturnValue;
            }

            /// <summary>
            ///     コマンド文字列取得
            /// </summary>
            /// <param name="sAdr"><String> アドレス文字列？</param>
            /// <returns></returns>
            /// <remarks>コマンド文字列を取得する。</remarks>
            public string GetCommandString(string sAdr)
            {
                string functionReturnValue = "";

                // The same table as clsMitsubishi.GetCommandString: two- and four-character forms,
                // exact case-sensitive match, and "SB" for both "C5" and "A1".
                switch (sAdr)
                {
                    case "9100":
                    case "91":
                        functionReturnValue = "SM";
                        break;
                    case "A900":
                    case "A9":
                        functionReturnValue = "SD";
                        break;
                    case "9C00":
                    case "9C":
                        functionReturnValue = "X*";
                        break;
                    case "9D00":
                    case "9D":
                        functionReturnValue = "Y*";
                        break;
                    case "9000":
                    case "90":
                        functionReturnValue = "M*";
                        break;
                    case "9200":
                    case "92":
                        functionReturnValue = "L*";
                        break;
                    case "9300":
                    case "93":
                        functionReturnValue = "F*";
                        break;
                    case "9400":
                    case "94":
                        functionReturnValue = "V*";
                        break;
                    case "A000":
                    case "A0":
                        functionReturnValue = "B*";
                        break;
                    case "A800":
                    case "A8":
                        functionReturnValue = "D*";
                        break;
                    case "B400":
                    case "B4":
                        functionReturnValue = "W*";
                        break;
                    case "C100":
                    case "C1":
                        functionReturnValue = "TS";
                        break;
                    case "C000":
                    case "C0":
                        functionReturnValue = "TC";
                        break;
                    case "C200":
                    case "C2":
                        functionReturnValue = "TN";
                        break;
                    case "C700":
                    case "C7":
                        functionReturnValue = "SS";
                        break;
                    case "C600":
                    case "C6":
                        functionReturnValue = "SC";
                        break;
                    case "C800":
                    case "C8":
                        functionReturnValue = "SN";
                        break;
                    case "C400":
                    case "C4":
                        functionReturnValue = "CS";
                        break;
                    case "C300":
                    case "C3":
                        functionReturnValue = "CN";
                        break;
                    case "C500":
                    case "C5":
                        functionReturnValue = "SB";
                        break;
                    case "A100":
                    case "A1":
                        functionReturnValue = "SB";
                        break;
                    case "B500":
                    case "B5":
                        functionReturnValue = "SW";
                        break;
                    case "9800":
                    case "98":
                        functionReturnValue = "S*";
                        break;
                    case "A200":
                    case "A2":
                        functionReturnValue = "DX";
                        break;
                    case "A300":
                    case "A3":
                        functionReturnValue = "DY";
                        break;
                    case "CC00":
                    case "CC":
                        functionReturnValue = "Z*";
                        break;
                    case "AF00":
                    case "AF":
                        functionReturnValue = "R*";
                        break;
                    case "B000":
                    case "B0":
                        functionReturnValue = "ZR";
                        break;
                    default:
                        break;
                }

                return functionReturnValue;
            }

            /// <summary>
            ///     送信電文作成
            /// </summary>
            /// <param name="MachineNo">機番</param>
            /// <param name="PCNo">ＰＣ番号</param>
            /// <param name="ResponseNo">ＰＬＣ応答監視タイマ値</param>
            /// <param name="sData">命令データ</param>
            /// <param name="svRes">応答コード</param>
            /// <returns></returns>
            /// <remarks>送信電文を作成する。</remarks>
            public string MakeSendCmd(string MachineNo, string PCNo, string ResponseNo, string sData, SV_KEYENCE_KV_RESPONSE svRes)
            {
                string sPart = "";
                string sCmd = "";
                string sWork = "";

                ErrClear();

                try
                {
                    // The RES_NET_DAT_Q path matches clsMitsubishi's: prefix, then the length of
                    // PC number, response field and data, then that body.
                    if (svRes == SV_KEYENCE_KV_RESPONSE.RES_NET_DAT_Q)
                    {
                        if (!((MachineNo == "") || MachineNo == null))
                        {
                            sCmd += MachineNo;
                        }
                        else
                        {
                            // The built-in prefix depends on DataMode as in clsMitsubishi, and a
                            // non-empty MachineNo replaces it entirely.
                            if (m_iDataMode == 1)
                                sCmd += "D00000FFFF0300";
                            else
                                sCmd += "D00000FF03FF00";
                        }
                        if (!((PCNo == "") || PCNo == null))
                        {
                            sPart += PCNo;
                        }
                        if (!((ResponseNo == "") || ResponseNo == null))
                        {
                            sWork += ResponseNo.PadLeft(4, '0');
                            if (m_iDataMode == 1)
                            {
                                sPart += sWork.Substring(2, 2);
                                sPart += sWork.Substring(0, 2);
                            }
                            else
                            {
                                sPart += sWork;
                            }
                        }

                        if (!((sData == "") || sData == null))
                        {
                            sPart += sData;
                        }
                        int ibd = sPart.Length;
                        if (m_iDataMode == 1)
                        {
                            // Example: a 12-character body gives 6, formatted as "0006" and
                            // written swapped as "0600".
                            ibd = ibd / 2;
                            sWork = System.Convert.ToString(ibd, 16).ToUpper().PadLeft(4, '0');
                            sCmd += sWork.Substring(2, 2);
                            sCmd += sWork.Substring(0, 2);
                        }
                        else
                        {
                            sWork = System.Convert.ToString(ibd, 16).ToUpper().PadLeft(4, '0');
                            sCmd += sWork;
                        }
                        sCmd += sPart;
                    }
                    else if (svRes == SV_KEYENCE_KV_RESPONSE.RES_CMD)
                    {
                        // RES_CMD reads MachineNo as a two-letter request without regard to case.
                        // "CR" or "cr" writes "CC", "CQ" writes "CF", and anything else gives an
                        // empty result. A null MachineNo throws here and is caught below, so the
                        // call returns an empty string with ErrorNumber -1.
                        if (MachineNo.ToUpper() == "CR")
                        {
                            sCmd += "CC";
                        }
                        else if (MachineNo.ToUpper() == "CQ")
                        {
                            sCmd += "CF";
                        }
                    }
                    else if (svRes == SV_KEYENCE_KV_RESPONSE.RES_DAT)
                    {
                        // RES_DAT returns sData untouched, with no lead STX, machine number, ETX
                        // or sum; that is unlike the same value in clsMitsubishi. A null sData
                        // yields an empty string.
                        sCmd += sData;
                    }
                    else
                    {
                        // Reached for RES_ACK, RES_NAK, RES_NET_DAT and values outside the enum,
                        // because RES_DAT, RES_CMD and RES_NET_DAT_Q are handled above.
                        if (svRes == SV_KEYENCE_KV_RESPONSE.RES_ACK)
                        {
                            sPart = ACK;
                        }
                        else if (svRes == SV_KEYENCE_KV_RESPONSE.RES_NAK)
                        {
                            sPart = NAK;
                        }
                        else if (svRes != SV_KEYENCE_KV_RESPONSE.RES_NET_DAT)
                        {
                            // RES_DAT never gets here, so STX is written only for values outside
                            // the enum.
                            sPart = STX;
                        }

                        if (!((MachineNo == "") || MachineNo == null))
                        {
                            sCmd += MachineNo;
                        }
                        else
                        {
                            sCmd += "00";
                        }
                        if (!((PCNo == "") || PCNo == null))
                        {
                            sCmd += PCNo;
                        }
                        if (!((ResponseNo == "") || ResponseNo == null))
                        {
                            sCmd += ResponseNo;
                        }
                        if (!((sData == "") || sData == null))
                        {
                            sCmd += sData;
                        }

                        // With the three listed values excluded and RES_DAT handled earlier, only
                        // values outside the enum reach ETX and the sum. ACK, NAK and RES_NET_DAT
                        // frames end after the data.
                        if ((svRes != SV_KEYENCE_KV_RESPONSE.RES_ACK) && (svRes != SV_KEYENCE_KV_RESPONSE.RES_NAK) && (svRes != SV_KEYENCE_KV_RESPONSE.RES_NET_DAT))
                        {
                            sCmd += ETX;

                            if (m_bExistSumCheck)
                            {
                                // As in clsMitsubishi, the sum covers body and ETX but not the
                                // lead character joined on the next step.
                                sWork = GetSumCheck(sCmd);
                                if (!((sWork == "") || sWork == null))
                                {
                                    sCmd += sWork;
                                }
                            }
                        }
                        sCmd = sPart + sCmd;
                    }
                }
                catch (System.Exception err)
                {
                    // Any exception, including a null MachineNo under RES_CMD, leaves ErrorNumber
                    // at -1 and the message in ErrorMessage.
                    ErrNo = -1;
                    ErrMsg = err.Message;
                    sCmd = "";
                }
                return sCmd;
            }
            /// <summary>
            /// 応答コード
            /// </summary>
            /// <remarks>ＰＬＣ応答コードの一覧。</remarks>
            public enum SV_KEYENCE_KV_RESPONSE
            {
                /// <summary>
                /// プロトコル確認
                /// </summary>
                RES_ACK = 0,

                /// <summary>
                /// プロトコル拒絶
                /// </summary>
                RES_NAK = 1,

                /// <summary>
                /// データ受信
                /// </summary>
                RES_DAT = 2,

                /// <summary>
                /// プログラム受信
                /// </summary>
                RES_NET_DAT = 3,

                /// <summary>
                /// プログラム応答
                /// </summary>
                RES_NET_DAT_Q = 4,

                /// <summary>
                /// Selects the fixed two-letter reply that MakeSendCmd builds from MachineNo.
                /// </summary>
                RES_CMD = 5,
            }
            /// <summary>
            /// The same result codes as clsMitsubishi.SR_MELSEC_Q_RESPONSE, but declared
            /// separately. The two enum types do not convert into each other without a cast.
            /// </summary>
            public enum SR_MELSEC_Q_RESPONSE
            {
                /// <summary>
                /// 未初期化
                /// </summary>
                NOT_OPEN = -8,

                /// <summary>
                /// 通信無し
                /// </summary>
                RES_NON = -7,

                /// <summary>
                /// 通信不良
                /// </summary>
                RES_COMM_NG = -6,

                /// <summary>
                /// 送信失敗
                /// </summary>
                RES_SEND = -5,

                /// <summary>
                /// タイムアウト
                /// </summary>
                RES_TIMEOUT = -4,

                /// <summary>
                /// 通信データ不正
                /// </summary>
                RES_NO_MATCH_HED = -3,

                /// <summary>
                /// サムチェックＮＧ
                /// </summary>
                RES_SUMCHECK_NG = -2,

                /// <summary>
                /// データエラー
                /// </summary>
                RES_NAK = -1,

                /// <summary>
                /// 通常
                /// </summary>
                RES_OK = 0,
            }
        }

        /// <summary>
        /// ＴＣＰ／ＩＰ プロトコルライブラリ
        /// </summary>
        /// <remarks>ＴＣＰ／ＩＰ プロトコルを提供する。</remarks>
        public class ClientTcpIp
        {//クラス開始 ＴＣＰ／ＩＰ
            /// <summary>
            /// Passed to dgtRecvDataCheck with every received chunk, so the handler can tell which
            /// instance the chunk came from. It starts at 0 and is set only from outside.
            /// </summary>
            public int intNo = 0;
            /// <summary>
            /// Public and assigned from outside. ReadWrite closes it when the stream ends or fails,
            /// and after that DataSend returns -2.
            /// </summary>
            public TcpClient objSck;
            /// <summary>
            /// Used by both DataSend and ReadWrite and must be set before either runs. If it is
            /// not, DataSend returns -2 and ReadWrite returns through its catch.
            /// </summary>
            public NetworkStream objStm;
            /// <summary>
            /// Exposed through SendNode; nothing else in this class reads it.
            /// </summary>
            private string sSndNode = "";

            /// <summary>
            /// Read on every send and every received chunk for MstTransfer.DataModeNo, so changing
            /// that value switches the encoding in the middle of a connection. It must be set
            /// before DataSend or ReadWrite.
            /// </summary>
            public clsMstData cMst;

            /// <summary>
            /// Converts hex strings to bytes and back when DataModeNo is not 0.
            /// </summary>
            private clsCommon cCM = new clsCommon();

            public string SendNode
            {
                get { return sSndNode; }
                set { sSndNode = value; }
            }
            /// <summary>
            /// Returns the number of bytes written, or 0 for a null or empty string, in which case
            /// nothing is sent and no callback runs. Returns -2 when encoding or writing throws.
            /// </summary>
            public int DataSend(string value)
            {
                int functionReturnValue = -1;

                if (string.IsNullOrEmpty(value))
                {
                    functionReturnValue = 0;
                    return functionReturnValue;
                }

                byte[] bWk;

                // The send callback runs before encoding and writing, so it sees the string even
                // when the write then fails with -2. An exception thrown by the callback itself is
                // outside the try and reaches the caller.
                if (dgtSendCallBack != null)
                {
                    dgtSendCallBack(value);
                }
                try
                {
                    // DataModeNo 0 sends the text itself. Any other value treats the string as hex
                    // digits to convert to raw bytes.
                    if (cMst.MstTransfer.DataModeNo == 0)
                    {
                        // Shift-JIS can use two bytes per character, so the returned count may
                        // exceed value.Length. On runtimes where code page encodings must be
                        // registered through CodePagesEncodingProvider, GetEncoding throws without
                        // that registration, and the catch returns -2.
                        bWk = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetBytes(value);
                    }
                    else
                    {
                        // If ConvertHexToByte throws, the method returns -2 and nothing is
                        // written.
                        bWk = cCM.ConvertHexToByte(value);
                    }
                    // The whole buffer returned by the conversion is written.
                    objStm.Write(bWk, 0, bWk.GetLength(0));
                    // The byte count is returned, not the character count.
                    functionReturnValue = bWk.GetLength(0);
                }
                catch
                {
                    // Every exception collapses into -2, and the cause is not kept.
                    functionReturnValue = -2;
                }

                return functionReturnValue;
            }
            /// <summary>
            /// Blocks the calling thread until the stream ends or fails. Each Read returns whatever
            /// bytes have arrived, up to 2048, and each such chunk is decoded and passed on as one
            /// string.
            /// </summary>
            public void ReadWrite()
            {
                try
                {
                    while (true)
                    {
                        // A fresh buffer is made on each pass. Its size caps one chunk at 2048
                        // bytes, so a longer message arrives over several callbacks, and short
                        // messages may share one.
                        byte[] btmp = new byte[2048];

                        // Read blocks until some data arrives, the peer closes, or the stream
                        // fails. An exception here goes to the catch below.
                        int len = objStm.Read(btmp, 0, btmp.GetLength(0));

                        // Read returns 0 when the peer closes its side, which ends the loop and
                        // leads to the normal close path.
                        if (len <= 0) break;

                        // The chunk is copied into an array of exact length so the decoders see
                        // only the received bytes, not the unused tail of the buffer.
                        byte[] b = new byte[len];

                        System.Array.Copy(btmp, b, len);

                        string sTmp = "";
                        // Uses the same DataModeNo rule as DataSend. Each chunk is decoded on its
                        // own, so the bytes of one character that arrive in two reads are decoded
                        // separately.
                        if (cMst.MstTransfer.DataModeNo == 0)
                        {
                            sTmp = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetString(b);
                        }
                        else
                        {
                            sTmp = cCM.ConvertByteToHexString(b);
                        }
                        // Callbacks run synchronously on this thread, so a slow handler delays the
                        // next Read.
                        if (dgtRecvCallBack != null)
                        {
                            dgtRecvCallBack(sTmp);
                        }
                        //受信データチェック
                        if (dgtRecvDataCheck != null)
                        {
                            // Gets the same decoded string right after the display callback, plus
                            // intNo. An exception from either callback leaves the loop and closes
                            // the connection through the catch.
                            dgtRecvDataCheck(intNo, sTmp);
                        }
                    }
                    // Reached after an orderly end of stream; an exception closes both in the catch.
                    objStm.Close();
                    objSck.Close();
                }
                catch
                {
                    // The null-conditional calls let this path run even when objStm or objSck was
                    // never assigned.
                    objStm?.Close();
                    objSck?.Close();
                }
            }
            /// <summary>
            /// Signature for the send and receive text callbacks. Both fields are optional and
            /// checked for null before each call.
            /// </summary>
            public delegate void SetTextCallback(string message);
            public SetTextCallback dgtRecvCallBack;
            public SetTextCallback dgtSendCallBack;
            /// <summary>
            /// Signature for the receive check, which adds the connection number taken from intNo.
            /// </summary>
            public delegate void SetTextCallback2(int iNo, string message);
            public SetTextCallback2 dgtRecvDataCheck;

        }//クラス終了
        #endregion
    }
}
