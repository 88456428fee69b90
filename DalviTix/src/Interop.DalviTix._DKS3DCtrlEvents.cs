/*
 * Declares the event interface the control raises through IDispatch. A client sink implementing it
 * receives each event as an Invoke call with the DispId shown, so these numbers must match the
 * control's. The key and double-click events use the negative stock DispIds, and the mouse events
 * use the control's own IDs 1 to 4.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DalviTix
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("B161D299-9056-4C65-9991-9E84522D4945")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DKS3DCtrlEvents
    {
        /// <summary>
        /// nKeyAscii is passed by reference, so a value the handler assigns goes back to the
        /// control through the by-reference argument. KeyDown and KeyUp handle nKeyCode the same
        /// way.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-603)]
        void KeyPress(ref short nKeyAscii);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-602)]
        void KeyDown(ref short nKeyCode, short nShift);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-604)]
        void KeyUp(ref short nKeyCode, short nShift);

        /// <summary>
        /// DispId -601 is the stock DISPID_DBLCLICK, and the event carries no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-601)]
        void DblClick();

        // evento OnButtonDown
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnButtonDown(short nButton, int nX, int nY, short nKeyState);

        // evento OnMouseMove
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnMouseMove(int nX, int nY, short nKeyState);

        // evento OnButtonUp
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnButtonUp(short nButton, int nX, int nY, short nKeyState);

        // evento OnMouseWheel
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnMouseWheel(short nDelta, short nButton, int nX, int nY, short nKeyState);
    }
}
