/*
 * Converts drawing, image and document files into one or more FDR drawing files through a
 * DrawObjController, and reports the saved names and their numeric suffixes back through the
 * caller's two lists. LoadBaseFile locks drawing and resets layers, the user palette slots and the
 * draw area, then dispatches on the file extension. Each loader clears both lists, builds a page
 * in the controller, picks the first free name drawFileName+N.FDR in drawPath, and saves it. JWC
 * and DXF imports first set import layer and colour tables and end with SetDrawVectorScale.
 * Bitmap, SFC and XDW pages become placed images. PDF pages are rebuilt object by object through
 * the native KSPDFLib calls, with the colour-slot bookkeeping, the cancel flag and the paint-merge
 * lists shared between LoadPDFFile and GetUserColorPalletNo.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using Color = System.Drawing.Color;
namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// ファイルI/O
    /// </summary>
    public class FileIO
    {
        #region "定数"
        /// <summary>
        /// Used with INCH_MM when a PDF page is rasterized, treating drawing units as millimetres
        /// and turning a width into pixels at this dpi before the ×5 factor: a width of 254 gives
        /// 72 / 25.4 × 254 = 720 pixels, then 3600.
        /// </summary>
        private const double SCREEN_DPI = 72;		// 画面解像度ﾃﾞﾌｫﾙﾄ(dpi)
        private const double INCH_MM = 25.4;		// 1inch = 25.4 mm
        #endregion

        #region "🔻DLL 宣言 🔻"
        /// <summary>
        /// Entry points of the native PDF reader. LoadPDFFile calls PDFSetLicense and then
        /// PDFInitialize before any other call here, and calls PDFTerminate in its finally block
        /// only when initialization succeeded. Each getter below fills its ref parameters for one
        /// object index of the current page.
        /// </summary>
        [DllImport("KSPDFLib.Dll")]
        public static extern bool PDFSetLicense(string id, string key);
        [DllImport("KSPDFLib.Dll")]
        public static extern bool PDFInitialize();
        [DllImport("KSPDFLib.Dll")]
        public static extern bool PDFTerminate();
        [DllImport("KSPDFLib.Dll")]
        public static extern bool PDFSetConvertParam(int lineConvert, double maxPitch, int bezier2Arc, int bezier2Circle);
        [DllImport("KSPDFLib.Dll")]
        public static extern bool PDFLoadFile(string PDFFile);
        [DllImport("KSPDFLib.Dll")]
        public static extern bool PDFLoadPage(int page);
        /// <summary>
        /// Returns the number of objects on the page most recently loaded and made current.
        /// LoadPDFFile walks indices 0 to count-1 and passes each index to PDFGetObjectType and the
        /// typed getters.
        /// </summary>
        [DllImport("KSPDFLib.Dll")]
        public static extern int PDFGetObjectCount();
        [DllImport("KSPDFLib.Dll")]
        public static extern bool PDFSetCurrentPage(int pageNo);
        [DllImport("KSPDFLib.Dll")]
        public static extern int PDFGetPageCount();
        /// <summary>
        /// Returns a type code for one object. LoadPDFFile reads lines, circles, arcs, beziers,
        /// text, images and paint areas, using the codes in its own case labels, and ignores every
        /// other code.
        /// </summary>
        [DllImport("KSPDFLib.Dll")]
        public static extern int PDFGetObjectType(int index	/* [in] */);
        [DllImport("KSPDFLib.Dll")]
        public static extern bool PDFGetLineObject(int index/* [in] */,
                                                    ref int color,		/* [out] */   // オブジェクトの色
                                                    ref int width,	    /* [out] */	// オブジェクトの線幅
                                                    ref double pos1X,	/* [out] */	// 開始位置X
                                                    ref double pos1Y,	/* [out] */	// 開始位置Y
                                                    ref double pos2X,	/* [out] */	// 終了位置X
                                                    ref double pos2Y	/* [out] */	// 終了位置Y
                                                    );
        [DllImport("KSPDFLib.Dll")]
        public static extern bool PDFGetLineTypePitch(int index	/* [in] */,		// オブジェクトのインデックス
                                                       int count,    /* [in] */		// 取得する配列内の Pitch の数
                                                       int size,     /* [in] */		// pitch内の領域の数
                                                       ref double pitch  /* [String] */	// 所得する Pitch.第1配置に Pitch の数が設定される。第 2 配列から Pitch 値が設定される
                                                       );
        /// <summary>
        /// Fills the centre and radius of a circle object. LoadPDFFile passes the centre and radius
        /// straight to AddCircle without any scaling.
        /// </summary>
        [DllImport("KSPDFLib.Dll")]
        public static extern bool PDFGetCircleObject(int index/* [in] */,
                                                      ref int color,		/* [out] */	// オブジェクトの色
                                                      ref int width,		/* [out] */	// オブジェクトの線幅
                                                      ref double cx,	/* [out] */	// 中心点X
                                                      ref double cy,	/* [out] */	// 中心点Y
                                                      ref double radius	/* [out] */	// 半径
                                                    );
        /// <summary>
        /// Fills the start point, end point and centre of an arc. LoadPDFFile reorders these for
        /// AddArc3 so that the centre comes first.
        /// </summary>
        [DllImport("KSPDFLib.Dll")]
        public static extern bool PDFGetArcObject(int index/* [in] */,
                                                    ref int color,		/* [out] */	// オブジェクトの色
                                                    ref int width,		/* [out] */	// オブジェクトの線幅
                                                    ref double x1,	/* [out] */	// 開始位置X
                                                    ref double y1,	/* [out] */	// 開始位置Y
                                                    ref double x2,	/* [out] */	// 終了位置X
                                                    ref double y2,	/* [out] */	// 終了位置Y
                                                    ref double cx,	/* [out] */	// 中心点X
                                                    ref double cy		/* [out] */	// 中心点Y
                                                    );
        /// <summary>
        /// Fills the four control points of a cubic bezier. LoadPDFFile flattens the curve into a
        /// 31-point polyline through MathLib.MtBezierLine.
        /// </summary>
        [DllImport("KSPDFLib.Dll")]
        public static extern bool PDFGetBezierObject(int index/* [in] */,
                                                      ref int color,		/* [out] */	// オブジェクトの色
                                                      ref int width,		/* [out] */	// オブジェクトの線幅
                                                      ref double x1,	/* [out] */
                                                      ref double y1,	/* [out] */
                                                      ref double x2,	/* [out] */
                                                      ref double y2,	/* [out] */
                                                      ref double x3,	/* [out] */
                                                      ref double y3,	/* [out] */
                                                      ref double x4,	/* [out] */
                                                      ref double y4		/* [out] */
                                                    );
        /// <summary>
        /// The text is written into the caller's StringBuilder, and size tells the native side how
        /// much room it has. LoadPDFFile allocates 256 characters and passes 255, so the size it
        /// reports is one less than the buffer holds.
        /// </summary>
        [DllImport("KSPDFLib.Dll")]
        public static extern bool PDFGetTextObject(int index/* [in] */,
                                                    ref int color,		       /* [out] */	// オブジェクトの色
                                                    ref double x,		/* [out] */	// 表示位置X
                                                    ref double y,		/* [out] */	// 表示位置Y
                                                    ref double height,	/* [out] */	// 文字の高さ
                                                    ref double width,	/* [out] */	// 文字の幅
                                                    ref double angle,	/* [out] */	// 角度
                                                    int size,		/* [in] */	// 文字列のサイズ
                                                    StringBuilder text		/* [out] */	// 文字列
                                                    );
        [DllImport("KSPDFLib.Dll")]
        public static extern bool PDFGetTextObject2(int index/* [in] */,
                                                     ref int color,					   /* [out] */   // オブジェクトの色
                                                     ref double x,					/* [out] */   // 表示位置X
                                                     ref double y,					/* [out] */   // 表示位置Y
                                                     ref double height,					/* [out] */   // 文字の高さ
                                                     ref double width,					/* [out] */   // 文字の幅
                                                     ref double angle,					/* [out] */   // 角度
                                                     int size,				/* [in] */	// 文字列のサイズ
                                                     StringBuilder text,		    /* [out] */	// 文字列
                                                     long nFSize,               /* [in] */    // ﾌｫﾝﾄｻｲｽﾞ
                                                     ref string font        /* [in] */
                                                     );
        [DllImport("KSPDFLib.Dll")]
        public static extern bool PDFGetImageObject(int index	/* [in] */,
                                                     ref string imageType,		/* [out] */
                                                     ref int width,	/* [out] */
                                                     ref int height,		/* [out] */
                                                     ref double x1,	/* [out] */
                                                     ref double y1,	/* [out] */
                                                     ref double x2,	/* [out] */
                                                     ref double y2		/* [out] */
                                                     );
        [DllImport("KSPDFLib.Dll")]
        public static extern bool PDFSaveImageFile(int index/* [in] */,
                                                    string fileName);
        /// <summary>
        /// Three variants that describe a fill area by a run of object indices on the same page,
        /// beginning at edgeIndex with edgeCount entries. LoadPDFFile uses the third variant, which
        /// also returns the paint type and a group number that drives its merge pass.
        /// </summary>
        [DllImport("KSPDFLib.Dll")]
        public static extern bool PDFGetPaintObject(int index	/* [in] */,
                                                     ref int color,                 /* [out] */
                                                     ref int edgeIndex,	/* [out] */
                                                     ref int edgeCount		/* [out] */
                                                     );
        [DllImport("KSPDFLib.Dll")]
        public static extern bool PDFGetPaintObject2(int index	/* [in] */,
                                                      ref int color,/* [out] */
                                                      ref int edgeIndex,	/* [out] */
                                                      ref int edgeCount,		/* [out] */
                                                      ref int paintType
                                                     );
        [DllImport("KSPDFLib.Dll")]
        public static extern bool PDFGetPaintObject3(int index	/* [in] */,
                                             ref int color,/* [out] */
                                             ref int edgeIndex,	/* [out] */
                                             ref int edgeCount,		/* [out] */
                                             ref int paintType,     /* [out] */
                                             ref int group         /* [out] */

                                             );
        /// <summary>
        /// Returns the image format code as a short, the pixel size, two corner points and a
        /// rotation angle. LoadPDFFile uses the corners and the angle to work out the third corner
        /// that AddImage3 needs.
        /// </summary>
        [DllImport("KSPDFLib.Dll")]
        public static extern bool PDFGetImageObject2(int index	/* [in] */,
                                                ref short imageType,		/* [out] */
                                                ref int width,	/* [out] */
                                                ref int height,		/* [out] */
                                                ref double x1,	/* [out] */
                                                ref double y1,	/* [out] */
                                                ref double x2,	/* [out] */
                                                ref double y2,	/* [out] */
                                                ref double angle
                                                     );
        /// <summary>
        /// When this returns true, LoadPDFFile saves the image through PDFSaveMaskBitmapFile as a
        /// BMP, not through PDFSaveImageFile, and adds it with image mode 1.
        /// </summary>
        [DllImport("KSPDFLib.Dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool PDFIsImageMask(int nIndex
                                                     );
        [DllImport("KSPDFLib.Dll")]
        public static extern bool PDFSaveMaskBitmapFile(int index,
                                                         string fileName);
        /// <summary>
        /// Writes frame nFrame of orgFileName to dstFile. LoadSFCFile and LoadXDWFile both check
        /// that dstFile exists before using it. GetFrameCount supplies the page count that
        /// LoadXDWFile loops over.
        /// </summary>
        [DllImport("ImageConvertor.Dll")]
        public static extern bool ImageConv(string orgFileName, int nFrame, string dstFile);
        [DllImport("ImageConvertor.Dll")]
        public static extern int GetFrameCount(string fileName);
        #endregion

        #region "ｸﾞﾛｰﾊﾞﾙ変数"
        /// <summary>
        /// 色ﾊﾟﾚｯﾄUserStart位置
        /// </summary>
        private static int _tmpColorPalletIndex = 201;

        /// <summary>
        /// 使用済み色ﾊﾟﾚｯﾄ位置ﾌﾗｸﾞ
        /// </summary>
        static bool[] _useColorFlg = new bool[255];

        /// <summary>
        /// ﾃﾞﾌｫﾙﾄ設定実行ﾌﾗｸﾞ
        /// </summary>
        static bool _defaultSet = false;
        #endregion

        #region "変数"

        /// <summary>🔻
        /// ﾀﾞﾐｰｴﾚﾒﾝﾄ番号配列
        /// </summary>
        private List<int[]> _dummyElmNoAry = new List<int[]>();
        /// <summary>
        /// 塗り潰し図形ｴﾚﾒﾝﾄ番号配列
        /// </summary>
        private List<int> _paintElmNoAry = new List<int>();
        /// <summary>
        /// グループ番号配列
        /// </summary>
        private List<int> _groupAry = new List<int>();
        /// <summary>
        /// エレメント領域配列
        /// </summary>
        private List<double[]> _elmAreaAry = new List<double[]>();

        /// <summary>🔻
        /// PDF読込ｷｬﾝｾﾙﾌﾗｸﾞ
        /// </summary>
        private static bool _pdfCancel = false;
        #endregion

        #region "プロパティ"

        /// <summary>🔻
        /// PDF読込ｷｬﾝｾﾙﾌﾗｸﾞ
        /// </summary>
        public static bool PDFCancel
        {
            // Write-only and static, so a request from any instance affects every load.
            // LoadPDFFile only reads the flag at the start of each page, and it pumps messages
            // with Application.DoEvents between pages, so a handler that runs during the load can
            // set it and stop the load before the next page.
            set
            {
                _pdfCancel = value;
            }
        }
        #endregion

        /// <summary>
        /// 画像ﾌｧｲﾙ読込
        /// </summary>
        /// <param name="drawObjCtrl">作図ｺﾝﾄﾛｰﾙ</param>
        /// <param name="fileName">ﾌｧｲﾙ名(ﾌﾙﾊﾟｽ)</param>
        /// <param name="drawPath">作図ﾌｧｲﾙ出力先ﾊﾟｽ</param>
        /// <param name="drawFileName">作図ﾌｧｲﾙ名</param>
        /// <param name="pageAry">頁番号配列</param>
        /// <param name="drawFileNameAry">作図ﾌｧｲﾙ名配列</param>
        public bool LoadBaseFile(DrawObjController drawObjCtrl, string fileName, string drawPath, string drawFileName, List<int> pageAry, List<string> drawFileNameAry)
        {
            bool bRet = false;

            // A missing file skips all setup and returns false. The extension is upper-cased
            // before the switch, so ".jww" and ".JWW" both match.
            if (CommonFunc.IsExistFile(fileName) == true)
            {
                string tmp = Path.GetExtension(fileName);
                tmp = tmp.ToUpper();

                // The controller is cleared and locked for the whole import. The draw area is
                // reset to 0,0–841,594 at scale 1, the same extent the image loaders use to place
                // each page.
                drawObjCtrl.Clear();
                drawObjCtrl.DrawLock = true;
                drawObjCtrl.SetDrawArea(0, 0, 841, 594, 1);

                int lCnt = 0;
                int pCnt = drawObjCtrl.GetLayerCount();
                // First blanks every layer's name and turns off all three flags, so that only the
                // layers named next stay set. Layer 0 gets all three flags true, while layers 100
                // to 164 get the first flag false and the other two true.
                for (lCnt = 0; lCnt < pCnt; lCnt++)
                {
                    drawObjCtrl.SetLayerNoInfo(lCnt, "", false, false, false);
                }
                drawObjCtrl.SetLayerNoInfo(0, 0.ToString(), true, true, true);
                drawObjCtrl.SetLayerNoInfo(100, 100.ToString(), false, true, true);
                drawObjCtrl.SetLayerNoInfo(120, 120.ToString(), false, true, true);
                drawObjCtrl.SetLayerNoInfo(130, 130.ToString(), false, true, true);
                drawObjCtrl.SetLayerNoInfo(140, 140.ToString(), false, true, true);
                drawObjCtrl.SetLayerNoInfo(150, 150.ToString(), false, true, true);
                drawObjCtrl.SetLayerNoInfo(160, 160.ToString(), false, true, true);
                drawObjCtrl.SetLayerNoInfo(164, 164.ToString(), false, true, true);

                // Copies palette entries 0–54 into slots 201–255, so slot 201 takes entry 0 and
                // slot 255 takes entry 54. The JWC and DXF colour tables add 201 to base indices
                // and depend on this copy. GetUserColorPalletNo also matches PDF colours against
                // these copied values.
                int iCnt = 201;
                int jCnt = 0;
                for (jCnt = iCnt; jCnt <= 255; jCnt++)
                {
                    drawObjCtrl.SetColorPallet(jCnt, drawObjCtrl.GetColorPallet(jCnt - iCnt));
                }

                // The lists are emptied and any leftover cancel request is dropped before
                // dispatch, so a cancel set during an earlier load cannot stop this one.
                pageAry.Clear();
                drawFileNameAry.Clear();
                _pdfCancel = false;

                // Only the exact extensions listed here match; for example ".TIFF" or ".JPEG" fall
                // to default. In that case bRet stays false, and the drawing lock is still
                // released afterwards.
                switch (tmp)
                {
                    case ".JWW":
                    case ".JWC":
                        // JWW(JWC)読込
                        bRet = LoadJWWFile(drawObjCtrl, fileName, drawPath, drawFileName, pageAry, drawFileNameAry);
                        break;
                    case ".DXF":
                        // DXF読込
                        bRet = LoadDXFFile(drawObjCtrl, fileName, drawPath, drawFileName, pageAry, drawFileNameAry);
                        break;
                    // SFC files are turned into bitmaps through ImageConv, not read as vectors.
                    case ".SFC":
                        bRet = LoadSFCFile(drawObjCtrl, fileName, drawPath, drawFileName, pageAry, drawFileNameAry);
                        break;
                    case ".BMP":
                    case ".JPG":
                    case ".TIF":
                        // 画像ﾌｧｲﾙ読込(BMP, JPG, TIFF)
                        bRet = LoadImageFile(drawObjCtrl, fileName, drawPath, drawFileName, pageAry, drawFileNameAry);
                        break;
                    case ".PDF":
                        // PDF読込
                        frmLoadPDFOption frm = new frmLoadPDFOption();
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            bRet = LoadPDFFile(drawObjCtrl, fileName, drawPath, frm.PDFImage, drawFileName, pageAry, drawFileNameAry);
                        }
                        frm.Dispose();
                        break;
                    case ".XDW":
                        // XDW読込
                        bRet = LoadXDWFile(drawObjCtrl, fileName, drawPath, drawFileName, pageAry, drawFileNameAry);
                        break;
                    default:
                        break;
                }
                // LoadPDFFile briefly unlocks drawing while rasterizing but locks it again before
                // returning, so this line is the one that ends the lock set above.
                drawObjCtrl.DrawLock = false;
            }

            return bRet;
        }

        /// <summary>
        /// 画像ﾌｧｲﾙ読込
        /// </summary>
        /// <param name="drawObjCtrl">作図ｺﾝﾄﾛｰﾙ</param>
        /// <param name="fileName">ﾌｧｲﾙ名(ﾌﾙﾊﾟｽ)</param>
        /// <param name="drawPath">作図ﾌｧｲﾙ出力先ﾊﾟｽ</param>
        /// <param name="drawFileName">作図ﾌｧｲﾙ名</param>
        /// <param name="pageAry">頁番号配列</param>
        /// <param name="drawFileNameAry">作図ﾌｧｲﾙ名配列</param>
        public bool LoadImageFile(DrawObjController drawObjCtrl, string fileName, string drawPath, string drawFileName, List<int> pageAry, List<string> drawFileNameAry)
        {
            bool bRet = false;

            pageAry.Clear();
            drawFileNameAry.Clear();

            // Each frame, such as a page of a multi-page TIF, is saved as its own FDR. A count of
            // zero saves nothing and returns false.
            int frameCount = drawObjCtrl.GetImageFrameCount(fileName);
            for (int i = 0; i < frameCount; i++)
            {
                // 図面ファイルの重複ﾁｪｯｸ
                string tmpFile = "";
                string fdrFile = "";

                // Tries drawFileName1, drawFileName2 and so on, and stops at the first name whose
                // .FDR is not yet in drawPath. With "A1.FDR" and "A2.FDR" present, it picks "A3"
                // with cnt 3. Each frame is saved before the next frame searches, so later frames
                // take higher numbers. The loop has no upper bound.
                int cnt = 1;
                while (true)
                {
                    tmpFile = drawFileName + cnt.ToString();
                    fdrFile = drawPath + "\\" + tmpFile + ".FDR";
                    if (CommonFunc.IsExistFile(fdrFile) == false)
                    {
                        break;
                    }
                    cnt++;
                }

                // 図面ファイルへ画像を貼り付ける
                drawObjCtrl.Clear();
                // Places frame i of the source file at the corners (0,0), (841,0) and (841,594),
                // with background value 0. A negative result skips this frame without saving.
                if (drawObjCtrl.AddImage3(4, 0, Convert.ToUInt32(0), 0, 0, 841, 0, 841, 594, fileName, i) >= 0)
                {
                    if (drawObjCtrl.SaveFile(fdrFile) == true)
                    {
                        // pageAry receives the name suffix cnt, not the frame index. Frames saved
                        // as X1 and X2 give {1, 2}, but if X1.FDR already existed they give {2,
                        // 3}.
                        pageAry.Add(cnt);
                        drawFileNameAry.Add(tmpFile);

                        // The result is true once any frame has been saved, even if later frames
                        // fail.
                        bRet = true;
                    }
                }
            }

            return bRet;
        }

        /// <summary>
        /// JWW(JWC)ﾌｧｲﾙ読込
        /// </summary>
        /// <param name="drawObjCtrl">作図ｺﾝﾄﾛｰﾙ</param>
        /// <param name="fileName">ﾌｧｲﾙ名(ﾌﾙﾊﾟｽ)</param>
        /// <param name="drawPath">作図ﾌｧｲﾙ出力先ﾊﾟｽ</param>
        /// <param name="drawFileName">作図ﾌｧｲﾙ名</param>
        /// <param name="pageAry">頁番号配列</param>
        /// <param name="drawFileNameAry">作図ﾌｧｲﾙ名配列</param>
        public bool LoadJWWFile(DrawObjController drawObjCtrl, string fileName, string drawPath, string drawFileName, List<int> pageAry, List<string> drawFileNameAry)
        {
            bool bRet = false;

            pageAry.Clear();
            drawFileNameAry.Clear();

            // JWC読込設定
            drawObjCtrl.PushAttr();
            // All 256 JWC layers map to layer 0.
            int[] jwcLayer = new int[256];
            for (int i = 0; i < 256; i++)
            {
                jwcLayer[i] = 0;
            }
            drawObjCtrl.SetJWCImportLayer(256, jwcLayer);

            // Fills 54 JWC colours by cycling through eight base indices and adding 201 to each.
            // JWC colour 0 becomes slot 214, colour 1 becomes 216, and colour 8 wraps back to 214.
            int colArySize = 54;
            int[] jwcColor = new int[colArySize];
            int[] jwcColArray = new int[8] { 13, 15, 12, 14, 11, 10, 5, 3 };
            int tmp = 0;

            for (int i = 0; i < colArySize; i++)
            {
                jwcColor[i] = jwcColArray[tmp] + 201;
                tmp++;

                if (tmp == 8)
                {
                    tmp = 0;
                }
            }
            drawObjCtrl.SetJWCImportColor(jwcColor.Length, jwcColor);

            if (drawObjCtrl.LoadJWCFile(fileName) == true)
            {
                // Attributes are restored before the naming search, the rescale and the save, so
                // the saved file is written with the attributes pushed above.
                drawObjCtrl.PopAttr();

                // 図面ファイルの重複ﾁｪｯｸ
                string tmpFile = "";
                string fdrFile = "";
                int cnt = 1;
                while (true)
                {
                    tmpFile = drawFileName + cnt.ToString();
                    fdrFile = drawPath + "\\" + tmpFile + ".FDR";
                    if (CommonFunc.IsExistFile(fdrFile) == false)
                    {
                        break;
                    }
                    cnt++;
                }

                // 作図属性の編集
                SetDrawVectorScale(drawObjCtrl);

                if (drawObjCtrl.SaveFile(fdrFile) == true)
                {
                    pageAry.Add(cnt);
                    drawFileNameAry.Add(tmpFile);

                    bRet = true;
                }
            }
            else
            {
                drawObjCtrl.PopAttr();
            }
            return bRet;
        }

        /// <summary>
        /// SFC読込
        /// </summary>
        /// <param name="drawObjCtrl">作図ｺﾝﾄﾛｰﾙ</param>
        /// <param name="fileName">ﾌｧｲﾙ名(ﾌﾙﾊﾟｽ)</param>
        /// <param name="drawPath">作図ﾌｧｲﾙ出力先ﾊﾟｽ</param>
        /// <param name="drawFileName">作図ﾌｧｲﾙ名</param>
        /// <param name="pageAry">頁番号配列</param>
        /// <param name="drawFileNameAry">作図ﾌｧｲﾙ名配列</param>
        public bool LoadSFCFile(DrawObjController drawObjCtrl, string fileName, string drawPath, string drawFileName, List<int> pageAry, List<string> drawFileNameAry)
        {
            bool bRet = false;
            pageAry.Clear();
            drawFileNameAry.Clear();

            int frameCount = drawObjCtrl.GetImageFrameCount(fileName);

            for (int j = 0; j < frameCount; j++)
            {
                // The same temp BMP name is used for every frame, and LoadPDFFile uses it too.
                // Deleting it first means the existence check after ImageConv reflects this
                // conversion and not a leftover file.
                string orgFile = Path.GetTempPath();
                orgFile += "_tmpImage.bmp";
                if (CommonFunc.IsExistFile(orgFile) == true)
                {
                    CommonFunc.DeleteFile(orgFile);
                }

                // A frame is used only when ImageConv reports success and the output file is
                // present.
                if (ImageConv(fileName, j, orgFile) && CommonFunc.IsExistFile(orgFile))
                {
                    string tmpFile = "";
                    string fdrFile = "";

                    int cnt = 1;
                    while (true)
                    {
                        tmpFile = drawFileName + cnt.ToString();
                        fdrFile = drawPath + "\\" + tmpFile + ".FDR";
                        if (CommonFunc.IsExistFile(fdrFile) == false)
                        {
                            break;
                        }
                        cnt++;
                    }

                    drawObjCtrl.Clear();

                    // Places frame 0 of the converted BMP over the same three corners as
                    // LoadImageFile. A negative result skips the save for this frame.
                    if (drawObjCtrl.AddImageEx(0, 0, 841, 0, 841, 594, orgFile, 0) >= 0)
                    {
                        if (drawObjCtrl.SaveFile(fdrFile) == true)
                        {
                            pageAry.Add(cnt);
                            drawFileNameAry.Add(tmpFile);
                            bRet = true;
                        }
                    }
                }
            }

            return bRet;
        }

        /// <summary>
        /// XDW読込
        /// </summary>
        /// <param name="drawObjCtrl">作図ｺﾝﾄﾛｰﾙ</param>
        /// <param name="fileName">ﾌｧｲﾙ名(ﾌﾙﾊﾟｽ)</param>
        /// <param name="drawPath">作図ﾌｧｲﾙ出力先ﾊﾟｽ</param>
        /// <param name="drawFileName">作図ﾌｧｲﾙ名</param>
        /// <param name="pageAry">頁番号配列</param>
        /// <param name="drawFileNameAry">作図ﾌｧｲﾙ名配列</param>
        public bool LoadXDWFile(DrawObjController drawObjCtrl, string fileName, string drawPath, string drawFileName, List<int> pageAry, List<string> drawFileNameAry)
        {
            bool bRet = false;
            pageAry.Clear();
            drawFileNameAry.Clear();

            // The page count comes from ImageConvertor, not from the controller. A count of zero
            // or less skips the progress window and returns false.
            int frameCount = GetFrameCount(fileName);
            if (frameCount > 0)
            {
                // The progress window is modeless, and DoEvents lets it repaint between pages,
                // since the loop runs on the calling thread.
                frmProgress frame = new frmProgress();
                frame.Show();
                frame.SetStatusGuid("XDWファイルを読み込んでいます...");
                Application.DoEvents();
                frame.SetProgressMaximumValue(frameCount);
                for (int j = 0; j < frameCount; j++)
                {
                    // 図面ファイルの重複ﾁｪｯｸ
                    string tmpFile = "";
                    string fdrFile = "";

                    int cnt = 1;
                    while (true)
                    {
                        tmpFile = drawFileName + cnt.ToString();
                        fdrFile = drawPath + "\\" + tmpFile + ".FDR";
                        if (CommonFunc.IsExistFile(fdrFile) == false)
                        {
                            break;
                        }
                        cnt++;
                    }

                    // 作業ﾌﾞﾁｬｰﾄ作成
                    string orgFile = drawPath + "\\" + drawFileName + j.ToString() + ".jpg";

                    ImageConv(fileName, j, orgFile);

                    if (CommonFunc.IsExistFile(orgFile))
                    {
                        // Progress moves only for pages whose JPG was produced, so pages that
                        // failed to convert leave the bar where it was.
                        frame.SetProgressValue(j + 1);
                        frame.SetStatusGuid(frameCount.ToString() + "ページ中、" + (j + 1).ToString() + "ページ目を読み込んでいます...");
                        Application.DoEvents();

                        drawObjCtrl.Clear();

                        int imageNo = drawObjCtrl.AddImageEx(0, 0, 841, 0, 841, 594, orgFile, 0);
                        // Here only a positive element number counts as success, and the element
                        // is looked up again so its ZOrder can be set before saving.
                        if (imageNo > 0)
                        {
                            DrawElement elm = drawObjCtrl.DrawElement(imageNo);
                            if (elm != null)
                            {
                                elm.ZOrder(2);
                            }
                            elm = null;

                            if (drawObjCtrl.SaveFile(fdrFile) == true)
                            {
                                pageAry.Add(cnt);
                                drawFileNameAry.Add(tmpFile);
                                bRet = true;
                            }
                        }

                        // 作業ﾌﾞﾁｬｰﾄ削除
                        CommonFunc.DeleteFile(orgFile);
                    }
                }

                frame.Close();
                frame = null;
            }

            return bRet;
        }

        /// <summary>
        /// DXFﾌｧｲﾙ読込
        /// </summary>
        /// <param name="drawObjCtrl">作図ｺﾝﾄﾛｰﾙ</param>
        /// <param name="fileName">ﾌｧｲﾙ名(ﾌﾙﾊﾟｽ)</param>
        /// <param name="drawFileName">作図ﾌｧｲﾙ名</param>
        /// <param name="pageAry">頁番号配列</param>
        /// <param name="drawFileNameAry">作図ﾌｧｲﾙ名配列</param>
        public bool LoadDXFFile(DrawObjController drawObjCtrl, string fileName, string drawPath, string drawFileName, List<int> pageAry, List<string> drawFileNameAry)
        {
            bool bRet = false;

            pageAry.Clear();
            drawFileNameAry.Clear();

            //DXF読込色設定
            string[] layer = new string[1];
            layer[0] = 0.ToString();

            string[] layerAry = new string[1];
            layerAry[0] = "*";

            drawObjCtrl.SetDXFImportLayer(layerAry, layer);

            // Builds 54 DXF colours by cycling through eight base indices plus 201. DXF colour 0
            // becomes slot 216, colour 1 becomes 210, colour 7 becomes 216, and colour 8 wraps
            // back to 216.
            int lineColorCnt = 54;
            int[] lineColor = new int[lineColorCnt];
            int[] colorArySel = new int[8] { 15, 9, 14, 12, 13, 10, 11, 15 };
            int tmp = 0;
            for (int i = 0; i < lineColorCnt; i++)
            {
                lineColor[i] = colorArySel[tmp] + 201;
                tmp++;

                if (tmp == 8)
                {
                    tmp = 0;
                }
            }
            drawObjCtrl.SetDXFImportColor(lineColor);

            //DXF線種
            string[] dxfLineType = new string[10];
            int[] intDxfLineType = new int[10];
            for (int i = 0; i < dxfLineType.Length; i++)
            {
                dxfLineType[i] = "Line" + i.ToString();
                intDxfLineType[i] = i;
            }
            drawObjCtrl.SetDXFImportLineType(dxfLineType, intDxfLineType);

            if (drawObjCtrl.LoadDXFFile(fileName) == true)
            {
                // ﾌｧｲﾙの存在ﾁｪｯｸ
                string tmpFile = "";
                string fdrFile = "";
                int cnt = 1;
                while (true)
                {
                    tmpFile = drawFileName + cnt.ToString();
                    fdrFile = drawPath + "\\" + tmpFile + ".FDR";
                    if (CommonFunc.IsExistFile(fdrFile) == false)
                    {
                        break;
                    }
                    cnt++;
                }

                // 作図属性の編集
                SetDrawVectorScale(drawObjCtrl);

                if (drawObjCtrl.SaveFile(fdrFile) == true)
                {
                    pageAry.Add(cnt);
                    drawFileNameAry.Add(tmpFile);

                    bRet = true;
                }
            }

            return bRet;
        }

        /// <summary>
        /// PDFﾌｧｲﾙ読込
        /// </summary>
        /// <param name="drawObjCtrl">作図ｺﾝﾄﾛｰﾙ</param>
        /// <param name="fileName">ﾌｧｲﾙ名(ﾌﾙﾊﾟｽ)</param>
        /// <param name="drawPath">作図ﾌｧｲﾙ出力先ﾊﾟｽ</param>
        /// <param name="imageMode">画像化有無ﾌﾗｸﾞ(true:画像化あり)</param>
        /// <param name="drawFileName">作図ﾌｧｲﾙ名</param>
        /// <param name="pageAry">頁番号配列</param>
        /// <param name="drawFileNameAry">作図ﾌｧｲﾙ名配列</param>
        public bool LoadPDFFile(DrawObjController drawObjCtrl, string fileName, string drawPath, bool imageMode, string drawFileName, List<int> pageAry, List<string> drawFileNameAry)
        {
            bool bRet = false;

            pageAry.Clear();
            drawFileNameAry.Clear();

            int count;
            int type;
            string strTmp;
            double dWidth = 0;
            double dHeight = 0;
            double[] area = new double[4];
            DrawElements Elms = null;

            int iCnt = 0;
            int jCnt = 0;
            frmProgress frame = null;
            bool pdfInit = false;

            // Writes an empty entry and then a start marker to the log, which sets off this load
            // from earlier entries.
            CommonFunc.LogOutput("", "", false);
            CommonFunc.LogOutput("LoadPDFFile start", "", false);

            // Any exception goes to the catch block, which writes a diagnostic file and returns
            // bRet as it stood. The finally block closes the progress window and shuts down the
            // library in every case.
            try
            {
                // PDFﾗｲﾌﾞﾗﾘ初期化
                if (PDFSetLicense("YOUR_LICENSE_ID", "YOUR_LICENSE_KEY") == true)
                {
                    if (PDFInitialize() == true)
                    {
                        pdfInit = true;
                        // 進捗画面表示
                        frame = new frmProgress();
                        frame.Show();
                        frame.SetStatusGuid("PDFファイルを読み込んでいます...");
                        Application.DoEvents();
                        // PDFの読込
                        if (PDFLoadFile(fileName) == true)
                        {
                            // ﾍﾟｰｼﾞ数の取得
                            int nPageCount = PDFGetPageCount();
                            frame.SetProgressMaximumValue(nPageCount);
                            for (int pageCount = 0; pageCount < nPageCount; pageCount++)
                            {
                                // Cancelling with OK deletes the FDR files already written by
                                // earlier pages of this call, empties both lists, returns false
                                // and leaves the page loop. Cancel only drops the request, and the
                                // current page goes on loading.
                                if (_pdfCancel == true)
                                {
                                    DialogResult result = MessageBox.Show("PDF読込を終了しますか？", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                                    if (result == DialogResult.OK)
                                    {
                                        // 作成された図面ﾌｧｲﾙの削除
                                        for (int fileCount = 0; fileCount < drawFileNameAry.Count; fileCount++)
                                        {
                                            CommonFunc.DeleteFile(drawPath + "\\" + drawFileNameAry[fileCount] + ".FDR");
                                        }
                                        drawFileNameAry.Clear();
                                        pageAry.Clear();
                                        bRet = false;
                                        _pdfCancel = false;
                                        break;
                                    }
                                    else if (result == DialogResult.Cancel)
                                    {
                                        _pdfCancel = false;
                                    }
                                }

                                // Resets the colour-slot bookkeeping for each page, so slots
                                // 201–254 can be handed out again and slot 255's fallback colour
                                // is written again when needed.
                                _defaultSet = false;
                                Array.Clear(_useColorFlg, 0, _useColorFlg.Length);

                                // 図面ﾌｧｲﾙのｸﾘｱ
                                drawObjCtrl.Clear();

                                // Fresh per-page lists for the merge pass. _paintElmNoAry,
                                // _groupAry and _dummyElmNoAry each get one entry per successful
                                // paint element, in the same order. _elmAreaAry is read at the
                                // same index.
                                _dummyElmNoAry = new List<int[]>();
                                _paintElmNoAry = new List<int>();
                                _groupAry = new List<int>();
                                _elmAreaAry = new List<double[]>();

                                // A page that fails to load is skipped with no file saved, but the
                                // loop goes on to the next page.
                                if (PDFLoadPage(pageCount) == true)
                                {
                                    frame.SetProgressValue(pageCount + 1);
                                    frame.SetStatusGuid(nPageCount.ToString() + "ページ中、" + (pageCount + 1).ToString() + "ページ目を読み込んでいます...");
                                    Application.DoEvents();
                                    PDFSetCurrentPage(pageCount);

                                    // 評価ｵﾌﾞｼﾞｪｸﾄ数取得
                                    count = PDFGetObjectCount();
                                    // 配列
                                    int[] drObj = new int[count];

                                    for (int i = 0; i < count; i++)
                                    {
                                        //初期化
                                        drObj[i] = 0;
                                        // color and width are passed by ref, so they are reset for
                                        // each object so that values from the previous object do
                                        // not carry over.
                                        int color = 0;
                                        int width = 0;

                                        type = PDFGetObjectType(i);

                                        switch (type)
                                        {
                                            // When any getter fails, the break leaves the switch
                                            // and drObj[i] stays 0, so a later paint object skips
                                            // this edge.
                                            case 2: // Line Type
                                                double pos1X = 0, pos1Y = 0;
                                                double pos2X = 0, pos2Y = 0;

                                                if (PDFGetLineObject(i, ref color, ref width, ref pos1X, ref pos1Y, ref pos2X, ref pos2Y) == false)
                                                {
                                                    break;
                                                }

                                                // The PDF colour value is turned into a user palette
                                                // slot before the element is added, so the new line
                                                // takes that slot as its LineColor.
                                                drawObjCtrl.LineColor = GetUserColorPalletNo(drawObjCtrl, color);

                                                drObj[i] = drawObjCtrl.AddLine(pos1X, pos1Y, pos2X, pos2Y);
                                                break;

                                            case 3: // Circle Type
                                                double cx = 0, cy = 0, radius = 0;

                                                if (PDFGetCircleObject(i, ref color, ref width, ref cx, ref cy, ref radius) == false)
                                                {
                                                    break;
                                                }

                                                drawObjCtrl.LineColor = GetUserColorPalletNo(drawObjCtrl, color);

                                                drObj[i] = drawObjCtrl.AddCircle(cx, cy, radius);
                                                break;

                                            case 4: // Arc Type
                                                double x1 = 0, y1 = 0;
                                                double x2 = 0, y2 = 0;
                                                double centerX1 = 0, centerY1 = 0;

                                                if (PDFGetArcObject(i, ref color, ref width, ref x1, ref y1, ref x2, ref y2, ref centerX1, ref centerY1) == false)
                                                {
                                                    break;
                                                }

                                                drawObjCtrl.LineColor = GetUserColorPalletNo(drawObjCtrl, color);

                                                // AddArc3 takes the centre first and then the start
                                                // and end points, which is a different order from
                                                // the one the PDF getter returns them in.
                                                drObj[i] = drawObjCtrl.AddArc3(centerX1, centerY1, x1, y1, x2, y2);
                                                break;

                                            case 8: // Bezier Type
                                                double x1_ = 0, y1_ = 0, x2_ = 0, y2_ = 0, x3_ = 0, y3_ = 0, x4_ = 0, y4_ = 0;

                                                if (PDFGetBezierObject(i, ref color, ref width, ref x1_, ref y1_, ref x2_, ref y2_, ref x3_, ref y3_, ref x4_, ref y4_) == false)
                                                {
                                                    break;
                                                }

                                                drawObjCtrl.LineColor = GetUserColorPalletNo(drawObjCtrl, color);

                                                // Splits the curve into 30 segments. pos holds 31
                                                // x,y pairs side by side, with pos[0] and pos[1] the
                                                // first point and pos[60] and pos[61] the last, and
                                                // these are split into separate X and Y arrays for
                                                // AddPoly.
                                                int num = 30; //分割数
                                                double[] pos = new double[(num + 1) * 2];

                                                // ベジェ曲線の線分を求める
                                                if (MathLib.MtBezierLine(x1_, y1_, x2_, y2_, x3_, y3_, x4_, y4_, num, pos) == false)
                                                {
                                                    break;
                                                }

                                                double[] polyX = new Double[num + 1];
                                                double[] polyY = new Double[num + 1];
                                                for (int p = 0; p <= num; p++)
                                                {
                                                    polyX[p] = pos[p * 2];
                                                    polyY[p] = pos[p * 2 + 1];
                                                }

                                                drObj[i] = drawObjCtrl.AddPoly(num + 1, polyX, polyY);
                                                break;

                                            case 11: // Text Type
                                                double x = 0, y = 0;
                                                double height = 0, width_ = 0, angle = 0;

                                                StringBuilder text = new StringBuilder(256);
                                                string str = "";
                                                str = str.PadRight(256);

                                                if (PDFGetTextObject(i, ref color, ref x, ref y, ref height, ref width_, ref angle, 255, text) == false)
                                                {
                                                    break;
                                                }

                                                // Text uses TextColor, not LineColor, and goes
                                                // through the same colour-slot mapping.
                                                drawObjCtrl.TextColor = GetUserColorPalletNo(drawObjCtrl, color);

                                                str = text.ToString();

                                                drawObjCtrl.TextHeight2 = height;               //文字の高さから文字の横幅の設定
                                                drawObjCtrl.TextWidth2 = width_;                //文字の横幅
                                                // The angle is converted from radians to degrees, so
                                                // π/2 becomes 90.
                                                drawObjCtrl.TextAngle = angle * 180 / System.Math.PI;                 //文字間角度

                                                double[] px = new double[1];                    //文字画位置
                                                double[] py = new double[1];

                                                px[0] = x;
                                                py[0] = y;
                                                // Adds the whole string at a single anchor point,
                                                // using the height, width and angle set just above.
                                                drObj[i] = drawObjCtrl.AddString(1, px, py, str);
                                                break;

                                            case 14: // Image Type
                                                short imageType = 0;
                                                int imgWPixel = 0, imgHPixel = 0;
                                                double Img_x1 = 0, Img_y1 = 0, Img_x2 = 0, Img_y2 = 0;
                                                double angle_ = 0;

                                                // 画像情報の取得
                                                if (PDFGetImageObject2(i, ref imageType, ref imgWPixel, ref imgHPixel, ref Img_x1, ref Img_y1, ref Img_x2, ref Img_y2, ref angle_) == false)
                                                {
                                                    break;
                                                }

                                                // 画像の一時保存先
                                                String strImagePath = Path.GetTempPath();
                                                int nImageMode = 0;

                                                // Masks are saved as BMP with mode 1. Otherwise the
                                                // format code picks the temp file: BMP and JPEG use
                                                // mode 0, TIFF uses mode 1, and any other code
                                                // leaves no path and saves nothing.
                                                bool isMask = PDFIsImageMask(i);

                                                // 画像を保存する
                                                if (isMask)
                                                {
                                                    nImageMode = 1;
                                                    strImagePath += "_tmpImage.bmp";
                                                    PDFSaveMaskBitmapFile(i, strImagePath);
                                                }
                                                else
                                                {
                                                    switch (imageType)
                                                    {
                                                        case 1: // BMP
                                                            strImagePath += "_tmpImage.bmp";
                                                            break;
                                                        case 2: // TIFF
                                                            nImageMode = 1;
                                                            strImagePath += "_tmpImage.tif";
                                                            break;
                                                        case 3: // JPEG
                                                            strImagePath += "_tmpImage.jpg";
                                                            break;
                                                        default:
                                                            strImagePath = "";
                                                            break;
                                                    }

                                                    if (strImagePath.Length > 0)
                                                    {
                                                        PDFSaveImageFile(i, strImagePath);
                                                    }
                                                }

                                                // ファイル存在チェック
                                                if (CommonFunc.IsExistFile(strImagePath) == false)
                                                {
                                                    break;
                                                }

                                                // Makes a point 100 units from (x1, y1) in the
                                                // direction of the image angle in radians. At angle
                                                // 0 and (10, 20) this gives (110, 20).
                                                // MathLib.MtFootLine is then applied to that
                                                // direction line and (x2, y2) to get outX,outY,
                                                // which is used as the middle corner for AddImage3.
                                                double destX = Img_x1 + System.Math.Cos(angle_) * 100;
                                                double destY = Img_y1 + System.Math.Sin(angle_) * 100;

                                                double outX = 0;
                                                double outY = 0;

                                                MathLib.MtFootLine(Img_x1, Img_y1, destX, destY,
                                                                Img_x2, Img_y2, ref outX, ref outY);

                                                // The controller's ImageExtension setting is forced
                                                // on only for this add and put back right after it.
                                                bool imgTrans = drawObjCtrl.ImageExtension;
                                                drawObjCtrl.ImageExtension = true;

                                                // Packs white as B×65536 + G×256 + R, so (255, 255,
                                                // 255) gives 16777215, and passes it as the image
                                                // background colour.
                                                Color cAlp = Color.FromArgb(255, 255, 255);
                                                Color c_alp = Color.FromArgb(cAlp.ToArgb());

                                                uint bg_color = c_alp.B * (uint)(256 * 256) + c_alp.G * (uint)256 + c_alp.R;

                                                drObj[i] = drawObjCtrl.AddImage3(4, nImageMode, bg_color,
                                                                Img_x1, Img_y1, outX, outY,
                                                                Img_x2, Img_y2, strImagePath, 0);

                                                drawObjCtrl.ImageExtension = imgTrans;

                                                // 一時ﾌｧｲﾙ削除
                                                CommonFunc.DeleteFile(strImagePath);
                                                break;

                                            case 17: // Paint Type

                                                break;

                                            default:
                                                break;
                                        }

                                        // Paint objects are handled after the switch, once drObj
                                        // already holds the elements for every earlier index.
                                        if (type == 17)
                                        {
                                            int pos = 0;
                                            int edgeCnt = 0;
                                            int paintFlg = 0;
                                            int group = 0;

                                            // 塗りつぶし図形情報取得
                                            if (PDFGetPaintObject3(i, ref color, ref pos, ref edgeCnt, ref paintFlg, ref group) == true
                                                && pos >= 0 && edgeCnt >= 0 && edgeCnt <= drObj.Length - pos)
                                            {
                                                int tmpCnt = 0;
                                                // Packs the non-zero edge element numbers to the
                                                // front of the array, and tmpCnt counts how many
                                                // were kept. Edges {12, 0, 15} give {12, 15, 0, 0}
                                                // with tmpCnt 2.
                                                int[] tmpElmNo = new int[edgeCnt + 1];
                                                for (jCnt = 0; jCnt < edgeCnt; jCnt++)
                                                {
                                                    if (drObj[pos + jCnt] != 0)
                                                    {
                                                        tmpElmNo[tmpCnt] = drObj[pos + jCnt];
                                                        tmpCnt++;
                                                    }
                                                }

                                                // The paint's colour is passed as the PDF returned
                                                // it, without the palette-slot mapping used for
                                                // lines and text.
                                                drObj[i] = drawObjCtrl.AddPaintElm(tmpCnt, tmpElmNo, color);

                                                // Only a paint element that was created is recorded.
                                                // Its group, its positive edge numbers and its
                                                // bounding box are added to the parallel lists at
                                                // the same position, and the box is added only when
                                                // the element is found and GetArea succeeds.
                                                if (drObj[i] > 0)
                                                {
                                                    _paintElmNoAry.Add(drObj[i]);
                                                    _groupAry.Add(group);

                                                    List<int> dumyAry = new List<int>();

                                                    for (jCnt = 0; jCnt < edgeCnt; jCnt++)
                                                    {
                                                        if (drObj[pos + jCnt] > 0)
                                                        {
                                                            dumyAry.Add(drObj[pos + jCnt]);
                                                        }
                                                    }
                                                    _dummyElmNoAry.Add(dumyAry.ToArray());

                                                    DrawElement drElm = null;
                                                    drElm = drawObjCtrl.DrawElement(drObj[i]);
                                                    if (drElm != null)
                                                    {
                                                        double[] area_ = new double[4];
                                                        if (drElm.GetArea(ref area_[0], ref area_[1], ref area_[2], ref area_[3]) == true)
                                                        {
                                                            this._elmAreaAry.Add(area_);
                                                        }
                                                    }
                                                    drElm = null;
                                                }
                                            }
                                        }
                                    }

                                    // Paint elements deleted by a merge are collected here so they
                                    // are not used again as the surviving paint j.
                                    List<int> lstDelPaintElemNo = new List<int>();

                                    CommonFunc.LogOutput("FileIO_LoadPDFFile _paintElmNo.Count=" + this._paintElmNoAry.Count().ToString(), "", false);
                                    CommonFunc.LogOutput("FileIO_LoadPDFFile _dummyElmNoAry.Count=" + this._dummyElmNoAry.Count().ToString(), "", false);
                                    // For each live paint j, compares every other paint k in the
                                    // same group. When their bounding boxes overlap and k's edges
                                    // lie inside j, j is rebuilt from k's edges and k is deleted.
                                    for (int j = 0; j < this._paintElmNoAry.Count(); j++)
                                    {
                                        if (_paintElmNoAry[j] != 0)
                                        {
                                            if (lstDelPaintElemNo.IndexOf(_paintElmNoAry[j]) <= -1)
                                            {
                                                for (int k = 0; k < this._paintElmNoAry.Count(); k++)
                                                {
                                                    if (j != k)
                                                    {
                                                        if (this._groupAry[j] == this._groupAry[k])
                                                        {
                                                            double maxX1 = 0;
                                                            double maxY1 = 0;

                                                            double maxX2 = 0;
                                                            double maxY2 = 0;

                                                            double minX1 = 0;
                                                            double minY1 = 0;

                                                            double minX2 = 0;
                                                            double minY2 = 0;

                                                            minX1 = _elmAreaAry[j][0];
                                                            minY1 = _elmAreaAry[j][1];
                                                            maxX1 = _elmAreaAry[j][2];
                                                            maxY1 = _elmAreaAry[j][3];

                                                            minX2 = _elmAreaAry[k][0];
                                                            minY2 = _elmAreaAry[k][1];
                                                            maxX2 = _elmAreaAry[k][2];
                                                            maxY2 = _elmAreaAry[k][3];

                                                            // Boxes are stored as min X, min Y, max X, max Y. j
                                                            // = (0, 0, 10, 10) and k = (5, 5, 20, 20) overlap,
                                                            // since 20 ≥ 0, 5 ≤ 10, 5 ≤ 10 and 20 ≥ 0.
                                                            if (maxX2 >= minX1 && minX2 <= maxX1 && minY2 <= maxY1 && maxY2 >= minY1)
                                                            {
                                                                // bReny stays true only if every line edge of k has
                                                                // both endpoints inside paint j and every checked
                                                                // vertex of each poly edge is inside too. Edges of
                                                                // other types, or ones not found, do not change it.
                                                                bool bReny = true;

                                                                for (int d = 0; d < this._dummyElmNoAry[k].Count(); d++)
                                                                {
                                                                    DrawElement oDelem = null;
                                                                    oDelem = null;
                                                                    // These nested index checks only add log lines and
                                                                    // have no effect on the merge.
                                                                    if (pageCount >= 0)
                                                                    {
                                                                        if (j >= 19458)
                                                                        {
                                                                            if (k >= 19460)
                                                                            {
                                                                                if (d >= 64)
                                                                                {
                                                                                    CommonFunc.LogOutput("FileIO_LoadPDFFile i=" + pageCount.ToString() + ", j=" + j.ToString() + ", k=" + k.ToString() + ", l=" + d.ToString(), "", false);
                                                                                }
                                                                            }
                                                                        }
                                                                    }

                                                                    oDelem = drawObjCtrl.DrawElement(this._dummyElmNoAry[k][d]);
                                                                    if (oDelem != null)
                                                                    {
                                                                        if (pageCount >= 0)
                                                                        {
                                                                            if (j >= 19458)
                                                                            {
                                                                                if (k >= 19460)
                                                                                {
                                                                                    if (d >= 64)
                                                                                    {
                                                                                        CommonFunc.LogOutput("FileIO_LoadPDFFile drObj=" + oDelem.ElmNo.ToString(), "", false);
                                                                                    }
                                                                                }
                                                                            }
                                                                        }

                                                                        if (oDelem.Type == ELEMENT.TYPE_LINE)
                                                                        {
                                                                            double[] xArray = new double[2];
                                                                            double[] yArray = new double[2];

                                                                            // Both endpoints are tested against paint j alone.
                                                                            // The first one outside stops the edge loop with
                                                                            // bReny false, and when both are inside the loop
                                                                            // moves to k's next edge.
                                                                            oDelem.GetLineData(ref xArray[0], ref yArray[0], ref xArray[1], ref yArray[1]);

                                                                            int[] ary = new int[1] { this._paintElmNoAry[j] };

                                                                            bReny = drawObjCtrl.PointInElm(xArray[0], yArray[0], 1, ary);
                                                                            if (bReny == false)
                                                                            {
                                                                                break;
                                                                            }

                                                                            bReny = drawObjCtrl.PointInElm(xArray[1], yArray[1], 1, ary);
                                                                            if (bReny == true)
                                                                            {
                                                                                continue;
                                                                            }
                                                                            else
                                                                            {
                                                                                break;
                                                                            }
                                                                        }
                                                                        else if (oDelem.Type == ELEMENT.TYPE_POLY)
                                                                        {
                                                                            int maxElm = 0;
                                                                            // Reads up to 128 points of the poly edge and tests
                                                                            // only the even-numbered ones (0, 2, 4 and so on)
                                                                            // against paint j.
                                                                            double[] xArray = new double[128];
                                                                            double[] yArray = new double[128];

                                                                            if (oDelem.GetPolyData(ref maxElm, 128, xArray, yArray) == true)
                                                                            {
                                                                                for (int l = 0; l < maxElm; l += 2)
                                                                                {
                                                                                    int[] ary = new int[1] { this._paintElmNoAry[j] };

                                                                                    bReny = drawObjCtrl.PointInElm(xArray[l], yArray[l], 1, ary);
                                                                                    if (bReny == false)
                                                                                    {
                                                                                        break;
                                                                                    }
                                                                                }
                                                                            }

                                                                            // One poly vertex outside j ends the check of k's
                                                                            // edges, so no merge happens for this pair.
                                                                            if (bReny == false)
                                                                            {
                                                                                break;
                                                                            }
                                                                        }
                                                                    }
                                                                }

                                                                if (bReny == true)
                                                                {
                                                                    // The number EditPaintElm returns replaces j's
                                                                    // entry, so later comparisons use the rebuilt
                                                                    // element. k's paint element is deleted and its
                                                                    // number recorded so it is not treated as a j later.
                                                                    int ret = drawObjCtrl.EditPaintElm(this._paintElmNoAry[j], (short)this._dummyElmNoAry[k].Count(), this._dummyElmNoAry[k]);

                                                                    this._paintElmNoAry[j] = ret;
                                                                    drawObjCtrl.Delete(this._paintElmNoAry[k]);

                                                                    lstDelPaintElemNo.Add(this._paintElmNoAry[k]);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // 画像化
                                    if (imageMode == true)
                                    {
                                        Elms = drawObjCtrl.DrawElements();

                                        Elms.GetArea(ref area[0], ref area[1], ref area[2], ref area[3]);
                                        double leftOrg = area[0];
                                        double topOrg = area[1];
                                        double rightOrg = area[2];
                                        double bottomOrg = area[3];

                                        Elms = null;

                                        dWidth = SCREEN_DPI / INCH_MM * (rightOrg - leftOrg);
                                        dHeight = SCREEN_DPI / INCH_MM * (bottomOrg - topOrg);

                                        // Drawing is unlocked while the image file is created and
                                        // locked again afterwards, so the state LoadBaseFile
                                        // expects when this method returns is unchanged.
                                        drawObjCtrl.DrawLock = false;
                                        // 保存先

                                        strTmp = CommonFunc.GetApplicaitionExecutePath() + "\\PDFImage.jpg";

                                        if (drawObjCtrl.CreateImageFile(leftOrg, topOrg, rightOrg, bottomOrg,
                                                                        (int)dWidth * (int)5, (int)dHeight * (int)5, strTmp) == true)
                                        {
                                            if (CommonFunc.IsExistFile(strTmp) == true)
                                            {
                                                drawObjCtrl.Clear();

                                                int imageid = drawObjCtrl.AddImage(leftOrg, topOrg, rightOrg, bottomOrg, strTmp);
                                                CommonFunc.DeleteFile(strTmp);
                                            }
                                        }
                                        drawObjCtrl.DrawLock = true;
                                    }
                                    // 図面ファイルの重複ﾁｪｯｸ
                                    string tmpFile = "";
                                    string fdrFile = "";

                                    // Same first-free-suffix search as the other loaders. It runs
                                    // after the page is built, so each page's save moves the next
                                    // page to a higher number.
                                    int cnt = 1;
                                    while (true)
                                    {
                                        tmpFile = drawFileName + cnt.ToString();
                                        fdrFile = drawPath + "\\" + tmpFile + ".FDR";
                                        if (CommonFunc.IsExistFile(fdrFile) == false)
                                        {
                                            break;
                                        }
                                        cnt++;
                                    }

                                    // 図面情報の出力
                                    if (drawObjCtrl.SaveFile(fdrFile) == true)
                                    {
                                        pageAry.Add(cnt);
                                        drawFileNameAry.Add(tmpFile);

                                        bRet = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // With iCnt at 0, this tags the first recorded paint element with 9999 and its
                // edges with 10000, then saves the controller's current contents as debug.fdr in
                // drawPath. Pages saved before the exception stay in the lists.
                DrawElement oDelem = null;
                if (iCnt < _paintElmNoAry.Count && iCnt < _dummyElmNoAry.Count)
                {
                    oDelem = drawObjCtrl.DrawElement(_paintElmNoAry[iCnt]);
                    if (oDelem != null)
                    {
                        oDelem.SetTag(9999);
                    }
                    oDelem = null;

                    for (jCnt = 0; jCnt < _dummyElmNoAry[iCnt].Count(); jCnt++)
                    {
                        oDelem = drawObjCtrl.DrawElement(_dummyElmNoAry[iCnt][jCnt]);
                        if (oDelem != null)
                        {
                            oDelem.SetTag(10000);
                        }
                        oDelem = null;
                    }
                }

                String strDebugpath;
                strDebugpath = drawPath + "\\debug.fdr";
                drawObjCtrl.SaveFile(strDebugpath);
            }
            finally
            {
                // Runs on success, on cancel and after the catch, so the progress window closes
                // and the library is shut down whenever initialization succeeded.
                if (frame != null)
                {
                    frame.Close();
                    frame = null;
                }
                if (pdfInit == true)
                {
                    PDFTerminate();
                }
            }

            return bRet;
        }

        /// <summary>
        /// 色ﾊﾟﾚｯﾄ番号取得
        /// </summary>
        /// <param name="DrawObjCtrl">作図ｺﾝﾄﾛｰﾙ</param>
        /// <param name="ColorValue">使用する色を定義した値</param>
        private int GetUserColorPalletNo(DrawObjController DrawObjCtrl, int ColorValue)
        {
            // Starts at slot 201 and returns the first slot from 201 to 254 whose palette value
            // already equals ColorValue, marking it used. Because LoadBaseFile copied the base
            // colours into these slots, a PDF colour equal to a base colour reuses its copy; for
            // example, if slot 214 already holds it, 214 is returned.
            int colorPallNo = FileIO._tmpColorPalletIndex;

            // 同じ色がすでにあるかチェック
            bool hitColor = false;
            for (int i = colorPallNo; i < 255; i++)
            {
                int val = DrawObjCtrl.GetColorPallet(i);
                if (val == ColorValue)
                {
                    colorPallNo = i;
                    _useColorFlg[colorPallNo] = true;
                    hitColor = true;

                    break;
                }
            }

            // ユーザー色ﾊﾟﾚｯﾄをClear
            if (hitColor == false && _tmpColorPalletIndex <= 255)
            {
                for (int i = 201; i < 255; i++)
                {
                    if (_useColorFlg[i] == false)
                    {
                        DrawObjCtrl.SetColorPallet(i, ColorValue);
                        colorPallNo = i;
                        _useColorFlg[i] = true;
                        hitColor = true;

                        break;
                    }
                }
                if (hitColor == false)
                {
                    if (_defaultSet == false)
                    {
                        int dafaultColor;
                        dafaultColor = 16646655;
                        DrawObjCtrl.SetColorPallet(255, dafaultColor);
                        _defaultSet = true;
                    }


                    colorPallNo = 255;
                }
            }

            return colorPallNo;
        }

        /// <summary>
        /// 作図範囲・尺度設定
        /// </summary>
        /// <param name="drawObjCtrl">作図ｺﾝﾄﾛｰﾙ</param>
        public void SetDrawVectorScale(DrawObjController drawObjCtrl)
        {
            double[] drawArea = new double[4];
            double[] drawElmSize = new double[2];
            double[] elmArea = new double[4];
            int[] types = new int[2];

            // Collects elements through an element mask built from two type codes, and uses only
            // those elements to find the drawing's extent.
            drawObjCtrl.ClearElementMask();

            types[0] = 2;
            types[1] = 4;

            drawObjCtrl.SetElementMask(1, 2, types);

            DrawElements Elms = drawObjCtrl.MaskedElements();
            DrawElement oElem = null;

            // Takes the union of the masked elements' boxes, with the first element setting the
            // start values. With no masked elements the area stays zero, the scale works out to 0,
            // and SetDrawArea is skipped.
            for (int i = 0; i < Elms.Count; i++)
            {
                oElem = Elms[i];

                oElem.GetArea(ref elmArea[0], ref elmArea[1],
                                ref elmArea[2], ref elmArea[3]);

                oElem = null;
                if (i == 0)
                {
                    drawArea[0] = elmArea[0];
                    drawArea[1] = elmArea[1];
                    drawArea[2] = elmArea[2];
                    drawArea[3] = elmArea[3];
                }
                else
                {
                    if (drawArea[0] > elmArea[0])
                    {
                        drawArea[0] = elmArea[0];
                    }
                    if (drawArea[1] > elmArea[1])
                    {
                        drawArea[1] = elmArea[1];
                    }
                    if (drawArea[2] < elmArea[2])
                    {
                        drawArea[2] = elmArea[2];
                    }
                    if (drawArea[3] < elmArea[3])
                    {
                        drawArea[3] = elmArea[3];
                    }
                }
            }

            Elms = null;

            // 図の大きさ算出
            drawElmSize[0] = System.Math.Abs(drawArea[2] - drawArea[0]);     // 幅
            drawElmSize[1] = System.Math.Abs(drawArea[3] - drawArea[1]);     // 高さ

            double[] orgDrawArea = new double[4];
            double[] scale = new double[2];             // 拡大率を格納
            double[] tmpDrawAreaSize = new double[2];

            // Reads the current draw area. The scale it returns in scale[0] is overwritten below
            // by the new ratio.
            drawObjCtrl.GetDrawArea(ref orgDrawArea[0], ref orgDrawArea[1], ref orgDrawArea[2], ref orgDrawArea[3], ref scale[0]);

            tmpDrawAreaSize[0] = System.Math.Abs(orgDrawArea[2] - orgDrawArea[0]);         // 図面幅
            tmpDrawAreaSize[1] = System.Math.Abs(orgDrawArea[3] - orgDrawArea[1]);         // 図面高さ

            // 拡大率出し
            scale[0] = drawElmSize[0] / tmpDrawAreaSize[0];     //  幅基準
            scale[1] = drawElmSize[1] / tmpDrawAreaSize[1];     // 高さ基準

            // 縦か横の大きい方基準で出力
            if (scale[1] > scale[0])
            {
                scale[0] = scale[1];
            }

            // 図の属性を編集
            if (scale[0] > 0)
            {
                // The draw area becomes the elements' own box, and its scale is the inverse of the
                // larger ratio, so the content fits the old area along its tighter direction.
                drawObjCtrl.SetDrawArea(drawArea[0], drawArea[1], drawArea[2], drawArea[3], Convert.ToDouble(1 / scale[0]));
            }

            // The drawing's file attributes are loaded and saved straight back, so they are
            // written again after the draw area change.
            DrawFileAttr drawFileAttr = new DrawFileAttr(drawObjCtrl);
            drawFileAttr.LoadData();

            drawFileAttr.SaveData();
        }

        /// <summary>
        /// No set-up is needed because the per-page lists are set up where they are declared and
        /// replaced for each page by LoadPDFFile.
        /// </summary>
        public FileIO()
        {
        }
    }
}
