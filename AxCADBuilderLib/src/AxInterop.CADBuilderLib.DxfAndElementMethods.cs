/*
 * Wraps an ActiveX drawing control so Windows Forms code can call it through ordinary methods on
 * an AxHost-derived class. Every method takes the same path: it reads the wrappedControl field and
 * throws InvalidActiveXStateException naming itself when that field is null. Otherwise it forwards
 * its arguments in the same order to the member of the same name and returns the result without
 * change. Arrays and lists travel as plain object arguments, and ref arguments carry results back
 * out. The class keeps no state beyond that field, so any required order of calls comes from the
 * control, because nothing here tracks earlier calls.
 */
namespace AxCADBuilderLib
{
    using CADBuilderLib;
    
    
    public partial class AxCADBuilder : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// The two object arguments are forwarded unchanged. Nothing here checks that they are
        /// arrays or that their lengths match, so only the control decides what a mismatch does.
        /// </summary>
        public virtual bool SetDXFImportLineType(object dXFLineNames, object vnLTypeNumbers) {
            // A null field means no live control is attached. The check runs before any argument
            // is used, so a call made too early throws a named exception rather than a
            // NullReferenceException from the call below.
            if ((this.wrappedControl == null)) {
                // The exception carries this method's name and marks the call as a method
                // invocation, so the caller can tell which call was refused.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDXFImportLineType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // No try/catch surrounds the forwarded call, so any exception it raises reaches the
            // caller unchanged.
            bool retVal = this.wrappedControl.SetDXFImportLineType(dXFLineNames, vnLTypeNumbers);
            return retVal;
        }

        /// <summary>
        /// The DXF names come first and the ks names second, and they are forwarded in exactly that
        /// order with no mapping of their own.
        /// </summary>
        public virtual bool SetDXFImportFont(object dXFFontNames, object ksFontNames) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDXFImportFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetDXFImportFont(dXFFontNames, ksFontNames);
            return retVal;
        }
        
