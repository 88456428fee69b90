/*
 * Wraps a COM ActiveX 3D drawing control in a Windows Forms AxHost so that it can be placed on
 * forms and driven from managed code. The AxHost base creates the control from the class ID given
 * to the constructor. AttachInterfaces then stores the control's typed interface in ocx, and
 * CreateSink connects the control's event interface to a multicaster built around this wrapper.
 * Every public property and method checks that ocx is set, throwing InvalidActiveXStateException
 * while it is null, and otherwise forwards its arguments unchanged and returns the control's
 * result as is. The internal Raise methods pass event notifications on to the handlers subscribed
 * to the public events.
 */
namespace AxDalviTix
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 이 클래스는 ActiveX 컨트롤을 호스트하기 위한 Windows Forms 클래스를 나타냅니다.
    /// </summary>
    [DefaultEvent("OnButtonDown")]
    [AxHost.ClsidAttribute("{13a7ad88-a9a2-4e15-8230-816d7e182eba}")]
    [DesignTimeVisible(true)]
    public class AxKS3DCtrl : AxHost
    {
        /// <summary>
        /// Typed interface of the hosted control. It is null until AttachInterfaces succeeds, and
        /// it stays null if the cast there fails. While it is null, every public member throws
        /// InvalidActiveXStateException instead of calling into COM.
        /// </summary>
        private DalviTix._DKS3DCtrl ocx = null;

        /// <summary>
        /// Event sink built in CreateSink with this wrapper as its argument. Holding it in a field
        /// keeps the sink referenced by the wrapper while the connection made in CreateSink is in
        /// place.
        /// </summary>
        private AxKS3DCtrlEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Connection to the control's event source. It is created in CreateSink and disconnected
        /// in DetachSink, and it remains null if CreateSink failed before assigning it.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// The class ID string passed to the base constructor matches the ClsidAttribute on the
        /// class. AxHost uses this string to create the COM control.
        /// </summary>
        public AxKS3DCtrl() : 
                base("13a7ad88-a9a2-4e15-8230-816d7e182eba")
        {
            // Registers AboutBox as the handler AxHost calls when its about-box action is
            // requested. AboutBox itself throws if the control has not attached yet.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }



    #region Procedures

        /// <summary>
        /// DispId ties the property to its dispatch member on the control. Hidden stops the Forms
        /// designer from writing this property into generated initialization code, so its value
        /// comes only from code the developer writes.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double DataFactor
        {
            get
            {
                // The getter and setter each guard separately and report PropertyGet or
                // PropertySet, so the exception says which kind of access was attempted before the
                // control attached.
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DataFactor", AxHost.ActiveXInvokeKind.PropertyGet);
                // The value is read straight from the control on each access. The wrapper keeps no
                // cached copy, so every read crosses into COM.
                return this.ocx.DataFactor;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DataFactor", AxHost.ActiveXInvokeKind.PropertySet);
                // The new value goes to the control immediately. Nothing is stored on the wrapper
                // side, so a set made before attachment is not replayed later; it throws instead.
                this.ocx.DataFactor = value;
            }
        }

        /// <summary>
        /// Same guard-and-forward pattern as DataFactor, with DispId 46 selecting the control's
        /// member.
        /// </summary>
        [DispId(46)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TextDrawMode
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("TextDrawMode", AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.TextDrawMode;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("TextDrawMode", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.TextDrawMode = value;
            }
        }

        /// <summary>
        /// Same guard-and-forward pattern, with DispId 49 selecting the control's member.
        /// </summary>
        [DispId(49)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AntiAlias
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("AntiAlias", AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.AntiAlias;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("AntiAlias", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.AntiAlias = value;
            }
        }

        /// <summary>
        /// Same guard-and-forward pattern, with DispId 54 selecting the control's member.
        /// </summary>
        [DispId(54)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SelectAppendMode
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("SelectAppendMode", AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.SelectAppendMode;
            }
            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("SelectAppendMode", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.SelectAppendMode = value;
            }
        }

        /// <summary>
        /// Public events backed by plain delegate fields. Each one is invoked only by its matching
        /// internal Raise method at the end of the class.
        /// </summary>
        public event _DKS3DCtrlEvents_KeyPressEventHandler KeyPressEvent;

        public event _DKS3DCtrlEvents_KeyDownEventHandler KeyDownEvent;

        public event _DKS3DCtrlEvents_KeyUpEventHandler KeyUpEvent;

        /// <summary>
        /// DblClick carries plain EventArgs, while the other events use argument types specific to
        /// the control.
        /// </summary>
        public event EventHandler DblClick;

        /// <summary>
        /// OnButtonDown is the class's DefaultEvent, so double-clicking the control in the designer
        /// generates a handler for this event.
        /// </summary>
        public event _DKS3DCtrlEvents_OnButtonDownEventHandler OnButtonDown;

        public event _DKS3DCtrlEvents_OnMouseMoveEventHandler OnMouseMove;

        public event _DKS3DCtrlEvents_OnButtonUpEventHandler OnButtonUp;

        public event _DKS3DCtrlEvents_OnMouseWheelEventHandler OnMouseWheel;

        

        /// <summary>
        /// vdX, vdY and vdZ are typed object, so interop marshals whatever the caller supplies as
        /// VARIANTs. nCount is forwarded alongside them without any check here that it matches
        /// their sizes.
        /// </summary>
        public virtual int AddPlane(System.UInt32 nColor, System.Int32 nLayer, System.Int32 nCode, System.Int32 nSubCode, System.Int32 nCount, System.Object vdX, System.Object vdY, System.Object vdZ, System.String cTexture)
        {
            // Throwing with MethodInvoke before the call means a method used before the control
            // attached fails with an AxHost exception that names the method, rather than a null
            // reference.
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AddPlane", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The control's int result is returned unchanged. The wrapper gives it no meaning of
            // its own and never checks it, so callers must inspect it themselves.
            int retVal = this.ocx.AddPlane(nColor, nLayer, nCode, nSubCode, nCount, vdX, vdY, vdZ, cTexture);
            return retVal;
        }

        public virtual int ReDraw()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ReDraw", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.ReDraw();
            return retVal;
        }

        /// <summary>
        /// bReDraw is passed through as given. The wrapper never redraws on its own, here or in any
        /// other method that takes this flag.
        /// </summary>
        public virtual int ZoomFit(System.Boolean bReDraw)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ZoomFit", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.ZoomFit(bReDraw);
            return retVal;
        }

        public virtual int Clear(System.Boolean bReDraw)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.Clear(bReDraw);
            return retVal;
        }

        /// <summary>
        /// nCount and the two object arguments are forwarded together as VARIANTs. Any mismatch
        /// between the count and the supplied data is left to the control.
        /// </summary>
        public virtual int SetCodeMask(System.Int32 nCount, System.Object nCodes, System.Object nSubCodes, System.Boolean bReDraw)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetCodeMask", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SetCodeMask(nCount, nCodes, nSubCodes, bReDraw);
            return retVal;
        }

        public virtual int ClearCodeMask(System.Boolean bReDraw)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ClearCodeMask", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.ClearCodeMask(bReDraw);
            return retVal;
        }

        public virtual int Set3DMode(System.Int32 nMode, System.Boolean bReDraw)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("Set3DMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.Set3DMode(nMode, bReDraw);
            return retVal;
        }

        

        /// <summary>
        /// The control writes its results into the ref parameters. C# requires callers to
        /// initialise them before the call, and the int return value is separate from these
        /// outputs.
        /// </summary>
        public virtual int GetViewArea(ref System.Double dX1, ref System.Double dY1, ref System.Double dX2, ref System.Double dY2)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetViewArea", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.GetViewArea(ref dX1, ref dY1, ref dX2, ref dY2);
            return retVal;
        }

        public virtual int SetViewArea(System.Double dX1, System.Double dY1, System.Double dX2, System.Double dY2, System.Boolean bReDraw)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetViewArea", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SetViewArea(dX1, dY1, dX2, dY2, bReDraw);
            return retVal;
        }

        

        /// <summary>
        /// Six ref outputs in the order X1, Y1, Z1, X2, Y2, Z2. This differs from GetViewArea's X1,
        /// Y1, X2, Y2 order, and since every argument is a double, a mixed-up order still compiles.
        /// </summary>
        public virtual int GetModelArea(ref System.Double dX1, ref System.Double dY1, ref System.Double dZ1, ref System.Double dX2, ref System.Double dY2, ref System.Double dZ2)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetModelArea", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.GetModelArea(ref dX1, ref dY1, ref dZ1, ref dX2, ref dY2, ref dZ2);
            return retVal;
        }

        /// <summary>
        /// Colours in this wrapper are uint values passed through untouched. No conversion from
        /// System.Drawing.Color happens here, so callers must build the packed value themselves.
        /// </summary>
        public virtual int SetBackColor(System.UInt32 backColor, System.Boolean bReDraw)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetBackColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SetBackColor(backColor, bReDraw);
            return retVal;
        }

        /// <summary>
        /// nNo selects which light the call applies to. The wrapper passes it through without
        /// checking its range.
        /// </summary>
        public virtual int SetLightPosition(System.Int32 nNo, System.Double dX, System.Double dY, System.Double dZ, System.Boolean bReDraw)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetLightPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SetLightPosition(nNo, dX, dY, dZ, bReDraw);
            return retVal;
        }

        /// <summary>
        /// The ref outputs receive the control's values for light nNo. The int return is handed
        /// back separately and is not checked here.
        /// </summary>
        public virtual int GetLightPosition(System.Int32 nNo, ref System.Double dX, ref System.Double dY, ref System.Double dZ)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetLightPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.GetLightPosition(nNo, ref dX, ref dY, ref dZ);
            return retVal;
        }

        /// <summary>
        /// nX and nY are forwarded as ints. The control writes nCode and nSubCode through the ref
        /// parameters, and bAll is passed along as a plain flag.
        /// </summary>
        public virtual int SelectObject(System.Int32 nX, System.Int32 nY, System.Boolean bReDraw, System.Boolean bAll, ref System.Int32 nCode, ref System.Int32 nSubCode)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SelectObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SelectObject(nX, nY, bReDraw, bAll, ref nCode, ref nSubCode);
            return retVal;
        }

        public virtual int ClearSelect(System.Boolean bReDraw)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ClearSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.ClearSelect(bReDraw);
            return retVal;
        }

        /// <summary>
        /// Unlike AddPlane, this takes its two points as plain doubles, so no VARIANT marshalling
        /// is involved for the coordinates.
        /// </summary>
        public virtual int AddLine(System.UInt32 nColor, System.Int32 nLayer, System.Int32 nCode, System.Int32 nSubCode, System.Double dX1, System.Double dY1, System.Double dZ1, System.Double dX2, System.Double dY2, System.Double dZ2)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AddLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.AddLine(nColor, nLayer, nCode, nSubCode, dX1, dY1, dZ1, dX2, dY2, dZ2);
            return retVal;
        }

        /// <summary>
        /// vVect and vDirect are objects marshalled as VARIANTs. Position, height and width are
        /// plain doubles, and the text in cString is forwarded as given.
        /// </summary>
        public virtual int AddTextString(System.UInt32 nColor, System.Int32 nLayer, System.Int32 nCode, System.Int32 nSubCode, System.Double dHeight, System.Double dWidth, System.Double dX, System.Double dY, System.Double dZ, System.Object vVect, System.Object vDirect, System.String cString)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AddTextString", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.AddTextString(nColor, nLayer, nCode, nSubCode, dHeight, dWidth, dX, dY, dZ, vVect, vDirect, cString);
            return retVal;
        }

        public virtual int SetLightStatus(System.Int32 nNo, System.Boolean bStatus, System.Boolean bReDraw)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetLightStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SetLightStatus(nNo, bStatus, bReDraw);
            return retVal;
        }

        /// <summary>
        /// Unlike the other getters, this returns the control's bool directly rather than filling a
        /// ref parameter, so there is no separate int result to check.
        /// </summary>
        public virtual bool GetLightStatus(System.Int32 nNo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetLightStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            bool retVal = this.ocx.GetLightStatus(nNo);
            return retVal;
        }

        public virtual int SetLightDiffuse(System.Int32 nNo, System.Double dValue, System.Boolean bReDraw)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetLightDiffuse", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SetLightDiffuse(nNo, dValue, bReDraw);
            return retVal;
        }

        /// <summary>
        /// The diffuse, ambient and specular getters and setters below share one shape. Setters
        /// take nNo, a value and bReDraw, while getters take nNo and a ref double for the result.
        /// </summary>
        public virtual int GetLightDiffuse(System.Int32 nNo, ref System.Double dValue)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetLightDiffuse", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.GetLightDiffuse(nNo, ref dValue);
            return retVal;
        }

        public virtual int SetLightAmbient(System.Int32 nNo, System.Double dValue, System.Boolean bReDraw)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetLightAmbient", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SetLightAmbient(nNo, dValue, bReDraw);
            return retVal;
        }

        public virtual int GetLightAmbient(System.Int32 nNo, ref System.Double dValue)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetLightAmbient", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.GetLightAmbient(nNo, ref dValue);
            return retVal;
        }

        public virtual int SetLightSpecular(System.Int32 nNo, System.Double dValue, System.Boolean bReDraw)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetLightSpecular", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SetLightSpecular(nNo, dValue, bReDraw);
            return retVal;
        }

        public virtual int GetLightSpecular(System.Int32 nNo, ref System.Double dValue)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetLightSpecular", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.GetLightSpecular(nNo, ref dValue);
            return retVal;
        }

        /// <summary>
        /// nMode is forwarded unchanged with the three angles. The wrapper applies no unit
        /// conversion or range limits to them.
        /// </summary>
        public virtual int SetRotAngle(System.Int32 nMode, System.Double dXAngle, System.Double dYAngle, System.Double dZAngle, System.Boolean bReDraw)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetRotAngle", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SetRotAngle(nMode, dXAngle, dYAngle, dZAngle, bReDraw);
            return retVal;
        }

        public virtual int SetRotCenterPos(System.Double dX, System.Double dY, System.Double dZ, System.Boolean bReDraw)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetRotCenterPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SetRotCenterPos(dX, dY, dZ, bReDraw);
            return retVal;
        }

        public virtual int SetEyePosition(System.Double dDist, System.Boolean bReDraw)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetEyePosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SetEyePosition(dDist, bReDraw);
            return retVal;
        }

        public virtual int GetEyePosition(ref System.Double dDist)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetEyePosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.GetEyePosition(ref dDist);
            return retVal;
        }

        /// <summary>
        /// The file name is handed to the control as is. The wrapper neither checks the path nor
        /// catches failures, so any exception raised by the COM call propagates to the caller.
        /// </summary>
        public virtual int LoadSTLFile(System.UInt32 nColor, System.Int32 nLayer, System.Int32 nCode, System.Int32 nSubCode, System.String cFileName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("LoadSTLFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.LoadSTLFile(nColor, nLayer, nCode, nSubCode, cFileName);
            return retVal;
        }

        public virtual int MakeGraphicObject()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("MakeGraphicObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.MakeGraphicObject();
            return retVal;
        }

        /// <summary>
        /// The model-level specular and shininess setters and getters follow the light ones but
        /// take no light number.
        /// </summary>
        public virtual int SetModelSpecular(System.Double dValue, System.Boolean bReDraw)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetModelSpecular", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SetModelSpecular(dValue, bReDraw);
            return retVal;
        }

        public virtual int GetModelSpecular(ref System.Double dValue)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetModelSpecular", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.GetModelSpecular(ref dValue);
            return retVal;
        }

        public virtual int SetModelShininess(System.Double dValue, System.Boolean bReDraw)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetModelShininess", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SetModelShininess(dValue, bReDraw);
            return retVal;
        }

        public virtual int GetModelShininess(ref System.Double dValue)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetModelShininess", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.GetModelShininess(ref dValue);
            return retVal;
        }

        /// <summary>
        /// The file name and the region values are forwarded unchanged. Like LoadSTLFile, any COM
        /// failure propagates to the caller.
        /// </summary>
        public virtual int SaveImageFile(System.String cFileName, System.Int32 nX, System.Int32 nY, System.Int32 nWidth, System.Int32 nHeight, System.Int32 nLap)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SaveImageFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SaveImageFile(cFileName, nX, nY, nWidth, nHeight, nLap);
            return retVal;
        }

        /// <summary>
        /// Three object point arguments plus a double vector and distance. nCount is not compared
        /// with the data here.
        /// </summary>
        public virtual int AddExtrusionSolid(System.UInt32 nColor, System.Int32 nLayer, System.Int32 nCode, System.Int32 nSubCode, System.Int32 nCount, System.Object vdX, System.Object vdY, System.Object vdZ, System.Double dVectX, System.Double dVectY, System.Double dVectZ, System.Double dDist)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AddExtrusionSolid", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.AddExtrusionSolid(nColor, nLayer, nCode, nSubCode, nCount, vdX, vdY, vdZ, dVectX, dVectY, dVectZ, dDist);
            return retVal;
        }

        /// <summary>
        /// Takes the point set, then a point and a direction vector, then dAngle, all forwarded in
        /// this exact order.
        /// </summary>
        public virtual int AddRevolutionSolid(System.UInt32 nColor, System.Int32 nLayer, System.Int32 nCode, System.Int32 nSubCode, System.Int32 nCount, System.Object vdX, System.Object vdY, System.Object vdZ, System.Double dX, System.Double dY, System.Double dZ, System.Double dVectX, System.Double dVectY, System.Double dVectZ, System.Double dAngle)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AddRevolutionSolid", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.AddRevolutionSolid(nColor, nLayer, nCode, nSubCode, nCount, vdX, vdY, vdZ, dX, dY, dZ, dVectX, dVectY, dVectZ, dAngle);
            return retVal;
        }

        /// <summary>
        /// Both masks are uint bit sets forwarded without change. Unlike most setters, this one
        /// takes no bReDraw flag.
        /// </summary>
        public virtual int SetCodeMaskBits(System.UInt32 nCodeMaskBits, System.UInt32 nSubCodeMaskBits)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetCodeMaskBits", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SetCodeMaskBits(nCodeMaskBits, nSubCodeMaskBits);
            return retVal;
        }

        /// <summary>
        /// The two strings are forwarded as given and not stored by the wrapper. The outcome is
        /// only visible through the int return value.
        /// </summary>
        public virtual int SetLicense(System.String cID, System.String cKey)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetLicense", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SetLicense(cID, cKey);
            return retVal;
        }

        public virtual int AddExtrusionDonut(System.UInt32 nColor, System.Int32 nLayer, System.Int32 nCode, System.Int32 nSubCode, System.Double dX, System.Double dY, System.Double dZ, System.Double dR1, System.Double dR2, System.Double dVectX, System.Double dVectY, System.Double dVectZ, System.Double dExtDist, System.Double dPitch)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AddExtrusionDonut", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.AddExtrusionDonut(nColor, nLayer, nCode, nSubCode, dX, dY, dZ, dR1, dR2, dVectX, dVectY, dVectZ, dExtDist, dPitch);
            return retVal;
        }

        public virtual int SetSelectColor(System.UInt32 selectColor)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetSelectColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SetSelectColor(selectColor);
            return retVal;
        }

        /// <summary>
        /// nCount goes with two object arguments marshalled as VARIANTs. Their sizes are not
        /// checked against nCount here.
        /// </summary>
        public virtual int SetLayerState(System.Int32 nCount, System.Object nVisibles, System.Object nSelects, System.Boolean bReDraw)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetLayerState", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SetLayerState(nCount, nVisibles, nSelects, bReDraw);
            return retVal;
        }

        public virtual int SetTextFont(System.String cFontName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetTextFont", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SetTextFont(cFontName);
            return retVal;
        }

        public virtual int DeleteObject(System.Int32 nCode, System.Int32 nSubCode, System.Boolean bReDraw)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DeleteObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.DeleteObject(nCode, nSubCode, bReDraw);
            return retVal;
        }

        /// <summary>
        /// Same arguments as AddRevolutionSolid, with dSecAngle placed before dAngle. Both are
        /// doubles, so swapping them compiles without any warning.
        /// </summary>
        public virtual int AddRevolutionSolid2(System.UInt32 nColor, System.Int32 nLayer, System.Int32 nCode, System.Int32 nSubCode, System.Int32 nCount, System.Object vdX, System.Object vdY, System.Object vdZ, System.Double dX, System.Double dY, System.Double dZ, System.Double dVectX, System.Double dVectY, System.Double dVectZ, System.Double dSecAngle, System.Double dAngle)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AddRevolutionSolid2", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.AddRevolutionSolid2(nColor, nLayer, nCode, nSubCode, nCount, vdX, vdY, vdZ, dX, dY, dZ, dVectX, dVectY, dVectZ, dSecAngle, dAngle);
            return retVal;
        }

        /// <summary>
        /// Takes a second point set (nRCount with vdRX, vdRY, vdRZ) after the first one. Both
        /// counts are forwarded unchecked.
        /// </summary>
        public virtual int AddExtrusionSolid2(System.UInt32 nColor, System.Int32 nLayer, System.Int32 nCode, System.Int32 nSubCode, System.Int32 nCount, System.Object vdX, System.Object vdY, System.Object vdZ, System.Int32 nRCount, System.Object vdRX, System.Object vdRY, System.Object vdRZ, System.Double dVectX, System.Double dVectY, System.Double dVectZ, System.Double dDist)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AddExtrusionSolid2", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.AddExtrusionSolid2(nColor, nLayer, nCode, nSubCode, nCount, vdX, vdY, vdZ, nRCount, vdRX, vdRY, vdRZ, dVectX, dVectY, dVectZ, dDist);
            return retVal;
        }

        public virtual int Dump(System.String cFileName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("Dump", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.Dump(cFileName);
            return retVal;
        }

        public virtual int SelectAreaObject(System.Int32 nX1, System.Int32 nY1, System.Int32 nX2, System.Int32 nY2, System.Boolean bReDraw, System.Boolean bAll)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SelectAreaObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SelectAreaObject(nX1, nY1, nX2, nY2, bReDraw, bAll);
            return retVal;
        }

        /// <summary>
        /// nSize is passed by value, while vCode and vSubCode are ref objects that the control may
        /// replace with whatever VARIANT it returns. Callers should check the actual type before
        /// casting.
        /// </summary>
        public virtual int GetSelectedObject(System.Int32 nSize, ref System.Object vCode, ref System.Object vSubCode)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetSelectedObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.GetSelectedObject(nSize, ref vCode, ref vSubCode);
            return retVal;
        }

        /// <summary>
        /// SetRubber, ResetRubber, SetFixedPoint and SetRubberColor forward their arguments as is.
        /// The wrapper keeps no state between these calls.
        /// </summary>
        public virtual int SetRubber(System.Int32 nRubberType)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetRubber", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SetRubber(nRubberType);
            return retVal;
        }

        public virtual int ResetRubber()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ResetRubber", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.ResetRubber();
            return retVal;
        }

        public virtual int SetFixedPoint(System.Int32 nX, System.Int32 nY)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetFixedPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SetFixedPoint(nX, nY);
            return retVal;
        }

        public virtual int SetRubberColor(System.UInt32 rubberColor)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetRubberColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.SetRubberColor(rubberColor);
            return retVal;
        }

        /// <summary>
        /// Forwards nCode and nSubCode with bReDraw. Any change to the selection is kept by the
        /// control, not by the wrapper.
        /// </summary>
        public virtual int AddSelect(System.Int32 nCode, System.Int32 nSubCode, System.Boolean bReDraw)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AddSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
            int retVal = this.ocx.AddSelect(nCode, nSubCode, bReDraw);
            return retVal;
        }

        /// <summary>
        /// Returns void, unlike the other methods, and is the delegate registered in the
        /// constructor.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.AboutBox();
        }

        #endregion


        /// <summary>
        /// AxHost calls this to connect events. It reads ocx, so it depends on AttachInterfaces
        /// having set it. Any failure, including a null ocx, is swallowed, which leaves the public
        /// events silent instead of stopping the control from being created.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is created before the connection exists, so it is ready when the
                // control starts delivering calls to it.
                eventMulticaster = new AxKS3DCtrlEventMulticaster(this);
                // ConnectionPointCookie connects the control's _DKS3DCtrlEvents connection point
                // to the multicaster. The resulting cookie is what DetachSink later uses to
                // disconnect.
                cookie = new ConnectionPointCookie(this.ocx, eventMulticaster, typeof(DalviTix._DKS3DCtrlEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// If CreateSink never assigned cookie, the call below throws and is caught, so detaching
        /// ends quietly in that case as well.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the underlying object exists. GetOcx returns that object, and the
        /// cast selects the typed interface used by every public member.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If the cast throws, the exception is discarded and ocx stays null. The failure
                // then only shows up later, as InvalidActiveXStateException from the first member
                // that is used.
                this.ocx = (DalviTix._DKS3DCtrl) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each Raise method does nothing when no handler is subscribed. Otherwise it invokes the
        /// subscribed handlers with the sender and arguments it received, unchanged.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, _DKS3DCtrlEvents_KeyPressEvent e)
        {
            if (KeyPressEvent != null) KeyPressEvent(sender, e);
        }
        internal void RaiseOnKeyDownEvent(object sender, _DKS3DCtrlEvents_KeyDownEvent e)
        {
            if (KeyDownEvent != null) KeyDownEvent(sender, e);
        }
        internal void RaiseOnKeyUpEvent(object sender, _DKS3DCtrlEvents_KeyUpEvent e)
        {
            if (KeyUpEvent != null) KeyUpEvent(sender, e);
        }
        /// <summary>
        /// Forwards DblClick with the plain EventArgs it is given.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if (DblClick != null) DblClick(sender, e);
        }
        /// <summary>
        /// Raises OnButtonDown, the designer's default event, with the same null check as the other
        /// raisers.
        /// </summary>
        internal void RaiseOnOnButtonDown(object sender, _DKS3DCtrlEvents_OnButtonDownEvent e)
        {
            if (OnButtonDown != null) OnButtonDown(sender, e);
        }
        internal void RaiseOnOnMouseMove(object sender, _DKS3DCtrlEvents_OnMouseMoveEvent e)
        {
            if (OnMouseMove != null) OnMouseMove(sender, e);
        }
        internal void RaiseOnOnButtonUp(object sender, _DKS3DCtrlEvents_OnButtonUpEvent e)
        {
            if (OnButtonUp != null) OnButtonUp(sender, e);
        }
        /// <summary>
        /// Raises OnMouseWheel. Like the others, it does nothing when there are no subscribers.
        /// </summary>
        internal void RaiseOnOnMouseWheel(object sender, _DKS3DCtrlEvents_OnMouseWheelEvent e)
        {
            if (OnMouseWheel != null) OnMouseWheel(sender, e);
        }
    }
}
