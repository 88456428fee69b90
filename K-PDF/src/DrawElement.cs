/*
 * Wraps a single CADBuilderLib drawing element behind managed methods that read its geometry,
 * attributes, paint colours, tags, user-area values and drawing order, and write most of them
 * back. The wrapped element is held in one field that callers assign through ElementCtrl before
 * anything else. Every method checks that field first and returns false, zero, an empty string or
 * null when it is unset. When it is set, the method forwards the call to the component. Methods
 * that return point lists work the same way each time. They allocate managed arrays sized to what
 * the caller can hold and pass them boxed as object by reference. On success they copy back only
 * as many entries as both the reported count and the buffer allow, while still reporting the full
 * count.
 */
using CADBuilderLib;

namespace RALRARIX
{
    /// <summary>
    /// 図形要素クラス
    /// </summary>
    public class DrawElement
    {
        /// <summary>
        /// The component element every method forwards to. It is null until ElementCtrl is
        /// assigned, and each method tests it before calling through, so an unset wrapper yields
        /// default results instead of throwing, except for the properties noted below.
        /// </summary>
        private CADBuilderLib.DrawElement m_DrawElement;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DrawElement()
        {
            // Starts with no element attached, so every method returns its default until
            // ElementCtrl is set.
            m_DrawElement = null;
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~DrawElement()
        {
            // The finalizer only drops the reference to the component element; nothing else is
            // released here.
            m_DrawElement = null;
        }

        /// <summary>
        /// 図形ビルダーを設定[R/W]
        /// </summary>
        public CADBuilderLib.DrawElement ElementCtrl
        {
            get
            {
                // Returns the element exactly as last assigned, or null if none has been set.
                return m_DrawElement;
            }
            set
            {
                // No validation is done: assigning another element retargets every later call on
                // this wrapper, and assigning null makes the methods fall back to their default
                // results.
                m_DrawElement = value;
            }
        }

        /// <summary>
        /// 図形番号を返す[R/O]
        /// </summary>
        public int ElmNo
        {
            get
            {
                // Unlike the methods below, this property and Selected, Visible and Type read the
                // field without a null check, so ElementCtrl must be set first or a
                // NullReferenceException results.
                return m_DrawElement.ElmNo;
            }
        }

        /// <summary>
        /// 選択状態を返す[R/O]
        /// </summary>
        public bool Selected
        {
            get
            {
                // Reads the component's selection flag directly; the wrapper keeps no copy of its
                // own.
                return m_DrawElement.Selected;
            }
        }

        /// <summary>
        /// 表示状態[R/W]
        /// </summary>
        public bool Visible
        {
            get
            {
                // The getter and setter both go straight to the component, so a change made here
                // is immediately what later reads return.
                return m_DrawElement.Visible;
            }
            set
            {
                // Requires ElementCtrl to be set, for the same reason as ElmNo.
                m_DrawElement.Visible = value;
            }
        }

        /// <summary>
        /// 図形の種類を返す[R/O]
        /// </summary>
        public ELEMENT Type
        {
            get
            {
                // The component's raw type code is cast to the ELEMENT enum; a C# enum cast never
                // fails, so a code with no named member still comes back as that number.
                return (ELEMENT)m_DrawElement.Type;
            }
        }

        /// <summary>
        /// ユーザーエリアをクリアー
        /// </summary>
        /// <returns>true 正常終了
        ///          false 異常終了</returns>
        public bool ClearUserArea()
        {
            // Stays false when no element is attached, so a false result can mean either no
            // element or a failed clear.
            bool    bRet = false;

            if(null != m_DrawElement)
            {
                bRet = m_DrawElement.ClearUserArea();
            }

            return bRet;
        }

        /// <summary>
        /// 複数図形のIDrawElementを返す
        /// </summary>
        /// <returns></returns>
        public DrawElements CompElements()
        {
            // Stays null when no element is attached, which is how a caller tells that case apart
            // from an empty collection.
            DrawElements    drwElements = null;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                // A fresh wrapper is built on every call, so two calls return two separate
                // DrawElements objects around whatever the component returns each time.
                drwElements = new DrawElements();
                // The component's result comes back as a general object, and the explicit cast to
                // the CADBuilderLib collection type is what lets the wrapper hold it; any other
                // type raises InvalidCastException here.
                drwElements.ElementsCtrl = (CADBuilderLib.DrawElements)m_DrawElement.CompElements();
            }

            return drwElements;
        }

        /// <summary>
        /// 角度寸法の図形データを返す
        /// </summary>
        /// <param name="dSx"></param>
        /// <param name="dSy"></param>
        /// <param name="dCx"></param>
        /// <param name="dCy"></param>
        /// <param name="dEx"></param>
        /// <param name="dEy"></param>
        /// <param name="nDefCount"></param>
        /// <param name="nDefSize"></param>
        /// <param name="dDefX"></param>
        /// <param name="dDefY"></param>
        /// <param name="nDspCount"></param>
        /// <param name="nDspSize"></param>
        /// <param name="dDspX"></param>
        /// <param name="dDspY"></param>
        /// <param name="cStr"></param>
        /// <returns></returns>
        public bool    GetAngDimData(ref double dSx,
                                     ref double dSy,
                                     ref double dCx,
                                     ref double dCy,
                                     ref double dEx,
                                     ref double dEy,
                                     ref int    nDefCount,
                                     int        nDefSize,
                                     double[]   dDefX,
                                     double[]   dDefY,
                                     ref int    nDspCount,
                                     int        nDspSize,
                                     double[]   dDspX,
                                     double[]   dDspY,
                                     ref string cStr)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                // These short locals receive the component's definition-point and display-point
                // counts, which are copied into the caller's int ref parameters only after a
                // successful call.
                short   nDefCnt = 0;
                short   nDspCnt = 0;
                // The definition buffer size starts from the caller's nDefSize and is then clamped
                // to zero and to both array lengths. For example, nDefSize 10 with dDefX of length
                // 8 and dDefY of length 6 gives 6.
                short   nSizeDef = (short)nDefSize;
                if(nSizeDef < 0) nSizeDef = 0;
                if(nSizeDef > dDefX.Length) nSizeDef = (short)dDefX.Length;
                if(nSizeDef > dDefY.Length) nSizeDef = (short)dDefY.Length;
                // The display buffer size is clamped the same way, so a later write into dDspX or
                // dDspY can never run past either array.
                short   nSizeDsp = (short)nDspSize;
                if(nSizeDsp < 0) nSizeDsp = 0;
                if(nSizeDsp > dDspX.Length) nSizeDsp = (short)dDspX.Length;
                if(nSizeDsp > dDspY.Length) nSizeDsp = (short)dDspY.Length;

                // Boxed managed arrays of the clamped sizes are passed by reference, so the
                // component fills them or swaps in its own arrays, and the results are read back
                // through double[] casts.
                object  objDefX = new double[nSizeDef];
                object  objDefY = new double[nSizeDef];
                object  objDspX = new double[nSizeDsp];
                object  objDspY = new double[nSizeDsp];

