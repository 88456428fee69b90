using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxCADBuilderLib;

namespace RALRARIX
{
  internal static class Common
  {
    private const string MSG_TITLE = "K-PDF";

    private static int m_nUndoCount = 0;                                  // 元に戻せる回数
    private static int m_nRedoCount = 0;                                  // やり直せる回数

    // 定義一要素(範囲定義レイヤ上の折線とその要素名)
    private class DefElm
    {
      public int nElmNo;                                                  // 折線の要素番号
      public int nRectFlag;                                               // DEFINE_POLYTYPE
      public double dSX, dSY, dEX, dEY;                                   // 始点/終点(矩形は最小/最大)
      public string cElementName = "";                                    // 要素名
      public int nElementNo = -1;                                         // 要素番号(要素名なし:-1)
    }

    // 文字列要素
    private class WordElm
    {
      public string cText;
      public double dX1, dY1, dX2, dY2;
    }

    ///==========================================================================
    //  [  関数名  ]：GetAppPath
    //  [  処  理  ]：実行フォルダを返す(末尾の区切り文字なし)
    ///==========================================================================
    public static string GetAppPath()
    {
      return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
    }

    ///==========================================================================
    //  [  関数名  ]：MsgInfo / MsgErr / MsgQuestionYesNo
    //  [  処  理  ]：メッセージ表示
    ///==========================================================================
    public static void MsgInfo(string cMsg)
    {
      MessageBox.Show(cMsg, MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    public static void MsgErr(string cMsg)
    {
      MessageBox.Show(cMsg, MSG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    public static DialogResult MsgQuestionYesNo(string cMsg)
    {
      return MessageBox.Show(cMsg, MSG_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
    }

    ///==========================================================================
    //  [  関数名  ]：DeleteAllFiles
    //  [  処  理  ]：フォルダ内のファイル・サブフォルダを全て削除する
    ///==========================================================================
    public static void DeleteAllFiles(string cDirPath)
    {
      foreach (string cFile in Directory.GetFiles(cDirPath))
      {
        File.SetAttributes(cFile, FileAttributes.Normal);
        File.Delete(cFile);
      }
      foreach (string cDir in Directory.GetDirectories(cDirPath))
      {
        Directory.Delete(cDir, true);
      }
    }

    ///==========================================================================
    //  [  関数名  ]：DeleteTmpFile
    //  [  処  理  ]：一時ファイルがあれば削除する
    ///==========================================================================
    public static void DeleteTmpFile(string cFile)
    {
      try
      {
        if (File.Exists(cFile)) { File.Delete(cFile); }
      }
      catch (Exception ex)
      {
        clsLog.WriteLog(ex);
      }
    }

    ///==========================================================================
    //  [  関数名  ]：GetRGB
    //  [  処  理  ]：ARGB値を RGB(0x00BBGGRR) 値へ変換する
    ///==========================================================================
    public static int GetRGB(int nArgb)
    {
      int r = (nArgb >> 16) & 0xFF;
      int g = (nArgb >> 8) & 0xFF;
      int b = nArgb & 0xFF;
      return (b << 16) | (g << 8) | r;
    }

    #region アンドゥ/リドゥ

    ///==========================================================================
    //  [  関数名  ]：BeginCmd
    //  [  処  理  ]：アンドゥ単位の開始(コマンド内で戻せる回数を数える)
    ///==========================================================================
    public static void BeginCmd(AxCADBuilder CADBuilder)
    {
      CADBuilder.BeginCmd();
      m_nUndoCount++;
      m_nRedoCount = 0;
    }

    ///==========================================================================
    //  [  関数名  ]：Undo
    //  [  処  理  ]：元に戻す(コマンド開始前の状態までは戻さない)
    ///==========================================================================
    public static bool Undo(AxCADBuilder CADBuilder)
    {
      if (m_nUndoCount <= 0) { return false; }
      bool bRet = CADBuilder.Undo();
      if (bRet)
      {
        m_nUndoCount--;
        m_nRedoCount++;
        CADBuilder.ReDraw();
      }
      return bRet;
    }

    ///==========================================================================
    //  [  関数名  ]：Redo
    //  [  処  理  ]：やり直し
    ///==========================================================================
    public static bool Redo(AxCADBuilder CADBuilder)
    {
      if (m_nRedoCount <= 0) { return false; }
      bool bRet = CADBuilder.Redo();
      if (bRet)
      {
        m_nRedoCount--;
        m_nUndoCount++;
        CADBuilder.ReDraw();
      }
      return bRet;
    }

    ///==========================================================================
    //  [  関数名  ]：ResetUndoCount
    //  [  処  理  ]：アンドゥ/リドゥ回数をクリアする
    ///==========================================================================
    public static void ResetUndoCount(AxCADBuilder CADBuilder)
    {
      m_nUndoCount = 0;
      m_nRedoCount = 0;
    }

    #endregion

    #region レイヤ/グループ/要素番号

    ///==========================================================================
    //  [  関数名  ]：DeleteLayerElm
    //  [  処  理  ]：レイヤ上の要素を全て削除する
    ///==========================================================================
    public static void DeleteLayerElm(AxCADBuilder CADBuilder, int nLayerNo)
    {
      int[] nElmNo = GetLayerElmNo(CADBuilder, nLayerNo);
      if (nElmNo.Length > 0)
      {
        CADBuilder.Delete(nElmNo.Length, nElmNo);
      }
    }

    ///==========================================================================
    //  [  関数名  ]：GetMaxElmNo
    //  [  処  理  ]：レイヤ上の最大要素番号を返す(要素なし:0)
    ///==========================================================================
    public static int GetMaxElmNo(AxCADBuilder CADBuilder, int nLayerNo)
    {
      int[] nElmNo = GetLayerElmNo(CADBuilder, nLayerNo);
      return nElmNo.Length > 0 ? nElmNo.Max() : 0;
    }

    ///==========================================================================
    //  [  関数名  ]：GetGroupName
    //  [  処  理  ]：レイヤ上で未使用のグループ名(DEF_n)を返す
    ///==========================================================================
    public static string GetGroupName(AxCADBuilder CADBuilder, int nLayerNo)
    {
      DrawObjController ctrl = new DrawObjController();
      ctrl.DrawCtrl = CADBuilder;

      int nMax = 0;
      DrawElements elms = ctrl.LayerElements(nLayerNo);
      if (elms != null && elms.ElementsCtrl != null)
      {
        for (int i = 0; i < elms.Count; i++)
        {
          string cGroup = "";
          elms[i].GetGroup(ref cGroup);
          int nNo = 0;
          if (cGroup != null && cGroup.StartsWith(GROUPNAME.DEF_GROUP) &&
              int.TryParse(cGroup.Substring(GROUPNAME.DEF_GROUP.Length), out nNo) && nNo > nMax)
          {
            nMax = nNo;
          }
        }
      }
      return GROUPNAME.DEF_GROUP + (nMax + 1).ToString();
    }

    ///==========================================================================
    //  [  関数名  ]：SetElementNo / GetElementNo
    //  [  処  理  ]：要素名文字列のユーザーエリアに要素番号を書込む/読込む
    ///==========================================================================
    public static bool SetElementNo(AxCADBuilder CADBuilder, int nElmNo, int nElementNo)
    {
      DrawObjController ctrl = new DrawObjController();
      ctrl.DrawCtrl = CADBuilder;
      DrawElement elm = ctrl.DrawElement(nElmNo);
      return elm != null && elm.SetUserAreaLong(0, nElementNo);
    }

    public static bool GetElementNo(AxCADBuilder CADBuilder, int nElmNo, ref int nElementNo)
    {
      DrawObjController ctrl = new DrawObjController();
      ctrl.DrawCtrl = CADBuilder;
      DrawElement elm = ctrl.DrawElement(nElmNo);
      if (elm == null || elm.ElementCtrl == null) { return false; }
      nElementNo = elm.GetUserAreaLong(0);
      return true;
    }

    ///==========================================================================
    //  [  関数名  ]：GetCategoryInfo
    //  [  処  理  ]：カテゴリ番号からカテゴリ名・定義タイプを返す
    ///==========================================================================
    public static bool GetCategoryInfo(int nCategory, ref string cCategoryName, ref int nCategoryNo, ref int nDefineType)
    {
      if (clsGlobal.g_CategoryList == null) { return false; }
      CategoryList category = clsGlobal.g_CategoryList.FirstOrDefault(c => c.nCategoryNo == nCategory);
      if (category == null) { return false; }
      cCategoryName = category.cCategoryName;
      nCategoryNo = category.nCategoryNo;
      nDefineType = category.nDefine;
      return true;
    }

    #endregion

    #region 定義情報

    ///==========================================================================
    //  [  関数名  ]：GetDefineInfo
    //  [  処  理  ]：範囲定義レイヤの要素から定義情報を作成する
    //  [  戻り値 ]：True = 定義要素あり
    ///==========================================================================
    public static bool GetDefineInfo(AxCADBuilder CADBuilder, string cDefineName, string cCategoryName, int nCategoryNo, int nDefineType, ref DefineInfo DefineInfo)
    {
      List<DefElm> defElms = GetDefElms(CADBuilder, LAYER.FRMDEF_LAYER);
      if (defElms.Count <= 0) { return false; }

      DefineInfo = new DefineInfo();
      DefineInfo.nCategoryNo = nCategoryNo;
      DefineInfo.nDefineType = nDefineType;
      DefineInfo.cDefineName = cDefineName;
      DefineInfo.cCategoryName = cCategoryName;
      DefineInfo.nRectFlag = defElms.Select(d => d.nRectFlag).ToArray();
      DefineInfo.dSX = defElms.Select(d => d.dSX).ToArray();
      DefineInfo.dSY = defElms.Select(d => d.dSY).ToArray();
      DefineInfo.dEX = defElms.Select(d => d.dEX).ToArray();
      DefineInfo.dEY = defElms.Select(d => d.dEY).ToArray();
      DefineInfo.cElementName = defElms.Select(d => d.cElementName).ToArray();
      DefineInfo.nElementNo = defElms.Select(d => d.nElementNo).ToArray();
      return true;
    }

    ///==========================================================================
    //  [  関数名  ]：MakeDefinesData
    //  [  処  理  ]：定義情報を範囲定義レイヤへ作図する(定義編集用)
    ///==========================================================================
    public static bool MakeDefinesData(AxCADBuilder CADBuilder, DefineInfo DefineInfo)
    {
      if (DefineInfo == null) { return false; }
      List<int> elmNo = new List<int>();
      AddDefineElms(CADBuilder, DefineInfo, LAYER.FRMDEF_LAYER, 0, 0, elmNo);
      CADBuilder.ReDraw();
      return elmNo.Count > 0;
    }

    ///==========================================================================
    //  [  関数名  ]：MakeMultiDefinesData
    //  [  処  理  ]：定義を縦×横に並べて選択レイヤへ作図する(スナップ用)
    //  [ 引数    ]：dDragPosX/Y O/ドラッグ基準点(定義全体の左上)
    //  [ 　　    ]：nElmNoAry   O/作図した要素番号
    ///==========================================================================
    public static bool MakeMultiDefinesData(AxCADBuilder CADBuilder, DefineInfo DefineInfo, int nVerticalCnt, int nHorizonCnt, ref double dDragPosX, ref double dDragPosY, ref int[] nElmNoAry)
    {
      if (DefineInfo == null || DefineInfo.nRectFlag == null || DefineInfo.nRectFlag.Length == 0) { return false; }

      double dMinX = Math.Min(DefineInfo.dSX.Min(), DefineInfo.dEX.Min());
      double dMaxX = Math.Max(DefineInfo.dSX.Max(), DefineInfo.dEX.Max());
      double dMinY = Math.Min(DefineInfo.dSY.Min(), DefineInfo.dEY.Min());
      double dMaxY = Math.Max(DefineInfo.dSY.Max(), DefineInfo.dEY.Max());
      double dWidth = dMaxX - dMinX;
      double dHeight = dMaxY - dMinY;

      List<int> elmNo = new List<int>();
      for (int v = 0; v < nVerticalCnt; v++)
      {
        for (int h = 0; h < nHorizonCnt; h++)
        {
          AddDefineElms(CADBuilder, DefineInfo, (short)AXLAYER_NO.AXLAYER_NO_SELECT, dWidth * h, -dHeight * v, elmNo);
        }
      }

      dDragPosX = dMinX;
      dDragPosY = dMaxY;
      nElmNoAry = elmNo.ToArray();
      return nElmNoAry.Length > 0;
    }

    ///==========================================================================
    //  [  関数名  ]：GetSnapData
    //  [  処  理  ]：選択レイヤに置いた定義(nCount 組)の範囲内の文字列を
    //  [ 　　    ]：1 組 1 行(要素順に "," 区切り、行内の改行は \n)で返す
    ///==========================================================================
    public static bool GetSnapData(AxCADBuilder CADBuilder, int nCategoryNo, int nDefineType, int nCount, ref string[] SnapData)
    {
      List<DefElm> defElms = GetDefElms(CADBuilder, (short)AXLAYER_NO.AXLAYER_NO_SELECT);
      if (nCount <= 0 || defElms.Count <= 0 || defElms.Count % nCount != 0) { return false; }

      // 要素の並び(要素リストの順)
      List<ElementList> elements = (clsGlobal.g_ElementList ?? new List<ElementList>())
        .Where(e => e.nCategoryNo == nCategoryNo).OrderBy(e => e.nOrder).ToList();

      SnapSetting snapSetting = new SnapSetting();
      clsFileIO.LoadSnapSettingInfo(ref snapSetting);

      List<WordElm> words = GetWordElms(CADBuilder);
      int nPerSet = defElms.Count / nCount;
      SnapData = new string[nCount];
      for (int n = 0; n < nCount; n++)
      {
        List<DefElm> set = defElms.Skip(n * nPerSet).Take(nPerSet).ToList();
        Dictionary<int, string> values = (nDefineType == DEFINE_TYPE.COLROW) ? GetTableValues(words, set) : GetAreaValues(words, set);

        string[] fields = new string[elements.Count];
        for (int i = 0; i < elements.Count; i++)
        {
          string cValue = "";
          values.TryGetValue(elements[i].nElementNo, out cValue);
          fields[i] = RemoveStr(cValue ?? "", snapSetting);
        }
        SnapData[n] = string.Join("\",\"", fields);
      }
      return true;
    }

    ///==========================================================================
    //  [  関数名  ]：GetAreaWords
    //  [  処  理  ]：範囲内の文字列(元図)を読み順に繋げて返す
    //  [ 引数    ]：bNewLine I/True = 行毎に改行(\r\n)を入れる
    ///==========================================================================
    public static string GetAreaWords(AxCADBuilder CADBuilder, double dX1, double dY1, double dX2, double dY2, bool bNewLine)
    {
      return GetAreaWords(GetWordElms(CADBuilder), dX1, dY1, dX2, dY2, bNewLine ? "\r\n" : "");
    }

    #endregion

    #region 内部処理

    // レイヤ上の要素番号
    private static int[] GetLayerElmNo(AxCADBuilder CADBuilder, int nLayerNo)
    {
      DrawObjController ctrl = new DrawObjController();
      ctrl.DrawCtrl = CADBuilder;
      DrawElements elms = ctrl.LayerElements(nLayerNo);
      List<int> elmNo = new List<int>();
      if (elms != null && elms.ElementsCtrl != null)
      {
        for (int i = 0; i < elms.Count; i++)
        {
          elmNo.Add(elms[i].ElmNo);
        }
      }
      return elmNo.ToArray();
    }

    // 定義一組をレイヤへ作図(オフセット付き)
    private static void AddDefineElms(AxCADBuilder CADBuilder, DefineInfo DefineInfo, short nLayerNo, double dOffX, double dOffY, List<int> elmNo)
    {
      CADBuilder.PushAttr();
      try
      {
        CADBuilder.SetLayerNoInfo(nLayerNo, LAYER.DEFINE_LAYER, true, true, true);
        for (int i = 0; i < DefineInfo.nRectFlag.Length; i++)
        {
          double dSX = DefineInfo.dSX[i] + dOffX, dSY = DefineInfo.dSY[i] + dOffY;
          double dEX = DefineInfo.dEX[i] + dOffX, dEY = DefineInfo.dEY[i] + dOffY;
          bool bName = DefineInfo.nElementNo[i] != -1;

          CADBuilder.SetCurrentGroup(GetGroupName(CADBuilder, nLayerNo));

          double[] dX, dY;
          if (DefineInfo.nRectFlag[i] == DEFINE_POLYTYPE.RECT)
          {
            dX = new double[] { dSX, dEX, dEX, dSX, dSX };
            dY = new double[] { dSY, dSY, dEY, dEY, dSY };
            CADBuilder.LineColor = (short)(DefineInfo.nDefineType == DEFINE_TYPE.COLROW ? COLOR.MAGENTA : COLOR.PURPLE);
            CADBuilder.LineWidth = (short)(DefineInfo.nDefineType == DEFINE_TYPE.COLROW ? clsGlobal.g_SettingData.nFrameLineWidth : clsGlobal.g_SettingData.nLineWidth);
          }
          else
          {
            dX = new double[] { dSX, dEX };
            dY = new double[] { dSY, dEY };
            bool bVertical = dSX == dEX;
            CADBuilder.LineColor = (short)(bVertical ? COLOR.AQUA : COLOR.BLUE);
            CADBuilder.LineWidth = (short)(bVertical ? clsGlobal.g_SettingData.nVLineWidth : clsGlobal.g_SettingData.nHLineWidth);
          }
          elmNo.Add(CADBuilder.AddPoly(dX.Length, dX, dY));

          if (bName)
          {
            CADBuilder.TextPosition = (short)TEXTORG.TOP_RIGHT;
            CADBuilder.TextWidth = (short)clsGlobal.g_SettingData.nTextWidth;
            CADBuilder.TextHeight = (short)clsGlobal.g_SettingData.nTextHeight;
            CADBuilder.TextColor = (short)COLOR.DARK_GRAY;
            int nTextNo = CADBuilder.AddString((short)1, new double[] { dX.Max() }, new double[] { dY.Max() }, DefineInfo.cElementName[i]);
            SetElementNo(CADBuilder, nTextNo, DefineInfo.nElementNo[i]);
            elmNo.Add(nTextNo);
          }
          CADBuilder.SetCurrentGroup("");
        }
      }
      finally
      {
        CADBuilder.PopAttr();
      }
    }

    // レイヤ上の定義(折線＋要素名)を要素番号順に取得
    private static List<DefElm> GetDefElms(AxCADBuilder CADBuilder, int nLayerNo)
    {
      DrawObjController ctrl = new DrawObjController();
      ctrl.DrawCtrl = CADBuilder;

      List<DefElm> defElms = new List<DefElm>();
      DrawElements elms = ctrl.LayerElements(nLayerNo);
      if (elms == null || elms.ElementsCtrl == null) { return defElms; }

      for (int i = 0; i < elms.Count; i++)
      {
        DrawElement elm = elms[i];
        if ((short)elm.Type != (short)ELMTYPE.ELMTYPE_POLY) { continue; }

        int nNum = 0;
        double[] dX = new double[5];
        double[] dY = new double[5];
        if (!elm.GetPolyData(ref nNum, dX.Length, dX, dY) || nNum < 2) { continue; }

        DefElm def = new DefElm();
        def.nElmNo = elm.ElmNo;
        if (nNum == 5)
        {
          def.nRectFlag = DEFINE_POLYTYPE.RECT;
          def.dSX = dX.Min(); def.dSY = dY.Min();
          def.dEX = dX.Max(); def.dEY = dY.Max();
        }
        else
        {
          def.nRectFlag = DEFINE_POLYTYPE.LINE;
          def.dSX = dX[0]; def.dSY = dY[0];
          def.dEX = dX[1]; def.dEY = dY[1];
        }

        // 同じグループの文字列が要素名
        string cGroup = "";
        elm.GetGroup(ref cGroup);
        DrawElements group = ctrl.GroupElements(cGroup);
        if (!string.IsNullOrEmpty(cGroup) && group != null && group.ElementsCtrl != null)
        {
          for (int j = 0; j < group.Count; j++)
          {
            DrawElement text = group[j];
            if ((short)text.Type != (short)ELMTYPE.ELMTYPE_TEXT) { continue; }
            int nPnum = 0;
            string cName = "";
            text.GetTextStringData(ref nPnum, 1, new double[1], new double[1], ref cName);
            if (string.IsNullOrEmpty(cName)) { continue; }                  // 名前のない文字列(グリップ編集で付け直したもの)は要素名なし
            def.cElementName = cName;
            def.nElementNo = text.GetUserAreaLong(0);
            break;
          }
        }
        defElms.Add(def);
      }
      return defElms.OrderBy(d => d.nElmNo).ToList();
    }

    // 元図の文字列要素
    private static List<WordElm> GetWordElms(AxCADBuilder CADBuilder)
    {
      DrawObjController ctrl = new DrawObjController();
      ctrl.DrawCtrl = CADBuilder;

      List<WordElm> words = new List<WordElm>();
      DrawElements elms = ctrl.LayerElements(LAYERNO.BASE_LAYER);
      if (elms == null || elms.ElementsCtrl == null) { return words; }
      for (int i = 0; i < elms.Count; i++)
      {
        DrawElement elm = elms[i];
        if ((short)elm.Type != (short)ELMTYPE.ELMTYPE_TEXT) { continue; }
        WordElm word = new WordElm();
        int nPnum = 0;
        string cText = "";
        if (!elm.GetTextStringData(ref nPnum, 1, new double[1], new double[1], ref cText)) { continue; }
        if (!elm.GetArea(ref word.dX1, ref word.dY1, ref word.dX2, ref word.dY2)) { continue; }
        word.cText = cText;
        words.Add(word);
      }
      return words;
    }

    // 範囲内(中心が入る)文字列を上の行から、行内は左から繋げる
    private static string GetAreaWords(List<WordElm> words, double dX1, double dY1, double dX2, double dY2, string cNewLine)
    {
      double dMinX = Math.Min(dX1, dX2), dMaxX = Math.Max(dX1, dX2);
      double dMinY = Math.Min(dY1, dY2), dMaxY = Math.Max(dY1, dY2);
      List<WordElm> inArea = words.Where(w =>
      {
        double cx = (w.dX1 + w.dX2) / 2, cy = (w.dY1 + w.dY2) / 2;
        return cx >= dMinX && cx <= dMaxX && cy >= dMinY && cy <= dMaxY;
      }).OrderByDescending(w => (w.dY1 + w.dY2) / 2).ToList();

      // 改行サイズ：文字高さ / dNewLine 以上ずれたら別の行
      double dNewLine = (clsGlobal.g_SettingData != null && clsGlobal.g_SettingData.dNewLine > 0) ? clsGlobal.g_SettingData.dNewLine : 2.0;
      List<List<WordElm>> lines = new List<List<WordElm>>();
      foreach (WordElm w in inArea)
      {
        List<WordElm> last = lines.LastOrDefault();
        double cy = (w.dY1 + w.dY2) / 2;
        if (last != null && Math.Abs((last[0].dY1 + last[0].dY2) / 2 - cy) < Math.Abs(w.dY2 - w.dY1) / dNewLine)
        {
          last.Add(w);
        }
        else
        {
          lines.Add(new List<WordElm> { w });
        }
      }
      return string.Join(cNewLine, lines.Select(l => string.Concat(l.OrderBy(w => w.dX1).Select(w => w.cText))));
    }

    // 範囲定義：要素番号毎に矩形内の文字列
    private static Dictionary<int, string> GetAreaValues(List<WordElm> words, List<DefElm> set)
    {
      Dictionary<int, string> values = new Dictionary<int, string>();
      foreach (DefElm def in set.Where(d => d.nRectFlag == DEFINE_POLYTYPE.RECT && d.nElementNo != -1))
      {
        values[def.nElementNo] = GetAreaWords(words, def.dSX, def.dSY, def.dEX, def.dEY, "\\n");
      }
      return values;
    }

    // 表定義：縦線(要素名付き)の左の列を、横線で区切った行毎に \n で繋ぐ
    private static Dictionary<int, string> GetTableValues(List<WordElm> words, List<DefElm> set)
    {
      Dictionary<int, string> values = new Dictionary<int, string>();
      DefElm frame = set.FirstOrDefault(d => d.nRectFlag == DEFINE_POLYTYPE.RECT);
      if (frame == null) { return values; }

      List<DefElm> vLines = set.Where(d => d.nRectFlag == DEFINE_POLYTYPE.LINE && d.dSX == d.dEX).OrderBy(d => d.dSX).ToList();
      List<double> rowY = set.Where(d => d.nRectFlag == DEFINE_POLYTYPE.LINE && d.dSX != d.dEX).Select(d => d.dSY).ToList();
      rowY.Add(frame.dSY);
      rowY.Add(frame.dEY);
      rowY = rowY.Distinct().OrderByDescending(y => y).ToList();

      double dLeft = frame.dSX;
      foreach (DefElm vLine in vLines)
      {
        if (vLine.nElementNo != -1)
        {
          if (rowY.Count > 2)
          {
            List<string> rows = new List<string>();
            for (int r = 0; r < rowY.Count - 1; r++)
            {
              rows.Add(GetAreaWords(words, dLeft, rowY[r + 1], vLine.dSX, rowY[r], ""));
            }
            values[vLine.nElementNo] = string.Join("\\n", rows);
          }
          else
          {
            values[vLine.nElementNo] = GetAreaWords(words, dLeft, frame.dSY, vLine.dSX, frame.dEY, "\\n");
          }
        }
        dLeft = vLine.dSX;
      }
      return values;
    }

    // 除去文字設定の文字を取り除く
    private static string RemoveStr(string cValue, SnapSetting snapSetting)
    {
      if (snapSetting == null || snapSetting.cRemoveStr == null) { return cValue; }
      foreach (string cRemove in snapSetting.cRemoveStr)
      {
        if (!string.IsNullOrEmpty(cRemove))
        {
          cValue = cValue.Replace(cRemove, "");
        }
      }
      return cValue;
    }

    #endregion
  }
}
