#pragma warning disable 1591

namespace AxCADBuilderLib
{
    
    
    public partial class AxCADBuilder : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// SetGrabPoint forwards nFlag, nCount and nElmNo as they are and returns the control's
        /// short. nElmNo is typed object, so COM interop passes it as a VARIANT, and the wrapper
        /// never checks that nCount matches how many values nElmNo holds; keeping the two
        /// consistent is up to the caller.
        /// </summary>
        public virtual short SetGrabPoint(short nFlag, int nCount, object nElmNo)
        {
            // The null test runs before wrappedControl is used, so a call made before the control
            // exists throws InvalidActiveXStateException instead of a NullReferenceException.
            // Every method below opens with this same guard.
            if ((this.wrappedControl == null))
            {
                // The exception carries this method's name as a string literal and the
                // MethodInvoke kind. If the method is renamed, the literal must change with it, or
                // the error will name the old method.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetGrabPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.wrappedControl.SetGrabPoint(nFlag, nCount, nElmNo);
            return retVal;
        }
        
        /// <summary>
        /// ResetGrabPoint takes a short handle and returns the control's bool unchanged. The
        /// wrapper adds only the guard, so whatever true or false means is decided by the control.
        /// </summary>
        public virtual bool ResetGrabPoint(short nHandle)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetGrabPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.ResetGrabPoint(nHandle);
            return retVal;
        }
        