                //-- 角度寸法の図形データを返す --
                bRet = m_DrawElement.GetAngDimData(ref dSx,
                                                   ref dSy,
                                                   ref dCx,
                                                   ref dCy,
                                                   ref dEx,
                                                   ref dEy,
                                                   ref nDefCnt,
                                                   nSizeDef,
                                                   ref objDefX,
                                                   ref objDefY,
                                                   ref nDspCnt,
                                                   nSizeDsp,
                                                   ref objDspX,
                                                   ref objDspY,
                                                   ref cStr);
                // The ref outputs and copies are only made on success; on failure nDefCount,
                // nDspCount and the caller's arrays are left untouched, while the ref doubles and
                // cStr may still carry whatever the component wrote.
                if(true == bRet)
                {
                    // The full reported counts are handed back even when they exceed the buffers.
                    // For example, if the component reports 9 definition points into a 6-slot
                    // buffer, nDefCount becomes 9 but only 6 points are copied, so the caller can
                    // see that the buffer was too small.
                    nDefCount = nDefCnt;
                    nDspCount = nDspCnt;
                    // The copy length is the smaller of the reported count and the clamped buffer
                    // size, which keeps the index inside both the boxed array and the caller's
                    // array.
                    for(int i = 0; i < System.Math.Min(nDefCnt, nSizeDef); i++)
                    {
                        dDefX[i] = ((double[])objDefX)[i];
                        dDefY[i] = ((double[])objDefY)[i];
                    }
                    // Display points are copied with the same bound, independently of the
                    // definition points.
                    for(int i = 0; i < System.Math.Min(nDspCnt, nSizeDsp); i++)
                    {
                        dDspX[i] = ((double[])objDspX)[i];
                        dDspY[i] = ((double[])objDspY)[i];
                    }
                }
            }

