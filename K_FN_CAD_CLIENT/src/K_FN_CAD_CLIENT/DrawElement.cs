using System;
using CADBuilderLib;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// この型は、DrawElement のインスタンスのコントロールを行います。
    /// </summary>
    public class DrawElement
    {
        private CADBuilderLib.DrawElement m_DrawElement;

        /// <summary>
        /// DrawElement のコンストラクター
        /// </summary>
        public DrawElement()
        {
            m_DrawElement = null;
        }

        /// <summary>
        /// DrawElement のデストラクタ-
        /// </summary>
        ~DrawElement()
        {
            m_DrawElement = null;
        }

        /// <summary>
        /// コントロールの設定
        /// </summary>
        public CADBuilderLib.DrawElement ElementCtrl
        {
            get
            {
                return m_DrawElement;
            }

            set
            {
                m_DrawElement = value;
            }
        }

        /// <summary>
        /// エレメント番号を取得します
        /// </summary>
        public int ElmNo
        {
            get
            {
                return m_DrawElement.ElmNo;
            }
        }

        /// <summary>
        /// 図形エレメントが選択された状態ならば、Trueを返します。
        /// 選択されていないならば、Falseを返します。
        /// </summary>
        public bool Selected
        {
            get
            {
                return m_DrawElement.Selected;
            }
        }
        
        /// <summary>
        /// 図形エレメントが表示状態ならば、Trueを返します。
        /// 表示されていないならば、Falseを返します。
        /// </summary>
        public bool Visible
        {
            get
            {
                return m_DrawElement.Visible;
            }

            set
            {
                m_DrawElement.Visible = value;              
            }
        }
        
        /// <summary>
        /// エレメント情報種類を返します。
        /// </summary>
        public ELEMENT Type
        {
            get
            {
                return (ELEMENT)m_DrawElement.Type;
            }
        }

        /// <functionname>ClearUserArea</functionname>
        /// <summary>
        /// 図形エレメントテーブルから、当該エレメントが持つユーザーエリアをクリアします。
        /// </summary>
        /// <returns>クリアに成功すればTrueを返します。</returns>
        public bool ClearUserArea()
        {
            bool ClearUserArea = false;
            if (m_DrawElement != null)
            {
                ClearUserArea = m_DrawElement.ClearUserArea();                
            }

            return ClearUserArea;
        }

        /// <functionname>CompElements </functionname>
        /// <summary>
        /// 当該図形エレメントが複合図形（CompElement）ならば、構成する図形のエレメント装置（構成する図形数体の
        /// Element装置を格納したコレクション）を返します。
        /// </summary>
        /// <returns>複合図形用のエレメントコレクションを返します。</returns>
        public DrawElements CompElements()
        {
            DrawElements pComElements = null;

            if (m_DrawElement != null)
            {
                pComElements = new DrawElements();
                pComElements.ElementsCtrl = (CADBuilderLib.DrawElements)m_DrawElement.CompElements();
            }

            return pComElements;
        }

        /// <functionname>GetAngDimData</functionname>
        /// <summary>
        /// このメソッドは当該エレメントが角度寸法の場合に、寸法のデータを取得します。
        /// </summary>
        /// <param name="dSx">[OUT] 角度寸法の寸法線基準開始点の X 座標値を格納する変数へのポインタ。</param>
        /// <param name="dSy">[OUT] 角度寸法の寸法線基準開始点の Y 座標値を格納する変数へのポインタ。</param>
        /// <param name="dCx">[OUT] 角度寸法の頂点の X 座標値を格納する変数へのポインタ。</param>
        /// <param name="dCy">[OUT] 角度寸法の頂点の Y 座標値を格納する変数へのポインタ。</param>
        /// <param name="dEx">[OUT] 角度寸法の終点の X 座標値を格納する変数へのポインタ。</param>
        /// <param name="dEy">[OUT] 角度寸法の終点の Y 座標値を格納する変数へのポインタ。</param>
        /// <param name="nDefCount">[OUT] 寸法線の座標群の数を格納する変数へのポインタ。</param>
        /// <param name="nDefSize">[IN] XPoint 配列の配列数です。</param>
        /// <param name="dDefX">[OUT] 寸法線の座標群の X 座標値を格納する変数へのポインタ</param>
        /// <param name="dDefY">[OUT] 寸法線の座標群の Y 座標値を格納する変数へのポインタ</param>
        /// <param name="nDspCount">[OUT] 寸法補助線の座標群の数を格納する変数へのポインタ</param>
        /// <param name="nDspSize">[IN] 文字列引出し線用座標群配列である XPoint 配列の配列数</param>
        /// <param name="dDspX">[OUT] 寸法補助線の座標群の X 座標値を格納する変数へのポインタ</param>
        /// <param name="dDspY">[OUT] 寸法補助線の座標群の Y 座標値を格納する変数へのポインタ</param>
        ///  <param name="cStr">[OUT] 寸法文字を格納する変数へのポインタ</param>
        /// <returns>角度寸法であり、寸法データの取得に成功した場合に True を返します。</returns>
        public bool GetAngDimData(ref double dSx, ref double dSy, ref double dCx, ref double dCy, ref double dEx, ref double dEy, ref int nDefCount, int nDefSize,
                                                double[] dDefX, double[] dDefY, ref int nDspCount, int nDspSize, double[] dDspX, double[] dDspY, ref string cStr)
        {
            bool bRetData = false;

            if(m_DrawElement != null)
            {
                short defcnt = 0;
                short dspcnt = 0;
                short _defsize = (short)nDefSize;
                if (_defsize < 0)
                {
                    _defsize = 0;
                }
                if (_defsize > dDefX.Length)
                {
                    _defsize = (short)dDefX.Length;
                }
                if (_defsize > dDefY.Length)
                {
                    _defsize = (short)dDefY.Length;
                }
                short _dspsize = (short)nDspSize;
                if (_dspsize < 0)
                {
                    _dspsize = 0;
                }
                if (_dspsize > dDspX.Length)
                {
                    _dspsize = (short)dDspX.Length;
                }
                if (_dspsize > dDspY.Length)
                {
                    _dspsize = (short)dDspY.Length;
                }

                object defx = new double[_defsize];
                object defy = new double[_defsize];
                object dspx = new double[_dspsize];
                object dspy = new double[_dspsize];

                bRetData = m_DrawElement.GetAngDimData(ref dSx, ref dSy, ref dCx, ref dCy, ref dEx, ref dEy, ref defcnt, _defsize, ref defx, ref defy, ref dspcnt, _dspsize, ref dspx, ref dspy, ref cStr);
                if (bRetData)
                {
                    nDefCount = defcnt;
                    nDspCount = dspcnt;

                    for (int i = 0; i < System.Math.Min(defcnt, _defsize); i++)
                    {
                        dDefX[i] = ((double[])defx)[i];
                        dDefY[i] = ((double[])defy)[i];
                    }

                    for (int i = 0; i < System.Math.Min(dspcnt, _dspsize); i++)
                    {
                        dDspX[i] = ((double[])dspx)[i];
                        dDspY[i] = ((double[])dspy)[i];
                    }
                }
            }

            return bRetData;
        }

        /// <functionname>GetApproxLines</functionname>
        /// <summary>
        /// 当該図形エレメントが曲線ならば、指定された分割数で折れ線近似して返します。
        /// </summary>
        /// <param name="nSegNo">[IN] 折れ線近似する分割数</param>
        /// <param name="nDiv">[IN] データ取得位置情報</param>
        /// <param name="dX">[OUT] 近似された折れ線データのX座標値</param>
        /// <param name="dY">[OUT] 近似された折れ線データのY座標値</param>
        /// <returns>当該図形エレメントが曲線図形で、図形情報の取得に成功した場合にTrueを返します。</returns>
        public bool GetApproxLines(int nSegNo, int nDiv, double[] dX, double[] dY)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                int _xsize = dX.Length;
                int _ysize = dY.Length;

                object _xdata = new double[_xsize];
                object _ydata = new double[_ysize];

                bRetData = m_DrawElement.GetApproxLines((short)nSegNo, (short)nDiv, ref _xdata, ref _ydata);
                if (bRetData)
                {
                    for (int i = 0; i < System.Math.Min(dX.Length, nDiv + 1); i++)
                    {
                        dX[i] = ((double[])_xdata)[i];
                    }

                    for (int i = 0; i < System.Math.Min(dY.Length, nDiv + 1); i++)
                    {
                        dY[i] = ((double[])_ydata)[i];
                    }
                }
            }

            return bRetData;
        }

        /// <functionname>GetArcData</functionname>
        /// <summary>
        /// 当該エレメントが円弧（Arc) ならば、指定のパラメータを取得します。
        /// </summary>
        /// <param name="dX">[OUT]円弧の中心X座標値を格納する変数へのポインタ</param>
        /// <param name="dY">[OUT]円弧の中心Y座標値を格納する変数へのポインタ</param>
        /// <param name="dR">[OUT]円弧の半径を格納する変数へのポインタ</param>
        /// <param name="dSa">[OUT]円弧の開始角度を格納する変数へのポインタ</param>
        /// <param name="dEa">[OUT]円弧の終了角度を格納する変数へのポインタ</param>
        /// <returns>
        /// 当該図形エレメントが円弧であり、円弧データの取得に成功した場合に True を返します。
        /// </returns>
        public bool GetArcData(ref double dX, ref double dY, ref double dR, ref double dSa, ref double dEa)
        {
            bool bRetData = false;
            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.GetArcData(ref dX, ref dY, ref dR, ref dSa, ref dEa);
            }

            return bRetData;
        }

        /// <functionname>GetArea</functionname>
        /// <summary>
        /// この関数は対象のエレメントの領域座標を取得します。
        /// </summary>
        /// <param name="dX1">[OUT] 領域の始点 X 座標値を格納する変数へのポインタ。</param>
        /// <param name="dY1">[OUT] 領域の始点 Y 座標値を格納する変数へのポインタ。</param>
        /// <param name="dX2">[OUT] 領域の終点 X 座標値を格納する変数へのポインタ。</param>
        /// <param name="dY2">[OUT] 領域の終点 Y 座標値を格納する変数へのポインタ。</param>
        /// <returns>
        /// 取得に成功した場合は Trueを返します。
        /// </returns>
        public bool GetArea(ref double dX1, ref double dY1, ref double dX2, ref double dY2)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.GetArea(ref dX1, ref dY1, ref dX2, ref dY2);
            }

            return bRetData;
        }

        /// <functionname>GetAttr</functionname>
        /// <summary>
        /// 当該図形エレメントの属性項目を取得します。
        /// </summary>
        /// <param name="nColor">[OUT] 色属性を格納する変数へのポインタ。</param>
        /// <param name="nLType">[OUT] 線種属性を格納する変数へのポインタ。</param>
        /// <param name="nLWidth">[OUT] 線幅属性を格納する変数へのポインタ。</param>
        /// <param name="dLFactor">[OUT] 線種倍尺（尺度因数）属性を格納する変数へのポインタ。</param>
        /// <param name="nLayerNo">[OUT] レイヤ番号属性を格納する変数へのポインタ。</param>
        /// <returns>取得に成功した場合は Trueを返します。</returns>
        public bool GetAttr(ref int nColor, ref int nLType, ref int nLWidth, ref double dLFactor, ref int nLayerNo)
        {
            bool bRetData = false;
            if (m_DrawElement != null)
            {
                short _color = 0;
                short _type = 0;
                short _lwidth = 0;
                short _layer = 0;

                bRetData = m_DrawElement.GetAttr(ref _color, ref _type, ref _lwidth, ref dLFactor, ref _layer);

                if (bRetData)
                {
                    nColor = _color;
                    nLType = _type;
                    nLWidth = _lwidth;
                    nLayerNo = _layer;
                }                
            }

            return bRetData;
        }

        /// <functionname>GetBezierData</functionname>
        /// <summary>
        /// 当該エレメントがベジエ曲線（Bezier)ならば、指定のパラメータを取得します。
        /// </summary>
        /// <param name="nPnum">[OUT] （ベジエ）曲線の頂点数</param>
        /// <param name="nSize">[IN] 座標値の数</param>
        /// <param name="dX">[OUT] （ベジエ）曲線を構成する頂点のＸ座標値</param>
        /// <param name="dY">[OUT] （ベジエ）曲線を構成する頂点のＹ座標値</param>
        /// <returns>
        /// 当該図形エレメントがベジエ曲線であり、曲線データの取得に成功した場合に Trueを返します。
        /// </returns>
        public bool GetBezierData(ref int nPnum, int nSize, double[] dX, double[] dY)
        {
            bool bRetData = false;
            if (m_DrawElement != null)
            {
                short _pnum = 0;

                int _xsize = nSize;
                if (_xsize < 0)
                {
                    _xsize = 0;
                }
                if (_xsize > dX.Length)
                {
                    _xsize = dX.Length;
                }

                object _xdata = new double[_xsize];

                int _ysize = nSize;
                if (_ysize < 0)
                {
                    _ysize = 0;
                }
                if (_ysize > dY.Length)
                {
                    _ysize = dY.Length;
                }

                object _ydata = new double[_ysize];

                bRetData = m_DrawElement.GetBezierData(ref _pnum, (short)(System.Math.Min(_xsize,_ysize)), ref _xdata, ref _ydata);

                if(bRetData)
                {
                    nPnum = _pnum;

                    for (int i = 0; i < System.Math.Min(_pnum, System.Math.Min(_xsize, _ysize)); i++)
                    {
                        dX[i] = ((double[])_xdata)[i];
                    }

                    for (int i = 0; i < System.Math.Min(_pnum, System.Math.Min(_xsize, _ysize)); i++)
                    {
                        dY[i] = ((double[])_ydata)[i];
                    }
                }
            }

            return bRetData;
        }

        /// <functionname>GetBitmapData</functionname>
        /// <summary>
        /// 当該図形エレメントがラスタイメージならば、挿入位置を取得します。
        /// </summary>
        /// <returns>当該図形エレメントがラスタイメージであり、データの取得に成功した場合に Trueを返します。</returns>
        public bool GetBitmapData(ref double dX1, ref double dY1, ref double dX2, ref double dY2)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.GetBitmapData(ref dX1, ref dY1, ref dX2, ref dY2);
            }

            return bRetData;
        }

        /// <functionname>GetBitmapData2</functionname>
        /// <summary>
        /// ラスタイメージの位置を 3 点指定で取得します。
        /// </summary>
        /// <param name="dX1">[OUT] ビットマップの左上点X座標値</param>
        /// <param name="dY1">[OUT] ビットマップの左上点Y座標値</param>
        /// <param name="dX2">[OUT] ビットマップの右上点X座標値</param>
        /// <param name="dY2">[OUT] ビットマップの右上点Y座標値</param>
        /// <param name="dX3">[OUT] ビットマップの左下点X座標値</param>
        /// <param name="dY3">[OUT] ビットマップの左下点Y座標値</param>
        /// <returns>当該図形エレメントがラスタイメージであり、データの取得に成功した場合に Trueを返します。</returns>
        public bool GetBitmapData2(ref double dX1, ref double dY1, ref double dX2, ref double dY2, ref double dX3, ref double dY3)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.GetBitmapData2(ref dX1, ref dY1, ref dX2, ref dY2, ref dX3, ref dY3);
            }

            return bRetData;
        }

        /// <functionname>GetCircleData</functionname>
        /// <summary>
        /// 当該エレメントが円（Circle)ならば、指定のパラメータを取得します。
        /// </summary>
        /// <param name="dX">[OUT] 円の中心X座標値</param>
        /// <param name="dY">[OUT] 円の中心Y座標値</param>
        /// <param name="dR">[OUT] 円の半径</param>
        /// <returns>当該図形エレメントが円であり、円データの取得に成功した場合に True を返します。</returns>
        public bool GetCircleData(ref double dX, ref double dY, ref double dR)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.GetCircleData(ref dX, ref dY, ref dR);
            }

            return bRetData;
        }

        /// <functionname>GetDimData</functionname>
        /// <summary>
        /// 当該図形エレメントが寸法図形の場合に、寸法図形の種類を取得します。
        /// </summary>
        /// <param name="DimType">[OUT] 寸法図形の種類</param>
        /// <returns> 当該図形エレメントが寸法図形であり、データの取得に成功した場合に True を返します。 </returns>
        public bool GetDimData(ref DIMENSION_TYPE DimType)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                short _dimType = 0;
                bRetData = m_DrawElement.GetDimData(ref _dimType);
                DimType = (DIMENSION_TYPE)_dimType;
            }

            return bRetData;
        }

        /// <functionname>GetEllipsArcData</functionname>
        /// <summary>
        /// 当該図形エレメントが楕円弧ならば、指定のパラメータを取得します。
        /// </summary>
        /// <param name="dX">[OUT] 中心X座標値</param>
        /// <param name="dY">[OUT] 中心Y座標値</param>
        /// <param name="dR1">[OUT] 長軸半径</param>
        /// <param name="dR2">[OUT] 短軸半径</param>
        /// <param name="dAng">[OUT] 短軸の回転角度（ラジアン単位）</param>
        /// <param name="dSAng">[OUT] 開始角度（ラジアン単位）</param>
        /// <param name="dEAng">[OUT] 終了角度（ラジアン単位）</param>
        /// <returns> 当該図形エレメントが楕円弧であり、楕円弧データの取得に成功した場合に True を返します。 </returns>
        public bool GetEllipsArcData(ref double dX, ref double dY, ref double dR1, ref double dR2, ref double dAng, ref double dSAng, ref double dEAng)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.GetEllipsArcData(ref dX, ref dY, ref dR1, ref dR2, ref dAng, ref dSAng, ref dEAng);
            }

            return bRetData;
        }

        /// <functionname>GetEllipsData</functionname>
        /// <summary>
        /// 当該図形エレメントが楕円ならば、指定のパラメータを取得します。
        /// </summary>
        /// <param name="dX">[OUT] 中心X座標値</param>
        /// <param name="dY">[OUT] 中心Y座標値</param>
        /// <param name="dR1">[OUT] 長軸半径</param>
        /// <param name="dR2">[OUT] 短軸半径</param>
        /// <param name="dAng">[OUT] 短軸の回転角度（ラジアン単位）</param>
        /// <returns> 当該図形エレメントが楕円であり、楕円データの取得に成功した場合に True を返します。 </returns>
        public bool GetEllipsData(ref double dX, ref double dY, ref double dR1, ref double dR2, ref double dAng)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.GetEllipsData(ref dX, ref dY, ref dR1, ref dR2, ref dAng);
            }

            return bRetData;
        }

        /// <functionname>GetFilDimData</functionname>
        /// <summary>
        /// このメソッドは当該エレメントが　開始位置・終了位置指定方法(FIL_DIM)　の場合に、寸法のデータを取得します。
        /// </summary>
        /// <param name="dSx">[OUT] 寸法の開始点の X 座標値を格納する変数へのポインタ</param>
        /// <param name="dSy">[OUT] 寸法の開始点の Y 座標値を格納する変数へのポインタ。</param>
        /// <param name="dEx">[OUT] 寸法の終点の X 座標値を格納する変数へのポインタ。</param>
        /// <param name="dEy">[OUT] 寸法の終点の Y 座標値を格納する変数へのポインタ。</param>
        /// <param name="nDefCount">[OUT] 寸法線の座標群の数を格納する変数へのポインタ。</param>
        /// <param name="nDefSize">[IN] 寸法線用の座標群配列の配列数である XPoint 配列の配列数</param>
        /// <param name="dDefX">[OUT] 寸法線の座標群の X 座標値を格納する変数へのポインタ</param>
        /// <param name="dDefY">[OUT] 寸法線の座標群の Y 座標値を格納する変数へのポインタ</param>
        /// <param name="cStr">[OUT] 寸法文字を格納する変数へのポインタ</param>
        /// <returns>開始位置・終了位置指定方法(FIL_DIM)であり、寸法データの取得に成功した場合に True を返します。</returns>
        public bool GetFilDimData(ref double dSx, ref double dSy, ref double dEx, ref double dEy, ref int nDefCount, int nDefSize,
                                                   double[] dDefX, double[] dDefY, ref string cStr)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                short defcnt = 0;
                short _defsize = 0;
                _defsize = (short)System.Math.Min(dDefX.Length, dDefY.Length);
                _defsize = (short)System.Math.Min(_defsize, nDefSize);
                if (_defsize < 0)
                {
                    _defsize = 0;
                }

                object defx = new double[_defsize];
                object defy = new double[_defsize];

                bRetData = m_DrawElement.GetFilDimData(ref dSx, ref dSy, ref dEx, ref dEy, ref defcnt, _defsize, ref defx, ref defy, ref cStr);
                if (bRetData)
                {
                    nDefCount = defcnt;

                    for (int i = 0; i < System.Math.Min(defcnt, _defsize); i++)
                    {
                        dDefX[i] = ((double[])defx)[i];
                        dDefY[i] = ((double[])defy)[i];
                    }
                }
            }

            return bRetData;
        }

        /// <functionname>GetGradientColor</functionname>
        /// <summary>
        /// 　このメソッドは要素のグラデーションカラーをとります。
        /// </summary>
        /// <param name="nPaintType">[OUT] グラデーションの種類を格納する変数へのポインタ</param>
        /// <param name="nColorCount">[OUT]カラー数を格納する変数へのポインタ</param>
        /// <param name="nGradientColor1">[OUT] グラデーションカラー１を格納する変数へのポインタ</param>
        /// <param name="nGradientColor2">[OUT] グラデーションカラー２を格納する変数へのポインタ</param>
        /// <param name="nGradientColor3">[OUT] グラデーションカラー３を格納する変数へのポインタ</param>
        public bool GetGradientColor(ref int nPaintType, ref int nColorCount, ref int nGradientColor1, ref int nGradientColor2, ref int nGradientColor3)
        {
            bool bRetData = false;

            if(m_DrawElement != null)
            {
                short _type = 0;
                short _color = 0;

                bRetData = m_DrawElement.GetGradientColor(ref _type, ref _color, ref nGradientColor1, ref nGradientColor2, ref nGradientColor3);
                if (bRetData)
                {
                    nPaintType = _type;
                    nColorCount = _color;
                }                
            }

            return bRetData;
        }

        /// <functionname>GetGroup</functionname>
        /// <summary>
        /// 図形エレメントが属するグループ名称を返します。
        /// </summary>
        /// <param name="cGroupName">[OUT] 図形エレメントが属するグループ名を指定する変数へのポインタ</param>
        /// <returns>取得に成功した場合は True を返します。</returns>
        public bool GetGroup(ref string cGroupName)
        {
            bool bRetData = false;


            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.GetGroup(ref cGroupName);
            }

            return bRetData;
        }

        /// <functionname>GetGroupData</functionname>
        /// <summary>
        /// 当該図形エレメントがグループなら、指定のパラメータを取得します。
        /// </summary>
        /// <param name="cGroupName">[OUT]グループ名を格納する変数へのポインタ</param>
        /// <returns>
        ///当該図形エレメントがグループであり、グループデータの取得に成功した場合に Trueを返します。
        /// </returns>
        public bool GetGroupData(ref string cGroupName)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.GetGroupData(ref cGroupName);
            }

            return bRetData;
        }

        /// <functionname>GetLenDimData</functionname>
        /// <summary>
        /// 当該図形エレメントが長さ寸法（横・縦寸法のみ対象）の場合に、寸法のデータを取得します。
        /// </summary>
        /// <param name="nDimType">[OUT] 寸法線の引出し方向を格納する変数へのポインタ。</param>
        /// <param name="nDefCount">[OUT] 寸法線の座標群の数を格納する変数へのポインタ。</param>
        /// <param name="nDefSize">[IN] 寸法線用座標群配列である XPoint 配列の配列数</param>
        /// <param name="dDefX">[OUT] 寸法線の座標群の X 座標値を格納する変数へのポインタ</param>
        /// <param name="dDefY">[OUT] 寸法線の座標群の Y 座標値を格納する変数へのポインタ</param>
        /// <param name="nDspCount">[OUT] 文字列引出し線の座標群の数を格納する変数へのポインタ</param>
        /// <param name="nDspSize">[IN] 文字列引出し線用座標群配列である XPoint 配列の配列数</param>
        /// <param name="dDspX">[OUT] 文字列引出し線の座標群の X 座標値を格納する変数へのポインタ</param>
        /// <param name="dDspY">[OUT] 文字列引出し線の座標群の Y 座標値を格納する変数へのポインタ</param>
        /// <param name="cStr">[OUT] 寸法文字列を格納する変数へのポインタ</param>
        /// <returns>
        /// 当該図形エレメントが長さ寸法（横・縦寸法のみ対象）であり、寸法データの取得に成功した場合に Trueを返します。
        /// </returns>
        public bool GetLenDimData(ref int nDimType, ref int nDefCount, int nDefSize, double[] dDefX, double[] dDefY, ref int nDspCount, int nDspSize, 
                                                     double[] dDspX, double[] dDspY, ref string cStr)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                short _dimType = 0;
                short defcnt = 0;
                short dspcnt = 0;
                
                short _defsize = 0;
                _defsize = (short)System.Math.Min(dDefX.Length, dDefY.Length);
                _defsize = (short)System.Math.Min(_defsize, nDefSize);
                if (_defsize < 0)
                {
                    _defsize = 0;
                }

                short _dspsize = 0;
                _dspsize = (short)System.Math.Min(dDspX.Length, dDspY.Length);
                _dspsize = (short)System.Math.Min(_dspsize, nDspSize);
                if (_dspsize < 0)
                {
                    _dspsize = 0;
                }

                object defx = new double[_defsize];
                object defy = new double[_defsize];
                object dspx = new double[_dspsize];
                object dspy = new double[_dspsize];

                bRetData = m_DrawElement.GetLenDimData(ref _dimType, ref defcnt, _defsize, ref defx, ref defy, ref dspcnt, _dspsize, ref dspx, ref dspy, ref cStr);
                if (bRetData)
                {
                    nDimType = _dimType;
                    nDefCount = defcnt;
                    nDspCount = dspcnt;

                    for (int i = 0; i < System.Math.Min(defcnt, _defsize); i++)
                    {
                        dDefX[i] = ((double[])defx)[i];
                        dDefY[i] = ((double[])defy)[i];
                    }

                    for (int i = 0; i < System.Math.Min(dspcnt, _dspsize); i++)
                    {
                        dDspX[i] = ((double[])dspx)[i];
                        dDspY[i] = ((double[])dspy)[i];
                    }
                }
            }

            return bRetData;
        }

        /// <functionname>GetLenDimData2</functionname>
        /// <summary>
        /// 当該図形エレメントが長さ寸法（水平・垂直・回転寸法）の場合に、寸法のデータを取得します。
        /// </summary>
        /// <param name="nDimType">[OUT] 寸法線の引出し方向を格納する変数へのポインタ</param>
        /// <param name="nDefCount">[OUT] 寸法線の座標群の数を格納する変数へのポインタ</param>
        /// <param name="nDefSize">[IN] 寸法線用座標群配列である XPoint 配列の配列数</param>
        /// <param name="dDefX">[OUT] 寸法線の座標群の X 座標値を格納する変数へのポインタ</param>
        /// <param name="dDefY">[OUT] 寸法線の座標群の Y 座標値を格納する変数へのポインタ</param>
        /// <param name="nDspCount">[OUT] 文字列引出し線の座標群の数を格納する変数へのポインタ</param>
        /// <param name="nDspSize">[IN] 文字列引出し線用座標群配列である XPoint 配列の配列数</param>
        /// <param name="dDspX">[OUT] 文字列引出し線の座標群の X 座標値を格納する変数へのポインタ</param>
        /// <param name="dDspY">[OUT] 文字列引出し線の座標群の Y 座標値を格納する変数へのポインタ</param>
        /// <param name="cStr">[OUT] 寸法文字列を格納する変数へのポインタ</param>
        /// <returns>
        /// 当該図形エレメントが長さ寸法（水平・垂直・回転寸法）であり、寸法データの取得に成功した場合に Trueを返します。
        /// </returns>
        public bool GetLenDimData2(ref int nDimType, ref int nDefCount, int nDefSize, double[] dDefX, double[] dDefY, ref int nDspCount, int nDspSize,
                                                      double[] dDspX, double[] dDspY, ref string cStr)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                short _dimType = 0;
                short defcnt = 0;
                short dspcnt = 0;

                short _defsize = 0;
                _defsize = (short)System.Math.Min(dDefX.Length, dDefY.Length);
                _defsize = (short)System.Math.Min(_defsize, nDefSize);
                if (_defsize < 0)
                {
                    _defsize = 0;
                }

                short _dspsize = 0;
                _dspsize = (short)System.Math.Min(dDspX.Length, dDspY.Length);
                _dspsize = (short)System.Math.Min(_dspsize, nDspSize);
                if (_dspsize < 0)
                {
                    _dspsize = 0;
                }

                object defx = new double[_defsize];
                object defy = new double[_defsize];
                object dspx = new double[_dspsize];
                object dspy = new double[_dspsize];

                bRetData = m_DrawElement.GetLenDimData2(ref _dimType, ref defcnt, _defsize, ref defx, ref defy, ref dspcnt, _dspsize, ref dspx, ref dspy, ref cStr);
                if (bRetData)
                {
                    nDimType = _dimType;
                    nDefCount = defcnt;
                    nDspCount = dspcnt;

                    for (int i = 0; i < System.Math.Min(defcnt, _defsize); i++)
                    {
                        dDefX[i] = ((double[])defx)[i];
                        dDefY[i] = ((double[])defy)[i];
                    }

                    for (int i = 0; i < System.Math.Min(dspcnt, _dspsize); i++)
                    {
                        dDspX[i] = ((double[])dspx)[i];
                        dDspY[i] = ((double[])dspy)[i];
                    }
                }
            }

            return bRetData;
        }

        /// <functionname>GetLineData</functionname>
        /// <summary>
        /// 当該エレメントが線（Line)ならば、指定のパラメータを取得します。
        /// </summary>
        /// <param name="dX1">[OUT]始点座標 X 値</param>
        /// <param name="dY1">[OUT]始点座標 Y 値</param>
        /// <param name="dX2">[OUT]終点座標X 値</param>
        /// <param name="dY2">[OUT]終点座標Y 値</param>
        /// <returns>
        /// 当該図形エレメントが線であり、データの取得に成功した場合に True を返します。
        /// </returns>
        public bool GetLineData(ref double dX1, ref double dY1, ref double dX2, ref double dY2)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.GetLineData(ref dX1, ref dY1, ref dX2, ref dY2);
            }

            return bRetData;
        }

        /// <functionname>GetMtArea</functionname>
        /// <summary>
        /// 当該図形エレメントが所属するグループ移動後の、領域座標を取得します。
        /// </summary>
        /// <param name="dBaseX">[IN] グループ移動時の指定座標X値</param>
        /// <param name="dBaseY">[IN] グループ移動時の指定座標Y値</param>
        /// <param name="dAngle">[IN] グループ移動時のX軸方向を基準に反時計回りを指定する角度</param>
        /// <param name="dXScale">[IN] 指定方向 X 倍率。拡大縮小率</param>
        /// <param name="dYScale">[IN] 指定方向 Y 倍率。拡大縮小率</param>
        /// <param name="bRev">[IN] 反転有効フラグ</param>
        /// <param name="dPastX">[IN] グループ移動時の移動座標 X 値</param>
        /// <param name="dPastY">[IN] グループ移動時の移動座標 Y 値</param>
        /// <param name="dX1">[OUT] グループ移動後の領域の始点 X 座標値</param>
        /// <param name="dY1">[OUT] グループ移動後の領域の始点 Y 座標値</param>
        /// <param name="dX2">[OUT] グループ移動後の領域の終点 X 座標値</param>
        /// <param name="dY2">[OUT] グループ移動後の領域の終点 Y 座標値</param>
        /// <returns>取得に成功した場合は True を返します。</returns>
        public bool GetMtArea(double dBaseX, double dBaseY, double dAngle, double dXScale, double dYScale, bool bRev,
                                                   double dPastX, double dPastY, ref double dX1, ref double dY1, ref double dX2, ref double dY2)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.GetMtArea(dBaseX, dBaseY, dAngle, dXScale, dYScale, bRev, dPastX, dPastY,
                                                                        ref dX1, ref dY1, ref dX2, ref dY2);
            }

            return bRetData;
        }

        /// <functionname>GetPaintColor</functionname>
        /// <summary>
        /// 線ではない図形要素の、塗りつぶし色（ユーザ定義色）を取得します。
        /// </summary>
        /// <param name="nPaintColor">[OUT] 塗りつぶし色（ユーザ定義色）を格納する変数へのポインタ</param>
        public bool GetPaintColor(ref int nPaintColor)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.GetPaintColor(ref nPaintColor);
            }

            return bRetData;
        }

        /// <functionname>GetPaintColorEx</functionname>
        /// <summary>
        /// 線ではない図形要素の、塗りつぶしの属性を取得します。
        /// </summary>
        ///  <param name="nPaintType">[OUT] 塗りつぶし色を格納する変数へのポインタ</param>
        ///  <param name="nColorCount">[OUT] グラデーションカラーの数値を格納する変数へのポインタ</param>
        ///  <param name="nPaintColor1">[OUT] カラー１のベースカラーを格納する変数へのポインタ</param>
        ///  <param name="nPaintColor2">[OUT] カラー２のベースカラーを格納する変数へのポインタ</param>
        ///  <param name="nPaintColor3">[OUT] カラー３のベースカラーを格納する変数へのポインタ</param>
        ///  <param name="nAlpha">[OUT] 塗りつぶし間α係数を格納する変数へのポインタ</param>
        public bool GetPaintColorEx(ref int nPaintType, ref int nColorCount, ref int nPaintColor1, ref int nPaintColor2, ref int nPaintColor3, ref int nAlpha)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.GetPaintColorEx(ref nPaintType, ref nColorCount, ref nPaintColor1, ref nPaintColor2, ref nPaintColor3, ref nAlpha);
            }

            return bRetData;
        }

        /// <functionname>GetPartData</functionname>
        ///  <summary>
        /// 当該図形エレメントが パーツ（部品）ならば、指定のパラメータを取得します。
        /// </summary>
        /// <param name="cPartName">[OUT] パーツ名を格納する変数へのポインタ</param>
        /// <param name="nBasePos">[OUT] 基準点の位置を格納する変数へのポインタ</param>
        /// <param name="nBaseCount">[OUT] パーツの標準の基準点対応点（１または２）を格納する変数へのポインタ</param>
        /// <param name="dX">[OUT] パーツ配置対応点の代表 X 座標値（配置時に指定される対応点の座標値）を格納する変数へのポインタ</param>
        /// <param name="dY">[OUT] パーツ配置対応点の代表 Y 座標値（配置時に指定される対応点の座標値）を格納する変数へのポインタ</param>
        /// <param name="dScale">[OUT] パーツ代表座標に対するスケールを格納する変数へのポインタ</param>
        /// <param name="dAngle">[OUT] パーツ代表座標に対する角度を格納する変数へのポインタ</param>
        /// <param name="bRevs">[OUT] パーツ代表座標に対する反転状態を格納する変数へのポインタ</param>
        /// <returns>当該図形エレメントがパーツであり、データの取得に成功した場合に True を返します。</returns>
        public bool GetPartData(ref string cPartName, ref int nBasePos, ref int nBaseCount, double[] dX, double[] dY,ref double dScale, ref double dAngle, ref bool bRevs)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                short _baspos = 0;
                short _bascount = 0;

                int _xsize = System.Math.Min(dX.Length, dY.Length);
                if (_xsize < 0)
                {
                    _xsize = 0;
                }

                object _xdata = new double[_xsize];
                object _ydata = new double[_xsize];

                bRetData = m_DrawElement.GetPartData(ref cPartName, ref _baspos, ref _bascount, ref _xdata, ref _ydata, ref dScale, ref dAngle, ref bRevs);
                if (bRetData)
                {
                    nBasePos = _baspos;
                    nBaseCount = _bascount;

                    for (int i = 0; i < _xsize; i++)
                    {
                        dX[i] = ((double[])_xdata)[i];
                        dY[i] = ((double[])_ydata)[i];
                    }
                }
            }

            return bRetData;
        }

        /// <functionname>GetPartDefData</functionname>
        /// <summary>
        /// 当該図形エレメントが パーツ（部品）の場合に、パーツの定義情報を取得します。
        /// </summary>
        /// <param name="cPartName">[OUT] パーツ名を格納する変数へのポインタ</param>
        /// <param name="nBaseCount">[OUT] パーツの標準の基準点対応点（１または２）を格納する変数へのポインタ</param>
        /// <param name="dX">[OUT] パーツ配置対応点の代表 X 座標値（配置時に指定される対応点の座標値）を格納する変数へのポインタ</param>
        /// <param name="dY">[OUT] パーツ配置対応点の代表 Y 座標値（配置時に指定される対応点の座標値）を格納する変数へのポインタ</param>
        /// <returns>当該図形エレメントがパーツであり、データの取得に成功した場合に True を返します。</returns>
        public bool GetPartDefData(ref string cPartName, ref int nBaseCount, double[] dX, double[] dY)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                short _bascount = 0;

                int _xsize = System.Math.Min(dX.Length, dY.Length);
                if (_xsize < 0)
                {
                    _xsize = 0;
                }

                object _xdata = new double[_xsize];
                object _ydata = new double[_xsize];

                bRetData = m_DrawElement.GetPartDefData(ref cPartName, ref _bascount, ref _xdata, ref _ydata);
                if (bRetData)
                {
                    nBaseCount = _bascount;

                    for (int i = 0; i < _xsize; i++)
                    {
                        dX[i] = ((double[])_xdata)[i];
                        dY[i] = ((double[])_ydata)[i];
                    }
                }
            }

            return bRetData;
        }

        /// <functionname>GetPointData</functionname>
        /// <summary>
        /// 当該図形エレメントが点ならば、指定のパラメータを取得します。
        /// </summary>
        /// <param name="dX">[OUT] 点のＸ座標値</param>
        /// <param name="dY">[OUT] 点のＹ座標値</param>
        /// <returns>当該図形エレメントが点であり、点データの取得に成功した場合に True を返します。</returns>
        public bool GetPointData(ref double dX, ref double dY)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.GetPointData(ref dX, ref dY);
            }

            return bRetData;
        }

        /// <functionname>GetPolyData</functionname>
        /// <summary>
        /// 当該図形エレメントがポリラインならば、指定のパラメータを取得します。
        /// </summary>
        /// <param name="nPnum">[OUT] （ポリ）ラインの頂点数</param>
        /// <param name="nSize">[IN] X 座標値の数、Y 座標値の数</param>
        /// <param name="dX"> [OUT] ポリラインを構成する頂点のＸ座標値（長さ nSize）</param>
        /// <param name="dY">[OUT] ポリラインを構成する頂点のＹ座標値（長さ nSize）</param>
        /// <returns>当該図形エレメントがポリラインであり、図形データの取得に成功した場合に Trueを返します。</returns>
        public bool GetPolyData(ref int nPnum, int nSize, double[] dX, double[] dY)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                short _pnum = 0;
                
                short _xsize = 0;
                _xsize = (short)System.Math.Min(dX.Length, dY.Length);
                _xsize = (short)System.Math.Min(_xsize, nSize);
                if(_xsize < 0)
                {
                    _xsize = 0;
                }

                object _xdata = new double[_xsize];
                object _ydata = new double[_xsize];

                bRetData = m_DrawElement.GetPolyData(ref _pnum, (short)nSize, ref _xdata, ref _ydata);
                if (bRetData)
                {
                    nPnum = _pnum;

                    for (int i = 0; i < System.Math.Min(_pnum, _xsize); i++)
                    {
                        dX[i] = ((double[])_xdata)[i];
                        dY[i] = ((double[])_ydata)[i];
                    }
                }
            }

            return bRetData;
        }

        /// <functionname>GetPolyDataEx</functionname>
        /// <summary>
        /// 当該図形エレメントが（拡張）ポリラインならば、指定のパラメータを取得します。
        /// </summary>
        /// <param name="nPnum">[OUT] （ポリ）ラインの頂点数</param>
        /// <param name="nSize">[IN] X 座標値の数、Y 座標値の数</param>
        /// <param name="dX"> [OUT] ポリラインを構成する頂点のＸ座標値（長さ nSize）</param>
        /// <param name="dY">[OUT] ポリラインを構成する頂点のＹ座標値（長さ nSize）</param>
        /// <param name="nArc">[OUT] アークを構成する頂点ならば１、
        /// 以外は０が設定された nSize 配列数</param>
        /// <returns>当該図形エレメントが（拡張）ポリラインであり、図形データの取得に成功した場合に Trueを返します。</returns>
        public bool GetPolyDataEx(ref int nPnum, int nSize, double[] dX, double[] dY, int[] nArc)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                short _pnum = 0;

                short _xsize = 0;
                _xsize = (short)System.Math.Min(dX.Length, dY.Length);
                _xsize = (short)System.Math.Min(_xsize, nSize);
                _xsize = (short)System.Math.Min(_xsize, nArc.Length);
                if (_xsize < 0)
                {
                    _xsize = 0;
                }

                object _xdata = new double[_xsize];
                object _ydata = new double[_xsize];
                object _arcdata = new short[_xsize];

                bRetData = m_DrawElement.GetPolyDataEx(ref _pnum, (short)nSize, ref _xdata, ref _ydata, ref _arcdata);
                if (bRetData)
                {
                    nPnum = _pnum;

                    for (int i = 0; i < System.Math.Min(_pnum, _xsize); i++)
                    {
                        dX[i] = ((double[])_xdata)[i];
                        dY[i] = ((double[])_ydata)[i];
                        nArc[i] = ((short[])_arcdata)[i];
                    }
                }
            }

            return bRetData;
        }

        /// <functionname>GetRadDimData</functionname>
        /// <summary>
        /// 当該図形エレメントが、半径寸法・直径寸法・円径寸法で、円情報を取得します。
        /// </summary>
        /// <param name="nDimType">[OUT] 寸法線の引出し方向を格納する変数へのポインタ</param>
        /// <param name="dCx">[OUT] 円中心の X 座標値を格納する変数へのポインタ</param>
        /// <param name="dCy">[OUT] 円中心の Y 座標値を格納する変数へのポインタ</param>
        /// <param name="dR">[OUT] 円半径の値を格納する変数へのポインタ</param>
        /// <param name="nDefCount">[OUT] 寸法線の座標群の数を格納する変数へのポインタ</param>
        /// <param name="nDefSize">[IN] 寸法線用座標群配列である XPoint 配列の配列数</param>
        /// <param name="dDefX">[OUT] 寸法線の座標群の X 座標値を格納する変数へのポインタ</param>
        /// <param name="dDefY">[OUT] 寸法線の座標群の Y 座標値を格納する変数へのポインタ</param>
        /// <param name="nDspCount">[OUT] 文字列引出し線の座標群の数を格納する変数へのポインタ</param>
        /// <param name="nDspSize">[IN] 文字列引出し線用座標群配列である XPoint 配列の配列数</param>
        /// <param name="dDspX">[OUT] 文字列引出し線の座標群の X 座標値を格納する変数へのポインタ</param>
        /// <param name="dDspY">[OUT] 文字列引出し線の座標群の Y 座標値を格納する変数へのポインタ</param>
        /// <param name="cStr">寸法文字列を格納する変数へのポインタ</param>
        /// <returns>
        /// 当該図形エレメントが、半径寸法・直径寸法・円径寸法であり、寸法データの取得に成功した場合にTrueを返します。
        /// </returns>
        public bool GetRadDimData(ref int nDimType, ref double dCx, ref double dCy, ref double dR, ref int nDefCount, int nDefSize, 
                                                       double[] dDefX, double[] dDefY, ref int nDspCount, int nDspSize, double[] dDspX, double[] dDspY, ref string cStr)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                short _dimType = 0;
                short defcnt = 0;
                short dspcnt = 0;

                short _defsize = 0;
                _defsize = (short)System.Math.Min(dDefX.Length, dDefY.Length);
                _defsize = (short)System.Math.Min(_defsize, nDefSize);
                if (_defsize < 0)
                {
                    _defsize = 0;
                }

                short _dspsize = 0;
                _dspsize = (short)System.Math.Min(dDspX.Length, dDspY.Length);
                _dspsize = (short)System.Math.Min(_dspsize, nDspSize);
                if (_dspsize < 0)
                {
                    _dspsize = 0;
                }

                object defx = new double[_defsize];
                object defy = new double[_defsize];
                object dspx = new double[_dspsize];
                object dspy = new double[_dspsize];

                bRetData = m_DrawElement.GetRadDimData(ref _dimType, ref dCx, ref dCy, ref dR, ref defcnt, _defsize, ref defx, ref defy, ref dspcnt, _dspsize, ref dspx, ref dspy, ref cStr);
                if (bRetData)
                {
                    nDimType = _dimType;
                    nDefCount = defcnt;
                    nDspCount = dspcnt;

                    for (int i = 0; i < System.Math.Min(defcnt, _defsize); i++)
                    {
                        dDefX[i] = ((double[])defx)[i];
                        dDefY[i] = ((double[])defy)[i];
                    }

                    for (int i = 0; i < System.Math.Min(dspcnt, _dspsize); i++)
                    {
                        dDspX[i] = ((double[])dspx)[i];
                        dDspY[i] = ((double[])dspy)[i];
                    }
                }
            }

            return bRetData;
        }

        /// <functionname>GetSegCount</functionname>
        /// <summary>
        /// 当該図形エレメントが複合図形ならば、複合要素中の実要素数、その実要素を構成するデータ基本要素数を返します。
        /// </summary>
        /// <returns>
        /// 当該図形エレメントが複合図形ならば、複合要素中の実要素数、
        /// そうでないならばデータ基本要素数を返します。
        /// </returns>
        public int GetSegCount()
        {
            int nRetData = 0;

            if (m_DrawElement != null)
            {
                nRetData = m_DrawElement.GetSegCount();
            }

            return nRetData;
        }

        /// <functionname>GetSplineData</functionname>
        /// <summary>
        /// 当該図形エレメントがスプライン曲線ならば、指定のパラメータを取得します。
        /// </summary>
        /// <param name="nPnum">[OUT] 頂点数を格納する変数へのポインタ</param>
        /// <param name="nSize">[IN] X 座標値の数、Y 座標値の数</param>
        /// <param name="dX">[OUT] スプライン曲線を構成する頂点の X 座標値（長さ nSize）</param>
        /// <param name="dY">[OUT] スプライン曲線を構成する頂点の Y 座標値（長さ nSize）</param>
        /// <returns>当該図形エレメントがスプライン曲線であり、曲線データの取得に成功した場合に Trueを返します。</returns>
        public bool GetSplineData(ref int nPnum, int nSize, double[] dX, double[] dY)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                short _pnum = 0;

                short _xsize = 0;
                _xsize = (short)System.Math.Min(dX.Length, dY.Length);
                _xsize = (short)System.Math.Min(_xsize, nSize);
                if (_xsize < 0)
                {
                    _xsize = 0;
                }

                object _xdata = new double[_xsize];
                object _ydata = new double[_xsize];

                bRetData = m_DrawElement.GetSplineData(ref _pnum, (short)nSize, ref _xdata, ref _ydata);
                if (bRetData)
                {
                    nPnum = _pnum;

                    for (int i = 0; i < System.Math.Min(_pnum, _xsize); i++)
                    {
                        dX[i] = ((double[])_xdata)[i];
                        dY[i] = ((double[])_ydata)[i];
                    }
                }
            }

            return bRetData;
        }


        /// <functionname> GetSplineData2</functionname>
        /// <summary>
        ///  当該図形エレメントが スプライン曲線（拡張）ならば、指定のパラメータを取得します。
        /// </summary>
        /// <param name="nDim">[OUT] スプラインの次数を格納する変数へのポインタ</param>
        /// <param name="nKCnt">[OUT] スプラインのノット数を格納する変数へのポインタ</param>
        /// <param name="nKSize">[IN] スプラインのノットベクトルの配列数</param>
        /// <param name="dKnot">[OUT] スプラインのノットベクトルを格納する変数へのポインタ</param>
        /// <param name="nCCnt">[OUT] スプライン曲線（拡張）のコントロールポイント数を格納する変数へのポインタ</param>
        /// <param name="nCSize">[IN] スプライン曲線（拡張）のコントロールポイントの配列数</param>
        /// <param name="dCtrlX">[OUT] スプライン曲線（拡張）の定義制御点の X 座標値の配列を格納する変数へのポインタ</param>
        /// <param name="dCtrlY">[OUT] スプライン曲線（拡張）の定義制御点の Y 座標値の配列を格納する変数へのポインタ</param>
        /// <param name="dWeight">[OUT] スプライン曲線（拡張）の定義制御点のウエイトの配列を格納する変数へのポインタ</param>
        /// <param name="nFCnt">[OUT] スプライン曲線（拡張）の描画に使われる分割点の数を格納する変数へのポインタ</param>
        /// <param name="nFSize">[IN] スプライン曲線（拡張）の描画に使われる分割点の配列数</param>
        /// <param name="dFitX">[OUT] スプライン曲線（拡張）の描画に使われる分割点の X 座標値の配列へのポインタ</param>
        /// <param name="dFitY">[OUT] スプライン曲線（拡張）の描画に使われる分割点の Y 座標値の配列へのポインタ</param>
        /// <returns>
        /// 当該図形エレメントがスプライン曲線であり、曲線データの取得に成功した場合に Trueを返します。
        /// </returns>
        public bool GetSplineData2(ref int nDim, ref int nKCnt, int nKSize, double[] dKnot, ref int nCCnt, 
                                                    int nCSize, double[] dCtrlX, double[] dCtrlY, double[] dWeight, ref int nFCnt, int nFSize, double [] dFitX, double[] dFitY)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                short _dim = 0;
                short _kcount = 0;
                short _ccount = 0;
                short _fcount = 0;

                short _knotsize = (short)dKnot.Length;
                if (_knotsize < 0)
                {
                    _knotsize = 0;
                }

                short _ctrlsize = 0;
                _ctrlsize = (short)System.Math.Min(dCtrlX.Length, dCtrlY.Length);
                _ctrlsize = (short)System.Math.Min(_ctrlsize, nCSize);
                if (_ctrlsize < 0)
                {
                    _ctrlsize = 0;
                }

                short _fitsize = 0;
                _fitsize = (short)System.Math.Min(dFitX.Length, dFitY.Length);
                _fitsize = (short)System.Math.Min(_fitsize, nFSize);
                if (_fitsize < 0)
                {
                    _fitsize = 0;
                }

                object knot = new double[_knotsize];
                object ctrlx = new double[_ctrlsize];
                object ctrly = new double[_ctrlsize];
                object weight = new double[_ctrlsize];
                object fitx = new double[_fitsize];
                object fity = new double[_fitsize];

                bRetData = m_DrawElement.GetSplineData2(ref _dim, ref _kcount, (short)nKSize, ref knot, ref _ccount, (short)nCSize, ref ctrlx, ref ctrly, 
                                                                                 ref weight, ref _fcount, (short)nFSize, ref fitx, ref fity);
                if (bRetData)
                {
                    nDim = _dim;
                    nKCnt = _kcount;
                    nCCnt = _ccount;
                    nFCnt = _fcount;

                    for (int i = 0; i < System.Math.Min(_kcount, _knotsize); i++)
                    {
                        dKnot[i] = ((double[])knot)[i];
                    }

                    for (int i = 0; i < System.Math.Min(_ccount, _ctrlsize); i++)
                    {
                        dCtrlX[i] = ((double[])ctrlx)[i];
                        dCtrlY[i] = ((double[])ctrly)[i];
                        dWeight[i] = ((double[])weight)[i];
                    }

                    for (int i = 0; i < System.Math.Min(_fcount,_fitsize); i++)
                    {
                        dFitX[i] = ((double[])fitx)[i];
                        dFitY[i] = ((double[])fity)[i];
                    }
                }
            }

            return bRetData;
        }

        /// <functionname> GetTag</functionname>
        /// <summary>
        /// 図形エレメントテーブルのタグ番号を取得します。
        /// </summary>
        /// <returns>タグ番号。</returns>
        public int GetTag()
        {
            int nTag = 0;

            if (m_DrawElement != null)
            {
                nTag = m_DrawElement.GetTag();
            }

            return nTag;
        }

        /// <functionname>GetTextData</functionname>
        /// <summary>
        /// 当該図形エレメントがTextならば、指定のパラメータを取得します。
        /// </summary>
        /// <param name="dX">[OUT] 文字列挿入位置の X 座標値</param>
        /// <param name="dY">[OUT] 文字列挿入位置の Y 座標値</param>
        /// <param name="cStr">[OUT] 図形エレメントテキストの文字列</param>
        /// <returns> 当該図形エレメントがTextであり、Textデータの取得に成功した場合に Trueを返します。</returns>
        public bool GetTextData(ref double dX, ref double dY, ref string cStr)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.GetTextData(ref dX, ref dY, ref cStr);
            }

            return bRetData;
        }

        /// <functionname> GetTextStringData</functionname>
        /// <summary>
        /// 文字列挿入位置の座標一覧を取得します。
        /// </summary>
        /// <param name="nPnum">[OUT] 文字列挿入位置を格納する変数へのポインタ</param>
        /// <param name="nSize">[IN] X 座標値の数、Y 座標値の数</param>
        /// <param name="dX">[OUT] 文字列挿入位置の X 座標値（長さ nSize）</param>
        /// <param name="dY">[OUT] 文字列挿入位置の Y 座標値（長さ nSize）</param>
        /// <param name="cStr">[OUT] 図形エレメントテキストの文字列</param>
        /// <returns>取得に成功すればTrueを返します。</returns>
        public bool GetTextStringData(ref int nPnum, int nSize, double[] dX, double[] dY, ref string cStr)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                short _xsize = 0;
                _xsize = (short)System.Math.Min(dX.Length, dY.Length);
                _xsize = (short)System.Math.Min(_xsize, nSize);
                
                object _xdata = new double[_xsize];
                object _ydata = new double[_xsize];

                short _pnum = 0;

                bRetData = m_DrawElement.GetTextStringData(ref _pnum, _xsize, ref _xdata, ref _ydata, ref cStr);
                if (bRetData)
                {
                    nPnum = _pnum;

                    for (int i = 0; i < System.Math.Min(_pnum, _xsize); i++)
                    {
                        dX[i] = ((double[])_xdata)[i];
                        dY[i] = ((double[])_ydata)[i];
                    }
                }
            }

            return bRetData;
        }

        /// <functionname>GetUserAreaDouble</functionname>
        /// <summary>
        /// このメソッドは、指定した位置にある浮動小数型データを、当該図形エレメントのユーザーエリアから取得します。
        /// </summary>
        ///  <param name="nPos">[in] データを取得する位置。</param>
        ///  <returns>取得したデータ。</returns>
        public double GetUserAreaDouble(int nPos)
        {
            double dretdata = 0;

            if (m_DrawElement != null)
            {
                dretdata = m_DrawElement.GetUserAreaDouble(nPos);
            }

            return dretdata;
        }

        /// <functionname>GetUserAreaInt</functionname>
        /// <summary>
        /// このメソッドは、指定した位置にある短整数型データを、当該図形エレメントのユーザーエリアから取得します。
        /// </summary>
        ///  <param name="nPos">[in] データを取得する位置。</param>
        ///  <returns>取得したデータ。</returns>
        public short GetUserAreaInt(int nPos)
        {
            short nretdata = 0;

            if (m_DrawElement != null)
            {
                nretdata = m_DrawElement.GetUserAreaInt(nPos);
            }

            return nretdata;
        }

        /// <functionname>GetUserAreaLong</functionname>
        /// <summary>
        /// このメソッドは、指定した位置にある整数型データを、当該図形エレメントのユーザーエリアから取得します。
        /// </summary>
        ///  <param name="nPos">[in] データを取得する位置。</param>
        ///  <returns>取得したデータ。</returns>
        public int GetUserAreaLong(int nPos)
        {
            int nretdata = 0;

            if (m_DrawElement != null)
            {
                nretdata = m_DrawElement.GetUserAreaLong(nPos);
            }

            return nretdata;
        }

        /// <functionname>GetUserAreaSingle</functionname>
        /// <summary>
        /// このメソッドは、指定した位置にある単精度浮動小数型データを、当該図形エレメントのユーザーエリアから取得します。
        /// </summary>
        ///  <param name="nPos">[in] データを取得する位置。</param>
        ///  <returns>取得したデータ。</returns>
        public float GetUserAreaSingle(int nPos)
        {
            float fretdata = 0;

            if (m_DrawElement != null)
            {
                fretdata = m_DrawElement.GetUserAreaSingle(nPos);
            }

            return fretdata;
        }

        /// <summary>
        /// このメソッドは、当該図形エレメントのユーザーエリアの大きさを取得します。
        /// </summary>
        ///  <returns>ユーザーエリアの大きさを返します。</returns>
        public int GetUserAreaSize()
        {
            int nretdata = 0;

            if (m_DrawElement != null)
            {
                nretdata = m_DrawElement.GetUserAreaSize();
            }

            return nretdata;
        }

        /// <functionname>GetUserAreaStr</functionname>
        /// <remarks>このメソッドは、指定した位置にある文字列型データを、当該図形エレメントのユーザーエリアから取得します。</remarks>
        ///  <param name="nPos">データを取得する位置。</param>
        ///  <returns>取得したユーザーエリアの文字列。</returns>
        public string GetUserAreaStr(int nPos)
        {
            string strretdata = "";

            if (m_DrawElement != null)
            {
                strretdata = m_DrawElement.GetUserAreaStr(nPos);
            }

            return strretdata;
        }

        /// <summary>
        /// 図形エレメントの画面表示順序を返します。
        /// </summary>
        /// <returns>
        /// 図形エレメントの画面表示順序です。0は前面、1以降は後方となります。
        /// </returns>
        public int GetZOrder()
        {
            int nretdata = 0;

            if (m_DrawElement != null)
            {
                nretdata = m_DrawElement.GetZOrder();
            }

            return nretdata;
        }

        /// <functionname>MakeBitmapFile</functionname>
        /// <summary>
        /// 当該図形エレメントを、BMP形式で指定ファイルに保存します。
        /// </summary>
        /// <param name="cFileName">[IN] ファイル名</param>
        /// <returns>
        /// 保存に成功した場合は True を返します。
        /// </returns>
        public bool MakeBitmapFile(string cFileName)
        {
            bool bRetData = false;
          
            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.MakeBitmapFile(cFileName);
            }

            return bRetData;
        }

        /// <functionname>SetAttr</functionname>
        /// <summary>
        /// 当該図形エレメントの属性項目を設定します。
        /// </summary>
        /// <param name="nColor">[IN] 属性項目（色属性）</param>
        /// <param name="nLType">[IN] 属性項目（線種属性）</param>
        /// <param name="nLWidth">[IN] 属性項目（線幅属性）</param>
        /// <param name="nLayerNo">[IN] 属性項目（レイヤ番号属性）</param>
        /// <returns>
        /// 当該図形エレメントの属性項目設定に成功した場合は True を返します。
        /// 失敗した場合は、False を返します。
        /// </returns>
        public bool SetAttr(int nColor, int nLType, int nLWidth, int nLayerNo)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.SetAttr((short)nColor, (short)nLType, (short)nLWidth, (short)nLayerNo);
            }

            return bRetData;
        }

        /// <functionname>SetAttr2</functionname>
        /// <summary>
        /// 当該図形エレメントの属性項目を設定します。
        /// </summary>
        /// <param name="nColor">[IN] 属性項目（色属性）</param>
        /// <param name="nLType">[IN] 属性項目（線種属性）</param>
        /// <param name="nLWidth">[IN] 属性項目（線幅属性）</param>
        /// <param name="dLFactor">[IN] 属性項目（線種倍尺（尺度因数）属性）</param>
        /// <param name="nLayerNo">[IN] 属性項目（レイヤ番号属性）</param>
        /// <returns>
        /// 当該図形エレメントの属性項目設定に成功した場合は True を返します。
        /// 失敗した場合は、False を返します。
        /// </returns>
        public bool SetAttr2(int nColor, int nLType, int nLWidth, double dLFactor, int nLayerNo)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.SetAttr2((short)nColor, (short)nLType, (short)nLWidth, dLFactor, (short)nLayerNo);
            }

            return bRetData;
        }

        /// <functionname>SetElmAttr</functionname>
        /// <summary>
        /// 基本要素（末端の図形エレメント）の属性を、SetLayerAttr メソッドで設定した属性に変更します。
        /// </summary>
        /// <returns>変更に成功すれば True を返します。</returns>
        public bool SetElmAttr()
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.SetElmAttr();
            }

            return bRetData;
        }

        /// <summary>
        /// 線ではない図形要素の、塗りつぶしの属性を設定します。
        /// </summary>
        /// <param name="nPaintType">[IN]塗りつぶしのパターン</param>
        /// <param name="nColorCount">[IN]グラデーションカラーの数値。</param>
        /// <param name="nGradientColor1">[IN]カラー１のベースカラー。</param>
        /// <param name="nGradientColor2">[IN]カラー２のベースカラー。</param>
        /// <param name="nGradientColor3">[IN]カラー３のベースカラー。</param>
        public bool SetGradientColor(int nPaintType, int nColorCount, int nGradientColor1, int nGradientColor2, int nGradientColor3)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.SetGradientColor((short)nPaintType, (short)nColorCount, nGradientColor1, nGradientColor2, nGradientColor3);
            }

            return bRetData;
        }

        /// <functionname>SetPaintColor</functionname>
        /// <summary>
        /// 線ではない図形要素の、塗りつぶし色（ユーザー定義色）を設定します。
        /// </summary>
        /// <param name="nPaintColor">[IN]塗りつぶし色（ユーザ定義色）。</param>
        /// <returns>設定に成功した場合は Trueを返します。</returns>
        public bool SetPaintColor(int nPaintColor)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.SetPaintColor((uint)nPaintColor);
            }

            return bRetData;
        }

        /// <functionname>SetTag</functionname>
        /// <summary>
        /// 図形エレメントテーブルのタグ番号を設定します。
        /// </summary>
        /// <param name="nValue">[IN] 設定するタグ番号を指定する変数。</param>
        /// <returns>設定に成功すれば Trueを返します。</returns>
        public bool SetTag(int nValue)
        {
            bool bRetData = false;

            if(m_DrawElement != null)
            {
                bRetData = m_DrawElement.SetTag(nValue);
            }

            return bRetData;
        }

        /// <functionname>SetUserAreaDouble</functionname>
        /// <summary>
        /// このメソッドは、指定した位置にある浮動小数点型データの値を当該図形エレメントのユーザーエリアに格納します。
        /// </summary>
        /// <param name="nPos">[IN] データを格納する位置。</param>
        /// <param name="dValue">[IN] 格納するデータ。</param>
        ///  <returns>設定に成功すれば Trueを返します。</returns>
        public bool SetUserAreaDouble(int nPos, double dValue)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.SetUserAreaDouble(nPos, dValue);
            }

            return bRetData;
        }

        /// <functionname>SetUserAreaInt</functionname>
        /// <summary>
        /// 短整数型データを当該図形エレメントのユーザーエリアの指定した位置に格納します。
        /// </summary>
        /// <param name="Pos">[IN] データを格納する位置。</param>
        ///  <param name="nValue">[IN] 格納するデータ。</param>
        /// <returns>設定に成功すれば Trueを返します。</returns>
        public bool SetUserAreaInt(int Pos, short nValue)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.SetUserAreaInt(Pos, nValue);
            }

            return bRetData;
        }

        /// <functionname>SetUserAreaLong</functionname>
        /// <summary>
        /// このメソッドは、指定した位置にある整数型データの値を、当該図形エレメントのユーザーエリアに格納します。
        /// </summary>
        /// <param name="nPos">[IN] データを格納する位置。</param>
        /// <param name="nValue">[IN] 格納するデータ。</param>
        /// <returns>設定に成功すれば Trueを返します。</returns>
        public bool SetUserAreaLong(int nPos, int nValue)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.SetUserAreaLong(nPos, nValue);
            }

            return bRetData;
        }

        /// <functionname>SetUserAreaSingle</functionname>
        /// <summary>
        /// このメソッドは、指定した位置にある単精度浮動小数点型データを当該図形エレメントのユーザーエリアに格納します。
        /// </summary>
        /// <param name="nPos">[IN] データを格納する位置。</param>
        /// <param name="fValue">[IN] 格納するデータ。</param>
        /// <returns>設定に成功すれば Trueを返します。</returns>
        public bool SetUserAreaSingle(int nPos, float fValue)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.SetUserAreaSingle(nPos, fValue);
            }

            return bRetData;
        }

        /// <functionname>SetUserAreaStr</functionname>
        /// <summary>
        /// このメソッドは、指定した位置にある文字列型データの値を、当該図形エレメントのユーザーエリアに格納します。
        /// </summary>
        /// <param name="nPos">[IN] データを格納する位置。</param>
        ///  <param name="cValue">[IN] 格納するデータ。</param>
        /// <returns>設定に成功すれば Trueを返します。</returns>
        public bool SetUserAreaStr(int nPos, string cValue)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.SetUserAreaStr(nPos, cValue);
            }

            return bRetData;
        }

        /// <functionname>ZOrder</functionname>
        /// <summary>
        /// 図形エレメントの画面の表示順序を指定します。
        /// </summary>
        /// <param name="nOrder">[IN] 表示順序であり、0は前面、1以降は後方となります。</param>
        /// <returns>指定に成功すれば、True を返します。</returns>
        public bool ZOrder(int nOrder)
        {
            bool bRetData = false;

            if (m_DrawElement != null)
            {
                bRetData = m_DrawElement.ZOrder((short)nOrder);
            }

            return bRetData;
        }
    }         
}