        /// <summary>
        /// SetGrabPointArea passes dX and dY as object, so each is sent as a VARIANT. The wrapper
        /// checks neither their type nor their lengths and returns the control's short as it is.
        /// </summary>
        public virtual short SetGrabPointArea(short nFlag, object dX, object dY)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetGrabPointArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.wrappedControl.SetGrabPointArea(nFlag, dX, dY);
            return retVal;
        }
        
        /// <summary>
        /// GetGrabPoint mixes input and output: nHandle and nSize go in by value, while nFlag,
        /// nPcnt, dX and dY are ref, so the control can overwrite them. The caller reads the
        /// updated variables after the call and must cast dX and dY, which come back as object, to
        /// whatever the control stored.
        /// </summary>
        public virtual bool GetGrabPoint(short nHandle, ref short nFlag, ref short nPcnt, short nSize, ref object dX, ref object dY)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetGrabPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The ref arguments go straight through, so anything the control writes reaches the
            // caller's own variables with no copy step in this wrapper.
            bool retVal = this.wrappedControl.GetGrabPoint(nHandle, ref nFlag, ref nPcnt, nSize, ref dX, ref dY);
            return retVal;
        }
        
        /// <summary>
        /// AddMarkLine passes a flag, three style shorts and two coordinate pairs in order, and
        /// returns the control's int. Arguments are matched only by position, so swapping dX1,dY1
        /// with dX2,dY2 compiles and sends the pairs the other way round.
        /// </summary>
        public virtual int AddMarkLine(short nFlag, short nColor, short nType, short nWidth, double dX1, double dY1, double dX2, double dY2)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddMarkLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.AddMarkLine(nFlag, nColor, nType, nWidth, dX1, dY1, dX2, dY2);
            return retVal;
        }
        
        /// <summary>
        /// AddMarkArc sends dX, dY, dR, dSa and dEa after the four style shorts. No range check is
        /// made on any of them, so a negative dR or a NaN reaches the control as given.
        /// </summary>
        public virtual int AddMarkArc(short nFlag, short nColor, short nType, short nWidth, double dX, double dY, double dR, double dSa, double dEa)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddMarkArc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.AddMarkArc(nFlag, nColor, nType, nWidth, dX, dY, dR, dSa, dEa);
            return retVal;
        }
        
        /// <summary>
        /// AddMarkText passes five doubles, nPos and two strings. The wrapper does not test
        /// cFontName or cText for null or empty, so the control decides what happens in those
        /// cases.
        /// </summary>
        public virtual int AddMarkText(short nFlag, short nColor, double dX, double dY, double dHeight, double dWidth, double dAngle, short nPos, string cFontName, string cText)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddMarkText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.AddMarkText(nFlag, nColor, dX, dY, dHeight, dWidth, 
                    dAngle, nPos, cFontName, cText);
            return retVal;
        }
        
        /// <summary>
        /// AddMarkPaint takes paintColor as a uint, unlike the short colours of the other mark
        /// methods, so any value from 0 to 4294967295 fits without a cast. nCount is a short: 40000
        /// needs an explicit cast, wraps to -25536, and that wrapped value is what the control
        /// receives.
        /// </summary>
        public virtual int AddMarkPaint(short nFlag, uint paintColor, short nCount, object dX, object dY)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddMarkPaint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.AddMarkPaint(nFlag, paintColor, nCount, dX, dY);
            return retVal;
        }
        
        /// <summary>
        /// MarkClear takes no arguments and returns nothing, so the caller gets no status. The only
        /// error this wrapper can raise for it is the state exception when the control is missing.
        /// </summary>
        public virtual void MarkClear()
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkClear", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.wrappedControl.MarkClear();
        }
        
        /// <summary>
        /// AddMarkCircle sends the four style shorts, then dX, dY and dR, and returns the control's
        /// int unchanged.
        /// </summary>
        public virtual int AddMarkCircle(short nFlag, short nColor, short nType, short nWidth, double dX, double dY, double dR)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddMarkCircle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.AddMarkCircle(nFlag, nColor, nType, nWidth, dX, dY, 
                    dR);
            return retVal;
        }
        
        /// <summary>
        /// SetGrabRotateMode takes the same kind of short handle as ResetGrabPoint and
        /// GetGrabPoint, together with a bool, and returns the control's bool.
        /// </summary>
        public virtual bool SetGrabRotateMode(short nHandle, bool bRotate)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetGrabRotateMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetGrabRotateMode(nHandle, bRotate);
            return retVal;
        }
        
        /// <summary>
        /// PartDecompEx takes an int element number rather than a short, so values up to 2147483647
        /// need no conversion. bLayer is forwarded without being read here.
        /// </summary>
        public virtual bool PartDecompEx(int nElmNo, bool bLayer)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PartDecompEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.PartDecompEx(nElmNo, bLayer);
            return retVal;
        }
        
        /// <summary>
        /// MarkRemove takes an int, the same type the AddMark methods return, so their results can
        /// be passed here without a cast.
        /// </summary>
        public virtual bool MarkRemove(int nNo)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkRemove", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.MarkRemove(nNo);
            return retVal;
        }
        
        /// <summary>
        /// IsDeleted forwards one int and returns the control's bool. Nothing is cached, so every
        /// call goes to the control again.
        /// </summary>
        public virtual bool IsDeleted(int nElmNo)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsDeleted", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.IsDeleted(nElmNo);
            return retVal;
        }
        
        /// <summary>
        /// AttrDirectChange sends an int element number and four short attributes and returns an
        /// int, which the wrapper passes on without reading.
        /// </summary>
        public virtual int AttrDirectChange(int nElmNo, short nColor, short nType, short nWidth, short nLayerNo)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AttrDirectChange", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.AttrDirectChange(nElmNo, nColor, nType, nWidth, nLayerNo);
            return retVal;
        }
        
        /// <summary>
        /// AreaSelect sends the append flag, then two coordinate pairs. The wrapper neither sorts
        /// nor normalises the pairs, so a call with dX1 greater than dX2 reaches the control in
        /// that order.
        /// </summary>
        public virtual int AreaSelect(bool append, double dX1, double dY1, double dX2, double dY2)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AreaSelect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.AreaSelect(append, dX1, dY1, dX2, dY2);
            return retVal;
        }
        
        /// <summary>
        /// CompDecomp forwards one int and returns the control's bool.
        /// </summary>
        public virtual bool CompDecomp(int nElmNo)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CompDecomp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.CompDecomp(nElmNo);
            return retVal;
        }
        
        /// <summary>
        /// IsCanUndo and IsCanRedo take no arguments and are each guarded on their own, so calling
        /// either before the control exists throws instead of returning false.
        /// </summary>
        public virtual bool IsCanUndo()
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsCanUndo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.IsCanUndo();
            return retVal;
        }
        
        public virtual bool IsCanRedo()
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsCanRedo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.IsCanRedo();
            return retVal;
        }
        
        /// <summary>
        /// ClearRedo does not check IsCanRedo first, so a call when the redo query would return
        /// false still goes to the control, which decides the result.
        /// </summary>
        public virtual bool ClearRedo()
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearRedo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.ClearRedo();
            return retVal;
        }
        
        /// <summary>
        /// SetCursorAngle passes dAngle1 and dAngle2 as given. No unit conversion is done and
        /// neither value is folded into a range.
        /// </summary>
        public virtual bool SetCursorAngle(double dAngle1, double dAngle2)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCursorAngle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetCursorAngle(dAngle1, dAngle2);
            return retVal;
        }
        
        /// <summary>
        /// get_LineWidthSize and set_LineWidthSize are the two accessors of a COM property that
        /// takes an index. C# cannot declare such a named indexed property, so the interop layer
        /// exposes it as a pair of methods.
        /// </summary>
        public virtual short get_LineWidthSize(short nWidthNumber)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_LineWidthSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.wrappedControl.get_LineWidthSize(nWidthNumber);
            return retVal;
        }
        
        /// <summary>
        /// nWidthNumber picks the entry and param0 is the new value, matching the getter's index
        /// with the value added after it. Both are shorts, so values outside -32768 to 32767 need a
        /// cast at the call site.
        /// </summary>
        public virtual void set_LineWidthSize(short nWidthNumber, short param0)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_LineWidthSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.wrappedControl.set_LineWidthSize(nWidthNumber, param0);
        }
        
        /// <summary>
        /// IsGrabSelect forwards no arguments and returns the control's bool.
        /// </summary>
        public virtual bool IsGrabSelect()
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsGrabSelect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.IsGrabSelect();
            return retVal;
        }
        
        /// <summary>
        /// FixGrabPointPos sends a single coordinate pair as doubles and returns the control's
        /// bool.
        /// </summary>
        public virtual bool FixGrabPointPos(double dX, double dY)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FixGrabPointPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.FixGrabPointPos(dX, dY);
            return retVal;
        }
        
        /// <summary>
        /// GetCurPos returns its status as the bool and the position through the two ref doubles.
        /// C# requires the caller to assign both variables before the call, even though the control
        /// can overwrite them.
        /// </summary>
        public virtual bool GetCurPos(ref double dX, ref double dY)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.GetCurPos(ref dX, ref dY);
            return retVal;
        }
        
        /// <summary>
        /// AddMarkEllips adds dR1, dR2 and dAng after the style shorts and dX, dY. All are doubles
        /// matched by position only, so a wrong order compiles.
        /// </summary>
        public virtual int AddMarkEllips(short nFlag, short nColor, short nType, short nWidth, double dX, double dY, double dR1, double dR2, double dAng)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddMarkEllips", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.AddMarkEllips(nFlag, nColor, nType, nWidth, dX, dY, 
                    dR1, dR2, dAng);
            return retVal;
        }
        
        /// <summary>
        /// AddMarkEllipsArc takes the arguments of AddMarkEllips followed by dSa and dEa, eleven in
        /// all. The seven trailing doubles share one type, so the compiler cannot catch a mistake
        /// in their order.
        /// </summary>
        public virtual int AddMarkEllipsArc(short nFlag, short nColor, short nType, short nWidth, double dX, double dY, double dR1, double dR2, double dAng, double dSa, double dEa)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddMarkEllipsArc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.AddMarkEllipsArc(nFlag, nColor, nType, nWidth, dX, dY, dR1, dR2, dAng, dSa, dEa);
            return retVal;
        }
        
        /// <summary>
        /// GetVersion fills four shorts through ref, nBiud last. Each can hold at most 32767, and
        /// the bool return is the only status.
        /// </summary>
        public virtual bool GetVersion(ref short nMajorVer, ref short nMajorRev, ref short nMinorRev, ref short nBiud)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.GetVersion(ref nMajorVer, ref nMajorRev, ref nMinorRev, 
                    ref nBiud);
            return retVal;
        }
        
        /// <summary>
        /// ClearLineTypeFig and the AddLineTypeFig methods below all start with nLineType and
        /// nSegNo. Their figure coordinates are shorts, so geometry is given as whole numbers from
        /// -32768 to 32767, not doubles.
        /// </summary>
        public virtual bool ClearLineTypeFig(short nLineType, short nSegNo)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearLineTypeFig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.ClearLineTypeFig(nLineType, nSegNo);
            return retVal;
        }
        
        /// <summary>
        /// AddLineTypeFigLine sends two integer coordinate pairs after the line type and segment
        /// number and returns the control's bool.
        /// </summary>
        public virtual bool AddLineTypeFigLine(short nLineType, short nSegNo, short nX1, short nY1, short nX2, short nY2)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddLineTypeFigLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.AddLineTypeFigLine(nLineType, nSegNo, nX1, nY1, nX2, 
                    nY2);
            return retVal;
        }
        
        /// <summary>
        /// AddLineTypeFigCircle sends one integer pair and nR, all as shorts.
        /// </summary>
        public virtual bool AddLineTypeFigCircle(short nLineType, short nSegNo, short nX, short nY, short nR)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddLineTypeFigCircle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.AddLineTypeFigCircle(nLineType, nSegNo, nX, nY, nR);
            return retVal;
        }
        
        /// <summary>
        /// AddLineTypeFigArc passes nSa and nEa as shorts, so they cannot hold a fraction, unlike
        /// dSa and dEa in AddMarkArc. A double such as 45.5 must be rounded or cast before the
        /// call.
        /// </summary>
        public virtual bool AddLineTypeFigArc(short nLineType, short nSegNo, short nX, short nY, short nR, short nSa, short nEa)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddLineTypeFigArc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.AddLineTypeFigArc(nLineType, nSegNo, nX, nY, nR, nSa, 
                    nEa);
            return retVal;
        }
        
        /// <summary>
        /// SetGridAngle sends dAngleX and dAngleY by value; GetGridAngle further down takes the
        /// same pair through ref.
        /// </summary>
        public virtual bool SetGridAngle(double dAngleX, double dAngleY)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetGridAngle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetGridAngle(dAngleX, dAngleY);
            return retVal;
        }
        
        /// <summary>
        /// TagsElements returns object, so the caller must cast it to whatever the control hands
        /// back. A null result is passed on as it is.
        /// </summary>
        public virtual CADBuilderLib.DrawElements TagsElements(int nTag)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TagsElements", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            CADBuilderLib.DrawElements retVal = this.wrappedControl.TagsElements(nTag);
            return retVal;
        }
        
        /// <summary>
        /// GetFileVersion passes the file name and fills three ref shorts. The wrapper never opens
        /// or checks the file, so a missing path shows up only in the control's result, or as a
        /// COMException if the control reports an error.
        /// </summary>
        public virtual bool GetFileVersion(string cFileName, ref short nVer, ref short nRev, ref short nMRev)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFileVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.GetFileVersion(cFileName, ref nVer, ref nRev, ref 
                    nMRev);
            return retVal;
        }
        
        /// <summary>
        /// GetPartFileVersion has the same signature as GetFileVersion but calls a separate method
        /// on the control.
        /// </summary>
        public virtual bool GetPartFileVersion(string cFileName, ref short nVer, ref short nRev, ref short nMRev)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPartFileVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.GetPartFileVersion(cFileName, ref nVer, ref nRev, ref 
                    nMRev);
            return retVal;
        }
        
        /// <summary>
        /// GetGridAngle writes both angles through ref doubles, and the bool return is its only
        /// status.
        /// </summary>
        public virtual bool GetGridAngle(ref double dAngleX, ref double dAngleY)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetGridAngle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.GetGridAngle(ref dAngleX, ref dAngleY);
            return retVal;
        }
        
        /// <summary>
        /// SetDragRotateMode passes the bRotate flag and a base coordinate pair, dBaseX and dBaseY,
        /// without changing them.
        /// </summary>
        public virtual bool SetDragRotateMode(bool bRotate, double dBaseX, double dBaseY)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDragRotateMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetDragRotateMode(bRotate, dBaseX, dBaseY);
            return retVal;
        }
        
        /// <summary>
        /// PrintOutEx takes the device context handle as an int, so a caller holding an IntPtr must
        /// convert it before the call. The base point, dScale and cDocName are forwarded as given.
        /// </summary>
        public virtual bool PrintOutEx(int hDC, double dBaseX, double dBaseY, double dScale, string cDocName)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintOutEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.PrintOutEx(hDC, dBaseX, dBaseY, dScale, cDocName);
            return retVal;
        }
        
        /// <summary>
        /// ClipboardCopy takes count as an int and nElmNo as an object, sent as a VARIANT. The
        /// wrapper does not check that count matches the contents of nElmNo.
        /// </summary>
        public virtual bool ClipboardCopy(int count, object nElmNo, double dBaseX, double dBaseY)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClipboardCopy", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.ClipboardCopy(count, nElmNo, dBaseX, dBaseY);
            return retVal;
        }
        
        /// <summary>
        /// ClipboardPast forwards seven arguments, ending in three bools. Because bRev, bCurLayer
        /// and bGroup share one type, passing them in the wrong order compiles without warning.
        /// </summary>
        public virtual bool ClipboardPast(double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, bool bCurLayer, bool bGroup)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClipboardPast", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.ClipboardPast(dBaseX, dBaseY, dAngle, dScale, bRev, 
                    bCurLayer, bGroup);
            return retVal;
        }
        
        /// <summary>
        /// IsClipboardAvailable takes no arguments and returns the control's bool. This wrapper
        /// does not read the clipboard itself.
        /// </summary>
        public virtual bool IsClipboardAvailable()
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsClipboardAvailable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.IsClipboardAvailable();
            return retVal;
        }
        
        /// <summary>
        /// ClipboardEmpty likewise takes no arguments and returns the bool it gets from the
        /// control.
        /// </summary>
        public virtual bool ClipboardEmpty()
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClipboardEmpty", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.ClipboardEmpty();
            return retVal;
        }
        
        /// <summary>
        /// CopyBitmap sends two coordinate pairs as doubles, followed by nWidth and nHeight as
        /// shorts, so the size values must lie between -32768 and 32767.
        /// </summary>
        public virtual bool CopyBitmap(double dX1, double dY1, double dX2, double dY2, short nWidth, short nHeight)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CopyBitmap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.CopyBitmap(dX1, dY1, dX2, dY2, nWidth, nHeight);
            return retVal;
        }
        
        /// <summary>
        /// AddHatchPartPoly takes nCount as a short and dPosX and dPosY as object. The wrapper does
        /// not check that the counts agree, and it forwards cPartName, dScale and the pitch values
        /// unchanged.
        /// </summary>
        public virtual int AddHatchPartPoly(double dBaseX, double dBaseY, short nCount, 
                object dPosX, object dPosY, string cPartName, double dScale, double dPitchX, 
                double dPitchY)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddHatchPartPoly", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.AddHatchPartPoly(dBaseX, dBaseY, nCount, dPosX, dPosY, 
                    cPartName, dScale, dPitchX, dPitchY);
            return retVal;
        }
        
        /// <summary>
        /// AddHatchPartElm has the same shape as AddHatchPartPoly, but one object, nElmNo, replaces
        /// the two coordinate objects.
        /// </summary>
        public virtual int AddHatchPartElm(double dBaseX, double dBaseY, short nCount, 
                object nElmNo, string cPartName, double dScale, double dPitchX, double dPitchY)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddHatchPartElm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.AddHatchPartElm(dBaseX, dBaseY, nCount, nElmNo, cPartName, 
                    dScale, dPitchX, dPitchY);
            return retVal;
        }
        
        /// <summary>
        /// EditStart takes no arguments and returns the control's bool.
        /// </summary>
        public virtual bool EditStart()
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EditStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.EditStart();
            return retVal;
        }
        
        /// <summary>
        /// IsEdited is a query with no arguments, sent to the control on every call.
        /// </summary>
        public virtual bool IsEdited()
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsEdited", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.IsEdited();
            return retVal;
        }
        
        /// <summary>
        /// EdgePoint takes bMove and an input point by value and returns a point through the ref
        /// doubles dNewX and dNewY. bMove is only forwarded and never read here.
        /// </summary>
        public virtual bool EdgePoint(bool bMove, double dX, double dY, ref double dNewX, 
                ref double dNewY)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EdgePoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.EdgePoint(bMove, dX, dY, ref dNewX, ref dNewY);
            return retVal;
        }
        
        /// <summary>
        /// GetDXFLayer returns an int and fills dXFLayerNames through a ref object. The caller must
        /// cast that object to the type the control supplied.
        /// </summary>
        public virtual int GetDXFLayer(bool bAll, string cFileName, ref object dXFLayerNames)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDXFLayer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.GetDXFLayer(bAll, cFileName, ref dXFLayerNames);
            return retVal;
        }
        
        /// <summary>
        /// GetJWCLayer passes cFileName and nSize and returns nStatus through a ref object, with
        /// the bool as its status.
        /// </summary>
        public virtual bool GetJWCLayer(string cFileName, short nSize, ref object nStatus)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetJWCLayer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.GetJWCLayer(cFileName, nSize, ref nStatus);
            return retVal;
        }
        
        /// <summary>
        /// GetJWCPenAttr fills two ref objects, nPenColor and nPenWidth, for the given file name
        /// and nSize.
        /// </summary>
        public virtual bool GetJWCPenAttr(string cFileName, short nSize, ref object nPenColor, 
                ref object nPenWidth)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetJWCPenAttr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.GetJWCPenAttr(cFileName, nSize, ref nPenColor, ref 
                    nPenWidth);
            return retVal;
        }
        
        /// <summary>
        /// SetJWCPenAttr takes by value the same two object arguments that GetJWCPenAttr returns by
        /// ref, so values read with one can be handed to the other without conversion.
        /// </summary>
        public virtual bool SetJWCPenAttr(object nPenColor, object nPenWidth)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetJWCPenAttr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetJWCPenAttr(nPenColor, nPenWidth);
            return retVal;
        }
        
        /// <summary>
        /// CrossPoint has the same signature as EdgePoint: bMove and a point go in by value, and a
        /// point comes back through dNewX and dNewY.
        /// </summary>
        public virtual bool CrossPoint(bool bMove, double dX, double dY, ref double dNewX, 
                ref double dNewY)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CrossPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.CrossPoint(bMove, dX, dY, ref dNewX, ref dNewY);
            return retVal;
        }
        
        /// <summary>
        /// DispElementEx passes both a short nColor and an int rGBColor together with the
        /// bColorNumber flag. The wrapper sends all three and does not choose between the two
        /// colours.
        /// </summary>
        public virtual bool DispElementEx(int nElmNo, bool bColorNumber, short nColor, 
                int rGBColor, short nType, short nWidth)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DispElementEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.DispElementEx(nElmNo, bColorNumber, nColor, rGBColor, 
                    nType, nWidth);
            return retVal;
        }
        
        /// <summary>
        /// PolySelect takes nCount as an int rather than a short, so counts above 32767 need no
        /// cast. The coordinates go as two object VARIANTs.
        /// </summary>
        public virtual int PolySelect(bool append, int nCount, object dX, object dY)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PolySelect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.PolySelect(append, nCount, dX, dY);
            return retVal;
        }
        
        /// <summary>
        /// SetDXFExportLineWidth forwards one object VARIANT and returns the control's bool. The
        /// wrapper does not check the VARIANT's shape.
        /// </summary>
        public virtual bool SetDXFExportLineWidth(object nWidths)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDXFExportLineWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetDXFExportLineWidth(nWidths);
            return retVal;
        }
        
        /// <summary>
        /// SetCurrentGroup forwards cName by value. A null or empty name is not checked here.
        /// </summary>
        public virtual bool SetCurrentGroup(string cName)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCurrentGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetCurrentGroup(cName);
            return retVal;
        }
        
        /// <summary>
        /// GetCurrentGroup returns the name through a ref string, so the caller's variable is
        /// replaced by whatever the control writes.
        /// </summary>
        public virtual bool GetCurrentGroup(ref string cName)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.GetCurrentGroup(ref cName);
            return retVal;
        }
        
        /// <summary>
        /// GetHatchInfo fills two strings and two doubles through ref, the same four values
        /// SetHatchInfo takes by value.
        /// </summary>
        public virtual bool GetHatchInfo(ref string cPatternFileName, ref string cPatternName, 
                ref double dAngle, ref double dScale)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetHatchInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.GetHatchInfo(ref cPatternFileName, ref cPatternName, 
                    ref dAngle, ref dScale);
            return retVal;
        }
        
        /// <summary>
        /// SetHatchInfo forwards the pattern file name, pattern name, dAngle and dScale unchanged
        /// and returns the control's bool.
        /// </summary>
        public virtual bool SetHatchInfo(string cPatternFileName, string cPatternName, double dAngle, double dScale)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetHatchInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetHatchInfo(cPatternFileName, cPatternName, dAngle, dScale);
            return retVal;
        }
        
        /// <summary>
        /// GetOnPoint sends two coordinate pairs and a third point by value, returns a short, and
        /// writes dXP and dYP through ref.
        /// </summary>
        public virtual short GetOnPoint(double dX1, double dY1, double dX2, double dY2, 
                double dX, double dY, ref double dXP, ref double dYP)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetOnPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.wrappedControl.GetOnPoint(dX1, dY1, dX2, dY2, dX, dY, ref dXP, 
                    ref dYP);
            return retVal;
        }
        
        /// <summary>
        /// EditHatchPoly takes an int element number, a short count and two object VARIANTs and
        /// returns the control's int.
        /// </summary>
        public virtual int EditHatchPoly(int nElmNo, short nCount, object vdPosX, object vdPosY)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EditHatchPoly", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.wrappedControl.EditHatchPoly(nElmNo, nCount, vdPosX, vdPosY);
            return retVal;
        }
        
        /// <summary>
        /// SaveFile forwards cFileName and returns the control's bool. The wrapper neither checks
        /// the path nor catches COM errors.
        /// </summary>
        public virtual bool SaveFile(string cFileName)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SaveFile(cFileName);
            return retVal;
        }
        
        /// <summary>
        /// LoadFile has the same shape as SaveFile, so a failure arrives either as false or as a
        /// COMException raised by the control.
        /// </summary>
        public virtual bool LoadFile(string cFileName)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.LoadFile(cFileName);
            return retVal;
        }
        
        /// <summary>
        /// Get2PDist casts the control's result to double before returning it, so callers always
        /// get a plain double.
        /// </summary>
        public virtual double Get2PDist(double dX1, double dY1, double dX2, double dY2)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Get2PDist", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal = ((double)(this.wrappedControl.Get2PDist(dX1, dY1, dX2, dY2)));
            return retVal;
        }
        
        /// <summary>
        /// GetVectAngle takes a single dX, dY pair and returns the control's value cast to double.
        /// </summary>
        public virtual double GetVectAngle(double dX, double dY)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVectAngle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal = ((double)(this.wrappedControl.GetVectAngle(dX, dY)));
            return retVal;
        }
        
        /// <summary>
        /// Get2VectAngle takes two dX, dY pairs and returns the control's value cast to double.
        /// </summary>
        public virtual double Get2VectAngle(double dX1, double dY1, double dX2, double dY2)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Get2VectAngle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal = ((double)(this.wrappedControl.Get2VectAngle(dX1, dY1, dX2, dY2)));
            return retVal;
        }
        
        /// <summary>
        /// GetAngPos passes a point, dAngle and dLength by value, returns the resulting point
        /// through ref doubles, and uses the bool as its status.
        /// </summary>
        public virtual bool GetAngPos(double dX, double dY, double dAngle, double dLength, 
                ref double dPosX, ref double dPosY)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAngPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.GetAngPos(dX, dY, dAngle, dLength, ref dPosX, ref 
                    dPosY);
            return retVal;
        }
        
        /// <summary>
        /// SetCADImportColor and the other four setters below each forward one object VARIANT and
        /// return the control's bool. None of them checks the VARIANT's type or length.
        /// </summary>
        public virtual bool SetCADImportColor(object vnColorNumbers)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCADImportColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetCADImportColor(vnColorNumbers);
            return retVal;
        }
        
        /// <summary>
        /// SetCADImportLineType forwards vnLTypeNumbers unchanged and returns the control's bool.
        /// </summary>
        public virtual bool SetCADImportLineType(object vnLTypeNumbers)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCADImportLineType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetCADImportLineType(vnLTypeNumbers);
            return retVal;
        }
        
        /// <summary>
        /// SetCADExportColor forwards vnColorNumbers and returns the control's bool.
        /// </summary>
        public virtual bool SetCADExportColor(object vnColorNumbers)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCADExportColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetCADExportColor(vnColorNumbers);
            return retVal;
        }
        
        /// <summary>
        /// SetCADExportLineType forwards vnLTypeNumbers and returns the control's bool.
        /// </summary>
        public virtual bool SetCADExportLineType(object vnLTypeNumbers)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCADExportLineType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetCADExportLineType(vnLTypeNumbers);
            return retVal;
        }
        
        /// <summary>
        /// SetDXFImportColor forwards vnColorNumbers and returns the control's bool, like the CAD
        /// setters above.
        /// </summary>
        public virtual bool SetDXFImportColor(object vnColorNumbers)
        {
            if ((this.wrappedControl == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDXFImportColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.wrappedControl.SetDXFImportColor(vnColorNumbers);
            return retVal;
        }
    }
}
#pragma warning restore 1591
