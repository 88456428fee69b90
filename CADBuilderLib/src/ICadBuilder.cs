/*
 * Declares the managed, early-bound view of a dual COM automation interface exposed by a drawing
 * control. None of its members has a body: the runtime sends each call to the native object
 * through a vtable slot fixed by declaration order, and IDispatch clients reach the same members
 * by the DispIdAttribute numbers. Arguments cross as automation types: string as BSTR, object as
 * VARIANT, bool as VARIANT_BOOL, short as a 16-bit integer and int as a 32-bit integer. Point
 * lists and element-number lists travel inside VARIANTs next to a separate count. Several members
 * return IDispatch objects: the DrawElement and DrawElements element objects. Many members come in Set/Get, Add/Edit or Set/Reset
 * pairs that act on state kept inside the one control instance behind this interface.
 */
namespace CADBuilderLib {
    
    
    /// <summary>
    /// ComImportAttribute plus the GUID marks this interface as defined by COM rather than by .NET.
    /// Casting a runtime callable wrapper to _DCADBuilder makes the runtime call QueryInterface with
    /// that GUID, and the cast throws InvalidCastException when the native object does not answer
    /// to it. InterfaceIsDual tells the runtime that the native object serves both the vtable and
    /// IDispatch paths, so early-bound C# calls use the vtable while script clients use the
    /// dispatch ids given on each member.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C2E1592F-6B55-4D9F-9CE3-4BC21D9D8B00")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4112)))]
    public partial interface _DCADBuilder {
        
        /// <summary>
        /// Members are laid out in vtable order. After the three IUnknown slots and the four
        /// IDispatch slots, this first method occupies slot 7 counting from zero, SelectElements
        /// slot 8, and so on down the list. Inserting, removing or reordering any declaration
        /// shifts every later call onto the wrong native entry with no error at compile time.
        /// InternalCall means the runtime supplies the body, and PreserveSig means the declared
        /// return type is taken as the native return instead of being unwrapped from an HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        DrawElements DrawElements();
        
        /// <summary>
        /// Returns the selected elements as an IDispatch object typed as the DrawElements
        /// collection declared in DrawElement.cs. Each returned wrapper holds a
        /// COM reference until it is released or collected, so callers that fetch many of these in
        /// a loop can use Marshal.ReleaseComObject to free them sooner.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        DrawElements SelectElements();
        
        /// <summary>
        /// Declared void, so the caller gets no status back from this slot. ReDrawView further down
        /// is the other void redraw member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        void ReDraw();
        
        /// <summary>
        /// Returns a 32-bit int, the same width as the element numbers taken by RemoveSelect,
        /// AddSelect, SetElmAttr, IsDeleted and the other single-element members, so the value can
        /// be passed to them without conversion. The four coordinates are positional doubles: the
        /// first point as dX1, dY1, then the second as dX2, dY2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        int AddLine(double dX1, double dY1, double dX2, double dY2);
        
        /// <summary>
        /// All geometry on this interface is double precision, the automation VT_R8 type. It
        /// crosses the boundary bit for bit, with no rounding between managed and native code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        int AddCircle(double dCx, double dCy, double dR);
        
        /// <summary>
        /// Takes three points in X, Y order, the same six-double shape as AddCircle2, Get3PArc,
        /// AddBitmap2 and AddImage2. Swapping an X with a Y still compiles, because every argument
        /// has the same type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        int AddArc(double dX1, double dY1, double dX2, double dY2, double dX3, double dY3);
        
        /// <summary>
        /// The point count travels apart from the two coordinate VARIANTs marshaled with
        /// UnmanagedType.Struct, so the caller has to keep nCount in step with the arrays it wraps.
        /// A managed double[] passed as vdX becomes a VARIANT holding a SAFEARRAY of VT_R8. An
        /// array of int would arrive as VT_I4 elements instead, so the managed element type decides
        /// what the native side receives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        int AddBezier(int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdY);
        
        /// <summary>
        /// The file name is marshaled as a BSTR, a length-prefixed UTF-16 string, so paths with
        /// non-ASCII characters reach the control without code-page conversion. A null C# string
        /// becomes a null BSTR rather than an empty one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        bool LoadDXFFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// The bool result is marshaled as VARIANT_BOOL, where true is -1 (0xFFFF) and false is 0.
        /// The marshaler maps any nonzero value to true, so a native result of 1 also reads as true
        /// in C#.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        bool LoadCADFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// No arguments cross for this call. Whatever it affects is state held inside the control
        /// object, which every other member called on the same instance shares.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        bool BeginCmd();
        
        /// <summary>
        /// Set and Get members pair by argument order: this takes the five values by value, and
        /// GetDrawArea below returns the same five, in the same order, through ref parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        bool SetDrawArea(double dX1, double dY1, double dX2, double dY2, double dScale);
        
        /// <summary>
        /// Each ref double is passed as a pointer to the caller's variable, so the caller must
        /// supply five double locals. C# requires them to be definitely assigned before the call,
        /// even though the control writes the results back into them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        bool GetDrawArea(ref double dX1, ref double dY1, ref double dX2, ref double dY2, ref double dScale);
        
        /// <summary>
        /// Four doubles name two corners, X1, Y1 then X2, Y2. GetViewArea reads the same four back
        /// into ref variables in that order, so a saved view can be restored by passing the values
        /// straight back here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        bool SetViewArea(double dX1, double dY1, double dX2, double dY2);
        
        /// <summary>
        /// Writes into the four ref doubles. The bool result is separate from the coordinates, so
        /// the values in the locals are only meaningful together with a true return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        bool GetViewArea(ref double dX1, ref double dY1, ref double dX2, ref double dY2);
        
        /// <summary>
        /// nType is a 16-bit short, the automation Integer type. C# int values must be cast, and
        /// anything outside -32768 to 32767 cannot be passed at all.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        bool SetRubber(short nType);
        
        /// <summary>
        /// Pairs a 16-bit nNum with one point. To set several points, call this once per nNum on
        /// the same instance, since each call carries only one point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        bool SetFixedPoint(short nNum, double dX, double dY);
        
        /// <summary>
        /// Takes no arguments, so it acts on whatever SetRubber and SetFixedPoint set up on this
        /// same control instance, not on any value the caller holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        bool ResetRubber();
        
        /// <summary>
        /// Takes dCx, dCy and then two more points, six doubles in all, and returns an int of the
        /// same kind AddLine returns. AddEllipsArc extends this exact list with two angles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        int AddEllips(double dCx, double dCy, double dX1, double dY1, double dX2, double dY2);
        
        /// <summary>
        /// One count, two coordinate VARIANTs and a single BSTR: the text crosses as one string
        /// while the positions cross as arrays, and nCount has to agree with the arrays the
        /// VARIANTs hold.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        int AddString(int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cStr);
        
        /// <summary>
        /// hDC carries a handle as a 32-bit int. From .NET, an IntPtr obtained with Graphics.GetHdc
        /// is converted with ToInt32 before the call and released with ReleaseHdc only after the
        /// call returns, so the handle stays valid while the control uses it. PrintOutEx takes the
        /// same four arguments plus a document name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        bool PrintOut(int hDC, double dBaseX, double dBaseY, double dScale);
        
        /// <summary>
        /// Returns an int rather than the bool most view members return. The meaning of the number
        /// is defined by the control; nothing in this declaration narrows it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        int ZoomFit();
        
        /// <summary>
        /// Two points and one BSTR. The string crosses in a single BSTR whatever its length, and no
        /// separate count or position list goes with it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        int AddDistributeString(double dX1, double dY1, double dX2, double dY2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cStr);
        
        /// <summary>
        /// Append is marshaled as VARIANT_BOOL, and the int result has the width used elsewhere for
        /// element numbers and counts. AreaSelect and MaskedSelect share exactly this five-argument
        /// shape, so code can switch between them without reshaping its arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        int Select(bool Append, double dX1, double dY1, double dX2, double dY2);
        
        /// <summary>
        /// Output arrays come back through ref object VARIANTs: pass a variable, which may be null,
        /// and read the array the control leaves in it after the call. A SAFEARRAY with lower bound
        /// 0 comes back as double[]; one with another lower bound comes back as a System.Array that
        /// must be read with GetValue, so casting straight to double[] can throw. The ref shorts
        /// nCnt and nVCnt can be written by the control, while nSize and nVSize only go in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        bool GetIntersectPoint(int nElmNo1, int nElmNo2, ref short nCnt, short nSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vdX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vdY, ref short nVCnt, short nVSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vdVX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vdVY);
        
        /// <summary>
        /// Count is a 32-bit int here, while AddHatchElm, GetAreaSizeElm, OffsetCopy and PointInElm
        /// take a short count for a similar list. The same list therefore needs a cast depending on
        /// which member receives it, and any list longer than 32767 entries only fits the int-count
        /// members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        bool Delete(int Count, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnElmNo);
        
        /// <summary>
        /// Two independent lists cross in one call: nElmCount goes with vnElmNo, and nBaseCount
        /// goes with the vdBaseX and vdBaseY pair. Each count belongs only to its own arrays, so
        /// the two counts can differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        bool DefPart(int nElmCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnElmNo, int nBaseCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdBaseX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdBaseY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cPartName);
        
