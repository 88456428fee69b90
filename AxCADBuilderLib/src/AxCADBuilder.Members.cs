/*
 * AxCADBuilder のうち、呼び出し側 (FENBETO の DrawObjController、K-PDF、GARDEMEX など) が使うのに
 * ラッパーに無かったプロパティとメソッドです。他の部分と同じく、wrappedControl が無ければ
 * InvalidActiveXStateException を投げ、あればそのまま同名のメンバーへ転送します (OpenFile は LoadFile へ、
 * Display は表示範囲合わせと再描画へ)。
 */
namespace AxCADBuilderLib
{
    using CADBuilderLib;


    public partial class AxCADBuilder : System.Windows.Forms.AxHost
    {
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoSnap {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoSnap", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.AutoSnap;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoSnap", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.AutoSnap = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int BitmapStretchMode {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BitmapStretchMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.BitmapStretchMode;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BitmapStretchMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.BitmapStretchMode = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string ColorPallets {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ColorPallets", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.ColorPallets;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ColorPallets", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.ColorPallets = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short CursorFree {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CursorFree", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.CursorFree;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CursorFree", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.CursorFree = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short CursorType {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CursorType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.CursorType;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CursorType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.CursorType = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short DXFImportPlane {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DXFImportPlane", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DXFImportPlane;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DXFImportPlane", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DXFImportPlane = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double DXFTextFactor {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DXFTextFactor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DXFTextFactor;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DXFTextFactor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DXFTextFactor = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short DXFTextHalfPitch {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DXFTextHalfPitch", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DXFTextHalfPitch;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DXFTextHalfPitch", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DXFTextHalfPitch = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string DimAfterStr {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimAfterStr", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimAfterStr;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimAfterStr", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimAfterStr = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double DimAngle {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimAngle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimAngle;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimAngle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimAngle = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short DimAngleMode {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimAngleMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimAngleMode;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimAngleMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimAngleMode = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short DimArrowColor {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimArrowColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimArrowColor;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimArrowColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimArrowColor = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short DimArrowLnType {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimArrowLnType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimArrowLnType;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimArrowLnType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimArrowLnType = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short DimArrowLnWidth {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimArrowLnWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimArrowLnWidth;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimArrowLnWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimArrowLnWidth = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int DimArrowSize {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimArrowSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimArrowSize;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimArrowSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimArrowSize = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double DimArrowSize2 {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimArrowSize2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimArrowSize2;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimArrowSize2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimArrowSize2 = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short DimArrowType {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimArrowType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimArrowType;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimArrowType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimArrowType = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string DimBeforeStr {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimBeforeStr", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimBeforeStr;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimBeforeStr", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimBeforeStr = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short DimDecimal {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimDecimal", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimDecimal;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimDecimal", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimDecimal = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool DimDiameterMark {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimDiameterMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimDiameterMark;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimDiameterMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimDiameterMark = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool DimFilletMark {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimFilletMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimFilletMark;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimFilletMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimFilletMark = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool DimRadiusMark {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimRadiusMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimRadiusMark;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimRadiusMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimRadiusMark = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short DimRndType {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimRndType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimRndType;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimRndType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimRndType = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short DimSlineColor {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimSlineColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimSlineColor;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimSlineColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimSlineColor = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int DimSlineDist {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimSlineDist", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimSlineDist;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimSlineDist", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimSlineDist = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double DimSlineDist2 {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimSlineDist2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimSlineDist2;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimSlineDist2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimSlineDist2 = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool DimSlineE {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimSlineE", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimSlineE;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimSlineE", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimSlineE = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short DimSlineLnType {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimSlineLnType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimSlineLnType;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimSlineLnType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimSlineLnType = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short DimSlineLnWidth {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimSlineLnWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimSlineLnWidth;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimSlineLnWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimSlineLnWidth = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int DimSlineOver {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimSlineOver", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimSlineOver;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimSlineOver", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimSlineOver = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double DimSlineOver2 {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimSlineOver2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimSlineOver2;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimSlineOver2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimSlineOver2 = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool DimSlineS {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimSlineS", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimSlineS;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimSlineS", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimSlineS = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int DimTextDist {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimTextDist", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimTextDist;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimTextDist", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimTextDist = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double DimTextDist2 {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimTextDist2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimTextDist2;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimTextDist2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimTextDist2 = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double DimTextHeight2 {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimTextHeight2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimTextHeight2;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimTextHeight2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimTextHeight2 = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double DimTextPitch2 {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimTextPitch2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimTextPitch2;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimTextPitch2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimTextPitch2 = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short DimTextSepType {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimTextSepType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimTextSepType;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimTextSepType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimTextSepType = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int DimTextWidth {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimTextWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimTextWidth;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimTextWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimTextWidth = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double DimTextWidth2 {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimTextWidth2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimTextWidth2;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimTextWidth2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimTextWidth2 = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string DimToleStr1 {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimToleStr1", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimToleStr1;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimToleStr1", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimToleStr1 = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string DimToleStr2 {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimToleStr2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimToleStr2;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimToleStr2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimToleStr2 = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool DimZeroSup {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimZeroSup", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DimZeroSup;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DimZeroSup", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DimZeroSup = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short DragDispMode {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DragDispMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DragDispMode;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DragDispMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DragDispMode = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short DrawAreaColor {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawAreaColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DrawAreaColor;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawAreaColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DrawAreaColor = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool DrawLock {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawLock", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.DrawLock;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawLock", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.DrawLock = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ExportLineDecomp {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportLineDecomp", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.ExportLineDecomp;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportLineDecomp", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.ExportLineDecomp = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool FlickerFree {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FlickerFree", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.FlickerFree;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FlickerFree", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.FlickerFree = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short GrabPaintMode {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GrabPaintMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.GrabPaintMode;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GrabPaintMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.GrabPaintMode = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short GrabPointSize {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GrabPointSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.GrabPointSize;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GrabPointSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.GrabPointSize = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short GridSize {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GridSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.GridSize;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GridSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.GridSize = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double LineScale {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.LineScale;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.LineScale = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string LineWidthSizes {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineWidthSizes", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.LineWidthSizes;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineWidthSizes", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.LineWidthSizes = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool MarkTempDispMode {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkTempDispMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.MarkTempDispMode;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkTempDispMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.MarkTempDispMode = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short MarkZOrder {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkZOrder", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.MarkZOrder;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkZOrder", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.MarkZOrder = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool PartColorMode {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PartColorMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.PartColorMode;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PartColorMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.PartColorMode = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PointSize {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PointSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.PointSize;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PointSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.PointSize = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PolySelectMode {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PolySelectMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.PolySelectMode;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PolySelectMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.PolySelectMode = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool PrintLineWidthModeColor {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintLineWidthModeColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.PrintLineWidthModeColor;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintLineWidthModeColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.PrintLineWidthModeColor = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string PrintLineWidths {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintLineWidths", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.PrintLineWidths;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintLineWidths", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.PrintLineWidths = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool PrintWidthAutoScale {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintWidthAutoScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.PrintWidthAutoScale;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintWidthAutoScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.PrintWidthAutoScale = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short RubberWidth {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RubberWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.RubberWidth;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RubberWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.RubberWidth = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short SelectMode {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.SelectMode;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.SelectMode = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short SelectMode2 {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectMode2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.SelectMode2;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectMode2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.SelectMode2 = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short SelectType {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.SelectType;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.SelectType = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double TextArrowSize2 {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextArrowSize2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.TextArrowSize2;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextArrowSize2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.TextArrowSize2 = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short TextBackMode {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextBackMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.TextBackMode;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextBackMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.TextBackMode = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double TextFrameSize2 {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextFrameSize2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.TextFrameSize2;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextFrameSize2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.TextFrameSize2 = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double TextHeight2 {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextHeight2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.TextHeight2;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextHeight2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.TextHeight2 = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double TextLinePitch2 {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextLinePitch2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.TextLinePitch2;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextLinePitch2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.TextLinePitch2 = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double TextPitch2 {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextPitch2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.TextPitch2;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextPitch2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.TextPitch2 = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double TextWidth2 {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextWidth2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.TextWidth2;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextWidth2", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.TextWidth2 = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int UndoCount {
            get {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UndoCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.wrappedControl.UndoCount;
            }
            set {
                if ((this.wrappedControl == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UndoCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.wrappedControl.UndoCount = value;
            }
        }

        public virtual bool SetJWCExportLayer(object nLayerNo) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetJWCExportLayer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SetJWCExportLayer(nLayerNo);
        }

        public virtual int AddSpline(int nCount, object dX, object dY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSpline", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.AddSpline(nCount, dX, dY);
        }

        public virtual bool EditAreaCopy(int nCount, object nElmNo, double dX1, double dY1, double dX2, double dY2, double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, double dPastX, double dPastY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EditAreaCopy", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.EditAreaCopy(nCount, nElmNo, dX1, dY1, dX2, dY2, dBaseX, dBaseY, dAngle, dScale, bRev, dPastX, dPastY);
        }

        public virtual CADBuilderLib.DrawElement GroupElement(string cGroupName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GroupElement", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.GroupElement(cGroupName);
        }

        public virtual int EditPaintPoly(int nElmNo, short nCount, object dPosX, object dPosY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EditPaintPoly", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.EditPaintPoly(nElmNo, nCount, dPosX, dPosY);
        }

        public virtual int EditPaintElm(int nEdtElmNo, short nCount, object nElmNo) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EditPaintElm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.EditPaintElm(nEdtElmNo, nCount, nElmNo);
        }

        public virtual bool GetGravPointPoly(short nCount, object dPosX, object dPosY, ref double dGPosX, ref double dGPosY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetGravPointPoly", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.GetGravPointPoly(nCount, dPosX, dPosY, ref dGPosX, ref dGPosY);
        }

        public virtual bool GetGravPointElm(short nCount, object nElmNo, ref double dGPosX, ref double dGPosY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetGravPointElm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.GetGravPointElm(nCount, nElmNo, ref dGPosX, ref dGPosY);
        }

        public virtual bool OffsetCopy(short nCount, object nElmNo, double dOffset) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OffsetCopy", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.OffsetCopy(nCount, nElmNo, dOffset);
        }

        public virtual bool PointInElm(double dX, double dY, short nCount, object nElmNo) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PointInElm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.PointInElm(dX, dY, nCount, nElmNo);
        }

        public virtual bool TextDecomp(int nElmNo) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextDecomp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.TextDecomp(nElmNo);
        }

        public virtual bool GetIntersectPoint2(short nType1, object dData1, short nType2, object dData2, ref short nCnt, short nSize, ref object dX, ref object dY, ref short nVCnt, short nVSize, ref object dVX, ref object dVY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIntersectPoint2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.GetIntersectPoint2(nType1, dData1, nType2, dData2, ref nCnt, nSize, ref dX, ref dY, ref nVCnt, nVSize, ref dVX, ref dVY);
        }

        public virtual bool SnapPoint(bool bMove, double dX, double dY, ref double dNewX, ref double dNewY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SnapPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SnapPoint(bMove, dX, dY, ref dNewX, ref dNewY);
        }

        public virtual void Compress() {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Compress", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.wrappedControl.Compress();
        }

        public virtual int CrossedSelect(bool bAppend, int nElmNo) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CrossedSelect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.CrossedSelect(bAppend, nElmNo);
        }

        public virtual bool HatchDecomp(int nElmNo, bool bOutLine, bool bStroke, double dLimit, short nDirect) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HatchDecomp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.HatchDecomp(nElmNo, bOutLine, bStroke, dLimit, nDirect);
        }

        public virtual bool GetRubberArcMPos(ref double dX, ref double dY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRubberArcMPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.GetRubberArcMPos(ref dX, ref dY);
        }

        public virtual int GetUpdatedElmNo(int nSize, ref object nGroup, ref object nElmNo) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUpdatedElmNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.GetUpdatedElmNo(nSize, ref nGroup, ref nElmNo);
        }

        public virtual bool CreateEnhMetaFile(int nCount, object nElmNo, string cFileName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateEnhMetaFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.CreateEnhMetaFile(nCount, nElmNo, cFileName);
        }

        public virtual bool CreateMetaFile(int nCount, object nElmNo, string cFileName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateMetaFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.CreateMetaFile(nCount, nElmNo, cFileName);
        }

        public virtual int AddMetaFile(bool bExpand, double dX1, double dY1, double dX2, double dY2, string cFileName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddMetaFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.AddMetaFile(bExpand, dX1, dY1, dX2, dY2, cFileName);
        }

        public virtual int AddPartEx(string cPartName, double dX, double dY, short nPos, double dAngle, double dXScale, double dYScale, bool bRevs) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddPartEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.AddPartEx(cPartName, dX, dY, nPos, dAngle, dXScale, dYScale, bRevs);
        }

        public virtual bool SetDragEx(int nCount, object nElmNo, double dBaseX, double dBaseY, double dAngle, double dXScale, double dYScale, bool bRevs) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDragEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SetDragEx(nCount, nElmNo, dBaseX, dBaseY, dAngle, dXScale, dYScale, bRevs);
        }

        public virtual bool SetPartDragEx(string cPartName, short nBaseNo, double dAngle, double dXScale, double dYScale, bool bRevs) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPartDragEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SetPartDragEx(cPartName, nBaseNo, dAngle, dXScale, dYScale, bRevs);
        }

        public virtual bool EditCopyEx(int nCount, object nElmNo, double dBaseX, double dBaseY, double dAngle, double dXScale, double dYScale, bool bRev, double dPastX, double dPastY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EditCopyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.EditCopyEx(nCount, nElmNo, dBaseX, dBaseY, dAngle, dXScale, dYScale, bRev, dPastX, dPastY);
        }

        public virtual bool EditMoveEx(int nCount, object nElmNo, double dBaseX, double dBaseY, double dAngle, double dXScale, double dYScale, bool bRev, double dPastX, double dPastY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EditMoveEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.EditMoveEx(nCount, nElmNo, dBaseX, dBaseY, dAngle, dXScale, dYScale, bRev, dPastX, dPastY);
        }

        public virtual bool EditAreaCopyEx(int nCount, object nElmNo, double dX1, double dY1, double dX2, double dY2, double dBaseX, double dBaseY, double dAngle, double dXScale, double dYScale, bool bRev, double dPastX, double dPastY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EditAreaCopyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.EditAreaCopyEx(nCount, nElmNo, dX1, dY1, dX2, dY2, dBaseX, dBaseY, dAngle, dXScale, dYScale, bRev, dPastX, dPastY);
        }

        public virtual int AddImage3(int nStretchMode, int nOpMode, uint nOpColor, double dX1, double dY1, double dX2, double dY2, double dX3, double dY3, string cFileName, int nFrame) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddImage3", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.AddImage3(nStretchMode, nOpMode, nOpColor, dX1, dY1, dX2, dY2, dX3, dY3, cFileName, nFrame);
        }

        public virtual int AddPaintPolyEx(short nCount, object dPosX, object dPosY, uint PaintColor, int nAlpha) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddPaintPolyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.AddPaintPolyEx(nCount, dPosX, dPosY, PaintColor, nAlpha);
        }

        public virtual int AddPaintElmEx(short nCount, object nElmNo, uint PaintColor, int nAlpha) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddPaintElmEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.AddPaintElmEx(nCount, nElmNo, PaintColor, nAlpha);
        }

        public virtual int SetUserAreaIntAry(int nPos, int nCount, object intDataAry) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUserAreaIntAry", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SetUserAreaIntAry(nPos, nCount, intDataAry);
        }

        public virtual int GetUserAreaIntAry(int nPos, int nCount, ref object intDataAry) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUserAreaIntAry", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.GetUserAreaIntAry(nPos, nCount, ref intDataAry);
        }

        public virtual int SetUserAreaLongAry(int nPos, int nCount, object lngDataAry) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUserAreaLongAry", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SetUserAreaLongAry(nPos, nCount, lngDataAry);
        }

        public virtual int GetUserAreaLongAry(int nPos, int nCount, ref object lngDataAry) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUserAreaLongAry", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.GetUserAreaLongAry(nPos, nCount, ref lngDataAry);
        }

        public virtual int SetUserAreaSingleAry(int nPos, int nCount, object sglDataAry) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUserAreaSingleAry", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SetUserAreaSingleAry(nPos, nCount, sglDataAry);
        }

        public virtual int GetUserAreaSingleAry(int nPos, int nCount, ref object sglDataAry) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUserAreaSingleAry", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.GetUserAreaSingleAry(nPos, nCount, ref sglDataAry);
        }

        public virtual int SetUserAreaDoubleAry(int nPos, int nCount, object dblDataAry) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUserAreaDoubleAry", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SetUserAreaDoubleAry(nPos, nCount, dblDataAry);
        }

        public virtual int GetUserAreaDoubleAry(int nPos, int nCount, ref object dblDataAry) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUserAreaDoubleAry", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.GetUserAreaDoubleAry(nPos, nCount, ref dblDataAry);
        }

        public virtual int SetUserAreaStrAry(int nPos, int nCount, object strDataAry) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUserAreaStrAry", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SetUserAreaStrAry(nPos, nCount, strDataAry);
        }

        public virtual int GetUserAreaStrAry(int nPos, int nCount, ref object strDataAry) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUserAreaStrAry", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.GetUserAreaStrAry(nPos, nCount, ref strDataAry);
        }

        /// <summary>
        /// 図面ファイルを開きます。LoadFile と同じく、開けたかどうかを返します。
        /// </summary>
        public virtual bool OpenFile(string cFileName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.LoadFile(cFileName);
        }

        /// <summary>
        /// 開いた図面を表示します: cFileName を図面名としてコントロールの Text に置き、全体が入るように
        /// 表示範囲を合わせて再描画します。
        /// </summary>
        public virtual void Display(string cFileName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Display", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.Text = cFileName;
            this.wrappedControl.ZoomFit();
            this.wrappedControl.ReDraw();
        }
    }
}
