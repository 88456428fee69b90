/*
 * Receives the control's input notifications through the _DKS3DCtrlEvents interface and forwards
 * each one, with its arguments unchanged, to a delegate field the host has set. Each method checks
 * only its own field, so handlers can be attached independently, and a notification with no
 * handler is dropped without error.
 */
namespace DalviTix {

    /// <summary>
    /// With ClassInterfaceType.None no class interface is produced for COM, so callers reach
    /// instances only through _DKS3DCtrlEvents; FHidden keeps the type out of type-library
    /// browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DKS3DCtrlEvents_SinkHelper : _DKS3DCtrlEvents {
        
        public _DKS3DCtrlEvents_KeyPressEventHandler m_KeyPressDelegate;
        
        public _DKS3DCtrlEvents_KeyDownEventHandler m_KeyDownDelegate;
        
        public _DKS3DCtrlEvents_KeyUpEventHandler m_KeyUpDelegate;
        
        public _DKS3DCtrlEvents_DblClickEventHandler m_DblClickDelegate;
        
        public _DKS3DCtrlEvents_OnButtonDownEventHandler m_OnButtonDownDelegate;
        
        public _DKS3DCtrlEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        
        public _DKS3DCtrlEvents_OnButtonUpEventHandler m_OnButtonUpDelegate;
        
        public _DKS3DCtrlEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate;
        
        /// <summary>
        /// Set to 0 by the constructor; nothing in this class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// keyAscii is passed by reference through the delegate, so a value the handler writes, for
        /// example 0, is what the caller of KeyPress sees on return.
        /// </summary>
        public void KeyPress(ref short keyAscii) {
            if ((this.m_KeyPressDelegate != null)) {
                this.m_KeyPressDelegate(ref keyAscii);
            }
        }
        
        /// <summary>
        /// keyCode goes through by reference as in KeyPress, while shift is a copy the handler
        /// cannot change for the caller.
        /// </summary>
        public void KeyDown(ref short keyCode, short shift) {
            if ((this.m_KeyDownDelegate != null)) {
                this.m_KeyDownDelegate(ref keyCode, shift);
            }
        }
        
        public void KeyUp(ref short keyCode, short shift) {
            if ((this.m_KeyUpDelegate != null)) {
                this.m_KeyUpDelegate(ref keyCode, shift);
            }
        }
        
        public void DblClick() {
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate();
            }
        }
        
        public void OnButtonDown(short button, int x, int y, short shift) {
            if ((this.m_OnButtonDownDelegate != null)) {
                this.m_OnButtonDownDelegate(button, x, y, shift);
            }
        }
        
        public void OnMouseMove(int x, int y, short buttons) {
            if ((this.m_OnMouseMoveDelegate != null)) {
                this.m_OnMouseMoveDelegate(x, y, buttons);
            }
        }
        
        public void OnButtonUp(short button, int x, int y, short shift) {
            if ((this.m_OnButtonUpDelegate != null)) {
                this.m_OnButtonUpDelegate(button, x, y, shift);
            }
        }
        
        public void OnMouseWheel(short keyFlags, short wheelDelta, int x, int y, short shift) {
            if ((this.m_OnMouseWheelDelegate != null)) {
                this.m_OnMouseWheelDelegate(keyFlags, wheelDelta, x, y, shift);
            }
        }
        
        /// <summary>
        /// Being internal, only code in this assembly can create the sink; it starts with every
        /// handler unset.
        /// </summary>
        internal _DKS3DCtrlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_KeyPressDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_OnButtonDownDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnButtonUpDelegate = null;
            this.m_OnMouseWheelDelegate = null;
        }
    }
}
