/*
 * Reads and writes the program's XML data with XmlSerializer, and writes the plain-text snap
 * output. Each Load method checks that its source exists, deserializes it from UTF-8 without a
 * byte order mark into a clsGlobal field or a ref parameter, and returns true only when that
 * worked. A missing source returns false silently, while any exception goes to clsLog.WriteLog and
 * also yields false. Category and element data come from paths held in clsGlobal, so those paths
 * must be set first; settings, define and snap-setting data live beside the executable via
 * Common.GetAppPath.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RALRARIX
{
  #region 項目定義

#pragma warning disable CS1591
  ///==========================================================================
	//  [  クラス   ]：SettingData
	//  [  処  理  ]：設定値クラスの定義
  //  [ 引数(1) ]：
  //  [  戻り値 ]：
  //  [  備  考  ]：
	///==========================================================================
  public class SettingData
  {
    /// <summary>
    /// XmlSerializer maps each public field to an element of the same name, so renaming a field
    /// stops older Setting.xml content from filling it, and that field stays at 0.
    /// </summary>
    public int    nLineCorlor;        // 線色
    public int    nLineWidth;         // 線幅
    public int    nFrameLineCorlor;   // 図面枠線色
    public int    nFrameLineWidth;    // 図面枠線幅
    public int    nVLineCorlor;       // 縦方向基準線色
    public int    nVLineWidth;        // 縦方向基準線幅
    public int    nHLineCorlor;       // 横方向基準線色
    public int    nHLineWidth;        // 横方向基準線幅
    public int    nTextCorlor;        // 文字色
    public int    nTextWidth;         // 文字幅
    public int    nTextHeight;        // 文字高さ
    public short  nTagetBoxSize;      // ターゲットボックスサイズ
    public double dNewLine;           // 改行サイズ
    public int    nImageWidth;        // 画像幅PX
    public int    nImageHeight;       // 画像高さPX
    public short  nPDFReadMode;       // PDF読込みモード
  }

  ///==========================================================================
	//  [  クラス   ]：CategoryList
	//  [  処  理  ]：カテゴリ情報クラスの定義
  //  [ 引数(1) ]：
  //  [  戻り値 ]：
  //  [  備  考  ]：
	///==========================================================================
  [Serializable]
  public class CategoryList
  {
    /// <summary>
    /// Read and written as a List&lt;CategoryList&gt;; cCategoryName starts as an empty string, so
    /// a record missing that element keeps "" rather than null.
    /// </summary>
    public int    nCategoryNo;
    public string cCategoryName = "";
    public int    nOrder;
    public int    nDefine;
  }

  ///==========================================================================
	//  [  クラス   ]：ElementList
	//  [  処  理  ]：要素情報クラスの定義
  //  [ 引数(1) ]：
  //  [  戻り値 ]：
  //  [  備  考  ]：
	///==========================================================================
  [Serializable]
  public class ElementList
  {
    /// <summary>
    /// Same mapping as CategoryList: field names are the XML element names, and a missing
    /// cElementName stays "".
    /// </summary>
    public int    nCategoryNo;
    public int    nElementNo;
    public string cElementName = "";
    public int    nOrder;
  }

  ///==========================================================================
	//  [  クラス   ]：DefineInfo
	//  [  処  理  ]：定義情報クラスの定義
  //  [ 引数(1) ]：
  //  [  戻り値 ]：
  //  [  備  考  ]：
	///==========================================================================
  [Serializable]
  public class DefineInfo
  {
    public int nCategoryNo;			                                // カテゴリ番号
    public int nDefineType;			                                // 定義タイプ
    public string cDefineName = "";		                            // 定義名
    public string cCategoryName = "";		                          // カテゴリ名
    /// <summary>
    /// The array fields have no initializer, so each stays null unless the XML supplies it.
    /// </summary>
    public int[] nRectFlag;			                                  // 選択図形のインデックス
    public double[] dSX;				                                    // 矩形始点X
    public double[] dSY;				                                    // 矩形始点Y
    public double[] dEX;				                                    // 矩形終点X
    public double[] dEY;				                                    // 矩形終点Y
    public string[] cElementName;		                              // 要素名
    public int[] nElementNo;			                                  // 要素番号
  }

  ///==========================================================================
	//  [  クラス   ]：SnapSetting
	//  [  処  理  ]：スナップ追加設定クラスの定義
  //  [ 引数(1) ]：
  //  [  戻り値 ]：
  //  [  備  考  ]：
	///==========================================================================
  [Serializable]
  public class SnapSetting
  {
    /// <summary>
    /// Each array starts with five null slots, so a new SnapSetting can be filled at indices 0-4
    /// before saving; a deserialized object gets new arrays sized to whatever the XML holds.
    /// </summary>
    public string[] cRemoveStr = new string[5] ;              // 除去文字設定
    public string[] cFloorAreaStr = new string[5] ;           // 床面積設定
    public string[] cNumberStr = new string[5] ;              // 数字設定
    public string[] cPitchStr = new string[5] ;               // ピッチ設定
    public string[] cStepStr = new string[5] ;                // 段数設定
    public string[] cReinforceStr = new string[5] ;           // 配筋設定
  }
#pragma warning restore CS1591
  #endregion
  /// <summary>
  /// Every member is static, and the loaders share state with the rest of the program only through
  /// clsGlobal.
  /// </summary>
  internal class clsFileIO
	{
    ///==========================================================================
    //  [  関数名  ]：LoadCategoryList
    //  [  処  理  ]：カテゴリ情報を読み込む
    //  [ 引数(0) ]：
    //  [  戻り値 ]：True = 成功
    //  [  備  考  ]：
    ///==========================================================================
    public static bool LoadCategoryList()
    {
      // Stays false unless the source exists and deserialization completes.
      bool bResult = false;
      try
      {
        // A missing category source is not treated as an error: nothing is logged, and
        // g_CategoryList keeps its previous value, which is null if it was never loaded.
        if( File.Exists(clsGlobal.g_cCategoryPath) )
        {
          XmlSerializer serializer = null;
          StreamReader streamREader = null;
          // The root type must match what was written, a List<CategoryList>; a different root
          // makes Deserialize throw, which lands in the catch below.
          serializer = new XmlSerializer(typeof( List<CategoryList> ));
          using( streamREader = new StreamReader( clsGlobal.g_cCategoryPath ,new UTF8Encoding(false) ) )
          {
          // The global is replaced before Deserialize runs, so malformed XML leaves g_CategoryList
          // as this empty list instead of its old contents.
          clsGlobal.g_CategoryList = new List<CategoryList>();
          clsGlobal.g_CategoryList = (List<CategoryList>)serializer.Deserialize(streamREader);
          streamREader.Close( );
          }
          bResult = true;
        }
      }
      catch(System.Exception ex)
      {
        // Malformed XML, an unreadable path or any other exception is logged here, and the method
        // returns false.
        clsLog.WriteLog(ex);
      }
      return bResult;
    }

    ///==========================================================================
    //  [  関数名  ]：LoadElementList
    //  [  処  理  ]：要素情報を読み込む
    //  [ 引数(0) ]：
    //  [  戻り値 ]：True = 成功
    //  [  備  考  ]：
    ///==========================================================================
    public static bool LoadElementList()
    {
      bool bResult = false;
      try
      {
        // Same steps as LoadCategoryList, using clsGlobal.g_cElemntPath and filling g_ElementList.
        if( File.Exists(clsGlobal.g_cElemntPath) )
        {
          XmlSerializer serializer = null;
          StreamReader streamREader = null;
          serializer = new XmlSerializer(typeof( List<ElementList> ));
          using( streamREader = new StreamReader( clsGlobal.g_cElemntPath ,new UTF8Encoding(false) ) )
          {
          // If Deserialize throws, g_ElementList is left as this empty list.
          clsGlobal.g_ElementList = new List<ElementList>();
          clsGlobal.g_ElementList = (List<ElementList>)serializer.Deserialize(streamREader);
          streamREader.Close( );
          }
          bResult = true;
        }
      }
      catch(System.Exception ex)
      {
        clsLog.WriteLog(ex);
      }
      return bResult;
    }

    ///==========================================================================
    //  [  関数名  ]：LoadSettingData
    //  [  処  理  ]：設定ファイルを読み込む
    //  [ 引数(0) ]：
    //  [ 　　    ]：
    //  [  戻り値 ]：True = 成功
    //  [  備  考  ]：
    ///==========================================================================
    public static bool LoadSettingData()
    {
      bool bResult = false;
      try
      {
        // Setting.xml always sits in the application folder; no configurable path is used.
        string   cPath = Common.GetAppPath() + "\\Setting.xml";
        if( File.Exists(cPath) )
        {
          XmlSerializer serializer = null;
          StreamReader streamREader = null;
          serializer = new XmlSerializer(typeof( SettingData ));
          using( streamREader = new StreamReader( cPath ,new System.Text.UTF8Encoding(false) ) )
          {
          // If Deserialize throws, g_SettingData is left as a fresh SettingData with every field
          // zero.
          clsGlobal.g_SettingData = new SettingData();
          clsGlobal.g_SettingData =  (SettingData)serializer.Deserialize(streamREader);
          streamREader.Close( );
          }
          bResult = true;
        }
        else
        {
          // Without Setting.xml the defaults below are installed, but bResult stays false, so
          // callers see false even though g_SettingData is usable; nothing here writes the
          // defaults back to disk.
          clsGlobal.g_SettingData = new SettingData();
          // unchecked lets hex colour literals above int.MaxValue wrap into negative ints instead
          // of being rejected at compile time.
          clsGlobal.g_SettingData.nLineCorlor        = unchecked((int)0xff0000ff);     // 線色
          clsGlobal.g_SettingData.nTextCorlor        = unchecked((int)0xffff0000);     // 文字色
          clsGlobal.g_SettingData.nFrameLineCorlor   = unchecked((int)0xff0000ff);     // 図面枠線色
          clsGlobal.g_SettingData.nFrameLineWidth    = 3;                              // 図面枠線幅
          clsGlobal.g_SettingData.nVLineCorlor       = unchecked((int)0xff0000ff);     // 縦方向基準線色
          clsGlobal.g_SettingData.nVLineWidth        = 3;                              // 縦方向基準線幅
          clsGlobal.g_SettingData.nHLineCorlor       = unchecked((int)0xff0000ff);     // 横方向基準線色
          clsGlobal.g_SettingData.nHLineWidth        = 3;                              // 横方向基準線幅
          clsGlobal.g_SettingData.nLineWidth         = 3;
          clsGlobal.g_SettingData.nTextWidth         = 30;
          clsGlobal.g_SettingData.nTextHeight        = 30;
          clsGlobal.g_SettingData.nTagetBoxSize      = 15;
          // dNewLine is a double; the float literal 2.0f converts to exactly 2.0.
          clsGlobal.g_SettingData.dNewLine           = 2.0f;
          clsGlobal.g_SettingData.nImageWidth        = 1920;                        ///画像幅PX
          clsGlobal.g_SettingData.nImageHeight       = 1080;                        ///画像高さPX
          clsGlobal.g_SettingData.nPDFReadMode       = 0;                           /// PDF読込みモード
        }
      }
      catch(System.Exception ex)
      {
        clsLog.WriteLog(ex);
      }
      return bResult;
    }

    ///==========================================================================
    //  [  関数名  ]：LoadDefineData
    //  [  処  理  ]：作図ファイルを読み込む
    //  [ 引数(0) ]：
    //  [ 　　    ]：
    //  [  戻り値 ]：True = 成功
    //  [  備  考  ]：
    ///==========================================================================
    public static bool LoadDefineData()
    {
      bool bResult = false;
      try
      {
        // Reads the same DefineInfo.xml that SaveDefineData writes, so a save followed by this
        // load round-trips g_DefineInfo.
        var cPath = Common.GetAppPath() + "\\DefineInfo.xml";
        if (File.Exists(cPath))
        {
          XmlSerializer serializer = null;
          StreamReader streamREader = null;
          serializer = new XmlSerializer(typeof(List<DefineInfo>));
          using (streamREader = new StreamReader(cPath ,new System.Text.UTF8Encoding(false) ))
          {
          // Because g_DefineInfo is reset first, a failed Deserialize leaves it empty.
          clsGlobal.g_DefineInfo = new List<DefineInfo>();
          clsGlobal.g_DefineInfo = (List<DefineInfo>)serializer.Deserialize(streamREader);
          streamREader.Close();
          }
          bResult = true;
        }
      }
      catch(System.Exception ex)
      {
        clsLog.WriteLog(ex);
      }
      return bResult;
    }

    ///==========================================================================
    //  [  関数名  ]：LoadDefineData
    //  [  処  理  ]：作図ファイルを読み込む
    //  [ 引数(2) ]：
    //  [ 　　    ]：cPath          I/ファイルパス
    //  [ 　　    ]：DefineInfo     I/設定情報
    //  [  戻り値 ]：True = 成功
    //  [  備  考  ]：
    ///==========================================================================
    public static bool LoadDefineData(string cPath,ref List<DefineInfo> DefineInfo)
    {
      // Unlike the parameterless overload, this touches no global: the list reaches the caller
      // only through the ref parameter, which is left untouched when cPath does not exist.
      bool bResult = false;
      try
      {
        if( File.Exists(cPath) )
        {
          XmlSerializer serializer = null;
          StreamReader streamREader = null;
          serializer = new XmlSerializer(typeof( List<DefineInfo> ));
          using( streamREader = new StreamReader( cPath ,new System.Text.UTF8Encoding(false) ) )
          {
          // On a Deserialize failure, the caller's variable has already been replaced by this
          // empty list.
          DefineInfo = new List<DefineInfo>();
          DefineInfo = (List<DefineInfo>)serializer.Deserialize(streamREader);
          streamREader.Close( );
          }
          bResult = true;
        }
      }
      catch(System.Exception ex)
      {
        clsLog.WriteLog(ex);
      }
      return bResult;
    }
	
	///==========================================================================
  	//  [  関数名  ]：SaveDefineData
  	//  [  処  理  ]：作図ファイルを保存する
  	//  [ 引数(0) ]：
  	//  [  戻り値 ]：True = 成功
  	//  [  備  考  ]：
  	///==========================================================================
    public static bool SaveDefineData()
    {
      bool bResult = false;
      try
      {
        // Always writes, creating or truncating DefineInfo.xml in the application folder, with no
        // existence check as in the loaders.
        string   cPath = Common.GetAppPath() + "\\DefineInfo.xml";
        {
          XmlSerializer serializer = null;
          StreamWriter streamWrite = null;
          serializer = new XmlSerializer(typeof(List<DefineInfo>));
          // append false truncates any existing content, and UTF8Encoding(false) omits the byte
          // order mark, matching how the loaders read it.
          streamWrite = new StreamWriter(cPath ,false,new System.Text.UTF8Encoding(false) );
          // The whole list is written, so the saved data reflects g_DefineInfo as it stands at
          // this call.
          serializer.Serialize(streamWrite,clsGlobal.g_DefineInfo );
          streamWrite.Close();
          bResult = true;
        }
      }
      catch(System.Exception ex)
      {
        clsLog.WriteLog(ex);
      }
      return bResult; 
    }

    ///==========================================================================
    //  [  関数名  ]：MakeSnapFile
    //  [  処  理  ]：スナップファイルを作成する
    //  [ 引数(2) ]：
    //  [ 　　    ]：
    //  [  戻り値 ]：True = 成功
    //  [  備  考  ]：
    ///==========================================================================
    public static bool MakeSnapFile(string[] cOutput, int nCategoryNo)
    {
      bool bResult = false;
      try
      {
        // g_cFolderPath must name an existing folder; otherwise Common.MsgErr shows an error and
        // nothing is written.
        if (Directory.Exists(clsGlobal.g_cFolderPath))
        {
          DateTime cTime = DateTime.Now;
          // The name is the current time to the millisecond, a dash and the category number; for
          // example, category 3 gives a name ending in -3.tmp. Two calls for the same category
          // within one millisecond produce the same name.
          string cFileName = clsGlobal.g_cFolderPath + "\\" + cTime.ToString("yyyyMMddHHmmssfff") + "-" + nCategoryNo.ToString() + ".tmp";
          // Lines are written in Shift_JIS, unlike the XML data, which uses UTF-8.
          var sw = new StreamWriter(cFileName, false, Encoding.GetEncoding("Shift_JIS"));
          // An empty cOutput produces an empty output; a null one throws here, is logged, and the
          // method returns false.
          for (int i = 0; i < cOutput.Count(); i++)
          {
            sw.WriteLine(cOutput[i]);
          }
          sw.Close();
         // The output is written as .tmp and renamed to .txt only after it is closed, so a .txt
         // with this name appears only once its content is complete; File.Move throws if that .txt
         // already exists, which is logged and returns false.
         File.Move(cFileName, Path.GetDirectoryName(cFileName) + "\\" + Path.GetFileNameWithoutExtension(cFileName) + ".txt");
          bResult = true;
        }
        else
        {
          Common.MsgErr("物件フォルダパスが不正です。");
          bResult = false;
        }
      }
      catch (System.Exception ex)
      {
        clsLog.WriteLog(ex);
      }
      return bResult; 
    }

    ///==========================================================================
    //  [  関数名  ]：SaveSnapSettingInfo
    //  [  処  理  ]：スナップ追加設定を保存する
    //  [ 引数(1) ]：
    //  [  戻り値 ]：
    //  [  備  考  ]：
    //             ：
    ///==========================================================================
    public static bool SaveSnapSettingInfo(SnapSetting SettingInfo)
    {
      bool bResult = false;
      try
      {
        // Writes SnapSetting.xml in the application folder, overwriting any earlier content;
        // LoadSnapSettingInfo reads the same path.
        string cPath = Common.GetAppPath() + "\\SnapSetting.xml";
        {
          XmlSerializer serializer = null;
          StreamWriter streamWrite = null;
          serializer = new XmlSerializer(typeof(SnapSetting));
          streamWrite = new StreamWriter(cPath, false, new System.Text.UTF8Encoding(false) );
          serializer.Serialize(streamWrite, SettingInfo);
          streamWrite.Close();
          bResult = true;
        }
      }
      catch (System.Exception ex)
      {
        clsLog.WriteLog(ex);
      }
      return bResult;
    }
    ///==========================================================================
    //  [  関数名  ]：LoadSnapSettingInfo
    //  [  処  理  ]：スナップ追加設定を読み込む
    //  [ 引数(1) ]：
    //  [ 　　    ]：
    //  [  戻り値 ]：True = 成功
    //  [  備  考  ]：
    ///==========================================================================
    public static bool LoadSnapSettingInfo(ref SnapSetting SettingInfo)
    {
      bool bResult = false;
      try
      {
        string cPath = Common.GetAppPath() + "\\SnapSetting.xml";
        // When the file is absent, the caller's object is left as it was.
        if (File.Exists(cPath))
        {
          XmlSerializer serializer = null;
          StreamReader streamREader = null;
          serializer = new XmlSerializer(typeof(SnapSetting));
          using (streamREader = new StreamReader(cPath, new System.Text.UTF8Encoding(false)))
          {
          // If Deserialize throws, the caller's object has already become a new SnapSetting with
          // five null entries per array.
          SettingInfo = new SnapSetting();
          SettingInfo = (SnapSetting)serializer.Deserialize(streamREader);
          streamREader.Close();
          }
          bResult = true;
        }
      }
      catch (System.Exception ex)
      {
        clsLog.WriteLog(ex);
      }
      return bResult;
    }
  }
}
