/*
 * Declares the automation interface through which managed code drives a COM control. Each member
 * is late-bound: the runtime calls IDispatch::Invoke with the member's DispId instead of using a
 * vtable slot, so the DispIds, not the member order, must match the control's type library. Shapes
 * are added with coordinate lists passed as VARIANT objects, 32-bit OLE_COLOR values and BSTR
 * strings. Query members return their results through ref parameters that the control writes into.
 * Properties and methods draw from one DispId sequence, which is why the method numbers skip 46,
 * 49 and 54.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DalviTix
{
    /// <summary>
    /// ComImport marks this as an existing COM interface whose calls the runtime supplies, and the
    /// Guid must equal the interface ID the control publishes. FHidden and FDispatchable are only
    /// type-library flags kept as metadata. InterfaceIsIDispatch sends every call through Invoke.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("2B594E32-2982-4711-9D82-81ACFDC547B5")]
    public interface _DKS3DCtrl
    {
        /// <summary>
        /// A property read and written under one DispId: the getter is invoked as a property get
        /// and the setter as a property put. Nothing on the managed side checks the range, so any
        /// double reaches the control.
        /// </summary>
        [DispId(1)]
        double DataFactor { get; set; }

        /// <summary>
        /// DispId 46 belongs to this property, so no method can reuse it. A C# bool crosses as
        /// VARIANT_BOOL, where true is -1 and false is 0.
        /// </summary>
        [DispId(46)]
        bool TextDrawMode { get; set; }

        [DispId(49)]
        bool AntiAlias { get; set; }

        /// <summary>
        /// DispId 54 sits between methods 53 and 55. Moving members around in this interface
        /// changes nothing the control receives; only changing a DispId would.
        /// </summary>
        [DispId(54)]
        bool SelectAppendMode { get; set; }

        /// <summary>
        /// The object parameters are marshaled as VARIANTs, so a managed double[] arrives as a
        /// SAFEARRAY inside the VARIANT. nCount is passed on separately, and nothing here checks it
        /// against the array lengths. OLE_COLOR holds red in the low byte, then green, then blue,
        /// so pure blue is 0x00FF0000, the form ColorTranslator.ToOle produces. cTexture is a BSTR
        /// that the marshaler allocates and frees for this one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        int AddPlane(
             [ComAliasName("stdole.OLE_COLOR")] uint nColor,
             int nLayer,
             int nCode,
             int nSubCode,
             int nCount,
             [MarshalAs(UnmanagedType.Struct)] object vdX,
             [MarshalAs(UnmanagedType.Struct)] object vdY,
             [MarshalAs(UnmanagedType.Struct)] object vdZ,
             [MarshalAs(UnmanagedType.BStr)] string cTexture);

        /// <summary>
        /// With PreserveSig and an int result, the caller gets whatever the control returns for the
        /// call. This declaration gives that number no meaning, so callers that care must check it
        /// themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        int ReDraw();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        int ZoomFit(
             bool bReDraw);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        int Clear(
             bool bReDraw);

        /// <summary>
        /// nCodes and nSubCodes are VARIANTs even though their names suggest ints, so arrays can be
        /// given. nCount travels as its own value and is not matched against them here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        int SetCodeMask(
             int nCount,
             [MarshalAs(UnmanagedType.Struct)] object nCodes,
             [MarshalAs(UnmanagedType.Struct)] object nSubCodes,
             bool bReDraw);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        int ClearCodeMask(
             bool bReDraw);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        int Set3DMode(
             int nMode,
             bool bReDraw);

        /// <summary>
        /// The four doubles are passed by reference so the control can write into the caller's
        /// variables. C# requires them to be assigned before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        int GetViewArea(
             ref double dX1,
             ref double dY1,
             ref double dX2,
             ref double dY2);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        int SetViewArea(
             double dX1,
             double dY1,
             double dX2,
             double dY2,
             bool bReDraw);

        /// <summary>
        /// Six values come back here, three per corner, against four in GetViewArea. The order is
        /// X, Y, Z of the first corner, then X, Y, Z of the second.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        int GetModelArea(
             ref double dX1,
             ref double dY1,
             ref double dZ1,
             ref double dX2,
             ref double dY2,
             ref double dZ2);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        int SetBackColor(
             [ComAliasName("stdole.OLE_COLOR")] uint BackColor,
             bool bReDraw);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        int SetLightPosition(
             int nNo,
             double dX,
             double dY,
             double dZ,
             bool bReDraw);

        /// <summary>
        /// Takes the same int index as SetLightPosition above and returns the three coordinates
        /// through ref parameters rather than as a result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        int GetLightPosition(
             int nNo,
             ref double dX,
             ref double dY,
             ref double dZ);

        /// <summary>
        /// The point goes in as two ints. nCode and nSubCode are by reference, so the control can
        /// overwrite the caller's variables, which must be initialized first.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        int SelectObject(
             int nX,
             int nY,
             bool bReDraw,
             bool bAll,
             ref int nCode,
             ref int nSubCode);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        int ClearSelect(
             bool bReDraw);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        int AddLine(
             [ComAliasName("stdole.OLE_COLOR")] uint nColor,
             int nLayer,
             int nCode,
             int nSubCode,
             double dX1,
             double dY1,
             double dZ1,
             double dX2,
             double dY2,
             double dZ2);

        /// <summary>
        /// vVect and vDirect are VARIANTs like the lists of AddPlane, while the anchor point is
        /// three plain doubles and the text is a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        int AddTextString(
             [ComAliasName("stdole.OLE_COLOR")] uint nColor,
             int nLayer,
             int nCode,
             int nSubCode,
             double dHeight,
             double dWidth,
             double dX,
             double dY,
             double dZ,
             [MarshalAs(UnmanagedType.Struct)] object vVect,
             [MarshalAs(UnmanagedType.Struct)] object vDirect,
             [MarshalAs(UnmanagedType.BStr)] string cString);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        int SetLightStatus(
             int nNo,
             bool bStatus,
             bool bReDraw);

        /// <summary>
        /// Unlike the other getters, this returns its value directly as bool instead of an int plus
        /// a ref parameter, so there is no separate int result to inspect.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        bool GetLightStatus(
             int nNo);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        int SetLightDiffuse(
             int nNo,
             double dValue,
             bool bReDraw);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        int GetLightDiffuse(
             int nNo,
             ref double dValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        int SetLightAmbient(
             int nNo,
             double dValue,
             bool bReDraw);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        int GetLightAmbient(
             int nNo,
             ref double dValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        int SetLightSpecular(
             int nNo,
             double dValue,
             bool bReDraw);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        int GetLightSpecular(
             int nNo,
             ref double dValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        int SetRotAngle(
             int nMode,
             double dXAngle,
             double dYAngle,
             double dZAngle,
             bool bReDraw);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        int SetRotCenterPos(double dX,
             double dY,
             double dZ,
             bool bReDraw);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        int SetEyePosition(
             double dDist,
             bool bReDraw);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        int GetEyePosition(
             ref double dDist);

        /// <summary>
        /// The file name reaches the control as a BSTR. The managed side does no path checking
        /// before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        int LoadSTLFile(
             [ComAliasName("stdole.OLE_COLOR")] uint nColor,
             int nLayer,
             int nCode,
             int nSubCode,
             [MarshalAs(UnmanagedType.BStr)] string cFileName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        int MakeGraphicObject();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        int SetModelSpecular(
             double dValue,
             bool bReDraw);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        int GetModelSpecular(
             ref double dValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        int SetModelShininess(
             double dValue,
             bool bReDraw);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        int GetModelShininess(
             ref double dValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        int SaveImageFile(
             [MarshalAs(UnmanagedType.BStr)] string cFileName,
             int nX,
             int nY,
             int nWidth,
             int nHeight,
             int nLap);

        /// <summary>
        /// Uses the same point-list layout as AddPlane, followed by a direction and a distance
        /// given as plain doubles rather than VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        int AddExtrusionSolid(
             [ComAliasName("stdole.OLE_COLOR")] uint nColor,
             int nLayer,
             int nCode,
             int nSubCode,
             int nCount,
             [MarshalAs(UnmanagedType.Struct)] object vdX,
             [MarshalAs(UnmanagedType.Struct)] object vdY,
             [MarshalAs(UnmanagedType.Struct)] object vdZ,
             double dVectX,
             double dVectY,
             double dVectZ,
             double dDist);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        int AddRevolutionSolid(
             [ComAliasName("stdole.OLE_COLOR")] uint nColor,
             int nLayer,
             int nCode,
             int nSubCode,
             int nCount,
             [MarshalAs(UnmanagedType.Struct)] object vdX,
             [MarshalAs(UnmanagedType.Struct)] object vdY,
             [MarshalAs(UnmanagedType.Struct)] object vdZ,
             double dX,
             double dY,
             double dZ,
             double dVectX,
             double dVectY,
             double dVectZ,
             double dAngle);

        /// <summary>
        /// Both masks are unsigned 32-bit values, so a mask with the top bit set, such as
        /// 0x80000000, can be written as a uint literal without an unchecked cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        int SetCodeMaskBits(
             uint nCodeMaskBits,
             uint nSubCodeMaskBits);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        int SetLicense(
             [MarshalAs(UnmanagedType.BStr)] string cID,
             [MarshalAs(UnmanagedType.BStr)] string cKey);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        int AddExtrusionDonut(
             [ComAliasName("stdole.OLE_COLOR")] uint nColor,
             int nLayer,
             int nCode,
             int nSubCode,
             double dX,
             double dY,
             double dZ,
             double dR1,
             double dR2,
             double dVectX,
             double dVectY,
             double dVectZ,
             double dExtDist,
             double dPitch);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        int SetSelectColor(
             [ComAliasName("stdole.OLE_COLOR")] uint SelectColor);

        /// <summary>
        /// nVisibles and nSelects are VARIANTs, so arrays can be passed. As in SetCodeMask, nCount
        /// is a separate value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        int SetLayerState(
             int nCount,
             [MarshalAs(UnmanagedType.Struct)] object nVisibles,
             [MarshalAs(UnmanagedType.Struct)] object nSelects,
             bool bReDraw);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        int SetTextFont(
             [MarshalAs(UnmanagedType.BStr)] string cFontName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        int DeleteObject(
             int nCode,
             int nSubCode,
             bool bReDraw);

        /// <summary>
        /// Has the parameters of AddRevolutionSolid with dSecAngle inserted before dAngle. Both
        /// angles are double, so the compiler will not catch the two being swapped.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        int AddRevolutionSolid2(
             [ComAliasName("stdole.OLE_COLOR")] uint nColor,
             int nLayer,
             int nCode,
             int nSubCode,
             int nCount,
             [MarshalAs(UnmanagedType.Struct)] object vdX,
             [MarshalAs(UnmanagedType.Struct)] object vdY,
             [MarshalAs(UnmanagedType.Struct)] object vdZ,
             double dX,
             double dY,
             double dZ,
             double dVectX,
             double dVectY,
             double dVectZ,
             double dSecAngle,
             double dAngle);

        /// <summary>
        /// Carries two point lists, each a set of VARIANTs with a count before it: nCount before
        /// vdX, vdY and vdZ, and nRCount before vdRX, vdRY and vdRZ.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        int AddExtrusionSolid2(
             [ComAliasName("stdole.OLE_COLOR")] uint nColor,
             int nLayer,
             int nCode,
             int nSubCode,
             int nCount,
             [MarshalAs(UnmanagedType.Struct)] object vdX,
             [MarshalAs(UnmanagedType.Struct)] object vdY,
             [MarshalAs(UnmanagedType.Struct)] object vdZ,
             int nRCount,
             [MarshalAs(UnmanagedType.Struct)] object vdRX,
             [MarshalAs(UnmanagedType.Struct)] object vdRY,
             [MarshalAs(UnmanagedType.Struct)] object vdRZ,
             double dVectX,
             double dVectY,
             double dVectZ,
             double dDist);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        int Dump(
             [MarshalAs(UnmanagedType.BStr)] string cFileName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        int SelectAreaObject(
             int nX1,
             int nY1,
             int nX2,
             int nY2,
             bool bReDraw,
             bool bAll);

        /// <summary>
        /// vCode and vSubCode are VARIANTs passed by reference, so the control can replace the
        /// caller's object with whatever VARIANT it stores. The caller must check the runtime type
        /// of what comes back. nSize goes in by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        int GetSelectedObject(
             int nSize,
             [MarshalAs(UnmanagedType.Struct)] ref object vCode,
             [MarshalAs(UnmanagedType.Struct)] ref object vSubCode);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        int SetRubber(
             int nRubberType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        int ResetRubber();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        int SetFixedPoint(
             int nX,
             int nY);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        int SetRubberColor(
             [ComAliasName("stdole.OLE_COLOR")] uint RubberColor);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        int AddSelect(
             int nCode,
             int nSubCode,
             bool bReDraw);

        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX, the ID that containers invoke for an About
        /// command. The member returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();
    }
}