        /// <summary>
        /// Same shape as SetDXFImportFont: the DXF layer names come first and the ks layer names
        /// second. The wrapper never compares or pairs the two objects itself.
        /// </summary>
        public virtual bool SetDXFImportLayer(object dXFLayerNames, object ksLayerNames) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDXFImportLayer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetDXFImportLayer(dXFLayerNames, ksLayerNames);
            return retVal;
        }
        
        /// <summary>
        /// Takes a single object holding the numbers and passes it on as given. An empty or null
        /// object reaches the control as is.
        /// </summary>
        public virtual bool SetDXFExportColor(object vnColorNumbers) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDXFExportColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetDXFExportColor(vnColorNumbers);
            return retVal;
        }
        
        /// <summary>
        /// A single object of names is forwarded unchanged. The boolean result comes straight from
        /// the control.
        /// </summary>
        public virtual bool SetDXFExportLineType(object lineNames) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDXFExportLineType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetDXFExportLineType(lineNames);
            return retVal;
        }
        
        /// <summary>
        /// The argument order is the reverse of SetDXFImportFont: the ks names come first and the
        /// DXF names second. Passing them in import order would silently swap the roles the control
        /// sees.
        /// </summary>
        public virtual bool SetDXFExportFont(object ksFontNames, object dXFFontNames) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDXFExportFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetDXFExportFont(ksFontNames, dXFFontNames);
            return retVal;
        }
        
        /// <summary>
        /// Also reversed relative to SetDXFImportLayer, with ks layer names first. Callers that
        /// reuse the same two arrays for import and export must swap them between calls.
        /// </summary>
        public virtual bool SetDXFExportLayer(object ksLayerNames, object dXFLayerNames) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDXFExportLayer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetDXFExportLayer(ksLayerNames, dXFLayerNames);
            return retVal;
        }
        
        /// <summary>
        /// Seven doubles are forwarded by position with no range or ordering check. For example,
        /// dX1 greater than dX2, or any value of dAngle, reaches the control untouched.
        /// </summary>
        public virtual bool SetAreaDrag(double dX1, double dY1, double dX2, double dY2, double dBaseX, double dBaseY, double dAngle) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAreaDrag", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetAreaDrag(dX1, dY1, dX2, dY2, dBaseX, dBaseY, dAngle);
            return retVal;
        }
        
        /// <summary>
        /// C# requires nCount, vPitch and cLineName to be assigned before the call, for example
        /// short n = 0; object p = null; string s = null. After a true result they hold whatever
        /// the control wrote back.
        /// </summary>
        public virtual bool GetLineTypeDef(short nLineType, ref short nCount, ref object vPitch, ref string cLineName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLineTypeDef", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The refs are passed straight through, so the caller's variables are updated by the
            // control itself and not by a copy made here.
            bool retVal = this.wrappedControl.GetLineTypeDef(nLineType, ref nCount, ref vPitch, ref cLineName);
            return retVal;
        }
        
        /// <summary>
        /// nPitch is an object and nCount a short, and the wrapper never checks one against the
        /// other. A pitch value read through GetLineTypeDef can be handed back here as the same
        /// object.
        /// </summary>
        public virtual bool SetLineTypeDef(short nLineType, short nCount, object nPitch, string cLineName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLineTypeDef", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetLineTypeDef(nLineType, nCount, nPitch, cLineName);
            return retVal;
        }
        
        /// <summary>
        /// The int result is returned uninterpreted. Any meaning of zero or negative values is up
        /// to the control.
        /// </summary>
        public virtual int AddArc2(double dX, double dY, double dR, double dSa, double dEa) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddArc2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.AddArc2(dX, dY, dR, dSa, dEa);
            return retVal;
        }
        
        /// <summary>
        /// Takes no arguments and keeps no count of calls here. Balancing it with PopAttr is left
        /// to the caller and the control.
        /// </summary>
        public virtual bool PushAttr() {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PushAttr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.PushAttr();
            return retVal;
        }
        
        /// <summary>
        /// Nothing here prevents a call without a matching PushAttr. The control's boolean result
        /// is the only signal.
        /// </summary>
        public virtual bool PopAttr() {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PopAttr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.PopAttr();
            return retVal;
        }
        
        /// <summary>
        /// The element number is passed as an int with no range check in the wrapper.
        /// </summary>
        public virtual bool SetElmAttr(int nElmNo) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetElmAttr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetElmAttr(nElmNo);
            return retVal;
        }
        
        /// <summary>
        /// Positions are plain ints. This wrapper records neither which positions were written nor
        /// with which type.
        /// </summary>
        public virtual bool SetUserAreaInt(int nPos, short intData) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUserAreaInt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetUserAreaInt(nPos, intData);
            return retVal;
        }
        
        /// <summary>
        /// Reads a short at nPos. Since the wrapper does not track types, reading a position
        /// written through a different setter gives whatever the control returns.
        /// </summary>
        public virtual short GetUserAreaInt(int nPos) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUserAreaInt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.wrappedControl.GetUserAreaInt(nPos);
            return retVal;
        }
        
        /// <summary>
        /// The parameter is named pos here rather than nPos, but it is forwarded in the same first
        /// slot as in the other user-area calls.
        /// </summary>
        public virtual bool SetUserAreaLong(int pos, int longData) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUserAreaLong", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetUserAreaLong(pos, longData);
            return retVal;
        }
        
        /// <summary>
        /// Returns the int read at nPos unchanged.
        /// </summary>
        public virtual int GetUserAreaLong(int nPos) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUserAreaLong", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.GetUserAreaLong(nPos);
            return retVal;
        }
        
        /// <summary>
        /// Forwards a float. The matching getter is GetUserAreaSingle at the same position.
        /// </summary>
        public virtual bool SetUserAreaSingle(int nPos, float sglData) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUserAreaSingle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetUserAreaSingle(nPos, sglData);
            return retVal;
        }
        
        /// <summary>
        /// The result passes through an explicit float cast and is otherwise returned as received.
        /// </summary>
        public virtual float GetUserAreaSingle(int nPos) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUserAreaSingle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Any conversion the control's return type needs happens in this cast, before the
            // value leaves the wrapper.
            float retVal = ((float)(this.wrappedControl.GetUserAreaSingle(nPos)));
            return retVal;
        }
        
        /// <summary>
        /// Forwards a double to position nPos. It pairs with GetUserAreaDouble.
        /// </summary>
        public virtual bool SetUserAreaDouble(int nPos, double dblData) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUserAreaDouble", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetUserAreaDouble(nPos, dblData);
            return retVal;
        }
        
        /// <summary>
        /// Like GetUserAreaSingle, the value is cast explicitly, here to double, before it is
        /// returned.
        /// </summary>
        public virtual double GetUserAreaDouble(int nPos) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUserAreaDouble", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal = ((double)(this.wrappedControl.GetUserAreaDouble(nPos)));
            return retVal;
        }
        
        /// <summary>
        /// The string is forwarded as given. A null string reaches the control unchanged.
        /// </summary>
        public virtual bool SetUserAreaStr(int nPos, string strData) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUserAreaStr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetUserAreaStr(nPos, strData);
            return retVal;
        }
        
        /// <summary>
        /// The returned string comes straight from the control and may be whatever it produces for
        /// an unset position.
        /// </summary>
        public virtual string GetUserAreaStr(int nPos) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUserAreaStr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.wrappedControl.GetUserAreaStr(nPos);
            return retVal;
        }
        
        /// <summary>
        /// Takes no arguments. The result reports what the control did, and the wrapper holds
        /// nothing that would need resetting.
        /// </summary>
        public virtual bool ClearUserArea() {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearUserArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.ClearUserArea();
            return retVal;
        }
        
        /// <summary>
        /// Returns the control's int unchanged. The wrapper keeps no size of its own.
        /// </summary>
        public virtual int GetUserAreaSize() {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUserAreaSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.GetUserAreaSize();
            return retVal;
        }
        
        /// <summary>
        /// nCount is a short and the element numbers arrive as one object. The wrapper does not
        /// check that the object holds nCount entries.
        /// </summary>
        public virtual int EditHatchElm(int nEdtElmNo, short nCount, object nElmNo) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EditHatchElm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.EditHatchElm(nEdtElmNo, nCount, nElmNo);
            return retVal;
        }
        
        /// <summary>
        /// The two coordinate objects are forwarded without a length check against nCount.
        /// dAreaSize and dAreaLength must be initialised, for example to 0.0, and are overwritten
        /// by the control.
        /// </summary>
        public virtual bool GetAreaSizePoly(short nCount, object dPosX, object dPosY, ref double dAreaSize, ref double dAreaLength) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAreaSizePoly", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.GetAreaSizePoly(nCount, dPosX, dPosY, ref dAreaSize, ref dAreaLength);
            return retVal;
        }
        
        /// <summary>
        /// Same outputs as GetAreaSizePoly, but the input is a count plus an object of element
        /// numbers rather than coordinates.
        /// </summary>
        public virtual bool GetAreaSizeElm(short nCount, object nElmNo, ref double dAreaSize, ref double dAreaLength) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAreaSizeElm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.GetAreaSizeElm(nCount, nElmNo, ref dAreaSize, ref dAreaLength);
            return retVal;
        }
        
        /// <summary>
        /// nMaxSize goes in by value, while nCount and the four coordinate objects are refs that
        /// the control fills. Each must be definitely assigned first, for example nCount = 0 and
        /// the objects null.
        /// </summary>
        public virtual bool GetTangentArc(bool bVirtual, int nElmNo1, int nElmNo2, double dR, short nMaxSize, ref short nCount, 
                ref object dX, ref object dY, ref object dSa, ref object dEa) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTangentArc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The refs are forwarded in declaration order. If this call list were reordered,
            // results would land in the wrong caller variables, since all four are object refs.
            bool retVal = this.wrappedControl.GetTangentArc(bVirtual, nElmNo1, nElmNo2, dR, nMaxSize, ref nCount, ref dX, ref dY, ref dSa, 
                ref dEa);
            return retVal;
        }
        
        /// <summary>
        /// Returns the control's int. The group name string is passed through without checks.
        /// </summary>
        public virtual int SetGroup(int nElmNo, string cGroupName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.SetGroup(nElmNo, cGroupName);
            return retVal;
        }
        
        /// <summary>
        /// The file name is passed as is. Nothing here checks the path or whether the file exists,
        /// so the outcome is only the returned flag or an exception.
        /// </summary>
        public virtual bool SaveJWCFile(string cFileName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveJWCFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SaveJWCFile(cFileName);
            return retVal;
        }
        
        public virtual bool SaveJWWFile(string cFileName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveJWWFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SaveJWWFile(cFileName);
            return retVal;
        }
        
        /// <summary>
        /// Six doubles, three coordinate pairs, are forwarded positionally. The wrapper does
        /// nothing about collinear or repeated points.
        /// </summary>
        public virtual int AddCircle2(double dX1, double dY1, double dX2, double dY2, double dX3, double dY3) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddCircle2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.AddCircle2(dX1, dY1, dX2, dY2, dX3, dY3);
            return retVal;
        }
        
        /// <summary>
        /// Four short attributes follow the element number in a fixed order: color, type, width,
        /// layer. Swapping them changes what the control receives.
        /// </summary>
        public virtual int AttrChange(int nElmNo, short nColor, short nType, short nWidth, short nLayerNo) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AttrChange", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.AttrChange(nElmNo, nColor, nType, nWidth, nLayerNo);
            return retVal;
        }
        
        /// <summary>
        /// The count is typed int here, unlike the short counts used by EditHatchElm and
        /// AddPaintElm, so callers may need a different cast.
        /// </summary>
        public virtual bool CopyMeta(int nCount, object nElmNo) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CopyMeta", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.CopyMeta(nCount, nElmNo);
            return retVal;
        }
        
        /// <summary>
        /// nOrder is a short forwarded unchanged. Its allowed values are decided by the control.
        /// </summary>
        public virtual bool ZOrder(int nElmNo, short nOrder) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZOrder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.ZOrder(nElmNo, nOrder);
            return retVal;
        }
        
        /// <summary>
        /// paintColor is a uint, so the full 32-bit unsigned value is passed without sign
        /// conversion. The coordinate objects are not checked against nCount.
        /// </summary>
        public virtual int AddPaintPoly(short nCount, object dPosX, object dPosY, uint paintColor) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddPaintPoly", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.AddPaintPoly(nCount, dPosX, dPosY, paintColor);
            return retVal;
        }
        
        /// <summary>
        /// Same color type as AddPaintPoly, but it takes element numbers in one object plus a short
        /// count.
        /// </summary>
        public virtual int AddPaintElm(short nCount, object nElmNo, uint paintColor) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddPaintElm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.AddPaintElm(nCount, nElmNo, paintColor);
            return retVal;
        }
        
        /// <summary>
        /// nCount is an int here. The coordinate objects are passed without a length check.
        /// </summary>
        public virtual bool PointInPoly(double dX, double dY, int nCount, object dPX, object dPY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PointInPoly", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the control's boolean directly. A false result and a failed call cannot be
            // told apart here unless the control throws.
            bool retVal = this.wrappedControl.PointInPoly(dX, dY, nCount, dPX, dPY);
            return retVal;
        }
        
        /// <summary>
        /// The new element's int is returned unchanged.
        /// </summary>
        public virtual int AddPoint(double dX, double dY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.AddPoint(dX, dY);
            return retVal;
        }
        
        /// <summary>
        /// The @ prefix makes this a verbatim identifier, so the method name is simply
        /// get_ColorPallet. It pairs with set_ColorPallet over the same index.
        /// </summary>
        public virtual int @get_ColorPallet(short nColorNumber) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ColorPallet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The getter is forwarded as a method call and returns the int entry for nColorNumber.
            int retVal = this.wrappedControl.get_ColorPallet(nColorNumber);
            return retVal;
        }
        
        /// <summary>
        /// param0 is the value to store at nColorNumber. The method returns nothing, so failure can
        /// only show up as an exception.
        /// </summary>
        public virtual void set_ColorPallet(short nColorNumber, int param0) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ColorPallet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The exception above reports this setter as a method invocation, not as a property
            // set.
            this.wrappedControl.set_ColorPallet(nColorNumber, param0);
        }
        
        /// <summary>
        /// The getter half of an indexed pair keyed by a short color number. It returns a short.
        /// </summary>
        public virtual short @get_PrintLineWidth(short nColorNumber) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PrintLineWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.wrappedControl.get_PrintLineWidth(nColorNumber);
            return retVal;
        }
        
        /// <summary>
        /// Stores param0 at the given color number. Like set_ColorPallet, it gives the caller no
        /// success flag.
        /// </summary>
        public virtual void set_PrintLineWidth(short nColorNumber, short param0) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PrintLineWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.wrappedControl.set_PrintLineWidth(nColorNumber, param0);
        }
        
        /// <summary>
        /// Returns an object, which callers must cast to whatever the control actually returns.
        /// </summary>
        public virtual CADBuilderLib.DrawElements GroupElements(string cGroupName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GroupElements", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            CADBuilderLib.DrawElements retVal = this.wrappedControl.GroupElements(cGroupName);
            return retVal;
        }
        
        /// <summary>
        /// The element number goes in and an object comes out unchanged.
        /// </summary>
        public virtual CADBuilderLib.DrawElement DrawElement(int nElmNo) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawElement", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            CADBuilderLib.DrawElement retVal = this.wrappedControl.DrawElement(nElmNo);
            return retVal;
        }
        
        /// <summary>
        /// Forwards one element number and returns the control's boolean.
        /// </summary>
        public virtual bool AddSelect(int nElmNo) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSelect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.AddSelect(nElmNo);
            return retVal;
        }
        
        /// <summary>
        /// The element number is forwarded with no check that it exists.
        /// </summary>
        public virtual bool PartDecomp(int nElmNo) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PartDecomp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.PartDecomp(nElmNo);
            return retVal;
        }
        
        /// <summary>
        /// The part file name is passed through unchecked.
        /// </summary>
        public virtual bool ReloadPartFile(string cPartFileName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReloadPartFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.ReloadPartFile(cPartFileName);
            return retVal;
        }
        
        /// <summary>
        /// Same out pattern as GetTangentArc: nMaxSize by value, and nCount, dX and dY as refs
        /// filled by the control.
        /// </summary>
        public virtual bool GetTangentPoint(bool bVirtual, int nElmNo, double dPosX, double dPosY, short nMaxSize, ref short nCount, 
                ref object dX, ref object dY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTangentPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The ref arguments keep their declared order, so dX and dY land in the caller's
            // matching variables.
            bool retVal = this.wrappedControl.GetTangentPoint(bVirtual, nElmNo, dPosX, dPosY, nMaxSize, ref nCount, ref dX, ref dY);
            return retVal;
        }
        
        /// <summary>
        /// Takes two element numbers and four object refs for the two end coordinates. Each ref
        /// must be assigned before the call.
        /// </summary>
        public virtual bool GetTangentLine(bool bVirtual, int nElmNo1, int nElmNo2, short nMaxSize, ref short nCount, ref object dX1, 
                ref object dY1, ref object dX2, ref object dY2) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTangentLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The forwarded order dX1, dY1, dX2, dY2 matches the declaration. Changing it would
            // swap coordinates without any compile error.
            bool retVal = this.wrappedControl.GetTangentLine(bVirtual, nElmNo1, nElmNo2, nMaxSize, ref nCount, ref dX1, ref dY1, ref dX2, 
                ref dY2);
            return retVal;
        }
        
        /// <summary>
        /// Two shorts are forwarded as given. The wrapper does not reject zero or negative counts.
        /// </summary>
        public virtual bool SetGridDivCnt(short nDivX, short nDivY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetGridDivCnt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetGridDivCnt(nDivX, nDivY);
            return retVal;
        }
        
        /// <summary>
        /// Initialise both shorts first, for example to 0. After the call they hold the values the
        /// control wrote.
        /// </summary>
        public virtual bool GetGridDivCnt(ref short nDivX, ref short nDivY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetGridDivCnt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.GetGridDivCnt(ref nDivX, ref nDivY);
            return retVal;
        }
        
        /// <summary>
        /// hDC is typed int, so a caller holding an IntPtr handle must convert it before calling.
        /// The double area values and the int pixel values form two groups forwarded in order.
        /// </summary>
        public virtual bool PrintPreview(int hDC, bool bFirst, bool bPrint, short nBColor, double dBaseX, double dBaseY, double dWidth, 
                double dHeight, int nBaseX, int nBaseY, int nWidth, int nHeight) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintPreview", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Twelve arguments cross in declaration order. Mixing up the double area group and the
            // int group would still compile, because the types differ, but the values would be
            // misplaced.
            bool retVal = this.wrappedControl.PrintPreview(hDC, bFirst, bPrint, nBColor, dBaseX, dBaseY, dWidth, dHeight, nBaseX, nBaseY, 
                nWidth, nHeight);
            return retVal;
        }
        
        /// <summary>
        /// The file name is forwarded as given, and the boolean comes straight from the control.
        /// </summary>
        public virtual bool LoadHPGLFile(string cFileName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadHPGLFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.LoadHPGLFile(cFileName);
            return retVal;
        }
        
        /// <summary>
        /// A single object of color numbers is forwarded without inspection.
        /// </summary>
        public virtual bool SetHPGLImportColor(object nColorNumbers) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetHPGLImportColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetHPGLImportColor(nColorNumbers);
            return retVal;
        }
        
        /// <summary>
        /// The factor is forwarded unchanged, including zero or negative values.
        /// </summary>
        public virtual bool SetHPGLImportFactor(double dFactor) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetHPGLImportFactor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetHPGLImportFactor(dFactor);
            return retVal;
        }
        
        /// <summary>
        /// Six doubles are passed as a centre, a start point and an end point in that order.
        /// Nothing here checks that the points are consistent.
        /// </summary>
        public virtual int AddArc3(double dCx, double dCy, double dSx, double dSy, double dEx, double dEy) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddArc3", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.AddArc3(dCx, dCy, dSx, dSy, dEx, dEy);
            return retVal;
        }
        
        /// <summary>
        /// Returns an object for the given layer number, which the caller must cast.
        /// </summary>
        public virtual CADBuilderLib.DrawElements LayerElements(short nLayerNo) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LayerElements", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            CADBuilderLib.DrawElements retVal = this.wrappedControl.LayerElements(nLayerNo);
            return retVal;
        }
        
        /// <summary>
        /// The color, type and width shorts are forwarded in that order.
        /// </summary>
        public virtual bool DispElement(int nElmNo, short nColor, short nType, short nWidth) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DispElement", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.DispElement(nElmNo, nColor, nType, nWidth);
            return retVal;
        }
        
        /// <summary>
        /// The file name is forwarded unchecked, and the result comes from the control.
        /// </summary>
        public virtual bool LoadSXFFile(string cFileName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadSXFFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.LoadSXFFile(cFileName);
            return retVal;
        }
        
        /// <summary>
        /// The file name is passed through and the result is returned unchanged.
        /// </summary>
        public virtual bool SaveSXFFile(string cFileName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveSXFFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SaveSXFFile(cFileName);
            return retVal;
        }
        
        /// <summary>
        /// No arguments. It returns the control's boolean.
        /// </summary>
        public virtual bool ClearElementMask() {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearElementMask", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.ClearElementMask();
            return retVal;
        }
        
        /// <summary>
        /// The mask data object is not checked against nCount, and nMaskType is forwarded
        /// unchanged.
        /// </summary>
        public virtual bool SetElementMask(short nMaskType, short nCount, object nMaskData) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetElementMask", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetElementMask(nMaskType, nCount, nMaskData);
            return retVal;
        }
        
        /// <summary>
        /// Returns an object that the caller must cast.
        /// </summary>
        public virtual CADBuilderLib.DrawElements MaskedElements() {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaskedElements", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            CADBuilderLib.DrawElements retVal = this.wrappedControl.MaskedElements();
            return retVal;
        }
        
        /// <summary>
        /// Returns a short and also fills dXP and dYP through refs, which must be assigned before
        /// the call.
        /// </summary>
        public virtual short GetOnPointElm(int nElmNo, double dX, double dY, ref double dXP, ref double dYP) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetOnPointElm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.wrappedControl.GetOnPointElm(nElmNo, dX, dY, ref dXP, ref dYP);
            return retVal;
        }
        
        /// <summary>
        /// bAppend is forwarded as is, and the four doubles keep their order. The int result is
        /// returned unchanged.
        /// </summary>
        public virtual int MaskedSelect(bool bAppend, double dX1, double dY1, double dX2, double dY2) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaskedSelect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.MaskedSelect(bAppend, dX1, dY1, dX2, dY2);
            return retVal;
        }
        
        /// <summary>
        /// The layer numbers arrive as one object with a short count, and the wrapper does not
        /// check the count against it.
        /// </summary>
        public virtual bool SetJWCImportLayer(short nCount, object nLayerNo) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetJWCImportLayer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetJWCImportLayer(nCount, nLayerNo);
            return retVal;
        }
        
        /// <summary>
        /// No arguments. It returns an object that the caller must cast.
        /// </summary>
        public virtual CADBuilderLib.DrawElements DrawElements() {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawElements", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            CADBuilderLib.DrawElements retVal = this.wrappedControl.DrawElements();
            return retVal;
        }
        
        /// <summary>
        /// Same shape as DrawElements: no input and an object result.
        /// </summary>
        public virtual CADBuilderLib.DrawElements SelectElements() {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectElements", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            CADBuilderLib.DrawElements retVal = this.wrappedControl.SelectElements();
            return retVal;
        }
        
        /// <summary>
        /// Returns nothing, so the only failure a caller can see is an exception from the control
        /// or from the null check.
        /// </summary>
        public virtual void ReDraw() {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReDraw", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.wrappedControl.ReDraw();
        }
        
        /// <summary>
        /// Two end points are forwarded as four doubles. A zero-length line is passed on like any
        /// other.
        /// </summary>
        public virtual int AddLine(double dX1, double dY1, double dX2, double dY2) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.AddLine(dX1, dY1, dX2, dY2);
            return retVal;
        }
        
        /// <summary>
        /// The radius is forwarded without a sign or zero check.
        /// </summary>
        public virtual int AddCircle(double dCx, double dCy, double dR) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddCircle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.AddCircle(dCx, dCy, dR);
            return retVal;
        }
        
        /// <summary>
        /// Six doubles are forwarded as three points in order, the same shape as AddCircle2.
        /// </summary>
        public virtual int AddArc(double dX1, double dY1, double dX2, double dY2, double dX3, double dY3) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddArc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.AddArc(dX1, dY1, dX2, dY2, dX3, dY3);
            return retVal;
        }
        
        /// <summary>
        /// nCount is an int, and the coordinate objects are forwarded without a length check.
        /// </summary>
        public virtual int AddBezier(int nCount, object vdX, object vdY) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddBezier", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.AddBezier(nCount, vdX, vdY);
            return retVal;
        }
        
        /// <summary>
        /// The file name is passed as is. Nothing here checks the path first.
        /// </summary>
        public virtual bool LoadDXFFile(string cFileName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadDXFFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.LoadDXFFile(cFileName);
            return retVal;
        }
        
        /// <summary>
        /// Forwards the file name and returns the control's boolean unchanged.
        /// </summary>
        public virtual bool LoadCADFile(string cFileName) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadCADFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.LoadCADFile(cFileName);
            return retVal;
        }
        
        /// <summary>
        /// Takes no arguments and keeps no flag here, so repeated calls all reach the control.
        /// </summary>
        public virtual bool BeginCmd() {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BeginCmd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.BeginCmd();
            return retVal;
        }
        
        /// <summary>
        /// Two corners and a scale are forwarded positionally. dScale of zero or below is not
        /// rejected here.
        /// </summary>
        public virtual bool SetDrawArea(double dX1, double dY1, double dX2, double dY2, double dScale) {
            if ((this.wrappedControl == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDrawArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetDrawArea(dX1, dY1, dX2, dY2, dScale);
            return retVal;
        }
    }
}
