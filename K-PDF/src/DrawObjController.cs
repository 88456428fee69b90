/*
 * Exposes a single drawing control, held in one field, through a plain class whose properties and
 * methods take int, double, bool and string values. Every property reads or writes the control
 * directly, while nearly every method first checks that the control is attached and otherwise
 * returns 0, false, null or an empty string. Where the control expects 16-bit values, the wrapper
 * narrows int arguments to Int16 and widens Int16 results back to int. Array results come back
 * through temporary arrays of the control's own element type, passed by ref as object; most
 * methods copy them into the caller's arrays only when the control reports success, and only up to
 * the smaller of buffer size and returned count. DrawCtrl must be assigned before any property is
 * used, because the properties have no null check.
 */
using System;

namespace RALRARIX
{
    /// <summary>
    /// 客体制御クラス
    /// </summary>
    public class DrawObjController
    {
        #region 属性

        /// <summary>
        /// The one control that every member forwards to. It stays null until DrawCtrl is assigned.
        /// Properties dereference it without a check, so reading or writing any of them while it is
        /// null throws NullReferenceException. Most methods test it first and fall back to a
        /// neutral result instead.
        /// </summary>
        private AxCADBuilderLib.AxCADBuilder m_CADBuilder;

        /// <summary>
        /// CADBuilderの制御オブジェクトの取得/設定をする
        /// </summary>
        public AxCADBuilderLib.AxCADBuilder DrawCtrl
        {
            // Returns the attached control as it is, so callers can reach control members that
            // this class does not wrap.
            get { return m_CADBuilder; }
            // Replaces the control reference with no other work: no state is copied from the old
            // control and nothing is initialised on the new one. Assigning null makes the guarded
            // methods return their fallbacks and the properties throw.
            set { m_CADBuilder = value; }
        }

        /// <summary>
        /// 自動スナップ
        /// </summary>
        public bool AutoSnap
        {
            //自動スナップを取得する
            get { return m_CADBuilder.AutoSnap; }
            //自動スナップを設定する
            set { m_CADBuilder.AutoSnap = value; }
        }

        /// <summary>
        /// 背景色
        /// </summary>
        public int BackGroundColor
        {
            //背景色を取得する
            get { return m_CADBuilder.BackGroundColor; }
            //背景色を設定する
            set { m_CADBuilder.BackGroundColor = (System.Int16)value; }
        }

        /// <summary>
        /// ビットマップストレッチモード
        /// </summary>
        public int BitmapStretchMode
        {
            //ビットマップストレッチモードを取得する
            get { return m_CADBuilder.BitmapStretchMode; }
            //ビットマップストレッチモードを設定する
            set { m_CADBuilder.BitmapStretchMode = value; }
        }

        /// <summary>
        /// カラーパレット
        /// </summary>
        public string ColorPallets
        {
            //カラーパレットを取得する
            get { return m_CADBuilder.ColorPallets; }
            //カラーパレットを設定する
            set { m_CADBuilder.ColorPallets = value; }
        }

        /// <summary>
        /// カーソルの色
        /// </summary>
        public int CursorColor
        {
            //カーソルの色を取得する
            get { return m_CADBuilder.CursorColor; }
            //カーソルの色を設定する
            set { m_CADBuilder.CursorColor = (System.Int16)value; }
        }

        /// <summary>
        /// マウスカーソルを自由設定
        /// </summary>
        public int CursorFree
        {
            //マウスカーソルを自由設定を取得する
            get { return m_CADBuilder.CursorFree; }
            //マウスカーソルを自由設定を設定する
            set { m_CADBuilder.CursorFree = (System.Int16)value; }
        }

        /// <summary>
        /// カーソルの大きさ
        /// </summary>
        public int CursorSize
        {
            //カーソルの大きさを取得する
            get { return m_CADBuilder.CursorSize; }
            //カーソルの大きさを設定する
            set { m_CADBuilder.CursorSize = (System.Int16)value; }
        }

        /// <summary>
        /// カーソルの種類
        /// </summary>
        public int CursorType
        {
            //カーソルの種類を取得する
            get { return m_CADBuilder.CursorType; }
            //カーソルの種類を設定する
            set { m_CADBuilder.CursorType = (System.Int16)value; }
        }

        /// <summary>
        /// 寸法値記号後
        /// </summary>
        public string DimAfterStr
        {
            //寸法値記号後を取得する
            get { return m_CADBuilder.DimAfterStr; }
            //寸法値記号後を設定する
            set { m_CADBuilder.DimAfterStr = value; }
        }

        /// <summary>
        /// 寸法値の角度
        /// </summary>
        public double DimAngle
        {
            //寸法値の角度を取得する
            get { return m_CADBuilder.DimAngle; }
            //寸法値の角度を設定する
            set { m_CADBuilder.DimAngle = value; }
        }

        /// <summary>
        /// 角度寸法モード
        /// </summary>
        public int DimAngleMode
        {
            //角度寸法モードを取得する
            get { return m_CADBuilder.DimAngleMode; }
            //角度寸法モードを設定する
            set { m_CADBuilder.DimAngleMode = (System.Int16)value; }
        }

        /// <summary>
        /// 寸法矢印色
        /// </summary>
        public int DimArrowColor
        {
            //寸法矢印色を取得する
            get { return m_CADBuilder.DimArrowColor; }
            //寸法矢印色を設定する
            set { m_CADBuilder.DimArrowColor = (System.Int16)value; }
        }

        /// <summary>
        /// 寸法矢印線種
        /// </summary>
        public int DimArrowLnType
        {
            //寸法矢印線種を取得する
            get { return m_CADBuilder.DimArrowLnType; }
            //寸法矢印線種を設定する
            set { m_CADBuilder.DimArrowLnType = (System.Int16)value; }
        }

        /// <summary>
        /// 寸法矢印線幅
        /// </summary>
        public int DimArrowLnWidth
        {
            //寸法矢印線幅を取得する
            get { return m_CADBuilder.DimArrowLnWidth; }
            //寸法矢印線幅を設定する
            set { m_CADBuilder.DimArrowLnWidth = (System.Int16)value; }
        }

        /// <summary>
        /// 寸法矢印サイズ
        /// </summary>
        public int DimArrowSize
        {
            //寸法矢印サイズを取得する
            get { return m_CADBuilder.DimArrowSize; }
            //寸法矢印サイズを設定する
            set { m_CADBuilder.DimArrowSize = value; }
        }

        /// <summary>
        /// 寸法矢印サイズ２
        /// </summary>
        public double DimArrowSize2
        {
            //寸法矢印サイズ２を取得する
            get { return m_CADBuilder.DimArrowSize2; }
            //寸法矢印サイズ２を設定する
            set { m_CADBuilder.DimArrowSize2 = value; }
        }

        /// <summary>
        /// 寸法矢印タイプ
        /// </summary>
        public int DimArrowType
        {
            //寸法矢印タイプを取得する
            get { return m_CADBuilder.DimArrowType; }
            //寸法矢印タイプを設定する
            set { m_CADBuilder.DimArrowType = (System.Int16)value; }
        }

        /// <summary>
        /// 寸法値記号前
        /// </summary>
        public string DimBeforeStr
        {
            //寸法値記号前を取得する
            get { return m_CADBuilder.DimBeforeStr; }
            //寸法値記号前を設定する
            set { m_CADBuilder.DimBeforeStr = value; }
        }

        /// <summary>
        /// 小数点以下桁数
        /// </summary>
        public int DimDecimal
        {
            //小数点以下桁数を取得する
            get { return m_CADBuilder.DimDecimal; }
            //小数点以下桁数を設定する
            set { m_CADBuilder.DimDecimal = (System.Int16)value; }
        }

        /// <summary>
        /// 直径寸法値の記入
        /// </summary>
        public bool DimDiameterMark
        {
            //直径寸法値の記入を取得する
            get { return m_CADBuilder.DimDiameterMark; }
            //直径寸法値の記入を設定する
            set { m_CADBuilder.DimDiameterMark = (System.Boolean)value; }
        }

        /// <summary>
        /// フィレット寸法値の記入
        /// </summary>
        public bool DimFilletMark
        {
            //フィレット寸法値の記入を取得する
            get { return m_CADBuilder.DimFilletMark; }
            //フィレット寸法値の記入を設定する
            set { m_CADBuilder.DimFilletMark = (System.Boolean)value; }
        }

        /// <summary>
        /// Ｒ寸法値の記入
        /// </summary>
        public bool DimRadiusMark
        {
            //Ｒ寸法値の記入を取得する
            get { return m_CADBuilder.DimRadiusMark; }
            //Ｒ寸法値の記入を設定する
            set { m_CADBuilder.DimRadiusMark = (System.Boolean)value; }
        }

        /// <summary>
        /// 寸法値の末尾処理
        /// </summary>
        public int DimRndType
        {
            //寸法値の末尾処理を取得する
            get { return m_CADBuilder.DimRndType; }
            //寸法値の末尾処理を設定する
            set { m_CADBuilder.DimRndType = (System.Int16)value; }
        }

        /// <summary>
        /// 寸法線の色
        /// </summary>
        public int DimSlineColor
        {
            //寸法線の色を取得する
            get { return m_CADBuilder.DimSlineColor; }
            //寸法線の色を設定する
            set { m_CADBuilder.DimSlineColor = (System.Int16)value; }
        }

        /// <summary>
        /// 寸法線の離れ
        /// </summary>
        public int DimSlineDist
        {
            //寸法線の離れを取得する
            get { return m_CADBuilder.DimSlineDist; }
            //寸法線の離れを設定する
            set { m_CADBuilder.DimSlineDist = value; }
        }

        /// <summary>
        /// 寸法線の離れ２
        /// </summary>
        public double DimSlineDist2
        {
            //寸法線の離れ２を取得する
            get { return m_CADBuilder.DimSlineDist2; }
            //寸法線の離れ２を設定する
            set { m_CADBuilder.DimSlineDist2 = value; }
        }

        /// <summary>
        /// 第１寸法補助線の表示
        /// </summary>
        public bool DimSlineE
        {
            //第１寸法補助線の表示を取得する
            get { return m_CADBuilder.DimSlineE; }
            //第１寸法補助線の表示を設定する
            set { m_CADBuilder.DimSlineE = (System.Boolean)value; }
        }

        /// <summary>
        /// 寸法線の線種
        /// </summary>
        public int DimSlineLnType
        {
            //寸法線の線種を取得する
            get { return m_CADBuilder.DimSlineLnType; }
            //寸法線の線種を設定する
            set { m_CADBuilder.DimSlineLnType = (System.Int16)value; }
        }

        /// <summary>
        /// 寸法線の線幅
        /// </summary>
        public int DimSlineLnWidth
        {
            //寸法線の線幅を取得する
            get { return m_CADBuilder.DimSlineLnWidth; }
            //寸法線の線幅を設定する
            set { m_CADBuilder.DimSlineLnWidth = (System.Int16)value; }
        }

        /// <summary>
        /// 寸法補助線の離れ
        /// </summary>
        public int DimSlineOver
        {
            //寸法補助線の離れを取得する
            get { return m_CADBuilder.DimSlineOver; }
            //寸法補助線の離れを設定する
            set { m_CADBuilder.DimSlineOver = value; }
        }

        /// <summary>
        /// 寸法補助線の離れ２
        /// </summary>
        public double DimSlineOver2
        {
            //寸法補助線の離れ２を取得する
            get { return m_CADBuilder.DimSlineOver2; }
            //寸法補助線の離れ２を設定する
            set { m_CADBuilder.DimSlineOver2 = value; }
        }

        /// <summary>
        /// 第２寸法補助線の表示
        /// </summary>
        public bool DimSlineS
        {
            //第２寸法補助線の表示を取得する
            get { return m_CADBuilder.DimSlineS; }
            //第２寸法補助線の表示を設定する
            set { m_CADBuilder.DimSlineS = (System.Boolean)value; }
        }

        /// <summary>
        /// 寸法文字色
        /// </summary>
        public int DimTextColor
        {
            //寸法文字色を取得する
            get { return m_CADBuilder.DimTextColor; }
            //寸法文字色を設定する
            set { m_CADBuilder.DimTextColor = (System.Int16)value; }
        }

        /// <summary>
        /// 寸法文字の離れ
        /// </summary>
        public int DimTextDist
        {
            //寸法文字の離れを取得する
            get { return m_CADBuilder.DimTextDist; }
            //寸法文字の離れを設定する
            set { m_CADBuilder.DimTextDist = value; }
        }

        /// <summary>
        /// 寸法文字の離れ２
        /// </summary>
        public double DimTextDist2
        {
            //寸法文字の離れ２を取得する
            get { return m_CADBuilder.DimTextDist2; }
            //寸法文字の離れ２を設定する
            set { m_CADBuilder.DimTextDist2 = value; }
        }

        /// <summary>
        /// 寸法文字のフォント
        /// </summary>
        public string DimTextFont
        {
            //寸法文字のフォントを取得する
            get { return m_CADBuilder.DimTextFont; }
            //寸法文字のフォントを設定する
            set { m_CADBuilder.DimTextFont = value; }
        }

        /// <summary>
        /// 寸法文字の高さ
        /// </summary>
        public int DimTextHeight
        {
            //寸法文字の高さを取得する
            get { return m_CADBuilder.DimTextHeight; }
            //寸法文字の高さを設定する
            set { m_CADBuilder.DimTextHeight = value; }
        }

        /// <summary>
        /// 寸法文字の高さ２
        /// </summary>
        public double DimTextHeight2
        {
            //寸法文字の高さ２を取得する
            get { return m_CADBuilder.DimTextHeight2; }
            //寸法文字の高さ２を設定する
            set { m_CADBuilder.DimTextHeight2 = value; }
        }

        /// <summary>
        /// 寸法文字のｲﾀﾘｯｸ
        /// </summary>
        public bool DimTextItalic
        {
            //寸法文字のｲﾀﾘｯｸを取得する
            get { return m_CADBuilder.DimTextItalic; }
            //寸法文字のｲﾀﾘｯｸを設定する
            set { m_CADBuilder.DimTextItalic = (System.Boolean)value; }
        }

        /// <summary>
        /// 寸法文字のピッチ
        /// </summary>
        public int DimTextPitch
        {
            //寸法文字のピッチを取得する
            get { return m_CADBuilder.DimTextPitch; }
            //寸法文字のピッチを設定する
            set { m_CADBuilder.DimTextPitch = value; }
        }

        /// <summary>
        /// 寸法文字のピッチ２
        /// </summary>
        public double DimTextPitch2
        {
            //寸法文字のピッチ２を取得する
            get { return m_CADBuilder.DimTextPitch2; }
            //寸法文字のピッチ２を設定する
            set { m_CADBuilder.DimTextPitch2 = value; }
        }

        /// <summary>
        /// 寸法文字の切離し
        /// </summary>
        public int DimTextSepType
        {
            //寸法文字の切離しを取得する
            get { return m_CADBuilder.DimTextSepType; }
            //寸法文字の切離しを設定する
            set { m_CADBuilder.DimTextSepType = (System.Int16)value; }
        }

        /// <summary>
        /// 寸法文字の幅
        /// </summary>
        public int DimTextWidth
        {
            //寸法文字の幅を取得する
            get { return m_CADBuilder.DimTextWidth; }
            //寸法文字の幅を設定する
            set { m_CADBuilder.DimTextWidth = value; }
        }

        /// <summary>
        /// 寸法文字の幅２
        /// </summary>
        public double DimTextWidth2
        {
            //寸法文字の幅２を取得する
            get { return m_CADBuilder.DimTextWidth2; }
            //寸法文字の幅２を設定する
            set { m_CADBuilder.DimTextWidth2 = value; }
        }

        /// <summary>
        /// 公差記号前
        /// </summary>
        public string DimToleStr1
        {
            //公差記号前を取得する
            get { return m_CADBuilder.DimToleStr1; }
            //公差記号前を設定する
            set { m_CADBuilder.DimToleStr1 = value; }
        }

        /// <summary>
        /// 公差記号後
        /// </summary>
        public string DimToleStr2
        {
            //公差記号後を取得する
            get { return m_CADBuilder.DimToleStr2; }
            //公差記号後を設定する
            set { m_CADBuilder.DimToleStr2 = value; }
        }

        /// <summary>
        /// 寸法の整数以下ｿｲﾌﾟ
        /// </summary>
        public bool DimZeroSup
        {
            //寸法の整数以下ｿｲﾌﾟを取得する
            get { return m_CADBuilder.DimZeroSup; }
            //寸法の整数以下ｿｲﾌﾟを設定する
            set { m_CADBuilder.DimZeroSup = (System.Boolean)value; }
        }

        /// <summary>
        /// ドラッグ時の表示モード
        /// </summary>
        public int DragDispMode
        {
            //ドラッグ時の表示モードを取得する
            get { return m_CADBuilder.DragDispMode; }
            //ドラッグ時の表示モードを設定する
            set { m_CADBuilder.DragDispMode = (System.Int16)value; }
        }

        /// <summary>
        /// 有効面の色
        /// </summary>
        public int DrawAreaColor
        {
            //有効面の色を取得する
            get { return m_CADBuilder.DrawAreaColor; }
            //有効面の色を設定する
            set { m_CADBuilder.DrawAreaColor = (System.Int16)value; }
        }

        /// <summary>
        /// 図面ロック
        /// </summary>
        public bool DrawLock
        {
            //図面ロックを取得する
            get { return m_CADBuilder.DrawLock; }
            //図面ロックを設定する
            set { m_CADBuilder.DrawLock = (System.Boolean)value; }
        }

        /// <summary>
        /// 取り込み平面
        /// </summary>
        public int DXFImportPlane
        {
            //取り込み平面を取得する
            get { return m_CADBuilder.DXFImportPlane; }
            //取り込み平面を設定する
            set { m_CADBuilder.DXFImportPlane = (System.Int16)value; }
        }

        /// <summary>
        /// ＤＸＦ文字サイズ率
        /// </summary>
        public double DXFTextFactor
        {
            //ＤＸＦ文字サイズ率を取得する
            get { return m_CADBuilder.DXFTextFactor; }
            //ＤＸＦ文字サイズ率を設定する
            set { m_CADBuilder.DXFTextFactor = value; }
        }

        /// <summary>
        /// ＤＸＦ文字１／２ピッチ
        /// </summary>
        public short DXFTextHalfPitch
        {
            //ＤＸＦ文字１／２ピッチを取得する
            get { return m_CADBuilder.DXFTextHalfPitch; }
            //ＤＸＦ文字１／２ピッチを設定する
            set { m_CADBuilder.DXFTextHalfPitch = value; }
        }

        /// <summary>
        /// 出力時分解する
        /// </summary>
        public bool ExportLineDecomp
        {
            //出力時分解するを取得する
            get { return m_CADBuilder.ExportLineDecomp; }
            //出力時分解するを設定する
            set { m_CADBuilder.ExportLineDecomp = (System.Boolean)value; }
        }

        /// <summary>
        /// ちらつき防止
        /// </summary>
        public bool FlickerFree
        {
            //ちらつき防止を取得する
            get { return m_CADBuilder.FlickerFree; }
            //ちらつき防止を設定する
            set { m_CADBuilder.FlickerFree = (System.Boolean)value; }
        }

        /// <summary>
        /// グラブ点の描画モード
        /// </summary>
        public int GrabPaintMode
        {
            //グラブ点の描画モードを取得する
            get { return m_CADBuilder.GrabPaintMode; }
            //グラブ点の描画モードを設定する
            set { m_CADBuilder.GrabPaintMode = (System.Int16)value; }
        }

        /// <summary>
        /// グラブ点の大きさ
        /// </summary>
        public int GrabPointSize
        {
            //グラブ点の大きさを取得する
            get { return m_CADBuilder.GrabPointSize; }
            //グラブ点の大きさを設定する
            set { m_CADBuilder.GrabPointSize = (System.Int16)value; }
        }

        /// <summary>
        /// グリットの色
        /// </summary>
        public int GridColor
        {
            //グリットの色を取得する
            get { return m_CADBuilder.GridColor; }
            //グリットの色を設定する
            set { m_CADBuilder.GridColor = (System.Int16)value; }
        }

        /// <summary>
        /// グリットの大きさ
        /// </summary>
        public int GridSize
        {
            //グリットの大きさを取得する
            get { return m_CADBuilder.GridSize; }
            //グリットの大きさを設定する
            set { m_CADBuilder.GridSize = (System.Int16)value; }
        }

        /// <summary>
        /// 線の色
        /// </summary>
        public int LineColor
        {
            //線の色を取得する
            get { return m_CADBuilder.LineColor; }
            //線の色を設定する
            set { m_CADBuilder.LineColor = (System.Int16)value; }
        }

        /// <summary>
        /// 線種の尺度
        /// </summary>
        public double LineScale
        {
            //線種の尺度を取得する
            get { return m_CADBuilder.LineScale; }
            //線種の尺度を設定する
            set { m_CADBuilder.LineScale = value; }
        }

        /// <summary>
        /// 線の線種
        /// </summary>
        public int LineType
        {
            //線の線種を取得する
            get { return m_CADBuilder.LineType; }
            //線の線種を設定する
            set { m_CADBuilder.LineType = (System.Int16)value; }
        }

        /// <summary>
        /// 線の太さ
        /// </summary>
        public int LineWidth
        {
            //線の太さを取得する
            get { return m_CADBuilder.LineWidth; }
            //線の太さを設定する
            set { m_CADBuilder.LineWidth = (System.Int16)value; }
        }

