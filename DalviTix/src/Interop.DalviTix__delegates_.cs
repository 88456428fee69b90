/*
 * Declares one delegate per event of _DKS3DCtrlEvents, each with the same parameters in the same
 * order, so a handler can be attached to each event. The key delegates keep ref, so a handler's
 * change still reaches the control. ComVisible(false) keeps these types out of any type library
 * exported from this assembly.
 */
using System.Runtime.InteropServices;

namespace DalviTix
{
    [ComVisible(false)]
    public delegate void _DKS3DCtrlEvents_KeyPressEventHandler(ref short nKeyAscii);

    [ComVisible(false)]
    public delegate void _DKS3DCtrlEvents_KeyDownEventHandler(ref short nKeyCode, short nShift);

    [ComVisible(false)]
    public delegate void _DKS3DCtrlEvents_KeyUpEventHandler(ref short nKeyCode, short nShift);

    [ComVisible(false)]
    public delegate void _DKS3DCtrlEvents_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void _DKS3DCtrlEvents_OnButtonDownEventHandler(short nButton, int nX, int nY, short nKeyState);

    [ComVisible(false)]
    public delegate void _DKS3DCtrlEvents_OnMouseMoveEventHandler(int nX, int nY, short nKeyState);

    [ComVisible(false)]
    public delegate void _DKS3DCtrlEvents_OnButtonUpEventHandler(short nButton, int nX, int nY, short nKeyState);

    [ComVisible(false)]
    public delegate void _DKS3DCtrlEvents_OnMouseWheelEventHandler(short nDelta, short nButton, int nX, int nY, short nKeyState);
}