        /// <summary>
        /// Undo, Redo, IsCanUndo, IsCanRedo and ClearRedo take no arguments. Any history they work
        /// on is therefore held per control instance and cannot be chosen by the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        bool Undo();
        
        /// <summary>
        /// Returns VARIANT_BOOL like Undo. IsCanRedo can be queried first, so a caller can decide
        /// before calling whether a redo step is offered.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        bool Redo();
        
        /// <summary>
        /// Nine arguments in a fixed order: list count and VARIANT list, base point, angle, scale,
        /// the bRev flag, then a second point. EditMove has the same shape, so code can switch
        /// between copying and moving by changing only the method called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        bool EditCopy(int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnElmNo, double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, double dPastX, double dPastY);
        
        /// <summary>
        /// Same signature as EditCopy. The Ex variants split dScale into dXScale and dYScale, so an
        /// even scale of 2 here corresponds to dXScale = 2 and dYScale = 2 in EditMoveEx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        bool EditMove(int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnElmNo, double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, double dPastX, double dPastY);
        
        /// <summary>
        /// Takes no arguments, so whatever it clears belongs to this control instance as a whole,
        /// not to a list passed by the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        bool Clear();
        
        /// <summary>
        /// BSTR file name in, VARIANT_BOOL result out. The one-string, one-bool shape recurs for
        /// the other load and save members, while SaveFileEx, SaveDXFFileEx, SaveSXFFileEx and
        /// SavePDFFile take extra arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        bool SaveCADFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// Same shape as LoadDXFFile. GetJWCLayer, GetJWCLayerName and GetJWCPenAttr also take a
        /// file name, so they can be pointed at the same path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        bool LoadJWCFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// Takes plain X and Y arrays. AddPolyEx adds a third VARIANT, vnArc, parallel to them, and
        /// GetAreaSizePolyEx and PointInPolyEx take the same kind of extra array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        int AddPoly(int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdY);
        
        /// <summary>
        /// Eight values: two corners and two pitches as doubles, then two step counts as shorts.
        /// GetGridArea returns the same eight in the same order through ref parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        bool SetGridArea(double dX1, double dY1, double dX2, double dY2, double dPitchX, double dPitchY, short nStepX, short nStepY);
        
        /// <summary>
        /// The ref short parameters need short locals in C#. Passing an int variable by ref does
        /// not compile, because ref arguments must match the parameter type exactly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        bool GetGridArea(ref double dX1, ref double dY1, ref double dX2, ref double dY2, ref double dPitchX, ref double dPitchY, ref short nStepX, ref short nStepY);
        
        /// <summary>
        /// Sets two VARIANT_BOOL flags together. To change only one, read both with GetGridMode
        /// first and pass the other back unchanged, since this call always writes both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        bool SetGridMode(bool bDisp, bool bSnap);
        
        /// <summary>
        /// The ref bool parameters marshal as pointers to VARIANT_BOOL, so the caller's bool locals
        /// receive the two flags in the order bDisp, bSnap.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        bool GetGridMode(ref bool bDisp, ref bool bSnap);
        
        /// <summary>
        /// The SetDXFExport members take no file name. Any options they carry can only reach a DXF
        /// save through state on this same instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        bool SaveDXFFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// Takes a single flag. GetAngleMode reads it back by ref, and SetAngleInfo and
        /// GetAngleInfo carry the base point and the two angles that sit beside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        bool SetAngleMode(bool bSnap);
        
        /// <summary>
        /// Writes one VARIANT_BOOL into the caller's bool. The method result reports the call
        /// itself, not the flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        bool GetAngleMode(ref bool bSnap);
        
        /// <summary>
        /// Base point plus two angles, all doubles. GetAngleInfo returns the four values in this
        /// same order, so a saved set can be restored by passing it straight back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        bool SetAngleInfo(double dBaseX, double dBaseY, double dBaseAngle, double dStepAngle);
        
        /// <summary>
        /// Four ref doubles filled in the order of SetAngleInfo's arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        bool GetAngleInfo(ref double dBaseX, ref double dBaseY, ref double dBaseAngle, ref double dStepAngle);
        
        /// <summary>
        /// Extends AddEllips's six doubles with dSa and dEa, so the first six arguments mean the
        /// same in both members. Only the two trailing doubles differ between them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        int AddEllipsArc(double dCx, double dCy, double dX1, double dY1, double dX2, double dY2, double dSa, double dEa);
        
        /// <summary>
        /// Carries two independent point lists, each with its own short count: nDefCount for vdDefX
        /// and vdDefY, and nDspCount for vdDspX and vdDspY. The text follows as one BSTR. AddRadDim
        /// and AddAngDim add leading geometry but keep this same tail, and AddFilDim keeps only the
        /// first list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        int AddLenDim(short nDimType, short nDefCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdDefX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdDefY, short nDspCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdDspX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdDspY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cStr);
        
        /// <summary>
        /// nDimType, dCx, dCy and dR come before the same two-list and text tail as AddLenDim, so
        /// code that builds the lists for one dimension member can reuse them here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        int AddRadDim(short nDimType, double dCx, double dCy, double dR, short nDefCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdDefX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdDefY, short nDspCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdDspX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdDspY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cStr);
        
        /// <summary>
        /// Three points come first, dSx and dSy, dCx and dCy, then dEx and dEy, followed by the
        /// two-list and text tail shared with AddLenDim.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        int AddAngDim(double dSx, double dSy, double dCx, double dCy, double dEx, double dEy, short nDefCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdDefX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdDefY, short nDspCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdDspX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdDspY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cStr);
        
        /// <summary>
        /// Two points, then only the first list and its count, then the text. There is no second
        /// list, unlike the other dimension members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        int AddFilDim(double dSx, double dSy, double dEx, double dEy, short nDefCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdDefX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdDefY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cStr);
        
        /// <summary>
        /// Takes no arguments, so it cannot pick among drags started by SetDrag, SetDragEx,
        /// SetPartDrag, SetPartDragEx or SetAreaDrag on this instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        bool ResetDrag();
        
        /// <summary>
        /// Loads by file name only. ReloadPartFile takes the same single BSTR, and SavePartFile
        /// needs a part name as well as a file name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        bool LoadPartFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cPartFileName);
        
        /// <summary>
        /// Takes two BSTRs, the part name first and the file name second. Swapping them still
        /// compiles because both are strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        bool SavePartFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cPartName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// nPos is a 16-bit value and bRevs a VARIANT_BOOL. AddPartEx has the same arguments except
        /// that dScale is split into dXScale and dYScale, so AddPart(name, x, y, p, a, 1.5, r)
        /// lines up with AddPartEx(name, x, y, p, a, 1.5, 1.5, r).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        int AddPart([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cPartName, double dX, double dY, short nPos, double dAngle, double dScale, bool bRevs);
        
        /// <summary>
        /// Takes a count and an element list plus base point, angle, scale and flag, the same
        /// leading shape as EditCopy but without the second point. SetDragEx is the two-scale form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        bool SetDrag(int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnElmNo, double dBaseX, double dBaseY, double dAngle, double dScale, bool bRevs);
        
        /// <summary>
        /// Names a part by string and a 16-bit nBaseNo, where SetDrag takes element numbers.
        /// SetPartDragEx splits dScale into an X and a Y scale.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        bool SetPartDrag([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cPartName, short nBaseNo, double dAngle, double dScale, bool bRevs);
        
        /// <summary>
        /// Takes no arguments, so it empties whatever selection this instance holds. AddSelect and
        /// RemoveSelect change that set one element at a time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        bool ClearSelect();
        
        /// <summary>
        /// Two corners and a BSTR path. AddBitmap2 and AddImage2 take three points instead, and
        /// AddImage takes this same two-corner shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        int AddBitmap(double dX1, double dY1, double dX2, double dY2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// Returns a short, and every layer member takes a short layer number, so layer numbers fit
        /// in 16 bits on both sides of the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        short GetLayerCount();
        
        /// <summary>
        /// Reads one layer by number. The name comes back through a ref BSTR: the marshaler sends
        /// the caller's current string in and replaces the variable with the returned text, freeing
        /// the native copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        bool GetLayerNoInfo(short nLayerNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string cLayerName, ref bool bActive, ref bool bVisible, ref bool bSelect);
        
        /// <summary>
        /// Writes the name and all three flags at once. To change only visibility, read the others
        /// with GetLayerNoInfo first and pass them back unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        bool SetLayerNoInfo(short nLayerNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cLayerName, bool bActive, bool bVisible, bool bSelect);
        
        /// <summary>
        /// Looks a layer up by name and returns its number through ref nLayerNo, the reverse
        /// direction of GetLayerNoInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        bool GetLayerNameInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cLayerName, ref short nLayerNo, ref bool bActive, ref bool bVisible, ref bool bSelect);
        
