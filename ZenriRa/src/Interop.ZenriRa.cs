#pragma warning disable CS1591

namespace ZenriRa
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// _DFKS3DCtrlEx 
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4112)))]
    [System.Runtime.InteropServices.GuidAttribute("747F8FAB-8E9F-420A-B0E9-D8982286EAAE")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DFKS3DCtrlEx
    {
        
        /// <summary>
        /// AddPlane 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        short AddPlane(
                    [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint nColor, 
                    short nFloor, 
                    short nSPType, 
                    short nSPID, 
                    int nCount, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdX, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdY, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdZ, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vdVect, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint nTextColor, 
                    double dHeight, 
                    double dWidth, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cStr);
        
        /// <summary>
        /// ReDraw 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        short ReDraw();
        
        /// <summary>
        /// ZoomFit 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        short ZoomFit();
        
        /// <summary>
        /// SetViewAngle 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        short SetViewAngle(double dAngleX, double dAngleY, double dAngleZ);
        
        /// <summary>
        /// Clear 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        short Clear();
        
        /// <summary>
        /// SetTypeMask 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        short SetTypeMask(short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnTypes);
        
        /// <summary>
        /// ClearTypeMask 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        short ClearTypeMask();
        
        /// <summary>
        /// SetFloorMask 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        short SetFloorMask(short nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vnFloorNo);
        
        /// <summary>
        /// ClearFloorMask 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        short ClearFloorMask();
        
        /// <summary>
        /// Set3DMode 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        short Set3DMode(short nMode);
        
        /// <summary>
        /// GetViewArea 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        short GetViewArea(ref double dX1, ref double dY1, ref double dZ1, ref double dX2, ref double dY2, ref double dZ2);
        
        /// <summary>
        /// SetViewArea 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        short SetViewArea(double dX1, double dY1, double dZ1, double dX2, double dY2, double dZ2);
        
        /// <summary>
        /// SetMarkDispMode 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        short SetMarkDispMode(short nDisp);
        
        /// <summary>
        /// SetBackColor 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        short SetBackColor([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint BackColor);
        
        /// <summary>
        /// SetMarkColor 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        short SetMarkColor([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint MarkColor);
        
        /// <summary>
        /// SetLightPosition 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        short SetLightPosition(double dX, double dY, double dZ);
        
        /// <summary>
        /// GetViewAngle 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        short GetViewAngle(ref double dAngleX, ref double dAngleY, ref double dAngleZ);
        
        /// <summary>
        /// SelectObject 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        short SelectObject(int nX, int nY, ref short nSPType, ref short nSPID, ref short nFloor);
        
        /// <summary>
        /// ClearSelect 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        short ClearSelect();
        
        /// <summary>
        /// AddLine 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        short AddLine(
                    [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint nColor, 
                    short nFloor, 
                    short nSPType, 
                    short nSPID, 
                    double dX1, 
                    double dY1, 
                    double dZ1, 
                    double dX2, 
                    double dY2, 
                    double dZ2);
        
        /// <summary>
        /// AddTextString 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        short AddTextString(
                    [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint nColor, 
                    short nFloor, 
                    short nSPType, 
                    short nSPID, 
                    double dHeight, 
                    double dWidth, 
                    double dX, 
                    double dY, 
                    double dZ, 
                    ref double lpdVect, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cString);
        
        /// <summary>
        /// SetLightStatus 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        short SetLightStatus(int nNo, bool bStatus);
        
        /// <summary>
        /// SetLightDiffuseColor 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        short SetLightDiffuseColor(int nNo, double dR, double dG, double dB, double dA);
        
        /// <summary>
        /// SetLightAmbientColor 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        short SetLightAmbientColor(double dR, double dG, double dB, double dA);
        
        /// <summary>
        /// SetLightPositionEx 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        short SetLightPositionEx(int nNo, double dX, double dY, double dZ);
        
        /// <summary>
        /// AboutBox 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
    }
    
    /// <summary>
    /// _DFKS3DCtrlExEvents 
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.GuidAttribute("899F31A5-47C3-43C7-B642-BCA6C35D7373")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DFKS3DCtrlExEvents
    {
        
        /// <summary>
        /// KeyPress 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-603)]
        void KeyPress(ref short nKeyAscii);
        
        /// <summary>
        /// KeyDown 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-602)]
        void KeyDown(ref short nKeyCode, short nShift);
        
        /// <summary>
        /// KeyUp 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-604)]
        void KeyUp(ref short nKeyCode, short nShift);
        
        /// <summary>
        /// DblClick 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-601)]
        void DblClick();
        
        /// <summary>
        /// OnButtonDown 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnButtonDown(short nButton, int nX, int nY, short nKeyState);
        
        /// <summary>
        /// OnMouseMove 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnMouseMove(int nX, int nY, short nKeyState);
        
        /// <summary>
        /// OnButtonUp 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnButtonUp(short nButton, int nX, int nY, short nKeyState);
        
        /// <summary>
        /// OnMouseWheel 
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OnMouseWheel(short nDelta, short nButton, int nX, int nY, short nKeyState);
    }
    
    /// <summary>
    /// _DFKS3DCtrlExEvents_DblClickEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFKS3DCtrlExEvents_DblClickEventHandler();
    
    /// <summary>
    /// _DFKS3DCtrlExEvents_KeyDownEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFKS3DCtrlExEvents_KeyDownEventHandler(ref short nKeyCode, short nShift);
    
    /// <summary>
    /// _DFKS3DCtrlExEvents_KeyPressEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFKS3DCtrlExEvents_KeyPressEventHandler(ref short nKeyAscii);
    
    /// <summary>
    /// _DFKS3DCtrlExEvents_KeyUpEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFKS3DCtrlExEvents_KeyUpEventHandler(ref short nKeyCode, short nShift);
    
    /// <summary>
    /// _DFKS3DCtrlExEvents_OnButtonDownEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFKS3DCtrlExEvents_OnButtonDownEventHandler(short nButton, int nX, int nY, short nKeyState);
    
    /// <summary>
    /// _DFKS3DCtrlExEvents_OnButtonUpEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFKS3DCtrlExEvents_OnButtonUpEventHandler(short nButton, int nX, int nY, short nKeyState);
    
    /// <summary>
    /// _DFKS3DCtrlExEvents_OnMouseMoveEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFKS3DCtrlExEvents_OnMouseMoveEventHandler(int nX, int nY, short nKeyState);
    
    /// <summary>
    /// _DFKS3DCtrlExEvents_OnMouseWheelEventHandler 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DFKS3DCtrlExEvents_OnMouseWheelEventHandler(short nDelta, short nButton, int nX, int nY, short nKeyState);
}

#pragma warning restore CS1591
