/*
 * Wraps an AxCADBuilder drawing control so the rest of the client can drive it with Int32, Double,
 * bool and string values and ordinary arrays. Code assigns the control through DrawCtrl first, and
 * every property and method then forwards to that one shared instance, so calls made from anywhere
 * act on the same drawing, selection and undo state held inside the control. Properties forward
 * directly, while most methods first test for a missing control and return 0, false, null or an
 * empty string instead. Int32 arguments are narrowed to short where the control's signature needs
 * it, and results that come back through short temporaries or boxed arrays are copied into the
 * caller's variables, in most cases only when the call reports success and trimmed to the smaller
 * of the requested size and the caller's buffers. Every method named Save also refuses to run
 * while GlobalVar.RefModeFlg is set.
 */
using System;
using System.Linq;
using System.Windows.Forms;


using AxCADBuilderLib;
using CADBuilderLib;


namespace K_FN_CAD_CLIENT
{
    public partial class DrawObjController
    {
        /// <summary>
        /// The wrapped control, shared by every member of this class and null until DrawCtrl is
        /// assigned. Most methods test it and fall back to a default result when it is null, but
        /// the properties and the palette accessors use it directly, so DrawCtrl has to be set
        /// before any of those are touched.
        /// </summary>
        private AxCADBuilderLib.AxCADBuilder m_CADBuilder;

        /// <summary>
        /// Replacing the control redirects every later property and method call to the new
        /// instance; nothing is copied from the old one, so settings made through this class before
        /// the swap stay on the old control.
        /// </summary>
        public AxCADBuilderLib.AxCADBuilder DrawCtrl
        {
            get { return m_CADBuilder; }
            // The assignment is not checked, so null is accepted; after that the guarded methods
            // simply return their default values instead of calling anything.
            set { m_CADBuilder = value; }
        }

        #region プロパティ

        /// <summary>
        /// AxCADBuilder.AutoSnap を取得/設定
        /// </summary>
        public bool AutoSnap
        {
            // Reads the control with no null test, so it raises NullReferenceException if DrawCtrl
            // was never set; every property in this region behaves the same way.
            get { return m_CADBuilder.AutoSnap; }
            set { m_CADBuilder.AutoSnap = value; }
        }

