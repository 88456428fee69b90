/*
 * _DCADBuilder の残り半分: ICadBuilder.cs が並べるメソッドに対し、こちらはコントロールのプロパティ
 * (線・文字・寸法・選択・印刷の各設定) と、ラッパー AxCADBuilder が転送するのに宣言の無かった
 * get_ColorPallet / set_ColorPallet を宣言します。DispId が分かるものはラッパーの属性に合わせてあります。
 */
namespace CADBuilderLib {
    
    
    public partial interface _DCADBuilder {

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        short LineColor { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        short LineType { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        short LineWidth { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string TextFont { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        short TextColor { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        short TextPosition { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int TextHeight { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        int TextWidth { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        bool PrintLineWidthMode { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        double TextAngle { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int TextPitch { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        bool TextItalic { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        short TextDir { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        short TextArrowType { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        short TextArrowColor { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        int TextArrowSize { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        short TextArrowLnType { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        short TextArrowLnWidth { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        short TextFrameType { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        short TextFrameColor { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        int TextFrameSize { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(22)]
        short TextFrameLnWidth { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(23)]
        short TextFrameLnType { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(26)]
        short BackGroundColor { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        short RubberColor { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        short CursorColor { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(29)]
        short SelectColor { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(30)]
        short SelectAreaSize { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(31)]
        short CursorSize { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(32)]
        short GridColor { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(33)]
        int TextLinePitch { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(34)]
        bool TextUnderLine { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(35)]
        bool TextFrameFixed { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(36)]
        short DimTextColor { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(37)]
        int DimTextHeight { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(38)]
        bool DimTextItalic { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(39)]
        int DimTextPitch { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(40)]
        string DimTextFont { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(412)]
        short AutoPointSize { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(420)]
        double DimTextAngle { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(421)]
        uint GrabPointMask { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(422)]
        bool AutoSnapMark { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(424)]
        int DragElementCount { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(425)]
        bool DragFastMode { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(429)]
        short TextAlign { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(430)]
        bool ImagePrint { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(438)]
        bool ImageExtension { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(442)]
        bool BreakOnWheel { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(444)]
        bool DragAcceptFiles { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(446)]
        bool GestureEvent { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(449)]
        double DblBufferSize { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(450)]
        bool GrabEditDimStr { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(453)]
        short MarkLineEndCap { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(457)]
        bool DXFExportPartDecomp { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(462)]
        short AutoPointElmColor { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(463)]
        short AutoPointElmWidth { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(467)]
        double LineWidthScale { get; set; }

        [System.Runtime.InteropServices.DispIdAttribute(468)]
        short PDFTextMode { get; set; }

        bool AutoSnap { get; set; }

        int BitmapStretchMode { get; set; }

        string ColorPallets { get; set; }

        short CursorFree { get; set; }

        short CursorType { get; set; }

        short DXFImportPlane { get; set; }

        double DXFTextFactor { get; set; }

        short DXFTextHalfPitch { get; set; }

        string DimAfterStr { get; set; }

        double DimAngle { get; set; }

        short DimAngleMode { get; set; }

        short DimArrowColor { get; set; }

        short DimArrowLnType { get; set; }

        short DimArrowLnWidth { get; set; }

        int DimArrowSize { get; set; }

        double DimArrowSize2 { get; set; }

        short DimArrowType { get; set; }

        string DimBeforeStr { get; set; }

        short DimDecimal { get; set; }

        bool DimDiameterMark { get; set; }

        bool DimFilletMark { get; set; }

        bool DimRadiusMark { get; set; }

        short DimRndType { get; set; }

        short DimSlineColor { get; set; }

        int DimSlineDist { get; set; }

        double DimSlineDist2 { get; set; }

        bool DimSlineE { get; set; }

        short DimSlineLnType { get; set; }

        short DimSlineLnWidth { get; set; }

        int DimSlineOver { get; set; }

        double DimSlineOver2 { get; set; }

        bool DimSlineS { get; set; }

        int DimTextDist { get; set; }

        double DimTextDist2 { get; set; }

        double DimTextHeight2 { get; set; }

        double DimTextPitch2 { get; set; }

        short DimTextSepType { get; set; }

        int DimTextWidth { get; set; }

        double DimTextWidth2 { get; set; }

        string DimToleStr1 { get; set; }

        string DimToleStr2 { get; set; }

        bool DimZeroSup { get; set; }

        short DragDispMode { get; set; }

        short DrawAreaColor { get; set; }

        bool DrawLock { get; set; }

        bool ExportLineDecomp { get; set; }

        bool FlickerFree { get; set; }

        short GrabPaintMode { get; set; }

        short GrabPointSize { get; set; }

        short GridSize { get; set; }

        double LineScale { get; set; }

        string LineWidthSizes { get; set; }

        bool MarkTempDispMode { get; set; }

        short MarkZOrder { get; set; }

        bool PartColorMode { get; set; }

        short PointSize { get; set; }

        short PolySelectMode { get; set; }

        bool PrintLineWidthModeColor { get; set; }

        string PrintLineWidths { get; set; }

        bool PrintWidthAutoScale { get; set; }

        short RubberWidth { get; set; }

        short SelectMode { get; set; }

        short SelectMode2 { get; set; }

        short SelectType { get; set; }

        double TextArrowSize2 { get; set; }

        short TextBackMode { get; set; }

        double TextFrameSize2 { get; set; }

        double TextHeight2 { get; set; }

        double TextLinePitch2 { get; set; }

        double TextPitch2 { get; set; }

        double TextWidth2 { get; set; }

        int UndoCount { get; set; }

        int get_ColorPallet(short nColorNumber);

        void set_ColorPallet(short nColorNumber, int param0);
    }
}