        /// <summary>
        /// Carries the same three flags as SetLayerNameInfo's number-addressed twin,
        /// SetLayerNoInfo, but has no parameter for a new name, since the name is the lookup key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        bool SetLayerNameInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cLayerName, bool bActive, bool bVisible, bool bSelect);
        
        /// <summary>
        /// Takes a base point, then a short count and two coordinate VARIANTs. Pattern file,
        /// pattern name, angle and scale are not among its arguments; SetHatchInfo is the member
        /// that carries those values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        int AddHatchPoly(double dBaseX, double dBaseY, short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdPosX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdPosY);
        
        /// <summary>
        /// Same base point and short count as AddHatchPoly, but the VARIANT holds element numbers
        /// instead of coordinates, so a single list replaces the X and Y pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        int AddHatchElm(double dBaseX, double dBaseY, short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnElmNo);
        
        /// <summary>
        /// Takes one element number, where Delete takes a count and a list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        bool RemoveSelect(int nElmNo);
        
        /// <summary>
        /// Returns an int, and GetGroup takes an int nIndex, so the index can run over this count
        /// to list the group names one by one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        int GetGroupCount();
        
        /// <summary>
        /// Returns the name through a ref BSTR and reports success through the bool result, so the
        /// string is only meaningful when the call returns true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        bool GetGroup(int nIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string cName);
        
        /// <summary>
        /// Names a group by BSTR. GetCurrentGroup reads the same value back through a ref string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        bool SetCurrentGroup([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cName);
        
        /// <summary>
        /// Writes the name into the caller's string variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        bool GetCurrentGroup([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string cName);
        
        /// <summary>
        /// Two strings come back through ref BSTR and two doubles through ref double, in the same
        /// order SetHatchInfo takes them, so the four values can be saved and passed back
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        bool GetHatchInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string cPatternFileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string cPatternName, ref double dAngle, ref double dScale);
        
        /// <summary>
        /// Takes pattern file name, pattern name, angle and scale as one set. Changing only the
        /// angle means reading the other three with GetHatchInfo first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        bool SetHatchInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cPatternFileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cPatternName, double dAngle, double dScale);
        
        /// <summary>
        /// Returns a short rather than a bool, so the result can carry more than two outcomes. The
        /// point is written to dXP and dYP by ref.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        short GetOnPoint(double dX1, double dY1, double dX2, double dY2, double dX, double dY, ref double dXP, ref double dYP);
        
        /// <summary>
        /// Takes an existing element number, a short count and two coordinate VARIANTs, and returns
        /// an int in the same form as nElmNo and as AddHatchPoly's result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(138)]
        int EditHatchPoly(int nElmNo, short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdPosX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdPosY);
        
        /// <summary>
        /// Same one-BSTR, one-bool shape as the format-specific save members. SaveFileEx adds a
        /// 16-bit nVer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(139)]
        bool SaveFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// Same shape as LoadCADFile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(140)]
        bool LoadFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// Get2PDist, GetVectAngle, Get2VectAngle and GetAngPos take only doubles and never an
        /// element number. Even so, every call crosses into the native control, because they are
        /// members of this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        double Get2PDist(double dX1, double dY1, double dX2, double dY2);
        
        /// <summary>
        /// Takes one vector as two doubles and returns a double directly, with no status flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        double GetVectAngle(double dX, double dY);
        
        /// <summary>
        /// Takes two vectors as four doubles and returns a double directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(143)]
        double Get2VectAngle(double dX1, double dY1, double dX2, double dY2);
        
        /// <summary>
        /// Takes a start point, an angle and a length, and writes the resulting point through two
        /// ref doubles. The bool result is separate from those values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        bool GetAngPos(double dX, double dY, double dAngle, double dLength, ref double dPosX, ref double dPosY);
        
        /// <summary>
        /// Takes a single VARIANT table with no count argument, so the length comes from the
        /// SAFEARRAY itself. An int[] crosses as VT_I4 elements and a short[] as VT_I2, so the
        /// managed array type chosen changes what the control receives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        bool SetCADImportColor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnColorNumbers);
        
        /// <summary>
        /// Same single-table shape as SetCADImportColor. The table's length is the array's own
        /// length, because no count goes with it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        bool SetCADImportLineType([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnLTypeNumbers);
        
        /// <summary>
        /// Export twin of SetCADImportColor, with the same single VARIANT argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        bool SetCADExportColor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnColorNumbers);
        
        /// <summary>
        /// Export twin of SetCADImportLineType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        bool SetCADExportLineType([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnLTypeNumbers);
        
        /// <summary>
        /// Single VARIANT table, like the CAD colour members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        bool SetDXFImportColor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnColorNumbers);
        
        /// <summary>
        /// Two parallel VARIANTs, DXF line names first and line type numbers second. A string[]
        /// crosses as a SAFEARRAY of BSTR, and the two arrays are paired by position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        bool SetDXFImportLineType([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DXFLineNames, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnLTypeNumbers);
        
        /// <summary>
        /// Two parallel name arrays, DXF font names first. SetDXFExportFont takes the same two
        /// arrays in the reverse order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        bool SetDXFImportFont([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DXFFontNames, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object KsFontNames);
        
        /// <summary>
        /// DXF layer names come first on import. SetDXFExportLayer puts the Ks names first, so in
        /// both members the source naming comes first and the target naming second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(152)]
        bool SetDXFImportLayer([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DXFLayerNames, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object KsLayerNames);
        
        /// <summary>
        /// Export colour table, a single VARIANT with no count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(153)]
        bool SetDXFExportColor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnColorNumbers);
        
