/*
 * スタンドイン (代替実装): CADBuilder コントロールの設定値プロパティ (線・文字・寸法・選択・印刷・
 * DXF 入出力の各設定) と、番号で引く設定表 (カラーパレット・線幅・印刷線幅・線種図形色)。
 * 値は保持して返すだけで、描画しないので見た目には効きません。
 */
namespace CADBuilderStandIn
{
    using System;
    using System.Collections.Generic;

    public partial class CADBuilderControl
    {
        public short LineColor { get; set; } = 1;
        public short LineType { get; set; }
        public short LineWidth { get; set; } = 1;
        public string TextFont { get; set; } = "ＭＳ ゴシック";
        public short TextColor { get; set; } = 1;
        public short TextPosition { get; set; }
        /// <summary>
        /// 文字の高さ・幅。用紙上の 0.1mm 単位の整数で、図面の単位の TextHeight2・TextWidth2 を図面の縮尺
        /// (SetDrawArea の dScale: 用紙/図面) で換算して読み書きします (縮尺 1 で 30 は 3)。
        /// </summary>
        public int TextHeight { get { return (int)Math.Round(TextHeight2 * 10 * drawScale); } set { TextHeight2 = value / 10.0 / drawScale; } }
        public int TextWidth { get { return (int)Math.Round(TextWidth2 * 10 * drawScale); } set { TextWidth2 = value / 10.0 / drawScale; } }
        public bool PrintLineWidthMode { get; set; }
        public double TextAngle { get; set; }
        public int TextPitch { get; set; }
        public bool TextItalic { get; set; }
        public short TextDir { get; set; }
        public short TextArrowType { get; set; }
        public short TextArrowColor { get; set; }
        public int TextArrowSize { get; set; }
        public short TextArrowLnType { get; set; }
        public short TextArrowLnWidth { get; set; }
        public short TextFrameType { get; set; }
        public short TextFrameColor { get; set; }
        public int TextFrameSize { get; set; }
        public short TextFrameLnWidth { get; set; }
        public short TextFrameLnType { get; set; }
        public short BackGroundColor { get; set; }
        public short RubberColor { get; set; }
        public short CursorColor { get; set; }
        public short SelectColor { get; set; }
        public short SelectAreaSize { get; set; }
        public short CursorSize { get; set; }
        public short GridColor { get; set; }
        public int TextLinePitch { get; set; }
        public bool TextUnderLine { get; set; }
        public bool TextFrameFixed { get; set; }
        public short DimTextColor { get; set; } = 1;
        public int DimTextHeight { get; set; }
        public bool DimTextItalic { get; set; }
        public int DimTextPitch { get; set; }
        public string DimTextFont { get; set; } = "ＭＳ ゴシック";
        public short AutoPointSize { get; set; }
        public double DimTextAngle { get; set; }
        public uint GrabPointMask { get; set; }
        public bool AutoSnapMark { get; set; }
        public int DragElementCount { get; set; }
        public bool DragFastMode { get; set; }
        public short TextAlign { get; set; }
        public bool ImagePrint { get; set; }
        public bool ImageExtension { get; set; }
        public bool BreakOnWheel { get; set; }
        public bool DragAcceptFiles { get; set; }
        public bool GestureEvent { get; set; }
        public double DblBufferSize { get; set; }
        public bool GrabEditDimStr { get; set; }
        public short MarkLineEndCap { get; set; }
        public bool DXFExportPartDecomp { get; set; }
        public short AutoPointElmColor { get; set; }
        public short AutoPointElmWidth { get; set; }
        public double LineWidthScale { get; set; } = 1.0;
        public short PDFTextMode { get; set; }
        public bool AutoSnap { get; set; }
        public int BitmapStretchMode { get; set; }
        public string ColorPallets { get; set; }
        public short CursorFree { get; set; }
        public short CursorType { get; set; }
        public short DXFImportPlane { get; set; }
        public double DXFTextFactor { get; set; } = 1.0;
        public short DXFTextHalfPitch { get; set; }
        public string DimAfterStr { get; set; }
        public double DimAngle { get; set; }
        public short DimAngleMode { get; set; }
        public short DimArrowColor { get; set; }
        public short DimArrowLnType { get; set; }
        public short DimArrowLnWidth { get; set; }
        public int DimArrowSize { get; set; }
        public double DimArrowSize2 { get; set; }
        public short DimArrowType { get; set; }
        public string DimBeforeStr { get; set; }
        public short DimDecimal { get; set; }
        public bool DimDiameterMark { get; set; }
        public bool DimFilletMark { get; set; }
        public bool DimRadiusMark { get; set; }
        public short DimRndType { get; set; }
        public short DimSlineColor { get; set; }
        public int DimSlineDist { get; set; }
        public double DimSlineDist2 { get; set; }
        public bool DimSlineE { get; set; }
        public short DimSlineLnType { get; set; }
        public short DimSlineLnWidth { get; set; }
        public int DimSlineOver { get; set; }
        public double DimSlineOver2 { get; set; }
        public bool DimSlineS { get; set; }
        public int DimTextDist { get; set; }
        public double DimTextDist2 { get; set; }
        public double DimTextHeight2 { get; set; }
        public double DimTextPitch2 { get; set; }
        public short DimTextSepType { get; set; }
        public int DimTextWidth { get; set; }
        public double DimTextWidth2 { get; set; }
        public string DimToleStr1 { get; set; }
        public string DimToleStr2 { get; set; }
        public bool DimZeroSup { get; set; }
        public short DragDispMode { get; set; }
        public short DrawAreaColor { get; set; }
        public bool DrawLock { get; set; }
        public bool ExportLineDecomp { get; set; }
        public bool FlickerFree { get; set; }
        public short GrabPaintMode { get; set; }
        public short GrabPointSize { get; set; }
        public short GridSize { get; set; }
        public double LineScale { get; set; } = 1.0;
        public string LineWidthSizes { get; set; }
        public bool MarkTempDispMode { get; set; }
        public short MarkZOrder { get; set; }
        public bool PartColorMode { get; set; }
        public short PointSize { get; set; }
        public short PolySelectMode { get; set; }
        public bool PrintLineWidthModeColor { get; set; }
        public string PrintLineWidths { get; set; }
        public bool PrintWidthAutoScale { get; set; }
        public short RubberWidth { get; set; }
        public short SelectMode { get; set; }
        public short SelectMode2 { get; set; }
        public short SelectType { get; set; }
        public double TextArrowSize2 { get; set; }
        public short TextBackMode { get; set; }
        public double TextFrameSize2 { get; set; }
        public double TextHeight2 { get; set; }
        public double TextLinePitch2 { get; set; }
        public double TextPitch2 { get; set; }
        public double TextWidth2 { get; set; }

