/*
 * Converts one page of a PDF into drawing elements on an AxCADBuilder control through the native
 * KSPDFLib library. GetPdfFileData starts the library, loads the file and checks the page number,
 * then DataLoad walks the page's objects in index order. For each object it adds a line, a
 * 50-point polyline per Bézier, a string, an image or a paint fill, and records the new element
 * number by object index. Paint objects refer back to earlier objects by index, so this order
 * matters. Palette slots and lists of paint elements, their boundary elements and their areas
 * persist in fields across calls on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using Microsoft.VisualBasic;
using AxCADBuilderLib;
using CADBuilderLib;

namespace RALRARIX
{
  internal class clsPDF
  {
    /// <summary>
    /// Every import binds to KSPDFLib with ANSI strings; bool results use the default marshalling
    /// as a 4-byte Win32 BOOL.
    /// </summary>
    [DllImport("KSPDFLib", CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=true, SetLastError=true )]
        public static extern bool PDFSetLicense(
        string cLicenseID,
        string cLicenseKey);

    [DllImport("KSPDFLib", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern bool PDFInitialize();

    [DllImport("KSPDFLib", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern bool PDFTerminate();

    [DllImport("KSPDFLib", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern bool PDFLoadFile(
        string cFileName);

    [DllImport("KSPDFLib", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern bool PDFLoadPage(
          int nPage);

    [DllImport("KSPDFLib", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int PDFGetObjectCount();

    [DllImport("KSPDFLib", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int PDFGetPageCount();

    [DllImport("KSPDFLib", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern bool PDFSetCurrentPage(
          int nPageNo);

    [DllImport("KSPDFLib", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int PDFGetObjectType(
          int nIndex);

    [DllImport("KSPDFLib", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern bool PDFGetLineObject(
          int nIndex,
          ref int nColor,
          ref int nWidth,
          ref double dPos1X,
          ref double dPos1Y,
          ref double dPos2X,
          ref double dPos2Y);

    /// <summary>
    /// DataLoad passes the four returned points to MtBezierLine as start, first control, second
    /// control and end.
    /// </summary>
    [DllImport("KSPDFLib", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern bool PDFGetBezierObject(
        int nIndex,
        ref int nColor,
        ref int nWidth,
        ref double dPos1X,
        ref double dPos1Y,
        ref double dPos2X,
        ref double dPos2Y,
        ref double dPos3X,
        ref double dPos3Y,
        ref double dPos4X,
        ref double dPos4Y);

    /// <summary>
    /// nSize gives the native side the capacity of text; DataLoad passes 255 with a 256-character
    /// buffer.
    /// </summary>
    [DllImport("KSPDFLib", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern bool PDFGetTextObject(
          int nIndex,
          ref int nColor,
          ref double dPosX,
          ref double dPosY,
          ref double dHeight,
          ref double dWidth,
          ref double dAngle,
          int nSize, 
          StringBuilder text);

    [DllImport("KSPDFLib", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern bool PDFGetImageObject(
          int nIndex,
          ref int nImageType,
          ref int nWidth,
          ref int nHeight,
          ref double dPosX1,
          ref double dPosY1,
          ref double dPosX2,
          ref double dPosY2);

    [DllImport("KSPDFLib", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern bool PDFSaveImageFile(
          int nIndex,
          string cFileName);

    /// <summary>
    /// DataLoad treats nEdgeIndex and nEdgeCount as a run of earlier object indices that outline
    /// the fill, and calls only this first variant.
    /// </summary>
    [DllImport("KSPDFLib", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern bool PDFGetPaintObject(
          int nIndex,
          ref int nColor,
          ref int nEdgeIndex,
          ref int nEdgeCount);

    [DllImport("KSPDFLib", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern bool PDFGetPaintObject2(
          int nIndex,
          ref int nColor,
          ref int nEdgeIndex,
          ref int nEdgeCount,
          ref int nPaintType);

    [DllImport("KSPDFLib", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern bool PDFGetPaintObject3(
          int nIndex,
          ref int nColor,
          ref int nEdgeIndex,
          ref int nEdgeCount,
          ref int nPaintType,
          ref int nGroup);

    [DllImport("KSPDFLib", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern bool PDFGetImageObject2(
          int nIndex,
          ref int nImageType,
          ref int nWidth,
          ref int nHeight,
          ref double dPosX1,
          ref double dPosY1,
          ref double dPosX2,
          ref double dPosY2,
          ref double dAngle);

    [DllImport("KSPDFLib", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
   public static extern bool PDFIsImageMask(
     int nIndex);

    /// <summary>
    /// Type codes compared with PDFGetObjectType's result; DataLoad ignores any other code.
    /// </summary>
    private const int OT_LINE    = 2;                                 // 線
    private const int OT_BEZIER  = 8;                                 // ベジェ曲線
    private const int OT_TEXT    = 11;                                // 文字
    private const int OT_IMAGE   = 14;                                // 画像
    private const int OT_PAINT   = 17;                                // 塗りつぶし
    /// <summary>
    /// Text whose colour equals this value exactly is skipped.
    /// </summary>
    private const int CLR_WHITE  = 16777215;                          // 白
    /// <summary>
    /// Image type codes that choose which temp file extension PDFSaveImageFile writes to.
    /// </summary>
    private const int ITYPE_BMP  = 1;                                 // BMP
    private const int ITYPE_TIF  = 2;                                 // TIF
    private const int ITYPE_JPEG = 3;                                 // JPEG

    /// <summary>
    /// Marks palette slots claimed by SetColorRGB; it lives as long as the instance, so slots stay
    /// claimed across pages loaded with the same clsPDF.
    /// </summary>
    bool[] m_bColUseFlag = new bool[255];									// 色使用フラグ
    /// <summary>
    /// For each paint element added, the element numbers of its boundary objects, in the same order
    /// as m_nPaintElmNoAry.
    /// </summary>
    List<Int32[]> m_nDummyElmNoAry = new List<Int32[]>();	   // 外周線要素番号配列1
    List<Int32> m_nPaintElmNoAry = new List<Int32>();				// ハッチング要素番号配列1
    List<Int32> m_nGroupAry = new List<Int32>();				   // グループ配列1
    /// <summary>
    /// Bounding area of a paint element from GetArea; an entry is added only when the element is
    /// found and GetArea succeeds, so this list can be shorter than m_nPaintElmNoAry and its
    /// indices need not line up.
    /// </summary>
    List<double[]> m_dElmAreaAry = new List<double[]>();				  // 矩形始点X/Y終点X/Y配列2

    /// <summary>
    /// The application base directory; temporary images are written directly into it.
    /// </summary>
    string m_cTmpPath;
    /// <summary>
    /// Set by GetPdfFileData, so DataLoad needs that call to have run first on this instance.
    /// </summary>
    AxCADBuilder m_CB;

    public clsPDF()
    {
      m_cTmpPath = AppDomain.CurrentDomain.BaseDirectory;
    }

    ///==========================================================================
    //  [  関数名  ]：GetPdfFileData
    //  [  処  理  ]：PDF図面の作図要素を作成する
    //  [ 引数(4) ]：
    //  [  戻り値 ]：
    //  [  備  考  ]：
    ///==========================================================================
    public bool GetPdfFileData(AxCADBuilder CB,string cFileName, int nPage,ref short nPageCount)
    {
      try
      {
        m_CB = CB;
        // Initialize, license and load must come before any page query; PDFTerminate runs on every
        // path below that completes without an exception.
        PDFInitialize();

        PDFSetLicense("LICENSE_ID", "LICENSE_KEY");
        PDFLoadFile(cFileName);
        // The page count reaches the caller even when the requested page turns out to be out of
        // range.
        nPageCount = (short)PDFGetPageCount();
        // nPage is 1-based: page 3 of a 2-page file returns false, and page 1 is loaded as index
        // 0.
        if (nPage > nPageCount) { PDFTerminate(); return false; }

        bool bLoaded = DataLoad(nPage - 1);
        PDFTerminate();
        if (!bLoaded) { return false; }
      }
      catch (System.Exception ex)
      {
        clsLog.WriteLog(ex);
        return false;
      }
      return true;
    }


  ///==========================================================================
  //  [  関数名  ]：DataLoad
  //  [  処  理  ]：作図要素を作成する
  //  [ 引数(1) ]：nLoadPage： I/要素登録ページ
  //  [  戻り値 ]：
  //  [  備  考  ]：
  ///==========================================================================
  public bool DataLoad(int nLoadPage)
  {
    bool      bResult = false;
    bool      bReply = false;
    int       nColor = 0;                              //　色
    int       nWidth = 0;                              //　外周線幅
    int       nOutLine = 0;                            //　外周線ID
    int       nEmpHit = 0;                             //　空エッジの個数
    int       nObject = 0;                             //　素材数
    int       nCommonCounter = 0;                      //　汎用カウンター
    int       nIndex = 0;                              //　タイプ
    int       nImageType = 0;                          //　イメージ型
    int       nImgWidth = 0;                           //　イメージの横ピクセル
    int       nImgHeight = 0;                          //　イメージの縦ピクセル
    int       nElm = 0;                                //　現在の要素番号
    int[]     nElmNo = null;                           //　要素番号を格納する配列
    double    dSizewidth = 0;                          //　横幅
    double    dSizeheight = 0;                         //　縦幅
    double    dAngle = 0;                              //　回転角度
    double[]  dEW = new double[50 + 1];                //　Ｘ座標
    double[]  dNS = new double[50 + 1];                //　Ｙ座標
    double[]  dLineLength = new double[100 + 1];       //　LINEの長さ。ベジェは曲線を線分に近似して長さを求める
    string    cSekieki = "";                           //　文字列
    string    cTmpFile = null;                         //　一時ファイル
    string    cTmpFile1 = "";                          //　一時ファイル
    string    cTmpFile2 = "";                          //　一時ファイル
    string    cTmpFile3 = "";                          //　一時ファイル

   
    // DrawLock stays on and attributes stay pushed for the whole page; the finally block pops and
    // unlocks them, so colours, widths and text settings changed per object do not outlive this
    // call.
    m_CB.DrawLock = true;

    m_CB.PushAttr();

    // These three names are the only temp paths images use, so each image overwrites the previous
    // one of its type, and the finally block deletes whatever remains.
    cTmpFile1 = m_cTmpPath + "_tmp.BMP";
    cTmpFile2 = m_cTmpPath + "_tmp.TIF";
    cTmpFile3 = m_cTmpPath + "_tmp.JPG";

    try
    {
      PDFLoadPage(nLoadPage);

      PDFSetCurrentPage(nLoadPage);
      nObject = PDFGetObjectCount();
      // nElmNo maps object index to the element number the control returned; entries stay 0 for
      // objects that produced no element, and the paint case relies on that.
      nElmNo = new int[nObject+1];

      for (nCommonCounter = 0; nCommonCounter <= (nObject-1); nCommonCounter++)
      {
        nIndex = PDFGetObjectType(nCommonCounter);
        switch (nIndex)
        {
          case OT_LINE:
            bReply = PDFGetLineObject(nCommonCounter, ref nColor, ref nWidth, ref dEW[0], ref dNS[0], ref dEW[1], ref dNS[1]);
            // Lines go through SetColorRGB, which can claim a new palette slot, while Béziers and
            // text use SetColor, which only picks an existing slot.
            SetColorRGB(nColor);
            m_CB.LineWidth = (short)nWidth;
            nElmNo[nCommonCounter] = m_CB.AddLine(dEW[0], dNS[0], dEW[1], dNS[1]);
            break;

          case OT_BEZIER:
            PDFGetBezierObject(nCommonCounter, ref nColor, ref nWidth, ref dEW[0], ref dNS[0], ref dEW[1], ref dNS[1], ref dEW[2], ref dNS[2], ref dEW[3], ref dNS[3]);
            SetColor(nColor);
            // 49 divisions give 50 points, or 100 doubles in dLineLength; these are unpacked into
            // dEW and dNS, which have 51 slots each.
            MtBezierLine(dEW[0], dNS[0], dEW[1], dNS[1], dEW[2], dNS[2], dEW[3], dNS[3], 49, dLineLength);
            for (nEmpHit = 0; nEmpHit <= 49; nEmpHit++) //nEmpは一時変数　50個ベジェ曲線の直線部分を近似　各ｘ，ｙを格納
            {
              // dLineLength holds x at even indices and y at odd ones, so point k is
              // (dLineLength[2k], dLineLength[2k+1]).
              dEW[nEmpHit] = dLineLength[nEmpHit * 2];  // 偶数番は　５０個の端点を含む線分を近似し　各端点を 偶奇　でまとめている
              dNS[nEmpHit] = dLineLength[nEmpHit * 2 + 1];
            }
            nElmNo[nCommonCounter] = m_CB.AddPoly((short)50, dEW, dNS);
            break;


          case OT_TEXT:
            cSekieki = "";
            StringBuilder text = new StringBuilder(256);
            
            bReply = PDFGetTextObject(nCommonCounter, ref nColor, ref dEW[0], ref dNS[0], ref dSizeheight, ref dSizewidth, ref dAngle, 255, text);

            // Text that fails to read, is exactly CLR_WHITE or is empty gets no element, so its
            // nElmNo entry stays 0.
            if (bReply == false) { break; }
            if (nColor == CLR_WHITE) { break; }
            cSekieki = text.ToString();

            if (cSekieki.Length <= 0) { break; }
            SetColor(nColor);

            m_CB.TextHeight2 = dSizeheight;
            m_CB.TextWidth2 = dSizewidth;
            // The library gives radians and the control takes degrees; for example, 1.5708 becomes
            // about 90.
            m_CB.TextAngle = dAngle * 180 / 3.141592654;
            // Every string is drawn in this fixed font, whatever font the PDF used.
            m_CB.TextFont = "ＭＳ 明朝";

            // The text position read above is in dEW[0] and dNS[0].
            nElmNo[nCommonCounter] = m_CB.AddString(1, dEW, dNS, cSekieki);
            break;

          case OT_IMAGE:
            bReply = PDFGetImageObject2(nCommonCounter, ref nImageType, ref nImgWidth, ref nImgHeight, ref dEW[0], ref dNS[0], ref dEW[1], ref dNS[1], ref dAngle);
            if (bReply == false) { break; }

            // Image masks are always saved as BMP with nImageMode 1, whatever nImageType reports.
            bool bImgMask = PDFIsImageMask(nCommonCounter);
            /// ビットマップ
            cTmpFile = m_cTmpPath;

            int nImageMode = 0;
            if (bImgMask == true)
            {
              nImageMode = 1;
              cTmpFile = cTmpFile + "_tmp.BMP";
              PDFSaveImageFile(nCommonCounter, cTmpFile.ToString());
            }
            else
            {
              // A type other than the three known codes saves nothing and leaves cTmpFile as the
              // bare m_cTmpPath.
              switch (nImageType)
              {
                case ITYPE_BMP:
                  cTmpFile = cTmpFile + "_tmp.BMP";
                  PDFSaveImageFile(nCommonCounter, cTmpFile.ToString());
                  break;

                case ITYPE_TIF:
                  nImageMode = 1;
                  cTmpFile = cTmpFile + "_tmp.TIF";
                  PDFSaveImageFile(nCommonCounter, cTmpFile.ToString());
                  break;

                case ITYPE_JPEG:
                  cTmpFile = cTmpFile + "_tmp.JPG";
                  PDFSaveImageFile(nCommonCounter, cTmpFile.ToString());
                  break;
              }
            }

            // When no type matched, cTmpFile is only the folder path; if that path ends in a
            // separator, its file name is empty and the image is skipped.
            if (Path.GetFileName(cTmpFile) != "")
            {
              // Radians become degrees in [0, 360); for example, −π/2 gives −90, then 270.
              dAngle = dAngle * 180/Math.PI;
              if (dAngle < 0) { dAngle = dAngle + 360; }

              short nRotateflg = 0;
              
              // Only angles within 0.001 degree of 90, 180 or 270 rotate the saved image; any
              // other angle, including 0, leaves it as saved.
              if(Math.Abs(dAngle-90) < 0.001) { nRotateflg = 90; }
              if(Math.Abs(dAngle-180) < 0.001) { nRotateflg = 180; }
              if(Math.Abs(dAngle-270) < 0.001) { nRotateflg =270; }
              if (nRotateflg >0){
                // The applied rotation is the complement, and SaveRotateFile turns clockwise: 270
                // becomes 90, 90 becomes 270, and 180 stays 180.
                nRotateflg = (short)(360 - nRotateflg);
                SaveRotateFile(cTmpFile, nRotateflg);
             }
              
              m_CB.ImageExtension = true;
              // Both branches give the control three corners built from the min and max of the two
              // reported corners, so the order the PDF reports them in does not matter; only the
              // mask branch passes a colour, black run through Common.GetRGB.
              if (!bImgMask)
                nElmNo[nCommonCounter] = m_CB.AddImage3(4, nImageMode, System.Convert.ToUInt32(0), Math.Min(dEW[0], dEW[1]), Math.Min(dNS[0], dNS[1]), Math.Max(dEW[0], dEW[1]), Math.Min(dNS[0], dNS[1]), Math.Max(dEW[0], dEW[1]), Math.Max(dNS[0], dNS[1]), cTmpFile, 0);
              else
              {
                Color rgb = Color.FromArgb(0, 0, 0);
                uint col = (uint)Common.GetRGB(rgb.ToArgb());
                nElmNo[nCommonCounter] = m_CB.AddImage3(4, nImageMode, col, Math.Min(dEW[0], dEW[1]), Math.Min(dNS[0], dNS[1]), Math.Max(dEW[0], dEW[1]), Math.Min(dNS[0], dNS[1]), Math.Max(dEW[0], dEW[1]), Math.Max(dNS[0], dNS[1]), cTmpFile, 0);
              }
            }
            break;

          case OT_PAINT:
            // nOutLine and nEmpHit are reused here for the first boundary object index and the
            // number of boundary objects.
            nOutLine = 0;
            nEmpHit = 0;

            if (PDFGetPaintObject(nCommonCounter, ref nColor, ref nOutLine, ref nEmpHit) == true)
            {
              // A colour of -1 adds no paint element.
              if (nColor != -1)
              {
                nElm = 0;
                // tmp collects the nonzero element numbers of objects nOutLine through
                // nOutLine+nEmpHit−1, packed from index 0. For example, with nOutLine 10, nEmpHit
                // 3 and nElmNo[11] equal to 0, tmp holds nElmNo[10] and nElmNo[12], and nElm is 2.
                // A boundary object needs a lower index than the paint object to have a number
                // yet, and an index beyond nElmNo throws, which ends the page with false.
                int[] tmp = new int[nEmpHit + 1];
                for (int i = 0; i <= nEmpHit - 1; i++)
                {
                  if (nElmNo[nOutLine + i] != 0)
                  {
                    tmp[nElm] = nElmNo[nOutLine + i];
                    nElm++;
                  }
                }

                // The colour passes to the control as the raw value from the library, not through
                // the palette as line colours do.
                nElmNo[nCommonCounter] = m_CB.AddPaintElm((short)nElm, tmp, (uint)nColor);
                // Only a positive element number counts as success; only then are the paint
                // element, its boundary list and, when available, its area recorded.
                if (nElmNo[nCommonCounter] > 0)
                {
                  m_nPaintElmNoAry.Add(nElmNo[nCommonCounter]);
                  ///
                  List<int> tmpList = new List<int>();
                  for (int i = 0; i < nEmpHit; i++)
                  {
                    // This list keeps only positive numbers, whereas tmp keeps any nonzero one.
                    if (nElmNo[nOutLine + i] > 0) tmpList.Add(nElmNo[nOutLine + i]);
                  }
                  m_nDummyElmNoAry.Add(tmpList.ToArray());

                  CADBuilderLib.DrawElement de = null;
                  de = (CADBuilderLib.DrawElement)m_CB.DrawElement(nElmNo[nCommonCounter]);

                  if (de != null)
                  {
                    double[] dArea = new double[4];
                    if (de.GetArea(ref dArea[0], ref dArea[1], ref dArea[2], ref dArea[3]) == true)
                    {
                      m_dElmAreaAry.Add(dArea);
                    }
                  }
                }
              }
            }
            break;
        }
      }
      // Reached only when every object was processed without an exception; elements added before
      // an exception stay on the control.
      bResult = true;
    }
    catch(System.Exception ex)
    {
        clsLog.WriteLog(ex);
    }
    finally
    {
        m_CB.PopAttr();
        m_CB.DrawLock = false;
        // Runs even after a failure, calling Common.DeleteTmpFile for all three names whether or
        // not they were created.
        Common.DeleteTmpFile(cTmpFile1);
        Common.DeleteTmpFile(cTmpFile2);
        Common.DeleteTmpFile(cTmpFile3);
    }
    return bResult;
  }


    ///==========================================================================
    //  [  関数名  ]：SetColor
    //  [  処  理  ]：線の色を設定する
    //  [ 引数(1) ]： nColor： I/色
    //  [  戻り値 ]：
    //  [  備  考  ]：
    ///==========================================================================
    private void SetColor(long nColor)
    {
      // Searches palette slots 0-31 for an exact value match and selects the first one found; when
      // none matches, slot 0 is used, so unmatched Bézier and text colours fall back to that slot.
      // Line and text colour are always set together.
      short bRgb = 0;  //色ターゲット　
      short index = 0;
      index = -1;
      for (bRgb = 0; bRgb<=31; bRgb++ )
      {
        if (m_CB.get_ColorPallet(bRgb) == nColor)
        {
          index = bRgb;
          break;
        }
      }


      if (index == -1) { index = 0;}

      m_CB.LineColor = index;
      m_CB.TextColor = index;
    }

    /// <summary>
    /// Picks a palette slot from PDF_START_COLOR_NO up to MAX_COLOR_NO−1 for a line colour. It
    /// first looks for an exact match, and otherwise overwrites the first slot not yet flagged in
    /// m_bColUseFlag. A matching slot is flagged too, so this instance never overwrites it later.
    /// </summary>
    private void SetColorRGB(int nColor)
    {
      try
      {
        // 0xFF is the index that stays selected when nothing matches and every slot in the range
        // is already flagged.
        short nColIndex = 0xFF;
        bool IsExist = false;
        int col = 0;
        for (short i = (short)COLORPALLET_INDEX.PDF_START_COLOR_NO; i < (short)COLORPALLET_INDEX.MAX_COLOR_NO; i++)
        {
          col = m_CB.get_ColorPallet(i);
          if (nColor == col)
          {
            nColIndex = i;
            m_bColUseFlag[i] = true;
            IsExist = true;
            break;
          }
        }
        if (IsExist == true)
        {
          m_CB.LineColor = nColIndex;
          m_CB.TextColor = nColIndex;
          return;
        }
        for (short i = (short)COLORPALLET_INDEX.PDF_START_COLOR_NO; i < (short)COLORPALLET_INDEX.MAX_COLOR_NO; i++)
        {
          if (m_bColUseFlag[i] == false)
          {
            // Color.FromArgb(int) followed by ToArgb returns the same 32-bit value, so the palette
            // receives nColor unchanged.
            Color color = Color.FromArgb(nColor);
            uint rgb = (uint)color.ToArgb();
            m_CB.set_ColorPallet(i, (int)rgb);
            nColIndex = i;
            m_bColUseFlag[i] = true;
            break;
          }
        }
        m_CB.LineColor = nColIndex;
        m_CB.TextColor = nColIndex;
      }
      catch (System.Exception ex)
      {
        clsLog.WriteLog(ex);
      }
    }

 

  ///==========================================================================
  //  [  関数名  ]：MtBezierLine
  //  [  処  理  ]：ベジェ近似
  //  [ 引数(10) ]：    p1x：I/始点
  //  [ 　　    ]：    p1y：I/始点
  //  [ 　　    ]：    p2x：I/制御点1
  //  [ 　　    ]：    p2y：I/制御点1
  //  [ 　　    ]：    p3x：I/制御点2
  //  [ 　　    ]：    p3y：I/制御点2
  //  [ 　　    ]：    p4x：I/終点
  //  [ 　　    ]：    p4y：I/終点
  //  [ 　　    ]：    ncnt：I/曲線分割数
  //  [ 　　    ]：    lines：O/直線ポリライン
  //  [  戻り値 ]：0=正常
  //  [  備  考  ]：
  ///==========================================================================
  private long MtBezierLine(double p1x, double p1y, double p2x, double p2y, double p3x, double p3y, double p4x, double p4y, long ncnt, double[] lines)
  {
    // Evaluates the cubic in power form, B(t) = D·t³ + B·t² + E·t + P1, at t = 1/ncnt, 2/ncnt, …
    // up to 1. It writes ncnt+1 points into lines, starting with P1, with x at even and y at odd
    // indices, so lines needs at least 2·ncnt+2 slots. It returns -1 and writes nothing when ncnt
    // is 0.
    long  nResult = 0;
    int   nDevide = 0;
    double dDelta = 0;
    double dT = 0;
    double tt = 0;
    double ss = 0;
    double dRx = 0;
    double dRy = 0;
    double dA = 0, dB = 0, dD = 0;
    double eA = 0, eB = 0, eC = 0;

    nResult = -1;

    dT = 0;
    nDevide = 0;

    if (ncnt != 0)
    {
      // t³ coefficients for x and y: −P1 + 3P2 − 3P3 + P4.
      dD = -p1x + 3 * (p2x - p3x) + p4x;
      dA = -p1y + 3 * (p2y - p3y) + p4y;

      // t² coefficients for x and y: 3P1 − 6P2 + 3P3.
      dB = 3 * (p1x + p3x) - 6 * p2x;
      eA = 3 * (p1y + p3y) - 6 * p2y;

      // t coefficients for x and y: 3(P2 − P1).
      eB = 3 * (p2x - p1x);
      eC = 3 * (p2y - p1y);

      lines[0] = p1x;  /// 開始点ｘにｘ１を
      lines[1] = p1y;
      dDelta = (1 / (double)ncnt);	// ベジエ曲線の分割間隔を計算する
      // Stopping at 1 − Δ/2 rather than 1 absorbs rounding in the repeated additions, so exactly
      // ncnt steps run and the last t is about 1. For ncnt 2, Δ is 0.5 and t becomes 0.5 then 1.0,
      // giving 3 points; for ncnt 49, the last writes go to lines[98] and lines[99].
      while (dT < 1 - dDelta / 2)
      {
        dT = dT + dDelta;
        tt = dT * dT;
        ss = tt * dT;

        dRx = ss * dD + tt * dB + dT * eB + p1x;
        dRy = ss * dA + tt * eA + dT * eC + p1y;

        nDevide++;
        lines[nDevide * 2] = dRx; /// 近似点のX,Yを格納する
        lines[nDevide * 2 + 1] = dRy;
      }
      nResult = 0;

    }
    return nResult;
  }

    ///==========================================================================
    //  [  関数名  ]：SaveRotateFile
    //  [  処  理  ]：回転した画像を保存
    //  [ 引数(2) ]：cFileName：I/ファイル名
    //  [                 nAngle：I/回転角度
    //  [  戻り値 ]：
    //  [  備  考  ]：
    ///==========================================================================
    private void SaveRotateFile(string cFileName, short nAngle)
    {
      // An angle of 0 returns at once; angles other than 90, 180 and 270 are saved back unrotated
      // but still re-encoded.
      if (nAngle == 0) { return; }
      // Loading through a MemoryStream keeps the image file unlocked, so Save can overwrite the
      // same path.
      Bitmap bmp = new Bitmap(new MemoryStream(File.ReadAllBytes(cFileName)));
    
      switch (nAngle)
      {
        case 90:
          bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
          break;
        case 180:
          bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
          break;
        case 270:
          bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
          break;
      }

      // The result is always written in BMP format, even under a .TIF or .JPG name.
      bmp.Save(cFileName, ImageFormat.Bmp);
      bmp.Dispose();
    }

  }
}