        /// <summary>
        /// 線の太さサイズ（ﾌﾟﾛﾊﾟﾃｨ記載）
        /// </summary>
        public string LineWidthSizes
        {
            //線の太さサイズ（ﾌﾟﾛﾊﾟﾃｨ記載）を取得する
            get { return m_CADBuilder.LineWidthSizes; }
            //線の太さサイズ（ﾌﾟﾛﾊﾟﾃｨ記載）を設定する
            set { m_CADBuilder.LineWidthSizes = value; }
        }

        /// <summary>
        /// マーキング要素の一時保存
        /// </summary>
        public bool MarkTempDispMode
        {
            //マーキング要素の一時保存を取得する
            get { return m_CADBuilder.MarkTempDispMode; }
            //マーキング要素の一時保存を設定する
            set { m_CADBuilder.MarkTempDispMode = (System.Boolean)value; }
        }

        /// <summary>
        /// マーキング要素のＺオーダー
        /// </summary>
        public int MarkZOrder
        {
            //マーキング要素のＺオーダーを取得する
            get { return m_CADBuilder.MarkZOrder; }
            //マーキング要素のＺオーダーを設定する
            set { m_CADBuilder.MarkZOrder = (System.Int16)value; }
        }

        /// <summary>
        /// パーツ色処理モード
        /// </summary>
        public bool PartColorMode
        {
            //パーツ色処理モードを取得する
            get { return m_CADBuilder.PartColorMode; }
            //パーツ色処理モードを設定する
            set { m_CADBuilder.PartColorMode = (System.Boolean)value; }
        }

        /// <summary>
        /// 点の大きさ
        /// </summary>
        public int PointSize
        {
            //点の大きさを取得する
            get { return m_CADBuilder.PointSize; }
            //点の大きさを設定する
            set { m_CADBuilder.PointSize = (System.Int16)value; }
        }

        /// <summary>
        /// ポリゴン選択のモード
        /// </summary>
        public int PolySelectMode
        {
            //ポリゴン選択のモードを取得する
            get { return m_CADBuilder.PolySelectMode; }
            //ポリゴン選択のモードを設定する
            set { m_CADBuilder.PolySelectMode = (System.Int16)value; }
        }

        /// <summary>
        /// 線幅モード
        /// </summary>
        public bool PrintLineWidthMode
        {
            //線幅モードを取得する
            get { return m_CADBuilder.PrintLineWidthMode; }
            //線幅モードを設定する
            set { m_CADBuilder.PrintLineWidthMode = (System.Boolean)value; }
        }

        /// <summary>
        /// 線幅色モード
        /// </summary>
        public bool PrintLineWidthModeColor
        {
            //線幅色モードを取得する
            get { return m_CADBuilder.PrintLineWidthModeColor; }
            //線幅色モードを設定する
            set { m_CADBuilder.PrintLineWidthModeColor = (System.Boolean)value; }
        }

        /// <summary>
        /// 線幅（ﾌﾟﾛﾊﾟﾃｨ記載）
        /// </summary>
        public string PrintLineWidths
        {
            //線幅（ﾌﾟﾛﾊﾟﾃｨ記載）を取得する
            get { return m_CADBuilder.PrintLineWidths; }
            //線幅（ﾌﾟﾛﾊﾟﾃｨ記載）を設定する
            set { m_CADBuilder.PrintLineWidths = value; }
        }

        /// <summary>
        ///  印刷の線幅自動倍率
        /// </summary>
        public bool PrintWidthAutoScale
        {
            //印刷の線幅自動倍率を取得する
            get { return m_CADBuilder.PrintWidthAutoScale; }
            //印刷の線幅自動倍率を設定する
            set { m_CADBuilder.PrintWidthAutoScale = (System.Boolean)value; }
        }

        /// <summary>
        /// ラバーバンドの色
        /// </summary>
        public int RubberColor
        {
            //ラバーバンドの色を取得する
            get { return m_CADBuilder.RubberColor; }
            //ラバーバンドの色を設定する
            set { m_CADBuilder.RubberColor = (System.Int16)value; }
        }

        /// <summary>
        /// ラバーバンドの太さ
        /// </summary>
        public int RubberWidth
        {
            //ラバーバンドの太さを取得する
            get { return m_CADBuilder.RubberWidth; }
            //ラバーバンドの太さを設定する
            set { m_CADBuilder.RubberWidth = (System.Int16)value; }
        }

        /// <summary>
        /// 領域選択幅
        /// </summary>
        public int SelectAreaSize
        {
            //領域選択幅を取得する
            get { return m_CADBuilder.SelectAreaSize; }
            //領域選択幅を設定する
            set { m_CADBuilder.SelectAreaSize = (System.Int16)value; }
        }

        /// <summary>
        /// 要素選択の色
        /// </summary>
        public int SelectColor
        {
            //要素選択の色を取得する
            get { return m_CADBuilder.SelectColor; }
            //要素選択の色を設定する
            set { m_CADBuilder.SelectColor = (System.Int16)value; }
        }

        /// <summary>
        /// 普通の選択状態を選択する
        /// </summary>
        public int SelectMode
        {
            //普通の選択状態を選択するを取得する
            get { return m_CADBuilder.SelectMode; }
            //普通の選択状態を選択するを設定する
            set { m_CADBuilder.SelectMode = (System.Int16)value; }
        }

        /// <summary>
        /// 寸法値を定義する頂点の選択
        /// </summary>
        public int SelectMode2
        {
            //寸法値を定義する頂点の選択を取得する
            get { return m_CADBuilder.SelectMode2; }
            //寸法値を定義する頂点の選択を設定する
            set { m_CADBuilder.SelectMode2 = (System.Int16)value; }
        }

        /// <summary>
        /// 要素の選択のタイプ
        /// </summary>
        public int SelectType
        {
            //要素の選択のタイプを取得する
            get { return m_CADBuilder.SelectType; }
            //要素の選択のタイプを設定する
            set { m_CADBuilder.SelectType = (System.Int16)value; }
        }

        /// <summary>
        /// 文字の角度
        /// </summary>
        public double TextAngle
        {
            //文字の角度を取得する
            get { return m_CADBuilder.TextAngle; }
            //文字の角度を設定する
            set { m_CADBuilder.TextAngle = value; }
        }

        /// <summary>
        /// 文字矢印色
        /// </summary>
        public int TextArrowColor
        {
            //文字矢印色を取得する
            get { return m_CADBuilder.TextArrowColor; }
            //文字矢印色を設定する
            set { m_CADBuilder.TextArrowColor = (System.Int16)value; }
        }

        /// <summary>
        /// 文字矢印の線種
        /// </summary>
        public int TextArrowLnType
        {
            //文字矢印の線種を取得する
            get { return m_CADBuilder.TextArrowLnType; }
            //文字矢印の線種を設定する
            set { m_CADBuilder.TextArrowLnType = (System.Int16)value; }
        }

        /// <summary>
        /// 文字矢印線の太さ
        /// </summary>
        public int TextArrowLnWidth
        {
            //文字矢印線の太さを取得する
            get { return m_CADBuilder.TextArrowLnWidth; }
            //文字矢印線の太さを設定する
            set { m_CADBuilder.TextArrowLnWidth = (System.Int16)value; }
        }

        /// <summary>
        /// 文字矢印のサイズ
        /// </summary>
        public int TextArrowSize
        {
            //文字矢印のサイズを取得する
            get { return m_CADBuilder.TextArrowSize; }
            //文字矢印のサイズを設定する
            set { m_CADBuilder.TextArrowSize = value; }
        }

        /// <summary>
        /// 文字矢印のサイズ２
        /// </summary>
        public double TextArrowSize2
        {
            //文字矢印のサイズ２を取得する
            get { return m_CADBuilder.TextArrowSize2; }
            //文字矢印のサイズ２を設定する
            set { m_CADBuilder.TextArrowSize2 = value; }
        }

        /// <summary>
        /// 文字矢印のタイプ
        /// </summary>
        public int TextArrowType
        {
            //文字矢印のタイプを取得する
            get { return m_CADBuilder.TextArrowType; }
            //文字矢印のタイプを設定する
            set { m_CADBuilder.TextArrowType = (System.Int16)value; }
        }

        /// <summary>
        /// テキスト背景モード
        /// </summary>
        public int TextBackMode
        {
            //テキスト背景モードを取得する
            get { return m_CADBuilder.TextBackMode; }
            //テキスト背景モードを設定する
            set { m_CADBuilder.TextBackMode = (System.Int16)value; }
        }

        /// <summary>
        /// 文字の色
        /// </summary>
        public int TextColor
        {
            //文字の色を取得する
            get { return m_CADBuilder.TextColor; }
            //文字の色を設定する
            set { m_CADBuilder.TextColor = (System.Int16)value; }
        }

        /// <summary>
        /// 文字の方向
        /// </summary>
        public int TextDir
        {
            //文字の方向を取得する
            get { return m_CADBuilder.TextDir; }
            //文字の方向を設定する
            set { m_CADBuilder.TextDir = (System.Int16)value; }
        }

        /// <summary>
        /// 文字のフォント
        /// </summary>
        public string TextFont
        {
            //文字のフォントを取得する
            get { return m_CADBuilder.TextFont; }
            //文字のフォントを設定する
            set { m_CADBuilder.TextFont = value; }
        }

        /// <summary>
        /// 文字囲み線の色
        /// </summary>
        public int TextFrameColor
        {
            //文字囲み線の色を取得する
            get { return m_CADBuilder.TextFrameColor; }
            //文字囲み線の色を設定する
            set { m_CADBuilder.TextFrameColor = (System.Int16)value; }
        }

        /// <summary>
        /// 文字囲み線の固定
        /// </summary>
        public bool TextFrameFixed
        {
            //文字囲み線の固定を取得する
            get { return m_CADBuilder.TextFrameFixed; }
            //文字囲み線の固定を設定する
            set { m_CADBuilder.TextFrameFixed = (System.Boolean)value; }
        }

        /// <summary>
        /// 文字囲み線の線種
        /// </summary>
        public int TextFrameLnType
        {
            //文字囲み線の線種を取得する
            get { return m_CADBuilder.TextFrameLnType; }
            //文字囲み線の線種を設定する
            set { m_CADBuilder.TextFrameLnType = (System.Int16)value; }
        }

        /// <summary>
        /// 文字囲み線の太さ
        /// </summary>
        public int TextFrameLnWidth
        {
            //文字囲み線の太さを取得する
            get { return m_CADBuilder.TextFrameLnWidth; }
            //文字囲み線の太さを設定する
            set { m_CADBuilder.TextFrameLnWidth = (System.Int16)value; }
        }

        /// <summary>
        /// 文字囲みサイズ
        /// </summary>
        public int TextFrameSize
        {
            //文字囲みサイズを取得する
            get { return m_CADBuilder.TextFrameSize; }
            //文字囲みサイズを設定する
            set { m_CADBuilder.TextFrameSize = value; }
        }

        /// <summary>
        /// 文字囲みサイズ２
        /// </summary>
        public double TextFrameSize2
        {
            //文字囲みサイズ２を取得する
            get { return m_CADBuilder.TextFrameSize2; }
            //文字囲みサイズ２を設定する
            set { m_CADBuilder.TextFrameSize2 = value; }
        }

        /// <summary>
        /// 文字囲みのタイプ
        /// </summary>
        public int TextFrameType
        {
            //文字囲みのタイプを取得する
            get { return m_CADBuilder.TextFrameType; }
            //文字囲みのタイプを設定する
            set { m_CADBuilder.TextFrameType = (System.Int16)value; }
        }

        /// <summary>
        /// 文字の高さ
        /// </summary>
        public int TextHeight
        {
            //文字の高さを取得する
            get { return m_CADBuilder.TextHeight; }
            //文字の高さを設定する
            set { m_CADBuilder.TextHeight = value; }
        }

        /// <summary>
        /// 文字の高さ２
        /// </summary>
        public double TextHeight2
        {
            //文字の高さ２を取得する
            get { return m_CADBuilder.TextHeight2; }
            //文字の高さ２を設定する
            set { m_CADBuilder.TextHeight2 = value; }
        }

        /// <summary>
        /// 文字のｲﾀﾘｯｸ
        /// </summary>
        public bool TextItalic
        {
            //文字のｲﾀﾘｯｸを取得する
            get { return m_CADBuilder.TextItalic; }
            //文字のｲﾀﾘｯｸを設定する
            set { m_CADBuilder.TextItalic = (System.Boolean)value; }
        }

        /// <summary>
        /// 文字の行ピッチ
        /// </summary>
        public int TextLinePitch
        {
            //文字の行ピッチを取得する
            get { return m_CADBuilder.TextLinePitch; }
            //文字の行ピッチを設定する
            set { m_CADBuilder.TextLinePitch = value; }
        }

        /// <summary>
        /// 文字の行ピッチ２
        /// </summary>
        public double TextLinePitch2
        {
            //文字の行ピッチ２を取得する
            get { return m_CADBuilder.TextLinePitch2; }
            //文字の行ピッチ２を設定する
            set { m_CADBuilder.TextLinePitch2 = value; }
        }

        /// <summary>
        /// 文字のピッチ
        /// </summary>
        public int TextPitch
        {
            //文字のピッチを取得する
            get { return m_CADBuilder.TextPitch; }
            //文字のピッチを設定する
            set { m_CADBuilder.TextPitch = value; }
        }

        /// <summary>
        /// 文字のピッチ２
        /// </summary>
        public double TextPitch2
        {
            //文字のピッチ２を取得する
            get { return m_CADBuilder.TextPitch2; }
            //文字のピッチ２を設定する
            set { m_CADBuilder.TextPitch2 = value; }
        }

        /// <summary>
        /// 文字配置の位置
        /// </summary>
        public int TextPosition
        {
            //文字配置の位置を取得する
            get { return m_CADBuilder.TextPosition; }
            //文字配置の位置を設定する
            set { m_CADBuilder.TextPosition = (System.Int16)value; }
        }

        /// <summary>
        /// 文字の下線
        /// </summary>
        public bool TextUnderLine
        {
            //文字の下線を取得する
            get { return m_CADBuilder.TextUnderLine; }
            //文字の下線を設定する
            set { m_CADBuilder.TextUnderLine = (System.Boolean)value; }
        }

        /// <summary>
        /// 文字の幅
        /// </summary>
        public int TextWidth
        {
            //文字の幅を取得する
            get { return m_CADBuilder.TextWidth; }
            //文字の幅を設定する
            set { m_CADBuilder.TextWidth = value; }
        }

        /// <summary>
        /// 文字の幅２
        /// </summary>
        public double TextWidth2
        {
            //文字の幅２を取得する
            get { return m_CADBuilder.TextWidth2; }
            //文字の幅２を設定する
            set { m_CADBuilder.TextWidth2 = value; }
        }

        /// <summary>
        /// データ復帰回数
        /// </summary>
        public int UndoCount
        {
            //データ復帰回数を取得する
            get { return m_CADBuilder.UndoCount; }
            //データ復帰回数を設定する
            set { m_CADBuilder.UndoCount = value; }
        }

        /// <summary>
        /// 画像の拡張
        /// </summary>
        public bool ImageExtension
        {
            //画像の拡張を取得する
            get { return m_CADBuilder.ImageExtension; }
            //画像の拡張を設定する
            set { m_CADBuilder.ImageExtension = (System.Boolean)value; }
        }

        #endregion

        #region 関数

        /// <summary>
        /// 角度寸法要素追加
        /// </summary>
        public int AddAngDim(double dSx, double dSy, double dCx, double dCy, double dEx, double dEy, int nDefCount, double[] dDefX, double[] dDefY, int nDspCount, double[] dDspX, double[] dDspY, string cStr)
        {
            // Starts at 0 so the method returns 0 when no control is attached; a caller cannot
            // tell that case from a control that itself returned 0.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                // The two point counts are narrowed to Int16, and only the low 16 bits are kept in
                // an unchecked context, so 40000 arrives as -25536. The counts are passed
                // separately from the coordinate arrays and are not checked against their lengths:
                // nDefCount goes with dDefX/dDefY and nDspCount with dDspX/dDspY.
                nElmNo = m_CADBuilder.AddAngDim(dSx, dSy, dCx, dCy, dEx, dEy, (System.Int16)nDefCount, dDefX, dDefY, (System.Int16)nDspCount, dDspX, dDspY, cStr);
            }

            return nElmNo;
        }

        /// <summary>
        /// 円弧要素追加　3点指定
        /// </summary>
        public int AddArc(double dX1, double dY1, double dX2, double dY2, double dX3, double dY3)
        {
            // Three-point arc: all six coordinates go to the control as doubles with no
            // conversion, and the control's return value is passed back unchanged, or 0 without a
            // control.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                nElmNo = m_CADBuilder.AddArc(dX1, dY1, dX2, dY2, dX3, dY3);
            }