        readonly Dictionary<short, int> colorPallet = new Dictionary<short, int>();
        readonly Dictionary<short, short> lineWidthSize = new Dictionary<short, short>();
        readonly Dictionary<short, short> printLineWidth = new Dictionary<short, short>();
        readonly Dictionary<short, short> lineTypeFigColor = new Dictionary<short, short>();

        static TV Lookup<TV>(Dictionary<short, TV> table, short key) { TV v; return table.TryGetValue(key, out v) ? v : default(TV); }

        public int get_ColorPallet(short nColorNumber) { return Lookup(colorPallet, nColorNumber); }
        public void set_ColorPallet(short nColorNumber, int param0) { colorPallet[nColorNumber] = param0; }
        public short get_LineWidthSize(short nWidthNumber) { return Lookup(lineWidthSize, nWidthNumber); }
        public void set_LineWidthSize(short nWidthNumber, short p1) { lineWidthSize[nWidthNumber] = p1; }
        public short get_PrintLineWidth(short nColorNumber) { return Lookup(printLineWidth, nColorNumber); }
        public void set_PrintLineWidth(short nColorNumber, short p1) { printLineWidth[nColorNumber] = p1; }
        public short get_LineTypeFigColor(short nLineType) { return Lookup(lineTypeFigColor, nLineType); }
        public void set_LineTypeFigColor(short nLineType, short p1) { lineTypeFigColor[nLineType] = p1; }
    }
}
