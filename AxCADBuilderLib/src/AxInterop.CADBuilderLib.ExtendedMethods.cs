/*
 * Extends the AxCADBuilder ActiveX host with forwarding wrappers. Each method first checks the
 * wrappedControl field and throws an InvalidActiveXStateException, naming itself, when it is null.
 * Otherwise it passes its arguments unchanged to the same-named member of wrappedControl and
 * returns that result. GetGrabPointColor is the only method that reshapes its result, turning the
 * control's uint into a System.Drawing.Color. The event accessors at the end keep one delegate
 * field per event and add or remove subscribers on that field. Nothing here assigns
 * wrappedControl, so every method needs that field to be set before it is called.
 */
namespace AxCADBuilderLib
{
    public partial class AxCADBuilder : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// The null check comes first, so a call made while wrappedControl is null fails with an
        /// InvalidActiveXStateException that carries this method's name and MethodInvoke, not with
        /// a NullReferenceException. The file name and version code pass through untouched, and the
        /// control's bool is returned as is. Every later wrapper repeats this same
        /// guard-then-forward shape.
        /// </summary>
        public virtual bool SaveDXFFileEx(string cFileName, short nVer) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveDXFFileEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SaveDXFFileEx(cFileName, nVer);
        }
        
        /// <summary>
        /// The four coordinates are forwarded in the order received. No reordering or range check
        /// happens here, so corners given in any order reach the control exactly as passed.
        /// </summary>
        public virtual bool DispZoomWindow(double dX1, double dY1, double dX2, double dY2) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DispZoomWindow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.DispZoomWindow(dX1, dY1, dX2, dY2);
        }
        
        /// <summary>
        /// The colour is taken as a raw uint, not a System.Drawing.Color, and is forwarded without
        /// conversion. A caller holding a Color must produce the OLE value itself, for example the
        /// unsigned value of ColorTranslator.ToOle. GetGrabPointColor performs the reverse
        /// conversion.
        /// </summary>
        public virtual bool SetGrabPointColor(short nIndex, uint color) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetGrabPointColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SetGrabPointColor(nIndex, color);
        }
        
        /// <summary>
        /// Unlike the setter, this getter converts what the control returns, so callers receive a
        /// Color for the same nIndex they would pass to SetGrabPointColor.
        /// </summary>
        public virtual System.Drawing.Color GetGrabPointColor(short nIndex) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetGrabPointColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.wrappedControl.GetGrabPointColor(nIndex);
            // GetColorFromOleColor reads the uint as an OLE colour with red in the low byte. For
            // example, a returned value of 0x000000FF becomes a Color whose R is 255 and whose G
            // and B are 0.
            return GetColorFromOleColor(retVal);
        }
        
        /// <summary>
        /// vdX and vdY are typed object, so COM interop hands them to the control as VARIANTs. This
        /// wrapper does not compare nCount with their lengths, and it returns the control's int
        /// unchanged.
        /// </summary>
        public virtual int AddMarkPoly(short nFlag, short nColor, short nType, short nWidth, int nCount, object vdX, object vdY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddMarkPoly", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.AddMarkPoly(nFlag, nColor, nType, nWidth, nCount, vdX, vdY);
        }
        
        /// <summary>
        /// This void wrapper has no result to pass back. Its only work is the null guard before the
        /// call.
        /// </summary>
        public virtual void ReDrawView() {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReDrawView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.wrappedControl.ReDrawView();
        }
        
        /// <summary>
        /// The line type number and scale are forwarded as a pair, and the control's bool is
        /// returned unchanged.
        /// </summary>
        public virtual bool SetDXFImportLineTypeScale(short nLineType, double dTypeScale) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDXFImportLineTypeScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SetDXFImportLineTypeScale(nLineType, dTypeScale);
        }
        
        /// <summary>
        /// dXFFontNames is passed by ref, so the control may replace the object it refers to. The
        /// caller reads that variable after the call returns, alongside the int result.
        /// </summary>
        public virtual int GetDXFFont(string cFileName, ref object dXFFontNames) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDXFFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.GetDXFFont(cFileName, ref dXFFontNames);
        }
        
        /// <summary>
        /// hDC is an int forwarded unchanged. The same int parameter appears in PrintEndDoc and
        /// PrintPage, so one value can be passed through all three calls.
        /// </summary>
        public virtual bool PrintStartDoc(int hDC, string cDocName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintStartDoc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.PrintStartDoc(hDC, cDocName);
        }
        
        /// <summary>
        /// bAbort is forwarded with the same hDC value the caller supplies. This wrapper adds
        /// nothing beyond the null guard.
        /// </summary>
        public virtual bool PrintEndDoc(int hDC, bool bAbort) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintEndDoc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.PrintEndDoc(hDC, bAbort);
        }
        
        /// <summary>
        /// All nine arguments, including the base point, the scale, the bClip flag and the two
        /// corner points, are passed in the order received.
        /// </summary>
        public virtual bool PrintPage(int hDC, double dBaseX, double dBaseY, double dScale, bool bClip, double dX1, double dY1, double dX2, double dY2) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.PrintPage(hDC, dBaseX, dBaseY, dScale, bClip, dX1, dY1, dX2, dY2);
        }
        
        /// <summary>
        /// This wrapper takes no arguments and simply returns the control's bool. It pairs with
        /// SetFontAdjust, which takes a font name and four scale values.
        /// </summary>
        public virtual bool ClearFontAdjust() {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearFontAdjust", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.ClearFontAdjust();
        }
        
        /// <summary>
        /// The font name and the four scale factors are forwarded unchanged. No check on zero or
        /// negative scales happens here.
        /// </summary>
        public virtual bool SetFontAdjust(string cFontName, double dHScale, double dWScale, double dXScale, double dYScale) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFontAdjust", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SetFontAdjust(cFontName, dHScale, dWScale, dXScale, dYScale);
        }
        
        /// <summary>
        /// The first eight arguments are input values passed by value. nNPnum, nPoly, nPType,
        /// dNPolyX and dNPolyY are passed by ref, so the control may overwrite them, and the caller
        /// reads them after the call. nSize is passed by value next to those ref outputs.
        /// </summary>
        public virtual bool GetHollowOutArea(short nPnum1, object nPType1, object dPolyX1, object dPolyY1, short nPnum2, object nPType2, object dPolyX2, object dPolyY2, ref short nNPnum, short nSize, ref object nPoly, ref object nPType, ref object dNPolyX, ref object dNPolyY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetHollowOutArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.GetHollowOutArea(nPnum1, nPType1, dPolyX1, dPolyY1, nPnum2, nPType2, dPolyX2, dPolyY2, ref nNPnum, nSize, ref nPoly, ref nPType, ref dNPolyX, ref dNPolyY);
        }
        
        /// <summary>
        /// This void wrapper forwards the call after the null guard and returns nothing.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.wrappedControl.AboutBox();
        }
        
        /// <summary>
        /// The element number goes in and the control's int comes back without any mapping.
        /// </summary>
        public virtual int GetZOrder(int nElmNo) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetZOrder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.GetZOrder(nElmNo);
        }
        
        /// <summary>
        /// jWCLayerNames is passed by ref, so it may be replaced by the control. bAll and cFileName
        /// are forwarded by value.
        /// </summary>
        public virtual int GetJWCLayerName(bool bAll, string cFileName, ref object jWCLayerNames) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetJWCLayerName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.GetJWCLayerName(bAll, cFileName, ref jWCLayerNames);
        }
        
        /// <summary>
        /// This has the same parameter shape as GetHollowOutArea with a leading nFlag. The inputs
        /// are passed by value, and nNPnum plus the four object arrays are passed by ref and may be
        /// rewritten.
        /// </summary>
        public virtual bool GetBoolPolyLine(short nFlag, short nPnum1, object nPType1, object dPolyX1, object dPolyY1, short nPnum2, object nPType2, object dPolyX2, object dPolyY2, ref short nNPnum, short nSize, ref object nPoly, ref object nPType, ref object dNPolyX, ref object dNPolyY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBoolPolyLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.GetBoolPolyLine(nFlag, nPnum1, nPType1, dPolyX1, dPolyY1, nPnum2, nPType2, dPolyX2, dPolyY2, ref nNPnum, nSize, ref nPoly, ref nPType, ref dNPolyX, ref dNPolyY);
        }
        
        /// <summary>
        /// The get_/set_ pair exposes a parameterised COM property as two methods keyed by
        /// nLineType. The exception still reports MethodInvoke rather than a property access kind.
        /// </summary>
        public virtual short get_LineTypeFigColor(short nLineType) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LineTypeFigColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.get_LineTypeFigColor(nLineType);
        }
        
        /// <summary>
        /// param0 is the new value stored for nLineType. It is forwarded after the key, matching
        /// the setter's argument order on the control.
        /// </summary>
        public virtual void set_LineTypeFigColor(short nLineType, short param0) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LineTypeFigColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.wrappedControl.set_LineTypeFigColor(nLineType, param0);
        }
        
        /// <summary>
        /// nSize and the colour number array are forwarded together. The import-type wrappers take
        /// a size, while the export-type ones below take only the array.
        /// </summary>
        public virtual bool SetJWCImportColor(short nSize, object vnColorNumbers) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetJWCImportColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SetJWCImportColor(nSize, vnColorNumbers);
        }
        
        /// <summary>
        /// This has the same shape as SetJWCImportColor: a size followed by an object array that is
        /// marshalled as a VARIANT.
        /// </summary>
        public virtual bool SetJWCImportLineType(short nSize, object vnLTypeNumbers) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetJWCImportLineType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SetJWCImportLineType(nSize, vnLTypeNumbers);
        }
        
        /// <summary>
        /// Only the array is passed, with no size argument, and the control's bool is returned.
        /// </summary>
        public virtual bool SetJWCExportColor(object vnColorNumbers) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetJWCExportColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SetJWCExportColor(vnColorNumbers);
        }
        
        /// <summary>
        /// This mirrors SetJWCExportColor for line type numbers.
        /// </summary>
        public virtual bool SetJWCExportLineType(object vnLTypeNumbers) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetJWCExportLineType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SetJWCExportLineType(vnLTypeNumbers);
        }
        
        /// <summary>
        /// Two element numbers and an int flag are forwarded unchanged. ZOrderEx and GetZOrder act
        /// on the same element numbering.
        /// </summary>
        public virtual bool SetZOrder(int nElmNo1, int nElmNo2, int nFlag) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetZOrder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SetZOrder(nElmNo1, nElmNo2, nFlag);
        }
        
        /// <summary>
        /// The tag value is forwarded as is. GetCurrentTag returns whatever the control reports
        /// afterwards.
        /// </summary>
        public virtual bool SetCurrentTag(int nTag) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCurrentTag", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SetCurrentTag(nTag);
        }
        
        /// <summary>
        /// This wrapper takes no argument and returns the control's int unchanged.
        /// </summary>
        public virtual int GetCurrentTag() {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentTag", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.GetCurrentTag();
        }
        
        /// <summary>
        /// The three object arrays, for the coordinates and vnArc, are marshalled as VARIANTs, and
        /// nCount is not checked against their lengths here.
        /// </summary>
        public virtual int AddPolyEx(int nCount, object vdX, object vdY, object vnArc) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddPolyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.AddPolyEx(nCount, vdX, vdY, vnArc);
        }
        
        /// <summary>
        /// The three gradient colours are raw uint values, passed without the Color conversion that
        /// GetGrabPointColor applies. nColorCount is forwarded unchanged.
        /// </summary>
        public virtual int AddGradientPoly(short nCount, object dPosX, object dPosY, short nPaintType, short nColorCount, uint gradientColor1, uint gradientColor2, uint gradientColor3) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGradientPoly", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.AddGradientPoly(nCount, dPosX, dPosY, nPaintType, nColorCount, gradientColor1, gradientColor2, gradientColor3);
        }
        
        /// <summary>
        /// This has the same colour arguments as AddGradientPoly, but it takes an array of element
        /// numbers instead of coordinate arrays.
        /// </summary>
        public virtual int AddGradientElm(short nCount, object nElmNo, short nPaintType, short nColorCount, uint gradientColor1, uint gradientColor2, uint gradientColor3) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGradientElm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.AddGradientElm(nCount, nElmNo, nPaintType, nColorCount, gradientColor1, gradientColor2, gradientColor3);
        }
        
        /// <summary>
        /// The count and the element number array are forwarded unchanged. UpdateSimulation,
        /// ResetSimulation and SetSimulationClipRgn call into the same control.
        /// </summary>
        public virtual bool SetSimulation(int count, object vnElmNo) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSimulation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SetSimulation(count, vnElmNo);
        }
        
        /// <summary>
        /// The base point, angle, scale, bRev flag and dPastX/dPastY point are passed straight
        /// through in that order.
        /// </summary>
        public virtual bool UpdateSimulation(double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, double dPastX, double dPastY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateSimulation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.UpdateSimulation(dBaseX, dBaseY, dAngle, dScale, bRev, dPastX, dPastY);
        }
        
        /// <summary>
        /// This wrapper takes no arguments and simply returns the control's bool.
        /// </summary>
        public virtual bool ResetSimulation() {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetSimulation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.ResetSimulation();
        }
        
        /// <summary>
        /// This has the same paint type, colour count and three raw uint colours as the gradient
        /// wrappers.
        /// </summary>
        public virtual bool SetBackColorMode(short nPaintType, short nColorCount, uint gradientColor1, uint gradientColor2, uint gradientColor3) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetBackColorMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SetBackColorMode(nPaintType, nColorCount, gradientColor1, gradientColor2, gradientColor3);
        }
        
        /// <summary>
        /// The append flag, count and both coordinate arrays are forwarded. The arrays are typed
        /// object and reach the control as VARIANTs.
        /// </summary>
        public virtual bool SetSimulationClipRgn(bool append, short count, object vdPosX, object vdPosY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSimulationClipRgn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SetSimulationClipRgn(append, count, vdPosX, vdPosY);
        }
        
        /// <summary>
        /// The drawing rectangle, the pixel width and height, and the output file name are passed
        /// in the order received.
        /// </summary>
        public virtual bool CreateImageFile(double dX1, double dY1, double dX2, double dY2, int nWidth, int nHeight, string cFileName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateImageFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.CreateImageFile(dX1, dY1, dX2, dY2, nWidth, nHeight, cFileName);
        }
        
        /// <summary>
        /// nOrder is a short, unlike the int flag of SetZOrder. Both are forwarded as is.
        /// </summary>
        public virtual bool ZOrderEx(int nElmNo, short nOrder) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZOrderEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.ZOrderEx(nElmNo, nOrder);
        }
        
        /// <summary>
        /// vnVisible and vnSelect are passed by ref, so the control may replace them. Their size
        /// arguments are passed by value.
        /// </summary>
        public virtual bool GetLayerStatus(short nVisibleSize, ref object vnVisible, short nSelectSize, ref object vnSelect) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLayerStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.GetLayerStatus(nVisibleSize, ref vnVisible, nSelectSize, ref vnSelect);
        }
        
        /// <summary>
        /// This mirrors GetLayerStatus, but both arrays are passed by value as inputs.
        /// </summary>
        public virtual bool SetLayerStatus(short nVisibleSize, object vnVisible, short nSelectSize, object vnSelect) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLayerStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SetLayerStatus(nVisibleSize, vnVisible, nSelectSize, vnSelect);
        }
        
        /// <summary>
        /// The nine placement and grouping arguments are forwarded in order. ClipboardFilePast
        /// takes the same list with a file name in front.
        /// </summary>
        public virtual bool ClipboardPastEx(double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, bool bCurLayer, bool bGroup, bool bAddGroup, bool bAddPart) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClipboardPastEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.ClipboardPastEx(dBaseX, dBaseY, dAngle, dScale, bRev, bCurLayer, bGroup, bAddGroup, bAddPart);
        }
        
        /// <summary>
        /// All five outputs are ref parameters written by the control. rGBColor arrives as a plain
        /// int, with no Color conversion here.
        /// </summary>
        public virtual bool GetDispElementInfo(int nElmNo, ref bool bColorNumber, ref short nColor, ref int rGBColor, ref short nType, ref short nWidth) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDispElementInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.GetDispElementInfo(nElmNo, ref bColorNumber, ref nColor, ref rGBColor, ref nType, ref nWidth);
        }
        
        /// <summary>
        /// dAreaSize and dAreaLength are ref outputs, and the coordinate and nArc arrays are inputs
        /// marshalled as VARIANTs.
        /// </summary>
        public virtual bool GetAreaSizePolyEx(short nCount, object dPosX, object dPosY, object nArc, ref double dAreaSize, ref double dAreaLength) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAreaSizePolyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.GetAreaSizePolyEx(nCount, dPosX, dPosY, nArc, ref dAreaSize, ref dAreaLength);
        }
        
        /// <summary>
        /// The file name and the five layout values are forwarded unchanged.
        /// </summary>
        public virtual bool SaveSXFFileEx(string cFileName, int nSize, int nOrient, int nX, int nY, double dScale) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveSXFFileEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SaveSXFFileEx(cFileName, nSize, nOrient, nX, nY, dScale);
        }
        
        /// <summary>
        /// The element number and the new line type are passed through, and the control's bool is
        /// returned.
        /// </summary>
        public virtual bool LineTypeDecomp(int nElmNo, short nNewLineType) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineTypeDecomp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.LineTypeDecomp(nElmNo, nNewLineType);
        }
        
        /// <summary>
        /// The two corner points and the file name are forwarded, and the control's int result
        /// comes back unchanged.
        /// </summary>
        public virtual int AddImage(double dX1, double dY1, double dX2, double dY2, string cFileName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.AddImage(dX1, dY1, dX2, dY2, cFileName);
        }
        
        /// <summary>
        /// This takes three points rather than two. AddImage2 shares the same signature.
        /// </summary>
        public virtual int AddBitmap2(double dX1, double dY1, double dX2, double dY2, double dX3, double dY3, string cFileName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddBitmap2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.AddBitmap2(dX1, dY1, dX2, dY2, dX3, dY3, cFileName);
        }
        
        /// <summary>
        /// This has the same argument list as AddBitmap2 and is forwarded to the control's
        /// AddImage2.
        /// </summary>
        public virtual int AddImage2(double dX1, double dY1, double dX2, double dY2, double dX3, double dY3, string cFileName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddImage2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.AddImage2(dX1, dY1, dX2, dY2, dX3, dY3, cFileName);
        }
        
        /// <summary>
        /// The element numbers array and the base point are forwarded alongside the file name and
        /// count.
        /// </summary>
        public virtual bool ClipboardFileCopy(string cFileName, int count, object nElmNo, double dBaseX, double dBaseY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClipboardFileCopy", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.ClipboardFileCopy(cFileName, count, nElmNo, dBaseX, dBaseY);
        }
        
        /// <summary>
        /// This is the file-based counterpart of ClipboardPastEx, with cFileName placed before the
        /// same nine arguments.
        /// </summary>
        public virtual bool ClipboardFilePast(string cFileName, double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, bool bCurLayer, bool bGroup, bool bAddGroup, bool bAddPart) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClipboardFilePast", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.ClipboardFilePast(cFileName, dBaseX, dBaseY, dAngle, dScale, bRev, bCurLayer, bGroup, bAddGroup, bAddPart);
        }
        
        /// <summary>
        /// The base point, scale, the two int sizes and the file name are passed through in order.
        /// </summary>
        public virtual bool SavePDFFile(double dBaseX, double dBaseY, double dScale, int nSizeX, int nSizeY, string cFileName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SavePDFFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SavePDFFile(dBaseX, dBaseY, dScale, nSizeX, nSizeY, cFileName);
        }
        
        /// <summary>
        /// AttrDirectChange2 has an identical signature. Each forwards to its own same-named member
        /// on the control.
        /// </summary>
        public virtual int AttrChange2(int nElmNo, short nColor, short nType, short nWidth, short nLayerNo) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AttrChange2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.AttrChange2(nElmNo, nColor, nType, nWidth, nLayerNo);
        }
        
        /// <summary>
        /// The element number and the four attribute values are forwarded unchanged, and the
        /// control's int is returned.
        /// </summary>
        public virtual int AttrDirectChange2(int nElmNo, short nColor, short nType, short nWidth, short nLayerNo) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AttrDirectChange2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.AttrDirectChange2(nElmNo, nColor, nType, nWidth, nLayerNo);
        }
        
        /// <summary>
        /// The file name and version code are forwarded, exactly as in SaveDXFFileEx.
        /// </summary>
        public virtual bool SaveFileEx(string cFileName, short nVer) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveFileEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.SaveFileEx(cFileName, nVer);
        }
        
        /// <summary>
        /// The returned DrawElements interop object is handed back as received, with no wrapping or
        /// copying in this method.
        /// </summary>
        public virtual CADBuilderLib.DrawElements QueryElements(string cQuery) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("QueryElements", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.QueryElements(cQuery);
        }
        
        /// <summary>
        /// The file name goes through and the control's int count is returned. AddImageEx takes a
        /// frame index in the same terms.
        /// </summary>
        public virtual int GetImageFrameCount(string cFileName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetImageFrameCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.GetImageFrameCount(cFileName);
        }
        
        /// <summary>
        /// This is AddImage2's argument list plus nFrame, all forwarded in order.
        /// </summary>
        public virtual int AddImageEx(double dX1, double dY1, double dX2, double dY2, double dX3, double dY3, string cFileName, int nFrame) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddImageEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.AddImageEx(dX1, dY1, dX2, dY2, dX3, dY3, cFileName, nFrame);
        }
        
        /// <summary>
        /// The test point, count and the three arrays are forwarded, and the control's bool answer
        /// is returned.
        /// </summary>
        public virtual bool PointInPolyEx(double dX, double dY, int nCount, object nArc, object dPX, object dPY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PointInPolyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.wrappedControl.PointInPolyEx(dX, dY, nCount, nArc, dPX, dPY);
        }
        
        /// <summary>
        /// add uses Delegate.Combine, so the first subscriber on a null field becomes the field's
        /// value, and adding the same handler twice makes it run twice. remove uses
        /// Delegate.Remove, which drops the last matching entry, leaves the field unchanged for an
        /// absent handler, and sets it to null once the last one is removed.
        /// </summary>
        public event _DCADBuilderEvents_OnDXFLoadStatusEventHandler OnDXFLoadStatus {
            add {
                this.dxfLoadStatusHandler = ((_DCADBuilderEvents_OnDXFLoadStatusEventHandler)(System.Delegate.Combine(this.dxfLoadStatusHandler, value)));
            }
            remove {
                this.dxfLoadStatusHandler = ((_DCADBuilderEvents_OnDXFLoadStatusEventHandler)(System.Delegate.Remove(this.dxfLoadStatusHandler, value)));
            }
        }
        
        /// <summary>
        /// This uses plain System.EventHandler, and its subscribers are stored in
        /// errorMemoryHandler by the same combine and remove pattern.
        /// </summary>
        public event System.EventHandler OnErrorMemory {
            add {
                this.errorMemoryHandler = ((System.EventHandler)(System.Delegate.Combine(this.errorMemoryHandler, value)));
            }
            remove {
                this.errorMemoryHandler = ((System.EventHandler)(System.Delegate.Remove(this.errorMemoryHandler, value)));
            }
        }
        
        /// <summary>
        /// Subscribers accumulate in mouseWheelExHandler, following the combine and remove rules
        /// described for OnDXFLoadStatus.
        /// </summary>
        public event _DCADBuilderEvents_OnMouseWheelExEventHandler OnMouseWheelEx {
            add {
                this.mouseWheelExHandler = ((_DCADBuilderEvents_OnMouseWheelExEventHandler)(System.Delegate.Combine(this.mouseWheelExHandler, value)));
            }
            remove {
                this.mouseWheelExHandler = ((_DCADBuilderEvents_OnMouseWheelExEventHandler)(System.Delegate.Remove(this.mouseWheelExHandler, value)));
            }
        }
        
        /// <summary>
        /// dropFilesHandler holds this event's invocation list. A null value means no subscribers
        /// are present.
        /// </summary>
        public event _DCADBuilderEvents_OnDropFilesEventHandler OnDropFiles {
            add {
                this.dropFilesHandler = ((_DCADBuilderEvents_OnDropFilesEventHandler)(System.Delegate.Combine(this.dropFilesHandler, value)));
            }
            remove {
                this.dropFilesHandler = ((_DCADBuilderEvents_OnDropFilesEventHandler)(System.Delegate.Remove(this.dropFilesHandler, value)));
            }
        }
        
        /// <summary>
        /// gestureHandler is updated by the same Combine and Remove calls as the other events in
        /// this file.
        /// </summary>
        public event _DCADBuilderEvents_OnGestureEventHandler OnGesture {
            add {
                this.gestureHandler = ((_DCADBuilderEvents_OnGestureEventHandler)(System.Delegate.Combine(this.gestureHandler, value)));
            }
            remove {
                this.gestureHandler = ((_DCADBuilderEvents_OnGestureEventHandler)(System.Delegate.Remove(this.gestureHandler, value)));
            }
        }
    }
}