        /// <summary>
        /// AxCADBuilder.BackGroundColor を取得/設定
        /// </summary>
        public Int32 BackGroundColor
        {
            // The control's short value widens to Int32 without loss, so a read after an
            // out-of-range write returns the wrapped value, e.g. 4464 rather than 70000.
            get { return m_CADBuilder.BackGroundColor; }
            // The Int32 is narrowed with a (short) cast; in the default unchecked context only the
            // low 16 bits survive, so 70000 is stored as 4464 and 40000 as -25536, and only values
            // in -32768..32767 arrive unchanged.
            set { m_CADBuilder.BackGroundColor = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.BitmapStretchMode を取得/設定
        /// </summary>
        public Int32 BitmapStretchMode
        {
            get { return m_CADBuilder.BitmapStretchMode; }
            // No cast is applied, so the control's property takes the Int32 as is and the full
            // range reaches it.
            set { m_CADBuilder.BitmapStretchMode = value; }
        }

        /// <summary>
        /// AxCADBuilder.ColorPallets を取得/設定
        /// </summary>
        public String ColorPallets
        {
            get { return m_CADBuilder.ColorPallets; }
            // The string goes to the control unchanged; any parsing or validation of its content
            // happens inside the control.
            set { m_CADBuilder.ColorPallets = value; }
        }

        /// <summary>
        /// AxCADBuilder.CursorColor を取得/設定
        /// </summary>
        public Int32 CursorColor
        {
            get { return m_CADBuilder.CursorColor; }
            // Narrowed to short in the same way as BackGroundColor; values outside the short range
            // wrap instead of raising an error.
            set { m_CADBuilder.CursorColor = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.CursorFree を取得/設定
        /// </summary>
        public Int32 CursorFree
        {
            get { return m_CADBuilder.CursorFree; }
            // Narrowed to short on write and widened on read, so a round trip preserves only
            // values that already fit in 16 bits.
            set { m_CADBuilder.CursorFree = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.CursorSize を取得/設定
        /// </summary>
        public Int32 CursorSize
        {
            get { return m_CADBuilder.CursorSize; }
            // Narrowed to short; a negative or very large Int32 reaches the control as its low 16
            // bits.
            set { m_CADBuilder.CursorSize = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.CursorType を取得/設定
        /// </summary>
        public Int32 CursorType
        {
            get { return m_CADBuilder.CursorType; }
            // Same short narrowing as the other cursor settings above.
            set { m_CADBuilder.CursorType = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.DimAfterStr を取得/設定
        /// </summary>
        public String DimAfterStr
        {
            get { return m_CADBuilder.DimAfterStr; }
            // The string is handed over unchanged, including null or empty values; how the control
            // treats them is its own rule.
            set { m_CADBuilder.DimAfterStr = value; }
        }

        /// <summary>
        /// AxCADBuilder.DimAngle を取得/設定
        /// </summary>
        public Double DimAngle
        {
            get { return m_CADBuilder.DimAngle; }
            // The Double passes straight through with no rounding or range check here.
            set { m_CADBuilder.DimAngle = value; }
        }

        /// <summary>
        /// AxCADBuilder.DimAngleMode を取得/設定
        /// </summary>
        public Int32 DimAngleMode
        {
            get { return m_CADBuilder.DimAngleMode; }
            // Narrowed to short; for example 65537 would be stored as 1.
            set { m_CADBuilder.DimAngleMode = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.DimArrowColor を取得/設定
        /// </summary>
        public Int32 DimArrowColor
        {
            get { return m_CADBuilder.DimArrowColor; }
            // Narrowed to short before reaching the control.
            set { m_CADBuilder.DimArrowColor = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.DimArrowLnType を取得/設定
        /// </summary>
        public Int32 DimArrowLnType
        {
            get { return m_CADBuilder.DimArrowLnType; }
            // Narrowed to short; the getter widens the stored short back to Int32.
            set { m_CADBuilder.DimArrowLnType = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.DimArrowLnWidth を取得/設定
        /// </summary>
        public Int32 DimArrowLnWidth
        {
            get { return m_CADBuilder.DimArrowLnWidth; }
            // Narrowed to short, so only values in -32768..32767 survive a round trip.
            set { m_CADBuilder.DimArrowLnWidth = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.DimArrowSize を取得/設定
        /// </summary>
        public Int32 DimArrowSize
        {
            get { return m_CADBuilder.DimArrowSize; }
            // The (int) cast on an Int32 changes nothing, so unlike the short-typed settings
            // nearby the full Int32 range reaches the control.
            set { m_CADBuilder.DimArrowSize = (int)value; }
        }

        /// <summary>
        /// AxCADBuilder.DimArrowSize2 を取得/設定
        /// </summary>
        public Double DimArrowSize2
        {
            get { return m_CADBuilder.DimArrowSize2; }
            // A separate Double-typed control property, passed through without conversion; setting
            // it does not touch DimArrowSize in this class.
            set { m_CADBuilder.DimArrowSize2 = value; }
        }

        /// <summary>
        /// AxCADBuilder.DimArrowType を取得/設定
        /// </summary>
        public Int32 DimArrowType
        {
            get { return m_CADBuilder.DimArrowType; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.DimArrowType = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.DimBeforeStr を取得/設定
        /// </summary>
        public String DimBeforeStr
        {
            get { return m_CADBuilder.DimBeforeStr; }
            // Passed to the control unchanged.
            set { m_CADBuilder.DimBeforeStr = value; }
        }

        /// <summary>
        /// AxCADBuilder.DimDecimal を取得/設定
        /// </summary>
        public Int32 DimDecimal
        {
            get { return m_CADBuilder.DimDecimal; }
            // Narrowed to short; only the low 16 bits of the Int32 are kept.
            set { m_CADBuilder.DimDecimal = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.DimDiameterMark を取得/設定
        /// </summary>
        public bool DimDiameterMark
        {
            get { return m_CADBuilder.DimDiameterMark; }
            // bool flags such as this one pass through with no conversion in either direction.
            set { m_CADBuilder.DimDiameterMark = value; }
        }

        /// <summary>
        /// AxCADBuilder.DimFilletMark を取得/設定
        /// </summary>
        public bool DimFilletMark
        {
            get { return m_CADBuilder.DimFilletMark; }
            // Forwarded as is, like the other bool flags.
            set { m_CADBuilder.DimFilletMark = value; }
        }

        /// <summary>
        /// AxCADBuilder.DimRadiusMark を取得/設定
        /// </summary>
        public bool DimRadiusMark
        {
            get { return m_CADBuilder.DimRadiusMark; }
            // Forwarded as is, like the other bool flags.
            set { m_CADBuilder.DimRadiusMark = value; }
        }

        /// <summary>
        /// AxCADBuilder.DimRndType を取得/設定
        /// </summary>
        public Int32 DimRndType
        {
            get { return m_CADBuilder.DimRndType; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.DimRndType = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.DimSlineColor を取得/設定
        /// </summary>
        public Int32 DimSlineColor
        {
            get { return m_CADBuilder.DimSlineColor; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.DimSlineColor = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.DimSlineDist を取得/設定
        /// </summary>
        public Int32 DimSlineDist
        {
            get { return m_CADBuilder.DimSlineDist; }
            // The (int) cast is a no-op, so the whole Int32 range reaches the control;
            // DimSlineDist2 is the separate Double-typed property.
            set { m_CADBuilder.DimSlineDist = (int)value; }
        }

        /// <summary>
        /// AxCADBuilder.DimSlineDist2 を取得/設定
        /// </summary>
        public Double DimSlineDist2
        {
            get { return m_CADBuilder.DimSlineDist2; }
            // The Double passes through unchanged.
            set { m_CADBuilder.DimSlineDist2 = value; }
        }

        /// <summary>
        /// AxCADBuilder.DimSlineE を取得/設定
        /// </summary>
        public bool DimSlineE
        {
            get { return m_CADBuilder.DimSlineE; }
            // The bool passes through unchanged.
            set { m_CADBuilder.DimSlineE = value; }
        }

        /// <summary>
        /// AxCADBuilder.DimSlineLnType を取得/設定
        /// </summary>
        public Int32 DimSlineLnType
        {
            get { return m_CADBuilder.DimSlineLnType; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.DimSlineLnType = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.DimSlineLnWidth を取得/設定
        /// </summary>
        public Int32 DimSlineLnWidth
        {
            get { return m_CADBuilder.DimSlineLnWidth; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.DimSlineLnWidth = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.DimSlineOver を取得/設定
        /// </summary>
        public Int32 DimSlineOver
        {
            get { return m_CADBuilder.DimSlineOver; }
            // The (int) cast is a no-op, so the full Int32 range reaches the control.
            set { m_CADBuilder.DimSlineOver = (int)value; }
        }

        /// <summary>
        /// AxCADBuilder.DimSlineOver2 を取得/設定
        /// </summary>
        public Double DimSlineOver2
        {
            get { return m_CADBuilder.DimSlineOver2; }
            // The Double passes through unchanged.
            set { m_CADBuilder.DimSlineOver2 = value; }
        }

        /// <summary>
        /// AxCADBuilder.DimSlineS を取得/設定
        /// </summary>
        public bool DimSlineS
        {
            get { return m_CADBuilder.DimSlineS; }
            // The bool passes through unchanged.
            set { m_CADBuilder.DimSlineS = value; }
        }

        /// <summary>
        /// AxCADBuilder.DimTextColor を取得/設定
        /// </summary>
        public Int32 DimTextColor
        {
            get { return m_CADBuilder.DimTextColor; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.DimTextColor = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.DimTextDist を取得/設定
        /// </summary>
        public Int32 DimTextDist
        {
            get { return m_CADBuilder.DimTextDist; }
            // The (int) cast is a no-op; no narrowing happens for this setting.
            set { m_CADBuilder.DimTextDist = (int)value; }
        }

        /// <summary>
        /// AxCADBuilder.DimTextDist2 を取得/設定
        /// </summary>
        public Double DimTextDist2
        {
            get { return m_CADBuilder.DimTextDist2; }
            // The Double passes through unchanged.
            set { m_CADBuilder.DimTextDist2 = value; }
        }

        /// <summary>
        /// AxCADBuilder.DimTextFont を取得/設定
        /// </summary>
        public String DimTextFont
        {
            get { return m_CADBuilder.DimTextFont; }
            // The font name string is forwarded unchanged.
            set { m_CADBuilder.DimTextFont = value; }
        }

        /// <summary>
        /// AxCADBuilder.DimTextHeight を取得/設定
        /// </summary>
        public Int32 DimTextHeight
        {
            get { return m_CADBuilder.DimTextHeight; }
            // The (int) cast is a no-op; DimTextHeight2 is the separate Double-typed property.
            set { m_CADBuilder.DimTextHeight = (int)value; }
        }

        /// <summary>
        /// AxCADBuilder.DimTextHeight2 を取得/設定
        /// </summary>
        public Double DimTextHeight2
        {
            get { return m_CADBuilder.DimTextHeight2; }
            // The Double passes through unchanged.
            set { m_CADBuilder.DimTextHeight2 = value; }
        }

        /// <summary>
        /// AxCADBuilder.DimTextItalic を取得/設定
        /// </summary>
        public bool DimTextItalic
        {
            get { return m_CADBuilder.DimTextItalic; }
            // The bool passes through unchanged.
            set { m_CADBuilder.DimTextItalic = value; }
        }

        /// <summary>
        /// AxCADBuilder.DimTextPitch を取得/設定
        /// </summary>
        public Int32 DimTextPitch
        {
            get { return m_CADBuilder.DimTextPitch; }
            // The (int) cast is a no-op, so the full Int32 range reaches the control.
            set { m_CADBuilder.DimTextPitch = (int)value; }
        }

        /// <summary>
        /// AxCADBuilder.DimTextPitch2 を取得/設定
        /// </summary>
        public Double DimTextPitch2
        {
            get { return m_CADBuilder.DimTextPitch2; }
            // The Double passes through unchanged.
            set { m_CADBuilder.DimTextPitch2 = value; }
        }

        /// <summary>
        /// AxCADBuilder.DimTextSepType を取得/設定
        /// </summary>
        public Int32 DimTextSepType
        {
            get { return m_CADBuilder.DimTextSepType; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.DimTextSepType = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.DimTextWidth を取得/設定
        /// </summary>
        public Int32 DimTextWidth
        {
            get { return m_CADBuilder.DimTextWidth; }
            // The (int) cast is a no-op, so the full Int32 range reaches the control.
            set { m_CADBuilder.DimTextWidth = (int)value; }
        }

        /// <summary>
        /// AxCADBuilder.DimTextWidth2 を取得/設定
        /// </summary>
        public Double DimTextWidth2
        {
            get { return m_CADBuilder.DimTextWidth2; }
            // The Double passes through unchanged.
            set { m_CADBuilder.DimTextWidth2 = value; }
        }

        /// <summary>
        /// AxCADBuilder.DimToleStr1 を取得/設定
        /// </summary>
        public String DimToleStr1
        {
            get { return m_CADBuilder.DimToleStr1; }
            // The string is forwarded unchanged.
            set { m_CADBuilder.DimToleStr1 = value; }
        }

        /// <summary>
        /// AxCADBuilder.DimToleStr2 を取得/設定
        /// </summary>
        public String DimToleStr2
        {
            get { return m_CADBuilder.DimToleStr2; }
            // The string is forwarded unchanged, independently of DimToleStr1.
            set { m_CADBuilder.DimToleStr2 = value; }
        }

        /// <summary>
        /// AxCADBuilder.DimZeroSup を取得/設定
        /// </summary>
        public bool DimZeroSup
        {
            get { return m_CADBuilder.DimZeroSup; }
            // The bool passes through unchanged.
            set { m_CADBuilder.DimZeroSup = value; }
        }

        /// <summary>
        /// AxCADBuilder.DragDispMode を取得/設定
        /// </summary>
        public Int32 DragDispMode
        {
            get { return m_CADBuilder.DragDispMode; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.DragDispMode = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.DrawAreaColor を取得/設定
        /// </summary>
        public Int32 DrawAreaColor
        {
            get { return m_CADBuilder.DrawAreaColor; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.DrawAreaColor = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.DrawLock を取得/設定
        /// </summary>
        public bool DrawLock
        {
            get { return m_CADBuilder.DrawLock; }
            // The bool passes through unchanged; this wrapper adds no behaviour of its own around
            // it.
            set { m_CADBuilder.DrawLock = value; }
        }

        /// <summary>
        /// AxCADBuilder.DXFImportPlane を取得/設定
        /// </summary>
        public Int32 DXFImportPlane
        {
            get { return m_CADBuilder.DXFImportPlane; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.DXFImportPlane = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.DXFTextFactor を取得/設定
        /// </summary>
        public Double DXFTextFactor
        {
            get { return m_CADBuilder.DXFTextFactor; }
            // The Double passes through unchanged.
            set { m_CADBuilder.DXFTextFactor = value; }
        }

        /// <summary>
        /// AxCADBuilder.DXFTextHalfPitch を取得/設定
        /// </summary>
        public Int16 DXFTextHalfPitch
        {
            get { return m_CADBuilder.DXFTextHalfPitch; }
            // Exposed as Int16 to match the control, so no cast is needed in either direction;
            // callers holding an Int32 must convert it themselves.
            set { m_CADBuilder.DXFTextHalfPitch = value; }
        }

        /// <summary>
        /// AxCADBuilder.ExportLineDecomp を取得/設定
        /// </summary>
        public bool ExportLineDecomp
        {
            get { return m_CADBuilder.ExportLineDecomp; }
            // The bool passes through unchanged.
            set { m_CADBuilder.ExportLineDecomp = value; }
        }

        /// <summary>
        /// AxCADBuilder.FlickerFree を取得/設定
        /// </summary>
        public bool FlickerFree
        {
            get { return m_CADBuilder.FlickerFree; }
            // The bool passes through unchanged.
            set { m_CADBuilder.FlickerFree = value; }
        }

        /// <summary>
        /// AxCADBuilder.GrabPaintMode を取得/設定
        /// </summary>
        public Int32 GrabPaintMode
        {
            get { return m_CADBuilder.GrabPaintMode; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.GrabPaintMode = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.GrabPointSize を取得/設定
        /// </summary>
        public Int32 GrabPointSize
        {
            get { return m_CADBuilder.GrabPointSize; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.GrabPointSize = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.GridColor を取得/設定
        /// </summary>
        public Int32 GridColor
        {
            get { return m_CADBuilder.GridColor; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.GridColor = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.GridSize を取得/設定
        /// </summary>
        public Int32 GridSize
        {
            get { return m_CADBuilder.GridSize; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.GridSize = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.LineColor を取得/設定
        /// </summary>
        public Int32 LineColor
        {
            get { return m_CADBuilder.LineColor; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.LineColor = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.LineScale を取得/設定
        /// </summary>
        public Double LineScale
        {
            get { return m_CADBuilder.LineScale; }
            // The Double passes through unchanged.
            set { m_CADBuilder.LineScale = value; }
        }

        /// <summary>
        /// AxCADBuilder.LineType を取得/設定
        /// </summary>
        public Int32 LineType
        {
            get { return m_CADBuilder.LineType; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.LineType = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.LineWidth を取得/設定
        /// </summary>
        public Int32 LineWidth
        {
            get { return m_CADBuilder.LineWidth; }
            // Narrowed to short before assignment; GetLineWidthSize and SetLineWidthSize reach the
            // indexed width table separately.
            set { m_CADBuilder.LineWidth = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.LineWidthSizes を取得/設定
        /// </summary>
        public String LineWidthSizes
        {
            get { return m_CADBuilder.LineWidthSizes;}
            // The string is forwarded unchanged; its format is interpreted by the control.
            set { m_CADBuilder.LineWidthSizes = value; }
        }

        /// <summary>
        /// AxCADBuilder.MarkTempDispMode を取得/設定
        /// </summary>
        public bool MarkTempDispMode
        {
            get { return m_CADBuilder.MarkTempDispMode; }
            // The bool passes through unchanged.
            set { m_CADBuilder.MarkTempDispMode = value; }
        }

        /// <summary>
        /// AxCADBuilder.MarkZOrder を取得/設定
        /// </summary>
        public Int32 MarkZOrder
        {
            get { return m_CADBuilder.MarkZOrder; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.MarkZOrder = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.PartColorMode を取得/設定
        /// </summary>
        public bool PartColorMode
        {
            get { return m_CADBuilder.PartColorMode; }
            // The bool passes through unchanged.
            set { m_CADBuilder.PartColorMode = value; }
        }

        /// <summary>
        /// AxCADBuilder.PointSize を取得/設定
        /// </summary>
        public Int32 PointSize
        {
            get { return m_CADBuilder.PointSize; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.PointSize = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.PolySelectMode を取得/設定
        /// </summary>
        public Int32 PolySelectMode
        {
            get { return m_CADBuilder.PolySelectMode; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.PolySelectMode = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.PrintLineWidthMode を取得/設定
        /// </summary>
        public bool PrintLineWidthMode
        {
            get { return m_CADBuilder.PrintLineWidthMode; }
            // The bool passes through unchanged.
            set { m_CADBuilder.PrintLineWidthMode = value; }
        }

        /// <summary>
        /// AxCADBuilder.PrintLineWidthModeColor を取得/設定
        /// </summary>
        public bool PrintLineWidthModeColor
        {
            get { return m_CADBuilder.PrintLineWidthModeColor; }
            // The bool passes through unchanged.
            set { m_CADBuilder.PrintLineWidthModeColor = value; }
        }

        /// <summary>
        /// AxCADBuilder.PrintLineWidths を取得/設定
        /// </summary>
        public String PrintLineWidths
        {
            get { return m_CADBuilder.PrintLineWidths; }
            // The string is forwarded unchanged; GetPrintLineWidth and SetPrintLineWidth work on
            // single indexed entries instead.
            set { m_CADBuilder.PrintLineWidths = value; }
        }

        /// <summary>
        /// AxCADBuilder.PrintWidthAutoScale を取得/設定
        /// </summary>
        public bool PrintWidthAutoScale
        {
            get { return m_CADBuilder.PrintWidthAutoScale; }
            // The bool passes through unchanged.
            set { m_CADBuilder.PrintWidthAutoScale = value; }
        }

        /// <summary>
        /// AxCADBuilder.RubberColor を取得/設定
        /// </summary>
        public Int32 RubberColor
        {
            get { return m_CADBuilder.RubberColor; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.RubberColor = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.RubberWidth を取得/設定
        /// </summary>
        public Int32 RubberWidth
        {
            get { return m_CADBuilder.RubberWidth; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.RubberWidth = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.SelectAreaSize を取得/設定
        /// </summary>
        public Int32 SelectAreaSize
        {
            get { return m_CADBuilder.SelectAreaSize; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.SelectAreaSize = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.SelectColor を取得/設定
        /// </summary>
        public Int32 SelectColor
        {
            get { return m_CADBuilder.SelectColor; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.SelectColor = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.SelectMode を取得/設定
        /// </summary>
        public Int32 SelectMode
        {
            get { return m_CADBuilder.SelectMode; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.SelectMode = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.SelectMode2 を取得/設定
        /// </summary>
        public Int32 SelectMode2
        {
            get { return m_CADBuilder.SelectMode2; }
            // Narrowed to short before assignment, independently of SelectMode.
            set { m_CADBuilder.SelectMode2 = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.SelectType を取得/設定
        /// </summary>
        public Int32 SelectType
        {
            get { return m_CADBuilder.SelectType; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.SelectType = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.TextAngle を取得/設定
        /// </summary>
        public Double TextAngle
        {
            get { return m_CADBuilder.TextAngle; }
            // The Double passes through unchanged.
            set { m_CADBuilder.TextAngle = value; }
        }

        /// <summary>
        /// AxCADBuilder.TextArrowColor を取得/設定
        /// </summary>
        public Int32 TextArrowColor
        {
            get { return m_CADBuilder.TextArrowColor; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.TextArrowColor = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.TextArrowLnType を取得/設定
        /// </summary>
        public Int32 TextArrowLnType
        {
            get { return m_CADBuilder.TextArrowLnType; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.TextArrowLnType = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.TextArrowLnWidth を取得/設定
        /// </summary>
        public Int32 TextArrowLnWidth
        {
            get { return m_CADBuilder.TextArrowLnWidth; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.TextArrowLnWidth = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.TextArrowSize を取得/設定
        /// </summary>
        public Int32 TextArrowSize
        {
            get { return m_CADBuilder.TextArrowSize; }
            // Assigned without a cast, so the control's property accepts the Int32 directly.
            set { m_CADBuilder.TextArrowSize = value; }
        }

        /// <summary>
        /// AxCADBuilder.TextArrowSize2 を取得/設定
        /// </summary>
        public Double TextArrowSize2
        {
            get { return m_CADBuilder.TextArrowSize2; }
            // The Double passes through unchanged.
            set { m_CADBuilder.TextArrowSize2 = value; }
        }

        /// <summary>
        /// AxCADBuilder.TextArrowType を取得/設定
        /// </summary>
        public Int32 TextArrowType
        {
            get { return m_CADBuilder.TextArrowType; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.TextArrowType = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.TextBackMode を取得/設定
        /// </summary>
        public Int32 TextBackMode
        {
            get { return m_CADBuilder.TextBackMode; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.TextBackMode = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.TextColor を取得/設定
        /// </summary>
        public Int32 TextColor
        {
            get { return m_CADBuilder.TextColor; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.TextColor = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.TextDir を取得/設定
        /// </summary>
        public Int32 TextDir
        {
            get { return m_CADBuilder.TextDir; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.TextDir = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.TextFont を取得/設定
        /// </summary>
        public string TextFont
        {
            get { return m_CADBuilder.TextFont; }
            // The font name is forwarded unchanged.
            set { m_CADBuilder.TextFont = value; }
        }

        /// <summary>
        /// AxCADBuilder.TextFrameColor を取得/設定
        /// </summary>
        public Int32 TextFrameColor
        {
            get { return m_CADBuilder.TextFrameColor; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.TextFrameColor = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.TextFrameFixed を取得/設定
        /// </summary>
        public bool TextFrameFixed
        {
            get { return m_CADBuilder.TextFrameFixed; }
            // The bool passes through unchanged.
            set { m_CADBuilder.TextFrameFixed = value; }
        }

        /// <summary>
        /// AxCADBuilder.TextFrameLnType を取得/設定
        /// </summary>
        public Int32 TextFrameLnType
        {
            get { return m_CADBuilder.TextFrameLnType; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.TextFrameLnType = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.TextFrameLnWidth を取得/設定
        /// </summary>
        public Int32 TextFrameLnWidth
        {
            get { return m_CADBuilder.TextFrameLnWidth; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.TextFrameLnWidth = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.TextFrameSize を取得/設定
        /// </summary>
        public Int32 TextFrameSize
        {
            get { return m_CADBuilder.TextFrameSize; }
            // Assigned without a cast, so the full Int32 reaches the control.
            set { m_CADBuilder.TextFrameSize = value; }
        }

        /// <summary>
        /// AxCADBuilder.TextFrameSize2 を取得/設定
        /// </summary>
        public Double TextFrameSize2
        {
            get { return m_CADBuilder.TextFrameSize2; }
            // The Double passes through unchanged.
            set { m_CADBuilder.TextFrameSize2 = value; }
        }

        /// <summary>
        /// AxCADBuilder.TextFrameType を取得/設定
        /// </summary>
        public Int32 TextFrameType
        {
            get { return m_CADBuilder.TextFrameType; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.TextFrameType = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.TextHeight を取得/設定
        /// </summary>
        public Int32 TextHeight
        {
            get { return m_CADBuilder.TextHeight; }
            // Assigned without a cast, so the full Int32 reaches the control.
            set { m_CADBuilder.TextHeight = value; }
        }

        /// <summary>
        /// AxCADBuilder.TextHeight2 を取得/設定
        /// </summary>
        public Double TextHeight2
        {
            get { return m_CADBuilder.TextHeight2; }
            // The Double passes through unchanged.
            set { m_CADBuilder.TextHeight2 = value; }
        }

        /// <summary>
        /// AxCADBuilder.TextItalic を取得/設定
        /// </summary>
        public bool TextItalic
        {
            get { return m_CADBuilder.TextItalic; }
            // The bool passes through unchanged.
            set { m_CADBuilder.TextItalic = value; }
        }

        /// <summary>
        /// AxCADBuilder.TextLinePitch を取得/設定
        /// </summary>
        public Int32 TextLinePitch
        {
            get { return m_CADBuilder.TextLinePitch; }
            // Assigned without a cast, so the full Int32 reaches the control.
            set { m_CADBuilder.TextLinePitch = value; }
        }

        /// <summary>
        /// AxCADBuilder.TextLinePitch2 を取得/設定
        /// </summary>
        public Double TextLinePitch2
        {
            get { return m_CADBuilder.TextLinePitch2; }
            // The Double passes through unchanged.
            set { m_CADBuilder.TextLinePitch2 = value; }
        }

        /// <summary>
        /// AxCADBuilder.TextPitch を取得/設定
        /// </summary>
        public Int32 TextPitch
        {
            get { return m_CADBuilder.TextPitch; }
            // Assigned without a cast, so the full Int32 reaches the control.
            set { m_CADBuilder.TextPitch = value; }
        }

        /// <summary>
        /// AxCADBuilder.TextPitch2 を取得/設定
        /// </summary>
        public Double TextPitch2
        {
            get { return m_CADBuilder.TextPitch2; }
            // The Double passes through unchanged.
            set { m_CADBuilder.TextPitch2 = value; }
        }

        /// <summary>
        /// AxCADBuilder.TextPosition を取得/設定
        /// </summary>
        public Int32 TextPosition
        {
            get { return m_CADBuilder.TextPosition; }
            // Narrowed to short before assignment.
            set { m_CADBuilder.TextPosition = (short)value; }
        }

        /// <summary>
        /// AxCADBuilder.TextUnderLine を取得/設定
        /// </summary>
        public bool TextUnderLine
        {
            get { return m_CADBuilder.TextUnderLine; }
            // The bool passes through unchanged.
            set { m_CADBuilder.TextUnderLine = value; }
        }

        /// <summary>
        /// AxCADBuilder.TextWidth を取得/設定
        /// </summary>
        public Int32 TextWidth
        {
            get { return m_CADBuilder.TextWidth; }
            // Assigned without a cast, so the full Int32 reaches the control.
            set { m_CADBuilder.TextWidth = value; }
        }

        /// <summary>
        /// AxCADBuilder.TextWidth2 を取得/設定
        /// </summary>
        public Double TextWidth2
        {
            get { return m_CADBuilder.TextWidth2; }
            // The Double passes through unchanged.
            set { m_CADBuilder.TextWidth2 = value; }
        }

        /// <summary>
        /// AxCADBuilder.UndoCount を取得/設定
        /// </summary>
        public Int32 UndoCount
        {
            get { return m_CADBuilder.UndoCount; }
            // The (int) cast is a no-op, so the whole Int32 range reaches the control.
            set { m_CADBuilder.UndoCount = (int)value; }
        }

        /// <summary>
        /// AxCADBuilder.ImageExtension を取得/設定
        /// </summary>
        public bool ImageExtension
        {
            get { return m_CADBuilder.ImageExtension; }
            // The bool passes through unchanged.
            set { m_CADBuilder.ImageExtension = value; }
        }


        #endregion

        #region メソッド


        /// <summary>
        /// AxCADBuilder.AddAngDim を呼び出します。
        /// </summary>
        public Int32 AddAngDim(Double dSx, Double dSy, Double dCx, Double dCy, Double dEx, Double dEy,
                        Int32 nDefCount, Double[] dDefX, Double[] dDefY, Int32 nDspCount,
                        Double[] dDspX, Double[] dDspY, String cStr)
        {
            // Starts at 0, which is what the caller receives when no control is attached;
            // otherwise the control's own return value is passed back unchanged.
            int nRetVal = 0;

            // The null guard used by most methods in this region: without a control the call is
            // skipped and the default result is returned instead of raising an exception.
            if (m_CADBuilder != null)
            {
                // Both point counts are narrowed to short while the coordinate arrays and the text
                // go through as given; nothing here compares nDefCount or nDspCount with the array
                // lengths, so keeping them consistent is up to the caller.
                nRetVal = m_CADBuilder.AddAngDim(dSx, dSy, dCx, dCy, dEx, dEy, (short)nDefCount, dDefX,
                                                dDefY, (short)nDspCount, dDspX, dDspY, cStr);
            }

            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddArc を呼び出します。
        /// </summary>
        public Int32 AddArc(Double dX1, Double dY1, Double dX2, Double dY2, Double dX3, Double dY3)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // All six Double coordinates are forwarded in order; the result is the control's
                // value, or 0 from the initializer when the guard fails.
                nRetVal = m_CADBuilder.AddArc(dX1, dY1, dX2, dY2, dX3, dY3);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddArc2 を呼び出します。
        /// </summary>
        public Int32 AddArc2(Double dX, Double dY, Double dR, Double dSa, Double dEa)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // All five Double arguments pass through unchanged, with no angle normalisation or
                // radius check in this wrapper.
                nRetVal = m_CADBuilder.AddArc2(dX, dY, dR, dSa, dEa);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddArc3 を呼び出します。
        /// </summary>
        public Int32 AddArc3(Double dCx, Double dCy, Double dSx, Double dSy, Double dEx, Double dEy)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Same pattern as AddArc, keeping the argument order dCx, dCy, dSx, dSy, dEx, dEy
                // exactly as received.
                nRetVal = m_CADBuilder.AddArc3(dCx, dCy, dSx, dSy, dEx, dEy);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddBezier を呼び出します。
        /// </summary>
        public Int32 AddBezier(Int32 nCount, Double[] dX, Double[] dY)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // nCount is already Int32 and is passed without narrowing, unlike the short counts
                // of the hatch and paint calls; dX and dY go through as the caller built them.
                nRetVal = m_CADBuilder.AddBezier(nCount, dX, dY);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddBitmap を呼び出します。
        /// </summary>
        public Int32 AddBitmap(Double dX1, Double dY1, Double dX2, Double dY2, String FileName)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // The file name is handed to the control unchanged, and the return value is the
                // control's; 0 is also what this method returns when no control is attached.
                nRetVal = m_CADBuilder.AddBitmap(dX1, dY1, dX2, dY2, FileName);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddBitmap2 を呼び出します。
        /// </summary>
        public Int32 AddBitmap2(Double dX1, Double dY1, Double dX2, Double dY2,
                                Double dX3, Double dY3, String FileName)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Adds a third point pair to the AddBitmap argument list; all seven arguments are
                // forwarded in their declared order.
                nRetVal = m_CADBuilder.AddBitmap2(dX1, dY1, dX2, dY2, dX3, dY3, FileName);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddCircle を呼び出します。
        /// </summary>
        public Int32 AddCircle(Double dCx, Double dCy, Double dR)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // The three Double values are forwarded unchanged; no radius check is made in this
                // wrapper.
                nRetVal = m_CADBuilder.AddCircle(dCx, dCy, dR);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddCircle2 を呼び出します。
        /// </summary>
        public Int32 AddCircle2(Double dX1, Double dY1, Double dX2, Double dY2, Double dX3, Double dY3)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Forwards three point pairs unchanged; any test for a degenerate set of points is
                // left to the control.
                nRetVal = m_CADBuilder.AddCircle2(dX1, dY1, dX2, dY2, dX3, dY3);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddDistributeString を呼び出します。
        /// </summary>
        public Int32 AddDistributeString(Double dX1, Double dY1, Double dX2, Double dY2, String cstr)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Two point pairs and the text are forwarded unchanged; the returned Int32 comes
                // from the control.
                nRetVal = m_CADBuilder.AddDistributeString(dX1, dY1, dX2, dY2, cstr);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddEllips を呼び出します。
        /// </summary>
        public Int32 AddEllips(Double dCx, Double dCy, Double dX1, Double dY1, Double dX2, Double dY2)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // The six Double values are forwarded in order with no conversion.
                nRetVal = m_CADBuilder.AddEllips(dCx, dCy, dX1, dY1, dX2, dY2);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddEllipsArc を呼び出します。
        /// </summary>
        public Int32 AddEllipsArc(Double dCx, Double dCy, Double dX1,
                                Double dY1, Double dX2, Double dY2, Double dSa, Double dEa)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Adds dSa and dEa to the AddEllips argument list; all eight Double values pass
                // through unchanged.
                nRetVal = m_CADBuilder.AddEllipsArc(dCx, dCy, dX1, dY1, dX2, dY2, dSa, dEa);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddFilDim を呼び出します。
        /// </summary>
        public Int32 AddFilDim(Double dSx, Double dSy, Double dEx, Double dEy,
                                Int32 nDefCount, Double[] dDefX, Double[] dDefY, String cStr)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Only nDefCount is narrowed to short; the two definition arrays and the text pass
                // through, and their lengths are not checked against the count here.
                nRetVal = m_CADBuilder.AddFilDim(dSx, dSy, dEx, dEy, (short)nDefCount, dDefX, dDefY, cStr);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddGradientElm を呼び出します。
        /// </summary>
        public Int32 AddGradientElm(Int32 nCount, Int32[] nElmNo, Int32 nPaintType,
                                       Int32 nColorCount, Int64 nGradientColor1, Int32 nGradientColor2, Int32 nGradientColor3)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // nCount and nColorCount are narrowed with Int16 casts and nPaintType with short,
                // which is the same type. The three colours are reinterpreted as UInt32:
                // nGradientColor1 is Int64, so its cast keeps only the low 32 bits, while the
                // Int32 colours keep their bit pattern, e.g. -1 becomes 4294967295.
                nRetVal = m_CADBuilder.AddGradientElm((Int16)nCount, nElmNo, (short)nPaintType,
                                                      (Int16)nColorCount, (UInt32)nGradientColor1, (UInt32)nGradientColor2, (UInt32)nGradientColor3);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddGradientPoly を呼び出します。
        /// </summary>
        public Int32 AddGradientPoly(Int32 nCount, Double[] dX, Double[] dY, Int32 nPaintType,
                                        Int32 nColorCount, Int64 nGradientColor1, Int32 nGradientColor2, Int32 nGradientColor3)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Same conversions as AddGradientElm, except that the point count and the
                // coordinate arrays replace the element list; only the count, type and colour
                // count are narrowed.
                nRetVal = m_CADBuilder.AddGradientPoly((short)nCount, dX, dY, (short)nPaintType,
                                                        (short)nColorCount, (UInt32)nGradientColor1, (UInt32)nGradientColor2, (UInt32)nGradientColor3);
            }

            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddHatchElm を呼び出します。
        /// </summary>
        public Int32 AddHatchElm(Double BaseX, Double BaseY, Int32 nCount, Int32[] nElmNo)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Element numbers go through as an Int32 array while only the count is narrowed to
                // short; BaseX and BaseY pass unchanged.
                nRetVal = m_CADBuilder.AddHatchElm(BaseX, BaseY, (short)nCount, nElmNo);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddHatchPartElm を呼び出します。
        /// </summary>
        public Int32 AddHatchPartElm(Double BaseX, Double BaseY, Int32 nCount, Int32[] nElmNo,
                                     String cPartName, Double dScale, Double dPitchX, Double dPitchY)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Same narrowing as AddHatchElm; the part name, scale and pitches are forwarded as
                // given.
                nRetVal = m_CADBuilder.AddHatchPartElm(BaseX, BaseY, (short)nCount, nElmNo,
                                                       cPartName, dScale, dPitchX, dPitchY);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddHatchPartPoly を呼び出します。
        /// </summary>
        public Int32 AddHatchPartPoly(Double BaseX, Double BaseY, Int32 nCount, Double[] dPosX, Double[] dPosY,
                                     String cPartName, Double dScale, Double dPitchX, Double dPitchY)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Only nCount is narrowed; the position arrays, part name, scale and pitches are
                // forwarded unchanged.
                nRetVal = m_CADBuilder.AddHatchPartPoly(BaseX, BaseY, (short)nCount, dPosX, dPosY,
                                                cPartName, dScale, dPitchX, dPitchY);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddHatchPoly を呼び出します。
        /// </summary>
        public Int32 AddHatchPoly(Double BaseX, Double BaseY, Int32 nCount, Double[] dPosX, Double[] dPosY)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Only nCount is narrowed to short; the two position arrays pass as they are.
                nRetVal = m_CADBuilder.AddHatchPoly(BaseX, BaseY, (short)nCount, dPosX, dPosY);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddImage を呼び出します。
        /// </summary>
        public Int32 AddImage(Double dX1, Double dY1, Double dX2, Double dY2, String cFileName)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Forwards the rectangle corners and the file name unchanged; the control's return
                // value is passed back.
                nRetVal = m_CADBuilder.AddImage(dX1, dY1, dX2, dY2, cFileName);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddImage2 を呼び出します。
        /// </summary>
        public Int32 AddImage2(Double dX1, Double dY1, Double dX2, Double dY2,
                               Double dX3, Double dY3, String cFileName)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Adds a third point pair to the AddImage arguments; all seven values pass in
                // order.
                nRetVal = m_CADBuilder.AddImage2(dX1, dY1, dX2, dY2, dX3, dY3, cFileName);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddLenDim を呼び出します。
        /// </summary>
        public Int32 AddLenDim(Int32 nDimType, Int32 nDefCount, Double[] dDefX, Double[] dDefY,
                               Int32 nDspCount, Double[] dDspX, Double[] dDspY, String cStr)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // nDimType and both counts are narrowed to short; the arrays and the text are
                // forwarded unchanged.
                nRetVal = m_CADBuilder.AddLenDim((short)nDimType, (short)nDefCount, dDefX, dDefY,
                                                (short)nDspCount, dDspX, dDspY, cStr);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddLine を呼び出します。
        /// </summary>
        public Int32 AddLine(Double dX1, Double dY1, Double dX2, Double dY2)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // The four coordinates are forwarded unchanged and the control's Int32 result is
                // returned, or 0 with no control.
                nRetVal = m_CADBuilder.AddLine(dX1, dY1, dX2, dY2);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddLineTypeFigArc を呼び出します。
        /// </summary>
        public bool AddLineTypeFigArc(Int32 nLineType, Int32 nSegNo, Int32 nX, Int32 nY,
                                      Int32 nR, Int32 nSa, Int32 nEa)
        {
            // Starts at false, so a missing control is reported the same way as a failed call;
            // this method returns bool rather than an Int32.
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Every Int32 argument, the coordinates included, is narrowed to short, so each
                // value has to fit in -32768..32767 to reach the control unchanged.
                bRetVal = m_CADBuilder.AddLineTypeFigArc((short)nLineType, (short)nSegNo,
                                                            (short)nX, (short)nY, (short)nR, (short)nSa, (short)nEa);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddLineTypeFigCircle を呼び出します。
        /// </summary>
        public bool AddLineTypeFigCircle(Int32 nLineType, Int32 nSegNo, Int32 nX, Int32 nY, Int32 nR)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Same narrowing as AddLineTypeFigArc: all five Int32 arguments become shorts.
                bRetVal = m_CADBuilder.AddLineTypeFigCircle((short)nLineType, (short)nSegNo,
                                                            (short)nX, (short)nY, (short)nR);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddLineTypeFigLine を呼び出します。
        /// </summary>
        public bool AddLineTypeFigLine(Int32 nLineType, Int32 nSegNo, 
                                        Int32 nX1, Int32 nY1, Int32 nX2, Int32 nY2)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // All six Int32 arguments are narrowed to short before the call; false is returned
                // when no control is attached.
                bRetVal = m_CADBuilder.AddLineTypeFigLine((short)nLineType, (short)nSegNo,
                                                            (short)nX1, (short)nY1, (short)nX2, (short)nY2);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddMarkArc を呼び出します。
        /// </summary>
        public Int32 AddMarkArc(Int32 nFlag, Int32 nColor, Int32 nType, Int32 nWidth,
                                Double dX, Double dY, Double dR, Double dSa, Double dEa)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // The four leading Int32 settings are narrowed to short, while the five Double
                // values pass through untouched.
                nRetVal = m_CADBuilder.AddMarkArc((short)nFlag, (short)nColor, (short)nType, (short)nWidth,
                                                dX, dY, dR, dSa, dEa);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddMarkCircle を呼び出します。
        /// </summary>
        public Int32 AddMarkCircle(Int32 nFlag, Int32 nColor, Int32 nType, Int32 nWidth,
                                    Double dX, Double dY, Double dR)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Same narrowing as AddMarkArc for nFlag, nColor, nType and nWidth; the Double
                // values are forwarded unchanged.
                nRetVal = m_CADBuilder.AddMarkCircle((short)nFlag, (short)nColor,
                                                            (short)nType, (short)nWidth, dX, dY, dR);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddMarkEllips を呼び出します。
        /// </summary>
        public Int32 AddMarkEllips(Int32 nFlag, Int32 nColor, Int32 nType, Int32 nWidth,
                                    Double dX, Double dY, Double dR1, Double dR2, Double dAng)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // The four Int32 settings are narrowed to short; dR1, dR2 and dAng pass through as
                // Double.
                nRetVal = m_CADBuilder.AddMarkEllips((short)nFlag, (short)nColor,
                                                    (short)nType, (short)nWidth, dX, dY, dR1, dR2, dAng);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddMarkEllipsArc を呼び出します。
        /// </summary>
        public Int32 AddMarkEllipsArc(Int32 nFlag, Int32 nColor, Int32 nType, Int32 nWidth,
                                    Double dX, Double dY, Double dR1, Double dR2, Double dAng,
                                    Double dSa, Double dEa)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Combines the AddMarkEllips arguments with dSa and dEa; only the four leading
                // Int32 settings are narrowed.
                nRetVal = m_CADBuilder.AddMarkEllipsArc((short)nFlag, (short)nColor,
                                                        (short)nType, (short)nWidth, dX, dY,
                                                        dR1, dR2, dAng, dSa, dEa);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddMarkLine を呼び出します。
        /// </summary>
        public Int32 AddMarkLine(Int32 nFlag, Int32 nColor, Int32 nType, Int32 nWidth,
                                Double dX1, Double dY1, Double dX2, Double dY2)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // The four Int32 settings are narrowed to short; the two point pairs pass through
                // as Double.
                nRetVal = m_CADBuilder.AddMarkLine((short)nFlag, (short)nColor, (short)nType,
                                                    (short)nWidth, dX1, dY1, dX2, dY2);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddMarkPaint を呼び出します。
        /// </summary>
        public Int32 AddMarkPaint(Int32 nFlag, Int32 nPaintColor, Int32 nCount, Double[] dX, Double[] dY)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // nPaintColor is reinterpreted as UInt32 rather than narrowed, so all 32 bits
                // reach the control and a negative Int32 becomes a large unsigned value with the
                // same bits; nFlag and nCount are narrowed to short.
                nRetVal = m_CADBuilder.AddMarkPaint((short)nFlag, (UInt32)nPaintColor, (short)nCount, dX, dY);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddMarkText を呼び出します。
        /// </summary>
        public Int32 AddMarkText(Int32 nFlag, Int32 nColor, Double dX, Double dY,
                                Double dHeight, Double dWidth, Double dAngle, 
                                Int32 nPos, String cFontName, String cText)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // nFlag, nColor and nPos are narrowed to short; the Double geometry and both
                // strings are forwarded unchanged.
                nRetVal = m_CADBuilder.AddMarkText((short)nFlag, (short)nColor, dX, dY, dHeight, dWidth, dAngle,
                                                    (short)nPos, cFontName, cText);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddMetaFile を呼び出します。
        /// </summary>
        public Int32 AddMetaFile(bool bExpand, Double dX1, Double dY1,
                                Double dX2, Double dY2, String cFileName)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // bExpand and the file name pass through with the rectangle; no conversion is
                // needed for this call.
                nRetVal = m_CADBuilder.AddMetaFile(bExpand, dX1, dY1, dX2, dY2, cFileName);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddPaintElm を呼び出します。
        /// </summary>
        public Int32 AddPaintElm(Int32 nCount, Int32[] nElmNo, Int32 nPaintColor)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // The count is narrowed to short and nPaintColor is reinterpreted as UInt32 with
                // its bits kept.
                nRetVal = m_CADBuilder.AddPaintElm((short)nCount, nElmNo, (UInt32)nPaintColor);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddPaintPoly を呼び出します。
        /// </summary>
        public Int32 AddPaintPoly(Int32 nCount, Double[] dPosX, Double[] dPosY, Int32 nPaintColor)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Same conversions as AddPaintElm, with coordinate arrays in place of element
                // numbers.
                nRetVal = m_CADBuilder.AddPaintPoly((short)nCount, dPosX, dPosY, (UInt32)nPaintColor);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddPaintElmEx を呼び出します。
        /// </summary>
        public Int32 AddPaintElmEx(Int32 nCount, Int32[] nElmNo, Int32 nPaintColor, Int32 nAlpha)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // The colour is reinterpreted as UInt32 while nAlpha goes through as Int32 with no
                // range check.
                nRetVal = m_CADBuilder.AddPaintElmEx((short)nCount, nElmNo, (UInt32)nPaintColor, nAlpha);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddPaintPolyEx を呼び出します。
        /// </summary>
        public Int32 AddPaintPolyEx(Int32 nCount, Double[] dPosX, Double[] dPosY, Int32 nPaintColor, Int32 nAlpha)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Same conversions as AddPaintElmEx, with the position arrays replacing the
                // element list.
                nRetVal = m_CADBuilder.AddPaintPolyEx((short)nCount, dPosX, dPosY, (UInt32)nPaintColor, nAlpha);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddPart を呼び出します。
        /// </summary>
        public Int32 AddPart(String cPartName, Double dX, Double dY,
                                Int32 nBase, Double dAngle, Double dScale, bool bRev)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Only nBase is narrowed to short; the part name, position, angle, scale and bRev
                // pass through unchanged.
                nRetVal = m_CADBuilder.AddPart(cPartName, dX, dY, (short)nBase, dAngle, dScale, bRev);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddPartEx を呼び出します。
        /// </summary>
        public Int32 AddPartEx(String cPartName, Double dX, Double dY,
                                Int32 nBase, Double dAngle, Double dScaleX, Double dScaleY, bool bRev)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Same as AddPart but with separate X and Y scale factors; only nBase is narrowed.
                nRetVal = m_CADBuilder.AddPartEx(cPartName, dX, dY, (short)nBase, dAngle, dScaleX, dScaleY, bRev);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddPoint を呼び出します。
        /// </summary>
        public Int32 AddPoint(Double dX, Double dY)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Both coordinates are forwarded unchanged; the result is the control's value or 0
                // with no control.
                nRetVal = m_CADBuilder.AddPoint(dX, dY);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddPoly を呼び出します。
        /// </summary>
        public Int32 AddPoly(Int32 nCount, Double[] dX, Double[] dY)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // nCount stays Int32 for this call, so no narrowing applies; the arrays are passed
                // as given.
                nRetVal = m_CADBuilder.AddPoly(nCount, dX, dY);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddPolyEx を呼び出します。
        /// </summary>
        public Int32 AddPolyEx(Int32 nCount, Double[] dX, Double[] dY, Int32[] nArc)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Builds an Int16 copy of nArc because the control takes shorts here; nArc is read
                // inside the guard, so it must not be null when a control is attached, and each
                // entry keeps only its low 16 bits.
                Int16[] nConvParam = new Int16[nArc.Length];

                for (int i=0; i < nArc.Length; i++)
                {
                    nConvParam[i] = (Int16)nArc[i];
                }
                // The converted copy is what the control receives, so nArc itself is never handed
                // over; nCount and the coordinate arrays go through unchanged.
                nRetVal = m_CADBuilder.AddPolyEx(nCount, dX, dY, nConvParam);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddRadDim を呼び出します。
        /// </summary>
        public Int32 AddRadDim(Int32 nDimType, Double dCx, Double dCy, Double dR,
                                Int32 nDefCount, Double[] dDefX, Double[] dDefY,
                                Int32 nDspCount, Double[] dDspX, Double[] dDspY, String cStr)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // nDimType and both counts are narrowed to short; the Double values, arrays and
                // text pass through.
                nRetVal = m_CADBuilder.AddRadDim((short)nDimType, dCx, dCy, dR, (short)nDefCount,
                                                dDefX, dDefY, (short)nDspCount, dDspX, dDspY, cStr);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddSelect を呼び出します。
        /// </summary>
        public bool AddSelect(Int32 nElmNo)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The element number is forwarded as Int32 and the control's bool result is
                // returned, or false with no control.
                bRetVal = m_CADBuilder.AddSelect(nElmNo);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddSpline を呼び出します。
        /// </summary>
        public Int32 AddSpline(Int32 nCount, Double[] dX, Double[] dY)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Like AddBezier, nCount stays Int32 and the arrays pass unchanged.
                nRetVal = m_CADBuilder.AddSpline(nCount, dX, dY);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddString を呼び出します。
        /// </summary>
        public Int32 AddString(Int32 nCount, Double[] dX, Double[] dY, String cStr)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // nCount, both arrays and the text are forwarded without conversion.
                nRetVal = m_CADBuilder.AddString(nCount, dX, dY, cStr);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AreaSelect を呼び出します。
        /// </summary>
        public Int32 AreaSelect(bool Append, Double dX1, Double dY1, Double dX2, Double dY2)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Append and the two corners pass through unchanged; the Int32 result is the
                // control's, or 0 when no control is attached.
                nRetVal = m_CADBuilder.AreaSelect(Append, dX1, dY1, dX2, dY2);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AttrChange を呼び出します。
        /// </summary>
        public Int32 AttrChange(Int32 nElmNo, Int32 nColor, Int32 nType, Int32 nWidth, Int32 nLayerNo)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // nElmNo passes as Int32, while nColor, nType, nWidth and nLayerNo are narrowed to
                // short.
                nRetVal = m_CADBuilder.AttrChange(nElmNo, (short)nColor, (short)nType, (short)nWidth, (short)nLayerNo);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AttrChange2 を呼び出します。
        /// </summary>
        public Int32 AttrChange2(Int32 nElmNo, Int32 nColor, Int32 nType, Int32 nWidth, Int32 nLayerNo)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Same conversions as AttrChange; only the control method called differs.
                nRetVal = m_CADBuilder.AttrChange2(nElmNo, (short)nColor, (short)nType, (short)nWidth, (short)nLayerNo);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AttrDirectChange を呼び出します。
        /// </summary>
        public Int32 AttrDirectChange(Int32 nElmNo, Int32 nColor, Int32 nType, Int32 nWidth, Int32 nLayerNo)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Same conversions as AttrChange: four settings narrowed to short, element number
                // kept as Int32.
                nRetVal = m_CADBuilder.AttrDirectChange(nElmNo, (short)nColor, (short)nType, (short)nWidth, (short)nLayerNo);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AttrDirectChange2 を呼び出します。
        /// </summary>
        public Int32 AttrDirectChange2(Int32 nElmNo, Int32 nColor, Int32 nType, Int32 nWidth, Int32 nLayerNo)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Same conversions as AttrDirectChange; the control's Int32 result is passed back.
                nRetVal = m_CADBuilder.AttrDirectChange2(nElmNo, (short)nColor, (short)nType, (short)nWidth, (short)nLayerNo);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.BeginCmd を呼び出します。
        /// </summary>
        public bool BeginCmd()
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The control's call gives nothing that is used here, so the true set on the next
                // line only means a control was present to receive it.
                m_CADBuilder.BeginCmd();
                bRetVal = true;
            }

            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.Clear を呼び出します。
        /// </summary>
        public bool Clear()
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Returns the control's bool result, or false when no control is attached.
                bRetVal = m_CADBuilder.Clear();
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.ClearElementMask を呼び出します。
        /// </summary>
        public bool ClearElementMask()
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Returns the control's bool result, or false with no control.
                bRetVal = m_CADBuilder.ClearElementMask();
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.ClearLineTypeFig を呼び出します。
        /// </summary>
        public bool ClearLineTypeFig(Int32 nLineType, Int32 nSegNo)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // As in BeginCmd, true only means the call reached a control; both arguments are
                // narrowed to short.
                m_CADBuilder.ClearLineTypeFig((short)nLineType, (short)nSegNo);
                bRetVal = true;
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.ClearRedo を呼び出します。
        /// </summary>
        public bool ClearRedo()
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Returns the control's bool result, or false with no control.
                bRetVal = m_CADBuilder.ClearRedo();
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.ClearSelect を呼び出します。
        /// </summary>
        public bool ClearSelect()
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Returns the control's bool result, or false with no control.
                bRetVal = m_CADBuilder.ClearSelect();
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.ClearUserArea を呼び出します。
        /// </summary>
        public bool ClearUserArea()
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Returns the control's bool result, or false with no control.
                bRetVal = m_CADBuilder.ClearUserArea();
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.ClipboardCopy を呼び出します。
        /// </summary>
        public bool ClipboardCopy(Int32 nCount, Int32[] nElmNo, Double dBaseX, Double dBaseY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nCount stays Int32 here and the element array passes unchanged, together with
                // the base point.
                bRetVal = m_CADBuilder.ClipboardCopy(nCount, nElmNo, dBaseX, dBaseY);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.ClipboardEmpty を呼び出します。
        /// </summary>
        public bool ClipboardEmpty()
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Returns the control's bool result, or false when no control is attached.
                bRetVal = m_CADBuilder.ClipboardEmpty();
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.ClipboardFileCopy を呼び出します。
        /// </summary>
        public bool ClipboardFileCopy(String cFileName, Int32 nCount, Int32[] nElmNo, Double dBaseX, Double dBaseY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Same arguments as ClipboardCopy with a file name in front; nothing is converted.
                bRetVal = m_CADBuilder.ClipboardFileCopy(cFileName, nCount, nElmNo, dBaseX, dBaseY);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.ClipboardFilePast を呼び出します。
        /// </summary>
        public bool ClipboardFilePast(String cFileName, Double dBaseX, Double dBaseY, Double dAngle,
                                        Double dScale, bool bRev, bool bCurLayer, bool bGroup, bool bAddGroup, bool bAddPart)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // All ten arguments, including the four bool options, are forwarded in order
                // without conversion.
                bRetVal = m_CADBuilder.ClipboardFilePast(cFileName, dBaseX, dBaseY, dAngle, dScale, bRev,
                                                          bCurLayer, bGroup, bAddGroup, bAddPart);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.ClipboardPast を呼び出します。
        /// </summary>
        public bool ClipboardPast(Double dBaseX, Double dBaseY, Double dAngle,
                                  Double dScale, bool bRev, bool bCurLayer, bool bGroup)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The base point, angle, scale and three bool options are forwarded unchanged.
                bRetVal = m_CADBuilder.ClipboardPast(dBaseX, dBaseY, dAngle, dScale, bRev, bCurLayer, bGroup);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.ClipboardPastEx を呼び出します。
        /// </summary>
        public bool ClipboardPastEx(Double dBaseX, Double dBaseY, Double dAngle,
                                        Double dScale, bool bRev, bool bCurLayer, bool bGroup, bool bAddGroup, bool bAddPart)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Extends ClipboardPast with bAddGroup and bAddPart; all nine arguments are
                // forwarded in order.
                bRetVal = m_CADBuilder.ClipboardPastEx(dBaseX, dBaseY, dAngle, dScale, bRev, bCurLayer,
                                                        bGroup, bAddGroup, bAddPart);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.ColorPallet を呼び出します。
        /// </summary>
        public Int32 GetColorPallet(Int32 nColor)
        {
            // Reads the indexed palette entry through the get_ accessor that C# exposes for an
            // indexed COM property; the index is narrowed to short and, like the properties, the
            // control is used directly.
            return m_CADBuilder.get_ColorPallet((short)nColor);
        }

        /// <summary>
        /// AxCADBuilder.ColorPallet を呼び出します。
        /// </summary>
        public void SetColorPallet(Int32 nColor, Int32 nRGB)
        {
            // The index is narrowed to short while nRGB is passed as Int32 unchanged.
            m_CADBuilder.set_ColorPallet((short)nColor, nRGB);
        }

        /// <summary>
        /// AxCADBuilder.CompDecomp を呼び出します。
        /// </summary>
        public bool CompDecomp(Int32 nElmNo)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The element number is forwarded unchanged; false results both from a failed call
                // and from a missing control.
                bRetVal = m_CADBuilder.CompDecomp(nElmNo);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.Compress を呼び出します。
        /// </summary>
        public void Compress()
        {
            if (m_CADBuilder != null)
            {
                // Returns nothing, so with no control the call is silently skipped.
                m_CADBuilder.Compress();
            }
        }

        /// <summary>
        /// AxCADBuilder.CopyBitmap を呼び出します。
        /// </summary>
        public bool CopyBitmap(Double dX1, Double dY1, Double dX2, Double dY2, Int32 nWidth, Int32 nHeight)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nWidth and nHeight are narrowed to short, so sizes above 32767 wrap; the area
                // corners pass unchanged.
                bRetVal = m_CADBuilder.CopyBitmap(dX1, dY1, dX2, dY2, (short)nWidth, (short)nHeight);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.CopyMeta を呼び出します。
        /// </summary>
        public bool CopyMeta(Int32 nCount, Int32[] nElmNo)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nCount stays Int32 and the element array passes unchanged.
                bRetVal = m_CADBuilder.CopyMeta(nCount, nElmNo);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.CreateEnhMetaFile を呼び出します。
        /// </summary>
        public bool CreateEnhMetaFile(Int32 nCount, Int32[] nElmNo, String cFileName)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The count, element array and file name are forwarded without conversion.
                bRetVal = m_CADBuilder.CreateEnhMetaFile(nCount, nElmNo, cFileName);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.CreateImageFile を呼び出します。
        /// </summary>
        public bool CreateImageFile(Double dX1, Double dY1, Double dX2, Double dY2, Int32 nWidth, Int32 nHeight,
                                     String cFileName)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Unlike CopyBitmap, nWidth and nHeight go through as Int32 here, so no narrowing
                // applies.
                bRetVal = m_CADBuilder.CreateImageFile(dX1, dY1, dX2, dY2, nWidth, nHeight, cFileName);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.CreateMetaFile を呼び出します。
        /// </summary>
        public bool CreateMetaFile(Int32 nCount, Int32[] nElmNo, String cFileName)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The count, element array and file name are forwarded without conversion.
                bRetVal = m_CADBuilder.CreateMetaFile(nCount, nElmNo, cFileName);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.CrossedSelect を呼び出します。
        /// </summary>
        public Int32 CrossedSelect(bool bAppend, Int32 nElmNo)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // bAppend and the element number pass unchanged; the control's Int32 result is
                // returned, or 0 with no control.
                nRetVal = m_CADBuilder.CrossedSelect(bAppend, nElmNo);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.CrossPoint を呼び出します。
        /// </summary>
        public bool CrossPoint(bool bMove, Double dX, Double dY, ref Double dNewX, ref Double dNewY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // dNewX and dNewY are passed by ref straight through, so whatever the control
                // writes lands in the caller's variables whatever it returns; with no control they
                // keep their incoming values.
                bRetVal = m_CADBuilder.CrossPoint(bMove, dX, dY, ref dNewX, ref dNewY);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.DefPart を呼び出します。
        /// </summary>
        public bool DefPart(Int32 nElmCount, Int32[] nElmNo, Int32 nBaseCount, Double[] dBaseX,
                            Double[] dBaseY, String cPartName)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nElmCount stays Int32 while nBaseCount is narrowed to short; the arrays and part
                // name pass unchanged.
                bRetVal = m_CADBuilder.DefPart(nElmCount, nElmNo, (short)nBaseCount,
                                                dBaseX, dBaseY, cPartName);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.Delete を呼び出します。
        /// </summary>
        public bool Delete(Int32 nCount, Int32[] nElmNo)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nCount and the element array pass unchanged; the overload below builds this pair
                // for a single element.
                bRetVal = m_CADBuilder.Delete(nCount, nElmNo);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.Delete を呼び出します。
        /// </summary>
        public bool Delete(Int32 nElmNo)
        {
            bool bRetVal = false;
            // Wraps the single element number in a one-entry array so the count-and-array form of
            // the control's Delete can be reused; Delete(42) sends count 1 and {42}.
            Int32[] nElmNoAry = new Int32[1];
            nElmNoAry[0] = nElmNo;
            if (m_CADBuilder != null)
            {
                bRetVal = m_CADBuilder.Delete(1, nElmNoAry);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.DispElement を呼び出します。
        /// </summary>
        public bool DispElement(Int32 ElmNo, Int32 nColor, Int32 nType, Int32 nWidth)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // ElmNo stays Int32 while nColor, nType and nWidth are narrowed to short.
                bRetVal = m_CADBuilder.DispElement(ElmNo, (short)nColor, (short)nType, (short)nWidth);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.DispElementEx を呼び出します。
        /// </summary>
        public bool DispElementEx(Int32 ElmNo, bool bNumber, Int32 nColor,
                                    Int32 RGBColor, Int32 nType, Int32 nWidth)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // RGBColor goes through as Int32 and bNumber as bool, while nColor, nType and
                // nWidth are narrowed to short.
                bRetVal = m_CADBuilder.DispElementEx(ElmNo, bNumber, (short)nColor,
                                                        RGBColor, (short)nType, (short)nWidth);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.DrawElement を呼び出します。
        /// </summary>
        public DrawElement DrawElement(Int32 nElmNo)
        {
            // Stays null when no control is attached, so callers have to test the result before
            // using it.
            DrawElement elm = null;
            if (m_CADBuilder != null)
            {
                // A new DrawElement wrapper is created on each call and given the control's
                // element object through ElementCtrl, so two calls for the same number yield two
                // distinct wrappers.
                elm = new DrawElement();
                elm.ElementCtrl = m_CADBuilder.DrawElement(nElmNo);
            }
            return elm;
        }

        /// <summary>
        /// AxCADBuilder.DrawElements を呼び出します。
        /// </summary>
        public DrawElements DrawElements()
        {
            // Null is returned when no control is attached; otherwise a fresh wrapper is created
            // for each call.
            DrawElements elms = null;
            if (m_CADBuilder != null)
            {
                elms = new DrawElements();
                // The control's result is cast to CADBuilderLib.DrawElements before being stored,
                // so an object of any other type raises InvalidCastException here.
                elms.ElementsCtrl = (CADBuilderLib.DrawElements)m_CADBuilder.DrawElements();
            }
            return elms;
        }

        /// <summary>
        /// AxCADBuilder.EdgePoint を呼び出します。
        /// </summary>
        public bool EdgePoint(bool bMove, Double dX, Double dY, ref Double dNewX, ref Double dNewY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Behaves like CrossPoint: the ref outputs are written by the control directly,
                // and with no control they keep their incoming values.
                bRetVal = m_CADBuilder.EdgePoint(bMove, dX, dY, ref dNewX, ref dNewY);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.EditAreaCopy を呼び出します。
        /// </summary>
        public bool EditAreaCopy(Int32 nCount, Int32[] nElmNo, Double dX1, Double dY1, Double dX2, Double dY2,
                                            Double dBaseX, Double dBaseY, Double dAngle, Double dScale,
                                            bool bRev, Double dPastX, Double dPastY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // All thirteen arguments are forwarded in order without conversion; false comes
                // back when no control is attached.
                bRetVal = m_CADBuilder.EditAreaCopy(nCount, nElmNo, dX1, dY1, dX2, dY2,
                                                        dBaseX, dBaseY, dAngle, dScale, bRev, dPastX, dPastY);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.EditAreaCopyEx を呼び出します。
        /// </summary>
        public bool EditAreaCopyEx(Int32 nCount, Int32 nElmNo, Double dX1, Double dY1, Double dX2, Double dY2,
                                            Double dBaseX, Double dBaseY, Double dAngle, Double dXScale, Double dYScale,
                                                bool bRev, Double dPastX, Double dPastY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Here nElmNo is a single Int32 rather than an array as in EditAreaCopy, and
                // separate X and Y scale factors replace dScale.
                bRetVal = m_CADBuilder.EditAreaCopyEx(nCount, nElmNo, dX1, dY1, dX2, dY2, 
                                                        dBaseX, dBaseY, dAngle, dXScale, dYScale, bRev, dPastX, dPastY);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.EditCopy を呼び出します。
        /// </summary>
        public bool EditCopy(Int32 nCount, Int32[] nElmNo, Double dBaseX, Double dBaseY, Double dAngle,
                                    Double dScale, bool bRev, Double dPastX, Double dPastY)
        {
            bool bRetVal = false;

            if (m_CADBuilder != null)
            {
                // The count, element array, base point, angle, scale, bRev and paste point are
                // forwarded unchanged.
                bRetVal = m_CADBuilder.EditCopy(nCount, nElmNo, dBaseX, dBaseY, dAngle, dScale,
                                                bRev, dPastX, dPastY);
            }

            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.EditCopyEx を呼び出します。
        /// </summary>
        public bool EditCopyEx(Int32 nCount, Int32[] nElmNo, Double dBaseX, Double dBaseY, Double dAngle,
                                    Double dXScale, Double dYScale, bool bRev, Double dPastX, Double dPastY)
        {
            bool bRetVal = false;

            if (m_CADBuilder != null)
            {
                // Same as EditCopy but with separate X and Y scale factors; nothing is converted.
                bRetVal = m_CADBuilder.EditCopyEx(nCount, nElmNo, dBaseX, dBaseY, dAngle,
                                                    dXScale, dYScale, bRev, dPastX, dPastY);
            }

            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.EditHatchElm を呼び出します。
        /// </summary>
        public Int32 EditHatchElm(Int32 nElmNo, Int32 nCount, Int32[] nElmNos)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // nElmNo passes as Int32 and nCount is narrowed to short; nElmNos goes through as
                // given.
                nRetVal = m_CADBuilder.EditHatchElm(nElmNo, (short)nCount, nElmNos);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.EditHatchPoly を呼び出します。
        /// </summary>
        public Int32 EditHatchPoly(Int32 nElmNo, Int32 nCount, Double[] dPosX, Double[] dPosY)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // nCount is narrowed to short; nElmNo and the two position arrays pass unchanged.
                nRetVal = m_CADBuilder.EditHatchPoly(nElmNo, (short)nCount, dPosX, dPosY);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.EditMove を呼び出します。
        /// </summary>
        public bool EditMove(Int32 nCount, Int32[] nElmNo, Double dBaseX, Double dBaseY, Double dAngle, 
                            Double dScale, bool bRev, Double dPastX, Double dPastY)
        {
            bool bRetVal = false;

            if (m_CADBuilder != null)
            {
                // Takes the same arguments as EditCopy and forwards them in the same order without
                // conversion.
                bRetVal = m_CADBuilder.EditMove(nCount, nElmNo, dBaseX, dBaseY, dAngle, dScale,
                                                bRev, dPastX, dPastY);
            }

            return bRetVal;
        }


        /// <summary>
        /// AxCADBuilder.EditMoveEx を呼び出します。
        /// </summary>
        public bool EditMoveEx(Int32 nCount, Int32[] nElmNo, Double dBaseX, Double dBaseY, Double dAngle,
                                Double dXScale, Double dYScale, bool bRev, Double dPastX, Double dPastY)
        {
            bool bRetVal = false;

            if (m_CADBuilder != null)
            {
                // Same as EditMove with separate X and Y scale factors; the arguments are
                // forwarded in order.
                bRetVal = m_CADBuilder.EditMoveEx(nCount, nElmNo, dBaseX, dBaseY, dAngle, dXScale, dYScale,
                                                bRev, dPastX, dPastY);
            }

            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.EditPaintElm を呼び出します。
        /// </summary>
        public Int32 EditPaintElm(Int32 nElmNo, Int32 nCount, Int32[] nElmNos)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // nCount is narrowed to short while nElmNo and nElmNos pass unchanged.
                nRetVal = m_CADBuilder.EditPaintElm(nElmNo, (short)nCount, nElmNos);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.EditPaintPoly を呼び出します。
        /// </summary>
        public Int32 EditPaintPoly(Int32 nElmNo, Int32 nCount, Double[] dPosX, Double[] dPosY)
        {
            int nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // nCount is narrowed to short; the element number and position arrays pass
                // unchanged.
                nRetVal = m_CADBuilder.EditPaintPoly(nElmNo, (short)nCount, dPosX, dPosY);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.EditStart を呼び出します。
        /// </summary>
        public bool EditStart()
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Returns the control's bool result, or false with no control.
                bRetVal = m_CADBuilder.EditStart();
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.FixGrabPointPos を呼び出します。
        /// </summary>
        public bool FixGrabPointPos(Double dX, Double dY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Both coordinates are forwarded unchanged; the bool result comes from the
                // control.
                bRetVal = m_CADBuilder.FixGrabPointPos(dX, dY);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.Get2PDist を呼び出します。
        /// </summary>
        public Double Get2PDist(Double X1,Double Y1,Double X2,Double Y2)
        {
            // 0.0 is returned when no control is attached, which cannot be told apart from a
            // genuine 0.0 result.
            Double dRetVal = 0.0;
            if (m_CADBuilder != null)
            {
                dRetVal = m_CADBuilder.Get2PDist(X1, Y1, X2, Y2);
            }
            return dRetVal;
        }

        /// <summary>
        /// AxCADBuilder.Get2VectAngle を呼び出します。
        /// </summary>
        public Double Get2VectAngle(Double dX1, Double dY1, Double dX2, Double dY2)
        {
            Double dRetVal = 0.0;
            if (m_CADBuilder != null)
            {
                // The four Double values are forwarded unchanged; 0.0 comes back with no control.
                dRetVal = m_CADBuilder.Get2VectAngle(dX1, dY1, dX2, dY2);
            }
            return dRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetAngleInfo を呼び出します。
        /// </summary>
        public bool GetAngleInfo(ref Double dBaseX, ref Double dBaseY, ref Double dBaseAngle, ref Double dStepAngle)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // All four outputs are Double ref parameters matching the control, so no
                // temporaries are needed and the control writes straight into the caller's
                // variables.
                bRetVal = m_CADBuilder.GetAngleInfo(ref dBaseX, ref dBaseY, ref dBaseAngle, ref dStepAngle);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetAngleMode を呼び出します。
        /// </summary>
        public bool GetAngleMode(ref bool bSnap)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // bSnap is passed by ref directly; with no control it keeps its incoming value and
                // false is returned.
                bRetVal = m_CADBuilder.GetAngleMode(ref bSnap);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetAngPos を呼び出します。
        /// </summary>
        public bool GetAngPos(Double dX, Double dY, Double dAngle, Double dLength, 
                                ref Double dPosX, ref Double dPosY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The four inputs pass unchanged and dPosX and dPosY are written by the control
                // through ref.
                bRetVal = m_CADBuilder.GetAngPos(dX, dY, dAngle, dLength, ref dPosX, ref dPosY);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetAreaSizeElm を呼び出します。
        /// </summary>
        public bool GetAreaSizeElm(Int32 nCount, Int32[] nElmNo, ref Double dAreaSize, 
                                    ref Double dAreaLength)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nCount is narrowed to short; the two Double outputs are written directly by the
                // control through ref.
                bRetVal = m_CADBuilder.GetAreaSizeElm((short)nCount, nElmNo, ref dAreaSize, ref dAreaLength);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetAreaSizePoly を呼び出します。
        /// </summary>
        public bool GetAreaSizePoly(Int32 nCount, Double[] dPosX, Double[] dPosY,
                                    ref Double dAreaSize, ref Double dAreaLength)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nCount is narrowed to short; the position arrays pass unchanged and the outputs
                // come back through ref.
                bRetVal = m_CADBuilder.GetAreaSizePoly((short)nCount, dPosX, dPosY,
                                                        ref dAreaSize, ref dAreaLength);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetAreaSizePolyEx を呼び出します。
        /// </summary>
        public bool GetAreaSizePolyEx(Int32 nCount, Double[] dPosX, Double[] dPosY, Int32[] nArc,
                                    ref Double dAreaSize, ref Double dAreaLength)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Converts nArc into an Int16 array held as object, the parameter type the control
                // takes for this call; entries are narrowed to 16 bits, and nArc must not be null.
                object	nArg = new Int16[nArc.Length];
                for (int i = 0; i < nArc.Length; i++)
                {
                    ((Int16[])nArg)[i] = (Int16)nArc[i];
                }

                // nCount is narrowed to short; the area outputs are written by the control
                // directly through ref.
                bRetVal = m_CADBuilder.GetAreaSizePolyEx((short)nCount, dPosX, dPosY, nArg,
                                                        ref dAreaSize, ref dAreaLength);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetBoolPolyLine を呼び出します。
        /// </summary>
        public bool GetBoolPolyLine(Int32 nFlag, Int32 nPnum1, Int32[] nArc1, Double[] dPolyX1,
                                    Double[] dPolyY1, Int32 nPnum2, Int32[] nArc2, Double[] dPolyX2, Double[] dPolyY2,
                                    ref Int32 nNPnum, Int32 nSize, Int32[] nPoly, Int32[] nArc, Double[] dNPolyX,
                                    Double[] dNPolyY)
        {
            // Sends two point sets, each given by a count, an Int32 array and X and Y arrays, and
            // receives a result set through four boxed buffers; on success nNPnum is set and up to
            // nSize entries are copied into each output array, never past that array's end.
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // A negative nSize would make the array allocations throw, so it is clamped to 0
                // for sizing only; the control still receives (short)nSize.
                int nArcSize = nSize;
                if (nArcSize < 0)
                {
                    nArcSize = 0;
                }
                // nNewPNum is a short temporary because the control reports the count as short; it
                // is widened into nNPnum only on success, so nNPnum keeps its old value on
                // failure.
                short nNewPNum = 0;
                // The four result buffers are passed as object by ref, so the control can replace
                // them; the casts below read whatever object comes back.
                object nParam1 = new Int16[nArcSize];
                object nParam2 = new Int16[nArcSize];
                object dParam3 = new Double[nArcSize];
                object dParam4 = new Double[nArcSize];
                // nFlag, both input counts and nSize are narrowed to short, while nArc1, nArc2 and
                // the coordinate arrays pass unchanged.
                bRetVal = m_CADBuilder.GetBoolPolyLine((short)nFlag, (short)nPnum1, nArc1,
                                                        dPolyX1, dPolyY1, (short)nPnum2, nArc2,
                                                        dPolyX2, dPolyY2, ref nNewPNum, (short)nSize,
                                                        ref nParam1, ref nParam2,
                                                        ref dParam3, ref dParam4);
                if (bRetVal)
                {
                    nNPnum = nNewPNum;
                    // Each copy stops at the smaller of nSize and the destination length; e.g.
                    // nSize 50 with a 20-entry nPoly copies 20 entries, whatever nNPnum reports.
                    for (int i = 0; i < Math.Min(nSize, nPoly.Length); i++)
                    {
                        nPoly[i] = ((Int16[])nParam1)[i];
                    }
                    // Same bound as above, applied to the nArc output.
                    for (int i = 0; i < Math.Min(nSize, nArc.Length); i++)
                    {
                        nArc[i] = ((Int16[])nParam2)[i];
                    }
                    // Same bound, applied to the X output.
                    for (int i = 0; i < Math.Min(nSize, dNPolyX.Length); i++)
                    {
                        dNPolyX[i] = ((Double[])dParam3)[i];
                    }
                    // Same bound, applied to the Y output.
                    for (int i = 0; i < Math.Min(nSize, dNPolyY.Length); i++)
                    {
                        dNPolyY[i] = ((Double[])dParam4)[i];
                    }
                }
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetCurPos を呼び出します。
        /// </summary>
        public bool GetCurPos(ref Double dPosX, ref Double dPosY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Both outputs are Double refs written directly by the control; with no control
                // they keep their incoming values.
                bRetVal = m_CADBuilder.GetCurPos(ref dPosX, ref dPosY);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetCurrentGroup を呼び出します。
        /// </summary>
        public bool GetCurrentGroup(ref String cGroupName)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The group name is written through the ref string; with no control cGroupName is
                // left as passed in.
                bRetVal = m_CADBuilder.GetCurrentGroup(ref cGroupName);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetCurrentTag を呼び出します。
        /// </summary>
        public Int32 GetCurrentTag()
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Returns the control's tag, or 0 with no control.
                nRetVal = m_CADBuilder.GetCurrentTag();
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetDispElementInfo を呼び出します。
        /// </summary>
        public bool GetDispElementInfo(Int32 nElmNo, ref bool bNumber, ref Int32 nColor,
                        ref Int32 nRGBColor, ref Int32 nType, ref Int32 nWidth)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Three Int16 temporaries receive nColor, nType and nWidth because the control
                // reports them as short, while bNumber and nRGBColor are passed by ref directly.
                Int16 nParam1 = 0;
                Int16 nParam2 = 0;
                Int16 nParam3 = 0;
                bRetVal = m_CADBuilder.GetDispElementInfo(nElmNo, ref bNumber,
                                                        ref nParam1, ref nRGBColor, ref nParam2, ref nParam3);
                // The widened values are copied only on success, so on failure nColor, nType and
                // nWidth keep their old values, while bNumber and nRGBColor hold whatever the
                // control wrote.
                if (bRetVal)
                {
                    nColor = nParam1;
                    nType = nParam2;
                    nWidth = nParam3;
                }
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetDrawArea を呼び出します。
        /// </summary>
        public bool GetDrawArea(ref Double dX1, ref Double dY1, ref Double dX2, ref Double dY2, ref Double dScale)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // All five outputs are Double refs written directly by the control.
                bRetVal = m_CADBuilder.GetDrawArea(ref dX1, ref dY1, ref dX2, ref dY2, ref dScale);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetDXFLayer を呼び出します。
        /// </summary>
        public Int32 GetDXFLayer(bool bAll, String cFileName, String[] cDXFLayerNames)
        {
            int nRetval = 0;

            if (m_CADBuilder != null)
            {
                // Allocates a string array of cDXFLayerNames.Length and passes it by ref as
                // object, so the control can fill or replace it.
                object nParam2 = new String[cDXFLayerNames.Length];
                nRetval = m_CADBuilder.GetDXFLayer(bAll, cFileName, ref nParam2);
                // A positive return counts as success; the loop walks the array that came back and
                // copies each name into cDXFLayerNames at the same index.
                if (nRetval > 0)
                {
                    for (int i = 0; i < ((String[])nParam2).Length; i++)
                    {
                        cDXFLayerNames[i] = ((String[])nParam2)[i];
                    }
                }
            }

            return nRetval;
        }

        /// <summary>
        /// AxCADBuilder.GetFileVersion を呼び出します。
        /// </summary>
        public bool GetFileVersion(String cFileName, ref Int32 nVer, ref Int32 nRev, ref Int32 nMRev)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The three version parts arrive as shorts and are widened into nVer, nRev and
                // nMRev only when the control reports success.
                Int16 nParam2 = 0;
                Int16 nParam3 = 0;
                Int16 nParam4 = 0;
                bRetVal = m_CADBuilder.GetFileVersion(cFileName, ref nParam2, ref nParam3, ref nParam4);
                if (bRetVal)
                {
                    nVer = nParam2;
                    nRev = nParam3;
                    nMRev = nParam4;
                }
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetGrabPoint を呼び出します。
        /// </summary>
        public bool GetGrabPoint(Int32 nHandle, ref Int32 nFlag, ref Int32 nCount, Int32 nSize, 
                                    Double[] dX, Double[] dY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The buffer size is the smallest of dX.Length, dY.Length and nSize, e.g. 10, 8
                // and 20 give 8; a negative nSize, or a length above 32767 that wraps negative
                // when narrowed, is clamped to 0.
                short nBufSize = 0;
                nBufSize = (short)Math.Min(dX.Length, dY.Length);
                nBufSize = (short)Math.Min(nBufSize, nSize);
                if (nBufSize < 0)
                {
                    nBufSize = 0;
                }
                // Two Double buffers of that size go to the control boxed as object by ref.
                object nParam3 = new Double[nBufSize];
                object nParam4 = new Double[nBufSize];
                Int16 nParam2 = 0;
                Int16 nParam5 = 0;
                // nHandle is narrowed to short, and nFlag and nCount come back through short
                // temporaries.
                bRetVal = m_CADBuilder.GetGrabPoint((short)nHandle, ref nParam2, ref nParam5,
                                                    nBufSize, ref nParam3, ref nParam4);
                // nCount gets the control's full count, but only the smaller of that count and the
                // buffer size is copied; with count 12 and buffer 8, dX and dY receive entries
                // 0..7 and nCount is 12.
                if (bRetVal)
                {
                    nFlag = nParam2;
                    nCount = nParam5;
                    for (int i = 0; i < Math.Min(nParam5, nBufSize); i++)
                    {
                        dX[i] = ((Double[])nParam3)[i];
                        dY[i] = ((Double[])nParam4)[i];
                    }
                }
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetGravPointElm を呼び出します。
        /// </summary>
        public bool GetGravPointElm(Int32 nCount, Int32[] nElmNo, ref Double dGPosX, ref Double dGPosY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nCount is narrowed to short; the two outputs are written directly by the control
                // through ref.
                bRetVal = m_CADBuilder.GetGravPointElm((short)nCount, nElmNo, ref dGPosX, ref dGPosY);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetGravPointPoly を呼び出します。
        /// </summary>
        public bool GetGravPointPoly(Int32 nCount, Double[] dPosX, Double[] dPosY, 
                                        ref Double dGPosX, ref Double dGPosY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nCount is narrowed to short; the position arrays pass unchanged and the outputs
                // come back through ref.
                bRetVal = m_CADBuilder.GetGravPointPoly((short)nCount, dPosX, dPosY, ref dGPosX, ref dGPosY);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetGridAngle を呼び出します。
        /// </summary>
        public bool GetGridAngle(ref Double dAngX, ref Double dAngY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Both angles are Double refs written directly by the control.
                bRetVal= m_CADBuilder.GetGridAngle(ref dAngX, ref dAngY);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetGridArea を呼び出します。
        /// </summary>
        public bool GetGridArea(ref Double dX1, ref Double dY1, ref Double dX2, ref Double dY2, 
                                ref Double dPitchX, ref Double dPitchY, 
                                ref Int32 nStepX, ref Int32 nStepY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The two step counts come back through short temporaries that start at 0.
                Int16 nParam7 = 0;
                Int16 nParam8 = 0;

                bRetVal = m_CADBuilder.GetGridArea(ref dX1, ref dY1, ref dX2, ref dY2,
                                                        ref dPitchX, ref dPitchY, ref nParam7, ref nParam8);
                // These are copied whatever the control returned, unlike most outputs here that
                // are copied only on success; if the control leaves the temporaries untouched,
                // nStepX and nStepY become 0.
                nStepX = nParam7;
                nStepY = nParam8;
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetGridDivCnt を呼び出します。
        /// </summary>
        public bool GetGridDivCnt(ref Int32 nDivX, ref Int32 nDivY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The two counts come back as shorts and are widened into nDivX and nDivY only on
                // success.
                Int16 nParam1 = 0;
                Int16 nParam2 = 0;
                bRetVal = m_CADBuilder.GetGridDivCnt(ref nParam1, ref nParam2);
                if (bRetVal)
                {
                    nDivX = nParam1;
                    nDivY = nParam2;
                }
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetGridMode を呼び出します。
        /// </summary>
        public bool GetGridMode(ref bool bDisp, ref bool bSnap)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Both flags are bool refs written directly by the control.
                bRetVal = m_CADBuilder.GetGridMode(ref bDisp, ref bSnap);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetGroup を呼び出します。
        /// </summary>
        public bool GetGroup(Int32 nIndex, ref String cGroupName)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nIndex passes unchanged and the name is written through the ref string.
                bRetVal = m_CADBuilder.GetGroup(nIndex, ref cGroupName);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetGroupCount を呼び出します。
        /// </summary>
        public Int32 GetGroupCount()
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Returns the control's count, or 0 with no control.
                nRetVal = m_CADBuilder.GetGroupCount();
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetHatchInfo を呼び出します。
        /// </summary>
        public bool GetHatchInfo(ref String cPatternFileName, ref String cPatternName, ref Double dAngle, ref Double dScale)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The two strings and two Doubles are all refs written directly by the control.
                bRetVal = m_CADBuilder.GetHatchInfo(ref cPatternFileName, ref cPatternName, ref dAngle, ref dScale);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetIntersectPoint を呼び出します。
        /// </summary>
        public bool GetIntersectPoint(Int32 nElno1, Int32 nElno2, ref Int32 nCnt, Int32 nSize, Double[] dX, Double[] dY,
                                                      ref Int32 nVCnt, Int32 nVSize, Double[] dVX, Double[] dVY)
        {
            bool bRetVal = false;

            if (m_CADBuilder != null)
            {
                // nParam1 and nParam2 receive the two counts that are later copied to nCnt and
                // nVCnt.
                short nParam1 = 0;
                short nParam2 = 0;
                short nBufSize = 0;
                // The first buffer size is the smaller of the dX/dY lengths and nSize, clamped to
                // 0; the second is computed the same way from dVX, dVY and nVSize.
                nBufSize = (short)Math.Min(dX.Length, dY.Length);
                nBufSize = (short)Math.Min(nBufSize, nSize);
                if (nBufSize < 0)
                {
                    nBufSize = 0;
                }
                short nVBufSize = 0;
                nVBufSize = (short)Math.Min(dVX.Length, dVY.Length);
                nVBufSize = (short)Math.Min(nVBufSize, nVSize);
                if (nVBufSize < 0)
                {
                    nVBufSize = 0;
                }
                // Four boxed Double buffers, each pair sized for its own list.
                object nParam4 = new Double[nBufSize];
                object nParam5 = new Double[nBufSize];
                object nParam6 = new Double[nVBufSize];
                object nParam7 = new Double[nVBufSize];

                bRetVal = m_CADBuilder.GetIntersectPoint(nElno1, nElno2, ref nParam1,
                                                         nBufSize, ref nParam4, ref nParam5,
                                                         ref nParam2,
                                                         nVBufSize, ref nParam6, ref nParam7);
                // On success nCnt and nVCnt get the full counts, and each pair of arrays is filled
                // up to the smaller of its count and its buffer size, as in GetGrabPoint.
                if (bRetVal)
                {
                    nCnt = nParam1;
                    nVCnt = nParam2;
                    for (int i = 0; i < Math.Min(nParam1, nBufSize); i++)
                    {
                        dX[i] = ((Double[])nParam4)[i];
                        dY[i] = ((Double[])nParam5)[i];
                    }
                    for (int i = 0; i < Math.Min(nParam2, nVBufSize); i++)
                    {
                        dVX[i] = ((Double[])nParam6)[i];
                        dVY[i] = ((Double[])nParam7)[i];
                    }
                }
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetIntersectPoint2 を呼び出します。
        /// </summary>
        public bool GetIntersectPoint2(Int32 nType1, Double[] dData1, Int32 nType2, Double[] dData2,
                                        ref Int32 nCnt, Int32 nSize, Double[] dX, Double[] dY,
                                        ref Int32 nVCnt, Int32 nVSize, Double[] dVX, Double[] dVY)
        {
            bool bRetVal = false;

            if (m_CADBuilder != null)
            {
                // Same buffer handling as GetIntersectPoint: two short counts and two buffer sizes
                // clamped to 0.
                short nParam1 = 0;
                short nParam2 = 0;
                short nBufSize = 0;
                nBufSize = (short)Math.Min(dX.Length, dY.Length);
                nBufSize = (short)Math.Min(nBufSize, nSize);
                if (nBufSize < 0)
                {
                    nBufSize = 0;
                }
                short nVBufSize = 0;
                nVBufSize = (short)Math.Min(dVX.Length, dVY.Length);
                nVBufSize = (short)Math.Min(nVBufSize, nVSize);
                if (nVBufSize < 0)
                {
                    nVBufSize = 0;
                }
                object nParam5 = new Double[nBufSize];
                object nParam6 = new Double[nBufSize];
                object nParam7 = new Double[nVBufSize];
                object nParam8 = new Double[nVBufSize];

                // nType1 and nType2 are narrowed to short, and dData1 and dData2 pass unchanged in
                // place of the two element numbers used by GetIntersectPoint.
                bRetVal = m_CADBuilder.GetIntersectPoint2((short)nType1, dData1, (short)nType2, dData2,
                                                         ref nParam1, nBufSize, ref nParam5, ref nParam6,
                                                         ref nParam2, nVBufSize, ref nParam7, ref nParam8);
                // Copies exactly as GetIntersectPoint does, trimming each list to its own buffer.
                if (bRetVal)
                {
                    nCnt = nParam1;
                    nVCnt = nParam2;
                    for (int i = 0; i < Math.Min(nParam1, nBufSize); i++)
                    {
                        dX[i] = ((Double[])nParam5)[i];
                        dY[i] = ((Double[])nParam6)[i];
                    }
                    for (int i = 0; i < Math.Min(nParam2, nVBufSize); i++)
                    {
                        dVX[i] = ((Double[])nParam7)[i];
                        dVY[i] = ((Double[])nParam8)[i];
                    }
                }
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetJWCLayer を呼び出します。
        /// </summary>
        public bool GetJWCLayer(String cFileName, Int32 nSize,Int32[] nStatus)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The buffer size is the smaller of nSize and nStatus.Length, clamped to 0.
                short nBufSize = (short)Math.Min(nSize, nStatus.Length);
                if (nBufSize < 0)
                {
                    nBufSize = 0;
                }
                object nParam1 = new Int16[nBufSize];

                // The narrowed size, not nSize, is what the control receives, so it is never asked
                // for more entries than nStatus can hold.
                bRetVal = m_CADBuilder.GetJWCLayer(cFileName, nBufSize, ref nParam1);
                if (bRetVal == true)
                {
                    // Copies exactly nBufSize entries, widening each short to Int32.
                    for (int i = 0; i < nBufSize; i++)
                    {
                        nStatus[i] = ((Int16[])nParam1)[i];
                    }
                }

            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetJWCLayerName を呼び出します。
        /// </summary>
        public Int32 GetJWCLayerName(bool bAll, String cFileName, String[] cJWCLayerNames)
        {
            int nRetVal = 0;

            if (m_CADBuilder != null)
            {
                // The buffer matches cJWCLayerNames.Length narrowed to short.
                short nNewBufSize = (short)cJWCLayerNames.Length;
                object nParam3 = new String[nNewBufSize];

                nRetVal = m_CADBuilder.GetJWCLayerName(bAll, cFileName, ref nParam3);
                // On a positive result all nNewBufSize entries of the returned array are copied
                // into cJWCLayerNames.
                if (nRetVal > 0)
                {
                    for (int i = 0; i < nNewBufSize; i++)
                    {
                        cJWCLayerNames[i] = ((String[])nParam3)[i];
                    }
                }
            }
            return nRetVal;
            
        }

        /// <summary>
        /// AxCADBuilder.GetJWCPenAttr を呼び出します。
        /// </summary>
        public bool GetJWCPenAttr(String cFileName, Int32 nSize, Int32[] nPenColor, Int32[] nPenWidth)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Buffers are sized from the output arrays themselves, Int32 for nPenColor and
                // Int16 for nPenWidth; nSize only travels to the control, narrowed to Int16.
                Int32 nNewBufSize1 = nPenColor.Length;
                if (nNewBufSize1 < 0)
                {
                    nNewBufSize1 = 0;
                }
                Int32 nNewBufSize2 = nPenWidth.Length;
                if (nNewBufSize2 < 0)
                {
                    nNewBufSize2 = 0;
                }

                object nParam2 = new Int32[nNewBufSize1];
                object nParam3 = new Int16[nNewBufSize2];

                bRetVal = m_CADBuilder.GetJWCPenAttr(cFileName, (Int16)nSize, ref nParam2, ref nParam3);
                // On success nPenColor is copied directly and nPenWidth is widened from short,
                // each loop running over its full caller array length.
                if (bRetVal == true)
                {
                    for (int i = 0; i < nNewBufSize1; i++)
                    {
                        nPenColor[i] = ((Int32[])nParam2)[i];
                    }
                    for (int i = 0; i < nNewBufSize2; i++)
                    {
                        nPenWidth[i] = ((Int16[])nParam3)[i];
                    }
                }

            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetLayerCount を呼び出します。
        /// </summary>
        public Int32 GetLayerCount()
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Returns the control's layer count, or 0 with no control.
                nRetVal = m_CADBuilder.GetLayerCount();
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetLayerNameInfo を呼び出します。
        /// </summary>
        public bool GetLayerNameInfo(String cLayerName, ref Int32 nLayerNo,
                                     ref bool bActive, ref bool bVisible, ref bool bSelect)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Only the layer number needs a short temporary; the three bool flags are passed
                // by ref directly, so they hold whatever the control wrote even when it returns
                // false.
                Int16 nParam2 = 0;
                bRetVal = m_CADBuilder.GetLayerNameInfo(cLayerName, ref nParam2, ref bActive, ref bVisible, ref bSelect);
                if (bRetVal)
                {
                    // The widened layer number is stored only on success.
                    nLayerNo = nParam2;
                }

            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetLayerNoInfo を呼び出します。
        /// </summary>
        public bool GetLayerNoInfo(Int32 nLayerNo, ref String cLayerName,
                                     ref bool bActive, ref bool bVisible, ref bool bSelect)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The layer number is narrowed to Int16; the name and flags are written straight
                // into the caller's ref variables.
                bRetVal = m_CADBuilder.GetLayerNoInfo((Int16)nLayerNo, ref cLayerName,
                                                        ref bActive, ref bVisible, ref bSelect);

            }
            return bRetVal;
            
        }

        /// <summary>
        /// AxCADBuilder.GetLayerStatus を呼び出します。
        /// </summary>
        public bool GetLayerStatus(Int32 nVisibleSize, Int32[] nVisible,
                                     Int32 nSelectSize, Int32[] nSelect)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Each buffer size is the requested size narrowed to short and clamped to 0, while
                // the control receives the narrowed sizes without the clamp.
                short nParam1 = (short)nVisibleSize;
                if (nParam1 < 0)
                {
                    nParam1 = 0;
                }
                object nParam2 = new Int16[nParam1];
                short nParam3 = (short)nSelectSize;
                if (nParam3 < 0)
                {
                    nParam3 = 0;
                }
                object nParam4 = new Int16[nParam3];
                bRetVal = m_CADBuilder.GetLayerStatus((short)nVisibleSize, ref nParam2,
                                                       (short)nSelectSize, ref nParam4);
                // Copies nParam1 and nParam3 entries, so nVisible and nSelect must be at least
                // nVisibleSize and nSelectSize long.
                if (bRetVal == true)
                {
                    for (int i = 0; i < nParam1; i++)
                    {
                        nVisible[i] = ((Int16[])nParam2)[i];
                    }
                    for (int i = 0; i < nParam3; i++)
                    {
                        nSelect[i] = ((Int16[])nParam4)[i];
                    }
                }

            }
            return bRetVal;

        }

        /// <summary>
        /// AxCADBuilder.GetLineTypeDef を呼び出します。
        /// </summary>
        public bool GetLineTypeDef(Int32 nLineType,
            ref Int32 nCount, Int32[] nPitch, ref String cLineName)
        {
            bool bRetVal = false;

            if (m_CADBuilder != null)
            {
                // nCnt receives the control's count, while the pitch buffer is sized to
                // nPitch.Length regardless of that count.
                short nCnt = 0;
                int nBuf = nPitch.Length;
                if (nBuf < 0)
                {
                    nBuf = 0;
                }
                object nParam3 = new Int16[nBuf];
                // nLineType is narrowed to short and cLineName is written directly through ref.
                bRetVal = m_CADBuilder.GetLineTypeDef((short)nLineType, ref nCnt, ref nParam3, ref cLineName);
                if (bRetVal)
                {
                    // On success nCount gets the reported count and all nBuf buffer entries are
                    // widened into nPitch, including any beyond nCount.
                    nCount = nCnt;
                    for (int i = 0; i < nBuf; i++)
                    {
                        nPitch[i] = ((Int16[])nParam3)[i];
                    }
                }
            }

            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetOnPoint を呼び出します。
        /// </summary>
        public Int32 GetOnPoint(Double dX1, Double dY1, Double dX2, Double dY2,
                                Double dX, Double dY, ref Double dXP, ref Double dYP)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // All six inputs pass unchanged and the two outputs come back through ref; the
                // Int32 result is the control's, or 0 with no control.
                nRetVal = m_CADBuilder.GetOnPoint(dX1, dY1, dX2, dY2, dX, dY, ref dXP, ref dYP);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetOnPointElm を呼び出します。
        /// </summary>
        public Int32 GetOnPointElm(Int32 nElmNo, Double dX, Double dY, ref Double dXP, ref Double dYP)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // The element number and point pass unchanged; dXP and dYP are written by the
                // control through ref.
                nRetVal = m_CADBuilder.GetOnPointElm(nElmNo, dX, dY, ref dXP, ref dYP);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetPartFileVersion を呼び出します。
        /// </summary>
        public bool GetPartFileVersion(String cFileName, ref Int32 nVer, ref Int32 nRev, ref Int32 nMRev)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Same handling as GetFileVersion: short temporaries widened into the outputs only
                // on success.
                Int16 nParam2 = 0;
                Int16 nParam3 = 0;
                Int16 nParam4 = 0;
                bRetVal = m_CADBuilder.GetPartFileVersion(cFileName, ref nParam2, ref nParam3, ref nParam4);
                if (bRetVal)
                {
                    nVer = nParam2;
                    nRev = nParam3;
                    nMRev = nParam4;
                }
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetRubberArcMPos を呼び出します。
        /// </summary>
        public bool GetRubberArcMPos(ref Double dX, ref Double dY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Both outputs are Double refs written directly by the control.
                bRetVal = m_CADBuilder.GetRubberArcMPos(ref dX, ref dY);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetTangentArc を呼び出します。
        /// </summary>
        public bool GetTangentArc(bool bVirtual, Int32 nElmNo1, Int32 nElmNo2, Double dR,
                                    Int32 nMaxSize, ref Int32 nCount, Double[] dX, Double[] dY,
                                    Double[] dSa, Double[] dEa)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The buffer size is the smallest of nMaxSize and the four array lengths; nMaxSize
                // must not be negative, since the size goes straight into the array allocations
                // below.
                short nBufSize = 0;
                nBufSize = (short)Math.Min(nMaxSize, dX.Length);
                nBufSize = (short)Math.Min(nBufSize, dY.Length);
                nBufSize = (short)Math.Min(nBufSize, dSa.Length);
                nBufSize = (short)Math.Min(nBufSize, dEa.Length);
                object nParam5 = new Double[nBufSize];
                object nParam6 = new Double[nBufSize];
                object nParam7 = new Double[nBufSize];
                object nParam8 = new Double[nBufSize];
                short nParam4 = 0;
                bRetVal = m_CADBuilder.GetTangentArc(bVirtual, nElmNo1, nElmNo2, dR, nBufSize, ref nParam4,
                                                       ref nParam5, ref nParam6,
                                                       ref nParam7, ref nParam8);
                // On success nCount gets the full number found and all four arrays are filled up
                // to the smaller of that number and the buffer size.
                if (bRetVal)
                {
                    nCount = nParam4;
                    for (int i = 0; i < Math.Min(nParam4, nBufSize); i++)
                    {
                        dX[i] = ((Double[])nParam5)[i];
                        dY[i] = ((Double[])nParam6)[i];
                        dSa[i] = ((Double[])nParam7)[i];
                        dEa[i] = ((Double[])nParam8)[i];
                    }
                }

            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetTangentLine を呼び出します。
        /// </summary>
        public bool GetTangentLine(bool bVirtual, Int32 nElmNo1, Int32 nElmNo2,
                                                    Int32 nMaxSize, ref Int32 nCount,
                                                    Double[] dX1, Double[] dY1, Double[] dX2, Double[] dY2)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Same sizing as GetTangentArc, taken over nMaxSize and the four endpoint arrays;
                // nMaxSize must not be negative.
                short nBufSize = 0;
                nBufSize = (short)Math.Min(nMaxSize, dX1.Length);
                nBufSize = (short)Math.Min(nBufSize, dY1.Length);
                nBufSize = (short)Math.Min(nBufSize, dX2.Length);
                nBufSize = (short)Math.Min(nBufSize, dY2.Length);
                object nParam5 = new Double[nBufSize];
                object nParam6 = new Double[nBufSize];
                object nParam7 = new Double[nBufSize];
                object nParam8 = new Double[nBufSize];
                short nParam4 = 0;
                bRetVal = m_CADBuilder.GetTangentLine(bVirtual, nElmNo1, nElmNo2, nBufSize, ref nParam4,
                                                       ref nParam5, ref nParam6,
                                                       ref nParam7, ref nParam8);
                // On success nCount gets the full number found, and each of the four arrays
                // receives up to the buffer size.
                if (bRetVal)
                {
                    nCount = nParam4;
                    for (int i = 0; i < Math.Min(nParam4, nBufSize); i++)
                    {
                        dX1[i] = ((Double[])nParam5)[i];
                        dY1[i] = ((Double[])nParam6)[i];
                        dX2[i] = ((Double[])nParam7)[i];
                        dY2[i] = ((Double[])nParam8)[i];
                    }
                }
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetTangentPoint を呼び出します。
        /// </summary>
        public bool GetTangentPoint(bool bVirtual, Int32 nElmNo, Double dPosX, Double dPosY,
                            Int32 nMaxSize, ref Int32 nCount, Double[] dX, Double[] dY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The buffer size is the smallest of nMaxSize, dX.Length and dY.Length; nMaxSize
                // must not be negative.
                short nBufSize = 0;
                nBufSize = (short)Math.Min(nMaxSize, dX.Length);
                nBufSize = (short)Math.Min(nBufSize, dY.Length);
                object nParam5 = new Double[nBufSize];
                object nParam6 = new Double[nBufSize];
                short nParam4 = 0;
                bRetVal = m_CADBuilder.GetTangentPoint(bVirtual, nElmNo, dPosX, dPosY,
                                                        nBufSize, ref nParam4, ref nParam5, ref nParam6);
                // Copies up to the smaller of the reported count and the buffer size; nCount keeps
                // the full count.
                if (bRetVal)
                {
                    nCount = nParam4;
                    for (int i = 0; i < Math.Min(nParam4, nBufSize); i++)
                    {
                        dX[i] = ((Double[])nParam5)[i];
                        dY[i] = ((Double[])nParam6)[i];
                    }
                }
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetUpdatedElmNo を呼び出します。
        /// </summary>
        public Int32 GetUpdatedElmNo(Int32 nSize, Int32[] nGroup, Int32[] nElmNo)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // The size is the smallest of both array lengths and nSize, clamped to 0, and is
                // passed to the control as Int32.
                Int32 nNewSize = 0;
                nNewSize = Math.Min(nGroup.Length, nElmNo.Length);
                nNewSize = Math.Min(nNewSize, nSize);
                if (nNewSize < 0)
                {
                    nNewSize = 0;
                }
                object nParam2 = new Int32[nNewSize];
                object nParam3 = new Int32[nNewSize];
                nRetVal = m_CADBuilder.GetUpdatedElmNo(nNewSize, ref nParam2, ref nParam3);
                // The return value also serves as the count: when positive, the smaller of it and
                // the size is copied, e.g. result 5 with size 3 copies 3 pairs and still returns
                // 5.
                if (nRetVal > 0)
                {
                    for (int i = 0; i < Math.Min(nRetVal, nNewSize); i++)
                    {
                        nGroup[i] = ((Int32[])nParam2)[i];
                        nElmNo[i] = ((Int32[])nParam3)[i];
                    }
                    
                }
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetUserAreaDouble を呼び出します。
        /// </summary>
        public Double GetUserAreaDouble(Int32 nPos)
        {
            // Returns the control's value at nPos, or 0 with no control.
            Double dRetVal = 0;
            if (m_CADBuilder != null)
            {
                dRetVal = m_CADBuilder.GetUserAreaDouble(nPos);
            }
            return dRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetUserAreaInt を呼び出します。
        /// </summary>
        public Int16 GetUserAreaInt(Int32 nPos)
        {
            // The result is Int16 to match the control, so no widening takes place.
            Int16 nRetVal = (Int16)0;
            if (m_CADBuilder != null)
            {
                nRetVal = m_CADBuilder.GetUserAreaInt(nPos);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetUserAreaLong を呼び出します。
        /// </summary>
        public Int32 GetUserAreaLong(Int32 nPos)
        {
            // Returns the control's Int32 at nPos, or 0 with no control.
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                nRetVal = m_CADBuilder.GetUserAreaLong(nPos);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetUserAreaSingle を呼び出します。
        /// </summary>
        public float GetUserAreaSingle(Int32 nPos)
        {
            // Returns the control's float at nPos, or 0.0F with no control.
            float fRetVal = 0.0F;
            if (m_CADBuilder != null)
            {
                fRetVal = m_CADBuilder.GetUserAreaSingle(nPos);
            }
            return fRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetUserAreaSize を呼び出します。
        /// </summary>
        public Int32 GetUserAreaSize()
        {
            // Returns the control's size, or 0 with no control.
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                nRetVal = m_CADBuilder.GetUserAreaSize();
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetUserAreaStr を呼び出します。
        /// </summary>
        public String GetUserAreaStr(Int32 nPos)
        {
            // An empty string, not null, is returned when no control is attached.
            String cRetVal = "";
            if (m_CADBuilder != null)
            {
                cRetVal = m_CADBuilder.GetUserAreaStr(nPos);
            }
            return cRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetVectAngle を呼び出します。
        /// </summary>
        public Double GetVectAngle(Double dX, Double dY)
        {
            // Both components pass unchanged; 0.0 comes back with no control.
            Double dRetVal = 0.0;
            if (m_CADBuilder != null)
            {
                dRetVal = m_CADBuilder.GetVectAngle(dX, dY);
            }
            return dRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetVersion を呼び出します。
        /// </summary>
        public bool GetVersion(ref Int32 nMajorVer, ref Int32 nMajorRev, ref Int32 nMinorRev, ref Int32 nBild)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The four version parts arrive as shorts and are widened into the outputs only
                // when the control reports success.
                Int16 nParam1 = 0;
                Int16 nParam2 = 0;
                Int16 nParam3 = 0;
                Int16 nParam4 = 0;
                bRetVal = m_CADBuilder.GetVersion(ref nParam1, ref nParam2, ref nParam3, ref nParam4);
                if (bRetVal)
                {
                    nMajorVer = nParam1;
                    nMajorRev = nParam2;
                    nMinorRev = nParam3;
                    nBild = nParam4;
                }
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetViewArea を呼び出します。
        /// </summary>
        public bool GetViewArea(ref Double dX1, ref Double dY1, ref Double dX2, ref Double dY2)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // All four outputs are Double refs written directly by the control.
                bRetVal = m_CADBuilder.GetViewArea(ref dX1, ref dY1, ref dX2, ref dY2);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetZOrder を呼び出します。
        /// </summary>
        public Int32 GetZOrder(Int32 nElmNo)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Returns the control's order value, or 0 with no control.
                nRetVal = m_CADBuilder.GetZOrder(nElmNo);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GroupElement を呼び出します。
        /// </summary>
        public DrawElement GroupElement(String cGroupName)
        {
            // Null is returned with no control; otherwise a new wrapper holds the control's group
            // element.
            DrawElement eleRet = null;
            if (m_CADBuilder != null)
            {
                eleRet = new DrawElement();
                eleRet.ElementCtrl = m_CADBuilder.GroupElement(cGroupName);
            }
            return eleRet;
        }

        /// <summary>
        /// AxCADBuilder.GroupElements を呼び出します。
        /// </summary>
        public DrawElements GroupElements(String cGroupName)
        {
            DrawElements elements = null;
            if (m_CADBuilder != null)
            {
                // The control's collection is fetched first and then placed into a new wrapper;
                // with no control the method returns null.
                CADBuilderLib.DrawElements tmpElements = m_CADBuilder.GroupElements(cGroupName);
                elements = new DrawElements();
                elements.ElementsCtrl = tmpElements;
            }
            return elements;
        }

        /// <summary>
        /// AxCADBuilder.HatchDecomp を呼び出します。
        /// </summary>
        public bool HatchDecomp(Int32 nElmNo, bool bOutLine, bool bStroke, Double dLimit, Int32 nDirect)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nDirect is narrowed to short; the other arguments pass unchanged.
                bRetVal = m_CADBuilder.HatchDecomp(nElmNo, bOutLine, bStroke, dLimit, (short)nDirect);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.IsCanRedo を呼び出します。
        /// </summary>
        public bool IsCanRedo()
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Returns the control's flag, or false when no control is attached.
                bRetVal = m_CADBuilder.IsCanRedo();
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.IsCanUndo を呼び出します。
        /// </summary>
        public bool IsCanUndo()
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Returns the control's flag, or false when no control is attached.
                bRetVal = m_CADBuilder.IsCanUndo();
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.IsClipboardAvailable を呼び出します。
        /// </summary>
        public bool IsClipboardAvailable()
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Returns the control's flag, or false when no control is attached.
                bRetVal = m_CADBuilder.IsClipboardAvailable();
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.IsDeleted を呼び出します。
        /// </summary>
        public bool IsDeleted(Int32 nElmNo)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // false is returned both when the control says so and when no control is attached.
                bRetVal = m_CADBuilder.IsDeleted(nElmNo);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.IsEdited を呼び出します。
        /// </summary>
        public bool IsEdited()
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // false is returned both when the control says so and when no control is attached.
                bRetVal = m_CADBuilder.IsEdited();
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.IsGrabSelect を呼び出します。
        /// </summary>
        public bool IsGrabSelect()
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Returns the control's flag, or false with no control.
                bRetVal = m_CADBuilder.IsGrabSelect();
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.LayerElements を呼び出します。
        /// </summary>
        public DrawElements LayerElements(Int32 nLayerNo)
        {
            DrawElements elms = null;
            if (m_CADBuilder != null)
            {
                // The layer number is narrowed to Int16 before the query, and the result is
                // wrapped in a new DrawElements.
                CADBuilderLib.DrawElements tmpElms = m_CADBuilder.LayerElements((Int16)nLayerNo);
                elms = new DrawElements();
                elms.ElementsCtrl = tmpElms;
            }
            return elms;
        }

        /// <summary>
        /// AxCADBuilder.LineTypeDecomp を呼び出します。
        /// </summary>
        public bool LineTypeDecomp(Int32 nElmNo, Int32 nLineType)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nLineType is narrowed to short and the element number passes unchanged.
                bRetVal = m_CADBuilder.LineTypeDecomp(nElmNo, (short)nLineType);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.LineTypeFigColor を取得/設定
        /// </summary>
        public Int32 GetLineTypeFigColor(Int32 nLineType)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Reads the indexed value through the get_ accessor, with nLineType narrowed to
                // short; 0 comes back with no control.
                nRetVal = m_CADBuilder.get_LineTypeFigColor((short)nLineType);
            }
            return nRetVal;
        }

        /// <summary>
        /// Writes the indexed value for nLineType; both the index and nColor are narrowed to short,
        /// and nothing happens with no control.
        /// </summary>
        public void SetLineTypeFigColor(Int32 nLineType, Int32 nColor)
        {
            if (m_CADBuilder != null)
            {
                m_CADBuilder.set_LineTypeFigColor((short)nLineType, (short)nColor);
            }
        }

        /// <summary>
        /// AxCADBuilder.LineWidthSize を取得/設定
        /// </summary>
        public Int32 GetLineWidthSize(Int32 nWidthNumber)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Reads the indexed width through get_, with the index narrowed to short.
                nRetVal = m_CADBuilder.get_LineWidthSize((short)nWidthNumber);
            }
            return nRetVal;
        }

        /// <summary>
        /// Writes the indexed width; both the index and nNewValue are narrowed to short.
        /// </summary>
        public void SetLineWidthSize(Int32 nWidthNumber, Int32 nNewValue)
        {
            if (m_CADBuilder != null)
            {
                m_CADBuilder.set_LineWidthSize((short)nWidthNumber, (short)nNewValue);
            }
        }

        /// <summary>
        /// AxCADBuilder.LoadDXFFile を呼び出します。
        /// </summary>
        public bool LoadDXFFile(String cFileName)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The file name passes unchanged; false comes back on failure or with no control.
                bRetVal = m_CADBuilder.LoadDXFFile(cFileName);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.LoadFile を呼び出します。
        /// </summary>
        public bool LoadFile(String cFileName)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The file name passes unchanged; false comes back on failure or with no control.
                bRetVal = m_CADBuilder.LoadFile(cFileName);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.LoadHPGLFile を呼び出します。
        /// </summary>
        public bool LoadHPGLFile(String cFileName)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The file name passes unchanged; false comes back on failure or with no control.
                bRetVal = m_CADBuilder.LoadHPGLFile(cFileName);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.LoadJWCFile を呼び出します。
        /// </summary>
        public bool LoadJWCFile(String cFileName)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The file name passes unchanged; false comes back on failure or with no control.
                bRetVal = m_CADBuilder.LoadJWCFile(cFileName);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.LoadPartFile を呼び出します。
        /// </summary>
        public bool LoadPartFile(String cPartFileName)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The part file name passes unchanged; ReloadPartFile below forwards the same
                // argument to a different control method.
                bRetVal = m_CADBuilder.LoadPartFile(cPartFileName);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.LoadSXFFile を呼び出します。
        /// </summary>
        public bool LoadSXFFile(String cFileName)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The file name passes unchanged; false comes back on failure or with no control.
                bRetVal = m_CADBuilder.LoadSXFFile(cFileName);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.MarkClear を呼び出します。
        /// </summary>
        public void MarkClear()
        {
            if (m_CADBuilder != null)
            {
                // Returns nothing, so with no control the call is silently skipped.
                m_CADBuilder.MarkClear();
            }
        }

        /// <summary>
        /// AxCADBuilder.MarkRemove を呼び出します。
        /// </summary>
        public bool MarkRemove(Int32 nElmNo)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The element number is forwarded and the control's bool result returned.
                bRetVal = m_CADBuilder.MarkRemove(nElmNo);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.MaskedElements を呼び出します。
        /// </summary>
        public DrawElements MaskedElements()
        {
            DrawElements elms = null;
            if (m_CADBuilder != null)
            {
                // Wraps the control's collection in a new DrawElements; null with no control.
                CADBuilderLib.DrawElements tmpElms = m_CADBuilder.MaskedElements();
                elms = new DrawElements();
                elms.ElementsCtrl = tmpElms;
            }
            return elms;
        }

        /// <summary>
        /// AxCADBuilder.MaskedSelect を呼び出します。
        /// </summary>
        public Int32 MaskedSelect(bool bAppend, Double dX1, Double dY1, Double dX2, Double dY2)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // bAppend and the two corners pass unchanged; 0 comes back with no control.
                nRetVal = m_CADBuilder.MaskedSelect(bAppend, dX1, dY1, dX2, dY2);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.OffsetCopy を呼び出します。
        /// </summary>
        public bool OffsetCopy(Int32 nCount, Int32[] nElmNo, Double dOffset)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nCount is narrowed to short while the element numbers stay Int32 and dOffset
                // passes unchanged.
                bRetVal = m_CADBuilder.OffsetCopy((short)nCount, nElmNo, dOffset);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.PartDecomp を呼び出します。
        /// </summary>
        public bool PartDecomp(Int32 nElmNo)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The element number is forwarded and the control's bool result returned.
                bRetVal = m_CADBuilder.PartDecomp(nElmNo);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.PartDecompEx を呼び出します。
        /// </summary>
        public bool PartDecompEx(Int32 nElmNo, bool bLayer)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Adds bLayer to the PartDecomp call; both arguments pass unchanged.
                bRetVal = m_CADBuilder.PartDecompEx(nElmNo, bLayer);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.PointInElm を呼び出します。
        /// </summary>
        public bool PointInElm(Double dX, Double dY, Int32 nCount, Int32[] nElmNo)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nCount is narrowed to short; the point and element numbers pass unchanged.
                bRetVal = m_CADBuilder.PointInElm(dX, dY, (short)nCount, nElmNo);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.PointInPoly を呼び出します。
        /// </summary>
        public bool PointInPoly(Double dX, Double dY, Int32 nCount, Double[] dPX, Double[] dPY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nCount stays Int32 here, unlike PointInElm, and the polygon arrays pass
                // unchanged.
                bRetVal = m_CADBuilder.PointInPoly(dX, dY, nCount, dPX, dPY);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.PolySelect を呼び出します。
        /// </summary>
        public Int32 PolySelect(bool bAppend, Int32 nCount, Double[] dX, Double[] dY)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // nCount stays Int32 and the arrays pass unchanged; 0 comes back with no control.
                nRetVal = m_CADBuilder.PolySelect(bAppend, nCount, dX, dY);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.PopAttr を呼び出します。
        /// </summary>
        public bool PopAttr()
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Returns the control's bool result, or false with no control.
                bRetVal = m_CADBuilder.PopAttr();
            }
            return bRetVal;
        }


        /// <summary>
        /// AxCADBuilder.PrintLineWidth を呼び出します。
        /// </summary>
        public Int32 GetPrintLineWidth(Int32 nColorNumber)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Reads the indexed print width through get_, with nColorNumber narrowed to short.
                nRetVal = m_CADBuilder.get_PrintLineWidth((short)nColorNumber);
            }
            return nRetVal;
        }

        /// <summary>
        /// Writes the indexed print width; both the index and nNewValue are narrowed to short.
        /// </summary>
        public void SetPrintLineWidth(Int32 nColorNumber, Int32 nNewValue)
        {
            if (m_CADBuilder != null)
            {
                m_CADBuilder.set_PrintLineWidth((short)nColorNumber, (short)nNewValue);
            }
        }

        /// <summary>
        /// AxCADBuilder.PrintOut を呼び出します。
        /// </summary>
        public bool PrintOut(Int32 hDC, Double dBaseX, Double dBaseY, Double dScale)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // hDC passes as Int32, so the device context value has to fit in 32 bits; the base
                // point and scale pass unchanged.
                bRetVal = m_CADBuilder.PrintOut(hDC, dBaseX, dBaseY, dScale);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.PrintOutEx を呼び出します。
        /// </summary>
        public bool PrintOutEx(Int32 hDC, Double dBaseX, Double dBaseY, Double dScale,
                               String lpcDocName)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Same as PrintOut plus a document name string passed unchanged.
                bRetVal = m_CADBuilder.PrintOutEx(hDC, dBaseX, dBaseY, dScale, lpcDocName);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.PrintPreview を呼び出します。
        /// </summary>
        public bool PrintPreview(Int32 hDC, bool bFirst, bool bPrint,
                                 Int32 nBColor, Double dBaseX, Double dBaseY,
                                 Double dWidth, Double dHeight, Int32 nBaseX, Int32 nBaseY,
                                 Int32 nWidth, Int32 nHeight)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Only nBColor is narrowed to short; nBaseX, nBaseY, nWidth and nHeight go through
                // as Int32 with the Double area values.
                bRetVal = m_CADBuilder.PrintPreview(hDC, bFirst, bPrint, (short)nBColor, dBaseX, dBaseY, dWidth, dHeight,
                                                    nBaseX, nBaseY, nWidth, nHeight);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.PushAttr を呼び出します。
        /// </summary>
        public bool PushAttr()
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Returns the control's bool result, or false with no control.
                bRetVal = m_CADBuilder.PushAttr();
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.QueryElements を呼び出します。
        /// </summary>
        public DrawElements QueryElements(String cQuery)
        {
            DrawElements elms = null;
            if (m_CADBuilder != null)
            {
                // The query string is passed unchanged, so its syntax is interpreted by the
                // control; the result is wrapped in a new DrawElements.
                CADBuilderLib.DrawElements tmpElms = m_CADBuilder.QueryElements(cQuery);
                elms = new DrawElements();
                elms.ElementsCtrl = tmpElms;
            }
            return elms;
        }

        /// <summary>
        /// AxCADBuilder.Redo を呼び出します。
        /// </summary>
        public bool Redo()
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Returns the control's bool result, or false with no control.
                bRetVal = m_CADBuilder.Redo();
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.ReDraw を呼び出します。
        /// </summary>
        public void ReDraw()
        {
            if (m_CADBuilder != null)
            {
                // Returns nothing; with no control the redraw request is silently skipped.
                m_CADBuilder.ReDraw();
            }
        }

        /// <summary>
        /// AxCADBuilder.ReloadPartFile を呼び出します。
        /// </summary>
        public bool ReloadPartFile(String cPartFileName)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The part file name passes unchanged to the control's reload call.
                bRetVal = m_CADBuilder.ReloadPartFile(cPartFileName);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.RemoveSelect を呼び出します。
        /// </summary>
        public bool RemoveSelect(Int32 nElmNo)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The element number is forwarded and the control's bool result returned.
                bRetVal = m_CADBuilder.RemoveSelect(nElmNo);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.ResetDrag を呼び出します。
        /// </summary>
        public bool ResetDrag()
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Returns the control's bool result, or false with no control.
                bRetVal = m_CADBuilder.ResetDrag();
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.ResetGrabPoint を呼び出します。
        /// </summary>
        public bool ResetGrabPoint(Int32 nHandle)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nHandle is narrowed to short before the call.
                bRetVal = m_CADBuilder.ResetGrabPoint((short)nHandle);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.ResetRubber を呼び出します。
        /// </summary>
        public bool ResetRubber()
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Returns the control's bool result, or false with no control.
                bRetVal = m_CADBuilder.ResetRubber();
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.ResetSimulation を呼び出します。
        /// </summary>
        public bool ResetSimulation()
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Returns the control's bool result, or false with no control.
                bRetVal = m_CADBuilder.ResetSimulation();
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SaveDXFFile を呼び出します。
        /// </summary>
        public bool SaveDXFFile(String cFileName)
        {
            bool bRetVal = false;
            // Besides the null test, the save is skipped while GlobalVar.RefModeFlg is true, so
            // false is returned and the control is never asked to write; every Save method below
            // uses the same gate.
            if (m_CADBuilder != null && !GlobalVar.RefModeFlg)
            {
                bRetVal = m_CADBuilder.SaveDXFFile(cFileName);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SaveFile を呼び出します。
        /// </summary>
        public bool SaveFile(String cFileName)
        {
            bool bRetVal = false;
            // Skipped with a false result while GlobalVar.RefModeFlg is set, as in SaveDXFFile.
            if (m_CADBuilder != null && !GlobalVar.RefModeFlg)
            {
                bRetVal = m_CADBuilder.SaveFile(cFileName);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SaveFileEx を呼び出します。
        /// </summary>
        public bool SaveFileEx(String FileName, Int32 nVer)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null && !GlobalVar.RefModeFlg)
            {
                // Gated by GlobalVar.RefModeFlg like the other saves; nVer is narrowed to short.
                bRetVal = m_CADBuilder.SaveFileEx(FileName, (short)nVer);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SaveJWCFile を呼び出します。
        /// </summary>
        public bool SaveJWCFile(String cFileName)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null && !GlobalVar.RefModeFlg)
            {
                // Gated by GlobalVar.RefModeFlg; the file name passes unchanged.
                bRetVal = m_CADBuilder.SaveJWCFile(cFileName);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SaveJWWFile を呼び出します。
        /// </summary>
        public bool SaveJWWFile(String cFileName)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null && !GlobalVar.RefModeFlg)
            {
                // Gated by GlobalVar.RefModeFlg; the file name passes unchanged.
                bRetVal = m_CADBuilder.SaveJWWFile(cFileName);
            }
            return bRetVal;
        }


        /// <summary>
        /// AxCADBuilder.SavePartFile を呼び出します。
        /// </summary>
        public bool SavePartFile(String cPartName, String cFileName)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null && !GlobalVar.RefModeFlg)
            {
                // Gated by GlobalVar.RefModeFlg; the part name and file name pass unchanged.
                bRetVal = m_CADBuilder.SavePartFile(cPartName, cFileName);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SavePDFFile を呼び出します。
        /// </summary>
        public bool SavePDFFile(Double dBaseX, Double dBaseY, Double dScale,
                                 Int32 nSizeX, Int32 nSizeY, String cFileName)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null && !GlobalVar.RefModeFlg)
            {
                // Gated by GlobalVar.RefModeFlg; nSizeX and nSizeY pass as Int32 with the base
                // point and scale.
                bRetVal = m_CADBuilder.SavePDFFile(dBaseX, dBaseY, dScale,
                                            nSizeX, nSizeY, cFileName);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SaveSXFFile を呼び出します。
        /// </summary>
        public bool SaveSXFFile(String cFileName)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null && !GlobalVar.RefModeFlg)
            {
                // Gated by GlobalVar.RefModeFlg; the file name passes unchanged.
                bRetVal = m_CADBuilder.SaveSXFFile(cFileName);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SaveSXFFileEx を呼び出します。
        /// </summary>
        public bool SaveSXFFileEx(String cFileName, Int32 nSize, Int32 nOrient,
                                  Int32 nX, Int32 nY, Double dScale)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null && !GlobalVar.RefModeFlg)
            {
                // Gated by GlobalVar.RefModeFlg; nSize, nOrient, nX and nY pass as Int32 with no
                // narrowing.
                bRetVal = m_CADBuilder.SaveSXFFileEx(cFileName, nSize, nOrient, nX, nY, dScale);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.Select を呼び出します。
        /// </summary>
        public Int32 Select(bool bAppend, Double dX1, Double dY1, Double dX2, Double dY2)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // bAppend and the two corners pass unchanged; the Int32 result is the control's,
                // or 0 with no control.
                nRetVal = m_CADBuilder.Select(bAppend, dX1, dY1, dX2, dY2);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SelectElements を呼び出します。
        /// </summary>
        public DrawElements SelectElements()
        {
            DrawElements elms = null;
            if (m_CADBuilder != null)
            {
                // Wraps the control's collection in a new DrawElements; null with no control.
                CADBuilderLib.DrawElements tmpElms = m_CADBuilder.SelectElements();
                elms = new DrawElements();
                elms.ElementsCtrl = tmpElms;
            }
            return elms;
        }

        /// <summary>
        /// AxCADBuilder.SetAngleInfo を呼び出します。
        /// </summary>
        public bool SetAngleInfo(Double dBaseX, Double dBaseY, Double dBaseAngle, Double dStepAngle)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The four Double values pass unchanged; GetAngleInfo reads the same four values
                // back.
                bRetVal = m_CADBuilder.SetAngleInfo(dBaseX, dBaseY, dBaseAngle, dStepAngle);
            }
            return bRetVal;
        }


        /// <summary>
        /// AxCADBuilder.SetAngleMode を呼び出します。
        /// </summary>
        public bool SetAngleMode(bool bSnap)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // bSnap passes unchanged; GetAngleMode reads it back through a ref.
                bRetVal = m_CADBuilder.SetAngleMode(bSnap);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetAreaDrag を呼び出します。
        /// </summary>
        public bool SetAreaDrag(Double dX1, Double dY1, Double dX2, Double dY2,
                                 Double dBaseX, Double dBaseY, Double dAngle)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // All seven Double values pass unchanged.
                bRetVal = m_CADBuilder.SetAreaDrag(dX1, dY1, dX2, dY2, dBaseX, dBaseY, dAngle);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetBackColorMode を呼び出します。
        /// </summary>
        public bool SetBackColorMode(Int32 nPaintType, Int32 nColorCount, 
                         Int32 nGradientColor1, Int32 nGradientColor2, Int32 nGradientColor3)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The three colours are cast with (uint), keeping their 32-bit patterns, e.g. -1
                // becomes 0xFFFFFFFF; nPaintType and nColorCount are narrowed to short.
                bRetVal = m_CADBuilder.SetBackColorMode((short)nPaintType, (short)nColorCount, (uint)nGradientColor1,
                                                         (uint)nGradientColor2, (uint)nGradientColor3);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetCurrentGroup を呼び出します。
        /// </summary>
        public bool SetCurrentGroup(String cGroupName)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The group name passes unchanged; GetCurrentGroup reads it back.
                bRetVal = m_CADBuilder.SetCurrentGroup(cGroupName);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetCurrentTag を呼び出します。
        /// </summary>
        public bool SetCurrentTag(Int32 nTag)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The Int32 tag passes unchanged; GetCurrentTag reads it back.
                bRetVal = m_CADBuilder.SetCurrentTag(nTag);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetCursorAngle を呼び出します。
        /// </summary>
        public bool SetCursorAngle(Double dAngle1, Double dAngle2)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Both angles pass unchanged.
                bRetVal = m_CADBuilder.SetCursorAngle(dAngle1, dAngle2);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetDrag を呼び出します。
        /// </summary>
        public bool SetDrag(Int32 nCount, Int32[] nElmNo, Double dBaseX, Double dBaseY,
                            Double dAngle, Double dScale, bool bRevs)
        {
            bool bRetVal = false;

            if (m_CADBuilder != null)
            {
                // The count, element array, base point, angle, scale and bRevs pass unchanged.
                bRetVal = m_CADBuilder.SetDrag(nCount, nElmNo, dBaseX, dBaseY, dAngle, dScale, bRevs);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetDragEx を呼び出します。
        /// </summary>
        public bool SetDragEx(Int32 nCount, Int32[] nElmNo, Double dBaseX, Double dBaseY, Double dAngle,
                                 Double dXScale, Double dYScale, bool bRevs)
        {
            bool bRetVal = false;

            if (m_CADBuilder != null)
            {
                // Same as SetDrag with separate X and Y scale factors.
                bRetVal = m_CADBuilder.SetDragEx(nCount, nElmNo, dBaseX, dBaseY, dAngle,
                                                     dXScale, dYScale, bRevs);
            }
            return bRetVal;

        }

        /// <summary>
        /// AxCADBuilder.SetDragRotateMode を呼び出します。
        /// </summary>
        public bool SetDragRotateMode(bool bRotate, Double dBaseX, Double dBaseY)
        {
            bool bRetVal = false;

            if (m_CADBuilder != null)
            {
                // bRotate and the base point pass unchanged.
                bRetVal = m_CADBuilder.SetDragRotateMode(bRotate, dBaseX, dBaseY);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetDrawArea を呼び出します。
        /// </summary>
        public bool SetDrawArea(Double dX1, Double dY1, Double dX2, Double dY2, Double dScale)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The corners and scale pass unchanged; GetDrawArea reads the same five values
                // back.
                bRetVal = m_CADBuilder.SetDrawArea(dX1, dY1, dX2, dY2, dScale);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetDXFExportColor を呼び出します。
        /// </summary>
        public bool SetDXFExportColor(Int32[] nColorNumbers)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Copies every entry into an Int16 array boxed as object, narrowing each to 16
                // bits; an empty input sends an empty array, and a null input raises
                // NullReferenceException at .Length.
                Int32 nSize = nColorNumbers.Length;
                object nParam1 = new Int16[nSize];
                for (Int32 i = 0; i < nSize; i++)
                {
                    ((Int16[])nParam1)[i] = (Int16)nColorNumbers[i];
                }
                bRetVal = m_CADBuilder.SetDXFExportColor(nParam1);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetDXFExportFont を呼び出します。
        /// </summary>
        public bool SetDXFExportFont(String[] cKsFontNames, String[] cDXFFontNames)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Both string arrays pass unchanged; matching their lengths is left to the caller.
                bRetVal = m_CADBuilder.SetDXFExportFont(cKsFontNames, cDXFFontNames);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetDXFExportLayer を呼び出します。
        /// </summary>
        public bool SetDXFExportLayer(String[] cKsLayerNames, String[] cDXFLayerNames)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Both string arrays pass unchanged, in the same order as SetDXFExportFont.
                bRetVal = m_CADBuilder.SetDXFExportLayer(cKsLayerNames, cDXFLayerNames);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetDXFExportLineType を呼び出します。
        /// </summary>
        public bool SetDXFExportLineType(String[] cLineNames)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Copies the names into a fresh string array held as object; the strings are
                // shared with cLineNames, only the array is new.
                Int32 nSize = cLineNames.Length;
                object nParam1 = new String[nSize];
                for (Int32 i = 0; i < nSize; i++)
                {
                    ((String[])nParam1)[i] = cLineNames[i];
                }
                bRetVal = m_CADBuilder.SetDXFExportLineType(nParam1);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetDXFExportLineWidth を呼び出します。
        /// </summary>
        public bool SetDXFExportLineWidth(Int32[] nLineWidths)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Converts each width to Int16 in a boxed array, as SetDXFExportColor does for
                // colours.
                Int32 nSize = nLineWidths.Length;
                object nParam1 = new Int16[nSize];
                for (Int32 i = 0; i < nSize; i++)
                {
                    ((Int16[])nParam1)[i] = (Int16)nLineWidths[i];
                }
                bRetVal = m_CADBuilder.SetDXFExportLineWidth(nParam1);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetDXFImportColor を呼び出します。
        /// </summary>
        public bool SetDXFImportColor(Int32[] nColorNumbers)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Converts each colour number to Int16 in a boxed array; entries outside the short
                // range wrap.
                Int32 nSize = nColorNumbers.Length;
                object nParam1 = new Int16[nSize];
                for (Int32 i = 0; i < nSize; i++)
                {
                    ((Int16[])nParam1)[i] = (Int16)nColorNumbers[i];
                }
                bRetVal = m_CADBuilder.SetDXFImportColor(nParam1);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetDXFImportFont を呼び出します。
        /// </summary>
        public bool SetDXFImportFont(String[] cDXFFontNames, String[] cKsFontNames)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The argument order is DXF names first, the reverse of SetDXFExportFont; both
                // arrays pass unchanged.
                bRetVal = m_CADBuilder.SetDXFImportFont(cDXFFontNames, cKsFontNames);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetDXFImportLayer を呼び出します。
        /// </summary>
        public bool SetDXFImportLayer(String[] cDXFLayerNames, String[] cKsLayerNames)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // DXF names first, then the target layer names; both arrays pass unchanged.
                bRetVal = m_CADBuilder.SetDXFImportLayer(cDXFLayerNames, cKsLayerNames);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetDXFImportLineType を呼び出します。
        /// </summary>
        public bool SetDXFImportLineType(String[] cDXFLineNames, Int32[] nLTypeNumbers)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Only the numbers are converted to a boxed Int16 array; cDXFLineNames passes
                // unchanged.
                Int32 nSize = nLTypeNumbers.Length;
                object nParam2 = new Int16[nSize];
                for (Int32 i = 0; i < nSize; i++)
                {
                    ((Int16[])nParam2)[i] = (Int16)nLTypeNumbers[i];
                }
                bRetVal = m_CADBuilder.SetDXFImportLineType(cDXFLineNames, nParam2);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetElementMask を呼び出します。
        /// </summary>
        public bool SetElementMask(Int32 nMaskType, Int32 nCount, Int32[] nMaskData)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // All of nMaskData is converted while nCount is passed separately, narrowed to
                // short; the two are not compared here.
                Int32 nSize = nMaskData.Length;
                object nParam3 = new Int16[nSize];
                for (Int32 i = 0; i < nSize; i++)
                {
                    ((Int16[])nParam3)[i] = (Int16)nMaskData[i];
                }
                bRetVal = m_CADBuilder.SetElementMask((short)nMaskType, (short)nCount, nParam3);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetElmAttr を呼び出します。
        /// </summary>
        public bool SetElmAttr(Int32 nElmNo)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The element number is forwarded and the control's bool result returned.
                bRetVal = m_CADBuilder.SetElmAttr(nElmNo);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetFixedPoint を呼び出します。
        /// </summary>
        public bool SetFixedPoint(Int32 nNum, Double dX, Double dY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nNum is narrowed to short; the point passes unchanged.
                bRetVal = m_CADBuilder.SetFixedPoint((short)nNum, dX, dY);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetGrabPoint を呼び出します。
        /// </summary>
        public Int32 SetGrabPoint(Int32 nFlag, Int32 nCount, Int32[] nElmNo)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // nFlag is narrowed to short while nCount stays Int32; the Int32 result comes from
                // the control.
                nRetVal = m_CADBuilder.SetGrabPoint((short)nFlag, nCount, nElmNo);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetGrabPointArea を呼び出します。
        /// </summary>
        public Int32 SetGrabPointArea(Int32 nFlag, Double[] dX, Double[] dY)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // No count is passed, only nFlag narrowed to short and the two coordinate arrays.
                nRetVal = m_CADBuilder.SetGrabPointArea((short)nFlag, dX, dY);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetGrabRotateMode を呼び出します。
        /// </summary>
        public bool SetGrabRotateMode(Int32 nHandle, bool bRotate)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nHandle is narrowed to short; bRotate passes unchanged.
                bRetVal = m_CADBuilder.SetGrabRotateMode((short)nHandle, bRotate);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetGridAngle を呼び出します。
        /// </summary>
        public bool SetGridAngle(Double dXAng, Double dYAng)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Both angles pass unchanged; GetGridAngle reads them back.
                bRetVal = m_CADBuilder.SetGridAngle(dXAng, dYAng);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetGridArea を呼び出します。
        /// </summary>
        public bool SetGridArea(Double dX1, Double dY1, Double dX2, Double dY2, 
                       Double dPitchX, Double dPitchY, Int32 nStepX, Int32 nStepY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nStepX and nStepY are narrowed to short; the Double area and pitch values pass
                // unchanged.
                bRetVal = m_CADBuilder.SetGridArea(dX1, dY1, dX2, dY2, dPitchX,
                                                   dPitchY, (short)nStepX, (short)nStepY);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetGridDivCnt を呼び出します。
        /// </summary>
        public bool SetGridDivCnt(Int32 nDivX, Int32 nDivY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Both counts are narrowed to Int16 before the call.
                bRetVal = m_CADBuilder.SetGridDivCnt((Int16)nDivX, (Int16)nDivY);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetGridMode を呼び出します。
        /// </summary>
        public bool SetGridMode(bool bDisp, bool bSnap)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Both flags pass unchanged; GetGridMode reads them back.
                bRetVal = m_CADBuilder.SetGridMode(bDisp, bSnap);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetGroup を呼び出します。
        /// </summary>
        public Int32 SetGroup(Int32 nElmNo, String cGroupName)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // The element number and group name pass unchanged; the Int32 result comes from
                // the control.
                nRetVal = m_CADBuilder.SetGroup(nElmNo, cGroupName);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetHatchInfo を呼び出します。
        /// </summary>
        public bool SetHatchInfo(String cPatternFileName, String cPatternName, Double dAngle, Double dScale)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The two strings and two Doubles pass unchanged; GetHatchInfo reads them back.
                bRetVal = m_CADBuilder.SetHatchInfo(cPatternFileName, cPatternName, dAngle, dScale);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetHPGLImportColor を呼び出します。
        /// </summary>
        public bool SetHPGLImportColor(Int32[] nColorNumbers)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Converts each colour number to Int16 in a boxed array before the call.
                Int32 nSize = nColorNumbers.Length;
                object nParam1 = new Int16[nSize];
                for (Int32 i = 0; i < nSize; i++)
                {
                    ((Int16[])nParam1)[i] = (Int16)nColorNumbers[i];

                }
                bRetVal = m_CADBuilder.SetHPGLImportColor(nParam1);
            }

            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetHPGLImportFactor を呼び出します。
        /// </summary>
        public bool SetHPGLImportFactor(Double dFactor)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The Double factor passes unchanged.
                bRetVal = m_CADBuilder.SetHPGLImportFactor(dFactor);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetJWCExportColor を呼び出します。
        /// </summary>
        public bool SetJWCExportColor(Int32[] nColorNumbers)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Converts each colour number to Int16 in a boxed array.
                Int32 nSize = nColorNumbers.Length;
                object nParam1 = new Int16[nSize];
                for (Int32 i = 0; i < nSize; i++)
                {
                    ((Int16[])nParam1)[i] = (Int16)nColorNumbers[i];
                }
                bRetVal = m_CADBuilder.SetJWCExportColor(nParam1);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetJWCExportLayer を呼び出します。
        /// </summary>
        public bool SetJWCExportLayer(Int32[] nLayerNo)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Converts each layer number to Int16 in a boxed array.
                Int32 nSize = nLayerNo.Length;
                object nParam1 = new Int16[nSize];
                for (Int32 i = 0; i < nSize; i++)
                {
                    ((Int16[])nParam1)[i] = (Int16)nLayerNo[i];
                }
                bRetVal = m_CADBuilder.SetJWCExportLayer(nParam1);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetJWCExportLineType を呼び出します。
        /// </summary>
        public bool SetJWCExportLineType(Int32[] nLTypeNumbers)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Converts each line type number to Int16 in a boxed array.
                Int32 nSize = nLTypeNumbers.Length;
                object nParam1 = new Int16[nSize];
                for (Int32 i = 0; i < nSize; i++)
                {
                    ((Int16[])nParam1)[i] = (Int16)nLTypeNumbers[i];
                }
                bRetVal = m_CADBuilder.SetJWCExportLineType(nParam1);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetJWCImportColor を呼び出します。
        /// </summary>
        public bool SetJWCImportColor(Int32 nSize, Int32[] nColorNumbers)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The count sent is min(nSize, nColorNumbers.Length) narrowed to Int16, e.g. nSize
                // 300 with 256 numbers sends 256, and only that many entries are converted.
                Int16 nNewSize = (Int16)Math.Min(nSize, nColorNumbers.Length);
                object nParam1 = new Int16[nNewSize];
                for (Int32 i = 0; i < nNewSize; i++)
                {
                    ((Int16[])nParam1)[i] = (Int16)nColorNumbers[i];
                }
                
                bRetVal = m_CADBuilder.SetJWCImportColor(nNewSize, nParam1);
            }
            return bRetVal;
        }


        /// <summary>
        /// AxCADBuilder.SetJWCImportLayer を呼び出します。
        /// </summary>
        public bool SetJWCImportLayer(Int32 nCount, Int32[] nLayerNo)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Same trimming as SetJWCImportColor: the smaller of nCount and the array length
                // is converted and sent.
                Int16 nNewSize = (Int16)Math.Min(nCount, nLayerNo.Length);
                object nParam1 = new Int16[nNewSize];
                for (Int32 i = 0; i < nNewSize; i++)
                {
                    ((Int16[])nParam1)[i] = (Int16)nLayerNo[i];
                }

                bRetVal = m_CADBuilder.SetJWCImportLayer(nNewSize, nParam1);
            }
            return bRetVal;
        }


        /// <summary>
        /// AxCADBuilder.SetJWCImportLineType を呼び出します。
        /// </summary>
        public bool SetJWCImportLineType(Int32 nSize, Int32[] nLTypeNumbers)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Same trimming as SetJWCImportColor, applied to the line type numbers.
                Int16 nNewSize = (Int16)Math.Min(nSize, nLTypeNumbers.Length);
                object nParam1 = new Int16[nNewSize];
                for (Int32 i = 0; i < nNewSize; i++)
                {
                    ((Int16[])nParam1)[i] = (Int16)nLTypeNumbers[i];
                }
                
                bRetVal = m_CADBuilder.SetJWCImportLineType(nNewSize, nParam1);
            }
            return bRetVal;

        }

        /// <summary>
        /// AxCADBuilder.SetJWCPenAttr を呼び出します。
        /// </summary>
        public bool SetJWCPenAttr(Int32[] nPenColor, Int32[] nPenWidth)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Only the widths are converted to Int16, sized from nPenWidth; nPenColor passes
                // unchanged as Int32[].
                Int32 nSize = nPenWidth.Length;
                object nParam2 = new Int16[nSize];
                for (Int32 i = 0; i < nSize; i++)
                {
                    ((Int16[])nParam2)[i] = (Int16)nPenWidth[i];
                }
                bRetVal = m_CADBuilder.SetJWCPenAttr(nPenColor, nParam2);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetLayerNameInfo を呼び出します。
        /// </summary>
        public bool SetLayerNameInfo(String cLayerName, 
                                     bool bActive, bool bVisible, bool bSelect)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The name and three flags pass unchanged.
                bRetVal = m_CADBuilder.SetLayerNameInfo(cLayerName, bActive, bVisible, bSelect);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetLayerNoInfo を呼び出します。
        /// </summary>
        public bool SetLayerNoInfo(Int32 nLayerNo, String cLayerName,
                                    bool bActive, bool bVisible, bool bSelect)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nLayerNo is narrowed to Int16; the name and flags pass unchanged.
                bRetVal = m_CADBuilder.SetLayerNoInfo((Int16)nLayerNo, cLayerName,
                                                        bActive, bVisible, bSelect);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetLayerStatus を呼び出します。
        /// </summary>
        public bool SetLayerStatus(Int32 nVisibleSize, Int32[] nVisible, Int32 nSelectSize, Int32[] nSelect)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Each list is trimmed to the smaller of its requested size and array length and
                // converted to Int16; the trimmed counts, not the requested ones, go to the
                // control, and neither size may be negative.
                Int16 nVisibleCnt = (Int16)Math.Min(nVisibleSize, nVisible.Length);
                object nParam2 = new Int16[nVisibleCnt];
                for(Int32 i=0; i<nVisibleCnt; i++)
                {
                    ((Int16[])nParam2)[i] = (Int16)nVisible[i];
                }

                Int16 nSelectCnt = (Int16)Math.Min(nSelectSize, nSelect.Length);
                object nParam4 = new Int16[nSelectCnt];
                for (Int32 i = 0; i < nSelectCnt; i++)
                {
                    ((Int16[])nParam4)[i] = (Int16)nSelect[i];
                }

                bRetVal = m_CADBuilder.SetLayerStatus(nVisibleCnt, nParam2,
                                                      nSelectCnt, nParam4);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetLineTypeDef を呼び出します。
        /// </summary>
        public bool SetLineTypeDef(Int32 nLineType, Int32 nCount,
                                    Int32[] nPitch, String cLineName)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The count sent is min(nCount, nPitch.Length), e.g. nCount 8 with a 6-entry
                // nPitch sends 6 values and a count of 6.
                short nSize = (Int16)Math.Min(nCount, nPitch.Length);
                object nParam3 = new Int16[nSize];
                for (Int32 i = 0; i < nSize; i++)
                {
                    ((Int16[])nParam3)[i] = (Int16)nPitch[i];
                }
                
                bRetVal = m_CADBuilder.SetLineTypeDef((Int16)nLineType, nSize, nParam3, cLineName);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetPartDrag を呼び出します。
        /// </summary>
        public bool SetPartDrag(String cPartName, Int32 nBaseNo, Double dAngle,
                                 Double dScale, bool bRevs)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nBaseNo is narrowed to Int16; the name, angle, scale and bRevs pass unchanged.
                bRetVal = m_CADBuilder.SetPartDrag(cPartName, (Int16)nBaseNo,
                                                    dAngle, dScale, bRevs);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetPartDragEx を呼び出します。
        /// </summary>
        public bool SetPartDragEx(String cPartName, Int32 nBaseNo, Double dAngle,
                                   Double dXScale, Double dYScale, bool bRevs)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Same as SetPartDrag with separate X and Y scale factors.
                bRetVal = m_CADBuilder.SetPartDragEx(cPartName, (Int16)nBaseNo, dAngle,
                                                        dXScale, dYScale, bRevs);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetRubber を呼び出します。
        /// </summary>
        public bool SetRubber(RUBBER nType)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The RUBBER enum value is cast to Int16, so its underlying number is what the
                // control receives.
                bRetVal = m_CADBuilder.SetRubber((Int16)nType);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetSimulation を呼び出します。
        /// </summary>
        public bool SetSimulation(Int32 nCount, Int32[] nElmNo)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nCount stays Int32 and the element array passes unchanged.
                bRetVal = m_CADBuilder.SetSimulation(nCount, nElmNo);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetSimulationClipRgn を呼び出します。
        /// </summary>
        public bool SetSimulationClipRgn(bool bAppend, Int32 nCount, 
                                            Double[] dPosX, Double[] dPosY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nCount is narrowed to short; bAppend and the position arrays pass unchanged.
                bRetVal = m_CADBuilder.SetSimulationClipRgn(bAppend, (short)nCount, dPosX, dPosY);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetUserAreaDouble を呼び出します。
        /// </summary>
        public bool SetUserAreaDouble(Int32 nPos, Double dValue)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nPos and the Double value pass unchanged.
                bRetVal = m_CADBuilder.SetUserAreaDouble(nPos, dValue);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetUserAreaInt を呼び出します。
        /// </summary>
        public bool SetUserAreaInt(Int32 nPos, Int16 nData)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nData is already Int16, so it passes with no conversion.
                bRetVal = m_CADBuilder.SetUserAreaInt(nPos, nData);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetUserAreaLong を呼び出します。
        /// </summary>
        public bool SetUserAreaLong(Int32 nPos, Int32 nData)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nPos and nData pass unchanged.
                bRetVal = m_CADBuilder.SetUserAreaLong(nPos, nData);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetUserAreaSingle を呼び出します。
        /// </summary>
        public bool SetUserAreaSingle(Int32 Pos, float dData)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Pos and the float value pass unchanged.
                bRetVal = m_CADBuilder.SetUserAreaSingle(Pos, dData);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetUserAreaStr を呼び出します。
        /// </summary>
        public bool SetUserAreaStr(Int32 nPos, String cData)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nPos and the string pass unchanged.
                bRetVal = m_CADBuilder.SetUserAreaStr(nPos, cData);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetViewArea を呼び出します。
        /// </summary>
        public bool SetViewArea(Double dX1, Double dY1, Double dX2, Double dY2)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The four corners pass unchanged; GetViewArea reads them back.
                bRetVal = m_CADBuilder.SetViewArea(dX1, dY1, dX2, dY2);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetZOrder を呼び出します。
        /// </summary>
        public bool SetZOrder(Int32 nElmNo1, Int32 nElmNo2, Int32 nFlag)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nFlag passes as Int32 here, unlike the short flags of other calls.
                bRetVal = m_CADBuilder.SetZOrder(nElmNo1, nElmNo2, nFlag);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SnapPoint を呼び出します。
        /// </summary>
        public bool SnapPoint(bool bMove, Double dX, Double dY, ref Double dNewX, ref Double dNewY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Like CrossPoint, the ref outputs are written directly by the control and keep
                // their incoming values when no control is attached.
                bRetVal = m_CADBuilder.SnapPoint(bMove, dX, dY, ref dNewX, ref dNewY);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.TagsElements を呼び出します。
        /// </summary>
        public DrawElements TagsElements(Int32 nTag)
        {
            DrawElements elms = null;
            if (m_CADBuilder != null)
            {
                // nTag is narrowed to Int16 here, although GetCurrentTag and SetCurrentTag carry
                // the tag as Int32.
                CADBuilderLib.DrawElements tmpElms = m_CADBuilder.TagsElements((Int16)nTag);
                elms = new DrawElements();
                elms.ElementsCtrl = tmpElms;
            }
            return elms;
        }

        /// <summary>
        /// AxCADBuilder.TextDecomp を呼び出します。
        /// </summary>
        public bool TextDecomp(Int32 nElmNo)
        {
            bool bRetVal = false;
            if(m_CADBuilder != null)
            {
                // The element number is forwarded and the control's bool result returned.
                bRetVal = m_CADBuilder.TextDecomp(nElmNo);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.Undo を呼び出します。
        /// </summary>
        public bool Undo()
        {
            bool bRetVal = false;
            if(m_CADBuilder != null)
            {
                // Returns the control's bool result, or false with no control; IsCanUndo reports
                // the control's flag separately.
                bRetVal = m_CADBuilder.Undo();
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.UpdateSimulation を呼び出します。
        /// </summary>
        public bool UpdateSimulation(Double dBaseX, Double dBaseY, Double dAngle,
                                    Double dScale, bool bRev, Double dPastX, Double dPastY)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // The seven arguments pass unchanged.
                bRetVal = m_CADBuilder.UpdateSimulation(dBaseX, dBaseY, dAngle, dScale,
                                                        bRev, dPastX, dPastY);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.ZoomFit を呼び出します。
        /// </summary>
        public Int32 ZoomFit()
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Returns the control's Int32 result, or 0 with no control.
                nRetVal = m_CADBuilder.ZoomFit();
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.ZOrder を呼び出します。
        /// </summary>
        public bool ZOrder(Int32 nElmNo, Int32 nOrder)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // nOrder is narrowed to short while the element number stays Int32.
                bRetVal = m_CADBuilder.ZOrder(nElmNo, (short)nOrder);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.ZOrderEx を呼び出します。
        /// </summary>
        public bool ZOrderEx(Int32 nElmNo, Int32 nOrder)
        {
            bool bRetVal = false;
            if (m_CADBuilder != null)
            {
                // Same conversion as ZOrder: nOrder is narrowed to short.
                bRetVal = m_CADBuilder.ZOrderEx(nElmNo, (short)nOrder);
            }
            return bRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetImageFrameCount を呼び出します。
        /// </summary>
        public Int32 GetImageFrameCount(String cFileName)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // The file name passes unchanged; 0 comes back with no control.
                nRetVal = m_CADBuilder.GetImageFrameCount(cFileName);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddImageEx を呼び出します。
        /// </summary>
        public Int32 AddImageEx(Double dX1, Double dY1, Double dX2, Double dY2, Double dX3, Double dY3, 
                                        String cFileName, Int32 nFrame)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Adds nFrame, passed as Int32, to the AddImage2 arguments.
                nRetVal = m_CADBuilder.AddImageEx(dX1, dY1, dX2, dY2, dX3, dY3, cFileName, nFrame);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.AddImage3 を呼び出します。
        /// </summary>
        public Int32 AddImage3(Int32 nStretchMode, Int32 nOptionMode, UInt32 nOptionColor, Double dX1, Double dY1, Double dX2, Double dY2, Double dX3, Double dY3, 
                                        String cFileName, Int32 nFrame)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // nOptionColor is already UInt32, so it passes with no cast; every other argument
                // is forwarded unchanged.
                nRetVal = m_CADBuilder.AddImage3(nStretchMode, nOptionMode, nOptionColor, dX1, dY1, dX2, dY2, dX3, dY3, cFileName, nFrame);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetUserAreaIntAry を呼び出します。
        /// </summary>
        public Int32 GetUserAreaIntAry(Int32 nPos, Int32 nCount, Int16[] nValueAry)
        {
            // Starts at -1 rather than 0, so with no control attached the caller gets -1, unlike
            // the 0 the other array readers return.
            int nRetVal = -1;

            if (m_CADBuilder != null)
            {
                // nCount must not be negative and nValueAry has to hold at least nCount entries,
                // since nCount entries are copied back on a positive result.
                object nParam1 = new Int16[nCount];

                nRetVal = m_CADBuilder.GetUserAreaIntAry(nPos, nCount, ref nParam1);
                if (nRetVal > 0)
                {
                    for (int i = 0; i < nCount; i++)
                    {
                        nValueAry[i] = ((Int16[])nParam1)[i];
                    }
                }
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetUserAreaLongAry を呼び出します。
        /// </summary>
        public Int32 GetUserAreaLongAry(Int32 nPos, Int32 nCount, Int32[] nValueAry)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Same pattern as GetUserAreaIntAry with Int32 values; nValueAry has to hold at
                // least nCount entries.
                object nParam1 = new Int32[nCount];

                nRetVal = m_CADBuilder.GetUserAreaLongAry(nPos, nCount, ref nParam1);
                if (nRetVal > 0)
                {
                    for (int i = 0; i < nCount; i++)
                    {
                        nValueAry[i] = ((Int32[])nParam1)[i];
                    }
                }
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetUserAreaSingleAry を呼び出します。
        /// </summary>
        public Int32 GetUserAreaSingleAry(Int32 nPos, Int32 nCount, float[] fValueAry)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Same pattern with float values; fValueAry has to hold at least nCount entries.
                object nParam1 = new float[nCount];

                nRetVal = m_CADBuilder.GetUserAreaSingleAry(nPos, nCount, ref nParam1);
                if (nRetVal > 0)
                {
                    for (int i = 0; i < nCount; i++)
                    {
                        fValueAry[i] = ((float[])nParam1)[i];
                    }
                }
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetUserAreaDoubleAry を呼び出します。
        /// </summary>
        public Int32 GetUserAreaDoubleAry(Int32 nPos, Int32 nCount, Double[] dValueAry)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Same pattern with Double values; dValueAry has to hold at least nCount entries.
                object nParam1 = new Double[nCount];

                nRetVal = m_CADBuilder.GetUserAreaDoubleAry(nPos, nCount, ref nParam1);
                if (nRetVal > 0)
                {
                    for (int i = 0; i < nCount; i++)
                    {
                        dValueAry[i] = ((Double[])nParam1)[i];
                    }
                }
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.GetUserAreaStrAry を呼び出します。
        /// </summary>
        public Int32 GetUserAreaStrAry(Int32 nPos, Int32 nCount, String[] cValueAry)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // Same pattern with strings; each returned entry is copied into cValueAry at the
                // same index.
                object nParam1 = new String[nCount];

                nRetVal = m_CADBuilder.GetUserAreaStrAry(nPos, nCount, ref nParam1);
                if (nRetVal > 0)
                {
                    for (int i = 0; i < nCount; i++)
                    {
                        cValueAry[i] = ((String[])nParam1)[i];
                    }
                }
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetUserAreaIntAry を呼び出します。
        /// </summary>
        public Int32 SetUserAreaIntAry(Int32 nPos, Int32 nCount, Int16[] nValueAry)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // The array goes straight to the control with nCount; no conversion or trimming is
                // done here.
                nRetVal = m_CADBuilder.SetUserAreaIntAry(nPos, nCount, nValueAry);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetUserAreaLongAry を呼び出します。
        /// </summary>
        public Int32 SetUserAreaLongAry(Int32 nPos, Int32 nCount, Int32[] nValueAry)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // The array goes straight to the control with nCount; no conversion is done here.
                nRetVal = m_CADBuilder.SetUserAreaLongAry(nPos, nCount, nValueAry);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetUserAreaSingleAry を呼び出します。
        /// </summary>
        public Int32 SetUserAreaSingleAry(Int32 nPos, Int32 nCount, float[] fValueAry)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // The float array goes straight to the control with nCount.
                nRetVal = m_CADBuilder.SetUserAreaSingleAry(nPos, nCount, fValueAry);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetUserAreaDoubleAry を呼び出します。
        /// </summary>
        public Int32 SetUserAreaDoubleAry(Int32 nPos, Int32 nCount, Double[] dValueAry)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // The Double array goes straight to the control with nCount.
                nRetVal = m_CADBuilder.SetUserAreaDoubleAry(nPos, nCount, dValueAry);
            }
            return nRetVal;
        }

        /// <summary>
        /// AxCADBuilder.SetUserAreaStrAry を呼び出します。
        /// </summary>
        public Int32 SetUserAreaStrAry(Int32 nPos, Int32 nCount, String[] cValueAry)
        {
            Int32 nRetVal = 0;
            if (m_CADBuilder != null)
            {
                // The string array goes straight to the control with nCount; 0 comes back with no
                // control.
                nRetVal = m_CADBuilder.SetUserAreaStrAry(nPos, nCount, cValueAry);
            }
            return nRetVal;
        }
        #endregion

    }
}
