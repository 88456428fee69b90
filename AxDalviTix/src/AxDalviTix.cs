/*
 * Carries input events from a COM 3D control into .NET code. The control calls the multicaster's
 * interface methods, and each one packs its arguments into a small event object. It then hands
 * that object, with the parent AxKS3DCtrl as sender, to one of the parent's Raise methods. For
 * the three key events, the multicaster then copies the key value, which handlers may have
 * changed, from the event object back into the control's by-reference argument. Handlers therefore
 * finish before the control's call returns. The delegates at the end give each event object its
 * handler signature.
 */
namespace AxDalviTix
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using DalviTix;

    /// <summary>
    /// Holds the character for one key press; the field is public and writable so a handler can
    /// replace it before the value goes back to the control.
    /// </summary>
    public class _DKS3DCtrlEvents_KeyPressEvent
    {
        public short nKeyAscii;

        public _DKS3DCtrlEvents_KeyPressEvent(short nKeyAscii)
        {
            this.nKeyAscii = nKeyAscii;
        }
    }

    public class _DKS3DCtrlEvents_KeyDownEvent
    {
        public short nKeyCode;
        /// <summary>
        /// Only handlers read this; KeyDown takes nShift by value, so a handler's change to it
        /// never reaches the control.
        /// </summary>
        public short nShift;

        public _DKS3DCtrlEvents_KeyDownEvent(short nKeyCode, short nShift)
        {
            this.nKeyCode = nKeyCode;
            this.nShift = nShift;
        }
    }

    public class _DKS3DCtrlEvents_KeyUpEvent
    {
        public short nKeyCode;
        public short nShift;

        public _DKS3DCtrlEvents_KeyUpEvent(short nKeyCode, short nShift)
        {
            this.nKeyCode = nKeyCode;
            this.nShift = nShift;
        }
    }

    public class _DKS3DCtrlEvents_OnButtonDownEvent
    {
        public short nButton;
        public short nKeyState;
        public int nX;
        public int nY;

        /// <summary>
        /// Arguments arrive in the control's order, button first and key state last, which differs
        /// from the field order above. The mouse event objects are never read after raising, so
        /// handlers' edits to them have no effect.
        /// </summary>
        public _DKS3DCtrlEvents_OnButtonDownEvent(short nButton, int nX, int nY, short nKeyState)
        {
            this.nButton = nButton;
            this.nX = nX;
            this.nY = nY;
            this.nKeyState = nKeyState;
        }
    }

    public class _DKS3DCtrlEvents_OnMouseMoveEvent
    {
        public short nKeyState;
        public int nX;
        public int nY;

        public _DKS3DCtrlEvents_OnMouseMoveEvent(int nX, int nY, short nKeyState)
        {
            this.nX = nX;
            this.nY = nY;
            this.nKeyState = nKeyState;
        }
    }

    public class _DKS3DCtrlEvents_OnButtonUpEvent
    {
        public short nButton;
        public short nKeyState;
        public int nX;
        public int nY;

        public _DKS3DCtrlEvents_OnButtonUpEvent(short nButton, int nX, int nY, short nKeyState)
        {
            this.nButton = nButton;
            this.nX = nX;
            this.nY = nY;
            this.nKeyState = nKeyState;
        }
    }

    public class _DKS3DCtrlEvents_OnMouseWheelEvent
    {
        public short nButton;
        public short nDelta;
        public short nKeyState;
        public int nX;
        public int nY;

        /// <summary>
        /// The wheel delta comes first here, ahead of the button, matching the order of the
        /// control's call.
        /// </summary>
        public _DKS3DCtrlEvents_OnMouseWheelEvent(short nDelta, short nButton, int nX, int nY, short nKeyState)
        {
            this.nDelta = nDelta;
            this.nButton = nButton;
            this.nX = nX;
            this.nY = nY;
            this.nKeyState = nKeyState;
        }
    }

    /// <summary>
    /// With ClassInterfaceType.None, COM sees this object only through the _DKS3DCtrlEvents
    /// interface it implements, and that interface is where the control finds the methods to call.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxKS3DCtrlEventMulticaster : DalviTix._DKS3DCtrlEvents
    {
        /// <summary>
        /// Every event is raised on this control and names it as the sender.
        /// </summary>
        private AxKS3DCtrl parent;

        public AxKS3DCtrlEventMulticaster(AxKS3DCtrl parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Round trip example: the control passes 65, a handler sets args.nKeyCode to 66, and the
        /// last line writes 66 into the ref argument the control reads after the call.
        /// </summary>
        public virtual void KeyDown(ref short nKeyCode, short nShift)
        {
            _DKS3DCtrlEvents_KeyDownEvent args = new _DKS3DCtrlEvents_KeyDownEvent(nKeyCode, nShift);
            this.parent.RaiseOnKeyDownEvent(this.parent, args);
            // Without this copy the control would never see a handler's change.
            nKeyCode = args.nKeyCode;
        }

        public virtual void KeyPress(ref short nKeyAscii)
        {
            _DKS3DCtrlEvents_KeyPressEvent args = new _DKS3DCtrlEvents_KeyPressEvent(nKeyAscii);
            this.parent.RaiseOnKeyPressEvent(this.parent, args);
            // This is the same copy-back for the character code; if no handler changes it, the
            // original value is returned as it was.
            nKeyAscii = args.nKeyAscii;
        }

        public virtual void KeyUp(ref short nKeyCode, short nShift)
        {
            _DKS3DCtrlEvents_KeyUpEvent args = new _DKS3DCtrlEvents_KeyUpEvent(nKeyCode, nShift);
            this.parent.RaiseOnKeyUpEvent(this.parent, args);
            nKeyCode = args.nKeyCode;
        }

        /// <summary>
        /// A double-click carries no data, so a plain EventArgs is raised.
        /// </summary>
        public virtual void DblClick()
        {
            EventArgs args = new EventArgs();
            this.parent.RaiseOnDblClick(this.parent, args);
        }

        public virtual void OnButtonDown(short nButton, int nX, int nY, short nKeyState)
        {
            _DKS3DCtrlEvents_OnButtonDownEvent args = new _DKS3DCtrlEvents_OnButtonDownEvent(nButton, nX, nY, nKeyState);
            this.parent.RaiseOnOnButtonDown(this.parent, args);
        }

        public virtual void OnButtonUp(short nButton, int nX, int nY, short nKeyState)
        {
            _DKS3DCtrlEvents_OnButtonUpEvent args = new _DKS3DCtrlEvents_OnButtonUpEvent(nButton, nX, nY, nKeyState);
            this.parent.RaiseOnOnButtonUp(this.parent, args);
        }

        /// <summary>
        /// Only position and key state are passed; no button value is sent with movement.
        /// </summary>
        public virtual void OnMouseMove(int nX, int nY, short nKeyState)
        {
            _DKS3DCtrlEvents_OnMouseMoveEvent args = new _DKS3DCtrlEvents_OnMouseMoveEvent(nX, nY, nKeyState);
            this.parent.RaiseOnOnMouseMove(this.parent, args);
        }

        public virtual void OnMouseWheel(short nDelta, short nButton, int nX, int nY, short nKeyState)
        {
            _DKS3DCtrlEvents_OnMouseWheelEvent args = new _DKS3DCtrlEvents_OnMouseWheelEvent(nDelta, nButton, nX, nY, nKeyState);
            this.parent.RaiseOnOnMouseWheel(this.parent, args);
        }
    }

    /// <summary>
    /// Each handler takes the sender plus the matching event object; key handlers change the
    /// control's input by assigning to that object's fields.
    /// </summary>
    public delegate void _DKS3DCtrlEvents_KeyDownEventHandler(object sender, _DKS3DCtrlEvents_KeyDownEvent e);

    public delegate void _DKS3DCtrlEvents_KeyPressEventHandler(object sender, _DKS3DCtrlEvents_KeyPressEvent e);

    public delegate void _DKS3DCtrlEvents_KeyUpEventHandler(object sender, _DKS3DCtrlEvents_KeyUpEvent e);

    public delegate void _DKS3DCtrlEvents_OnButtonDownEventHandler(object sender, _DKS3DCtrlEvents_OnButtonDownEvent e);

    public delegate void _DKS3DCtrlEvents_OnButtonUpEventHandler(object sender, _DKS3DCtrlEvents_OnButtonUpEvent e);

    public delegate void _DKS3DCtrlEvents_OnMouseMoveEventHandler(object sender, _DKS3DCtrlEvents_OnMouseMoveEvent e);

    public delegate void _DKS3DCtrlEvents_OnMouseWheelEventHandler(object sender, _DKS3DCtrlEvents_OnMouseWheelEvent e);
}