            return nElmNo;
        }

        /// <summary>
        /// 円弧要素追加　始終角度指定
        /// </summary>
        public int AddArc2(double dX, double dY, double dR, double dSa, double dEa)
        {
            // Centre, radius and start/end angle form. The angles are passed in whatever unit the
            // control uses, with no conversion or normalisation here.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                nElmNo = m_CADBuilder.AddArc2(dX, dY, dR, dSa, dEa);
            }

            return nElmNo;
        }

        /// <summary>
        /// 円弧要素追加　中心点指定
        /// </summary>
        public int AddArc3(double dCx, double dCy, double dSx, double dSy, double dEx, double dEy)
        {
            // Centre plus start and end points. The values go through unchanged; whether the three
            // points must lie on one circle is left to the control.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                nElmNo = m_CADBuilder.AddArc3(dCx, dCy, dSx, dSy, dEx, dEy);
            }

            return nElmNo;
        }

        /// <summary>
        /// ベジェ曲線要素追加
        /// </summary>
        public int AddBezier(int nCount, double[] dX, double[] dY)
        {
            // Unlike most counts in this class, nCount reaches the control as a full int, not
            // narrowed to Int16. It is not compared with the lengths of dX and dY.
            int nSno = 0;
            if (m_CADBuilder != null)
            {
                nSno = m_CADBuilder.AddBezier(nCount, dX, dY);
            }

            return nSno;
        }

        /// <summary>
        /// ビットマップ要素追加
        /// </summary>
        public int AddBitmap(double dX1, double dY1, double dX2, double dY2, string FileName)
        {
            // The file name goes to the control as given. No existence or path check happens here,
            // so any failure to read the file shows up only in the control's return value.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                nElmNo = m_CADBuilder.AddBitmap(dX1, dY1, dX2, dY2, FileName);
            }

            return nElmNo;
        }

        /// <summary>
        /// ビットマップ要素追加２
        /// </summary>
        public int AddBitmap2(double dX1, double dY1, double dX2, double dY2, double dX3, double dY3, string FileName)
        {
            // Three-corner bitmap placement; the third point is simply an extra coordinate pair.
            // The result is the control's value, or 0 without a control.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                nElmNo = m_CADBuilder.AddBitmap2(dX1, dY1, dX2, dY2, dX3, dY3, FileName);
            }

            return nElmNo;
        }

        /// <summary>
        /// 円要素追加
        /// </summary>
        public int AddCircle(double dCx, double dCy, double dR)
        {
            // Centre and radius go through as doubles. A zero or negative radius is not rejected
            // here.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                nElmNo = m_CADBuilder.AddCircle(dCx, dCy, dR);
            }

            return nElmNo;
        }

        /// <summary>
        /// 円要素追加　両端指定
        /// </summary>
        public int AddCircle2(double dX1, double dY1, double dX2, double dY2, double dX3, double dY3)
        {
            // Circle from three coordinate pairs, forwarded unchanged to the control's AddCircle2.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                nElmNo = m_CADBuilder.AddCircle2(dX1, dY1, dX2, dY2, dX3, dY3);
            }

            return nElmNo;
        }

        /// <summary>
        /// 均等割付文字列要素追加
        /// </summary>
        public int AddDistributeString(double dX1, double dY1, double dX2, double dY2, string cstr)
        {
            // The two points and the string are forwarded as they are. How the text is spread
            // between the points is decided by the control.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                nElmNo = m_CADBuilder.AddDistributeString(dX1, dY1, dX2, dY2, cstr);
            }

            return nElmNo;
        }

        /// <summary>
        /// 楕円要素追加
        /// </summary>
        public int AddEllips(double dCx, double dCy, double dX1, double dY1, double dX2, double dY2)
        {
            // The centre and two axis points are passed through; no check is made that the axes
            // are perpendicular.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                nElmNo = m_CADBuilder.AddEllips(dCx, dCy, dX1, dY1, dX2, dY2);
            }

            return nElmNo;
        }

        /// <summary>
        /// 楕円円弧要素追加
        /// </summary>
        public int AddEllipsArc(double dCx, double dCy, double dX1, double dY1, double dX2, double dY2, double dSa, double dEa)
        {
            // Like AddEllips, plus start and end angles, all forwarded unchanged.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                nElmNo = m_CADBuilder.AddEllipsArc(dCx, dCy, dX1, dY1, dX2, dY2, dSa, dEa);
            }

            return nElmNo;
        }

        /// <summary>
        /// 一般寸法要素追加
        /// </summary>
        public int AddFilDim(double dSx, double dSy, double dEx, double dEy, int nDefCount, double[] dDefX, double[] dDefY, string cStr)
        {
            // Only nDefCount is narrowed to Int16; the coordinates and the dimension text go
            // through untouched.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                nElmNo = m_CADBuilder.AddFilDim(dSx, dSy, dEx, dEy, (System.Int16)nDefCount, dDefX, dDefY, cStr);
            }

            return nElmNo;
        }

        /// <summary>
        /// 複数図形に対するグラデーション要素追加
        /// </summary>
        public int AddGradientElm(int nCount, int[] nElmNo, int nPaintType, int nColorCount, long nGradientColor1, int nGradientColor2, int nGradientColor3)
        {
            // Defaults to 0 without a control. Counts and paint type are narrowed to Int16, and
            // the three colours are converted to UInt32.
            int nNo = 0;
            if (m_CADBuilder != null)
            {
                // Colour casts to UInt32 reinterpret the bits in an unchecked context: int -1
                // becomes 4294967295. nGradientColor1 is a long, so values above 32 bits are cut:
                // 4294967296 becomes 0. nElmNo goes through as an int array with its count
                // narrowed separately.
                nNo = m_CADBuilder.AddGradientElm((System.Int16)nCount, nElmNo, (System.Int16)nPaintType, (System.Int16)nColorCount, (System.UInt32)nGradientColor1, (System.UInt32)nGradientColor2, (System.UInt32)nGradientColor3);
            }

            return nNo;
        }

        /// <summary>
        /// 多角形に対するグラデーション要素追加
        /// </summary>
        public int AddGradientPoly(int nCount, double[] dX, double[] dY, int nPaintType, int nColorCount, long nGradientColor1, int nGradientColor2, int nGradientColor3)
        {
            // Same colour and count conversions as AddGradientElm, but the region is given as a
            // polygon in dX/dY instead of element numbers.
            int nNo = 0;
            if (m_CADBuilder != null)
            {
                nNo = m_CADBuilder.AddGradientPoly((System.Int16)nCount, dX, dY, (System.Int16)nPaintType, (System.Int16)nColorCount, (System.UInt32)nGradientColor1, (System.UInt32)nGradientColor2, (System.UInt32)nGradientColor3);
            }

            return nNo;
        }

        /// <summary>
        /// 複数図形に対するハッチング要素追加
        /// </summary>
        public int AddHatchElm(double BaseX, double BaseY, int nCount, int[] nElmNo)
        {
            // The hatch base point is forwarded as doubles. The element count is narrowed to
            // Int16, while the int array of element numbers goes through as it is.
            int nNo = 0;
            if (m_CADBuilder != null)
            {
                nNo = m_CADBuilder.AddHatchElm(BaseX, BaseY, (System.Int16)nCount, nElmNo);
            }

            return nNo;
        }

        /// <summary>
        /// 図形に対するハッチング要素追加
        /// </summary>
        public int AddHatchPartElm(double BaseX, double BaseY, int nCount, int[] nElmNo, string cPartName, double dScale, double dPitchX, double dPitchY)
        {
            // Adds the part name, scale and X/Y pitch to the AddHatchElm arguments. Only nCount is
            // narrowed.
            int nNo = 0;
            if (m_CADBuilder != null)
            {
                nNo = m_CADBuilder.AddHatchPartElm(BaseX, BaseY, (System.Int16)nCount, nElmNo, cPartName, dScale, dPitchX, dPitchY);
            }

            return nNo;
        }

        /// <summary>
        /// 図形に対するハッチング要素追加
        /// </summary>
        public int AddHatchPartPoly(double BaseX, double BaseY, int nCount, double[] dPosX, double[] dPosY, string cPartName, double dScale, double dPitchX, double dPitchY)
        {
            // Polygon-based variant of AddHatchPartElm: the outline comes from dPosX/dPosY with
            // the count narrowed to Int16.
            int nNo = 0;
            if (m_CADBuilder != null)
            {
                nNo = m_CADBuilder.AddHatchPartPoly(BaseX, BaseY, (System.Int16)nCount, dPosX, dPosY, cPartName, dScale, dPitchX, dPitchY);
            }

            return nNo;
        }

        /// <summary>
        /// 多角形に対するハッチング要素追加
        /// </summary>
        public int AddHatchPoly(double BaseX, double BaseY, int nCount, double[] dPosX, double[] dPosY)
        {
            // Hatches the polygon given by dPosX/dPosY around the base point. It returns the
            // control's number, or 0 without a control.
            int nNo = 0;
            if (m_CADBuilder != null)
            {
                nNo = m_CADBuilder.AddHatchPoly(BaseX, BaseY, (System.Int16)nCount, dPosX, dPosY);
            }

            return nNo;
        }

        /// <summary>
        /// イメージ画像要素追加
        /// </summary>
        public int AddImage(double dX1, double dY1, double dX2, double dY2, string cFileName)
        {
            // Two-corner image placement with the file name passed unchanged, mirroring AddBitmap.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                nElmNo = m_CADBuilder.AddImage(dX1, dY1, dX2, dY2, cFileName);
            }

            return nElmNo;
        }

        /// <summary>
        /// イメージ画像要素追加２
        /// </summary>
        public int AddImage2(double dX1, double dY1, double dX2, double dY2, double dX3, double dY3, string cFileName)
        {
            // Three-point image placement, mirroring AddBitmap2.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                nElmNo = m_CADBuilder.AddImage2(dX1, dY1, dX2, dY2, dX3, dY3, cFileName);
            }

            return nElmNo;
        }

        /// <summary>
        /// 長さ寸法要素追加
        /// </summary>
        public int AddLenDim(int nDimType, int nDefCount, double[] dDefX, double[] dDefY, int nDspCount, double[] dDspX, double[] dDspY, string cStr)
        {
            // nDimType and both point counts are narrowed to Int16. As in AddAngDim, each count
            // must describe its own coordinate arrays, because nothing here compares them.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                nElmNo = m_CADBuilder.AddLenDim((System.Int16)nDimType, (System.Int16)nDefCount, dDefX, dDefY, (System.Int16)nDspCount, dDspX, dDspY, cStr);
            }

            return nElmNo;
        }

        /// <summary>
        /// 直線要素追加
        /// </summary>
        public int AddLine(double dX1, double dY1, double dX2, double dY2)
        {
            // Both end points are forwarded as doubles and the control's return value is passed
            // back.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                nElmNo = m_CADBuilder.AddLine(dX1, dY1, dX2, dY2);
            }

            return nElmNo;
        }

        /// <summary>
        /// 弧要素追加
        /// </summary>
        public bool AddLineTypeFigArc(int nLineType, int nSegNo, int nX, int nY, int nR, int nSa, int nEa)
        {
            // Returns false without a control. All seven integers, coordinates and angles
            // included, are narrowed to Int16, so they must stay within -32768..32767 to arrive
            // unchanged.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.AddLineTypeFigArc((System.Int16)nLineType, (System.Int16)nSegNo, (System.Int16)nX, (System.Int16)nY, (System.Int16)nR, (System.Int16)nSa, (System.Int16)nEa);
            }

            return bState;
        }

        /// <summary>
        /// 円要素追加
        /// </summary>
        public bool AddLineTypeFigCircle(int nLineType, int nSegNo, int nX, int nY, int nR)
        {
            // Same Int16 narrowing as AddLineTypeFigArc for line type, segment, centre and radius;
            // the result is the control's bool.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.AddLineTypeFigCircle((System.Int16)nLineType, (System.Int16)nSegNo, (System.Int16)nX, (System.Int16)nY, (System.Int16)nR);
            }

            return bState;
        }

        /// <summary>
        /// 線分要素追加
        /// </summary>
        public bool AddLineTypeFigLine(int nLineType, int nSegNo, int nX1, int nY1, int nX2, int nY2)
        {
            // Both end points are integer coordinates narrowed to Int16, together with the line
            // type and segment number.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.AddLineTypeFigLine((System.Int16)nLineType, (System.Int16)nSegNo, (System.Int16)nX1, (System.Int16)nY1, (System.Int16)nX2, (System.Int16)nY2);
            }

            return bState;
        }

        /// <summary>
        /// マーキング図形の追加　円弧
        /// </summary>
        public int AddMarkArc(int nFlag, int nColor, int nType, int nWidth, double dX, double dY, double dR, double dSa, double dEa)
        {
            // The flag, colour, type and width are narrowed to Int16, while the geometry stays
            // double. The returned number is the control's, or 0 without one.
            int nNo = 0;
            if (m_CADBuilder != null)
            {
                nNo = m_CADBuilder.AddMarkArc((System.Int16)nFlag, (System.Int16)nColor, (System.Int16)nType, (System.Int16)nWidth, dX, dY, dR, dSa, dEa);
            }

            return nNo;
        }

        /// <summary>
        /// マーキング図形の追加　円
        /// </summary>
        public int AddMarkCircle(int nFlag, int nColor, int nType, int nWidth, double dX, double dY, double dR)
        {
            // Same attribute narrowing as AddMarkArc, for a full circle.
            int nNo = 0;
            if (m_CADBuilder != null)
            {
                nNo = m_CADBuilder.AddMarkCircle((System.Int16)nFlag, (System.Int16)nColor, (System.Int16)nType, (System.Int16)nWidth, dX, dY, dR);
            }

            return nNo;
        }

        /// <summary>
        /// マーキング図形の追加　楕円
        /// </summary>
        public int AddMarkEllips(int nFlag, int nColor, int nType, int nWidth, double dX, double dY, double dR1, double dR2, double dAng)
        {
            // Same attribute narrowing; dR1, dR2 and the rotation dAng are forwarded unchanged.
            int nNo = 0;
            if (m_CADBuilder != null)
            {
                nNo = m_CADBuilder.AddMarkEllips((System.Int16)nFlag, (System.Int16)nColor, (System.Int16)nType, (System.Int16)nWidth, dX, dY, dR1, dR2, dAng);
            }

            return nNo;
        }

        /// <summary>
        /// マーキング図形の追加　楕円円弧
        /// </summary>
        public int AddMarkEllipsArc(int nFlag, int nColor, int nType, int nWidth, double dX, double dY, double dR1, double dR2, double dAng, double dSa, double dEa)
        {
            // Combines the ellipse arguments with start and end angles; only the four attribute
            // values are narrowed.
            int nNo = 0;
            if (m_CADBuilder != null)
            {
                nNo = m_CADBuilder.AddMarkEllipsArc((System.Int16)nFlag, (System.Int16)nColor, (System.Int16)nType, (System.Int16)nWidth, dX, dY, dR1, dR2, dAng, dSa, dEa);
            }

            return nNo;
        }

        /// <summary>
        /// マーキング図形の追加　直線
        /// </summary>
        public int AddMarkLine(int nFlag, int nColor, int nType, int nWidth, double dX1, double dY1, double dX2, double dY2)
        {
            // Line marking; the four attributes are narrowed and the two end points pass through.
            int nNo = 0;
            if (m_CADBuilder != null)
            {
                nNo = m_CADBuilder.AddMarkLine((System.Int16)nFlag, (System.Int16)nColor, (System.Int16)nType, (System.Int16)nWidth, dX1, dY1, dX2, dY2);
            }

            return nNo;
        }

        /// <summary>
        /// マーキング図形の追加　ペイント
        /// </summary>
        public int AddMarkPaint(int nFlag, int nPaintColor, int nCount, double[] dX, double[] dY)
        {
            // The paint colour goes from int to UInt32 by bit reinterpretation, so -1 becomes
            // 4294967295. The count is narrowed to Int16 and is not compared with dX/dY.
            int nNo = 0;
            if (m_CADBuilder != null)
            {
                nNo = m_CADBuilder.AddMarkPaint((System.Int16)nFlag, (System.UInt32)nPaintColor, (System.Int16)nCount, dX, dY);
            }

            return nNo;
        }

        /// <summary>
        /// マーキング図形の追加　文字
        /// </summary>
        public int AddMarkText(int nFlag, int nColor, double dX, double dY, double dHeight, double dWidth, double dAngle, int nPos, string cFontName, string cText)
        {
            // The flag, colour and text position are narrowed to Int16. Height, width, angle, font
            // name and text pass through unchanged.
            int nNo = 0;
            if (m_CADBuilder != null)
            {
                nNo = m_CADBuilder.AddMarkText((System.Int16)nFlag, (System.Int16)nColor, dX, dY, dHeight, dWidth, dAngle, (System.Int16)nPos, cFontName, cText);
            }

            return nNo;
        }

        /// <summary>
        /// メタファイル要素追加
        /// </summary>
        public int AddMetaFile(bool bExpand, double dX1, double dY1, double dX2, double dY2, string cFileName)
        {
            // bExpand and the rectangle are forwarded; the file name is not checked here.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                nElmNo = m_CADBuilder.AddMetaFile(bExpand, dX1, dY1, dX2, dY2, cFileName);
            }

            return nElmNo;
        }

        /// <summary>
        /// 複数図形に対するペイント要素追加
        /// </summary>
        public int AddPaintElm(int nCount, int[] nElmNo, int nPaintColor)
        {
            // The element count is narrowed to Int16 and the colour converted to UInt32, as in
            // AddMarkPaint.
            int nNo = 0;
            if (m_CADBuilder != null)
            {
                nNo = m_CADBuilder.AddPaintElm((System.Int16)nCount, nElmNo, (System.UInt32)nPaintColor);
            }

            return nNo;
        }

        /// <summary>
        /// 多角形に対するペイント要素追加
        /// </summary>
        public int AddPaintPoly(int nCount, double[] dPosX, double[] dPosY, int nPaintColor)
        {
            // Polygon form of AddPaintElm with the same count and colour conversions.
            int nNo = 0;
            if (m_CADBuilder != null)
            {
                nNo = m_CADBuilder.AddPaintPoly((System.Int16)nCount, dPosX, dPosY, (System.UInt32)nPaintColor);
            }

            return nNo;
        }

        /// <summary>
        /// パーツ要素追加
        /// </summary>
        public int AddPart(string cPartName, double dX, double dY, int nBase, double dAngle, double dScale, bool bRev)
        {
            // The base index nBase is narrowed to Int16; the angle, a single uniform scale and the
            // reverse flag pass through.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                nElmNo = m_CADBuilder.AddPart(cPartName, dX, dY, (System.Int16)nBase, dAngle, dScale, bRev);
            }

            return nElmNo;
        }

        /// <summary>
        /// パーツ要素追加２
        /// </summary>
        public int AddPartEx(string cPartName, double dX, double dY, int nBase, double dAngle, double dScaleX, double dScaleY, bool bRev)
        {
            // Same as AddPart but with separate X and Y scales, letting the part be stretched
            // unevenly.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                nElmNo = m_CADBuilder.AddPartEx(cPartName, dX, dY, (System.Int16)nBase, dAngle, dScaleX, dScaleY, bRev);
            }

            return nElmNo;
        }

        /// <summary>
        /// 点要素追加
        /// </summary>
        public int AddPoint(double dX, double dY)
        {
            // Forwards one coordinate pair and returns the control's result, or 0 without one.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                nElmNo = m_CADBuilder.AddPoint(dX, dY);
            }

            return nElmNo;
        }

        /// <summary>
        /// 多角形要素追加
        /// </summary>
        public int AddPoly(int nCount, double[] dX, double[] dY)
        {
            // nCount stays an int and is not compared with the array lengths.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                nElmNo = m_CADBuilder.AddPoly(nCount, dX, dY);
            }

            return nElmNo;
        }

        /// <summary>
        /// 多角形要素追加
        /// </summary>
        public int AddPolyEx(int nCount, double[] dX, double[] dY, int[] nArc)
        {
            // Returns 0 without a control. The arc flags are converted before the call because the
            // control takes them as Int16.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                // nArc.Length is read inside the guard, so a null nArc throws only when a control
                // is attached.
                System.Int16[] wArc = new System.Int16[nArc.Length];
                for (int i = 0; i < nArc.Length; i++)
                {
                    // Each flag is narrowed to Int16 one by one; a flag such as 65537 becomes 1 in
                    // an unchecked context.
                    wArc[i] = (System.Int16)nArc[i];
                }
                // The whole converted array is passed, with nCount given independently, so nArc
                // may be longer or shorter than nCount.
                nElmNo = m_CADBuilder.AddPolyEx(nCount, dX, dY, wArc);
            }

            return nElmNo;
        }

        /// <summary>
        /// 半径、直径寸法要素追加
        /// </summary>
        public int AddRadDim(int nDimType, double dCx, double dCy, double dR, int nDefCount, double[] dDefX, double[] dDefY, int nDspCount, double[] dDspX, double[] dDspY, string cStr)
        {
            // nDimType and both counts are narrowed to Int16; the centre, radius, coordinate
            // arrays and text pass through.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                nElmNo = m_CADBuilder.AddRadDim((System.Int16)nDimType, dCx, dCy, dR, (System.Int16)nDefCount, dDefX, dDefY, (System.Int16)nDspCount, dDspX, dDspY, cStr);
            }

            return nElmNo;
        }

        /// <summary>
        /// 選択設定
        /// </summary>
        public bool AddSelect(int nElmNo)
        {
            // Forwards the element number as an int; false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.AddSelect(nElmNo);
            }

            return bState;
        }

        /// <summary>
        /// スプライン要素追加
        /// </summary>
        public int AddSpline(int nCount, double[] dX, double[] dY)
        {
            // Same argument handling as AddBezier: an unnarrowed int count and two coordinate
            // arrays.
            int nSno = 0;
            if (m_CADBuilder != null)
            {
                nSno = m_CADBuilder.AddSpline(nCount, dX, dY);
            }

            return nSno;
        }

        /// <summary>
        /// 文字要素追加
        /// </summary>
        public int AddString(int nCount, double[] dX, double[] dY, string cStr)
        {
            // nCount is an int passed beside dX/dY; the text is not checked here.
            int nElmNo = 0;
            if (m_CADBuilder != null)
            {
                nElmNo = m_CADBuilder.AddString(nCount, dX, dY, cStr);
            }

            return nElmNo;
        }

        /// <summary>
        /// 領域要素選択
        /// </summary>
        public int AreaSelect(bool Append, double dX1, double dY1, double dX2, double dY2)
        {
            // The result is the count the control reports, or 0 without a control. Append is
            // passed straight through.
            int nSelCnt = 0;
            if (m_CADBuilder != null)
            {
                nSelCnt = m_CADBuilder.AreaSelect(Append, dX1, dY1, dX2, dY2);
            }

            return nSelCnt;
        }

        /// <summary>
        /// 要素属性変更
        /// </summary>
        public int AttrChange(int nElmNo, int nColor, int nType, int nWidth, int nLayerNo)
        {
            // Only the four attributes are narrowed to Int16; the element number stays an int. The
            // int result is passed back unchanged.
            int nState = 0;
            if (m_CADBuilder != null)
            {
                nState = m_CADBuilder.AttrChange(nElmNo, (System.Int16)nColor, (System.Int16)nType, (System.Int16)nWidth, (System.Int16)nLayerNo);
            }

            return nState;
        }

        /// <summary>
        /// 要素属性変更
        /// </summary>
        public int AttrChange2(int nElmNo, int nColor, int nType, int nWidth, int nLayerNo)
        {
            // Same conversions and fallback as AttrChange, calling the control's AttrChange2.
            int nState = 0;
            if (m_CADBuilder != null)
            {
                nState = m_CADBuilder.AttrChange2(nElmNo, (System.Int16)nColor, (System.Int16)nType, (System.Int16)nWidth, (System.Int16)nLayerNo);
            }

            return nState;
        }

        /// <summary>
        /// 要素属性強制変更
        /// </summary>
        public int AttrDirectChange(int nElmNo, int nColor, int nType, int nWidth, int nLayerNo)
        {
            // Same conversions as AttrChange, calling AttrDirectChange.
            int nState = 0;
            if (m_CADBuilder != null)
            {
                nState = m_CADBuilder.AttrDirectChange(nElmNo, (System.Int16)nColor, (System.Int16)nType, (System.Int16)nWidth, (System.Int16)nLayerNo);
            }

            return nState;
        }

        /// <summary>
        /// 要素属性強制変更２
        /// </summary>
        public int AttrDirectChange2(int nElmNo, int nColor, int nType, int nWidth, int nLayerNo)
        {
            // Same conversions as AttrChange, calling AttrDirectChange2.
            int nState = 0;
            if (m_CADBuilder != null)
            {
                nState = m_CADBuilder.AttrDirectChange2(nElmNo, (System.Int16)nColor, (System.Int16)nType, (System.Int16)nWidth, (System.Int16)nLayerNo);
            }

            return nState;
        }

        /// <summary>
        /// コマンド取り消し取り込み開始
        /// </summary>
        public bool BeginCmd()
        {
            // The control's BeginCmd is called as a statement and produces no result here, so the
            // true returned below only means a control was present.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                m_CADBuilder.BeginCmd();
                // Set after the call, so an exception thrown by BeginCmd skips it and propagates
                // to the caller.
                bState = true;
            }

            return bState;
        }

        /// <summary>
        /// 図面クリア
        /// </summary>
        public bool Clear()
        {
            // Returns the control's own result; false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.Clear();
            }

            return bState;
        }

        /// <summary>
        /// 要素マスク解除
        /// </summary>
        public bool ClearElementMask()
        {
            // Returns the control's result; false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.ClearElementMask();
            }

            return bState;
        }

        /// <summary>
        /// 複数線分要素削除
        /// </summary>
        public bool ClearLineTypeFig(int nLineType, int nSegNo)
        {
            // Like BeginCmd, the control call yields nothing here, so the returned true only means
            // a control was attached. Both arguments are narrowed to Int16.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                m_CADBuilder.ClearLineTypeFig((System.Int16)nLineType, (System.Int16)nSegNo);
                bState = true;
            }

            return bState;
        }

        /// <summary>
        /// リドゥバッファクリア
        /// </summary>
        public bool ClearRedo()
        {
            // Passes back the control's bool; false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.ClearRedo();
            }

            return bState;
        }

        /// <summary>
        /// 選択解除
        /// </summary>
        public bool ClearSelect()
        {
            // Passes back the control's bool; false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.ClearSelect();
            }

            return bState;
        }

        /// <summary>
        /// ユーザー領域クリア
        /// </summary>
        public bool ClearUserArea()
        {
            // Passes back the control's bool; false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.ClearUserArea();
            }

            return bState;
        }

        /// <summary>
        /// クリップボードに要素をコピー
        /// </summary>
        public bool ClipboardCopy(int nCount, int[] nElmNo, double dBaseX, double dBaseY)
        {
            // nCount stays an int here, and the base point is forwarded as doubles.
            bool bBbState = false;
            if (m_CADBuilder != null)
            {
                bBbState = m_CADBuilder.ClipboardCopy(nCount, nElmNo, dBaseX, dBaseY);
            }

            return bBbState;
        }

        /// <summary>
        /// クリップボードを空にする
        /// </summary>
        public bool ClipboardEmpty()
        {
            // Forwards the call with no arguments and passes back the control's result.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.ClipboardEmpty();
            }

            return bState;
        }

        /// <summary>
        /// 要素情報を要素情報ファイルに保存
        /// </summary>
        public bool ClipboardFileCopy(string cFileName, int nCount, int[] nElmNo, double dBaseX, double dBaseY)
        {
            // Same element list and base point as ClipboardCopy, plus a target file name that is
            // not checked here.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.ClipboardFileCopy(cFileName, nCount, nElmNo, dBaseX, dBaseY);
            }

            return bState;
        }

        /// <summary>
        /// 要素情報ファイルを要素情報に展開
        /// </summary>
        public bool ClipboardFilePast(string cFileName, double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, bool bCurLayer, bool bGroup, bool bAddGroup, bool bAddPart)
        {
            // All ten arguments are forwarded unchanged, including the group and part flags.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.ClipboardFilePast(cFileName, dBaseX, dBaseY, dAngle, dScale, bRev, bCurLayer, bGroup, bAddGroup, bAddPart);
            }

            return bState;
        }

        /// <summary>
        /// クリップボードから要素を入力
        /// </summary>
        public bool ClipboardPast(double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, bool bCurLayer, bool bGroup)
        {
            // Forwards placement, rotation, scale, mirror and layer/group flags unchanged.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.ClipboardPast(dBaseX, dBaseY, dAngle, dScale, bRev, bCurLayer, bGroup);
            }

            return bState;
        }

        /// <summary>
        /// クリップボードから要素を入力
        /// </summary>
        public bool ClipboardPastEx(double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, bool bCurLayer, bool bGroup, bool bAddGroup, bool bAddPart)
        {
            // ClipboardPast plus bAddGroup and bAddPart, all passed through.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.ClipboardPastEx(dBaseX, dBaseY, dAngle, dScale, bRev, bCurLayer, bGroup, bAddGroup, bAddPart);
            }

            return bState;
        }

        /// <summary>
        /// カラーパレット取得
        /// </summary>
        public int GetColorPallet(int nColor)
        {
            // Has no null guard, so it throws NullReferenceException when DrawCtrl is unset. The
            // palette index is narrowed to Int16 before the indexed read.
            int iColor = m_CADBuilder.get_ColorPallet((System.Int16)nColor);
            return iColor;
        }

        /// <summary>
        /// カラーパレット設定
        /// </summary>
        public void SetColorPallet(int nColor, int nRGB)
        {
            // Also unguarded. The index is narrowed to Int16, while nRGB goes to the control as a
            // full int.
            m_CADBuilder.set_ColorPallet((System.Int16)nColor, nRGB);
        }

        /// <summary>
        /// パーツ要素の分解
        /// </summary>
        public bool CompDecomp(int nElmNo)
        {
            // Forwards the element number and passes back the control's bool.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.CompDecomp(nElmNo);
            }

            return bState;
        }

        /// <summary>
        /// 要素のファイルへの展開
        /// </summary>
        public void Compress()
        {
            // Returns nothing, so a missing control is silent: the caller cannot tell whether the
            // call happened.
            if (m_CADBuilder != null)
            {
                m_CADBuilder.Compress();
            }
        }

        /// <summary>
        /// イメージ画像生成
        /// </summary>
        public bool CopyBitmap(double dX1, double dY1, double dX2, double dY2, int nWidth, int nHeight)
        {
            // Only the output width and height are narrowed to Int16; the source rectangle stays
            // double.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.CopyBitmap(dX1, dY1, dX2, dY2, (System.Int16)nWidth, (System.Int16)nHeight);
            }

            return bState;
        }

        /// <summary>
        /// 要素のメタコピー
        /// </summary>
        public bool CopyMeta(int nCount, int[] nElmNo)
        {
            // nCount is an int, passed next to the element array with no length check.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.CopyMeta(nCount, nElmNo);
            }

            return bState;
        }

        /// <summary>
        /// 拡張メタファイル作成
        /// </summary>
        public bool CreateEnhMetaFile(int nCount, int[] nElmNo, string cFileName)
        {
            // Forwards the element list and file name; false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.CreateEnhMetaFile(nCount, nElmNo, cFileName);
            }

            return bState;
        }

        /// <summary>
        /// イメージファイル作成
        /// </summary>
        public bool CreateImageFile(double dX1, double dY1, double dX2, double dY2, int nWidth, int nHeight, string cFileName)
        {
            // Unlike CopyBitmap, nWidth and nHeight go through as full ints here.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.CreateImageFile(dX1, dY1, dX2, dY2, nWidth, nHeight, cFileName);
            }

            return bState;
        }

        /// <summary>
        /// メタファイル作成
        /// </summary>
        public bool CreateMetaFile(int nCount, int[] nElmNo, string cFileName)
        {
            // Same argument pattern as CreateEnhMetaFile.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.CreateMetaFile(nCount, nElmNo, cFileName);
            }

            return bState;
        }

        /// <summary>
        /// 交差点での選択
        /// </summary>
        public int CrossedSelect(bool bAppend, int nElmNo)
        {
            // Returns the control's total, or 0 without a control.
            int nTotal = 0;
            if (m_CADBuilder != null)
            {
                nTotal = m_CADBuilder.CrossedSelect(bAppend, nElmNo);
            }

            return nTotal;
        }

        /// <summary>
        /// 交差点位置取得
        /// </summary>
        public bool CrossPoint(bool bMove, double dX, double dY, ref double dNewX, ref double dNewY)
        {
            // When no control is attached, dNewX and dNewY keep the values the caller passed in,
            // because the ref arguments are never touched.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.CrossPoint(bMove, dX, dY, ref dNewX, ref dNewY);
            }

            return bState;
        }

        /// <summary>
        /// パーツの定義
        /// </summary>
        public bool DefPart(int nElmCount, int[] nElmNo, int nBaseCount, double[] dBaseX, double[] dBaseY, string cPartName)
        {
            // nBaseCount is narrowed to Int16 but nElmCount stays an int. Neither count is checked
            // against its arrays.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.DefPart(nElmCount, nElmNo, (System.Int16)nBaseCount, dBaseX, dBaseY, cPartName);
            }

            return bState;
        }

        /// <summary>
        /// 複数個の要素を削除
        /// </summary>
        public bool Delete(int nCount, int[] nElmNo)
        {
            // Forwards the count and array to the control unchanged.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.Delete(nCount, nElmNo);
            }

            return bState;
        }

        /// <summary>
        /// 要素削除
        /// </summary>
        public bool Delete(int nElmNo)
        {
            // Single-element form: it reuses the control's array-based Delete instead of a
            // separate call.
            bool bState = false;
            // The one-slot array is built before the null check, so it is created even when no
            // control is attached.
            int[] nElmNos = new int[1];
            nElmNos[0] = nElmNo;

            if (m_CADBuilder != null)
            {
                // The count is fixed at 1 to match the array built above.
                bState = m_CADBuilder.Delete(1, nElmNos);
            }

            return bState;
        }

        /// <summary>
        /// 要素表示指定
        /// </summary>
        public bool DispElement(int ElmNo, int nColor, int nType, int nWidth)
        {
            // The display attributes are narrowed to Int16; ElmNo stays an int.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.DispElement(ElmNo, (System.Int16)nColor, (System.Int16)nType, (System.Int16)nWidth);
            }

            return bState;
        }

        /// <summary>
        /// 要素表示指定２
        /// </summary>
        public bool DispElementEx(int ElmNo, bool bNumber, int nColor, int RGBColor, int nType, int nWidth)
        {
            // nColor, nType and nWidth are narrowed to Int16, while RGBColor goes through as a
            // full int together with bNumber.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.DispElementEx(ElmNo, bNumber, (System.Int16)nColor, RGBColor, (System.Int16)nType, (System.Int16)nWidth);
            }

            return bState;
        }
        
        /// <summary>
        /// 要素取得
        /// </summary>
        public DrawElement DrawElement(int nElmNo)
        {
            // Returns null without a control. Otherwise it always creates a wrapper, even when the
            // control hands back null, in which case the wrapper holds null.
            DrawElement element = null;
            if (m_CADBuilder != null)
            {
                element = new DrawElement();
                // The explicit cast throws InvalidCastException if the control returns some other
                // object type; a null result passes through as null.
                element.ElementCtrl = (CADBuilderLib.DrawElement)m_CADBuilder.DrawElement(nElmNo);
            }

            return element;
        }

        /// <summary>
        /// 要素集クラスの追加
        /// </summary>
        public DrawElements DrawElements()
        {
            // Same wrapping rule as DrawElement: null only when no control is attached.
            DrawElements elements = null;
            if (m_CADBuilder != null)
            {
                elements = new DrawElements();
                // The cast to CADBuilderLib.DrawElements throws on a wrong object type and lets
                // null through.
                elements.ElementsCtrl = (CADBuilderLib.DrawElements)m_CADBuilder.DrawElements();
            }

            return elements;
        }
        
        /// <summary>
        /// 図形の端部の取得
        /// </summary>
        public bool EdgePoint(bool bMove, double dX, double dY, ref double dNewX, ref double dNewY)
        {
            // Like CrossPoint, the ref outputs stay unchanged without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.EdgePoint(bMove, dX, dY, ref dNewX, ref dNewY);
            }

            return bState;
        }

        /// <summary>
        /// 指定領域内要素のコピー
        /// </summary>
        public bool EditAreaCopy(int nCount, int[] nElmNo, double dX1, double dY1, double dX2, double dY2, double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, double dPastX, double dPastY)
        {
            // All thirteen arguments are forwarded unchanged; nCount is an int.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.EditAreaCopy(nCount, nElmNo, dX1, dY1, dX2, dY2, dBaseX, dBaseY, dAngle, dScale, bRev, dPastX, dPastY);
            }

            return bState;
        }

        /// <summary>
        /// 指定領域内要素のコピー２
        /// </summary>
        public bool EditAreaCopyEx(int nCount, int nElmNo, double dX1, double dY1, double dX2, double dY2, double dBaseX, double dBaseY, double dAngle, double dXScale, double dYScale, bool bRev, double dPastX, double dPastY)
        {
            // Here nElmNo is a single int rather than an array, yet nCount is still passed next to
            // it. Both go through as declared.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.EditAreaCopyEx(nCount, nElmNo, dX1, dY1, dX2, dY2, dBaseX, dBaseY, dAngle, dXScale, dYScale, bRev, dPastX, dPastY);
            }

            return bState;
        }

        /// <summary>
        /// 要素のコピー
        /// </summary>
        public bool EditCopy(int nCount, int[] nElmNo, double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, double dPastX, double dPastY)
        {
            // Forwards element list, base point, transform and destination unchanged.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.EditCopy(nCount, nElmNo, dBaseX, dBaseY, dAngle, dScale, bRev, dPastX, dPastY);
            }

            return bState;
        }

        /// <summary>
        /// 要素のコピー２
        /// </summary>
        public bool EditCopyEx(int nCount, int[] nElmNo, double dBaseX, double dBaseY, double dAngle, double dXScale, double dYScale, bool bRev, double dPastX, double dPastY)
        {
            // EditCopy with separate X and Y scale factors.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.EditCopyEx(nCount, nElmNo, dBaseX, dBaseY, dAngle, dXScale, dYScale, bRev, dPastX, dPastY);
            }

            return bState;
        }

        /// <summary>
        /// ハッチング要素編集
        /// </summary>
        public int EditHatchElm(int nElmNo, int nCount, int[] nElmNos)
        {
            // nCount is narrowed to Int16; the return value is the control's int, or 0 without a
            // control.
            int nCnt = 0;
            if (m_CADBuilder != null)
            {
                nCnt = m_CADBuilder.EditHatchElm(nElmNo, (System.Int16)nCount, nElmNos);
            }

            return nCnt;
        }

        /// <summary>
        /// ハッチング要素編集
        /// </summary>
        public int EditHatchPoly(int nElmNo, int nCount, double[] dPosX, double[] dPosY)
        {
            // Narrows nCount and forwards the polygon; the control's int result is returned.
            int nWkElmNo = 0;
            if (m_CADBuilder != null)
            {
                nWkElmNo = m_CADBuilder.EditHatchPoly(nElmNo, (System.Int16)nCount, dPosX, dPosY);
            }

            return nWkElmNo;
        }

        /// <summary>
        /// 要素の移動
        /// </summary>
        public bool EditMove(int nCount, int[] nElmNo, double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, double dPastX, double dPastY)
        {
            // Forwards the same transform arguments as EditCopy.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.EditMove(nCount, nElmNo, dBaseX, dBaseY, dAngle, dScale, bRev, dPastX, dPastY);
            }

            return bState;
        }

        /// <summary>
        /// 要素の移動
        /// </summary>
        public bool EditMoveEx(int nCount, int[] nElmNo, double dBaseX, double dBaseY, double dAngle, double dXScale, double dYScale, bool bRev, double dPastX, double dPastY)
        {
            // EditMove with separate X and Y scales.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.EditMoveEx(nCount, nElmNo, dBaseX, dBaseY, dAngle, dXScale, dYScale, bRev, dPastX, dPastY);
            }

            return bState;
        }

        /// <summary>
        /// 多角形に対するペイント要素編集
        /// </summary>
        public int EditPaintElm(int nElmNo, int nCount, int[] nElmNos)
        {
            // Same conversions as EditHatchElm, calling EditPaintElm.
            int nCnt = 0;
            if (m_CADBuilder != null)
            {
                nCnt = m_CADBuilder.EditPaintElm(nElmNo, (System.Int16)nCount, nElmNos);
            }

            return nCnt;
        }

        /// <summary>
        /// 多角形に対するペイント要素編集
        /// </summary>
        public int EditPaintPoly(int nElmNo, int nCount, double[] dPosX, double[] dPosY)
        {
            // Same conversions as EditHatchPoly, calling EditPaintPoly.
            int nWkElmNo = 0;
            if (m_CADBuilder != null)
            {
                nWkElmNo = m_CADBuilder.EditPaintPoly(nElmNo, (System.Int16)nCount, dPosX, dPosY);
            }

            return nWkElmNo;
        }

        /// <summary>
        /// 要素編集開始
        /// </summary>
        public bool EditStart()
        {
            // Passes back the control's bool; false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.EditStart();
            }

            return bState;
        }

        /// <summary>
        /// グラブ点の位置指定
        /// </summary>
        public bool FixGrabPointPos(double dX, double dY)
        {
            // Forwards the coordinate pair; false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.FixGrabPointPos(dX, dY);
            }

            return bState;
        }

        /// <summary>
        /// ２点間距離の取得
        /// </summary>
        public double Get2PDist(double X1, double Y1, double X2, double Y2)
        {
            // Returns 0 without a control, which a caller cannot tell apart from a real distance
            // of 0.
            double dDist = 0;
            if (m_CADBuilder != null)
            {
                dDist = m_CADBuilder.Get2PDist(X1, Y1, X2, Y2);
            }

            return dDist;
        }

        /// <summary>
        /// ２点間ベクトルの角度の取得
        /// </summary>
        public double Get2VectAngle(double dX1, double dY1, double dX2, double dY2)
        {
            // Returns 0 without a control, the same value as an angle of 0.
            double dAngle = 0;
            if (m_CADBuilder != null)
            {
                dAngle = m_CADBuilder.Get2VectAngle(dX1, dY1, dX2, dY2);
            }

            return dAngle;
        }

        /// <summary>
        /// 角度指定設定の取得
        /// </summary>
        public bool GetAngleInfo(ref double dBaseX, ref double dBaseY, ref double dBaseAngle, ref double dStepAngle)
        {
            // All four outputs are passed by ref directly, so they keep their incoming values when
            // no control is attached.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.GetAngleInfo(ref dBaseX, ref dBaseY, ref dBaseAngle, ref dStepAngle);
            }

            return bState;
        }

        /// <summary>
        /// 角度指定モードの取得
        /// </summary>
        public bool GetAngleMode(ref bool bSnap)
        {
            // bSnap is passed by ref directly and stays unchanged without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.GetAngleMode(ref bSnap);
            }

            return bState;
        }

        /// <summary>
        /// 角度指定による位置取得
        /// </summary>
        public bool GetAngPos(double dX, double dY, double dAngle, double dLength, ref double dPosX, ref double dPosY)
        {
            // The outputs dPosX and dPosY are unchanged when no control is attached.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.GetAngPos(dX, dY, dAngle, dLength, ref dPosX, ref dPosY);
            }

            return bState;
        }

        /// <summary>
        /// 要素から映写面積,周長取得
        /// </summary>
        public bool GetAreaSizeElm(int nCount, int[] nElmNo, ref double dAreaSize, ref double dAreaLength)
        {
            // The element count is narrowed to Int16; area and perimeter come back through ref
            // doubles.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.GetAreaSizeElm((System.Int16)nCount, nElmNo, ref dAreaSize, ref dAreaLength);
            }

            return bState;
        }

        /// <summary>
        /// 多角形から映写面積,周長取得
        /// </summary>
        public bool GetAreaSizePoly(int nCount, double[] dPosX, double[] dPosY, ref double dAreaSize, ref double dAreaLength)
        {
            // Polygon form; only nCount is narrowed.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.GetAreaSizePoly((System.Int16)nCount, dPosX, dPosY, ref dAreaSize, ref dAreaLength);
            }

            return bState;
        }

        /// <summary>
        /// 多角形から映写面積,周長取得２
        /// </summary>
        public bool GetAreaSizePolyEx(int nCount, double[] dPosX, double[] dPosY, int[] nArc, ref double dAreaSize, ref double dAreaLength)
        {
            // Returns false without a control. The arc flags are converted to Int16 before the
            // call.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                // The converted array is held as object because the control takes it in that form;
                // nArc.Length is read inside the guard, so a null nArc throws only when a control
                // exists.
                object wArc = new System.Int16[nArc.Length];
                for (int i = 0; i < nArc.Length; i++)
                {
                    ((System.Int16[])wArc)[i] = (System.Int16)nArc[i];
                }
                // The converted flags go in as a whole array while nCount is narrowed separately,
                // so the two lengths are not tied together.
                bState = m_CADBuilder.GetAreaSizePolyEx((System.Int16)nCount, dPosX, dPosY, wArc, ref dAreaSize, ref dAreaLength);
            }

            return bState;
        }

        /// <summary>
        /// ２つの多角形の和・差・共通部分を返す
        /// </summary>
        public bool GetBoolPolyLine(int nFlag, int nPnum1, int[] nArc1, double[] dPolyX1, double[] dPolyY1, int nPnum2, int[] nArc2, double[] dPolyX2, double[] dPolyY2, ref int nNPnum, int nSize, int[] nPoly, int[] nArc, double[] dNPolyX, double[] dNPolyY)
        {
            // Returns false and leaves every output unchanged when no control is attached.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                // The result point count comes back as Int16 and is widened into nNPnum only after
                // a successful call.
                System.Int16 wPnum = 0;
                // The buffer size is copied so it can be clamped without changing nSize, which is
                // still sent to the control below.
                int wSize = nSize;
                if (wSize < 0)
                {
                    // A negative size would make the array allocations throw OverflowException, so
                    // it is raised to 0 and the buffers are empty.
                    wSize = 0;
                }
                // Four result buffers of the control's element types are built, each held as
                // object so they can be passed by ref.
                object wPoly = new System.Int16[wSize];
                object wArc = new System.Int16[wSize];
                object wNPolyX = new System.Double[wSize];
                object wNPolyY = new System.Double[wSize];
                // The buffers use the clamped size, while the control receives nSize itself
                // narrowed to Int16. The control may replace the buffers through the ref
                // arguments, and the copy loops read whatever arrays come back.
                bState = m_CADBuilder.GetBoolPolyLine((System.Int16)nFlag, (System.Int16)nPnum1, nArc1, dPolyX1, dPolyY1, (System.Int16)nPnum2, nArc2, dPolyX2, dPolyY2, ref wPnum, (System.Int16)nSize, ref wPoly, ref wArc, ref wNPolyX, ref wNPolyY);
                // On failure nothing is copied and nNPnum keeps its incoming value.
                if (bState == true)
                {
                    // The Int16 count is widened to int; for example a returned 12 becomes 12.
                    nNPnum = wPnum;
                    // Each caller array is filled up to the smaller of nSize and its own length.
                    // With nSize 10 and nPoly.Length 8, eight entries are copied. The loop reads
                    // index i of the returned array, so that array must hold at least that many
                    // entries.
                    for (int i = 0; i < System.Math.Min(nSize, nPoly.Length); i++)
                    {
                        // The Int16 values are widened into the int array.
                        nPoly[i] = ((System.Int16[])wPoly)[i];
                    }
                    // Same bound rule as for nPoly, applied to the arc flags.
                    for (int i = 0; i < System.Math.Min(nSize, nArc.Length); i++)
                    {
                        nArc[i] = ((System.Int16[])wArc)[i];
                    }
                    // Copies the X coordinates, bounded by nSize and dNPolyX.Length.
                    for (int i = 0; i < System.Math.Min(nSize, dNPolyX.Length); i++)
                    {
                        dNPolyX[i] = ((System.Double[])wNPolyX)[i];
                    }
                    // Copies the Y coordinates, bounded by nSize and dNPolyY.Length.
                    for (int i = 0; i < System.Math.Min(nSize, dNPolyY.Length); i++)
                    {
                        dNPolyY[i] = ((System.Double[])wNPolyY)[i];
                    }
                }
            }

            return bState;
        }

        /// <summary>
        /// カーソル位置の取得
        /// </summary>
        public bool GetCurPos(ref double dPosX, ref double dPosY)
        {
            // The ref outputs keep their incoming values when no control is attached.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.GetCurPos(ref dPosX, ref dPosY);
            }

            return bState;
        }

        /// <summary>
        /// 作業グループの取得
        /// </summary>
        public bool GetCurrentGroup(ref string cGroupName)
        {
            // cGroupName is passed by ref directly; without a control it is left as the caller
            // gave it.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.GetCurrentGroup(ref cGroupName);
            }

            return bState;
        }

        /// <summary>
        /// 作業タグの取得
        /// </summary>
        public int GetCurrentTag()
        {
            // Returns 0 without a control, indistinguishable from a tag of 0.
            int nTag = 0;
            if (m_CADBuilder != null)
            {
                nTag = m_CADBuilder.GetCurrentTag();
            }

            return nTag;
        }

        /// <summary>
        /// 要素表示指定情報取得
        /// </summary>
        public bool GetDispElementInfo(int nElmNo, ref bool bNumber, ref int nColor, ref int nRGBColor, ref int nType, ref int nWidth)
        {
            // Returns false without a control. Colour, type and width go through Int16
            // temporaries, while bNumber and nRGBColor are passed by ref directly.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                System.Int16 wColor = 0;
                System.Int16 wType = 0;
                System.Int16 wWidth = 0;
                // Because bNumber and nRGBColor are handed to the control directly, they may be
                // changed even if the call reports failure.
                bState = m_CADBuilder.GetDispElementInfo(nElmNo, ref bNumber, ref wColor, ref nRGBColor, ref wType, ref wWidth);
                // Only the three narrowed values are held back until success; on failure nColor,
                // nType and nWidth keep their incoming values.
                if (bState == true)
                {
                    nColor = wColor;
                    nType = wType;
                    nWidth = wWidth;
                }
            }

            return bState;
        }

        /// <summary>
        /// 作図領域の取得
        /// </summary>
        public bool GetDrawArea(ref double dX1, ref double dY1, ref double dX2, ref double dY2, ref double dScale)
        {
            // All five outputs, including the scale, are passed by ref directly.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.GetDrawArea(ref dX1, ref dY1, ref dX2, ref dY2, ref dScale);
            }

            return bState;
        }

        /// <summary>
        /// ＤＸＦレイヤー名の取得
        /// </summary>
        public int GetDXFLayer(bool bAll, string cFileName, string[] cDXFLayerNames)
        {
            // Returns the control's layer count, or 0 without a control.
            int nCount = 0;
            if (m_CADBuilder != null)
            {
                // The temporary array is sized to the caller's array, and a null cDXFLayerNames
                // throws here only when a control exists.
                object wDXFLayerNames = new string[cDXFLayerNames.Length];
                // The control may hand back a different array through the ref argument; the copy
                // below uses the returned array.
                nCount = m_CADBuilder.GetDXFLayer(bAll, cFileName, ref wDXFLayerNames);
                // The names are copied only when the control reports one or more layers.
                if (nCount > 0)
                {
                    // The loop runs over the length of the returned array, so cDXFLayerNames must
                    // be at least that long or the assignment throws IndexOutOfRangeException.
                    for (int i = 0; i < ((System.String[])wDXFLayerNames).Length; i++)
                    {
                        cDXFLayerNames[i] = ((System.String[])wDXFLayerNames)[i];
                    }
                }
            }

            return nCount;
        }

        /// <summary>
        /// ファイルVer取得
        /// </summary>
        public bool GetFileVersion(string cFileName, ref int nVer, ref int nRev, ref int nMRev)
        {
            // Returns false without a control. The three version parts come back as Int16 and are
            // widened only on success.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                System.Int16 wVer = 0;
                System.Int16 wRev = 0;
                System.Int16 wMHev = 0;
                // On failure nVer, nRev and nMRev keep their incoming values.
                bState = m_CADBuilder.GetFileVersion(cFileName, ref wVer, ref wRev, ref wMHev);
                if (bState == true)
                {
                    nVer = wVer;
                    nRev = wRev;
                    nMRev = wMHev;
                }
            }

            return bState;
        }
        
        /// <summary>
        /// グラブ点配列の取得
        /// </summary>
        public bool GetGrabPoint(int nHandle, ref int nFlag, ref int nCount, int nSize, double[] dX, double[] dY)
        {
            // Returns false without a control; otherwise it fills dX/dY with up to the buffer size
            // and reports the control's total in nCount.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                System.Int16 wSize = 0;
                // The buffer size is the shortest of dX and dY, then further limited by nSize.
                // With dX length 5, dY length 4 and nSize 10, the size is 4.
                wSize = (System.Int16)System.Math.Min(dX.Length, dY.Length);
                wSize = (System.Int16)System.Math.Min(wSize, nSize);
                // The lengths are never negative, so this clamp only matters when nSize is
                // negative; it keeps the allocations below from throwing.
                if (wSize < 0)
                {
                    wSize = 0;
                }
                object wX = new System.Double[wSize];
                object wY = new System.Double[wSize];
                System.Int16 wFlag = 0;
                System.Int16 wCount = 0;
                // The handle is narrowed to Int16 and the buffers are passed by ref; the control
                // may replace them.
                bState = m_CADBuilder.GetGrabPoint((System.Int16)nHandle, ref wFlag, ref wCount, wSize, ref wX, ref wY);
                if (bState == true)
                {
                    // nFlag and nCount are widened from Int16 and set only on success, so on
                    // failure they keep their incoming values.
                    nFlag = wFlag;
                    nCount = wCount;
                    // Copies min(wCount, wSize) points. If the control reports 6 points into a
                    // buffer of 4, only 4 are copied while nCount reads 6, which tells the caller
                    // the buffer was too small.
                    for (int i = 0; i < System.Math.Min(wCount, wSize); i++)
                    {
                        dX[i] = ((System.Double[])wX)[i];
                        dY[i] = ((System.Double[])wY)[i];
                    }
                }
            }

            return bState;
        }

        /// <summary>
        /// 要素から重心位置取得
        /// </summary>
        public bool GetGravPointElm(int nCount, int[] nElmNo, ref double dGPosX, ref double dGPosY)
        {
            // The element count is narrowed to Int16; the centre of gravity comes back through the
            // ref doubles.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.GetGravPointElm((System.Int16)nCount, nElmNo, ref dGPosX, ref dGPosY);
            }

            return bState;
        }

        /// <summary>
        /// 多角形から重心位置取得
        /// </summary>
        public bool GetGravPointPoly(int nCount, double[] dPosX, double[] dPosY, ref double dGPosX, ref double dGPosY)
        {
            // Polygon form of GetGravPointElm, with the same narrowing of nCount.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.GetGravPointPoly((System.Int16)nCount, dPosX, dPosY, ref dGPosX, ref dGPosY);
            }

            return bState;
        }

        /// <summary>
        /// グリット角度の取得
        /// </summary>
        public bool GetGridAngle(ref double dAngX, ref double dAngY)
        {
            // Both angles are passed by ref and stay unchanged without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.GetGridAngle(ref dAngX, ref dAngY);
            }

            return bState;
        }

        /// <summary>
        /// グリット領域の取得
        /// </summary>
        public bool GetGridArea(ref double dX1, ref double dY1, ref double dX2, ref double dY2, ref double dPitchX, ref double dPitchY, ref int nStepX, ref int nStepY)
        {
            // Returns false without a control. The step counts come back as Int16.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                System.Int16 wStepX = 0;
                System.Int16 wStepY = 0;
                bState = m_CADBuilder.GetGridArea(ref dX1, ref dY1, ref dX2, ref dY2, ref dPitchX, ref dPitchY, ref wStepX, ref wStepY);
                // Unlike most getters here, the step counts are copied whether or not the control
                // reported success. After a failed call they hold whatever the control left in the
                // temporaries, 0 if it wrote nothing.
                nStepX = wStepX;
                nStepY = wStepY;
            }

            return bState;
        }

        /// <summary>
        /// グリット等分割数の取得
        /// </summary>
        public bool GetGridDivCnt(ref int nDivX, ref int nDivY)
        {
            // The divisions come back as Int16 and are widened only when the call succeeds.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                System.Int16 wDivX = 0;
                System.Int16 wDivY = 0;
                bState = m_CADBuilder.GetGridDivCnt(ref wDivX, ref wDivY);
                if (bState)
                {
                    nDivX = wDivX;
                    nDivY = wDivY;
                }
            }

            return bState;
        }

        /// <summary>
        /// グリットモードの取得
        /// </summary>
        public bool GetGridMode(ref bool bDisp, ref bool bSnap)
        {
            // Both flags go through by ref directly.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.GetGridMode(ref bDisp, ref bSnap);
            }

            return bState;
        }

        /// <summary>
        /// グループの取得
        /// </summary>
        public bool GetGroup(int nIndex, ref string cGroupName)
        {
            // nIndex is forwarded as an int; cGroupName is unchanged without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.GetGroup(nIndex, ref cGroupName);
            }

            return bState;
        }

        /// <summary>
        /// グループ数の取得
        /// </summary>
        public int GetGroupCount()
        {
            // Returns 0 without a control, the same value as a drawing with no groups.
            int nCount = 0;
            if (m_CADBuilder != null)
            {
                nCount = m_CADBuilder.GetGroupCount();
            }

            return nCount;
        }

        /// <summary>
        /// ハッチング情報の取得
        /// </summary>
        public bool GetHatchInfo(ref string cPatternFileName, ref string cPatternName, ref double dAngle, ref double dScale)
        {
            // All four outputs are passed by ref directly, so they may change even on failure.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.GetHatchInfo(ref cPatternFileName, ref cPatternName, ref dAngle, ref dScale);
            }

            return bState;
        }

        /// <summary>
        /// ２要素間の交点配列取得
        /// </summary>
        public bool GetIntersectPoint(int nElno1, int nElno2, ref int nCnt, int nSize, double[] dX, double[] dY, ref int nVCnt, int nVSize, double[] dVX, double[] dVY)
        {
            // Fills two separate coordinate pairs, dX/dY and dVX/dVY, each with its own count and
            // buffer size; false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                System.Int16 wCnt = 0;
                System.Int16 wVCnt = 0;
                System.Int16 wSize = 0;
                // The size of the first pair is the shorter of dX and dY, limited by nSize; for
                // example lengths 8 and 8 with nSize 3 give 3.
                wSize = (System.Int16)System.Math.Min(dX.Length, dY.Length);
                wSize = (System.Int16)System.Math.Min(wSize, nSize);
                // Raised to 0 when nSize is negative so the allocation below does not throw.
                if (wSize < 0)
                {
                    wSize = 0;
                }
                System.Int16 wVSize = 0;
                // The second pair is sized the same way from dVX, dVY and nVSize, independently of
                // the first.
                wVSize = (System.Int16)System.Math.Min(dVX.Length, dVY.Length);
                wVSize = (System.Int16)System.Math.Min(wVSize, nVSize);
                if (wVSize < 0)
                {
                    wVSize = 0;
                }
                object wX = new System.Double[wSize];
                object wY = new System.Double[wSize];
                object wVX = new System.Double[wVSize];
                object wVY = new System.Double[wVSize];
                // Both buffer pairs are passed by ref with their sizes; the control may replace
                // them.
                bState = m_CADBuilder.GetIntersectPoint(nElno1, nElno2, ref wCnt, wSize, ref wX, ref wY, ref wVCnt, wVSize, ref wVX, ref wVY);
                if (bState == true)
                {
                    // Both counts are widened from Int16 only on success and may exceed what fits
                    // in the buffers.
                    nCnt = wCnt;
                    nVCnt = wVCnt;
                    // Copies min(wCnt, wSize) points; a reported 5 into a buffer of 3 copies 3.
                    for (int i = 0; i < System.Math.Min(wCnt, wSize); i++)
                    {
                        dX[i] = ((System.Double[])wX)[i];
                        dY[i] = ((System.Double[])wY)[i];
                    }
                    // The second pair is copied with its own bound, min(wVCnt, wVSize).
                    for (int i = 0; i < System.Math.Min(wVCnt, wVSize); i++)
                    {
                        dVX[i] = ((System.Double[])wVX)[i];
                        dVY[i] = ((System.Double[])wVY)[i];
                    }
                }
            }

            return bState;
        }

        /// <summary>
        /// ２形状間の交点配列取得
        /// </summary>
        public bool GetIntersectPoint2(int nType1, double[] dData1, int nType2, double[] dData2, ref int nCnt, int nSize, double[] dX, double[] dY, ref int nVCnt, int nVSize, double[] dVX, double[] dVY)
        {
            // Same buffer handling as GetIntersectPoint, but the two shapes are described by a
            // type code and a data array instead of element numbers.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                System.Int16 wCnt = 0;
                System.Int16 wVCnt = 0;
                System.Int16 wSize = 0;
                // Same sizing rule as GetIntersectPoint: the shorter of dX and dY, limited by
                // nSize.
                wSize = (System.Int16)System.Math.Min(dX.Length, dY.Length);
                wSize = (System.Int16)System.Math.Min(wSize, nSize);
                if (wSize < 0)
                {
                    wSize = 0;
                }
                System.Int16 wVSize = 0;
                // The second pair is sized independently from dVX, dVY and nVSize.
                wVSize = (System.Int16)System.Math.Min(dVX.Length, dVY.Length);
                wVSize = (System.Int16)System.Math.Min(wVSize, nVSize);
                if (wVSize < 0)
                {
                    wVSize = 0;
                }
                object wX = new System.Double[wSize];
                object wY = new System.Double[wSize];
                object wVX = new System.Double[wVSize];
                object wVY = new System.Double[wVSize];
                // Both type codes are narrowed to Int16; dData1 and dData2 go through as given.
                bState = m_CADBuilder.GetIntersectPoint2((System.Int16)nType1, dData1, (System.Int16)nType2, dData2, ref wCnt, wSize, ref wX, ref wY, ref wVCnt, wVSize, ref wVX, ref wVY);
                if (bState == true)
                {
                    nCnt = wCnt;
                    nVCnt = wVCnt;
                    // Copies min(wCnt, wSize) entries into dX/dY on success.
                    for (int i = 0; i < System.Math.Min(wCnt, wSize); i++)
                    {
                        dX[i] = ((System.Double[])wX)[i];
                        dY[i] = ((System.Double[])wY)[i];
                    }
                    // Copies min(wVCnt, wVSize) entries into dVX/dVY on success.
                    for (int i = 0; i < System.Math.Min(wVCnt, wVSize); i++)
                    {
                        dVX[i] = ((System.Double[])wVX)[i];
                        dVY[i] = ((System.Double[])wVY)[i];
                    }
                }
            }

            return bState;
        }

        /// <summary>
        /// ＪＷＣファイルの使用レイヤー情報取得
        /// </summary>
        public bool GetJWCLayer(string cFileName, int nSize, int[] nStatus)
        {
            // Returns false without a control and fills up to the buffer size on success.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                // The size is the smaller of nSize and nStatus.Length, narrowed to Int16; nSize
                // 300 with 256 slots gives 256.
                System.Int16 wSize = (System.Int16)System.Math.Min(nSize, nStatus.Length);
                // A negative nSize would make the allocation throw, so the size is raised to 0.
                if (wSize < 0)
                {
                    wSize = 0;
                }
                object wStatus = new System.Int16[wSize];
                bState = m_CADBuilder.GetJWCLayer(cFileName, wSize, ref wStatus);
                if (bState == true)
                {
                    // Exactly wSize entries are copied, read from the returned array, which must
                    // be at least that long.
                    for (int i = 0; i < wSize; i++)
                    {
                        nStatus[i] = ((System.Int16[])wStatus)[i];
                    }
                }
            }

            return bState;
        }

        /// <summary>
        /// ＪＷＣレイヤー名の取得
        /// </summary>
        public int GetJWCLayerName(bool bAll, string cFileName, string[] cJWCLayerNames)
        {
            // Returns the control's count, or 0 without a control.
            int nCount = 0;
            if (m_CADBuilder != null)
            {
                // The buffer size comes from the caller's array, narrowed to Int16.
                System.Int16 wSize = (System.Int16)cJWCLayerNames.Length;
                object wJWCLayerNames = new string[wSize];
                nCount = m_CADBuilder.GetJWCLayerName(bAll, cFileName, ref wJWCLayerNames);
                if (nCount > 0)
                {
                    // When the count is positive, all wSize entries are copied whatever the count
                    // is, read from the returned array, which must hold at least wSize names.
                    for (int i = 0; i < wSize; i++)
                    {
                        cJWCLayerNames[i] = ((System.String[])wJWCLayerNames)[i];
                    }
                }
            }

            return nCount;
        }

        /// <summary>
        /// ＪＷＣのペン属性取得
        /// </summary>
        public bool GetJWCPenAttr(string cFileName, int nSize, int[] nPenColor, int[] nPenWidth)
        {
            // Returns false without a control. Colours and widths are gathered into separate
            // buffers of different element types.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                int wColorSize = nPenColor.Length;
                if (wColorSize < 0)
                {
                    wColorSize = 0;
                }

                int wWidthSize = nPenWidth.Length;
                if (wWidthSize < 0)
                {
                    wWidthSize = 0;
                }

                // Colours are buffered as Int32 and widths as Int16, sized to the caller's arrays.
                object wPenColor = new System.Int32[wColorSize];
                object wPenWidth = new System.Int16[wWidthSize];

                // nSize is narrowed and passed on its own; the buffer lengths come from the
                // caller's arrays.
                bState = m_CADBuilder.GetJWCPenAttr(cFileName, (System.Int16)nSize, ref wPenColor, ref wPenWidth);
                if (bState == true)
                {
                    // On success every slot of nPenColor is filled from the returned colour array.
                    for (int i = 0; i < wColorSize; i++)
                    {
                        nPenColor[i] = ((System.Int32[])wPenColor)[i];
                    }
                    // Every slot of nPenWidth is filled, widening each Int16 width.
                    for (int i = 0; i < wWidthSize; i++)
                    {
                        nPenWidth[i] = ((System.Int16[])wPenWidth)[i];
                    }
                }
            }

            return bState;
        }

        /// <summary>
        /// レイヤー数の取得
        /// </summary>
        public int GetLayerCount()
        {
            // Returns 0 without a control.
            int nCount = 0;
            if (m_CADBuilder != null)
            {
                nCount = m_CADBuilder.GetLayerCount();
            }

            return nCount;
        }

        /// <summary>
        /// レイヤー名からレイヤー情報の取得
        /// </summary>
        public bool GetLayerNameInfo(string cLayerName, ref int nLayerNo, ref bool bActive, ref bool bVisible, ref bool bSelect)
        {
            // The layer number comes back as Int16 and is widened only on success. The three flags
            // are passed by ref directly and may change on failure.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                System.Int16 wLayerNo = 0;
                bState = m_CADBuilder.GetLayerNameInfo(cLayerName, ref wLayerNo, ref bActive, ref bVisible, ref bSelect);
                if (bState == true)
                {
                    nLayerNo = wLayerNo;
                }
            }

            return bState;
        }

        /// <summary>
        /// レイヤーNoからレイヤー情報の取得
        /// </summary>
        public bool GetLayerNoInfo(int nLayerNo, ref string cLayerName, ref bool bActive, ref bool bVisible, ref bool bSelect)
        {
            // The layer number is narrowed to Int16; the name and flags come back by ref.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.GetLayerNoInfo((System.Int16)nLayerNo, ref cLayerName, ref bActive, ref bVisible, ref bSelect);
            }

            return bState;
        }

        /// <summary>
        /// レイヤー表示・選択状態の取得
        /// </summary>
        public bool GetLayerStatus(int nVisibleSize, int[] nVisible, int nSelectSize, int[] nSelect)
        {
            // Returns false without a control. Visible and selectable states are returned in two
            // separate arrays.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                // The int size is narrowed first, then clamped at 0, so a size of -5 gives an
                // empty buffer. A value above 32767 wraps in an unchecked context.
                System.Int16 wVisibleSize = (System.Int16)nVisibleSize;
                if (wVisibleSize < 0)
                {
                    wVisibleSize = 0;
                }
                System.Int16 wSelectSize = (System.Int16)nSelectSize;
                if (wSelectSize < 0)
                {
                    wSelectSize = 0;
                }
                object wVisible = new System.Int16[wVisibleSize];
                object wSelect = new System.Int16[wSelectSize];
                // The control receives the caller's sizes narrowed to Int16, not the clamped ones.
                bState = m_CADBuilder.GetLayerStatus((System.Int16)nVisibleSize, ref wVisible, (System.Int16)nSelectSize, ref wSelect);
                if (bState == true)
                {
                    // Copies wVisibleSize entries into nVisible, so nVisible must be at least that
                    // long.
                    for (int i = 0; i < wVisibleSize; i++)
                    {
                        nVisible[i] = ((System.Int16[])wVisible)[i];
                    }
                    // Copies wSelectSize entries into nSelect under the same length requirement.
                    for (int i = 0; i < wSelectSize; i++)
                    {
                        nSelect[i] = ((System.Int16[])wSelect)[i];
                    }
                }
            }

            return bState;
        }

        /// <summary>
        /// 線種定義の取得
        /// </summary>
        public bool GetLineTypeDef(int nLineType, ref int nCount, int[] nPitch, ref string cLineName)
        {
            // Returns false without a control; the pitch values come back in an Int16 buffer sized
            // to nPitch.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                System.Int16 wCount = 0;
                int wPitchSize = nPitch.Length;
                if (wPitchSize < 0)
                {
                    wPitchSize = 0;
                }
                // The buffer has exactly nPitch.Length slots, and a null nPitch throws
                // NullReferenceException.
                object wPitch = new System.Int16[nPitch.Length];
                bState = m_CADBuilder.GetLineTypeDef((System.Int16)nLineType, ref wCount, ref wPitch, ref cLineName);
                if (bState == true)
                {
                    // nCount receives the control's count, widened from Int16.
                    nCount = wCount;
                    // The copy fills all of nPitch regardless of wCount. Entries past the count
                    // hold whatever the returned array contains there, and the returned array must
                    // be at least nPitch.Length long.
                    for (int i = 0; i < wPitchSize; i++)
                    {
                        nPitch[i] = ((System.Int16[])wPitch)[i];
                    }
                }
            }

            return bState;
        }

        /// <summary>
        /// 点と直線の交点取得
        /// </summary>
        public int GetOnPoint(double dX1, double dY1, double dX2, double dY2, double dX, double dY, ref double dXP, ref double dYP)
        {
            // Returns the control's int status, or 0 without a control. The foot point comes back
            // through dXP/dYP.
            int nState = 0;
            if (m_CADBuilder != null)
            {
                nState = m_CADBuilder.GetOnPoint(dX1, dY1, dX2, dY2, dX, dY, ref dXP, ref dYP);
            }

            return nState;
        }

        /// <summary>
        /// 点と要素の交点取得
        /// </summary>
        public int GetOnPointElm(int nElmNo, double dX, double dY, ref double dXP, ref double dYP)
        {
            // Element form of GetOnPoint; the outputs stay unchanged without a control.
            int nState = 0;
            if (m_CADBuilder != null)
            {
                nState = m_CADBuilder.GetOnPointElm(nElmNo, dX, dY, ref dXP, ref dYP);
            }

            return nState;
        }

        /// <summary>
        /// パーツファイルVer取得
        /// </summary>
        public bool GetPartFileVersion(string cFileName, ref int nVer, ref int nRev, ref int nMRev)
        {
            // Same Int16-to-int version handling as GetFileVersion, for part files.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                System.Int16 wVer = 0;
                System.Int16 wRev = 0;
                System.Int16 wMHev = 0;
                bState = m_CADBuilder.GetPartFileVersion(cFileName, ref wVer, ref wRev, ref wMHev);
                if (bState == true)
                {
                    nVer = wVer;
                    nRev = wRev;
                    nMRev = wMHev;
                }
            }

            return bState;
        }

        /// <summary>
        /// ラバー中間円弧位置取得
        /// </summary>
        public bool GetRubberArcMPos(ref double dX, ref double dY)
        {
            // Both coordinates stay unchanged without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.GetRubberArcMPos(ref dX, ref dY);
            }

            return bState;
        }

        /// <summary>
        /// ２要素への接触円弧配列取得
        /// </summary>
        public bool GetTangentArc(bool bVirtual, int nElmNo1, int nElmNo2, double dR, int nMaxSize, ref int nCount, double[] dX, double[] dY, double[] dSa, double[] dEa)
        {
            // Returns false without a control. Four parallel result arrays are filled up to the
            // shortest of them.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                System.Int16 wSize = 0;
                // The size is the smallest of nMaxSize and the four array lengths; nMaxSize 10
                // with arrays of 4 gives 4.
                wSize = (System.Int16)System.Math.Min(nMaxSize, dX.Length);
                wSize = (System.Int16)System.Math.Min(wSize, dY.Length);
                wSize = (System.Int16)System.Math.Min(wSize, dSa.Length);
                wSize = (System.Int16)System.Math.Min(wSize, dEa.Length);
                // There is no clamp here, so nMaxSize must not be negative; a negative size makes
                // these allocations throw OverflowException.
                object wX = new System.Double[wSize];
                object wY = new System.Double[wSize];
                object wSa = new System.Double[wSize];
                object wEa = new System.Double[wSize];
                System.Int16 wCount = 0;
                // The size goes to the control as Int16; the buffers may be replaced through the
                // ref arguments.
                bState = m_CADBuilder.GetTangentArc(bVirtual, nElmNo1, nElmNo2, dR, wSize, ref wCount, ref wX, ref wY, ref wSa, ref wEa);
                if (bState == true)
                {
                    // nCount receives the control's total, which may be larger than the number of
                    // entries copied.
                    nCount = wCount;
                    // Copies min(wCount, wSize) arcs, filling all four arrays at each index.
                    for (int i = 0; i < System.Math.Min(wCount, wSize); i++)
                    {
                        dX[i] = ((System.Double[])wX)[i];
                        dY[i] = ((System.Double[])wY)[i];
                        dSa[i] = ((System.Double[])wSa)[i];
                        dEa[i] = ((System.Double[])wEa)[i];
                    }
                }
            }

            return bState;
        }

        /// <summary>
        /// ２要素への接触線配列取得
        /// </summary>
        public bool GetTangentLine(bool bVirtual, int nElmNo1, int nElmNo2, int nMaxSize, ref int nCount, double[] dX1, double[] dY1, double[] dX2, double[] dY2)
        {
            // Same sizing and copy rules as GetTangentArc, with two end-point arrays per line.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                System.Int16 wSize = 0;
                // The size is the smallest of nMaxSize and the four array lengths; nMaxSize must
                // not be negative.
                wSize = (System.Int16)System.Math.Min(nMaxSize, dX1.Length);
                wSize = (System.Int16)System.Math.Min(wSize, dY1.Length);
                wSize = (System.Int16)System.Math.Min(wSize, dX2.Length);
                wSize = (System.Int16)System.Math.Min(wSize, dY2.Length);
                object wX1 = new System.Double[wSize];
                object wY1 = new System.Double[wSize];
                object wX2 = new System.Double[wSize];
                object wY2 = new System.Double[wSize];
                System.Int16 wCount = 0;
                bState = m_CADBuilder.GetTangentLine(bVirtual, nElmNo1, nElmNo2, wSize, ref wCount, ref wX1, ref wY1, ref wX2, ref wY2);
                if (bState == true)
                {
                    nCount = wCount;
                    // Copies min(wCount, wSize) lines into the four arrays.
                    for (int i = 0; i < System.Math.Min(wCount, wSize); i++)
                    {
                        dX1[i] = ((System.Double[])wX1)[i];
                        dY1[i] = ((System.Double[])wY1)[i];
                        dX2[i] = ((System.Double[])wX2)[i];
                        dY2[i] = ((System.Double[])wY2)[i];
                    }
                }
            }

            return bState;
        }

        /// <summary>
        /// 要素への接触点配列取得
        /// </summary>
        public bool GetTangentPoint(bool bVirtual, int nElmNo, double dPosX, double dPosY, int nMaxSize, ref int nCount, double[] dX, double[] dY)
        {
            // Same sizing rule limited to dX and dY; nMaxSize must not be negative.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                System.Int16 wSize = 0;
                wSize = (System.Int16)System.Math.Min(nMaxSize, dX.Length);
                wSize = (System.Int16)System.Math.Min(wSize, dY.Length);
                object wX = new System.Double[wSize];
                object wY = new System.Double[wSize];
                System.Int16 wCount = 0;
                bState = m_CADBuilder.GetTangentPoint(bVirtual, nElmNo, dPosX, dPosY, wSize, ref wCount, ref wX, ref wY);
                if (bState == true)
                {
                    nCount = wCount;
                    // Copies min(wCount, wSize) points; nCount still reports the full total.
                    for (int i = 0; i < System.Math.Min(wCount, wSize); i++)
                    {
                        dX[i] = ((System.Double[])wX)[i];
                        dY[i] = ((System.Double[])wY)[i];
                    }
                }
            }

            return bState;
        }

        /// <summary>
        /// 更新要素番号配列の取得
        /// </summary>
        public int GetUpdatedElmNo(int nSize, int[] nGroup, int[] nElmNo)
        {
            // Returns the control's count, or 0 without a control. Group and element numbers come
            // back in two parallel arrays.
            int nCount = 0;
            if (m_CADBuilder != null)
            {
                int wSize = 0;
                // The size is the shorter of nGroup and nElmNo, limited by nSize. It stays an int
                // here and is not narrowed.
                wSize = System.Math.Min(nGroup.Length, nElmNo.Length);
                wSize = System.Math.Min(wSize, nSize);
                // A negative nSize is raised to 0 so the allocation does not throw.
                if (wSize < 0)
                {
                    wSize = 0;
                }
                object wGroup = new System.Int32[wSize];
                object wElmNo = new System.Int32[wSize];
                nCount = m_CADBuilder.GetUpdatedElmNo(wSize, ref wGroup, ref wElmNo);
                // The copy runs only when the control reports a positive count.
                if (nCount > 0)
                {
                    // Copies min(nCount, wSize) pairs; a count of 7 with room for 5 copies 5 and
                    // still returns 7.
                    for (int i = 0; i < System.Math.Min(nCount, wSize); i++)
                    {
                        nGroup[i] = ((System.Int32[])wGroup)[i];
                        nElmNo[i] = ((System.Int32[])wElmNo)[i];
                    }
                }
            }

            return nCount;
        }

        /// <summary>
        /// ユーザー定義エリアDOUBLE値取得
        /// </summary>
        public double GetUserAreaDouble(int nPos)
        {
            // Returns 0 without a control; nPos is forwarded as an int.
            double dValue = 0;
            if (m_CADBuilder != null)
            {
                dValue = m_CADBuilder.GetUserAreaDouble(nPos);
            }

            return dValue;
        }

        /// <summary>
        /// ユーザー定義エリアINT値取得
        /// </summary>
        public short GetUserAreaInt(int nPos)
        {
            // The control's 16-bit value is returned as short, with 0 as the fallback.
            short nValue = 0;
            if (m_CADBuilder != null)
            {
                nValue = m_CADBuilder.GetUserAreaInt(nPos);
            }

            return nValue;
        }

        /// <summary>
        /// ユーザー定義エリアLONG値取得
        /// </summary>
        public int GetUserAreaLong(int nPos)
        {
            // Returns 0 without a control.
            int nValue = 0;
            if (m_CADBuilder != null)
            {
                nValue = m_CADBuilder.GetUserAreaLong(nPos);
            }

            return nValue;
        }

        /// <summary>
        /// ユーザー定義エリアSINGLE値取得
        /// </summary>
        public float GetUserAreaSingle(int nPos)
        {
            // Returns 0 without a control.
            float fValue = 0;
            if (m_CADBuilder != null)
            {
                fValue = m_CADBuilder.GetUserAreaSingle(nPos);
            }

            return fValue;
        }

        /// <summary>
        /// ユーザー定義エリア取得
        /// </summary>
        public int GetUserAreaSize()
        {
            // Returns 0 without a control, the same value as an empty area.
            int nSize = 0;
            if (m_CADBuilder != null)
            {
                nSize = m_CADBuilder.GetUserAreaSize();
            }

            return nSize;
        }

        /// <summary>
        /// ユーザー定義エリアＳＴＲ値取得
        /// </summary>
        public string GetUserAreaStr(int nPos)
        {
            // The fallback is an empty string rather than null.
            string cValue = "";
            if (m_CADBuilder != null)
            {
                cValue = m_CADBuilder.GetUserAreaStr(nPos);
            }

            return cValue;
        }
        
        /// <summary>
        /// ２座標を通るベクトルの角度の取得
        /// </summary>
        public double GetVectAngle(double dX, double dY)
        {
            // Returns 0 without a control.
            double dAngle = 0;
            if (m_CADBuilder != null)
            {
                dAngle = m_CADBuilder.GetVectAngle(dX, dY);
            }

            return dAngle;
        }

        /// <summary>
        /// 作図エンジンVerの取得
        /// </summary>
        public bool GetVersion(ref int nMajorVer, ref int nMajorRev, ref int nMinorRev, ref int nBild)
        {
            // Four Int16 parts are widened into the ref ints only on success; otherwise they keep
            // their incoming values.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                System.Int16 wMajorVer = 0;
                System.Int16 wMajorRev = 0;
                System.Int16 wMinorRev = 0;
                System.Int16 wBild = 0;
                bState = m_CADBuilder.GetVersion(ref wMajorVer, ref wMajorRev, ref wMinorRev, ref wBild);
                if (bState == true)
                {
                    nMajorVer = wMajorVer;
                    nMajorRev = wMajorRev;
                    nMinorRev = wMinorRev;
                    nBild = wBild;
                }
            }

            return bState;
        }

        /// <summary>
        /// 視点領域の取得
        /// </summary>
        public bool GetViewArea(ref double dX1, ref double dY1, ref double dX2, ref double dY2)
        {
            // All four coordinates are passed by ref directly.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.GetViewArea(ref dX1, ref dY1, ref dX2, ref dY2);
            }

            return bState;
        }

        /// <summary>
        /// Ｚオーダー取得
        /// </summary>
        public int GetZOrder(int nElmNo)
        {
            // Returns 0 without a control.
            int nOrder = 0;
            if (m_CADBuilder != null)
            {
                nOrder = m_CADBuilder.GetZOrder(nElmNo);
            }

            return nOrder;
        }

        /// <summary>
        /// グループ化要素の取得
        /// </summary>
        public DrawElement GroupElement(string cGroupName)
        {
            // Same wrapping rule as DrawElement: null only without a control, otherwise a wrapper
            // around whatever the control returns.
            DrawElement element = null;
            if (m_CADBuilder != null)
            {
                element = new DrawElement();
                // The cast throws InvalidCastException on a wrong object type and passes null
                // through.
                element.ElementCtrl = (CADBuilderLib.DrawElement)m_CADBuilder.GroupElement(cGroupName);
            }
            return element;
        }

        /// <summary>
        /// グループ化要素クラスの追加
        /// </summary>
        public DrawElements GroupElements(string cGroupName)
        {
            // The control's collection is cast first and then wrapped, so a failed cast throws
            // before any wrapper is created.
            DrawElements elements = null;
            if (m_CADBuilder != null)
            {
                CADBuilderLib.DrawElements wElements = (CADBuilderLib.DrawElements)m_CADBuilder.GroupElements(cGroupName);
                elements = new DrawElements();
                elements.ElementsCtrl = wElements;
            }

            return elements;
        }
        
        /// <summary>
        /// ハッチ要素の分解
        /// </summary>
        public bool HatchDecomp(int nElmNo, bool bOutLine, bool bStroke, double dLimit, int nDirect)
        {
            // nDirect is narrowed to Int16; the other flags and dLimit go through unchanged.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.HatchDecomp(nElmNo, bOutLine, bStroke, dLimit, (System.Int16)nDirect);
            }

            return bState;
        }

        /// <summary>
        /// 取消し操作可能？
        /// </summary>
        public bool IsCanRedo()
        {
            // Returns false without a control, the same answer as having nothing to redo.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.IsCanRedo();
            }

            return bState;
        }

        /// <summary>
        /// 戻す操作可能？
        /// </summary>
        public bool IsCanUndo()
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.IsCanUndo();
            }

            return bState;
        }

        /// <summary>
        /// クリップボードに要素データが格納されている？
        /// </summary>
        public bool IsClipboardAvailable()
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.IsClipboardAvailable();
            }

            return bState;
        }

        /// <summary>
        /// 該当する要素は削除されている？
        /// </summary>
        public bool IsDeleted(int nElmNo)
        {
            // Returns false without a control, so a missing control reads the same as "not
            // deleted".
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.IsDeleted(nElmNo);
            }

            return bState;
        }

        /// <summary>
        /// EditStart呼出し後、図形は何らかの編集を行った後ならActiveになる
        /// </summary>
        public bool IsEdited()
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.IsEdited();
            }

            return bState;
        }

        /// <summary>
        /// グラブ点を選択しているならActive
        /// </summary>
        public bool IsGrabSelect()
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.IsGrabSelect();
            }

            return bState;
        }

        /// <summary>
        /// レイヤー要素集クラスの追加
        /// </summary>
        public DrawElements LayerElements(int nLayerNo)
        {
            // The layer number is narrowed to Int16; the result is wrapped as in GroupElements.
            DrawElements elements = null;
            if (m_CADBuilder != null)
            {
                CADBuilderLib.DrawElements wElements = (CADBuilderLib.DrawElements)m_CADBuilder.LayerElements((System.Int16)nLayerNo);
                elements = new DrawElements();
                elements.ElementsCtrl = wElements;
            }

            return elements;
        }

        /// <summary>
        /// 線種図形の分解
        /// </summary>
        public bool LineTypeDecomp(int nElmNo, int nLineType)
        {
            // The line type is narrowed to Int16; the element number stays an int.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.LineTypeDecomp(nElmNo, (System.Int16)nLineType);
            }

            return bState;
        }

        /// <summary>
        /// 線種図形線色取得
        /// </summary>
        public int GetLineTypeFigColor(int nLineType)
        {
            // Unguarded, like GetColorPallet: it throws NullReferenceException while DrawCtrl is
            // unset. The line type is narrowed before the indexed read.
            int iColor = m_CADBuilder.get_LineTypeFigColor((System.Int16)nLineType);
            return iColor;
        }

        /// <summary>
        /// 線種図形線色設定
        /// </summary>
        public void SetLineTypeFigColor(int nLineType, int nColor)
        {
            // Unlike its getter, the setter checks the control first and silently does nothing
            // without one.
            if (m_CADBuilder != null)
            {
                m_CADBuilder.set_LineTypeFigColor((System.Int16)nLineType, (System.Int16)nColor);
            }
        }

        /// <summary>
        /// 線幅サイズ取得
        /// </summary>
        public int GetLineWidthSize(int nWidthNumber)
        {
            // Unguarded read of the indexed width value, with the index narrowed to Int16.
            int iColor = m_CADBuilder.get_LineWidthSize((System.Int16)nWidthNumber);
            return iColor;
        }

        /// <summary>
        /// 線幅サイズ設定
        /// </summary>
        public void SetLineWidthSize(int nWidthNumber, int nNewValue)
        {
            // Guarded setter; both the index and the new value are narrowed to Int16, so 40000 is
            // stored as -25536 in an unchecked context.
            if (m_CADBuilder != null)
            {
                m_CADBuilder.set_LineWidthSize((System.Int16)nWidthNumber, (System.Int16)nNewValue);
            }
        }

        /// <summary>
        /// ＤＸＦファイル取り込み
        /// </summary>
        public bool LoadDXFFile(string cFileName)
        {
            // The file name is passed unchanged. Mapping tables set through the SetDXFImport
            // methods are held by the control, since this class stores none of them.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.LoadDXFFile(cFileName);
            }

            return bState;
        }

        /// <summary>
        /// 図面ファイル取り込み
        /// </summary>
        public bool LoadFile(string cFileName)
        {
            // Returns the control's result; false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.LoadFile(cFileName);
            }

            return bState;
        }

        /// <summary>
        /// ＨＰＧＬファイル取り込み
        /// </summary>
        public bool LoadHPGLFile(string cFileName)
        {
            // Any colour table or factor set through SetHPGLImportColor or SetHPGLImportFactor
            // lives in the control, not in this class.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.LoadHPGLFile(cFileName);
            }

            return bState;
        }

        /// <summary>
        /// ＪＷＣファイル取り込み
        /// </summary>
        public bool LoadJWCFile(string cFileName)
        {
            // Forwards the file name; JWC mapping tables set earlier are kept by the control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.LoadJWCFile(cFileName);
            }

            return bState;
        }

        /// <summary>
        /// パーツファイル取り込み
        /// </summary>
        public bool LoadPartFile(string cPartFileName)
        {
            // Forwards the part file name; false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.LoadPartFile(cPartFileName);
            }

            return bState;
        }

        /// <summary>
        /// ＳＸＦファイル取り込み
        /// </summary>
        public bool LoadSXFFile(string cFileName)
        {
            // Forwards the file name; false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.LoadSXFFile(cFileName);
            }

            return bState;
        }

        /// <summary>
        /// マーキング図形の抹消
        /// </summary>
        public void MarkClear()
        {
            // Returns nothing, so the caller cannot tell whether a control was present.
            if (m_CADBuilder != null)
            {
                m_CADBuilder.MarkClear();
            }
        }

        /// <summary>
        /// マーキング図形削除
        /// </summary>
        public bool MarkRemove(int nElmNo)
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.MarkRemove(nElmNo);
            }

            return bState;
        }

        /// <summary>
        /// マスクされた要素の取得
        /// </summary>
        public DrawElements MaskedElements()
        {
            // Wraps the control's collection after casting it, as in GroupElements; null without a
            // control.
            DrawElements elements = null;
            if (m_CADBuilder != null)
            {
                CADBuilderLib.DrawElements wElements = (CADBuilderLib.DrawElements)m_CADBuilder.MaskedElements();
                elements = new DrawElements();
                elements.ElementsCtrl = wElements;
            }

            return elements;
        }

        /// <summary>
        /// マスク要素を領域選択
        /// </summary>
        public int MaskedSelect(bool bAppend, double dX1, double dY1, double dX2, double dY2)
        {
            // Returns the control's selection total, or 0.
            int nTotal = 0;
            if (m_CADBuilder != null)
            {
                nTotal = m_CADBuilder.MaskedSelect(bAppend, dX1, dY1, dX2, dY2);
            }

            return nTotal;
        }

        /// <summary>
        /// オフセット要素のコピー
        /// </summary>
        public bool OffsetCopy(int nCount, int[] nElmNo, double dOffset)
        {
            // The count is narrowed to Int16; the offset distance is forwarded unchanged.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.OffsetCopy((System.Int16)nCount, nElmNo, dOffset);
            }

            return bState;
        }

        /// <summary>
        /// パーツ要素の分解
        /// </summary>
        public bool PartDecomp(int nElmNo)
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.PartDecomp(nElmNo);
            }

            return bState;
        }

        /// <summary>
        /// パーツ要素の分解
        /// </summary>
        public bool PartDecompEx(int nElmNo, bool bLayer)
        {
            // PartDecomp plus the bLayer flag, forwarded unchanged.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.PartDecompEx(nElmNo, bLayer);
            }

            return bState;
        }

        /// <summary>
        /// 要素内に座標位置があるか
        /// </summary>
        public bool PointInElm(double dX, double dY, int nCount, int[] nElmNo)
        {
            // The count is narrowed to Int16; false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.PointInElm(dX, dY, (System.Int16)nCount, nElmNo);
            }

            return bState;
        }

        /// <summary>
        /// 多角形内に座標位置があるか
        /// </summary>
        public bool PointInPoly(double dX, double dY, int nCount, double[] dPX, double[] dPY)
        {
            // nCount stays an int here and is passed beside the polygon arrays.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.PointInPoly(dX, dY, nCount, dPX, dPY);
            }

            return bState;
        }

        /// <summary>
        /// ポリゴン要素を選択
        /// </summary>
        public int PolySelect(bool bAppend, int nCount, double[] dX, double[] dY)
        {
            // Returns the control's total, or 0 without a control.
            int nTotal = 0;
            if (m_CADBuilder != null)
            {
                nTotal = m_CADBuilder.PolySelect(bAppend, nCount, dX, dY);
            }

            return nTotal;
        }

        /// <summary>
        /// スタックから描画属性をポップする
        /// </summary>
        public bool PopAttr()
        {
            // The attribute stack belongs to the control; this wrapper keeps no copy, so pushes
            // and pops only pair up inside the control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.PopAttr();
            }

            return bState;
        }

        /// <summary>
        /// プリント線幅取得
        /// </summary>
        public int GetPrintLineWidth(int nColorNumber)
        {
            // Unguarded indexed read; the colour number is narrowed to Int16.
            int iWidth = m_CADBuilder.get_PrintLineWidth((System.Int16)nColorNumber);
            return iWidth;
        }

        /// <summary>
        /// プリント線幅設定
        /// </summary>
        public void SetPrintLineWidth(int nColorNumber, int nNewValue)
        {
            // Guarded setter; both values are narrowed to Int16.
            if (m_CADBuilder != null)
            {
                m_CADBuilder.set_PrintLineWidth((System.Int16)nColorNumber, (System.Int16)nNewValue);
            }
        }

        /// <summary>
        /// プリンタに出力
        /// </summary>
        public bool PrintOut(int hDC, double dBaseX, double dBaseY, double dScale)
        {
            // hDC is passed as a 32-bit int, so the caller must supply the handle already in that
            // form.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.PrintOut(hDC, dBaseX, dBaseY, dScale);
            }

            return bState;
        }

        /// <summary>
        /// プリンタに出力２
        /// </summary>
        public bool PrintOutEx(int hDC, double dBaseX, double dBaseY, double dScale, string lpcDocName)
        {
            // PrintOut plus a document name, forwarded unchanged.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.PrintOutEx(hDC, dBaseX, dBaseY, dScale, lpcDocName);
            }

            return bState;
        }

        /// <summary>
        /// プリンタに印刷プレビュー
        /// </summary>
        public bool PrintPreview(int hDC, bool bFirst, bool bPrint, int nBColor, double dBaseX, double dBaseY, double dWidth, double dHeight, int nBaseX, int nBaseY, int nWidth, int nHeight)
        {
            // Only nBColor is narrowed to Int16. The drawing-space area stays double and the pixel
            // area stays int.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.PrintPreview(hDC, bFirst, bPrint, (System.Int16)nBColor, dBaseX, dBaseY, dWidth, dHeight, nBaseX, nBaseY, nWidth, nHeight);
            }

            return bState;
        }

        /// <summary>
        /// 現在の描画属性をスタックにプッシュする
        /// </summary>
        public bool PushAttr()
        {
            // Returns the control's result; false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.PushAttr();
            }

            return bState;
        }

        /// <summary>
        /// 条件指定要素集クラスの追加
        /// </summary>
        public DrawElements QueryElements(string cQuery)
        {
            // The query string is forwarded unchanged; the result is cast and wrapped as in
            // GroupElements.
            DrawElements elements = null;
            if (m_CADBuilder != null)
            {
                CADBuilderLib.DrawElements wElements = (CADBuilderLib.DrawElements)m_CADBuilder.QueryElements(cQuery);
                elements = new DrawElements();
                elements.ElementsCtrl = wElements;
            }

            return elements;
        }

        /// <summary>
        /// 取消し操作
        /// </summary>
        public bool Redo()
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.Redo();
            }

            return bState;
        }

        /// <summary>
        /// 現在のウインドウの再描画を予約しておく
        /// </summary>
        public void ReDraw()
        {
            // Returns nothing; without a control nothing happens.
            if (m_CADBuilder != null)
            {
                m_CADBuilder.ReDraw();
            }
        }

        /// <summary>
        /// パーツファイル取り込み再読み込み
        /// </summary>
        public bool ReloadPartFile(string cPartFileName)
        {
            // Forwards the part file name; false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.ReloadPartFile(cPartFileName);
            }

            return bState;
        }

        /// <summary>
        /// 選択解除
        /// </summary>
        public bool RemoveSelect(int nElmNo)
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.RemoveSelect(nElmNo);
            }

            return bState;
        }

        /// <summary>
        /// ドラッグ情報を解除
        /// </summary>
        public bool ResetDrag()
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.ResetDrag();
            }

            return bState;
        }

        /// <summary>
        /// グラブ点の解除
        /// </summary>
        public bool ResetGrabPoint(int nHandle)
        {
            // The handle is narrowed to Int16.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.ResetGrabPoint((System.Int16)nHandle);
            }

            return bState;
        }

        /// <summary>
        /// ラバー情報を解除
        /// </summary>
        public bool ResetRubber()
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.ResetRubber();
            }

            return bState;
        }

        /// <summary>
        /// 簡易表示モード解除
        /// </summary>
        public bool ResetSimulation()
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.ResetSimulation();
            }

            return bState;
        }

        /// <summary>
        /// ＤＸＦファイルへ出力
        /// </summary>
        public bool SaveDXFFile(string cFileName)
        {
            // Any export tables set through the SetDXFExport methods are held by the control; this
            // call passes only the file name.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SaveDXFFile(cFileName);
            }

            return bState;
        }

        /// <summary>
        /// 図面ファイル出力
        /// </summary>
        public bool SaveFile(string cFileName)
        {
            // Returns the control's result; false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SaveFile(cFileName);
            }

            return bState;
        }

        /// <summary>
        /// 図面ファイル出力
        /// </summary>
        public bool SaveFileEx(string FileName, int nVer)
        {
            // The version number is narrowed to Int16.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SaveFileEx(FileName, (System.Int16)nVer);
            }

            return bState;
        }

        /// <summary>
        /// ＪＷＣファイルへ出力
        /// </summary>
        public bool SaveJWCFile(string cFileName)
        {
            // JWC export tables set earlier are held by the control; only the file name is passed
            // here.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SaveJWCFile(cFileName);
            }

            return bState;
        }

        /// <summary>
        /// パーツファイル出力
        /// </summary>
        public bool SavePartFile(string cPartName, string cFileName)
        {
            // Forwards the part name and file name.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SavePartFile(cPartName, cFileName);
            }

            return bState;
        }

        /// <summary>
        /// ＰＤＦファイルへ出力
        /// </summary>
        public bool SavePDFFile(double dBaseX, double dBaseY, double dScale, int nSizeX, int nSizeY, string cFileName)
        {
            // The sizes are passed as full ints and the scale as a double.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SavePDFFile(dBaseX, dBaseY, dScale, nSizeX, nSizeY, cFileName);
            }

            return bState;
        }

        /// <summary>
        /// ＳＸＦファイルへ出力
        /// </summary>
        public bool SaveSXFFile(string cFileName)
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SaveSXFFile(cFileName);
            }

            return bState;
        }

        /// <summary>
        /// ＳＸＦファイル出力Ｅｘ
        /// </summary>
        public bool SaveSXFFileEx(string cFileName, int nSize, int nOrient, int nX, int nY, double dScale)
        {
            // All size, orientation and position values are forwarded as ints without narrowing.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SaveSXFFileEx(cFileName, nSize, nOrient, nX, nY, dScale);
            }

            return bState;
        }

        /// <summary>
        /// 領域要素選択
        /// </summary>
        public int Select(bool bAppend, double dX1, double dY1, double dX2, double dY2)
        {
            // Same argument shape as AreaSelect, calling the control's Select.
            int nTotal = 0;
            if (m_CADBuilder != null)
            {
                nTotal = m_CADBuilder.Select(bAppend, dX1, dY1, dX2, dY2);
            }

            return nTotal;
        }
        
        /// <summary>
        /// 選択中の要素集クラスの追加
        /// </summary>
        public DrawElements SelectElements()
        {
            // Casts and wraps the control's selection collection; null without a control.
            DrawElements elements = null;
            if (m_CADBuilder != null)
            {
                CADBuilderLib.DrawElements wElements = (CADBuilderLib.DrawElements)m_CADBuilder.SelectElements();
                elements = new DrawElements();
                elements.ElementsCtrl = wElements;
            }

            return elements;
        }

        /// <summary>
        /// 角度指定設定の設定
        /// </summary>
        public bool SetAngleInfo(double dBaseX, double dBaseY, double dBaseAngle, double dStepAngle)
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetAngleInfo(dBaseX, dBaseY, dBaseAngle, dStepAngle);
            }

            return bState;
        }

        /// <summary>
        /// 角度指定モードの設定
        /// </summary>
        public bool SetAngleMode(bool bSnap)
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetAngleMode(bSnap);
            }

            return bState;
        }

        /// <summary>
        /// 指定領域ドラッグ情報設定
        /// </summary>
        public bool SetAreaDrag(double dX1, double dY1, double dX2, double dY2, double dBaseX, double dBaseY, double dAngle)
        {
            // Forwards the area, base point and angle unchanged.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetAreaDrag(dX1, dY1, dX2, dY2, dBaseX, dBaseY, dAngle);
            }

            return bState;
        }

        /// <summary>
        /// バックカラーモードを設定する
        /// </summary>
        public bool SetBackColorMode(int nPaintType, int nColorCount, int nGradientColor1, int nGradientColor2, int nGradientColor3)
        {
            // Here nGradientColor1 is an int, unlike the long in the AddGradient methods; all
            // three colours become UInt32 by bit reinterpretation, so -1 becomes 4294967295.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetBackColorMode((System.Int16)nPaintType, (System.Int16)nColorCount, (System.UInt32)nGradientColor1, (System.UInt32)nGradientColor2, (System.UInt32)nGradientColor3);
            }

            return bState;
        }

        /// <summary>
        /// 作業グループの設定
        /// </summary>
        public bool SetCurrentGroup(string cGroupName)
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetCurrentGroup(cGroupName);
            }

            return bState;
        }

        /// <summary>
        /// 作業タグの設定
        /// </summary>
        public bool SetCurrentTag(int nTag)
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetCurrentTag(nTag);
            }

            return bState;
        }

        /// <summary>
        /// カーソルの角度を設定する
        /// </summary>
        public bool SetCursorAngle(double dAngle1, double dAngle2)
        {
            // Both angles are forwarded unchanged.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetCursorAngle(dAngle1, dAngle2);
            }

            return bState;
        }

        /// <summary>
        /// ドラッグ情報の設定  1
        /// </summary>
        public bool SetDrag(int nCount, int[] nElmNo, double dBaseX, double dBaseY, double dAngle, double dScale, bool bRevs)
        {
            // nCount stays an int; the transform values go through unchanged.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetDrag(nCount, nElmNo, dBaseX, dBaseY, dAngle, dScale, bRevs);
            }

            return bState;
        }

        /// <summary>
        /// ドラッグ情報の設定  2
        /// </summary>
        public bool SetDragEx(int nCount, int[] nElmNo, double dBaseX, double dBaseY, double dAngle, double dXScale, double dYScale, bool bRevs)
        {
            // SetDrag with separate X and Y scales.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetDragEx(nCount, nElmNo, dBaseX, dBaseY, dAngle, dXScale, dYScale, bRevs);
            }

            return bState;
        }

        /// <summary>
        /// ドラッグ回転モードの設定
        /// </summary>
        public bool SetDragRotateMode(bool bRotate, double dBaseX, double dBaseY)
        {
            // Forwards the flag and base point.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetDragRotateMode(bRotate, dBaseX, dBaseY);
            }

            return bState;
        }

        /// <summary>
        /// 作図領域の設定
        /// </summary>
        public bool SetDrawArea(double dX1, double dY1, double dX2, double dY2, double dScale)
        {
            // Forwards the area and scale; false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetDrawArea(dX1, dY1, dX2, dY2, dScale);
            }

            return bState;
        }

        /// <summary>
        /// ＤＸＦ線色対応表
        /// </summary>
        public bool SetDXFExportColor(int[] nColorNumbers)
        {
            // Returns false without a control. The colour numbers are converted to an Int16 array
            // before the call.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                // A null nColorNumbers throws here only when a control exists.
                int wSize = nColorNumbers.Length;
                // The converted array is held as object, the form the control takes.
                object wColorNumbers = new System.Int16[wSize];
                for (int i = 0; i < wSize; i++)
                {
                    ((System.Int16[])wColorNumbers)[i] = (System.Int16)nColorNumbers[i];
                }
                // The array length carries the table size, since no separate count is passed.
                bState = m_CADBuilder.SetDXFExportColor(wColorNumbers);
            }

            return bState;
        }

        /// <summary>
        /// ＤＸＦフォント対応表
        /// </summary>
        public bool SetDXFExportFont(string[] cKsFontNames, string[] cDXFFontNames)
        {
            // Both name arrays are passed as given, without copying or checking that their lengths
            // match.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetDXFExportFont(cKsFontNames, cDXFFontNames);
            }

            return bState;
        }

        /// <summary>
        /// ＤＸＦレイヤー対応表
        /// </summary>
        public bool SetDXFExportLayer(string[] cKsLayerNames, string[] cDXFLayerNames)
        {
            // Passed through as is, like SetDXFExportFont.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetDXFExportLayer(cKsLayerNames, cDXFLayerNames);
            }

            return bState;
        }

        /// <summary>
        /// ＤＸＦ線種名対応表
        /// </summary>
        public bool SetDXFExportLineType(string[] cLineNames)
        {
            // The names are copied into a fresh string array held as object before the call.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                int wSize = cLineNames.Length;
                object wLineNames = new string[wSize];
                for (int i = 0; i < wSize; i++)
                {
                    ((System.String[])wLineNames)[i] = cLineNames[i];
                }
                // The copy, not the caller's array, reaches the control.
                bState = m_CADBuilder.SetDXFExportLineType(wLineNames);
            }

            return bState;
        }

        /// <summary>
        /// ＤＸＦ線幅対応表
        /// </summary>
        public bool SetDXFExportLineWidth(int[] nLineWidths)
        {
            // The widths are narrowed to Int16 in a copy; 70000 becomes 4464 in an unchecked
            // context.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                int wSize = nLineWidths.Length;
                object wLineWidths = new System.Int16[wSize];
                for (int i = 0; i < wSize; i++)
                {
                    ((System.Int16[])wLineWidths)[i] = (System.Int16)nLineWidths[i];
                }
                bState = m_CADBuilder.SetDXFExportLineWidth(wLineWidths);
            }

            return bState;
        }

        /// <summary>
        /// ＤＸＦ線色対応表
        /// </summary>
        public bool SetDXFImportColor(int[] nColorNumbers)
        {
            // Same conversion as SetDXFExportColor, for the import direction.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                int wSize = nColorNumbers.Length;
                object wColorNumbers = new System.Int16[wSize];
                for (int i = 0; i < wSize; i++)
                {
                    ((System.Int16[])wColorNumbers)[i] = (System.Int16)nColorNumbers[i];
                }
                bState = m_CADBuilder.SetDXFImportColor(wColorNumbers);
            }

            return bState;
        }

        /// <summary>
        /// ＤＸＦフォント対応表
        /// </summary>
        public bool SetDXFImportFont(string[] cDXFFontNames, string[] cKsFontNames)
        {
            // Passed through unchanged; note the argument order is DXF names first, then the other
            // names.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetDXFImportFont(cDXFFontNames, cKsFontNames);
            }

            return bState;
        }

        /// <summary>
        /// ＤＸＦレイヤー対応表
        /// </summary>
        public bool SetDXFImportLayer(string[] cDXFLayerNames, string[] cKsLayerNames)
        {
            // Passed through unchanged, DXF names first.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetDXFImportLayer(cDXFLayerNames, cKsLayerNames);
            }

            return bState;
        }

        /// <summary>
        /// ＤＸＦ線種対応表
        /// </summary>
        public bool SetDXFImportLineType(string[] cDXFLineNames, int[] nLTypeNumbers)
        {
            // Only the numbers are converted to Int16; the DXF names go through unchanged, and the
            // two lengths are not compared.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                int wSize = nLTypeNumbers.Length;
                object wLTypeNumbers = new System.Int16[wSize];
                for (int i = 0; i < wSize; i++)
                {
                    ((System.Int16[])wLTypeNumbers)[i] = (System.Int16)nLTypeNumbers[i];
                }
                bState = m_CADBuilder.SetDXFImportLineType(cDXFLineNames, wLTypeNumbers);
            }

            return bState;
        }

        /// <summary>
        /// 要素マスク設定
        /// </summary>
        public bool SetElementMask(int nMaskType, int nCount, int[] nMaskData)
        {
            // Returns false without a control. The whole mask array is converted, while nCount is
            // narrowed and passed separately.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                object wMaskData = new System.Int16[nMaskData.Length];
                for (int i = 0; i < nMaskData.Length; i++)
                {
                    ((System.Int16[])wMaskData)[i] = (System.Int16)nMaskData[i];
                }
                // The converted array may be longer or shorter than nCount; both are handed over
                // as they are.
                bState = m_CADBuilder.SetElementMask((System.Int16)nMaskType, (System.Int16)nCount, wMaskData);
            }

            return bState;
        }

        /// <summary>
        /// 要素属性に従って描画属性変更
        /// </summary>
        public bool SetElmAttr(int nElmNo)
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetElmAttr(nElmNo);
            }

            return bState;
        }

        /// <summary>
        /// 固定点の位置指定
        /// </summary>
        public bool SetFixedPoint(int nNum, double dX, double dY)
        {
            // The point number is narrowed to Int16.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetFixedPoint((System.Int16)nNum, dX, dY);
            }

            return bState;
        }

        /// <summary>
        /// グラブ点配列の設定
        /// </summary>
        public int SetGrabPoint(int nFlag, int nCount, int[] nElmNo)
        {
            // nFlag is narrowed to Int16 but nCount stays an int. Returns 0 without a control.
            int nStatus = 0;
            if (m_CADBuilder != null)
            {
                nStatus = m_CADBuilder.SetGrabPoint((System.Int16)nFlag, nCount, nElmNo);
            }

            return nStatus;
        }

        /// <summary>
        /// グラブ点配列をエリア情報から設定
        /// </summary>
        public int SetGrabPointArea(int nFlag, double[] dX, double[] dY)
        {
            // No count is passed, so the control sees only the arrays; nFlag is narrowed.
            int nStatus = 0;
            if (m_CADBuilder != null)
            {
                nStatus = m_CADBuilder.SetGrabPointArea((System.Int16)nFlag, dX, dY);
            }

            return nStatus;
        }

        /// <summary>
        /// グラブ点の回転／拡大縮小モードの設定
        /// </summary>
        public bool SetGrabRotateMode(int nHandle, bool bRotate)
        {
            // The handle is narrowed to Int16.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetGrabRotateMode((System.Int16)nHandle, bRotate);
            }

            return bState;
        }

        /// <summary>
        /// グリット角度の設定
        /// </summary>
        public bool SetGridAngle(double dXAng, double dYAng)
        {
            // Both angles are forwarded unchanged.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetGridAngle(dXAng, dYAng);
            }

            return bState;
        }

        /// <summary>
        /// グリット領域の設定
        /// </summary>
        public bool SetGridArea(double dX1, double dY1, double dX2, double dY2, double dPitchX, double dPitchY, int nStepX, int nStepY)
        {
            // The step counts are narrowed to Int16; the area and pitches stay double.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetGridArea(dX1, dY1, dX2, dY2, dPitchX, dPitchY, (System.Int16)nStepX, (System.Int16)nStepY);
            }

            return bState;
        }

        /// <summary>
        /// グリット等分割数の設定
        /// </summary>
        public bool SetGridDivCnt(int nDivX, int nDivY)
        {
            // Both division counts are narrowed to Int16.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetGridDivCnt((System.Int16)nDivX, (System.Int16)nDivY);
            }

            return bState;
        }

        /// <summary>
        /// グリットモードの設定
        /// </summary>
        public bool SetGridMode(bool bDisp, bool bSnap)
        {
            // Both flags are forwarded unchanged.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetGridMode(bDisp, bSnap);
            }

            return bState;
        }
        
        /// <summary>
        /// 要素にグループを設定する
        /// </summary>
        public int SetGroup(int nElmNo, string cGroupName)
        {
            // Returns the control's int result, or 0 without a control.
            int nFlag = 0;
            if (m_CADBuilder != null)
            {
                nFlag = m_CADBuilder.SetGroup(nElmNo, cGroupName);
            }

            return nFlag;
        }

        /// <summary>
        /// ハッチング情報の設定
        /// </summary>
        public bool SetHatchInfo(string cPatternFileName, string cPatternName, double dAngle, double dScale)
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetHatchInfo(cPatternFileName, cPatternName, dAngle, dScale);
            }

            return bState;
        }

        /// <summary>
        /// ＨＰＧＬ線色対応表
        /// </summary>
        public bool SetHPGLImportColor(int[] nColorNumbers)
        {
            // Converts the table to Int16 before the call; the array length is the table size.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                int wSize = nColorNumbers.Length;
                object wColorNumbers = new System.Int16[wSize];
                for (int i = 0; i < wSize; i++)
                {
                    ((System.Int16[])wColorNumbers)[i] = (System.Int16)nColorNumbers[i];
                }
                bState = m_CADBuilder.SetHPGLImportColor(wColorNumbers);
            }

            return bState;
        }

        /// <summary>
        /// ＨＰＧＬ倍率設定
        /// </summary>
        public bool SetHPGLImportFactor(double dFactor)
        {
            // Forwards the factor unchanged.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetHPGLImportFactor(dFactor);
            }

            return bState;
        }

        /// <summary>
        /// ＪＷＣ線色対応表
        /// </summary>
        public bool SetJWCExportColor(int[] nColorNumbers)
        {
            // Same Int16 conversion as SetDXFExportColor.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                int wSize = nColorNumbers.Length;
                object wColorNumbers = new System.Int16[wSize];
                for (int i = 0; i < wSize; i++)
                {
                    ((System.Int16[])wColorNumbers)[i] = (System.Int16)nColorNumbers[i];
                }
                bState = m_CADBuilder.SetJWCExportColor(wColorNumbers);
            }

            return bState;
        }

        /// <summary>
        /// ＪＷＣレイヤー対応表
        /// </summary>
        public bool SetJWCExportLayer(int[] nLayerNo)
        {
            // The layer numbers are converted to Int16; for example 40000 becomes -25536 in an
            // unchecked context.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                int wSize = nLayerNo.Length;
                object wLayerNo = new System.Int16[wSize];
                for (int i = 0; i < wSize; i++)
                {
                    ((System.Int16[])wLayerNo)[i] = (System.Int16)nLayerNo[i];
                }
                bState = m_CADBuilder.SetJWCExportLayer(wLayerNo);
            }

            return bState;
        }

        /// <summary>
        /// ＪＷＣ線種対応表
        /// </summary>
        public bool SetJWCExportLineType(int[] nLTypeNumbers)
        {
            // Converts the line type numbers to Int16.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                int wSize = nLTypeNumbers.Length;
                object wLTypeNumbers = new System.Int16[wSize];
                for (int i = 0; i < wSize; i++)
                {
                    ((System.Int16[])wLTypeNumbers)[i] = (System.Int16)nLTypeNumbers[i];
                }
                bState = m_CADBuilder.SetJWCExportLineType(wLTypeNumbers);
            }

            return bState;
        }

        /// <summary>
        /// ＪＷＣ線色対応表
        /// </summary>
        public bool SetJWCImportColor(int nSize, int[] nColorNumbers)
        {
            // Unlike the export tables, an explicit size is taken and combined with the array
            // length.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                // The size is the smaller of nSize and the array length; nSize 300 with 256
                // entries gives 256. A negative nSize makes the allocation below throw
                // OverflowException.
                System.Int16 wSize = (System.Int16)System.Math.Min(nSize, nColorNumbers.Length);
                object wColorNumbers = new System.Int16[wSize];
                for (int i = 0; i < wSize; i++)
                {
                    ((System.Int16[])wColorNumbers)[i] = (System.Int16)nColorNumbers[i];
                }
                // The clamped size, not nSize, is what the control receives.
                bState = m_CADBuilder.SetJWCImportColor(wSize, wColorNumbers);
            }

            return bState;
        }

        /// <summary>
        /// ＪＷＣレイヤー対応表
        /// </summary>
        public bool SetJWCImportLayer(int nCount, int[] nLayerNo)
        {
            bool bState = false;
            if (m_CADBuilder != null)
            {
                // The count is limited to the array length; nCount 20 with 16 layers gives 16.
                System.Int16 wSize = (System.Int16)System.Math.Min(nCount, nLayerNo.Length);
                object wLayerNo = new System.Int16[wSize];
                for (int i = 0; i < wSize; i++)
                {
                    ((System.Int16[])wLayerNo)[i] = (System.Int16)nLayerNo[i];
                }
                bState = m_CADBuilder.SetJWCImportLayer(wSize, wLayerNo);
            }

            return bState;
        }

        /// <summary>
        /// ＪＷＣ線種対応表
        /// </summary>
        public bool SetJWCImportLineType(int nSize, int[] nLTypeNumbers)
        {
            bool bState = false;
            if (m_CADBuilder != null)
            {
                // Same sizing as SetJWCImportColor.
                System.Int16 wSize = (System.Int16)System.Math.Min(nSize, nLTypeNumbers.Length);
                object wLTypeNumbers = new System.Int16[wSize];
                for (int i = 0; i < wSize; i++)
                {
                    ((System.Int16[])wLTypeNumbers)[i] = (System.Int16)nLTypeNumbers[i];
                }
                bState = m_CADBuilder.SetJWCImportLineType(wSize, wLTypeNumbers);
            }

            return bState;
        }

        /// <summary>
        /// ＪＷＣペン属性設定
        /// </summary>
        public bool SetJWCPenAttr(int[] nPenColor, int[] nPenWidth)
        {
            // Returns false without a control. Only the widths are converted to Int16; nPenColor
            // goes through as an int array.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                int wSize = nPenWidth.Length;
                object wPenWidth = new System.Int16[wSize];
                for (int i = 0; i < wSize; i++)
                {
                    ((System.Int16[])wPenWidth)[i] = (System.Int16)nPenWidth[i];
                }
                // The two arrays are passed with no check that their lengths match.
                bState = m_CADBuilder.SetJWCPenAttr(nPenColor, wPenWidth);
            }

            return bState;
        }

        /// <summary>
        /// レイヤー名からレイヤー情報の設定
        /// </summary>
        public bool SetLayerNameInfo(string cLayerName, bool bActive, bool bVisible, bool bSelect)
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetLayerNameInfo(cLayerName, bActive, bVisible, bSelect);
            }

            return bState;
        }

        /// <summary>
        /// レイヤーNoからレイヤー情報の設定
        /// </summary>
        public bool SetLayerNoInfo(int nLayerNo, string cLayerName, bool bActive, bool bVisible, bool bSelect)
        {
            // The layer number is narrowed to Int16.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetLayerNoInfo((System.Int16)nLayerNo, cLayerName, bActive, bVisible, bSelect);
            }

            return bState;
        }

        /// <summary>
        /// レイヤー表示・選択状態を設定
        /// </summary>
        public bool SetLayerStatus(int nVisibleSize, int[] nVisible, int nSelectSize, int[] nSelect)
        {
            // Returns false without a control. Each state array is cut to the smaller of its size
            // argument and its length.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                // nVisibleSize 10 with an 8-entry array gives 8; a negative size makes the
                // allocation throw OverflowException.
                System.Int16 wVisibleSize = (System.Int16)System.Math.Min(nVisibleSize, nVisible.Length);
                object wVisible = new System.Int16[wVisibleSize];
                for (int i = 0; i < wVisibleSize; i++)
                {
                    ((System.Int16[])wVisible)[i] = (System.Int16)nVisible[i];
                }
                // Same rule for the selectable states, independent of the visible ones.
                System.Int16 wSelectSize = (System.Int16)System.Math.Min(nSelectSize, nSelect.Length);
                object wSelect = new System.Int16[wSelectSize];
                for (int i = 0; i < wSelectSize; i++)
                {
                    ((System.Int16[])wSelect)[i] = (System.Int16)nSelect[i];
                }
                // The clamped sizes are passed, so the control never sees more entries than were
                // converted.
                bState = m_CADBuilder.SetLayerStatus(wVisibleSize, wVisible, wSelectSize, wSelect);
            }

            return bState;
        }

        /// <summary>
        /// 線種定義の設定
        /// </summary>
        public bool SetLineTypeDef(int nLineType, int nCount, int[] nPitch, string cLineName)
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                // The count is limited to the pitch array; nCount 6 with 4 pitches sends 4.
                System.Int16 wCount = (System.Int16)System.Math.Min(nCount, nPitch.Length);
                object wPitch = new System.Int16[wCount];
                for (int i = 0; i < wCount; i++)
                {
                    ((System.Int16[])wPitch)[i] = (System.Int16)nPitch[i];
                }
                // The clamped count and the converted pitches are sent together with the name.
                bState = m_CADBuilder.SetLineTypeDef((System.Int16)nLineType, wCount, wPitch, cLineName);
            }

            return bState;
        }
        
        /// <summary>
        /// パーツのドラッグ情報の設定 1
        /// </summary>
        public bool SetPartDrag(string cPartName, int nBaseNo, double dAngle, double dScale, bool bRevs)
        {
            // The base number is narrowed to Int16.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetPartDrag(cPartName, (System.Int16)nBaseNo, dAngle, dScale, bRevs);
            }

            return bState;
        }

        /// <summary>
        /// パーツのドラッグ情報の設定 2
        /// </summary>
        public bool SetPartDragEx(string cPartName, int nBaseNo, double dAngle, double dXScale, double dYScale, bool bRevs)
        {
            // SetPartDrag with separate X and Y scales.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetPartDragEx(cPartName, (System.Int16)nBaseNo, dAngle, dXScale, dYScale, bRevs);
            }

            return bState;
        }

        /// <summary>
        /// ラバーの形式を設定
        /// </summary>
        public bool SetRubber(RUBBER nType)
        {
            // The RUBBER value is cast to its underlying number and then to Int16.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetRubber((System.Int16)nType);
            }

            return bState;
        }

        /// <summary>
        /// 簡易モード指定要素を設定
        /// </summary>
        public bool SetSimulation(int nCount, int[] nElmNo)
        {
            // nCount stays an int.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetSimulation(nCount, nElmNo);
            }

            return bState;
        }

        /// <summary>
        /// 簡易表示クリッピング領域設定
        /// </summary>
        public bool SetSimulationClipRgn(bool bAppend, int nCount, double[] dPosX, double[] dPosY)
        {
            // The count is narrowed to Int16.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetSimulationClipRgn(bAppend, (System.Int16)nCount, dPosX, dPosY);
            }

            return bState;
        }

        /// <summary>
        /// ユーザー定義エリアにDOUBLE値をセット
        /// </summary>
        public bool SetUserAreaDouble(int nPos, double dValue)
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetUserAreaDouble(nPos, dValue);
            }

            return bState;
        }

        /// <summary>
        /// ユーザー定義エリアにINT値をセット
        /// </summary>
        public bool SetUserAreaInt(int nPos, short nData)
        {
            // The short value goes through unchanged.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetUserAreaInt(nPos, nData);
            }

            return bState;
        }

        /// <summary>
        /// ユーザー定義エリアにLONG値をセット
        /// </summary>
        public bool SetUserAreaLong(int nPos, int nData)
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetUserAreaLong(nPos, nData);
            }

            return bState;
        }

        /// <summary>
        /// ユーザー定義エリアにSINGLE値をセット
        /// </summary>
        public bool SetUserAreaSingle(int Pos, float dData)
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetUserAreaSingle(Pos, dData);
            }

            return bState;
        }

        /// <summary>
        /// ユーザー定義エリアにSTR値をセット
        /// </summary>
        public bool SetUserAreaStr(int nPos, string cData)
        {
            // The string is forwarded unchanged.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetUserAreaStr(nPos, cData);
            }

            return bState;
        }

        /// <summary>
        /// 表示する作図領域の設定
        /// </summary>
        public bool SetViewArea(double dX1, double dY1, double dX2, double dY2)
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetViewArea(dX1, dY1, dX2, dY2);
            }

            return bState;
        }

        /// <summary>
        /// Ｚオーダー設定
        /// </summary>
        public bool SetZOrder(int nElmNo1, int nElmNo2, int nFlag)
        {
            // Both element numbers and the flag pass as ints.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SetZOrder(nElmNo1, nElmNo2, nFlag);
            }

            return bState;
        }

        /// <summary>
        /// 端部、格子位置優先のスナップ位置取得
        /// </summary>
        public bool SnapPoint(bool bMove, double dX, double dY, ref double dNewX, ref double dNewY)
        {
            // The ref outputs stay unchanged without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.SnapPoint(bMove, dX, dY, ref dNewX, ref dNewY);
            }

            return bState;
        }

        /// <summary>
        /// タグ付き要素集クラスの追加
        /// </summary>
        public DrawElements TagsElements(int nTag)
        {
            // The tag is narrowed to Int16 before the query, unlike SetCurrentTag, which passes an
            // int.
            DrawElements elements = null;
            if (m_CADBuilder != null)
            {
                CADBuilderLib.DrawElements wElements = (CADBuilderLib.DrawElements)m_CADBuilder.TagsElements((System.Int16)nTag);
                elements = new DrawElements();
                elements.ElementsCtrl = wElements;
            }

            return elements;
        }

        /// <summary>
        /// 文字列要素の分解
        /// </summary>
        public bool TextDecomp(int nElmNo)
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.TextDecomp(nElmNo);
            }

            return bState;
        }

        /// <summary>
        /// 戻す操作
        /// </summary>
        public bool Undo()
        {
            // Returns false without a control.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.Undo();
            }

            return bState;
        }

        /// <summary>
        /// 簡易表示モードの更新
        /// </summary>
        public bool UpdateSimulation(double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, double dPastX, double dPastY)
        {
            // Forwards the transform and destination unchanged.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.UpdateSimulation(dBaseX, dBaseY, dAngle, dScale, bRev, dPastX, dPastY);
            }

            return bState;
        }

        /// <summary>
        /// 全画面表示
        /// </summary>
        public int ZoomFit()
        {
            // Returns the control's int, or 0 without a control.
            int iZoom = 0;
            if (m_CADBuilder != null)
            {
                iZoom = m_CADBuilder.ZoomFit();
            }

            return iZoom;
        }

        /// <summary>
        /// 要素のＺオーダー設定
        /// </summary>
        public bool ZOrder(int nElmNo, int nOrder)
        {
            // The order value is narrowed to Int16.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.ZOrder(nElmNo, (System.Int16)nOrder);
            }

            return bState;
        }

        /// <summary>
        /// 要素のＺオーダー設定（編集モード中）
        /// </summary>
        public bool ZOrderEx(int nElmNo, int nOrder)
        {
            // Same narrowing as ZOrder.
            bool bState = false;
            if (m_CADBuilder != null)
            {
                bState = m_CADBuilder.ZOrderEx(nElmNo, (System.Int16)nOrder);
            }

            return bState;
        }
        
        /// <summary>
        /// 画像フレーム数の取得
        /// </summary>
        public int GetImageFrameCount(string cFileName)
        {
            // Returns 0 without a control.
            int nFrameCnt = 0;
            if (m_CADBuilder != null)
            {
                nFrameCnt = m_CADBuilder.GetImageFrameCount(cFileName);
            }

            return nFrameCnt;
        }

        /// <summary>
        /// イメージ画像要素追加
        /// </summary>
        public int AddImageEx(double dX1, double dY1, double dX2, double dY2, double dX3, double dY3, string cFileName, int nFrame)
        {
            // nFrame is passed as an int with no range check here.
            int nNo = 0;
            if (m_CADBuilder != null)
            {
                nNo = m_CADBuilder.AddImageEx(dX1, dY1, dX2, dY2, dX3, dY3, cFileName, nFrame);
            }

            return nNo;
        }

        /// <summary>
        /// ユーザー定義エリアINT値配列取得
        /// </summary>
        public int GetUserAreaIntAry(int nPos, int nCount, short[] nValueAry)
        {
            // The fallback is -1 here, unlike the 0 of the other array getters, so a missing
            // control shows up as a negative result.
            int nState = -1;
            if (m_CADBuilder != null)
            {
                // nCount sets the buffer size; a negative nCount throws OverflowException.
                object wValueAry = new System.Int16[nCount];
                nState = m_CADBuilder.GetUserAreaIntAry(nPos, nCount, ref wValueAry);
                // The values are copied only when the result is positive.
                if (nState > 0)
                {
                    // Copies exactly nCount values, so nValueAry must hold at least nCount
                    // entries.
                    for (int i = 0; i < nCount; i++)
                    {
                        nValueAry[i] = ((System.Int16[])wValueAry)[i];
                    }
                }
            }

            return nState;
        }

        /// <summary>
        /// ユーザー定義エリアLONG値配列取得
        /// </summary>
        public int GetUserAreaLongAry(int nPos, int nCount, int[] nValueAry)
        {
            // Returns 0 without a control and copies only on a positive result.
            int nState = 0;
            if (m_CADBuilder != null)
            {
                object wValueAry = new System.Int32[nCount];
                nState = m_CADBuilder.GetUserAreaLongAry(nPos, nCount, ref wValueAry);
                if (nState > 0)
                {
                    // Copies nCount values; the caller array must be at least that long.
                    for (int i = 0; i < nCount; i++)
                    {
                        nValueAry[i] = ((System.Int32[])wValueAry)[i];
                    }
                }
            }

            return nState;
        }

        /// <summary>
        /// ユーザー定義エリアSINGLE値配列取得
        /// </summary>
        public int GetUserAreaSingleAry(int nPos, int nCount, float[] fValueAry)
        {
            // Same pattern as GetUserAreaLongAry, with float values.
            int nState = 0;
            if (m_CADBuilder != null)
            {
                object wValueAry = new float[nCount];
                nState = m_CADBuilder.GetUserAreaSingleAry(nPos, nCount, ref wValueAry);
                if (nState > 0)
                {
                    for (int i = 0; i < nCount; i++)
                    {
                        fValueAry[i] = ((float[])wValueAry)[i];
                    }
                }
            }

            return nState;
        }

        /// <summary>
        /// ユーザー定義エリアDOUBLE値配列取得
        /// </summary>
        public int GetUserAreaDoubleAry(int nPos, int nCount, double[] dValueAry)
        {
            // Same pattern with double values.
            int nState = 0;
            if (m_CADBuilder != null)
            {
                object wValueAry = new double[nCount];
                nState = m_CADBuilder.GetUserAreaDoubleAry(nPos, nCount, ref wValueAry);
                if (nState > 0)
                {
                    for (int i = 0; i < nCount; i++)
                    {
                        dValueAry[i] = ((double[])wValueAry)[i];
                    }
                }
            }

            return nState;
        }

        /// <summary>
        /// ユーザー定義エリアSTR(文字列最大長64バイト)値配列取得
        /// </summary>
        public int GetUserAreaStrAry(int nPos, int nCount, string[] cValueAry)
        {
            // Same pattern with strings; the fallback result is 0.
            int nState = 0;
            if (m_CADBuilder != null)
            {
                object wValueAry = new string[nCount];
                nState = m_CADBuilder.GetUserAreaStrAry(nPos, nCount, ref wValueAry);
                if (nState > 0)
                {
                    for (int i = 0; i < nCount; i++)
                    {
                        cValueAry[i] = ((string[])wValueAry)[i];
                    }
                }
            }

            return nState;
        }

        /// <summary>
        /// ユーザー定義エリアにINT値配列をセット
        /// </summary>
        public int SetUserAreaIntAry(int nPos, int nCount, short[] nValueAry)
        {
            // The short array is passed directly; no Int16 conversion is needed.
            int nState = 0;
            if (m_CADBuilder != null)
            {
                nState = m_CADBuilder.SetUserAreaIntAry(nPos, nCount, nValueAry);
            }

            return nState;
        }

        /// <summary>
        /// ユーザー定義エリアにLONG値配列をセット
        /// </summary>
        public int SetUserAreaLongAry(int nPos, int nCount, int[] nValueAry)
        {
            // The caller's array goes to the control unchanged with nCount beside it.
            int nState = 0;
            if (m_CADBuilder != null)
            {
                nState = m_CADBuilder.SetUserAreaLongAry(nPos, nCount, nValueAry);
            }

            return nState;
        }

        /// <summary>
        /// ユーザー定義エリアにSINGLE値配列をセット
        /// </summary>
        public int SetUserAreaSingleAry(int nPos, int nCount, float[] fValueAry)
        {
            // Passed through unchanged; 0 without a control.
            int nState = 0;
            if (m_CADBuilder != null)
            {
                nState = m_CADBuilder.SetUserAreaSingleAry(nPos, nCount, fValueAry);
            }

            return nState;
        }

        /// <summary>
        /// ユーザー定義エリアにDOUBLE値配列をセット
        /// </summary>
        public int SetUserAreaDoubleAry(int nPos, int nCount, double[] dValueAry)
        {
            // Passed through unchanged; 0 without a control.
            int nState = 0;
            if (m_CADBuilder != null)
            {
                nState = m_CADBuilder.SetUserAreaDoubleAry(nPos, nCount, dValueAry);
            }

            return nState;
        }

        /// <summary>
        /// ユーザー定義エリアにSTR(文字列最大長64バイト)値配列をセット
        /// </summary>
        public int SetUserAreaStrAry(int nPos, int nCount, string[] cValueAry)
        {
            // The strings are passed as given; no length limit is enforced here.
            int nState = 0;
            if (m_CADBuilder != null)
            {
                nState = m_CADBuilder.SetUserAreaStrAry(nPos, nCount, cValueAry);
            }

            return nState;
        }

        #endregion

    }
}