        /// <summary>
        /// Takes one VARIANT of names, unlike SetDXFImportLineType, which pairs names with numbers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(154)]
        bool SetDXFExportLineType([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object LineNames);
        
        /// <summary>
        /// Ks font names first, DXF font names second, the reverse of SetDXFImportFont.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(155)]
        bool SetDXFExportFont([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object KsFontNames, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DXFFontNames);
        
        /// <summary>
        /// Ks layer names first, DXF layer names second, the reverse of SetDXFImportLayer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(156)]
        bool SetDXFExportLayer([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object KsLayerNames, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DXFLayerNames);
        
        /// <summary>
        /// Two corners, a base point and an angle, seven doubles in all. It has no scale or flag,
        /// unlike SetDrag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(157)]
        bool SetAreaDrag(double dX1, double dY1, double dX2, double dY2, double dBaseX, double dBaseY, double dAngle);
        
        /// <summary>
        /// The count, the pitch array and the name all come back by ref. SetLineTypeDef takes the
        /// same four in the same order but by value, with its array parameter named nPitch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(158)]
        bool GetLineTypeDef(short nLineType, ref short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vPitch, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string cLineName);
        
        /// <summary>
        /// The short nCount goes in next to the nPitch VARIANT. Whatever GetLineTypeDef returned
        /// for a line type can be passed back here in the same order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(159)]
        bool SetLineTypeDef(short nLineType, short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nPitch, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cLineName);
        
        /// <summary>
        /// Takes a centre, a radius and two angles. AddArc takes three points and AddArc3 takes a
        /// centre, a start point and an end point, so the three arc members need different inputs
        /// for the same arc.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(160)]
        int AddArc2(double dX, double dY, double dR, double dSa, double dEa);
        
        /// <summary>
        /// PushAttr and PopAttr take no arguments. Whatever PushAttr saves is therefore held inside
        /// this control instance, and PopAttr must be called on the same instance to reach it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(161)]
        bool PushAttr();
        
        /// <summary>
        /// Counterpart of PushAttr on the same instance, also with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(162)]
        bool PopAttr();
        
        /// <summary>
        /// Takes one element number and nothing else.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(163)]
        bool SetElmAttr(int nElmNo);
        
        /// <summary>
        /// The Int user-area members carry a 16-bit short, following the automation name for that
        /// width rather than C# int. Storing 40000 is impossible here, because a short holds at
        /// most 32767; the Long members carry 32-bit values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(164)]
        bool SetUserAreaInt(int nPos, short intData);
        
        /// <summary>
        /// Returns the short directly, with no separate status flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(165)]
        short GetUserAreaInt(int nPos);
        
        /// <summary>
        /// Same position type as the other user-area members, but the parameter is named Pos
        /// instead of nPos, so C# named arguments must spell it Pos for this member only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(166)]
        bool SetUserAreaLong(int Pos, int longData);
        
        /// <summary>
        /// Returns a 32-bit int directly, with no separate status flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(167)]
        int GetUserAreaLong(int nPos);
        
        /// <summary>
        /// Carries a 4-byte float, the automation Single type, so doubles lose precision when
        /// stored through this member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(168)]
        bool SetUserAreaSingle(int nPos, float sglData);
        
        /// <summary>
        /// Returns the float directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(169)]
        float GetUserAreaSingle(int nPos);
        
        /// <summary>
        /// Carries an 8-byte double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(170)]
        bool SetUserAreaDouble(int nPos, double dblData);
        
        /// <summary>
        /// Returns the double directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(171)]
        double GetUserAreaDouble(int nPos);
        
        /// <summary>
        /// Passes the string as a BSTR, so any length and any UTF-16 text crosses unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(172)]
        bool SetUserAreaStr(int nPos, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strData);
        
        /// <summary>
        /// The returned BSTR is marshaled into a managed string, and the native copy is freed by
        /// the marshaler after conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(173)]
        string GetUserAreaStr(int nPos);
        
        /// <summary>
        /// Takes no arguments, so it acts on the whole user area of this instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(174)]
        bool ClearUserArea();
        
        /// <summary>
        /// Returns a 32-bit int, the same type as every nPos parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(175)]
        int GetUserAreaSize();
        
        /// <summary>
        /// nEdtElmNo names the element being edited, while the nElmNo VARIANT holds the new list
        /// with its short count. The int result has the same form as AddHatchElm's.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(176)]
        int EditHatchElm(int nEdtElmNo, short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nElmNo);
        
        /// <summary>
        /// Results come out through two ref doubles, dAreaSize and dAreaLength, while the bool
        /// result reports only status. The coordinate VARIANTs are paired by the short nCount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(177)]
        bool GetAreaSizePoly(short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPosX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPosY, ref double dAreaSize, ref double dAreaLength);
        
        /// <summary>
        /// Same outputs as GetAreaSizePoly, but the input is a list of element numbers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(178)]
        bool GetAreaSizeElm(short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nElmNo, ref double dAreaSize, ref double dAreaLength);
        
        /// <summary>
        /// bVirtual, two element numbers and a radius go in, and nMaxSize goes in by value. The ref
        /// short nCount and four ref VARIANT arrays come out, one array per value dX, dY, dSa and
        /// dEa, read by position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(179)]
        bool GetTangentArc(bool bVirtual, int nElmNo1, int nElmNo2, double dR, short nMaxSize, ref short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dSa, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dEa);
        
        /// <summary>
        /// Returns an int and has the same signature as SetGroupName, so the two can only be told
        /// apart by name and dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(180)]
        int SetGroup(int nElmNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cGroupName);
        
        /// <summary>
        /// Same one-BSTR shape as LoadJWCFile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(181)]
        bool SaveJWCFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// Takes three points, six doubles, the same shape as AddArc and Get3PArc.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(182)]
        int AddCircle2(double dX1, double dY1, double dX2, double dY2, double dX3, double dY3);
        
        /// <summary>
        /// Passes all four attributes in each call: colour, line type, width and layer number, all
        /// shorts. AttrDirectChange, AttrChange2 and AttrDirectChange2 share this exact list, so
        /// they differ only on the control side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(183)]
        int AttrChange(int nElmNo, short nColor, short nType, short nWidth, short nLayerNo);
        
        /// <summary>
        /// Takes a 32-bit count and an element-number VARIANT, the same pair as Delete.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(184)]
        bool CopyMeta(int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nElmNo);
        
        /// <summary>
        /// nOrder is a 16-bit value. ZOrderEx has the same signature, SetZOrder works on two
        /// elements with an int flag, and GetZOrder returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(185)]
        bool ZOrder(int nElmNo, short nOrder);
        
        /// <summary>
        /// PaintColor is an OLE_COLOR carried as uint: the low byte is red, then green, then blue,
        /// so pure red is 0x000000FF and pure blue is 0x00FF0000.
        /// System.Drawing.ColorTranslator.ToOle produces this form from a Color as an int, which is
        /// then cast to uint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(186)]
        int AddPaintPoly(short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPosX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPosY, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint PaintColor);
        
        /// <summary>
        /// Same OLE_COLOR argument as AddPaintPoly, with an element list in place of coordinates.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(187)]
        int AddPaintElm(short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nElmNo, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint PaintColor);
        
        /// <summary>
        /// The count is a 32-bit int here, while AddPaintPoly uses a short for the same kind of X
        /// and Y arrays.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(188)]
        bool PointInPoly(double dX, double dY, int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPY);
        
        /// <summary>
        /// Takes one point and returns an int of the element-number form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(189)]
        int AddPoint(double dX, double dY);
        
        /// <summary>
        /// get_ and set_PrintLineWidth, marked with SpecialNameAttribute, form one indexed property
        /// keyed by nColorNumber. C# callers use these two methods by name. The getter returns a
        /// short, so the stored value is limited to 16 bits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(191)]
        short get_PrintLineWidth(short nColorNumber);
        
        /// <summary>
        /// p1 is the value being assigned. The getter and this setter share DispId 191 because
        /// IDispatch tells them apart by invoke kind, property get versus property put, not by id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(191)]
        void set_PrintLineWidth(short nColorNumber, short p1);
        
        /// <summary>
        /// Takes a group name and returns IDispatch. GroupElement below has the same parameter and
        /// return type under a different dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(192)]
        DrawElements GroupElements([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cGroupName);
        
        /// <summary>
        /// Takes a single element number and returns an IDispatch object, where DrawElements takes
        /// no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(193)]
        DrawElement DrawElement(int nElmNo);
        
        /// <summary>
        /// Adds one element number, the counterpart of RemoveSelect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(196)]
        bool AddSelect(int nElmNo);
        
        /// <summary>
        /// Takes one element number. PartDecompEx adds a bLayer flag, and PartDecompEx2 adds bLayer
        /// and bTag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(197)]
        bool PartDecomp(int nElmNo);
        
        /// <summary>
        /// Takes the same single BSTR as LoadPartFile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(198)]
        bool ReloadPartFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cPartFileName);
        
        /// <summary>
        /// bVirtual, one element and one point go in, and nMaxSize goes in by value. nCount and the
        /// two arrays come back by ref, so the arrays need the same lower-bound care as
        /// GetIntersectPoint's results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(199)]
        bool GetTangentPoint(bool bVirtual, int nElmNo, double dPosX, double dPosY, short nMaxSize, ref short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dY);
        
        /// <summary>
        /// Same pattern as GetTangentPoint but for two elements, returning four arrays: dX1, dY1,
        /// dX2 and dY2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(200)]
        bool GetTangentLine(bool bVirtual, int nElmNo1, int nElmNo2, short nMaxSize, ref short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dX1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dY1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dX2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dY2);
        
        /// <summary>
        /// Two 16-bit division counts. GetGridDivCnt returns them by ref in the same order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        bool SetGridDivCnt(short nDivX, short nDivY);
        
        /// <summary>
        /// Writes two shorts into the caller's locals.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        bool GetGridDivCnt(ref short nDivX, ref short nDivY);
        
        /// <summary>
        /// Takes hDC, two flags, a short colour, then a rectangle as four doubles and a second one
        /// as four 32-bit ints, so the second rectangle cannot carry fractions. The handle rules
        /// for PrintOut apply here as well.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        bool PrintPreview(int hDC, bool bFirst, bool bPrint, short nBColor, double dBaseX, double dBaseY, double dWidth, double dHeight, int nBaseX, int nBaseY, int nWidth, int nHeight);
        
        /// <summary>
        /// Same one-BSTR shape as the other loaders. SetHPGLImportColor and SetHPGLImportFactor
        /// take no file name, so their values can only reach a load through state on this instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        bool LoadHPGLFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// A single VARIANT table with no count, like the CAD and DXF colour members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        bool SetHPGLImportColor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nColorNumbers);
        
        /// <summary>
        /// Takes one double factor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        bool SetHPGLImportFactor(double dFactor);
        
        /// <summary>
        /// Takes a centre, then a start point, then an end point, six doubles. The argument shape
        /// matches AddArc, but the order of meaning differs, so passing AddArc's arguments here
        /// still compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        int AddArc3(double dCx, double dCy, double dSx, double dSy, double dEx, double dEy);
        
        /// <summary>
        /// Takes a short layer number and returns IDispatch, the same number type used by the other
        /// layer members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        DrawElements LayerElements(short nLayerNo);
        
        /// <summary>
        /// Colour, line type and width as shorts. DispElementEx adds a bColorNumber flag and an int
        /// RGBColor, and GetDispElementInfo reads back all six values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        bool DispElement(int nElmNo, short nColor, short nType, short nWidth);
        
        /// <summary>
        /// Same one-BSTR shape as the other loaders.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        bool LoadSXFFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// SaveSXFFileEx adds size, orientation, offset and scale arguments to this one-BSTR form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(214)]
        bool SaveSXFFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// ClearElementMask, SetElementMask, MaskedElements and MaskedSelect all work on this
        /// instance with no mask handle passed, so they share a single mask.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(215)]
        bool ClearElementMask();
        
        /// <summary>
        /// A 16-bit mask type and count, with the mask data in one VARIANT. SetAutoPointMask has
        /// the same signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(216)]
        bool SetElementMask(short nMaskType, short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nMaskData);
        
        /// <summary>
        /// Takes no arguments and returns IDispatch, so its result depends on the mask set on this
        /// instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        DrawElements MaskedElements();
        
        /// <summary>
        /// Same ref outputs and short result as GetOnPoint, but the first two points are replaced
        /// by one element number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        short GetOnPointElm(int nElmNo, double dX, double dY, ref double dXP, ref double dYP);
        
        /// <summary>
        /// Same five-argument shape as Select.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(219)]
        int MaskedSelect(bool bAppend, double dX1, double dY1, double dX2, double dY2);
        
        /// <summary>
        /// Takes a short count and a VARIANT of layer numbers. SetJWCExportLayer takes the VARIANT
        /// alone, so its length must come from the array itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(220)]
        bool SetJWCImportLayer(short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nLayerNo);
        
        /// <summary>
        /// Single VARIANT, with no count argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(221)]
        bool SetJWCExportLayer([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nLayerNo);
        
        /// <summary>
        /// Takes an int count and X and Y VARIANTs, the same shape as AddBezier and AddPoly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(222)]
        int AddSpline(int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dY);
        
        /// <summary>
        /// Same arguments as EditCopy, with a second rectangle, dX1 to dY2, inserted after the
        /// list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(223)]
        bool EditAreaCopy(int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nElmNo, double dX1, double dY1, double dX2, double dY2, double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, double dPastX, double dPastY);
        
        /// <summary>
        /// Same parameter and return type as GroupElements, under a different dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(224)]
        DrawElement GroupElement([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cGroupName);
        
        /// <summary>
        /// Takes an existing element number, a short count and two coordinate VARIANTs, the same
        /// shape as EditHatchPoly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(225)]
        int EditPaintPoly(int nElmNo, short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPosX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPosY);
        
        /// <summary>
        /// Same shape as EditHatchElm.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(226)]
        int EditPaintElm(int nEdtElmNo, short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nElmNo);
        
        /// <summary>
        /// Takes coordinate arrays and writes one point through dGPosX and dGPosY by ref.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(227)]
        bool GetGravPointPoly(short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPosX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPosY, ref double dGPosX, ref double dGPosY);
        
        /// <summary>
        /// Same outputs as GetGravPointPoly, with an element list as input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(228)]
        bool GetGravPointElm(short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nElmNo, ref double dGPosX, ref double dGPosY);
        
        /// <summary>
        /// A short count, an element VARIANT and one double offset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(229)]
        bool OffsetCopy(short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nElmNo, double dOffset);
        
        /// <summary>
        /// Takes one point and a short-counted element list. PointInPoly takes coordinates with an
        /// int count instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(230)]
        bool PointInElm(double dX, double dY, short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nElmNo);
        
        /// <summary>
        /// Takes one element number, like PartDecomp and CompDecomp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(231)]
        bool TextDecomp(int nElmNo);
        
        /// <summary>
        /// Each input pairs a short type with a VARIANT of data, dData1 and dData2, instead of
        /// element numbers. The output side matches GetIntersectPoint: ref counts, by-value sizes
        /// and four ref arrays.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(232)]
        bool GetIntersectPoint2(short nType1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dData1, short nType2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dData2, ref short nCnt, short nSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dY, ref short nVCnt, short nVSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dVX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dVY);
        
        /// <summary>
        /// bMove and a point go in, and the new point comes out through dNewX and dNewY by ref.
        /// EdgePoint and CrossPoint have the same signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(234)]
        bool SnapPoint(bool bMove, double dX, double dY, ref double dNewX, ref double dNewY);
        
        /// <summary>
        /// Declared void, so no status comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(236)]
        void Compress();
        
        /// <summary>
        /// Takes bAppend and one element number, returning an int like the other select members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(237)]
        int CrossedSelect(bool bAppend, int nElmNo);
        
        /// <summary>
        /// Takes one element plus two flags, a double dLimit and a short nDirect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(238)]
        bool HatchDecomp(int nElmNo, bool bOutLine, bool bStroke, double dLimit, short nDirect);
        
        /// <summary>
        /// Writes one point by ref. The bool result says whether the values were filled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(239)]
        bool GetRubberArcMPos(ref double dX, ref double dY);
        
        /// <summary>
        /// nSize goes in by value, and the nGroup and nElmNo arrays come back through ref VARIANTs.
        /// The int result is separate from both arrays.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(240)]
        int GetUpdatedElmNo(int nSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object nGroup, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object nElmNo);
        
        /// <summary>
        /// An element list and a BSTR file name. CreateMetaFile has the same signature under a
        /// different dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(241)]
        bool CreateEnhMetaFile(int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nElmNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// Same arguments as CreateEnhMetaFile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(242)]
        bool CreateMetaFile(int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nElmNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// bExpand comes first, then two corners and a file name. The int result has the
        /// element-number form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(243)]
        int AddMetaFile(bool bExpand, double dX1, double dY1, double dX2, double dY2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// AddPart's arguments with dScale split into dXScale and dYScale.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(244)]
        int AddPartEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cPartName, double dX, double dY, short nPos, double dAngle, double dXScale, double dYScale, bool bRevs);
        
        /// <summary>
        /// SetDrag's arguments with dScale split into dXScale and dYScale.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(245)]
        bool SetDragEx(int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nElmNo, double dBaseX, double dBaseY, double dAngle, double dXScale, double dYScale, bool bRevs);
        
        /// <summary>
        /// SetPartDrag's arguments with dScale split into dXScale and dYScale.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(246)]
        bool SetPartDragEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cPartName, short nBaseNo, double dAngle, double dXScale, double dYScale, bool bRevs);
        
        /// <summary>
        /// EditCopy's arguments with the scale split in two. A uniform scale of 2 becomes dXScale =
        /// 2 and dYScale = 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(247)]
        bool EditCopyEx(int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nElmNo, double dBaseX, double dBaseY, double dAngle, double dXScale, double dYScale, bool bRev, double dPastX, double dPastY);
        
        /// <summary>
        /// EditMove's arguments with the scale split in two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(248)]
        bool EditMoveEx(int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nElmNo, double dBaseX, double dBaseY, double dAngle, double dXScale, double dYScale, bool bRev, double dPastX, double dPastY);
        
        /// <summary>
        /// EditAreaCopy's arguments with the scale split in two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(249)]
        bool EditAreaCopyEx(int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nElmNo, double dX1, double dY1, double dX2, double dY2, double dBaseX, double dBaseY, double dAngle, double dXScale, double dYScale, bool bRev, double dPastX, double dPastY);
        
        /// <summary>
        /// Returns a short that ResetGrabPoint, GetGrabPoint and SetGrabRotateMode take as nHandle,
        /// so the value has to be kept for those calls. The count here is a 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(250)]
        short SetGrabPoint(short nFlag, int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nElmNo);
        
        /// <summary>
        /// Takes the short nHandle returned by SetGrabPoint or SetGrabPointArea.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(251)]
        bool ResetGrabPoint(short nHandle);
        
        /// <summary>
        /// Also returns a short handle, but takes X and Y VARIANTs instead of an element list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(252)]
        short SetGrabPointArea(short nFlag, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dY);
        
        /// <summary>
        /// Takes the handle. nFlag and nPcnt come back by ref, nSize goes in by value, and the
        /// points come back in two ref VARIANTs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(253)]
        bool GetGrabPoint(short nHandle, ref short nFlag, ref short nPcnt, short nSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dY);
        
        /// <summary>
        /// The Mark members begin with nFlag, colour, line type and width as shorts, and return an
        /// int. MarkRemove takes such an int as nNo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(254)]
        int AddMarkLine(short nFlag, short nColor, short nType, short nWidth, double dX1, double dY1, double dX2, double dY2);
        
        /// <summary>
        /// Same leading four shorts as AddMarkLine, then a centre, a radius and two angles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(255)]
        int AddMarkArc(short nFlag, short nColor, short nType, short nWidth, double dX, double dY, double dR, double dSa, double dEa);
        
        /// <summary>
        /// nFlag and colour, but no line type or width, then the text geometry, a 16-bit nPos, and
        /// the font name and text as two BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(256)]
        int AddMarkText(short nFlag, short nColor, double dX, double dY, double dHeight, double dWidth, double dAngle, short nPos, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFontName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cText);
        
        /// <summary>
        /// Takes an OLE_COLOR rather than the short colour used by the other Mark members, with the
        /// same red-low byte order as PaintColor in AddPaintPoly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(257)]
        int AddMarkPaint(short nFlag, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint PaintColor, short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dY);
        
        /// <summary>
        /// Declared void, so no status comes back. MarkRemove removes one mark and MarkDelete
        /// removes those in an area.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(258)]
        void MarkClear();
        
        /// <summary>
        /// Same leading four shorts, then a centre and a radius.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(259)]
        int AddMarkCircle(short nFlag, short nColor, short nType, short nWidth, double dX, double dY, double dR);
        
        /// <summary>
        /// Takes a grab handle and one flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(260)]
        bool SetGrabRotateMode(short nHandle, bool bRotate);
        
        /// <summary>
        /// PartDecomp with a bLayer flag added.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(261)]
        bool PartDecompEx(int nElmNo, bool bLayer);
        
        /// <summary>
        /// Takes the int nNo returned by an AddMark member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(262)]
        bool MarkRemove(int nNo);
        
        /// <summary>
        /// Takes one element number, so it can be checked before passing a stored number to other
        /// members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(264)]
        bool IsDeleted(int nElmNo);
        
        /// <summary>
        /// Same five-argument shape as AttrChange.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(265)]
        int AttrDirectChange(int nElmNo, short nColor, short nType, short nWidth, short nLayerNo);
        
        /// <summary>
        /// Same shape as Select and MaskedSelect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(266)]
        int AreaSelect(bool Append, double dX1, double dY1, double dX2, double dY2);
        
        /// <summary>
        /// Takes one element number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(267)]
        bool CompDecomp(int nElmNo);
        
        /// <summary>
        /// Takes no arguments and reports on this instance's undo history.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268)]
        bool IsCanUndo();
        
        /// <summary>
        /// Redo counterpart of IsCanUndo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(269)]
        bool IsCanRedo();
        
        /// <summary>
        /// Takes no arguments and affects only this instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(270)]
        bool ClearRedo();
        
        /// <summary>
        /// Takes two doubles, dAngle1 and dAngle2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(272)]
        bool SetCursorAngle(double dAngle1, double dAngle2);
        
        /// <summary>
        /// Indexed property keyed by a 16-bit nWidthNumber, read and written through get_ and set_
        /// methods that share DispId 276.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(276)]
        short get_LineWidthSize(short nWidthNumber);
        
        /// <summary>
        /// p1 is the assigned value, a short like the getter's result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(276)]
        void set_LineWidthSize(short nWidthNumber, short p1);
        
        /// <summary>
        /// Takes no arguments and returns VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(278)]
        bool IsGrabSelect();
        
        /// <summary>
        /// Takes one point as two doubles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(279)]
        bool FixGrabPointPos(double dX, double dY);
        
        /// <summary>
        /// Writes the current point into two ref doubles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(280)]
        bool GetCurPos(ref double dX, ref double dY);
        
        /// <summary>
        /// Four leading shorts, then a centre, two radii and an angle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(282)]
        int AddMarkEllips(short nFlag, short nColor, short nType, short nWidth, double dX, double dY, double dR1, double dR2, double dAng);
        
        /// <summary>
        /// AddMarkEllips's arguments plus dSa and dEa.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(283)]
        int AddMarkEllipsArc(short nFlag, short nColor, short nType, short nWidth, double dX, double dY, double dR1, double dR2, double dAng, double dSa, double dEa);
        
        /// <summary>
        /// Four ref shorts, filled in the order the parameters are declared. nBiud is the
        /// parameter's name as it stands, which matters only for named arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(284)]
        bool GetVersion(ref short nMajorVer, ref short nMajorRev, ref short nMinorRev, ref short nBiud);
        
        /// <summary>
        /// Line type and segment number are both shorts. The AddLineTypeFig members below add
        /// shapes under the same pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(285)]
        bool ClearLineTypeFig(short nLineType, short nSegNo);
        
        /// <summary>
        /// The figure coordinates are 16-bit integers, so they are whole numbers in -32768 to
        /// 32767, unlike the double coordinates used for drawing elements.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(286)]
        bool AddLineTypeFigLine(short nLineType, short nSegNo, short nX1, short nY1, short nX2, short nY2);
        
        /// <summary>
        /// Centre and radius as shorts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(287)]
        bool AddLineTypeFigCircle(short nLineType, short nSegNo, short nX, short nY, short nR);
        
        /// <summary>
        /// Centre, radius and both angles as shorts, so the angles can only be whole numbers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(288)]
        bool AddLineTypeFigArc(short nLineType, short nSegNo, short nX, short nY, short nR, short nSa, short nEa);
        
        /// <summary>
        /// Two doubles. GetGridAngle returns them by ref in the same order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(289)]
        bool SetGridAngle(double dAngleX, double dAngleY);
        
        /// <summary>
        /// Takes a 32-bit tag and returns IDispatch. SetCurrentTag and GetCurrentTag use the same
        /// int tag type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(290)]
        DrawElements TagsElements(int nTag);
        
        /// <summary>
        /// Three ref shorts, while GetVersion fills four.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(291)]
        bool GetFileVersion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName, ref short nVer, ref short nRev, ref short nMRev);
        
        /// <summary>
        /// Same shape as GetFileVersion, for a part file.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(292)]
        bool GetPartFileVersion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName, ref short nVer, ref short nRev, ref short nMRev);
        
        /// <summary>
        /// Writes two doubles, in the order SetGridAngle takes them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(293)]
        bool GetGridAngle(ref double dAngleX, ref double dAngleY);
        
        /// <summary>
        /// One flag and a base point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(295)]
        bool SetDragRotateMode(bool bRotate, double dBaseX, double dBaseY);
        
        /// <summary>
        /// PrintOut's arguments plus a document name as a BSTR. The same hDC handling applies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(296)]
        bool PrintOutEx(int hDC, double dBaseX, double dBaseY, double dScale, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cDocName);
        
        /// <summary>
        /// Count, element list and base point. ClipboardFileCopy takes the same after a leading
        /// file name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(297)]
        bool ClipboardCopy(int Count, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nElmNo, double dBaseX, double dBaseY);
        
        /// <summary>
        /// A base point, angle, scale and three flags. ClipboardPastEx adds bAddGroup and bAddPart
        /// at the end, so existing argument positions keep their meaning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(298)]
        bool ClipboardPast(double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, bool bCurLayer, bool bGroup);
        
        /// <summary>
        /// Takes no arguments and can be called before a paste to check for content.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(299)]
        bool IsClipboardAvailable();
        
        /// <summary>
        /// Takes no arguments and returns VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(300)]
        bool ClipboardEmpty();
        
        /// <summary>
        /// The output size is given as two shorts, so neither width nor height can exceed 32767.
        /// CreateImageFile takes int sizes instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        bool CopyBitmap(double dX1, double dY1, double dX2, double dY2, short nWidth, short nHeight);
        
        /// <summary>
        /// AddHatchPoly's arguments plus a part name, a scale and two pitches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        int AddHatchPartPoly(double dBaseX, double dBaseY, short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPosX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPosY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cPartName, double dScale, double dPitchX, double dPitchY);
        
        /// <summary>
        /// AddHatchElm's arguments plus a part name, a scale and two pitches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        int AddHatchPartElm(double dBaseX, double dBaseY, short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nElmNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cPartName, double dScale, double dPitchX, double dPitchY);
        
        /// <summary>
        /// EditStart and IsEdited take no arguments, so they work on a single state of this
        /// instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(306)]
        bool EditStart();
        
        /// <summary>
        /// Returns VARIANT_BOOL with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(307)]
        bool IsEdited();
        
        /// <summary>
        /// Same signature as SnapPoint and CrossPoint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(308)]
        bool EdgePoint(bool bMove, double dX, double dY, ref double dNewX, ref double dNewY);
        
        /// <summary>
        /// bAll and a file name go in, and the names come back in a ref VARIANT. The int result is
        /// separate from the array, so the count should be taken from the result rather than
        /// assumed from the array's length.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(309)]
        int GetDXFLayer(bool bAll, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DXFLayerNames);
        
        /// <summary>
        /// A file name and a by-value short nSize go in, and nStatus comes back as a ref VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(310)]
        bool GetJWCLayer([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName, short nSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object nStatus);
        
        /// <summary>
        /// Two ref VARIANTs, nPenColor and nPenWidth, come back for one file. SetJWCPenAttr takes
        /// the same two by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(311)]
        bool GetJWCPenAttr([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName, short nSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object nPenColor, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object nPenWidth);
        
        /// <summary>
        /// Takes the two arrays by value, in the order GetJWCPenAttr returns them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(312)]
        bool SetJWCPenAttr([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nPenColor, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nPenWidth);
        
        /// <summary>
        /// Same signature as SnapPoint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(313)]
        bool CrossPoint(bool bMove, double dX, double dY, ref double dNewX, ref double dNewY);
        
        /// <summary>
        /// Carries both a short colour number and an int RGBColor, with bColorNumber choosing
        /// between them by name. RGBColor is an int here, not the uint OLE_COLOR used by the paint
        /// members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(314)]
        bool DispElementEx(int nElmNo, bool bColorNumber, short nColor, int RGBColor, short nType, short nWidth);
        
        /// <summary>
        /// An int count and X and Y VARIANTs, with the same Append flag and int result as Select.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(315)]
        int PolySelect(bool Append, int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dY);
        
        /// <summary>
        /// A single VARIANT of widths with no count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(317)]
        bool SetDXFExportLineWidth([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nWidths);
        
        /// <summary>
        /// Returns an int for one element number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(332)]
        int GetZOrder(int nElmNo);
        
        /// <summary>
        /// Same shape as GetDXFLayer, for JWC files.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(333)]
        int GetJWCLayerName(bool bAll, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object JWCLayerNames);
        
        /// <summary>
        /// Each input polygon has its own short count and three arrays: nPType, X and Y. The result
        /// comes back through ref nNPnum, a by-value nSize and four ref arrays, nPoly, nPType,
        /// dNPolyX and dNPolyY, read by position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(334)]
        bool GetBoolPolyLine(short nFlag, short nPnum1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nPType1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPolyX1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPolyY1, short nPnum2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nPType2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPolyX2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPolyY2, ref short nNPnum, short nSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object nPoly, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object nPType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dNPolyX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dNPolyY);
        
        /// <summary>
        /// Indexed property keyed by a 16-bit nLineType, read and written through get_ and set_
        /// methods that share DispId 335.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(335)]
        short get_LineTypeFigColor(short nLineType);
        
        /// <summary>
        /// p1 is the assigned short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(335)]
        void set_LineTypeFigColor(short nLineType, short p1);
        
        /// <summary>
        /// Takes a short size before the table. SetJWCExportColor has no size, so its length comes
        /// from the array itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(336)]
        bool SetJWCImportColor(short nSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnColorNumbers);
        
        /// <summary>
        /// Same size-plus-table shape as SetJWCImportColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(337)]
        bool SetJWCImportLineType(short nSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnLTypeNumbers);
        
        /// <summary>
        /// Single VARIANT table.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(338)]
        bool SetJWCExportColor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnColorNumbers);
        
        /// <summary>
        /// Single VARIANT table.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(339)]
        bool SetJWCExportLineType([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnLTypeNumbers);
        
        /// <summary>
        /// Two element numbers and an int flag, while ZOrder and ZOrderEx take one element and a
        /// short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(340)]
        bool SetZOrder(int nElmNo1, int nElmNo2, int nFlag);
        
        /// <summary>
        /// Takes an int tag, the type TagsElements takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(341)]
        bool SetCurrentTag(int nTag);
        
        /// <summary>
        /// Returns the int tag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(342)]
        int GetCurrentTag();
        
        /// <summary>
        /// AddPoly plus vnArc, a third VARIANT parallel to the X and Y arrays and indexed by the
        /// same nCount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(346)]
        int AddPolyEx(int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnArc);
        
        /// <summary>
        /// Three OLE_COLOR values are always passed, with nColorCount next to them, so unused
        /// colours still need a value. The colour layout is the same as PaintColor in AddPaintPoly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(348)]
        int AddGradientPoly(short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPosX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPosY, short nPaintType, short nColorCount, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint GradientColor1, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint GradientColor2, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint GradientColor3);
        
        /// <summary>
        /// Same colour arguments as AddGradientPoly, with an element list in place of coordinates.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(349)]
        int AddGradientElm(short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nElmNo, short nPaintType, short nColorCount, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint GradientColor1, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint GradientColor2, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint GradientColor3);
        
        /// <summary>
        /// Count and element list. UpdateSimulation, ResetSimulation and SetSimulationClipRgn take
        /// no list, so they work on what this call set on the instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(350)]
        bool SetSimulation(int Count, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnElmNo);
        
        /// <summary>
        /// Takes the same trailing seven values as EditCopy, without the element list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(351)]
        bool UpdateSimulation(double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, double dPastX, double dPastY);
        
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(352)]
        bool ResetSimulation();
        
        /// <summary>
        /// Same paint type, colour count and three OLE_COLOR values as AddGradientPoly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(353)]
        bool SetBackColorMode(short nPaintType, short nColorCount, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint GradientColor1, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint GradientColor2, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint GradientColor3);
        
        /// <summary>
        /// Append flag, a short count and two coordinate VARIANTs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(354)]
        bool SetSimulationClipRgn(bool Append, short Count, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdPosX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdPosY);
        
        /// <summary>
        /// A rectangle as doubles, then the output size as 32-bit ints and a file name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(355)]
        bool CreateImageFile(double dX1, double dY1, double dX2, double dY2, int nWidth, int nHeight, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// Same signature as ZOrder under a different dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(359)]
        bool ZOrderEx(int nElmNo, short nOrder);
        
        /// <summary>
        /// Two ref arrays, each with its own by-value short size. SetLayerStatus takes the same
        /// arrays by value, so a read result can be written back unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(360)]
        bool GetLayerStatus(short nVisibleSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vnVisible, short nSelectSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vnSelect);
        
        /// <summary>
        /// Takes the two arrays in the order GetLayerStatus returns them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(361)]
        bool SetLayerStatus(short nVisibleSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnVisible, short nSelectSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnSelect);
        
        /// <summary>
        /// ClipboardPast's arguments plus two trailing flags.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(362)]
        bool ClipboardPastEx(double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, bool bCurLayer, bool bGroup, bool bAddGroup, bool bAddPart);
        
        /// <summary>
        /// Reads back the six values DispElementEx takes, in the same order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(363)]
        bool GetDispElementInfo(int nElmNo, ref bool bColorNumber, ref short nColor, ref int RGBColor, ref short nType, ref short nWidth);
        
        /// <summary>
        /// Adds an nArc VARIANT to GetAreaSizePoly's inputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(364)]
        bool GetAreaSizePolyEx(short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPosX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPosY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nArc, ref double dAreaSize, ref double dAreaLength);
        
        /// <summary>
        /// The file name plus four ints and a scale.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(366)]
        bool SaveSXFFileEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName, int nSize, int nOrient, int nX, int nY, double dScale);
        
        /// <summary>
        /// One element number and a short line type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(367)]
        bool LineTypeDecomp(int nElmNo, short nNewLineType);
        
        /// <summary>
        /// Two corners and a file name, the same shape as AddBitmap.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(370)]
        int AddImage(double dX1, double dY1, double dX2, double dY2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// Three points and a file name, six doubles in all.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(371)]
        int AddBitmap2(double dX1, double dY1, double dX2, double dY2, double dX3, double dY3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// Same shape as AddBitmap2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(372)]
        int AddImage2(double dX1, double dY1, double dX2, double dY2, double dX3, double dY3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// A file name, then the same arguments as ClipboardCopy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(373)]
        bool ClipboardFileCopy([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName, int Count, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nElmNo, double dBaseX, double dBaseY);
        
        /// <summary>
        /// A file name, then the same arguments as ClipboardPastEx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(374)]
        bool ClipboardFilePast([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName, double dBaseX, double dBaseY, double dAngle, double dScale, bool bRev, bool bCurLayer, bool bGroup, bool bAddGroup, bool bAddPart);
        
        /// <summary>
        /// Base point and scale as doubles, sizes as ints, and the file name last.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(377)]
        bool SavePDFFile(double dBaseX, double dBaseY, double dScale, int nSizeX, int nSizeY, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// Same five-argument shape as AttrChange.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(378)]
        int AttrChange2(int nElmNo, short nColor, short nType, short nWidth, short nLayerNo);
        
        /// <summary>
        /// Same five-argument shape as AttrChange.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(379)]
        int AttrDirectChange2(int nElmNo, short nColor, short nType, short nWidth, short nLayerNo);
        
        /// <summary>
        /// SaveFile plus a short nVer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(380)]
        bool SaveFileEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName, short nVer);
        
        /// <summary>
        /// Takes a single BSTR query and returns IDispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(381)]
        DrawElements QueryElements([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cQuery);
        
        /// <summary>
        /// Returns an int for a file. AddImageEx and AddImage3 take an int nFrame of the same type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(382)]
        int GetImageFrameCount([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// AddImage2's arguments plus nFrame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(383)]
        int AddImageEx(double dX1, double dY1, double dX2, double dY2, double dX3, double dY3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName, int nFrame);
        
        /// <summary>
        /// PointInPoly with an nArc VARIANT inserted before the coordinate arrays.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(384)]
        bool PointInPolyEx(double dX, double dY, int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nArc, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPY);
        
        /// <summary>
        /// Two int modes and an OLE_COLOR come first, then AddImageEx's arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(385)]
        int AddImage3(int nStretchMode, int nOpMode, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint nOpColor, double dX1, double dY1, double dX2, double dY2, double dX3, double dY3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName, int nFrame);
        
        /// <summary>
        /// AddPaintPoly's arguments plus an int nAlpha.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(386)]
        int AddPaintPolyEx(short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPosX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPosY, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint PaintColor, int nAlpha);
        
        /// <summary>
        /// AddPaintElm's arguments plus an int nAlpha.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(387)]
        int AddPaintElmEx(short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nElmNo, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint PaintColor, int nAlpha);
        
        /// <summary>
        /// Takes a base point. SetScreenDrag2 has the same signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(388)]
        bool SetScreenDrag(double dBaseX, double dBaseY);
        
        /// <summary>
        /// Three points go in, and five values come out by ref: centre, radius and two angles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(389)]
        bool Get3PArc(double dX1, double dY1, double dX2, double dY2, double dX3, double dY3, ref double dCx, ref double dCy, ref double dR, ref double dSa, ref double dEa);
        
        /// <summary>
        /// The array user-area members take a start position and an int count, and return an int.
        /// The array's element type should match the member: short[] for Int, int[] for Long,
        /// float[] for Single, double[] for Double and string[] for Str, because each crosses as
        /// the matching SAFEARRAY type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(390)]
        int SetUserAreaIntAry(int nPos, int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object intDataAry);
        
        /// <summary>
        /// The array comes back through a ref VARIANT and needs the same lower-bound care as the
        /// other ref array outputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(391)]
        int GetUserAreaIntAry(int nPos, int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object intDataAry);
        
        /// <summary>
        /// Long form, carrying 32-bit values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(392)]
        int SetUserAreaLongAry(int nPos, int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object lngDataAry);
        
        /// <summary>
        /// Long form, read back by ref.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(393)]
        int GetUserAreaLongAry(int nPos, int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lngDataAry);
        
        /// <summary>
        /// Single form, carrying 4-byte floats.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(394)]
        int SetUserAreaSingleAry(int nPos, int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object sglDataAry);
        
        /// <summary>
        /// Single form, read back by ref.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(395)]
        int GetUserAreaSingleAry(int nPos, int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object sglDataAry);
        
        /// <summary>
        /// Double form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(396)]
        int SetUserAreaDoubleAry(int nPos, int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dblDataAry);
        
        /// <summary>
        /// Double form, read back by ref.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(397)]
        int GetUserAreaDoubleAry(int nPos, int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dblDataAry);
        
        /// <summary>
        /// String form, crossing as a SAFEARRAY of BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(398)]
        int SetUserAreaStrAry(int nPos, int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object strDataAry);
        
        /// <summary>
        /// String form, read back by ref.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(399)]
        int GetUserAreaStrAry(int nPos, int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object strDataAry);
        
        /// <summary>
        /// Three parallel VARIANTs, addresses, data types and data, all indexed by nCount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(400)]
        int SetUserArea(int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object AddressAry, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DataTypeAry, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object intDataAry);
        
        /// <summary>
        /// Same three arrays, but only the data array comes back by ref; addresses and types only
        /// go in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(401)]
        int GetUserArea(int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object AddressAry, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DataTypeAry, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object intDataAry);
        
        /// <summary>
        /// Same signature as SetGroup under a different dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(402)]
        int SetGroupName(int nElmNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cGroupName);
        
        /// <summary>
        /// One element number against a type-and-data input, with the same ref outputs as
        /// GetIntersectPoint2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(406)]
        bool GetIntersectPoint3(int nElmNo, short nType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dData, ref short nCnt, short nSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dY, ref short nVCnt, short nVSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dVX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dVY);
        
        /// <summary>
        /// PartDecompEx plus bTag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(407)]
        bool PartDecompEx2(int nElmNo, bool bLayer, bool bTag);
        
        /// <summary>
        /// CreateAutoPointMap and the AutoPoint members take no handle, so they share one state on
        /// this instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(413)]
        bool CreateAutoPointMap();
        
        /// <summary>
        /// Same signature as SetElementMask.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(414)]
        bool SetAutoPointMask(short nMaskType, short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nMaskData);
        
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(415)]
        bool ClearAutoPointMask();
        
        /// <summary>
        /// Returns VARIANT_BOOL with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(416)]
        bool IsAutoPoint();
        
        /// <summary>
        /// Writes one point by ref.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(417)]
        bool GetAutoPoint(ref double dX, ref double dY);
        
        /// <summary>
        /// Same one-BSTR shape as the other loaders.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(418)]
        bool LoadJWWFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// Same one-BSTR shape as the other savers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(419)]
        bool SaveJWWFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName);
        
        /// <summary>
        /// Takes a rectangle, two corners as doubles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(423)]
        bool MarkDelete(double dX1, double dY1, double dX2, double dY2);
        
        /// <summary>
        /// Inputs are an int-counted pattern list, a target element, four match flags and two
        /// tolerances. nSize goes with the vnFElmNoAry output, and nSize2 with the six coordinate,
        /// angle and scale outputs, which are read by position. The int result is separate from all
        /// seven ref arrays.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(426)]
        int GetSimilarElement(int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnPElmNoAry, int nTarget, bool bColor, bool bType, bool bWidth, bool bLayer, double dDistTolerance, double dScaleTolerance, int nSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vnFElmNoAry, int nSize2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vdRXAry, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vdRYAry, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vdXAry, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vdYAry, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vdAngAry, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vdScaleAry);
        
        /// <summary>
        /// Takes one point. ResetDragFixedPoint takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(427)]
        bool SetDragFixedPoint(double dX, double dY);
        
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(428)]
        bool ResetDragFixedPoint();
        
        /// <summary>
        /// Three int modes. GetPartAttrMode returns them by ref in the same order, while
        /// PartAttrModeChange takes the same three as shorts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(431)]
        bool SetPartAttrMode(int nColorMode, int nLTypeMode, int nWidthMode);
        
        /// <summary>
        /// Three ref ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(432)]
        bool GetPartAttrMode(ref int nColorMode, ref int nLTypeMode, ref int nWidthMode);
        
        /// <summary>
        /// Takes short modes and an element number named ElmNo, without the usual n prefix, which
        /// matters only for named arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(433)]
        int PartAttrModeChange(int ElmNo, short nColorMode, short nTypeMode, short nWidthMode);
        
        /// <summary>
        /// Same signature as PartAttrModeChange.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(434)]
        int PartAttrModeDirectChange(int ElmNo, short nColorMode, short nTypeMode, short nWidthMode);
        
        /// <summary>
        /// Takes one short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(435)]
        bool SetDXFExportTextHorzPos(short nNewValue);
        
        /// <summary>
        /// A short type and three doubles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(436)]
        bool SetDXFExportTextVertPos(short nType, double dValueB, double dValueM, double dValueT);
        
        /// <summary>
        /// Two BSTRs and a short nMaxLen.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(437)]
        bool SetDXFExportBlockNameInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cConvStr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cConvChar, short nMaxLen);
        
        /// <summary>
        /// hDC, base point, a rectangle, scale and document name. The same handle rules as PrintOut
        /// apply.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(439)]
        bool PrintOutArea(int hDC, double dBaseX, double dBaseY, double dX1, double dY1, double dX2, double dY2, double dScale, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cDocName);
        
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(440)]
        bool DeleteUnusedGroup();
        
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(441)]
        bool DeleteUnusedPartDef();
        
        /// <summary>
        /// Declared void, so no status comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(443)]
        void DispCursor();
        
        /// <summary>
        /// Same signature as SetScreenDrag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(445)]
        bool SetScreenDrag2(double dBaseX, double dBaseY);
        
        /// <summary>
        /// SaveDXFFile plus a short nVer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(447)]
        bool SaveDXFFileEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName, short nVer);
        
        /// <summary>
        /// Takes two corners.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(448)]
        bool DispZoomWindow(double dX1, double dY1, double dX2, double dY2);
        
        /// <summary>
        /// A 16-bit index with an OLE_COLOR. GetGrabPointColor returns the same form for the same
        /// index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(451)]
        bool SetGrabPointColor(short nIndex, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint Color);
        
        /// <summary>
        /// The return carries the OLE_COLOR alias, so the uint has the same byte order as the
        /// colour passed to SetGrabPointColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        [System.Runtime.InteropServices.DispIdAttribute(452)]
        uint GetGrabPointColor(short nIndex);
        
        /// <summary>
        /// The four leading Mark shorts, then an int count and two coordinate VARIANTs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(454)]
        int AddMarkPoly(short nFlag, short nColor, short nType, short nWidth, int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdY);
        
        /// <summary>
        /// Declared void, like ReDraw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(455)]
        void ReDrawView();
        
        /// <summary>
        /// A short line type and a double scale.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(456)]
        bool SetDXFImportLineTypeScale(short nLineType, double dTypeScale);
        
        /// <summary>
        /// Takes a file name and returns font names in a ref VARIANT with an int result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(458)]
        int GetDXFFont([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DXFFontNames);
        
        /// <summary>
        /// PrintStartDoc, PrintPage and PrintEndDoc all take the same hDC, and their names mark the
        /// start, page and end steps of one print job. The handle has to stay valid across all
        /// three calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(459)]
        bool PrintStartDoc(int hDC, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cDocName);
        
        /// <summary>
        /// bAbort is a VARIANT_BOOL flag passed with the same hDC.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(460)]
        bool PrintEndDoc(int hDC, bool bAbort);
        
        /// <summary>
        /// Base point, scale, a bClip flag and a rectangle, with the same hDC as PrintStartDoc.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(461)]
        bool PrintPage(int hDC, double dBaseX, double dBaseY, double dScale, bool bClip, double dX1, double dY1, double dX2, double dY2);
        
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(464)]
        bool ClearFontAdjust();
        
        /// <summary>
        /// A font name as a BSTR and four doubles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(465)]
        bool SetFontAdjust([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cFontName, double dHScale, double dWScale, double dXScale, double dYScale);
        
        /// <summary>
        /// Same shape as GetBoolPolyLine without the leading nFlag, so arrays prepared for one can
        /// be passed to the other after dropping that flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(466)]
        bool GetHollowOutArea(short nPnum1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nPType1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPolyX1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPolyY1, short nPnum2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object nPType2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPolyX2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object dPolyY2, ref short nNPnum, short nSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object nPoly, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object nPType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dNPolyX, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dNPolyY);
        
        /// <summary>
        /// DispId -552 is the standard automation id for an about box.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
    }
}
