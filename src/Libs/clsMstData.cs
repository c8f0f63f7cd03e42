/*
 * Holds the settings for one communication setup and lets callers copy them between instances.
 * clsMstData keeps a few top-level numbers and texts, and owns one clsMstTransfer and one
 * clsMstLinks; its CopyTo copies its own fields first, then the transfer settings, then the link
 * data, and stops at the first negative result. clsMstTransfer keeps almost every setting as text
 * in three fixed 32-slot string arrays, and its typed properties convert on each read and write,
 * so an empty or unparsable slot reads as 0 or false. Its many Get... lookups turn an index into a
 * display name or a value, and most of them choose their table by the MakerNo read at call time:
 * maker 1 and maker 2 each have a branch, and every other number shares the last one.
 * DefaultValues fills maker-specific values in the same way, so MakerNo must be set before it is
 * called. clsMstLinks holds parallel per-unit arrays that CreateLinkData or CopyTo allocates
 * together.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Data.OleDb;

namespace Plclike.Libs
{
			//*************************************************************
			//  クラス定義
			//*************************************************************
			
			//==========================  マスタデータクラス ============================//
			public class clsMstData {
                  //---------------------------------------------------------------------------------------------------------------------//
                  //  通信区分 最大定数
                  private const int mDefTransferMax = 3;
                  /// <summary>
                  /// Backing field for SerialNo; Clear sets it to -1 and CopyTo takes it from the
                  /// source through the property.
                  /// </summary>
                  private int mNo;
                  private string mTitleName;
                  /// <summary>
                  /// Index that TransferName passes to GetTransferName on every read; it keeps no
                  /// cached name, so changing TransferNo changes the name at once.
                  /// </summary>
                  private int mTransferNo;
                  /// <summary>
                  /// Plain number with no lookup in this class; Clear sets it to -1, and LinkName
                  /// is stored on its own, so nothing ties the two together.
                  /// </summary>
                  private int mLinkNo;
                  private string mLinkName;
                  /// <summary>
                  /// Same value that MakerMax returns; GetMakerName names the indices from 0 up to
                  /// this value and gives "不明" above it.
                  /// </summary>
                  private const int mDefMakerMax = 2;
                  /// <summary>
                  /// Read by MakerName through GetMakerName. This field is separate from
                  /// clsMstTransfer.MakerNo, which drives that class's maker-specific tables and
                  /// defaults, so setting one does not change the other.
                  /// </summary>
                  private int mMakerNo;
                  /// <summary>
                  /// Written only through AutoMode and copied by CopyTo; GetAutoModeString(bool)
                  /// turns it into a label.
                  /// </summary>
                  private bool mAuto;
                  private string mComment;
                  /// <summary>
                  /// CopyTo writes the exception text here when it fails; ErrClear empties it, and
                  /// no other method in this class clears it.
                  /// </summary>
                  private string ErrMsg;
                  /// <summary>
                  /// CopyTo does not change this on failure, so after a failed copy ErrorNo can
                  /// still read 0; the return value is what reports the failure.
                  /// </summary>
                  private int ErrNo;
			  
                  /// <summary>
                  /// Both sub-objects are created once here and are never replaced by CopyTo, which
                  /// copies into them.
                  /// </summary>
                  public clsMstTransfer MstTransfer = new clsMstTransfer();
                  /// <summary>
                  /// Its arrays start null, because the clsMstLinks constructor only resets the
                  /// error state; CreateLinkData or a CopyTo from a filled source allocates them.
                  /// </summary>
                  public clsMstLinks MstUnitLinks = new clsMstLinks();
			
                  //===================================================================================================
                  //   コンストラクタ
                  //---------------------------------------------------------------------------------------------------
                  public clsMstData() {
                        // Clear runs before ErrClear, so a new object starts with -1 numbers,
                        // empty strings and no error. mAuto is not touched by Clear, so it stays
                        // false only as the bool default.
                        Clear();
                        ErrClear();
                        
                  }

                  //===================================================================================================
                  //   クリア
                  //---------------------------------------------------------------------------------------------------
                  public void Clear() {
                        // -1 marks "not chosen" for the numeric fields. The getters that look up
                        // names treat it as unknown.
                        mNo = -1;
				   // Strings are reset to empty rather than null, so code reading them after Clear
				   // gets "" until a setter stores something else, which may be null because the
				   // setters take values as given.
				   mTitleName = "";
				   mTransferNo = -1;
				   mLinkNo = -1;
				   mLinkName = "";
                        mMakerNo = -1;
				   mComment = "";
                  }

                  //===================================================================================================
                  //   クラスコピー
                  //---------------------------------------------------------------------------------------------------
                  public int CopyTo(clsMstData sMst) {
                        // Every path overwrites this start value: the code from a sub-copy, 0 on
                        // success or -2 on an exception.
                        int iRC = -1;
				   
                        // The top-level fields are assigned before either sub-object, so if a
                        // sub-copy then fails, this object already holds the source's scalars and
                        // is left partly copied.
                        try {
                              // Data flows from sMst into this object, and each value goes through
                              // the public property, so the same setter behaviour applies as for
                              // any caller.
                              SerialNo   = sMst.SerialNo;
                              TitleName  = sMst.TitleName;
                              TransferNo = sMst.TransferNo;
                              LinkNo     = sMst.LinkNo;
					   LinkName   = sMst.LinkName;
				         MakerNo    = sMst.MakerNo;
                              AutoMode   = sMst.AutoMode;
                              Comment    = sMst.Comment;
    				   
        					   //  通信マスタ
				               iRC = MstTransfer.CopyTo(sMst.MstTransfer);
    				          // A failed transfer copy returns before the link data is touched, so
    				          // the links keep their old values.
    				          if (iRC < 0) return iRC;
      					   //  UNITリンクマスタ
                              iRC = MstUnitLinks.CopyTo(sMst.MstUnitLinks);
                              // A failed link copy returns its own code as well, so the caller
                              // gets -2 from clsMstLinks.CopyTo unchanged, and the exception text
                              // stays in MstUnitLinks.ErrorMessage, not in this object's
                              // ErrorMessage.
                              if (iRC < 0) return iRC;
                              // Both sub-copies return 0 on success, so reaching this line means
                              // the whole copy succeeded and the overall result is 0.
                              iRC = 0;
                        } catch(Exception ex) {
                              // -2 from this line means the exception came from this method's own
                              // body; a -2 from either sub-object arrives through the early
                              // returns instead.
                              iRC = -2;
                              ErrMsg = ex.Message;
                        }
					   
					   return iRC;
                  }
                  
                  //===================================================================================================
                  //   エラーデータクリア
                  //---------------------------------------------------------------------------------------------------
                  public void ErrClear() {
                        // The constructor calls this after Clear; calling it before an operation
                        // means ErrorMessage afterwards holds only that operation's text.
                        ErrMsg  = "";
                        ErrNo   = 0;
                  }
                  
                  public int  ErrorNo  { get {return ErrNo; } }
                  public string ErrorMessage { get { return ErrMsg; } }
                  
                  // シリアル--------------------------------------------------------------
				public int SerialNo {
					get {
						return mNo;
					}
					set {
						try {
							mNo = value;
						}catch(Exception ex) {
							mNo = -1;
							ErrNo = -1;
							ErrMsg = ex.Message;
						}
					}
				}

				// タイトル名------------------------------------------------------------
				public string TitleName {
					get {
						return mTitleName;
					}
					set {
						// The value is stored as given, so null can be stored; only Clear forces
						// it back to an empty string.
						mTitleName = value;
					}
				}

				// 通信番号--------------------------------------------------------------
				public int TransferNo {
					get {
						return mTransferNo;
					}
					set {
						try {
							mTransferNo = value;
						}catch(Exception ex) {
							mTransferNo = -1;
							ErrNo = -1;
							ErrMsg = ex.Message;
						}
					}
				}

				// 通信名--------------------------------------------------------------
				public string TransferName {
					get {
						// Derived from mTransferNo on each read. -1, as after Clear, or any number
						// outside 0..4 gives an empty string.
						return GetTransferName(mTransferNo);
					}
				}

				/// <summary>
				/// Returns names for 0..4 and an empty string for anything else.
				/// </summary>
				public string GetTransferName(int iNo) {
					// The switch has no default case, so this start value is what an index outside
					// 0..4 returns.
					string sTitle = "";
					
					// There is no default case: unknown numbers fall through to "".
					switch(iNo) {
						case 0 : sTitle = "シリアル通信"; break;
						case 1 : sTitle = "ソケット通信"; break;
                              case 2 : sTitle = "リンク通信"; break;
                              case 3 : sTitle = "データ通信"; break;
                              case 4 : sTitle = "PLC間通信"; break;
					}
					return sTitle;
				}

				// リンク番号--------------------------------------------------------------
				public int LinkNo {
					get {
						return mLinkNo;
					}
					set {
						try {
							mLinkNo = value;
						}catch(Exception ex) {
							mLinkNo = -1;
							ErrNo = -1;
							ErrMsg = ex.Message;
						}
					}
				}

				// リンク名--------------------------------------------------------------
				public string LinkName {
					get {
						return mLinkName;
					}
					set {
                              // Stored independently of LinkNo; no lookup in this class derives
                              // the name from the number or checks that they agree.
                              mLinkName = value;
					}
				}

                  // メーカー番号--------------------------------------------------------------
                  public int MakerNo {
                        get {
                              return mMakerNo;
                        }
                        set {
                              try {
                                    mMakerNo = value;
                              }catch(Exception ex) {
                                    mMakerNo = -1;
                                    ErrNo = -1;
                                    ErrMsg = ex.Message;
                              }
                        }
                  }

                  // メーカー名--------------------------------------------------------------
                  public string MakerName {
                        get {
                              // Computed from mMakerNo on every read; MakerNo 0 gives the first
                              // name in GetMakerName's table, and a value outside 0..2 gives "不明".
                              return GetMakerName(mMakerNo);
                        }
                  }
                  /// <summary>
                  /// Returns the constant 3. GetTransferName knows names up to 4.
                  /// </summary>
                  public int TransferMax {
                        get {
                              return mDefTransferMax;
                        }
                  }
                  /// <summary>
                  /// Returns 2, the highest maker index that GetMakerName names (0 OMRON, 1
                  /// MITSUBISHI, 2 KEYENCE).
                  /// </summary>
                  public int MakerMax {
                        get {
                              return mDefMakerMax;
                        }
                  }
                  /// <summary>
                  /// Unlike the other name lookups, unknown numbers including -1 give "不明" rather
                  /// than an empty string.
                  /// </summary>
                  public string GetMakerName(int iNo) {
                        // The default branch always overwrites this start value, so this method
                        // never returns an empty string.
                        string sTitle = "";
                        
                        switch(iNo) {
                              case 0 : sTitle = "OMRON"; break;
                              case 1 : sTitle = "MITSUBISHI"; break;
                              case 2 : sTitle = "KEYENCE"; break;
                              default: sTitle ="不明"; break;
                        }
                        return sTitle;
                  }

                  // 自動モード------------------------------------------------------------
                  public bool AutoMode {
                        get {
                              return mAuto;
                        }
                        set {
                              try {
                                    mAuto = value;
                              }catch(Exception ex) {
                                    mAuto = false;
                                    ErrNo = -1;
                                    ErrMsg = ex.Message;
                              }
                        }
                  }
               
                  /// <summary>
                  /// Only 0 and 1 are named; other values give "".
                  /// </summary>
                  public string GetAutoModeString(int iNo) {
                        // Takes an integer, such as a value read from an int flag; for example 1
                        // gives "自動", 0 gives "手動", and 2 or -1 give "".
                        string sTitle = "";
                        
                        switch(iNo) {
                              case 0 : sTitle = "手動"; break;
                              case 1 : sTitle = "自動"; break;
                        }
                        return sTitle;
                  }
                  /// <summary>
                  /// The bool overload always returns one of the two labels.
                  /// </summary>
                  public string GetAutoModeString(bool iNo) {
                        string sTitle = "";
                        
                        // Only false gives "手動", and every true value gives "自動", so this overload
                        // matches the int overload for 0 and 1.
                        if (iNo == false) sTitle = "手動";
                        else sTitle = "自動";
                        return sTitle;
                  }
                  
                  // コメント------------------------------------------------------------
                  public string Comment {
                        get {
                              return mComment;
                        }
                        set {
                              // Stored as given, with no trimming or null check, and CopyTo
                              // carries it over unchanged.
                              mComment = value;
                        }
                  }      
					  
					   //===================================================================================================
				  //===================================================================================================
				      
				      //==========================  通信ﾏｽﾀﾃﾞｰﾀｸﾗｽ ============================//
				public class clsMstTransfer {
                        //---------------------------------------------------------------------------------------------------------------------//
                        //  シリアル通信ﾏｽﾀﾃﾞｰﾀｸﾗｽ 定義定数
                        private const int defDetailMax     = 32;
                        private const int defCOMBaudRateMax = 11;
                        /// <summary>
                        /// Count of indices that GetCOMDataBits maps, 0..4, which give 4 to 8 data
                        /// bits; GetCOMDataBitsMax returns it.
                        /// </summary>
                        private const int defCOMDataBitsMax = 5;
                        /// <summary>
                        /// Count of indices 0..4 that GetCOMParity names; GetCOMParityMax returns
                        /// it.
                        /// </summary>
                        private const int defCOMParityMax   = 5;
                        /// <summary>
                        /// GetCOMStopBitsMax returns this count, and GetCOMStopBits gives labels
                        /// for indices 0..3.
                        /// </summary>
                        private const int defCOMStopBitsMax = 4;
                        private const int defCOMReadTimeout  = 10000;
                        private const int defCOMWriteTimeout = 10000;
                        //  KEYENCE
                        private const int    defCOMBaudRateKey     = 9600;
                        private const int    defCOMDataBitsKey     = 8;
                        /// <summary>
                        /// Parity is stored as display text; this value equals the label
                        /// GetCOMParity returns for index 2 when its flag is not 1.
                        /// </summary>
                        private const string defCOMParityKey       = "偶数";      
                        /// <summary>
                        /// Stop bits are stored as text as well, in the same form that
                        /// GetCOMStopBits returns.
                        /// </summary>
                        private const string defCOMStopBitsKey     = "1";
                        private const int    defCOMRecvBufferSizeKey = 1024;
					    private const int    defCOMSendBufferSizeKey = 512;
                        private const int    defCOMDTRCheckKey       = 1;
                        private const string defCOMParityErrorCharKey = "?";
                        /// <summary>
                        /// COMNewLine returns this string when the stored selection number is "0"
                        /// or "1".
                        /// </summary>
                        private const string defCOMNewLineKey        = "\r";
                        /// <summary>
                        /// DefaultValues writes this into COMNewLineNo, so for maker 2 COMNewLine
                        /// then reads as CR.
                        /// </summary>
                        private const string defCOMNewLineNoKey      = "0";
                        //  MELSEC
                        private const int    defCOMBaudRateMel     = 9600;
                        private const int    defCOMDataBitsMel     = 7;
                        private const string defCOMParityMel       = "偶数";      
                        private const string defCOMStopBitsMel     = "2";
                        private const int    defCOMRecvBufferSizeMel = 1024;
                        private const int    defCOMSendBufferSizeMel = 512;
                        private const int    defCOMDTRCheckMel       = 1;
                        private const string defCOMParityErrorCharMel = "?";
                        /// <summary>
                        /// COMNewLine returns this two-character ending when the stored selection
                        /// number is "2".
                        /// </summary>
                        private const string defCOMNewLineMel        = "\r\n";
                        /// <summary>
                        /// Selection "2" makes COMNewLine return CR LF for maker 1 after
                        /// DefaultValues.
                        /// </summary>
                        private const string defCOMNewLineNoMel      = "2";
                        //  OMRON
					    private const int    defCOMBaudRate     = 9600;
                        private const int    defCOMDataBits     = 7;
                        private const string defCOMParity       = "偶数";      
                        private const string defCOMStopBits     = "2";
                        private const int    defCOMRecvBufferSize = 1024;
					    private const int    defCOMSendBufferSize = 512;
                        private const int    defCOMDTRCheck       = 1;
                        private const string defCOMParityErrorChar = "?";
					    private const string defCOMNewLine        = "\r";
					    private const string defCOMNewLineNo      = "0";

                        //---------------------------------------------------------------------------------------------------------------------//
                        //  ネットワーク最大定数
                        private const int defNETModeMax = 2;
                        //  KEYENCE
                        private const string defNETTcpUdpKey  = "UDP";
                        /// <summary>
                        /// Ports are kept as strings, and DefaultValues writes the same value to
                        /// both NET_RCV_Port and NET_SND_Port.
                        /// </summary>
                        private const string defNETPortKey    = "8501";
                        //  MELSEC
                        private const string defNETTcpUdpMel  = "UDP";
                        private const string defNETPortMel    = "5000";
                        //  OMRON
                        private const string defNETTcpUdp  = "UDP";
                        private const string defNETPort    = "9800";
                        
                        //---------------------------------------------------------------------------------------------------------------------//
                        //  データーモード定義定数
                        private const int defDataModeMax      = 2;
					    /// <summary>
					    /// GetCommandModeMax uses this for makers other than 1 and 2, whose
					    /// GetCommandMode table has indices 0..2.
					    /// </summary>
					    private const int defCommandModeMax   = 3;
					    private const int defCommandModeMelMax = 3;
					    /// <summary>
					    /// Maker 2 has four command-mode names in GetCommandMode, indices 0..3,
					    /// which is why its count is one higher.
					    /// </summary>
					    private const int defCommandModeKeyMax = 4;
					    /// <summary>
					    /// GetLogModeMax returns this; GetLogMode names indices 0..2.
					    /// </summary>
					    private const int defLogModeMax       = 3;
					    /// <summary>
					    /// GetMemoryDeviceMax picks one of these three counts: the first for makers
					    /// other than 1 and 2, the second for maker 1, the third for maker 2.
					    /// </summary>
					    private const int defMemoryDeviceMax1 = 5;
					    private const int defMemoryDeviceMax2 = 8;
					    private const int defMemoryDeviceMax3 = 8;
                        //  KEYENCE
                        private const int    defDataModeKey       = 0;
                        /// <summary>
                        /// Index 3 is the last of the four maker-2 command modes in GetCommandMode.
                        /// </summary>
                        private const int    defCommandModeKey    = 3;
                        private const string defHED_MachineNoKey  = "00";
                        private const int    defLogModeKey        = 0;
                        /// <summary>
                        /// Model count for maker 2, matching the indices 0..3 handled by
                        /// GetPLCModelCode and GetPLCModelName.
                        /// </summary>
                        private const int    defModelMax3         = 4;
					    private const int    defTransferClassMax3 = 0;
                        //  MELSEC
                        private const int    defDataModeMel       = 0;
                        private const int    defCommandModeMel    = 0;
                        private const string defHED_MachineNoMel  = "00";
                        private const int    defLogModeMel        = 0;
                        /// <summary>
                        /// Maker 1 has no model table: GetPLCModelCode and GetPLCModelName return
                        /// "" for it whatever the index.
                        /// </summary>
                        private const int    defModelMax2         = 0;
					    /// <summary>
					    /// For maker 1 GetPLCClassMax returns this 0, and GetPLCClassName and
					    /// GetPLCClassFrame give "" and 0.
					    /// </summary>
					    private const int    defTransferClassMax2 = 0;
                        //  OMRON
					    private const int    defDataMode       = 0;
					    /// <summary>
					    /// Default command-mode index for makers other than 1 and 2, the third
					    /// entry in their GetCommandMode table.
					    /// </summary>
					    private const int    defCommandMode    = 2;
					    private const string defHED_MachineNo  = "00";
					    private const int    defLogMode        = 0;
					    /// <summary>
					    /// Seventeen models, indices 0..16, in the GetPLCModelCode and
					    /// GetPLCModelName tables for makers other than 1 and 2.
					    /// </summary>
					    private const int    defModelMax1      = 17;
					    /// <summary>
					    /// GetPLCClassMax returns this for every maker except 1; GetPLCClassName
					    /// names indices 0..3.
					    /// </summary>
					    private const int    defTransferClassMax1 = 4;

					    
					    //===================================================================================================
                  //   データー保存用配列定義
					    private string[] mCOM = new string[defDetailMax]; // シリアル通信
					    /// <summary>
					    /// mCOM uses slots 0..12 and mNET slots 0..6; each array has defDetailMax
					    /// (32) slots, so a new property must use an index below 32, or its
					    /// accessor hits IndexOutOfRangeException.
					    /// </summary>
					    private string[] mNET = new string[defDetailMax];  // ソケット通信          
					    /// <summary>
					    /// mDAT uses slots 0..27: modes at 0 and 1, header texts at 2..12, flags at
					    /// 13, 14, 16, 21, 23 and 25..27, file names, paths and log settings in the
					    /// remaining slots.
					    /// </summary>
					    private string[] mDAT = new string[defDetailMax]; // データ&ログファイル関連
					    
                        /// <summary>
                        /// SerialNo backing field; it lives outside the arrays, so Clear does not
                        /// reset it.
                        /// </summary>
                        private int mNo;
                        /// <summary>
                        /// Selects the maker branch for every Get... lookup and for DefaultValues:
                        /// 1 and 2 have their own tables, and any other value, including an unset
                        /// 0, falls to the last branch. Clear does not reset it.
                        /// </summary>
                        private int mMakerNo;
                        /// <summary>
                        /// -1 means no node number has been issued yet.
                        /// </summary>
                        private int iSendNode = -1;
                        private string mMemoryDevice;
                        /// <summary>
                        /// DefaultValues writes this field directly rather than through PLCModel,
                        /// and Clear does not reset it.
                        /// </summary>
                        private int mPLCModel;
					    /// <summary>
					    /// DefaultValues sets this to 0 for makers 1 and 2; it lives outside the
					    /// arrays, so Clear does not touch it.
					    /// </summary>
					    private int mPLCClass;
					    
					   //---------------------------------------------------------------------------------------------------------------------//
                        //  エラー情報
                        private string  ErrMsg;
                        private int ErrNo;

					    //===================================================================================================
                        //   コンストラクタ
                        //---------------------------------------------------------------------------------------------------
                        public clsMstTransfer() {
                              // Clear runs first, so every array slot holds a non-null empty
                              // string before any property can be read.
                              Clear();
                              ErrClear();
                        }

                        //===================================================================================================
                        //   エラークリア
                        //---------------------------------------------------------------------------------------------------
                        public void ErrClear() {
                              ErrMsg  = "";
                              ErrNo   = 0;
                        }
                        //   エラーデータ読込
                        public int  ErrorNo  { get {return ErrNo; } }
                        public string ErrorMessage { get { return ErrMsg; } }
					    
					   //===================================================================================================
                        //   クリア
                        //---------------------------------------------------------------------------------------------------
                        public void Clear() {
                              // Every slot becomes "" rather than null. Numeric getters then read
                              // 0 (their conversion fails and is caught), and bool flags read
                              // false.
                              int fCnt = 0;
					      
					         // All 32 slots of each array are set, including those no property
					         // uses, so no slot is left null.
					         for(fCnt=0; fCnt< defDetailMax; fCnt++) {
							     mCOM[fCnt] = "";
							     mNET[fCnt] = "";
							     mDAT[fCnt] = "";
						      }
					         // Resetting to -1 makes the next SetSendNodeNo reseed from HED_SA1
					         // instead of continuing the old count.
					         iSendNode = -1;
                        }

                        //===================================================================================================
                        //   クラスコピー
                        //---------------------------------------------------------------------------------------------------
                        public int CopyTo(clsMstTransfer sMstTrns) {
                              int iRC = -1;
                              
                              try {
                                    // This is a field-by-field copy through the properties, so a
                                    // setting added to mCOM/mNET/mDAT must also be added here or
                                    // it will not be carried over.
                                    SerialNo = sMstTrns.SerialNo;
                                    MakerNo  = sMstTrns.MakerNo;
                                    // Going through the int properties normalises the text: an
                                    // empty or unparsable source slot reads 0 and is stored here
                                    // as "0", so the copy does not always match the source
                                    // strings.
                                    DataModeNo = sMstTrns.DataModeNo;
                                    CommandModeNo = sMstTrns.CommandModeNo;
                                    CommandModeFlag = sMstTrns.CommandModeFlag;
                                    CommandMachineFlag = sMstTrns.CommandMachineFlag;
                                    NetworkNoFlag = sMstTrns.NetworkNoFlag;
                                    NodeFlag = sMstTrns.NodeFlag;
                                    HED_MachineNo = sMstTrns.HED_MachineNo;
                                    HED_ICF = sMstTrns.HED_ICF;
                                    HED_RSV = sMstTrns.HED_RSV;
                                    HED_GCT = sMstTrns.HED_GCT;
                                    HED_DNA = sMstTrns.HED_DNA;
                                    HED_DA1 = sMstTrns.HED_DA1;
                                    HED_DA2 = sMstTrns.HED_DA2;
                                    HED_SNA = sMstTrns.HED_SNA;
                                    HED_SA1 = sMstTrns.HED_SA1;
                                    HED_SA2 = sMstTrns.HED_SA2;
                                    HED_SID = sMstTrns.HED_SID;
                                    // Bool flags are rewritten as "1" or "0", so a source slot
                                    // holding anything other than "1", including "", becomes "0"
                                    // here.
                                    MemoryDataSaveFlag = sMstTrns.MemoryDataSaveFlag;
                                    MemoryDataSaveFile = sMstTrns.MemoryDataSaveFile;
                                    MemoryDataReadFlag = sMstTrns.MemoryDataReadFlag;
                                    MemoryDataReadFile = sMstTrns.MemoryDataReadFile;
                                    ScriptDataReadFlag = sMstTrns.ScriptDataReadFlag;
                                    ScriptDataReadFile = sMstTrns.ScriptDataReadFile;
                                    ScriptRunFlag = sMstTrns.ScriptRunFlag;
                                    DataPath = sMstTrns.DataPath;
								
								    // Network settings are string properties, so these copy the
								    // raw slot text unchanged, null included.
								    NETMode = sMstTrns.NETMode;
                                    NET_SND_IPAdr = sMstTrns.NET_SND_IPAdr;
                                    NET_SND_Port = sMstTrns.NET_SND_Port;
                                    NET_SND_Node = sMstTrns.NET_SND_Node;
                                    NET_RCV_IPAdr = sMstTrns.NET_RCV_IPAdr;
                                    NET_RCV_Port = sMstTrns.NET_RCV_Port;
                                    NET_RCV_Node = sMstTrns.NET_RCV_Node;
                                    
                                    COMPortName = sMstTrns.COMPortName;
                                    // COMBaudRate and COMDataBits read 0 for an empty source slot,
                                    // so an empty source slot becomes "0" in this copy.
                                    COMBaudRate  = sMstTrns.COMBaudRate;
                                    COMDataBits  = sMstTrns.COMDataBits;
                                    COMParity = sMstTrns.COMParity;
                                    COMStopBits = sMstTrns.COMStopBits;
                                    COMRecvBufferSize  = sMstTrns.COMRecvBufferSize;
                                    COMSendBufferSize = sMstTrns.COMSendBufferSize;
                                    COMParityErrorChar = sMstTrns.COMParityErrorChar;
                                    COMNullCheck = sMstTrns.COMNullCheck;
                                    COMRTSCheck = sMstTrns.COMRTSCheck;
                                    COMDTRCheck = sMstTrns.COMDTRCheck;
                                    // COMNewLineNo copies the raw slot, so COMNewLine on this
                                    // object then returns exactly what it returns on the source.
                                    COMNewLineNo = sMstTrns.COMNewLineNo;
							      COMWriteTimeout = sMstTrns.COMWriteTimeout;

                                    LogMode = sMstTrns.LogMode;
                                    LogPath = sMstTrns.LogPath;
                                    LogDay = sMstTrns.LogDay;

                                    // PLCModel and PLCClass copy the backing ints as they are,
                                    // with no range check against GetPLCModelMax or
                                    // GetPLCClassMax.
                                    PLCModel = sMstTrns.PLCModel;
                                    PLCClass = sMstTrns.PLCClass;
                                    // iSendNode is not copied, so the node counter keeps its own
                                    // state.
                                    CurrentMemoryDevice = sMstTrns.CurrentMemoryDevice;
                                    
                                    iRC = 0;
                              } catch(Exception ex) {
                                    iRC = -2;
                                    ErrMsg = ex.Message;
                              }
                              return iRC;
                        }

                        //===================================================================================================
                        //   シリアル番号
                        //---------------------------------------------------------------------------------------------------
                        public int SerialNo {
                              get {
                                    return mNo;
                              }
                              set {
                                    try {
                                          mNo = value;
                                    }catch(Exception ex) {
                                          mNo = -1;
                                          ErrNo = -1;
                                          ErrMsg = ex.Message;
                                    }
                              }
                        }

					   //=====================================================================
                        //   共通関連
					   //---------------------------------------------------------------------

					   // データーモード区分
					   public int DataModeNo {
                              get {
								int iData = 0;
								try {
									// An empty or non-numeric slot reads as 0 instead of throwing.
									// A null slot also reads as 0. This pattern repeats for every
									// int setting below.
									iData = Convert.ToInt32(mDAT[0]);
								}catch {
									iData = 0;
								}
						         return iData;
						   }
						   set {
						         // The value is stored as decimal text, so DataModeNo and DataMode
						         // both read it back from this slot.
						         mDAT[0] = value.ToString();
						   }
                        }
                        // データーモード区分
                        public string DataMode {
                              get {
								int iData = 0;
								try {
									// Reads the same mDAT[0] slot as DataModeNo and maps it to a
									// display name; 0 ("テキスト") is also the result for a blank
									// slot.
									iData = Convert.ToInt32(mDAT[0]);
								}catch {
									iData = 0;
								}
								// For example a stored "1" gives "バイナリ", while "5" gives ""
								// because GetDataMode has no default case.
								return GetDataMode(iData);
                        }
                       }
					   
					   
					   
					   // コマンドモード区分
					   public int CommandModeNo {
                              get {
								int iData = 0;
								try {
									// Stored as decimal text; a slot holding "3" reads 3, which
									// only names a mode when MakerNo is 2.
									iData = Convert.ToInt32(mDAT[1]);
								}catch {
									iData = 0;
								}
						         return iData;
						   }
						   set {
						         mDAT[1] = value.ToString();
						   }
                        }
                        // コマンドモード区分
                        public string CommandMode{
                              get {
								int iData = 0;
								try {
									// Same slot as CommandModeNo. The name depends on MakerNo at
									// the time of the read.
									iData = Convert.ToInt32(mDAT[1]);
								}catch {
									iData = 0;
								}
								// For example a stored "3" gives "KVモード" when MakerNo is 2, but ""
								// for the other makers, whose tables stop at index 2.
								return GetCommandMode(iData);
                        }
                       }

						 // コマンドモード区分有無フラグ
					   public int CommandModeFlag {
                              get {
								int iData = 0;
								try {
									// Flag slots sit at 13 and 25..27, away from the header fields
									// at 2..12.
									iData = Convert.ToInt32(mDAT[13]);
								}catch {
									iData = 0;
								}
						         return iData;
						   }
						   set {
						         mDAT[13] = value.ToString();
						   }
		               }
		   
		               // 送信元機器区分有無フラグ
		               public int CommandMachineFlag {
                              get {
								int iData = 0;
								try {
									// Slot 25 follows DataPath at 24; like the other flags here,
									// DefaultValues leaves it unset, so it reads 0 after Clear.
									iData = Convert.ToInt32(mDAT[25]);
								}catch {
									iData = 0;
								}
						         return iData;
						   }
						   set {
						         mDAT[25] = value.ToString();
						   }
		               }
		   
		               // 送信先NETWORKNO区分有無フラグ
		               public int NetworkNoFlag {
                              get {
								int iData = 0;
								try {
									iData = Convert.ToInt32(mDAT[26]);
								}catch {
									iData = 0;
								}
						         return iData;
						   }
						   set {
						         mDAT[26] = value.ToString();
						   }
		               }
		   
		               // 送信先ノード番号有無フラグ
		               public int NodeFlag {
                              get {
								int iData = 0;
								try {
									iData = Convert.ToInt32(mDAT[27]);
								}catch {
									iData = 0;
								}
						         return iData;
						   }
						   set {
						         mDAT[27] = value.ToString();
						   }
		               }

		               /// <summary>
		               /// Hands out a rolling node number. If nothing has been issued yet
		               /// (iSendNode &lt;= 0, as after Clear), it seeds from HED_SA1 through
		               /// Conv16to10 and falls back to 1 when that is not positive. After that it
		               /// counts up and wraps before 255, so results stay in 1..254, e.g. 253 -&gt;
		               /// 254, then 254 -&gt; 255 -&gt; 1.
		               /// </summary>
		               public int SetSendNodeNo() {
                              // Conv16to10 is reached through a new clsCommon instance made on
                              // every call.
                              clsCommon cClass = new clsCommon();
                              
                              if (iSendNode <= 0) {
                                    // Only this seed step reads HED_SA1, so changing HED_SA1 after
                                    // the first node has been issued does not affect the running
                                    // count until Clear resets it.
                                    iSendNode = cClass.Conv16to10(HED_SA1);
                                    if (iSendNode <= 0) iSendNode = 1;
                              } else {
                                    iSendNode ++;
                                    // 255 is never returned; the counter restarts at 1 rather than
                                    // 0.
                                    if (iSendNode >= 255) iSendNode = 1;
                              }
                              // The issued value stays in iSendNode, and the next call continues
                              // counting from it.
                              return iSendNode;
                        }

					   // 機器No
					   public string HED_MachineNo {
                              get {
						         // Header fields are stored and returned as raw text with no
						         // format or length check; DefaultValues writes HED_MachineNo from
						         // a per-maker constant.
						         return mDAT[2];
						   }
						   set {
						         mDAT[2] = value;
						   }
                        }

					   // ICF情報
					   public string HED_ICF {
                              get {
						         return mDAT[3];
						   }
						   set {
						         mDAT[3] = value;
						   }
                        }

					   // RSV情報
					   public string HED_RSV {
                              get {
						         return mDAT[4];
						   }
						   set {
						         mDAT[4] = value;
						   }
                        }

					   // GCT情報
					   public string HED_GCT {
                              get {
						         return mDAT[5];
						   }
						   set {
						         mDAT[5] = value;
						   }
                        }

					   // DNA情報
					   public string HED_DNA {
                              get {
						         return mDAT[6];
						   }
						   set {
						         mDAT[6] = value;
						   }
                        }

					   // DA1情報
					   public string HED_DA1 {
                              get {
						         return mDAT[7];
						   }
						   set {
						         mDAT[7] = value;
						   }
                        }

					   // DA2情報
					   public string HED_DA2 {
                              get {
						         return mDAT[8];
						   }
						   set {
						         mDAT[8] = value;
						   }
                        }

					   // SNA情報
					   public string HED_SNA {
                              get {
						         return mDAT[9];
						   }
						   set {
						         mDAT[9] = value;
						   }
                        }

					   // SA1情報
					   public string HED_SA1 {
                              get {
						         return mDAT[10];
						   }
						   set {
						         // SetSendNodeNo reads this slot when it has no node number yet,
						         // to seed its counter.
						         mDAT[10] = value;
						   }
                        }

					   // SA2情報
					   public string HED_SA2 {
                              get {
						         return mDAT[11];
						   }
						   set {
						         mDAT[11] = value;
						   }
                        }

					   // SID情報
					   public string HED_SID {
                              get {
						         return mDAT[12];
						   }
						   set {
						         mDAT[12] = value;
						   }
                        }

					   // メモリダンプ=保存
					   public bool MemoryDataSaveFlag {
                              get {
						         bool iRc; 
						         // Only the exact string "1" counts as true; "", "0" or anything
						         // else reads false. The setter writes only "1" or "0".
						         if (mDAT[14] == "1") iRc = true;
						         else iRc = false;
						         return iRc;
						   }
						   set {
						         if (value == true) mDAT[14] = "1";
						         else mDAT[14] = "0";
						   }
		               }

					   // メモリダンプファイル
					   public string MemoryDataSaveFile {
                              get {
						         // File names and paths in this section are raw text; nothing here
						         // checks that the file exists.
						         return mDAT[15];
						   }
						   set {
						         mDAT[15] = value;
						   }
                        }

					   // 読込を 有りにする
					   public bool MemoryDataReadFlag {
                              get {
						         bool iRc; 
						         // Same "1"-only rule as MemoryDataSaveFlag.
						         if (mDAT[16] == "1") iRc = true;
						         else iRc = false;
						         return iRc;
						   }
						   set {
						         if (value == true) mDAT[16] = "1";
						         else mDAT[16] = "0";
								   
						   }
		               }

					   // 読込ファイル
					   public string MemoryDataReadFile {
                              get {
						         return mDAT[17];
						   }
						   set {
						         mDAT[17] = value;
						   }
                        }

					   // スクリプトを 有りにする
					   public bool ScriptDataReadFlag {
                              get {
						         bool iRc; 
						         // Same "1"-only rule as the other flags.
						         if (mDAT[21] == "1") iRc = true;
						         else iRc = false;
						         return iRc;
						   }
						   set {
						         if (value == true) mDAT[21] = "1";
						         else mDAT[21] = "0";
								   
						   }
		               }

					   // スクリプトファイル
					   public string ScriptDataReadFile {
                              // Paired with ScriptDataReadFlag at slot 21; the two are stored
                              // separately, and the flag does not clear or check this name.
                              get {
						         return mDAT[22];
						   }
						   set {
						         mDAT[22] = value;
						   }
                        }

					   // スクリプトファイルを 直ちに実行
					   public int ScriptRunFlag {
                              get {
								int iData = 0;
								try {
									// Stored as an int slot, not a "1"/"0" bool like the other
									// script flag.
									iData = Convert.ToInt32(mDAT[23]);
								}catch {
									iData = 0;
								}
						         return iData;
						   }
						   set {
						         // Stored as decimal text, unlike the "1"/"0" text of the bool
						         // flags, so any integer is kept.
						         mDAT[23] = value.ToString();
						   }
                        }

					   // データーデフォールトパス
					   public string DataPath {
                              get {
						         return mDAT[24];
						   }
						   set {
						         mDAT[24] = value;
						   }
                        }

					   
					   
					   
					   
					   //=====================================================================
                        //   ネットワーク情報
					   //---------------------------------------------------------------------
					   // ネットワークモード
                        public string NETMode {
                              get {
						         // DefaultValues stores protocol text such as "UDP" here, not the
						         // numeric index used by GetNETMode.
						         return mNET[0];
						   }
						   set {
						         mNET[0] = value;
						   }
                        }

					   // データ送信先IPアドレス
                        public string NET_SND_IPAdr {
                              get {
						         // DefaultValues does not set either IP address, so both stay
						         // empty after Clear until a caller fills them.
						         return mNET[1];
						   }
						   set {
						         mNET[1] = value;
						   }
                        }

					   // データ送信先Port番号
                        public string NET_SND_Port {
                              get {
						         return mNET[2];
						   }
						   set {
						         mNET[2] = value;
						   }
                        }

					   // データ送信先ノード番号
                        public string NET_SND_Node {
                              get {
						         return mNET[3];
						   }
						   set {
						         mNET[3] = value;
						   }
                        }

					   // データ受信IPアドレス
                        public string NET_RCV_IPAdr {
                              get {
						         return mNET[4];
						   }
						   set {
						         mNET[4] = value;
						   }
                        }

					   // データ受信Port番号
                        public string NET_RCV_Port {
                              get {
						         return mNET[5];
						   }
						   set {
						         mNET[5] = value;
						   }
                        }

					   // データ受信ノード番号
                        public string NET_RCV_Node {
                              get {
						         // Node numbers are kept as strings; DefaultValues sets both the
						         // send and the receive node to "0".
						         return mNET[6];
						   }
						   set {
						         mNET[6] = value;
						   }
                        }

					   //=====================================================================
                        //   RS232C情報
					   //---------------------------------------------------------------------
					   // シリアルポート名
					   public string COMPortName {
                              get {
						         return mCOM[0];
						   }
						   set {
						         // Free text, empty after Clear; DefaultValues does not set the
						         // port name.
						         mCOM[0] = value;
						   }
                        }

					   // Boudレート
                        public int COMBaudRate {
                              get {
						         int iData;
						         // Empty gives 0 directly. Other text is parsed and gives 0 on
						         // failure.
						         if (mCOM[1] == "") {
							         return 0;
						         } else {
								   try {
									   iData = Convert.ToInt32(mCOM[1]);
								   }catch {
									   iData = 0;
								   }
						         }
						         return iData;
						   }
						   set {
						         // Stores the rate itself, for example 9600 from DefaultValues,
						         // not a GetCOMBaudRate index; storing 0 reads back as 0, the same
						         // as an empty slot.
						         mCOM[1] = value.ToString();
						   }
                        }

                        // データビット
					   public int COMDataBits {
                              get {
						         int iData;
						         if (mCOM[2] == "") {
							         return 0;
						         }else {
							      try {
									   iData = Convert.ToInt32(mCOM[2]);
								   }catch {
									   iData = 0;
								   }
						         }
						         return iData;
						   }
						   set {
						         // Stores the bit count itself, for example 7 or 8 from
						         // DefaultValues, not a GetCOMDataBits index.
						         mCOM[2] = value.ToString();
						   }
                        }


					   // パリティー
					   public string COMParity {
                              get {
						         return mCOM[3];
						   }
						   set {
						         // Raw text; DefaultValues writes "偶数", which is GetCOMParity's
						         // label for index 2 when its flag is not 1.
						         mCOM[3] = value;
						   }
                        }

					   // ストップビット
					   public string COMStopBits {
                              get {
						         return mCOM[4];
						   }
						   set {
						         // Raw text such as "1" or "2", in the same form as the
						         // GetCOMStopBits labels.
						         mCOM[4] = value;
						   }
                        }

					   // 受信バッファーサイズ
					   public int COMRecvBufferSize {
                              get {
								int iData = 0;
								try {
									// DefaultValues writes 1024 for every maker; an empty slot
									// reads 0.
									iData = Convert.ToInt32(mCOM[5]);
								}catch {
									iData = 0;
								}
						         return iData;
						   }
						   set {
						         mCOM[5] = value.ToString();
						   }
                        }

					   // 送信用バッファーサイズ
					   public int COMSendBufferSize {
                              get {
						       int iData = 0;
								try {
									// DefaultValues writes 512 for every maker; an empty slot
									// reads 0.
									iData = Convert.ToInt32(mCOM[6]);
								}catch {
									iData = 0;
								}
						         return iData;
						   }
						   set {
						         mCOM[6] = value.ToString();
						   }
                        }

					   // コマンドエラー時の文字
					   public string COMParityErrorChar {
                              get {
						         // DefaultValues writes "?" for every maker; CopyTo carries the
						         // raw text across.
						         return mCOM[7];
						   }
						   set {
						         mCOM[7] = value;
						   }
                        }

					   // コマンドNUL時の文字Check機能
					   public int COMNullCheck {
                              get {
					          int iData = 0;
								try {
									// DefaultValues does not set this, so it reads 0 after Clear
									// until a caller stores a value.
									iData = Convert.ToInt32(mCOM[8]);
								}catch {
									iData = 0;
								}
						         return iData;
						   }
						   set {
						         mCOM[8] = value.ToString();
						   }
                        }

					   // RTS
					   public int COMRTSCheck {
                              get {
						         int iData = 0;
								// DefaultValues does not set this either, so it reads 0 after
								// Clear.
								try {
									iData = Convert.ToInt32(mCOM[9]);
								}catch {
									iData = 0;
								}
						         return iData;
						   }
						   set {
						         mCOM[9] = value.ToString();
						   }
                        }

					   // DTR
					   public int COMDTRCheck {
                              get {
						         int iData = 0;
								try {
									// DefaultValues sets 1 for every maker; after Clear alone it
									// reads 0.
									iData = Convert.ToInt32(mCOM[10]);
								}catch {
									iData = 0;
								}
						         return iData;
						   }
						   set {
						         mCOM[10] = value.ToString();
						   }
                        }

					   // コマンドNEW LINE ※ CR ENTER（0x0D : 13）
					   public string COMNewLine {
                              get {
						         string fString = "";
                                   // Reads the mCOM[11] slot that COMNewLineNo writes. "0" and "1"
                                   // give CR, "2" gives CR LF, and anything else, including an empty
                                   // slot after Clear, gives an empty string.
                                   switch(mCOM[11]) {
                                          case "0":
                                                fString = defCOMNewLineKey;
                                                break;
                                          case "1":
                                                fString = defCOMNewLineKey;
                                                break;
                                          case "2":
                                                fString = defCOMNewLineMel;
                                                break;
						         }
						         return fString;
						   }
                        }

					   // コマンドNEW LINE選択番号
					   public string COMNewLineNo {
                              get {
						         // This is the same mCOM[11] slot that COMNewLine switches on, so
						         // only "0", "1" and "2" yield a line ending.
						         return mCOM[11];
						   }
						   set {
						         mCOM[11] = value;
						   }
                        }

					   // 通信時のタイムアウト時間（ｍＳ）
					   public int COMWriteTimeout {
                              get {
						         int iData = 0;
								try {
									// int.Parse throws on null as well as on bad text, so a null
									// slot also reads 0 here.
									iData = int.Parse(mCOM[12]);
								}catch {
									iData = 0;
								}
						         return iData;
						   }
						   set {
						         // Stored as decimal text, so a value of 10000 reads back as 10000
						         // through int.Parse.
						         mCOM[12] = value.ToString();
						   }
                        }

					   // シリアルBoudレートMAX値
                        public int GetCOMBaudRateMax {
                              // 11 matches the eleven rates in GetCOMBaudRate (indices 0..10).
                              get {
						         return defCOMBaudRateMax;
						   }
                        }

					   // シリアルBoudレート取得
                        public int GetCOMBaudRate(int iNo) {
						   // Stays -1 for any index outside 0..10, so callers can tell a bad index
						   // from a real rate.
						   int fRC = -1;
						   
						   switch(iNo) {
							      case 0 : fRC = 1200; break;
							      case 1 : fRC = 1800; break;
							      case 2 : fRC = 2400; break;
							      case 3 : fRC = 4800; break;
							      case 4 : fRC = 7200; break;
							      case 5 : fRC = 9600; break;
							      case 6 : fRC = 14400;break;
							      case 7 : fRC = 19200;break;
							      case 8 : fRC = 38400;break;
							      case 9 : fRC = 57600;break;
							      case 10: fRC = 115200;break;
						   }
						   return fRC;
                        }

					   // シリアルデータビットビットMAX値
                        public int GetCOMDataBitsMax {
                              get {
						         return defCOMDataBitsMax;
						   }
                        }

					   // シリアルデータビットビット取得
                        public int GetCOMDataBits(int iNo) {
						   // Stays -1 for an index outside 0..4; for example index 3 gives 7 data
						   // bits and index 4 gives 8.
						   int fRC = -1;
						   
						   switch(iNo) {
							      case 0 : fRC = 4; break;
							      case 1 : fRC = 5; break;
							      case 2 : fRC = 6; break;
							      case 3 : fRC = 7; break;
							      case 4 : fRC = 8; break;
						   }
						   return fRC;
                        }

					   // シリアルパリティーMAX値
                        public int GetCOMParityMax {
                              get {
						         return defCOMParityMax;
						   }
                        }

					   // シリアルパリティー取得
                        public string GetCOMParity(int iNo, int iFlag) {
						   // iFlag 1 selects the English name and any other value the Japanese
						   // one; for example (2, 1) gives "Even" and (2, 0) gives "偶数", while an
						   // index outside 0..4 gives "" either way.
						   string fString = "";
						   
						   switch(iNo) {
							      case 0 : if(iFlag == 1) fString = "None"; else fString = "なし";  break;
							      case 1 : if(iFlag == 1) fString = "Odd";  else fString = "奇数";  break;
							      case 2 : if(iFlag == 1) fString = "Even"; else fString = "偶数";  break;
							      case 3 : if(iFlag == 1) fString = "Mark"; else fString = "マーク";break;
							      case 4 : if(iFlag == 1) fString = "Space";else fString = "スペース";break;
						   }
						   return fString;
                        }

					   // シリアルストップビットMAX値
                        public int GetCOMStopBitsMax {
                              get {
						         return defCOMStopBitsMax;
						   }
                        }

					   // シリアルストップビット取得
                        public string GetCOMStopBits(int iNo) {
						   // Index 2 gives "2" and index 3 gives "1.5"; the order of the cases
						   // does not change the result, and an index outside 0..3 gives "".
						   string fString = "";
						   
						   switch(iNo) {
							      case 0 : fString = "なし";  break;
							      case 1 : fString = "1";     break;
							      case 3 : fString = "1.5";   break;
							      case 2 : fString = "2";     break;
						   }
						   return fString;
                        }

					   // ネットワークモードMAX値
                        public int GetNETModeMax {
                              get {
						         return defNETModeMax;
						   }
                        }

					   // ネットワークモード取得
                        public string GetNETMode(int iNo) {
						   // Index 0 gives "TCP" and 1 gives "UDP"; any other index gives "".
						   string fString = "";
						   
						   switch(iNo) {
							      case 0 : fString = "TCP";  break;
							      case 1 : fString = "UDP";  break;
						   }
						   return fString;
                        }

					   // データーモードMAX値
                        public int GetDataModeMax {
                              get {
						         return defDataModeMax;
						   }
                        }

					   // データーモード取得
                        public string GetDataMode(int iNo) {
						   // Index 0 gives "テキスト" and 1 gives "バイナリ"; any other index, including a
						   // negative one, gives "".
						   string fString = "";
						   
						   switch(iNo) {
							      case 0:  fString = "テキスト"; break;
							      case 1:  fString = "バイナリ"; break;
						   }
						   return fString;
                        }

					   // データーコマンドモードMAX値
                        public int GetCommandModeMax {
                              get {
								// MakerNo is read on every call, so the count follows MakerNo as
								// soon as it changes: MakerNo 2 gives 4, and MakerNo 1 or any
								// other value gives 3.
								int cMakerNo = MakerNo;
								int cCommandMax = defCommandModeMax;
								
								if (cMakerNo == 1) {
									cCommandMax = defCommandModeMelMax;
								} else if (cMakerNo == 2) {
									cCommandMax = defCommandModeKeyMax;
								}
								else {
									cCommandMax = defCommandModeMax;
								}
						         return cCommandMax;
						   }
                        }

					   // データーコマンドモード取得
                        public string GetCommandMode(int iNo) {
						   string fString = "";
						   // The table is chosen by MakerNo at call time, so the same stored index
						   // can name different modes for different makers.
						   int cMakerNo = MakerNo;
						   
						   if (cMakerNo == 1) {
							   switch(iNo) {
							      case 0:  fString = "Aモード"; break;
							      case 1:  fString = "AnA"; break;
							      case 2:  fString = "QnA"; break;
							   }
						   } else if (cMakerNo == 2) {
							   switch(iNo) {
							      case 0:  fString = "MCプロトコル(Aモード)"; break;
							      case 1:  fString = "MCプロトコル(AnA)"; break;
							      case 2:  fString = "MCプロトコル(QnA)"; break;
							      case 3:  fString = "KVモード"; break;
							   }
						   }
						   else {
							   switch(iNo) {
							      case 0:  fString = "FINS"; break;
							      case 1:  fString = "CFINS"; break;
							      case 2:  fString = "Cモード"; break;
							   }
						   }
						   return fString;
                        }

					   // ログモードMAX値
                        public int GetLogModeMax {
                              get {
						         return defLogModeMax;
						   }
                        }

					   // ログモード取得
                        public string GetLogMode(int iNo) {
						   string fString = "";
						   
						   // Index 0 gives "処理ログのみ"; any index outside 0..2 gives "".
						   switch(iNo) {
							      case 0:  fString = "処理ログのみ"; break;
							      case 1:  fString = "書込コマンドを含んだログ"; break;
							      case 2:  fString = "読書コマンドを含んだログ"; break;
						   }
						   return fString;
                        }

					   // ログモード
					   public int LogMode {
                              get {
								int iData = 0;
								try {
									// An index for GetLogMode; DefaultValues writes 0 for every
									// maker.
									iData = Convert.ToInt32(mDAT[18]);
								}catch {
									iData = 0;
								}
						         return iData;
						   }
						   set {
						         mDAT[18] = value.ToString();
						   }
                        }

					   // ログ出力先パス
					   public string LogPath {
                              get {
						         // Raw text, empty after Clear; DefaultValues does not set it.
						         return mDAT[19];
						   }
						   set {
						         mDAT[19] = value;
						   }
                        }

					   // ログ保存日数
					   public int LogDay {
                              get {
								int iData = 0;
								try {
									// A day count stored as decimal text; DefaultValues does not
									// set it, so it reads 0 until a caller stores one.
									iData = Convert.ToInt32(mDAT[20]);
								}catch {
									iData = 0;
								}
						         return iData;
						   }
						   set {
						         mDAT[20] = value.ToString();
						   }
                        }
                        
                        //   メーカー
                        public int MakerNo {
                              get {
                                    return mMakerNo;
                              }
                              set {
                                    try {
                                          mMakerNo = value;
                                    }catch(Exception ex) {
                                          mMakerNo = -1;
                                          ErrNo = -1;
                                          ErrMsg = ex.Message;
                                    }
                              }
                        }
					   // メモリードライブMAX値
                        public int GetMemoryDeviceMax {
                              get {
								// For example MakerNo 1 or 2 gives 8 devices and any other maker
								// 5, matching the cases in GetMemoryDevice and
								// GetMemoryDeviceString.
								int cMakerNo = MakerNo;
								int cCommandMax = defMemoryDeviceMax1;
								
								if (cMakerNo == 1) {
									cCommandMax = defMemoryDeviceMax2;
								}
								else if (cMakerNo == 2) {
									cCommandMax = defMemoryDeviceMax3;
								}
								else {
									cCommandMax = defMemoryDeviceMax1;
								}
						         return cCommandMax;
						   }
                        }

					   // メモリードライブ取得
                        public string GetMemoryDevice(int iNo) {
						   string fString = "";
						   // Returns the short device code; GetMemoryDeviceString uses the same
						   // tables for makers 1 and 2 but longer names for the others, so index 2
						   // gives "0" here and "EM0" there.
						   int cMakerNo = MakerNo;
						   
						   if (cMakerNo == 1) {
							   switch(iNo) {
							      case 0:  fString = "D"; break;
							      case 1:  fString = "W"; break;
							      case 2:  fString = "R"; break;
							      case 3:  fString = "B"; break;
							      case 4:  fString = "Y"; break;
							      case 5:  fString = "X"; break;
							      case 6:  fString = "M"; break;
							      case 7:  fString = "L"; break;
							   }
						   } else if (cMakerNo == 2) {
							   switch(iNo) {
							      case 0:  fString = "D"; break;
							      case 1:  fString = "W"; break;
							      case 2:  fString = "R"; break;
							      case 3:  fString = "B"; break;
							      case 4:  fString = "Y"; break;
							      case 5:  fString = "X"; break;
							      case 6:  fString = "M"; break;
							      case 7:  fString = "L"; break;
							   }
						   }
						   else {
							   switch(iNo) {
							      case 0:  fString = "D"; break;
							      case 1:  fString = "C"; break;
							      case 2:  fString = "0"; break;
							      case 3:  fString = "1"; break;
							      case 4:  fString = "2"; break;
							   }
						   }
						   return fString;
                        }
               
               
					   // メモリードライブ取得
                        public string GetMemoryDeviceString(int iNo) {
						   string fString = "";
						   // An index at or beyond the count from GetMemoryDeviceMax, or a
						   // negative one, gives "" for every maker.
						   int cMakerNo = MakerNo;
						   
						   if (cMakerNo == 1) {
							   switch(iNo) {
							      case 0:  fString = "D"; break;
							      case 1:  fString = "W"; break;
							      case 2:  fString = "R"; break;
							      case 3:  fString = "B"; break;
							      case 4:  fString = "Y"; break;
							      case 5:  fString = "X"; break;
							      case 6:  fString = "M"; break;
							      case 7:  fString = "L"; break;
							   }
						   } else if (cMakerNo == 2) {
							   switch(iNo) {
							      case 0:  fString = "D"; break;
							      case 1:  fString = "W"; break;
							      case 2:  fString = "R"; break;
							      case 3:  fString = "B"; break;
							      case 4:  fString = "Y"; break;
							      case 5:  fString = "X"; break;
							      case 6:  fString = "M"; break;
							      case 7:  fString = "L"; break;
							   }
						   }
						   else {
							   switch(iNo) {
							      case 0:  fString = "DM";  break;
							      case 1:  fString = "CIO"; break;
							      case 2:  fString = "EM0"; break;
							      case 3:  fString = "EM1"; break;
							      case 4:  fString = "EM2"; break;
							   }
						   }
						   return fString;
                        }
					   
					   
					   // PLCモデル
                        public int PLCModel {
                              // Backed by mPLCModel, which GetPLCClassFrame uses as the model.
                              get {
						         return mPLCModel;
						   }
						   set {
						         mPLCModel = value;
						   }
                        }
					   // PLCモデルMAX値
                        public int GetPLCModelMax {
                              get {
								// For example MakerNo 2 gives 4, MakerNo 1 gives 0, and any other
								// value, including -1, gives 17.
								int cMakerNo = MakerNo;
								int cModelMax = defModelMax1;
								
								if (cMakerNo == 1) {
									cModelMax = defModelMax2;
								} else if (cMakerNo == 2) {
									cModelMax = defModelMax3;
								}
								else {
									cModelMax = defModelMax1;
								}
						         return cModelMax;
						   }
                        }

					   // PLCモデルコード取得
                        public string GetPLCModelCode(int iNo) {
						   string fString = "";
						   // Maker 1 always gets "" whatever the index; maker 2 covers indices
						   // 0..3 and the other makers 0..16, and an index outside those ranges
						   // gives "".
						   int cMakerNo = MakerNo;
						   
						   if (cMakerNo == 1) {
							   fString = "";
						   } else if (cMakerNo == 2) {
							   switch(iNo) {
							      case 0:  fString = "48";  break;
							      case 1:  fString = "49";  break;
							      case 2:  fString = "50";  break;
							      case 3:  fString = "55";  break;
							   }
						   }
						   else {
						   	   switch(iNo) {
							      case 0:  fString = "30";  break; 
							      case 1:  fString = "01";  break;
							      case 2:  fString = "02";  break;
							      case 3:  fString = "03";  break;
							      case 4:  fString = "09";  break;
							      case 5:  fString = "0A";  break;
							      case 6:  fString = "0B";  break;
							      case 7:  fString = "0E";  break;
							      case 8:  fString = "10";  break;
							      case 9:  fString = "11";  break;
							      case 10: fString = "12";  break;
							      case 11: fString = "20";  break;
							      case 12: fString = "21";  break;
							      case 13: fString = "22";  break;
							      case 14: fString = "40";  break;
							      case 15: fString = "41";  break;
							      case 16: fString = "42";  break;
							   }
						   }
						   return fString;
                        }

					   // PLCモデル名取得
                        public string GetPLCModelName(int iNo) {
						   string fString = "";
						   // The indices line up with GetPLCModelCode, so one index gives a
						   // model's code there and its name here for the same maker.
						   int cMakerNo = MakerNo;
						   
						   if (cMakerNo == 1) {
							   fString = "";
						   } else if (cMakerNo == 2) {
							   switch(iNo) {
							      case 0:  fString = "KV700"; break;
							      case 1:  fString = "KV700(メモリ増設)"; break;
							      case 2:  fString = "KV1000"; break;
							      case 3:  fString = "KV7500"; break;
							   }
						   }
						   else {
						   	   switch(iNo) {
							      case 0:  fString = "CS/CJ"; break; 
							      case 1:  fString = "C250"; break; 
							      case 2:  fString = "C500"; break;
							      case 3:  fString = "C120/C50"; break;
							      case 4:  fString = "C250F"; break;
							      case 5:  fString = "C500F"; break;
							      case 6:  fString = "C120F"; break;
							      case 7:  fString = "C2000"; break;
							      case 8:  fString = "C1000H"; break;
							      case 9:  fString = "C2000H/CQM1/CPM1"; break;
							      case 10: fString = "C20H/C28H/C40H/C200H/C200HS/C200HX/HG/HE(-Z)"; break;
							      case 11: fString = "CV500"; break;
							      case 12: fString = "CV1000"; break;
							      case 13: fString = "CV2000"; break;
							      case 14: fString = "CVM1-CPU01"; break;
							      case 15: fString = "CVM1-CPU11"; break;
							      case 16: fString = "CVM1-CPU21"; break;
							   }
						   }
						   return fString;
                        }

					   // PLCクラス
                        public int PLCClass {
                              get {
						         return mPLCClass;
						   }
						   set {
						         mPLCClass = value;
						   }
                        }
					   // PLCクラスMAX値
                        public int GetPLCClassMax {
                              get {
								// Only maker 1 is set apart and gets 0; maker 2 and all other
								// makers get 4.
								int cMakerNo = MakerNo;
								int cClassMax = defTransferClassMax1;
								
								if (cMakerNo == 1) {
									cClassMax = defTransferClassMax2;
								}
								else {
									cClassMax = defTransferClassMax1;
								}
						         return cClassMax;
						   }
                        }

					   // PLCクラス名取得
                        public string GetPLCClassName(int iNo) {
						   string fString = "";
						   // Maker 1 gets "" for every index; all other makers share the same four
						   // names, and an index outside 0..3 gives "".
						   int cMakerNo = MakerNo;
						   
						   if (cMakerNo != 1) {
							   switch(iNo) {
							      case 0:  fString = "上位リンクユニット"; break; 
							      case 1:  fString = "内蔵ポート"; break;
							      case 2:  fString = "コミュニケーションボード"; break;
							      case 3:  fString = "コミュニケーションユニット"; break;
							   }
						   }
						   
					         return fString;
                        }

					   // PLCクラス判定
                        public int GetPLCClassFrame(int iNo, int iFlag) {
						   // Uses the stored mPLCModel, so PLCModel must be set before this
						   // overload is called.
						   return GetPLCClassFrame(mPLCModel, iNo, iFlag);
                        }
					   // PLCクラス判定
                        public int GetPLCClassFrame(int iModel, int iNo, int iFlag) {
						   int fFrame = 0;
						   // Returns 0 for maker 1 and for any index outside 0..3. For example
						   // iModel 12, iNo 0 and iFlag 2 give 31; iModel 5, iNo 0 and iFlag 1
						   // give 29; iNo 1 to 3 give 31 for iFlag 2 and 30 for any other flag.
						   int cMakerNo = MakerNo;
						   
						   if (cMakerNo != 1) {
							   switch(iNo) {
							      // Both bounds are inclusive: 11 and 16 take the higher pair.
							      case 0:  if((iModel >= 11)&&(iModel <= 16)) {
								              if (iFlag == 2) fFrame = 31;
								              else fFrame = 30;
								           } else {
								              if(iFlag == 2) fFrame = 30;
								              else fFrame = 29;
								           }
								           break; 
							      case 1:  if(iFlag == 2) fFrame = 31; else fFrame = 30;	break;
							      case 2:  if(iFlag == 2) fFrame = 31; else fFrame = 30;	break;
							      case 3:  if(iFlag == 2) fFrame = 31; else fFrame = 30;	break;
							   }
						   }
						   return fFrame;
						   
                        }


					   /// <summary>
					   /// Stored outside the string arrays, so Clear does not reset it.
					   /// </summary>
					   public string CurrentMemoryDevice {
                              get {
						         return mMemoryDevice;
						   }
						   set {
						         mMemoryDevice = value;
						   }
                        }

					   //===================================================================================================
                       //   デフォルト値設定
                        //---------------------------------------------------------------------------------------------------
                        public int DefaultValues() {
							   // This start value is overwritten before return: 0 after the whole
							   // try body runs, or -2 on an exception.
							   int iRC = -1;
							   
							   // Clears the error state first, so ErrorNo/ErrorMessage afterwards
							   // reflect only this call.
							   ErrClear();
							   try {
								   // MakerNo must already be set: 1 and 2 pick their own branches,
								   // and every other value, including -1, takes the last branch.
								   int cMakerNo = MakerNo;
								   
								   if (cMakerNo == 1) {
									   // Values go through the properties, so numbers end up as
									   // decimal text in the arrays, the same as if a caller had
									   // set them.
									   COMBaudRate   = defCOMBaudRateMel;
									   COMDataBits   = defCOMDataBitsMel;
									   COMParity     = defCOMParityMel;
									   COMStopBits   = defCOMStopBitsMel;
									   COMRecvBufferSize = defCOMRecvBufferSizeMel;
									   COMSendBufferSize = defCOMSendBufferSizeMel;
									   COMDTRCheck       = defCOMDTRCheckMel;
									   COMParityErrorChar = defCOMParityErrorCharMel;
									   COMNewLineNo      = defCOMNewLineNoMel;
									   COMWriteTimeout   = defCOMWriteTimeout;

									   // NETMode gets protocol text, and both ports get the same
									   // per-maker number as a string.
									   NETMode = defNETTcpUdpMel;
									   NET_RCV_Port = defNETPortMel;
									   NET_RCV_Node = "0";
									   NET_SND_Port = defNETPortMel;
									   NET_SND_Node = "0";

									   HED_MachineNo = defHED_MachineNoMel;

									   // Every branch sets all the header fields other than
									   // HED_MachineNo to "00"; only HED_MachineNo comes from a
									   // per-maker constant.
									   HED_ICF = "00";
									   HED_GCT = "00";
									   HED_DNA = "00";
									   HED_DA1 = "00";
									   HED_DA2 = "00";
								   
									   HED_RSV = "00";
									   HED_SNA = "00";
									   // If no node has been issued yet, the next SetSendNodeNo
									   // seeds its counter from this "00".
									   HED_SA1 = "00";
									   HED_SA2 = "00";
									   HED_SID = "00";


									   DataModeNo    = defDataModeMel;
									   CommandModeNo = defCommandModeMel;
									   LogMode       = defLogModeMel;
									   // Model and class are written to the backing fields
									   // directly, with the same effect as using the properties.
									   mPLCModel      = 0;
									   mPLCClass     = 0;
									   
								   } else if (cMakerNo == 2) {
									   COMBaudRate   = defCOMBaudRateKey;
									   COMDataBits   = defCOMDataBitsKey;
									   COMParity     = defCOMParityKey;
									   COMStopBits   = defCOMStopBitsKey;
									   COMRecvBufferSize = defCOMRecvBufferSizeKey;
									   COMSendBufferSize = defCOMSendBufferSizeKey;
									   COMDTRCheck       = defCOMDTRCheckKey;
									   COMParityErrorChar = defCOMParityErrorCharKey;
							         COMNewLineNo      = defCOMNewLineNoKey;
							         // Every maker's branch sets a 10000 ms write timeout.
							         COMWriteTimeout   = defCOMWriteTimeout;

									   NETMode = defNETTcpUdpKey;
									   NET_RCV_Port = defNETPortKey;
									   NET_RCV_Node = "0";
									   NET_SND_Port = defNETPortKey;
									   NET_SND_Node = "0";

									   HED_MachineNo = defHED_MachineNoKey;

									   HED_ICF = "00";
									   HED_GCT = "00";
									   HED_DNA = "00";
									   HED_DA1 = "00";
									   HED_DA2 = "00";
								   
									   HED_RSV = "00";
									   HED_SNA = "00";
									   HED_SA1 = "00";
									   HED_SA2 = "00";
									   HED_SID = "00";


									   DataModeNo    = defDataModeKey;
									   // Index 3 selects the fourth command mode in the maker-2
									   // table of GetCommandMode.
									   CommandModeNo = defCommandModeKey;
									   LogMode       = defLogModeKey;
									   mPLCModel      = 0;
									   mPLCClass     = 0;
									   
								   }else {
								   	   COMBaudRate   = defCOMBaudRate;
									   COMDataBits   = defCOMDataBits;
									   COMParity     = defCOMParity;
									   COMStopBits   = defCOMStopBits;
									   COMRecvBufferSize = defCOMRecvBufferSize;
									   COMSendBufferSize = defCOMSendBufferSize;
									   COMDTRCheck       = defCOMDTRCheck;
									   COMParityErrorChar = defCOMParityErrorChar;
									   COMNewLineNo      = defCOMNewLineNo;
									   COMWriteTimeout   = defCOMWriteTimeout;

									   // Other makers set the receive port before the send port;
									   // the order has no effect, since each is a separate slot.
									   NETMode = defNETTcpUdp;
									   NET_RCV_Port = defNETPort;
									   NET_SND_Port = defNETPort;
									   NET_RCV_Node = "0";
									   NET_SND_Node = "0";

									   HED_MachineNo = defHED_MachineNo;

									   HED_ICF = "00";
									   HED_GCT = "00";
									   HED_DNA = "00";
									   HED_DA1 = "00";
									   HED_DA2 = "00";
								   
									   HED_RSV = "00";
									   HED_SNA = "00";
									   HED_SA1 = "00";
									   HED_SA2 = "00";
									   HED_SID = "00";

							   
									   DataModeNo    = defDataMode;
									   CommandModeNo = defCommandMode;
									   LogMode       = defLogMode;
									   mPLCModel      = 0;
									   // Class 1 is "内蔵ポート" in GetPLCClassName.
									   mPLCClass     = 1;
								   }
								   iRC = 0;
							   }catch(Exception ex) {
							      iRC = -2;
							      ErrMsg = ex.Message;
							          // Only this method sets ErrNo to -2; the CopyTo methods set
							          // only ErrMsg on failure.
							          ErrNo = iRC;
							   }
						   
						      return iRC;
                        }
                        
                  }     

			//=====================================================================================
			//   クラス定義
			//-------------------------------------------------------------------------------------
			
			//==================================  下回りユニットの情報 =================================//
			public class clsMstLinks {
			      /// <summary>
			      /// One entry per linked unit, and all arrays share the same index. CreateLinkData
			      /// sizes all five arrays together.
			      /// </summary>
			      private bool cLinkMode;
			      private string[] cUnitNo;
			      private bool[] cLinkConnect;
			      private string[] cLinkComment;
			      private string[] cLinkAddress;
			      private int[] cLinkPort;
			      
			     //---------------------------------------------------------------------------------------------------------------------//
                        //  エラー情報
                        private string ErrMsg;
                        private int ErrNo;
			      
			      //===================================================================================================
                        //   コンストラクタ
                        //---------------------------------------------------------------------------------------------------
                        public clsMstLinks() {
                              // Only the error state is set, so the arrays stay null and LinkMode
                              // false until CreateLinkData, CopyTo or the array properties fill
                              // them.
                              ErrClear();
                        }

                        //===================================================================================================
                        //   エラークリア
                        //---------------------------------------------------------------------------------------------------
                        public void ErrClear() {
                              ErrMsg  = "";
                              ErrNo   = 0;
                        }
                        //   エラーデータ読込
                        public int  ErrorNo  { get {return ErrNo; } }
                        public string ErrorMessage { get { return ErrMsg; } }

                        //===================================================================================================
                        //   クリア
                        //---------------------------------------------------------------------------------------------------
                        public void Clear() {
                              // Clear drops the array references rather than emptying the arrays,
                              // so a caller still holding an old array keeps its contents.
                              cLinkMode      = false;
                              cUnitNo        = null;
                              cLinkConnect   = null;
                              cLinkComment   = null;
                              cLinkAddress   = null;
                              cLinkPort      = null;
                        }

                        //===================================================================================================
                        //   クラスコピー
                        //---------------------------------------------------------------------------------------------------
                        public int CopyTo(clsMstLinks sMstLnk) {
                              int iRC = -1;
                              int i1 = 0;
					          int j1 = 0;
                              
                              try {
                                    // The old links are cleared first, so only the source's links remain.
                                    Clear();
                                    // LinkMode is copied even when the source has no units, so it
                                    // is the only value carried over in that case.
                                    LinkMode = sMstLnk.LinkMode;
					              // A source with no UnitNo array, or an empty one, counts as
					              // success after only LinkMode has been copied.
					              if (sMstLnk.UnitNo == null) j1 = 0;
					              else j1 = sMstLnk.UnitNo.Length;
					              if (j1 <= 0) {
					                     iRC = 0;
						             return iRC;
					              }
                                    for(i1=0; i1<j1; i1++) {
						             // Clear left LinkConnect null, so the arrays are allocated
						             // at the source length on the first pass.
						             if (LinkConnect == null) {
                                             LinkConnect = new bool[j1];
                                             UnitNo      = new string[j1];
                                             LinkComment = new string[j1];
                                             LinkAddress = new string[j1];
                                             LinkPort    = new int[j1];
						             }
                                       // The source's other arrays must be at least as long as its
                                       // UnitNo, or the index throws and -2 is returned.
                                       LinkConnect[i1] = sMstLnk.LinkConnect[i1];
                                       UnitNo[i1]      = sMstLnk.UnitNo[i1];
                                       LinkComment[i1] = sMstLnk.LinkComment[i1];
                                       LinkAddress[i1] = sMstLnk.LinkAddress[i1];
                                       LinkPort[i1]    = sMstLnk.LinkPort[i1];
                                    }
                                    // A source with n units leaves n-length arrays here; for
                                    // example 3 units give five arrays of length 3 holding the
                                    // source's entries.
                                    iRC = 0;
                              } catch(Exception ex) {
                                    // Clear has already run, so after a failure this object may
                                    // hold new arrays with only some entries copied, or no arrays
                                    // at all.
                                    iRC = -2;
                                    ErrMsg = ex.Message;
                              }
                              return iRC;
                        }
                        //===================================================================================================
                        //   クラスをリンク分だけを再構築
                        //---------------------------------------------------------------------------------------------------
                        public bool CreateLinkData(int iCount) {
                              // Returns true once all five arrays are allocated; iCount 0 gives
                              // five empty arrays, and a negative iCount throws, so the result is
                              // false with ErrMsg set.
                              bool blRC = false;
                              
                              try {
                                    // The previous arrays are replaced, not resized, so existing
                                    // entries are lost; new entries start as null strings, false
                                    // and 0.
                                    cUnitNo     = new string[iCount];  
                                    cLinkConnect= new bool[iCount];
                                    cLinkComment= new string[iCount];  
                                    cLinkAddress= new string[iCount];
                                    cLinkPort   = new int[iCount];
                                    
                                    blRC = true;
                                   
                              } catch(Exception ex) {
                                    ErrMsg = ex.Message;
                              }
					          
					          return blRC;

                        }
                        
                       //===================================================================================================
                       //   プロパティー
                       //---------------------------------------------------------------------------------------------------
                       // リンクモード
                        public bool LinkMode {
                              get {
                                    return cLinkMode;
                              }
                              set {
								cLinkMode = value;
                              }
                        }
				      // ユニット番号
			              public string[] UnitNo {
						   get {
						         return cUnitNo;
						   }
						   set {
						         // The setter stores the caller's array itself, so later changes
						         // the caller makes to that array show through this property.
						         cUnitNo = value;
						   }
					   }
			      // 接続フラグ
			            public bool[] LinkConnect {
						   get {
						         return cLinkConnect;
						   }
						   set {
						         cLinkConnect = value;
						   }
					   }
			      // 接続詳細
			            public string[] LinkComment {
						   get {
						         return cLinkComment;
						   }
						   set {
						         cLinkComment = value;
						   }
					   }
                   // IPアドレス
			            public string[] LinkAddress {
						   get {
						         return cLinkAddress;
						   }
						   set {
						         cLinkAddress = value;
						   }
					   }
                   // ポート番号
			            public int[] LinkPort {
						   get {
						         return cLinkPort;
						   }
						   set {
						         cLinkPort = value;
						   }
					   }
			
			      //===================================================================================================
			}
			}
}