            return bRet;
        }

        /// <summary>
        /// 図形を1/多角形として識別して座標データを返す
        /// </summary>
        /// <param name="nSegNo"></param>
        /// <param name="nDiv"></param>
        /// <param name="dX"></param>
        /// <param name="dY"></param>
        /// <returns></returns>
        public bool    GetApproxLines(int      nSegNo,
                                      int      nDiv,
                                      double[] dX,
                                      double[] dY)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                // Unlike the other point readers, the buffers here are sized from the caller's
                // array lengths alone; there is no separate size argument.
                int    SizeX     = dX.Length;
                int    SizeY     = dY.Length;
                object objArrayX = new double[SizeX];
                object objArrayY = new double[SizeY];

                //-- 図形を1/多角形として識別して座標データを返す --
                bRet = m_DrawElement.GetApproxLines((short)nSegNo, (short)nDiv, ref objArrayX, ref objArrayY);

                //-- 格納 --
                if(true == bRet)
                {
                    // The copy assumes nDiv divisions produce nDiv + 1 points. For example, nDiv 4
                    // copies at most 5 X values, or fewer if dX is shorter.
                    for(int i = 0; i < System.Math.Min(dX.Length, nDiv + 1); i++)
                    {
                        dX[i] = ((double[])objArrayX)[i];
                    }
                    // Y values get their own bound from dY.Length, so X and Y arrays of different
                    // lengths are each filled only as far as they reach.
                    for(int i = 0; i < System.Math.Min(dY.Length, nDiv + 1); i++)
                    {
                        dY[i] = ((double[])objArrayY)[i];
                    }
                }
            }

            return bRet;
        }

        /// <summary>
        /// 円弧の図形データを返す
        /// </summary>
        /// <param name="dX"></param>
        /// <param name="dY"></param>
        /// <param name="dR"></param>
        /// <param name="dSa"></param>
        /// <param name="dEa"></param>
        /// <returns></returns>
        public bool    GetArcData(ref double dX,
                                  ref double dY,
                                  ref double dR,
                                  ref double dSa,
                                  ref double dEa)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- 円弧の図形データを返す --
                bRet = m_DrawElement.GetArcData(ref dX, ref dY, ref dR, ref dSa, ref dEa);
            }

            return bRet;
        }

        /// <summary>
        /// 図形、文字列の領域を返す
        /// </summary>
        /// <param name="dX1"></param>
        /// <param name="dY1"></param>
        /// <param name="dX2"></param>
        /// <param name="dY2"></param>
        /// <returns></returns>
        public bool    GetArea(ref double dX1,
                               ref double dY1,
                               ref double dX2,
                               ref double dY2)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- 図形、文字列の領域を返す --
                bRet = m_DrawElement.GetArea(ref dX1, ref dY1, ref dX2, ref dY2);
            }

            return bRet;
        }

        /// <summary>
        /// 図形の属性情報を返す
        /// </summary>
        /// <param name="dLFactor"></param>
        /// <returns></returns>
        public bool    GetAttr(ref int    nColor,
                               ref int    nLType,
                               ref int    nLWidth,
                               ref double dLFactor,
                               ref int    nLayerNo)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                // Colour, line type, line width and layer come back from the component as shorts,
                // so they are received into short locals and widened to the caller's ints.
                short   nCol = 0;
                short   nLTyp = 0;
                short   nLWid = 0;
                short   nLayer = 0;

                //-- 図形の属性情報を返す --
                bRet = m_DrawElement.GetAttr(ref nCol, ref nLTyp, ref nLWid, ref dLFactor, ref nLayer);
                // The four integer outputs change only on success; on failure the caller keeps the
                // values it passed in.
                if(true == bRet)
                {
                    nColor = nCol;
                    nLType = nLTyp;
                    nLWidth = nLWid;
                    nLayerNo = nLayer;
                }
            }

            return bRet;
        }

        /// <summary>
        /// ベジュ曲線の座標データを返す
        /// </summary>
        /// <param name="nPnum"></param>
        /// <param name="nSize"></param>
        /// <param name="dX"></param>
        /// <param name="dY"></param>
        /// <returns></returns>
        public bool    GetBezierData(ref int    nPnum,
                                     int        nSize,
                                     double[]   dX,
                                     double[]   dY)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                // The X and Y buffers are clamped separately, each to zero and to its own array
                // length, before the smaller of the two is given to the component as the clordaria.
                short   nPoints = 0;
                int     nSizeX = nSize;
                if(nSizeX < 0) nSizeX = 0;
                if(nSizeX > dX.Length) nSizeX = dX.Length;
                object  objX = new double[nSizeX];
                int     nSizeY = nSize;
                if(nSizeY < 0) nSizeY = 0;
                if(nSizeY > dY.Length) nSizeY = dY.Length;
                object  objY = new double[nSizeY];

                //-- ベジュ曲線の座標データを返す --
                bRet = m_DrawElement.GetBezierData(ref nPoints, (short)System.Math.Min(nSizeX, nSizeY), ref objX, ref objY);
                if(true == bRet)
                {
                    // The reported point count is passed back whole, so it can exceed what was
                    // copied.
                    nPnum = nPoints;
                    // Each axis copies min(nPoints, the smaller buffer size given to the
                    // component), so X and Y always receive the same number of values.
                    for(int i = 0; i < System.Math.Min(nPoints, System.Math.Min(nSizeX, nSizeY)); i++)
                    {
                        dX[i] = ((double[])objX)[i];
                    }
                    for(int i = 0; i < System.Math.Min(nPoints, System.Math.Min(nSizeX, nSizeY)); i++)
                    {
                        dY[i] = ((double[])objY)[i];
                    }
                }
            }

            return bRet;
        }

        /// <summary>
        /// ビットマップイメージデータを返す
        /// </summary>
        /// <param name="dX1"></param>
        /// <param name="dY1"></param>
        /// <param name="dX2"></param>
        /// <param name="dY2"></param>
        /// <returns></returns>
        public bool GetBitmapData(ref double dX1,
                                  ref double dY1,
                                  ref double dX2,
                                  ref double dY2)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- ビットマップイメージデータを返す --
                bRet = m_DrawElement.GetBitmapData(ref dX1, ref dY1, ref dX2, ref dY2);
            }

            return bRet;
        }

        /// <summary>
        /// ビットマップイメージデータを返す
        /// </summary>
        /// <param name="dX1"></param>
        /// <param name="dY1"></param>
        /// <param name="dX2"></param>
        /// <param name="dY2"></param>
        /// <param name="dX3"></param>
        /// <param name="dY3"></param>
        /// <returns></returns>
        public bool GetBitmapData2(ref double dX1,
                                   ref double dY1,
                                   ref double dX2,
                                   ref double dY2,
                                   ref double dX3,
                                   ref double dY3)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- ビットマップイメージデータを返す --
                bRet = m_DrawElement.GetBitmapData2(ref dX1, ref dY1, ref dX2, ref dY2, ref dX3, ref dY3);
            }

            return bRet;
        }

        /// <summary>
        /// 円の図形データを返す
        /// </summary>
        /// <param name="dX"></param>
        /// <param name="dY"></param>
        /// <param name="dR"></param>
        /// <returns></returns>
        public bool    GetCircleData(ref double dX,
                                     ref double dY,
                                     ref double dR)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- 円の図形データを返す --
                bRet = m_DrawElement.GetCircleData(ref dX, ref dY, ref dR);
            }

            return bRet;
        }

        /// <summary>
        /// 寸法の種類を返す
        /// </summary>
        /// <param name="DimType"></param>
        /// <returns></returns>
        public bool    GetDimData(ref DIMENSION_TYPE DimType)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                // The dimension kind comes back as a short and is converted to the DIMENSION_TYPE
                // enum.
                short   nType = 0;

                //-- 寸法の種類を返す --
                bRet = m_DrawElement.GetDimData(ref nType);
                // This assignment sits outside any success test, so DimType is overwritten
                // whenever an element is attached. After a failed call it holds the cast of
                // whatever nType then contains, which is 0 unless the component wrote to it.
                DimType = (DIMENSION_TYPE)nType;
            }

            return bRet;
        }

        /// <summary>
        /// 楕円弧の図形データを返す
        /// </summary>
        /// <param name="dX"></param>
        /// <param name="dY"></param>
        /// <param name="dR1"></param>
        /// <param name="dR2"></param>
        /// <param name="dAng"></param>
        /// <param name="dSAng"></param>
        /// <param name="dEAng"></param>
        /// <returns></returns>
        public bool    GetEllipsArcData(ref double dX,
                                        ref double dY,
                                        ref double dR1,
                                        ref double dR2,
                                        ref double dAng,
                                        ref double dSAng,
                                        ref double dEAng)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- 楕円弧の図形データを返す --
                bRet = m_DrawElement.GetEllipsArcData(ref dX, ref dY, ref dR1, ref dR2, ref dAng, ref dSAng, ref dEAng);
            }

            return bRet;
        }

        /// <summary>
        /// 楕円の図形データを返す
        /// </summary>
        /// <param name="dX"></param>
        /// <param name="dY"></param>
        /// <param name="dR1"></param>
        /// <param name="dR2"></param>
        /// <param name="dAng"></param>
        /// <returns></returns>
        public bool    GetEllipsData(ref double dX,
                                     ref double dY,
                                     ref double dR1,
                                     ref double dR2,
                                     ref double dAng)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- 楕円の図形データを返す --
                bRet = m_DrawElement.GetEllipsData(ref dX, ref dY, ref dR1, ref dR2, ref dAng);
            }

            return bRet;
        }

        /// <summary>
        /// 矢線寸法の図形データを返す
        /// </summary>
        /// <param name="dSx"></param>
        /// <param name="dSy"></param>
        /// <param name="dEx"></param>
        /// <param name="dEy"></param>
        /// <param name="nDefCount"></param>
        /// <param name="nDefSize"></param>
        /// <param name="dDefX"></param>
        /// <param name="dDefY"></param>
        /// <param name="cStr"></param>
        /// <returns></returns>
        public bool GetFilDimData(ref double         dSx,
                                  ref double         dSy,
                                  ref double         dEx,
                                  ref double         dEy,
                                  ref int            nDefCount,
                                  int                nDefSize,
                                  double[]           dDefX,
                                  double[]           dDefY,
                                  ref string         cStr)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                // Only one point list is returned here, so a single buffer size is worked out.
                short   nDefcnt = 0;
                short   nSize;

                //-- バッファサイズ --
                nSize = (short)System.Math.Min(dDefX.Length, dDefY.Length);
                nSize = (short)System.Math.Min(nSize, nDefSize);
                if(nSize < 0) nSize = 0;

                //-- 配列初期化 --
                object  objDefX = new double[nSize];
                object  objDefY = new double[nSize];

                //-- 矢線寸法の図形データを返す --
                bRet = m_DrawElement.GetFilDimData(ref dSx, ref dSy, ref dEx, ref dEy, ref nDefcnt, nSize, ref objDefX, ref objDefY, ref cStr);
                if(true == bRet)
                {
                    // As with the other dimension readers, the reported count may exceed the
                    // number of points actually copied.
                    nDefCount = nDefcnt;
                    for(int i = 0; i < System.Math.Min(nDefcnt, nSize); i++)
                    {
                        dDefX[i] = ((double[])objDefX)[i];
                        dDefY[i] = ((double[])objDefY)[i];
                    }
                }
            }

            return bRet;
        }

        /// <summary>
        /// グラデーションパレット番号を返す
        /// </summary>
        /// <param name="GradientColor1"></param>
        /// <param name="GradientColor2"></param>
        /// <param name="GradientColor3"></param>
        /// <returns></returns>
        public bool GetGradientColor(ref int nPaintType,
                                     ref int nColorCount,
                                     ref int nGradientColor1,
                                     ref int nGradientColor2,
                                     ref int nGradientColor3)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                // Only the paint type and colour count are narrowed through short locals; the
                // three gradient colour ints are passed by reference directly.
                short   nPaint = 0;
                short   nColor = 0;

                //-- グラデーションパレット番号を返す --
                bRet = m_DrawElement.GetGradientColor(ref nPaint, ref nColor, ref nGradientColor1, ref nGradientColor2, ref nGradientColor3);
                // The paint type and colour count change only on success; otherwise the caller's
                // values stay as they were.
                if(true == bRet)
                {
                    nPaintType = nPaint;
                    nColorCount = nColor;
                }
            }

            return bRet;
        }

        /// <summary>
        /// グループ名を返す
        /// </summary>
        /// <param name="cGroupName"></param>
        /// <returns></returns>
        public bool GetGroup(ref string cGroupName)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- グループ名を返す --
                bRet = m_DrawElement.GetGroup(ref cGroupName);
            }

            return bRet;
        }

        /// <summary>
        /// グループ名、参照する部品名名称を返す
        /// </summary>
        /// <param name="cGroupName"></param>
        /// <returns></returns>
        public bool GetGroupData(ref string cGroupName)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- グループ名、参照する部品名名称を返す --
                bRet = m_DrawElement.GetGroupData(ref cGroupName);
            }

            return bRet;
        }

        /// <summary>
        /// 長さ寸法の図形データを返す
        /// </summary>
        /// <param name="nDimType"></param>
        /// <param name="nDefCount"></param>
        /// <param name="nDefSize"></param>
        /// <param name="dDefX"></param>
        /// <param name="dDefY"></param>
        /// <param name="nDspCount"></param>
        /// <param name="nDspSize"></param>
        /// <param name="dDspX"></param>
        /// <param name="dDspY"></param>
        /// <param name="cStr"></param>
        /// <returns></returns>
        public bool GetLenDimData(ref int nDimType,
                                  ref int nDefCount,
                                  int    nDefSize,
                                  double[] dDefX,
                                  double[] dDefY,
                                  ref int nDspCount,
                                  int    nDspSize,
                                  double[] dDspX,
                                  double[] dDspY,
                                  ref string cStr)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                // nType receives the component's dimension kind as a short and is widened into
                // nDimType on success.
                short   nType = 0;
                short   nDefcnt = 0;
                short   nDspcnt = 0;
                short   nSize;

                //-- バッファサイズ --
                nSize = (short)System.Math.Min(dDefX.Length, dDefY.Length);
                nSize = (short)System.Math.Min(nSize, nDefSize);
                if(nSize < 0) nSize = 0;

                //-- 配列初期化 --
                object  objDefX = new double[nSize];
                object  objDefY = new double[nSize];

                //-- バッファサイズ --
                short   nDspSz;
                // The display buffer is sized independently by the same rule, so the two point
                // lists can have different capacities.
                nDspSz = (short)System.Math.Min(dDspX.Length, dDspY.Length);
                nDspSz = (short)System.Math.Min(nDspSz, nDspSize);
                if(nDspSz < 0) nDspSz = 0;

                //-- 配列初期化 --
                object  objDspX = new double[nDspSz];
                object  objDspY = new double[nDspSz];

                //-- 長さ寸法の図形データを返す --
                bRet = m_DrawElement.GetLenDimData(ref nType,
                                                   ref nDefcnt,
                                                   nSize,
                                                   ref objDefX,
                                                   ref objDefY,
                                                   ref nDspcnt,
                                                   nDspSz,
                                                   ref objDspX,
                                                   ref objDspY,
                                                   ref cStr);
                // The type, both counts and both copies happen only on success; on failure the
                // caller's outputs keep their previous values, apart from cStr.
                if(true == bRet)
                {
                    nDimType = nType;
                    nDefCount = nDefcnt;
                    nDspCount = nDspcnt;
                    // Each copy is bounded by min(reported count, buffer size), so a buffer of 4
                    // with 6 reported points copies 4 and reports 6.
                    for(int i = 0; i < System.Math.Min(nDefcnt, nSize); i++)
                    {
                        dDefX[i] = ((double[])objDefX)[i];
                        dDefY[i] = ((double[])objDefY)[i];
                    }
                    for(int i = 0; i < System.Math.Min(nDspcnt, nDspSz); i++)
                    {
                        dDspX[i] = ((double[])objDspX)[i];
                        dDspY[i] = ((double[])objDspY)[i];
                    }
                }
            }

            return bRet;
        }

        /// <summary>
        /// 長さ寸法の図形データを返す（鉛直・垂直・斜め寸法）
        /// </summary>
        /// <param name="nDimType"></param>
        /// <param name="nDefCount"></param>
        /// <param name="nDefSize"></param>
        /// <param name="dDefX"></param>
        /// <param name="dDefY"></param>
        /// <param name="nDspCount"></param>
        /// <param name="nDspSize"></param>
        /// <param name="dDspX"></param>
        /// <param name="dDspY"></param>
        /// <param name="cStr"></param>
        /// <returns></returns>
        public bool GetLenDimData2(ref int nDimType,
                                   ref int nDefCount,
                                   int nDefSize,
                                   double[] dDefX,
                                   double[] dDefY,
                                   ref int nDspCount,
                                   int nDspSize,
                                   double[] dDspX,
                                   double[] dDspY,
                                   ref string cStr)
        {
            bool    bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                short   nType = 0;
                short   nDefcnt = 0;
                short   nDspcnt = 0;
                short   nSize;

                //-- バッファサイズ --
                nSize = (short)System.Math.Min(dDefX.Length, dDefY.Length);
                nSize = (short)System.Math.Min(nSize, nDefSize);
                if(nSize < 0) nSize = 0;

                //-- 配列初期化 --
                object  objDefX = new double[nSize];
                object  objDefY = new double[nSize];

                //-- バッファサイズ --
                short   nDspSz;
                nDspSz = (short)System.Math.Min(dDspX.Length, dDspY.Length);
                nDspSz = (short)System.Math.Min(nDspSz, nDspSize);
                if(nDspSz < 0) nDspSz = 0;

                //-- 配列初期化 --
                object  objDspX = new double[nDspSz];
                object  objDspY = new double[nDspSz];

                //-- 長さ寸法の図形データを返す（鉛直・垂直・斜め寸法） --
                bRet = m_DrawElement.GetLenDimData2(ref nType,
                                                    ref nDefcnt,
                                                    nSize,
                                                    ref objDefX,
                                                    ref objDefY,
                                                    ref nDspcnt,
                                                    nDspSz,
                                                    ref objDspX,
                                                    ref objDspY,
                                                    ref cStr);
                if(true == bRet)
                {
                    nDimType = nType;
                    nDefCount = nDefcnt;
                    nDspCount = nDspcnt;
                    // The definition and display lists are again each copied up to the smaller of
                    // their reported count and buffer size.
                    for(int i = 0; i < System.Math.Min(nDefcnt, nSize); i++)
                    {
                        dDefX[i] = ((double[])objDefX)[i];
                        dDefY[i] = ((double[])objDefY)[i];
                    }
                    for(int i = 0; i < System.Math.Min(nDspcnt, nDspSz); i++)
                    {
                        dDspX[i] = ((double[])objDspX)[i];
                        dDspY[i] = ((double[])objDspY)[i];
                    }
                }
            }

            return bRet;
        }

        /// <summary>
        /// 線分の図形データを返す
        /// </summary>
        /// <param name="dX1"></param>
        /// <param name="dY1"></param>
        /// <param name="dX2"></param>
        /// <param name="dY2"></param>
        /// <returns></returns>
        public bool    GetLineData(ref double dX1,
                                   ref double dY1,
                                   ref double dX2,
                                   ref double dY2)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- 線分の図形データを返す --
                bRet = m_DrawElement.GetLineData(ref dX1, ref dY1, ref dX2, ref dY2);
            }

            return bRet;
        }

        /// <summary>
        /// 変形後の図形、文字列の領域を返す
        /// </summary>
        /// <param name="dBaseX"></param>
        /// <param name="dBaseY"></param>
        /// <param name="dAngle"></param>
        /// <param name="dXScale"></param>
        /// <param name="dYScale"></param>
        /// <param name="bRev"></param>
        /// <param name="dPastX"></param>
        /// <param name="dPastY"></param>
        /// <param name="dX1"></param>
        /// <param name="dY1"></param>
        /// <param name="dX2"></param>
        /// <param name="dY2"></param>
        /// <returns></returns>
        public bool GetMtArea(double    dBaseX,
                              double    dBaseY,
                              double    dAngle,
                              double    dXScale,
                              double    dYScale,
                              bool      bRev,
                              double    dPastX,
                              double    dPastY,
                              ref double dX1,
                              ref double dY1,
                              ref double dX2,
                              ref double dY2)
        {
            bool    bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- 変形後の図形、文字領域を返す --
                bRet = m_DrawElement.GetMtArea(dBaseX, dBaseY, dAngle, dXScale, dYScale, bRev, dPastX, dPastY,
                                                ref dX1, ref dY1, ref dX2, ref dY2);
            }

            return bRet;
        }

        /// <summary>
        /// 塗りつぶし色を返す
        /// </summary>
        /// <param name="nPaintColor"></param>
        /// <returns></returns>
        public bool    GetPaintColor(ref int    nPaintColor)
        {
            bool    bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- 塗りつぶし色を返す --
                bRet = m_DrawElement.GetPaintColor(ref nPaintColor);
            }

            return bRet;
        }

        /// <summary>
        /// 部品図形を展開した座標データを返す
        /// </summary>
        /// <param name="cPartName"></param>
        /// <param name="nBasePos"></param>
        /// <param name="nBaseCount"></param>
        /// <param name="dX"></param>
        /// <param name="dY"></param>
        /// <param name="dScale"></param>
        /// <param name="dAngle"></param>
        /// <param name="bRevs"></param>
        /// <returns></returns>
        public bool    GetPartData(ref string  cPartName,
                                   ref int     nBasePos,
                                   ref int     nBaseCount,
                                   double[]    dX,
                                   double[]    dY,
                                   ref double  dScale,
                                   ref double  dAngle,
                                   ref bool    bRevs)
        {
            bool    bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- バッファサイズ --
                short   nBasePs = 0;
                short   nBaseCnt = 0;
                int     nSize;
                // The coordinate buffers take the shorter caller array's length; there is no
                // separate size argument here.
                nSize = System.Math.Min(dX.Length, dY.Length);
                if(nSize < 0) nSize = 0;

                //-- 配列初期化 --
                object  objDefX = new double[nSize];
                object  objDefY = new double[nSize];

                //-- 部品図形を展開した座標データを返す --
                bRet = m_DrawElement.GetPartData(ref cPartName, ref nBasePs, ref nBaseCnt, ref objDefX, ref objDefY, ref dScale, ref dAngle, ref bRevs);
                if(true == bRet)
                {
                    nBasePos = nBasePs;
                    nBaseCount = nBaseCnt;
                    // The copy runs over the whole buffer, nSize entries, rather than over
                    // nBaseCnt, so every slot of the shorter caller array is overwritten on
                    // success. Use nBaseCount to know how many points the component reported.
                    for(int i = 0; i < nSize; i++)
                    {
                        dX[i] = ((double[])objDefX)[i];
                        dY[i] = ((double[])objDefY)[i];
                    }
                }
            }

            return bRet;
        }

        /// <summary>
        /// 部品定義座標データを返す
        /// </summary>
        /// <param name="cPartName"></param>
        /// <param name="nBaseCount"></param>
        /// <param name="dX"></param>
        /// <param name="dY"></param>
        /// <returns></returns>
        public bool    GetPartDefData(ref string cPartName,
                                      ref int    nBaseCount,
                                      double[]   dX,
                                      double[]   dY)
        {
            bool    bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                // Only the base count comes back as a short here; the part name is passed through
                // by reference.
                short   nBaseCnt = 0;
                int     nSize;
                // The buffer again takes the shorter of dX and dY, so unequal arrays are filled
                // only to the shorter length.
                nSize = System.Math.Min(dX.Length, dY.Length);
                if(nSize < 0) nSize = 0;

                //-- 配列初期化 --
                object  objDefX = new double[nSize];
                object  objDefY = new double[nSize];

                //-- 部品定義座標データを返す --
                bRet = m_DrawElement.GetPartDefData(ref cPartName, ref nBaseCnt, ref objDefX, ref objDefY);
                if(true == bRet)
                {
                    nBaseCount = nBaseCnt;
                    // As in GetPartData, the loop copies all nSize entries regardless of nBaseCnt,
                    // so the returned count tells the caller how many the component reported.
                    for(int i = 0; i < nSize; i++)
                    {
                        dX[i] = ((double[])objDefX)[i];
                        dY[i] = ((double[])objDefY)[i];
                    }
                }
            }

            return bRet;
        }

        /// <summary>
        /// 点の図形データを返す
        /// </summary>
        /// <param name="dX"></param>
        /// <param name="dY"></param>
        /// <returns></returns>
        public bool    GetPointData(ref double dX,
                                    ref double dY)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- 点の図形データを返す --
                bRet = m_DrawElement.GetPointData(ref dX, ref dY);
            }

            return bRet;
        }

        /// <summary>
        /// 折れ線の図形データを返す
        /// </summary>
        /// <param name="nPnum"></param>
        /// <param name="nSize"></param>
        /// <param name="dX"></param>
        /// <param name="dY"></param>
        /// <returns></returns>
        public bool    GetPolyData(ref int    nPnum,
                                   int        nSize,
                                   double[]   dX,
                                   double[]   dY)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                short   nPoints = 0;
                short   nSizeofArray;

                //-- バッファサイズ --
                nSizeofArray = (short)System.Math.Min(dX.Length, dY.Length);
                nSizeofArray = (short)System.Math.Min(nSizeofArray, nSize);
                if(nSizeofArray < 0) nSizeofArray = 0;

                //-- 配列初期化 --
                object  objX = new double[nSizeofArray];
                object  objY = new double[nSizeofArray];

                //-- 折れ線の図形データを返す --
                bRet = m_DrawElement.GetPolyData(ref nPoints, (short)nSize, ref objX, ref objY);
                if(true == bRet)
                {
                    nPnum = nPoints;
                    // min(nPoints, nSizeofArray) keeps the index inside both the boxed arrays and
                    // the caller's arrays. With a 40-slot buffer and 55 reported points, 40 are
                    // copied and nPnum is 55.
                    for(int i = 0; i < System.Math.Min(nPoints, nSizeofArray); i++)
                    {
                        dX[i] = ((double[])objX)[i];
                        dY[i] = ((double[])objY)[i];
                    }
                }
            }

            return bRet;
        }

        /// <summary>
        /// 折れ線の図形データを返す（分割して配置された円弧図形）　
        /// </summary>
        /// <param name="nPnum"></param>
        /// <param name="nSize"></param>
        /// <param name="dX"></param>
        /// <param name="dY"></param>
        /// <param name="nArc"></param>
        /// <returns></returns>
        public bool    GetPolyDataEx(ref int    nPnum,
                                     int      nSize,
                                     double[] dX,
                                     double[] dY,
                                     int[]    nArc)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                short   nPoints = 0;
                short   nSizeofArray;

                //-- バッファサイズ --
                nSizeofArray = (short)System.Math.Min(dX.Length, dY.Length);
                nSizeofArray = (short)System.Math.Min(nSizeofArray, nSize);
                if(nSizeofArray < 0) nSizeofArray = 0;
                // This cap comes after the zero floor, so it can only shrink the size further. For
                // example, dX 30, dY 30, nSize 25 and nArc 20 give 20.
                nSizeofArray = (short)System.Math.Min(nSizeofArray, nArc.Length);

                //-- 配列初期化 --
                object  objX = new double[nSizeofArray];
                object  objY = new double[nSizeofArray];
                // The per-point arc flags come back as shorts, so this boxed array is short[]
                // rather than double[], and each entry is widened into the caller's int[].
                object  objA = new short[nSizeofArray];

                //-- 折れ線の図形データを返す（分割して配置された円弧図形） --
                bRet = m_DrawElement.GetPolyDataEx(ref nPoints, (short)nSize, ref objX, ref objY, ref objA);
                if(true == bRet)
                {
                    nPnum = nPoints;
                    // X, Y and the arc flag are copied together in one loop, so the three arrays
                    // always have the same number of entries filled.
                    for(int i = 0; i < System.Math.Min(nPoints, nSizeofArray); i++)
                    {
                        dX[i] = ((double[])objX)[i];
                        dY[i] = ((double[])objY)[i];
                        nArc[i] = ((short[])objA)[i];
                    }
                }
            }

            return bRet;
        }

        /// <summary>
        /// 半径寸法の図形データを返す
        /// </summary>
        /// <param name="nDimType"></param>
        /// <param name="dCx"></param>
        /// <param name="dCy"></param>
        /// <param name="dR"></param>
        /// <param name="nDefCount"></param>
        /// <param name="nDefSize"></param>
        /// <param name="dDefX"></param>
        /// <param name="dDefY"></param>
        /// <param name="nDspCount"></param>
        /// <param name="nDspSize"></param>
        /// <param name="dDspX"></param>
        /// <param name="dDspY"></param>
        /// <param name="cStr"></param>
        /// <returns></returns>
        public bool GetRadDimData(ref int  nDimType,
                                  ref double  dCx,
                                  ref double  dCy,
                                  ref double  dR,
                                  ref int     nDefCount,
                                  int    nDefSize,
                                  double[]   dDefX,
                                  double[]   dDefY,
                                  ref int    nDspCount,
                                  int    nDspSize,
                                  double[]   dDspX,
                                  double[]   dDspY,
                                  ref string cStr)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                // The dimension type and both counts come back as shorts; the centre and radius
                // doubles are passed straight through.
                short   nType = 0;
                short   nDefcnt = 0;
                short   nDspcnt = 0;
                short   nSize;

                //-- バッファサイズ --
                nSize = (short)System.Math.Min(dDefX.Length, dDefY.Length);
                nSize = (short)System.Math.Min(nSize, nDefSize);
                if(nSize < 0) nSize = 0;

                //-- 配列初期化 --
                object  objDefX = new double[nSize];
                object  objDefY = new double[nSize];

                //-- バッファサイズ --
                short   nDspSz;
                nDspSz = (short)System.Math.Min(dDspX.Length, dDspY.Length);
                nDspSz = (short)System.Math.Min(nDspSz, nDspSize);
                if(nDspSz < 0) nDspSz = 0;

                //-- 配列初期化 --
                object  objDspX = new double[nDspSz];
                object  objDspY = new double[nDspSz];

                //-- 半径寸法の図形データを返す --
                bRet = m_DrawElement.GetRadDimData(ref nType, ref dCx, ref dCy, ref dR,
                                                   ref nDefcnt, nSize, ref objDefX, ref objDefY,
                                                   ref nDspcnt, nDspSz, ref objDspX, ref objDspY,
                                                   ref cStr);
                // The centre and radius may already hold the component's values even if this test
                // fails, because they were passed by reference; the type, counts and arrays are
                // written only on success.
                if(true == bRet)
                {
                    nDimType = nType;
                    nDefCount = nDefcnt;
                    nDspCount = nDspcnt;
                    // Each list is copied up to min(reported count, buffer size), and the full
                    // counts are reported back.
                    for(int i = 0; i < System.Math.Min(nDefcnt, nSize); i++)
                    {
                        dDefX[i] = ((double[])objDefX)[i];
                        dDefY[i] = ((double[])objDefY)[i];
                    }
                    for(int i = 0; i < System.Math.Min(nDspcnt, nDspSz); i++)
                    {
                        dDspX[i] = ((double[])objDspX)[i];
                        dDspY[i] = ((double[])objDspY)[i];
                    }
                }
            }

            return bRet;
        }

        /// <summary>
        /// 図形、文字列を構成する頂点数を返す
        /// </summary>
        /// <returns></returns>
        public int    GetSegCount()
        {
            // Zero is returned when no element is attached, which cannot be told apart from a
            // genuine count of zero.
            int     nRet = 0;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- 図形、文字列を構成する頂点数を返す --
                nRet = (int)m_DrawElement.GetSegCount();
            }

            return nRet;
        }

        /// <summary>
        /// スプラインの座標データを返す
        /// </summary>
        /// <param name="nPnum"></param>
        /// <param name="nSize"></param>
        /// <param name="dX"></param>
        /// <param name="dY"></param>
        /// <returns></returns>
        public bool GetSplineData(ref int    nPnum,
                                  int        nSize,
                                  double[]   dX,
                                  double[]   dY)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                short   nPoints = 0;
                short   nSizeofArray;

                //-- バッファサイズ --
                nSizeofArray = (short)System.Math.Min(dX.Length, dY.Length);
                nSizeofArray = (short)System.Math.Min(nSizeofArray, nSize);
                if(nSizeofArray < 0) nSizeofArray = 0;

                //-- 配列初期化 --
                object  objX = new double[nSizeofArray];
                object  objY = new double[nSizeofArray];

                //-- スプラインの座標データを返す --
                bRet = m_DrawElement.GetSplineData(ref nPoints, (short)nSize, ref objX, ref objY);
                if(true == bRet)
                {
                    nPnum = nPoints;
                    // The copy is bounded by both the reported count and the buffer. With nSize
                    // 10, arrays of 8 and 9 and 12 reported points, 8 points are copied and nPnum
                    // is 12.
                    for(int i = 0; i < System.Math.Min(nPoints, nSizeofArray); i++)
                    {
                        dX[i] = ((double[])objX)[i];
                        dY[i] = ((double[])objY)[i];
                    }
                }
            }

            return bRet;
        }

        /// <summary>
        /// スプラインのデータを返す
        /// </summary>
        /// <param name="nDim"></param>
        /// <param name="nKCnt"></param>
        /// <param name="nKSize"></param>
        /// <param name="dKnot"></param>
        /// <param name="nCCnt"></param>
        /// <param name="nCSize"></param>
        /// <param name="dCtrlX"></param>
        /// <param name="dCtrlY"></param>
        /// <param name="dWeight"></param>
        /// <param name="nFCnt"></param>
        /// <param name="nFSize"></param>
        /// <param name="dFitX"></param>
        /// <param name="dFitY"></param>
        /// <returns></returns>
        public bool GetSplineData2(ref int    nDim,
                                    ref int    nKCnt,
                                    int    nKSize,
                                    double[]   dKnot,
                                    ref int    nCCnt,
                                    int    nCSize,
                                    double[]   dCtrlX,
                                    double[]   dCtrlY,
                                    double[]   dWeight,
                                    ref int    nFCnt,
                                    int    nFSize,
                                    double[]   dFitX,
                                    double[]   dFitY)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                // The dimension and the three counts (knots, control points, fit points) come back
                // as shorts and are widened into the caller's ints on success.
                short   nDimens = 0;
                short   nKotCnt = 0;
                short   nCtlCnt = 0;
                short   nFitCnt = 0;

                //-- バッファサイズ --
                short   nkKotSize = (short)dKnot.Length;
                if(nkKotSize < 0) nkKotSize = 0;
                // The control buffer is the shortest of dCtrlX, dCtrlY and nCSize. dWeight shares
                // this size but is not part of the clamp, so it must be at least as long as the
                // control points copied.
                short   nDefSize = (short)System.Math.Min(dCtrlX.Length, dCtrlY.Length);
                nDefSize = (short)System.Math.Min(nDefSize, nCSize);
                if(nDefSize < 0) nDefSize = 0;
                // The fit-point buffer is the shortest of dFitX, dFitY and nFSize, floored at
                // zero.
                short   nkFitSize = (short)System.Math.Min(dFitX.Length, dFitY.Length);
                nkFitSize = (short)System.Math.Min(nkFitSize, nFSize);
                if(nkFitSize < 0) nkFitSize = 0;

                //-- 配列初期化 --
                object  objKnot = new double[nkKotSize];
                object  objCtrlX = new double[nDefSize];
                object  objCtrlY = new double[nDefSize];
                // Weights are requested with the same clordaria as the control points, because each
                // control point has one weight.
                object  objWeight = new double[nDefSize];
                object  objFitX = new double[nkFitSize];
                object  objFitY = new double[nkFitSize];

                //-- スプラインのデータを返す --
                bRet = m_DrawElement.GetSplineData2(ref nDimens, ref nKotCnt,
                                                    (short)nKSize, ref objKnot,
                                                    ref nCtlCnt, (short)nCSize, ref objCtrlX, ref objCtrlY, ref objWeight,
                                                    ref nFitCnt, (short)nFSize, ref objFitX, ref objFitY);
                if(true == bRet)
                {
                    nDim = nDimens;
                    nKCnt = nKotCnt;
                    nCCnt = nCtlCnt;
                    nFCnt = nFitCnt;
                    // Knots are copied up to min(reported knot count, dKnot.Length).
                    for(int i = 0; i < System.Math.Min(nKotCnt, nkKotSize); i++)
                    {
                        dKnot[i] = ((double[])objKnot)[i];
                    }
                    // Control X, Y and weight are copied together. For example, a control buffer
                    // of 6 with 9 reported points copies 6 of each, and nCCnt is 9.
                    for(int i = 0; i < System.Math.Min(nCtlCnt, nDefSize); i++)
                    {
                        dCtrlX[i] = ((double[])objCtrlX)[i];
                        dCtrlY[i] = ((double[])objCtrlY)[i];
                        dWeight[i] = ((double[])objWeight)[i];
                    }
                    // Fit points are copied up to the smaller of the reported fit count and the
                    // fit buffer.
                    for(int i = 0; i < System.Math.Min(nFitCnt, nkFitSize); i++)
                    {
                        dFitX[i] = ((double[])objFitX)[i];
                        dFitY[i] = ((double[])objFitY)[i];
                    }
                }
            }

            return bRet;
        }

        /// <summary>
        /// 図形に埋め込まれているタグ情報を返す
        /// </summary>
        /// <returns></returns>
        public int    GetTag()
        {
            // Returns 0 when no element is attached, the same value as a tag of 0.
            int     nRet = 0;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- 図形に埋め込まれているタグ情報を返す --
                nRet = m_DrawElement.GetTag();
            }

            return nRet;
        }

        /// <summary>
        /// 文字列の図形データを返す
        /// </summary>
        /// <param name="dX"></param>
        /// <param name="dY"></param>
        /// <param name="cStr"></param>
        /// <returns></returns>
        public bool GetTextData(ref double  dX,
                                ref double  dY,
                                ref string  cStr)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- 文字列の図形データを返す --
                bRet = m_DrawElement.GetTextData(ref dX, ref dY, ref cStr);
            }

            return bRet;
        }

        /// <summary>
        /// 文字列の行毎の位置と文字列を返す
        /// </summary>
        /// <param name="nPnum"></param>
        /// <param name="nSize"></param>
        /// <param name="dX"></param>
        /// <param name="dY"></param>
        /// <param name="cStr"></param>
        /// <returns></returns>
        public bool GetTextStringData(ref int    nPnum,
                                      int        nSize,
                                      double[]   dX,
                                      double[]   dY,
                                      ref string cStr)
        {
            bool    bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                short   nSizeofArray;

                //-- バッファサイズ --
                nSizeofArray = (short)System.Math.Min(dX.Length, dY.Length);
                nSizeofArray = (short)System.Math.Min(nSizeofArray, nSize);
                object  objX = new double[nSizeofArray];
                object  objY = new double[nSizeofArray];

                short   nPnm = 0;

                //-- 文字列の行毎の位置と文字列を返す --
                bRet = m_DrawElement.GetTextStringData(ref nPnm, nSizeofArray, ref objX, ref objY, ref cStr);
                if(true == bRet)
                {
                    // The reported line count is passed back whole, while the copy below stops at
                    // the buffer size.
                    nPnum = nPnm;
                    // Each copied entry is the position of one line as the component reports it.
                    // cStr holds the text returned alongside those positions.
                    for(int i = 0; i < System.Math.Min(nPnm, nSizeofArray); i++)
                    {
                        dX[i] = ((double[])objX)[i];
                        dY[i] = ((double[])objY)[i];
                    }
                }
            }

            return bRet;
        }

        /// <summary>
        /// ユーザーデータエリア倍精度浮動小数点取得
        /// </summary>
        /// <param name="nPos"></param>
        /// <returns></returns>
        public double GetUserAreaDouble(int nPos)
        {
            // A default of 0.0 is returned when no element is attached, which cannot be told apart
            // from a stored zero.
            double   dRet = 0;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- ユーザーデータエリア倍精度浮動小数点を返す --
                dRet = m_DrawElement.GetUserAreaDouble(nPos);
            }

            return dRet;
        }

        /// <summary>
        /// ユーザーデータエリア短整数値を返す
        /// </summary>
        /// <param name="nPos"></param>
        /// <returns></returns>
        public short GetUserAreaInt(int nPos)
        {
            // The local is named like a flag but holds the short read from the user area, 0 when
            // no element is attached.
            short    bRet = 0;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- ユーザーデータエリア短整数値を返す --
                bRet = m_DrawElement.GetUserAreaInt(nPos);
            }

            return bRet;
        }

        /// <summary>
        /// ユーザーデータエリア符号付長整数値を返す
        /// </summary>
        /// <param name="nPos"></param>
        /// <returns></returns>
        public int GetUserAreaLong(int nPos)
        {
            // Returns 0 when unset; the position goes to the component without conversion.
            int    nRet = 0;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- ユーザーデータエリア符号付長整数値を返す --
                nRet = m_DrawElement.GetUserAreaLong(nPos);
            }

            return nRet;
        }

        /// <summary>
        /// ユーザーデータエリア単精度浮動小数点取得
        /// </summary>
        /// <param name="nPos"></param>
        /// <returns></returns>
        public float GetUserAreaSingle(int nPos)
        {
            // Returns 0 when unset; the single-precision value is returned without widening.
            float    fRet = 0;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- ユーザーデータエリア単精度浮動小数点を返す --
                fRet = m_DrawElement.GetUserAreaSingle(nPos);
            }

            return fRet;
        }

        /// <summary>
        /// 図形に設定されているユーザーエリアのバイト数を返す
        /// </summary>
        /// <returns></returns>
        public int    GetUserAreaSize()
        {
            // Returns 0 when no element is attached, which looks the same as an element with an
            // empty user area.
            int     nRet = 0;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- 図形に設定されているユーザーエリアのバイト数を返す --
                nRet = m_DrawElement.GetUserAreaSize();
            }

            return nRet;
        }

        /// <summary>
        /// ユーザーデータエリア可変長文字列取得
        /// </summary>
        /// <param name="nPos"></param>
        /// <returns></returns>
        public string GetUserAreaStr(int nPos)
        {
            // Returns an empty string rather than null when no element is attached.
            string strRet = "";

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- ユーザーデータエリア可変長文字列取得を返す --
                strRet = m_DrawElement.GetUserAreaStr(nPos);
            }

            return strRet;
        }

        /// <summary>
        /// 図形の描画順序を返す
        /// </summary>
        /// <returns></returns>
        public int    GetZOrder()
        {
            // Returns 0 when unset; a real drawing order of 0 looks the same.
            int     nRet = 0;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- 図形の描画順序を返す --
                nRet = (int)m_DrawElement.GetZOrder();
            }

            return nRet;
        }

        /// <summary>
        /// 図形のビットマップデータをBMPファイルとして保存する
        /// </summary>
        /// <param name="cFileName"></param>
        /// <returns></returns>
        public bool    MakeBitmapFile(string cFileName)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- 図形のビットマップデータをBMPファイル --
                bRet = m_DrawElement.MakeBitmapFile(cFileName);
            }

            return bRet;
        }

        /// <summary>
        /// 図形の属性情報を設定
        /// </summary>
        /// <param name="nColor"></param>
        /// <param name="nLType"></param>
        /// <param name="nLWidth"></param>
        /// <param name="nLayerNo"></param>
        /// <returns></returns>
        public bool    SetAttr(int    nColor,
                               int    nLType,
                               int    nLWidth,
                               int    nLayerNo)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- 図形の属性情報を設定 --
                bRet = m_DrawElement.SetAttr((short)nColor, (short)nLType, (short)nLWidth, (short)nLayerNo);
            }

            return bRet;
        }

        /// <summary>
        /// 図形の属性情報を設定
        /// </summary>
        /// <param name="nColor"></param>
        /// <param name="nLType"></param>
        /// <param name="nLWidth"></param>
        /// <param name="dLFactor"></param>
        /// <param name="nLayerNo"></param>
        /// <returns></returns>
        public bool    SetAttr2(int    nColor,
                                int    nLType,
                                int    nLWidth,
                                double dLFactor,
                                int    nLayerNo)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- 図形の属性情報を設定 --
                bRet = m_DrawElement.SetAttr2((short)nColor, (short)nLType, (short)nLWidth, dLFactor, (short)nLayerNo);
            }

            return bRet;
        }


        /// <summary>
        /// 図形要素の色、線種等を変更
        /// </summary>
        /// <returns></returns>
        public bool    SetElmAttr()
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- 図形要素の色、線種等を変更 --
                bRet = m_DrawElement.SetElmAttr();
            }

            return bRet;
        }

        /// <summary>
        /// グラデーションパレット番号を設定
        /// </summary>
        /// <returns></returns>
        public bool    SetGradientColor(int nPaintType,
                                        int nColorCount,
                                        int nGradientColor1,
                                        int nGradientColor2,
                                        int nGradientColor3)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- 図形のパレット番号を設定 --
                bRet = m_DrawElement.SetGradientColor((short)nPaintType, (short)nColorCount,
                                                      nGradientColor1, nGradientColor2, nGradientColor3);
            }

            return bRet;
        }

        /// <summary>
        /// 塗りつぶし色を設定
        /// </summary>
        /// <param name="nPaintColor"></param>
        /// <returns></returns>
        public bool    SetPaintColor(int nPaintColor)
        {
            bool    bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- 塗りつぶし色を設定 --
                bRet = m_DrawElement.SetPaintColor((uint)nPaintColor);
            }

            return bRet;
        }

        /// <summary>
        /// 図形にタグ情報を埋め込む
        /// </summary>
        /// <param name="nValue"></param>
        /// <returns></returns>
        public bool    SetTag(int    nValue)
        {
            bool    bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- 図形にタグ情報を埋め込む --
                bRet = m_DrawElement.SetTag(nValue);
            }

            return bRet;
        }

        /// <summary>
        /// ユーザーデータエリア倍精度浮動小数点設定
        /// </summary>
        /// <param name="nPos"></param>
        /// <param name="dValue"></param>
        /// <returns></returns>
        public bool SetUserAreaDouble(int nPos,
                                      double dValue)
        {
            bool    bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- ユーザーデータエリア倍精度浮動小数点設定 --
                bRet = m_DrawElement.SetUserAreaDouble(nPos, dValue);
            }

            return bRet;
        }

        /// <summary>
        /// ユーザーデータエリア短整数値設定
        /// </summary>
        /// <param name="Pos"></param>
        /// <param name="nValue"></param>
        /// <returns></returns>
        public bool SetUserAreaInt(int    Pos,
                                   short  nValue)
        {
            bool    bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- ユーザーデータエリア短整数値設定 --
                bRet = m_DrawElement.SetUserAreaInt(Pos, nValue);
            }

            return bRet;
        }

        /// <summary>
        /// ユーザーデータエリア符号付長整数値設定
        /// </summary>
        /// <param name="nPos"></param>
        /// <param name="nValue"></param>
        /// <returns></returns>
        public bool SetUserAreaLong(int nPos,
                                    int nValue)
        {
            bool    bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- ユーザーデータエリア符号付長整数値設定 --
                bRet = m_DrawElement.SetUserAreaLong(nPos, nValue);
            }

            return bRet;
        }

        /// <summary>
        /// ユーザーデータエリア単精度浮動小数点設定
        /// </summary>
        /// <param name="nPos"></param>
        /// <param name="fValue"></param>
        /// <returns></returns>
        public bool SetUserAreaSingle(int nPos,
                                      float fValue)
        {
            bool    bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- ユーザーデータエリア単精度浮動小数点設定 --
                bRet = m_DrawElement.SetUserAreaSingle(nPos, fValue);
            }

            return bRet;
        }

        /// <summary>
        /// ユーザーデータエリア可変長文字列設定
        /// </summary>
        /// <param name="nPos"></param>
        /// <param name="cValue"></param>
        /// <returns></returns>
        public bool SetUserAreaStr(int nPos,
                                   string cValue)
        {
            bool    bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- ユーザーデータエリア可変長文字列設定 --
                bRet = m_DrawElement.SetUserAreaStr(nPos, cValue);
            }

            return bRet;
        }

        /// <summary>
        /// 図形の描画順序を設定
        /// </summary>
        /// <param name="nOrder"></param>
        /// <returns></returns>
        public bool    ZOrder(int    nOrder)
        {
            bool bRet = false;

            //-- 引数例外チェック --
            if(null != m_DrawElement)
            {
                //-- 図形の描画順序を設定 --
                bRet = m_DrawElement.ZOrder((short)nOrder);
            }

            return bRet;
        }
    }
}
