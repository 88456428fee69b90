/*
 * Declares a runtime-callable wrapper for a COM control. Because the class is ComImport with that
 * Guid, `new KS3DCtrlClass()` creates the COM object with that CLSID, and each member is an extern
 * InternalCall stub that the runtime forwards to that object. ClassInterfaceType.None means
 * callers reach the object only through the interfaces it implements. The TypeLibType flags mark
 * it as a creatable control. ComSourceInterfaces names _DKS3DCtrlEvents as the event source, and
 * the double null ends that name list.
 */
namespace DalviTix
{
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl | global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("DalviTix._DKS3DCtrlEvents\0\0")]
    [global::System.Runtime.InteropServices.GuidAttribute("13A7AD88-A9A2-4E15-8230-816D7E182EBA")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public partial class KS3DCtrlClass :
        KS3DCtrl,
        _DKS3DCtrl,
        _DKS3DCtrlEvents_Event
        
    {
        
        /// <summary>
        /// The three coordinate arrays are boxed as object and marshaled as VARIANTs, so a double[]
        /// reaches the control as a SAFEARRAY. nCount is sent on its own, and nothing here checks
        /// it against the array lengths. nColor is an OLE_COLOR with red in the low byte, so pure
        /// red (255,0,0) is 0x000000FF. cTexture goes over as a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern int AddPlane([global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint nColor, int nLayer, int nCode, int nSubCode, int nCount, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vdX, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vdY, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vdZ, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string cTexture);
        
        /// <summary>
        /// Takes no arguments. Because of PreserveSig, the int result comes back exactly as the
        /// control returns it, so a failure code does not turn into a managed exception and the
        /// caller must check it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern int ReDraw();
        
        /// <summary>
        /// bReDraw is the only argument and is passed through unchanged. Like every int-returning
        /// member here, the status value is the caller's to inspect.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int ZoomFit(bool bReDraw);
        
        /// <summary>
        /// Takes only the bReDraw flag. Nothing in this wrapper tracks which objects were added, so
        /// there is no managed state to reset alongside this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int Clear(bool bReDraw);
        
        /// <summary>
        /// nCodes and nSubCodes are typed object and marshaled as VARIANTs, so arrays must be boxed
        /// to pass them. nCount travels separately and is not compared with their lengths here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern int SetCodeMask(int nCount, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object nCodes, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object nSubCodes, bool bReDraw);
        
        /// <summary>
        /// The counterpart to SetCodeMask. It takes no arrays or count, only the bReDraw flag.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern int ClearCodeMask(bool bReDraw);
        
        /// <summary>
        /// nMode is a plain int. The values the control accepts are not defined in this class, so
        /// any value compiles and reaches the control unchecked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern int Set3DMode(int nMode, bool bReDraw);
        
        /// <summary>
        /// The four doubles are passed by ref, so C# requires them to be assigned before the call.
        /// After return they hold whatever the control wrote. They are two planar corners,
        /// (dX1,dY1) and (dX2,dY2), with no Z.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern int GetViewArea(ref double dX1, ref double dY1, ref double dX2, ref double dY2);
        
        /// <summary>
        /// Takes the same four coordinates in the same order as GetViewArea, so values read there
        /// can be passed back here directly, followed by bReDraw.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern int SetViewArea(double dX1, double dY1, double dX2, double dY2, bool bReDraw);
        
        /// <summary>
        /// Six ref doubles in corner order: X1, Y1, Z1 first, then X2, Y2, Z2. This differs from
        /// the view-area pair, which has no Z values. All six must be initialized before the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern int GetModelArea(ref double dX1, ref double dY1, ref double dZ1, ref double dX2, ref double dY2, ref double dZ2);
        
        /// <summary>
        /// BackColor is an OLE_COLOR carried as a uint, so white (255,255,255) is 0x00FFFFFF. The
        /// ComAliasName only records the type-library alias and does not change marshaling.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern int SetBackColor([global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint BackColor, bool bReDraw);
        
        /// <summary>
        /// nNo selects the light. The same index is taken by GetLightPosition and by the status,
        /// diffuse, ambient and specular getters and setters. No range check on nNo happens in this
        /// wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern int SetLightPosition(int nNo, double dX, double dY, double dZ, bool bReDraw);
        
        /// <summary>
        /// Reads a light's position into three ref doubles for the light chosen by nNo. The int
        /// return reports the control's status separately from those values.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern int GetLightPosition(int nNo, ref double dX, ref double dY, ref double dZ);
        
        /// <summary>
        /// nX and nY are ints, unlike the double model coordinates used elsewhere. nCode and
        /// nSubCode are ref ints that carry values back from the control, so the caller must
        /// initialize them and read them after the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern int SelectObject(int nX, int nY, bool bReDraw, bool bAll, ref int nCode, ref int nSubCode);
        
        /// <summary>
        /// Takes only the bReDraw flag. It pairs with SelectObject, SelectAreaObject and AddSelect,
        /// which add to the selection this call clears.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern int ClearSelect(bool bReDraw);
        
        /// <summary>
        /// Takes ten scalars and no arrays: the shared color, layer, code and subcode arguments,
        /// then two endpoints, each given as X, Y, Z.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern int AddLine([global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint nColor, int nLayer, int nCode, int nSubCode, double dX1, double dY1, double dZ1, double dX2, double dY2, double dZ2);
        
        /// <summary>
        /// vVect and vDirect are object parameters marshaled as VARIANTs, so their contents are up
        /// to the caller. Height and width come before the X, Y, Z anchor, and cString is sent last
        /// as a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern int AddTextString([global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint nColor, int nLayer, int nCode, int nSubCode, double dHeight, double dWidth, double dX, double dY, double dZ, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vVect, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vDirect, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string cString);
        
        /// <summary>
        /// bStatus is a per-light flag selected by nNo, and its current value can be read back
        /// through GetLightStatus.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern int SetLightStatus(int nNo, bool bStatus, bool bReDraw);
        
        /// <summary>
        /// Unlike the other getters, this returns the bool directly instead of an int status with a
        /// ref out-value. A failed call therefore cannot be told apart from a false result through
        /// this signature.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern bool GetLightStatus(int nNo);
        
        /// <summary>
        /// Sets one scalar for the light chosen by nNo. It pairs with GetLightDiffuse, which takes
        /// the same index.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern int SetLightDiffuse(int nNo, double dValue, bool bReDraw);
        
        /// <summary>
        /// dValue is by ref and must be initialized before the call. The int return is a status,
        /// not the diffuse value itself.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern int GetLightDiffuse(int nNo, ref double dValue);
        
        /// <summary>
        /// Same shape as SetLightDiffuse: light index, one double, then bReDraw.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern int SetLightAmbient(int nNo, double dValue, bool bReDraw);
        
        /// <summary>
        /// Reads the value back through a ref double, using the same nNo convention as the other
        /// light getters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern int GetLightAmbient(int nNo, ref double dValue);
        
        /// <summary>
        /// Same shape as the other per-light setters, so the three of them can be driven by shared
        /// caller code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern int SetLightSpecular(int nNo, double dValue, bool bReDraw);
        
        /// <summary>
        /// The last of the per-light getters. As with the others, the value arrives through the ref
        /// parameter and the return is a status.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern int GetLightSpecular(int nNo, ref double dValue);
        
        /// <summary>
        /// nMode comes before three angle values, one per axis. The modes the control accepts are
        /// not defined here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern int SetRotAngle(int nMode, double dXAngle, double dYAngle, double dZAngle, bool bReDraw);
        
        /// <summary>
        /// Takes a point as three doubles, in the same X, Y, Z order used by the geometry methods.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern int SetRotCenterPos(double dX, double dY, double dZ, bool bReDraw);
        
        /// <summary>
        /// Despite the name, this takes a single distance value rather than a point.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern int SetEyePosition(double dDist, bool bReDraw);
        
        /// <summary>
        /// Returns the one distance through a ref double. It mirrors SetEyePosition's single
        /// argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern int GetEyePosition(ref double dDist);
        
        /// <summary>
        /// Takes the same leading color, layer, code and subcode arguments as the Add methods. The
        /// file name goes over as a BSTR and is not resolved or checked on the managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern int LoadSTLFile([global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint nColor, int nLayer, int nCode, int nSubCode, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// Takes no arguments. Its int status is the only thing the caller gets back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern int MakeGraphicObject();
        
        /// <summary>
        /// A model-wide value, with no light index, unlike SetLightSpecular.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern int SetModelSpecular(double dValue, bool bReDraw);
        
        /// <summary>
        /// Reads the model-wide specular value into a ref double, which must be assigned before the
        /// call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern int GetModelSpecular(ref double dValue);
        
        /// <summary>
        /// Same shape as SetModelSpecular: one double and bReDraw.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern int SetModelShininess(double dValue, bool bReDraw);
        
        /// <summary>
        /// Reads shininess back through a ref double, matching the set call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern int GetModelShininess(ref double dValue);
        
        /// <summary>
        /// After the file name, which is marshaled as a BSTR, come four ints that give a rectangle
        /// as origin and size, then nLap. None of these is range-checked here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern int SaveImageFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName, int nX, int nY, int nWidth, int nHeight, int nLap);
        
        /// <summary>
        /// Takes one profile as three VARIANT arrays with a separate nCount, then a direction
        /// (dVectX, dVectY, dVectZ) and a distance dDist.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern int AddExtrusionSolid([global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint nColor, int nLayer, int nCode, int nSubCode, int nCount, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vdX, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vdY, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vdZ, double dVectX, double dVectY, double dVectZ, double dDist);
        
        /// <summary>
        /// Takes the same profile arrays as AddExtrusionSolid, then a point (dX, dY, dZ), a
        /// direction vector and one angle.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern int AddRevolutionSolid([global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint nColor, int nLayer, int nCode, int nSubCode, int nCount, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vdX, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vdY, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vdZ, double dX, double dY, double dZ, double dVectX, double dVectY, double dVectZ, double dAngle);
        
        /// <summary>
        /// Both masks are unsigned 32-bit, so every bit is usable. For example, 0xFFFFFFFF is
        /// passed as written, with no sign reinterpretation in C#.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern int SetCodeMaskBits(uint nCodeMaskBits, uint nSubCodeMaskBits);
        
        /// <summary>
        /// Both values are sent as BSTRs exactly as given. The int result is the only sign of
        /// whether the control accepted them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern int SetLicense([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string cID, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string cKey);
        
        /// <summary>
        /// No arrays: a center point, two radii, a direction vector, an extrusion distance and a
        /// pitch, after the shared color, layer, code and subcode arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern int AddExtrusionDonut([global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint nColor, int nLayer, int nCode, int nSubCode, double dX, double dY, double dZ, double dR1, double dR2, double dVectX, double dVectY, double dVectZ, double dExtDist, double dPitch);
        
        /// <summary>
        /// Takes an OLE_COLOR and, unlike most color setters here, no bReDraw flag.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern int SetSelectColor([global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint SelectColor);
        
        /// <summary>
        /// nVisibles and nSelects are object parameters marshaled as VARIANTs, so arrays must be
        /// boxed to pass them. nCount is passed alongside and not checked against them here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern int SetLayerState(int nCount, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object nVisibles, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object nSelects, bool bReDraw);
        
        /// <summary>
        /// The font name is marshaled as a BSTR and not validated on the managed side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern int SetTextFont([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string cFontName);
        
        /// <summary>
        /// Identifies the target by the same code and subcode pair that the Add methods take.
        /// DispId 46 is not used by any member of this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern int DeleteObject(int nCode, int nSubCode, bool bReDraw);
        
        /// <summary>
        /// Adds dSecAngle before dAngle, which is the only difference from AddRevolutionSolid's
        /// parameter list. It uses its own DispId, 48.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern int AddRevolutionSolid2([global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint nColor, int nLayer, int nCode, int nSubCode, int nCount, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vdX, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vdY, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vdZ, double dX, double dY, double dZ, double dVectX, double dVectY, double dVectZ, double dSecAngle, double dAngle);
        
        /// <summary>
        /// Takes two sets of coordinate arrays, each with its own count: nCount for vdX, vdY, vdZ
        /// and nRCount for vdRX, vdRY, vdRZ. All six arrays are VARIANTs, and no count is checked
        /// against its arrays here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern int AddExtrusionSolid2([global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint nColor, int nLayer, int nCode, int nSubCode, int nCount, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vdX, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vdY, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vdZ, int nRCount, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vdRX, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vdRY, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vdRZ, double dVectX, double dVectY, double dVectZ, double dDist);
        
        /// <summary>
        /// The file name is sent as a BSTR. Like the other file calls, the int status is the only
        /// report of success or failure.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern int Dump([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// Two int corners followed by the same bReDraw and bAll flags as SelectObject. Nothing is
        /// returned here beyond the status, so the selected codes must be fetched with
        /// GetSelectedObject.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern int SelectAreaObject(int nX1, int nY1, int nX2, int nY2, bool bReDraw, bool bAll);
        
        /// <summary>
        /// vCode and vSubCode are ref VARIANTs, so the control can replace them with values of
        /// whatever type it produces, and the caller must check the returned object's type. nSize
        /// is passed in alongside them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern int GetSelectedObject(int nSize, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vCode, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vSubCode);
        
        /// <summary>
        /// nRubberType is an int whose accepted values are defined by the control, not here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern int SetRubber(int nRubberType);
        
        /// <summary>
        /// Takes no arguments. It is the counterpart to SetRubber.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern int ResetRubber();
        
        /// <summary>
        /// Takes int coordinates, like the other pointer-position inputs here, not the double model
        /// coordinates.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern int SetFixedPoint(int nX, int nY);
        
        /// <summary>
        /// An OLE_COLOR with no bReDraw flag, like SetSelectColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern int SetRubberColor([global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint RubberColor);
        
        /// <summary>
        /// Takes the same code and subcode pair as DeleteObject. It extends the selection by
        /// identifiers instead of by screen position.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern int AddSelect(int nCode, int nSubCode, bool bReDraw);
        
        /// <summary>
        /// The only member that returns void, and the only one with a negative DispId. That value
        /// must stay as declared so the dispatch call reaches the control's matching entry.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();
    }
}
