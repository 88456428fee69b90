/*
 * Implements the drawing control's event interface. Each callback packs its arguments into an
 * event-data object and raises it through the owning wrapper, which is also passed as the sender.
 * Callbacks with ref parameters read the field back from that object after raising, so handler
 * changes reach the control. Callbacks without ref parameters return nothing, and no state is kept
 * between calls beyond the owner reference.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxCADBuilderLib {
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM sees this object only
    /// through the interfaces it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxCADBuilderEventMulticaster : CADBuilderLib._DCADBuilderEvents {
        /// <summary>
        /// Set once by the constructor and used by every callback, both to raise the event and as
        /// the sender; it is never null-checked.
        /// </summary>
        private AxCADBuilder parent;

        public AxCADBuilderEventMulticaster(AxCADBuilder parent) {
            this.parent = parent;
        }

        public virtual void OnButtonDown(short nButton, double dX, double dY, short nKeyState) {
            _DCADBuilderEvents_OnButtonDownEvent e = new _DCADBuilderEvents_OnButtonDownEvent(nButton, dX, dY, nKeyState);
            parent.RaiseOnOnButtonDown(parent, e);
        }
        /// <summary>
        /// The ref value is copied back only after raising, so handler edits survive. For example,
        /// if a handler sets e.nKeyAscii to 0, the control receives 0.
        /// </summary>
        public virtual void KeyPress(ref short nKeyAscii) {
            _DCADBuilderEvents_KeyPressEvent e = new _DCADBuilderEvents_KeyPressEvent(nKeyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);

            nKeyAscii = e.nKeyAscii;
        }
        /// <summary>
        /// As in KeyPress, nKeyCode is copied back after handlers run; nShift is input only and is
        /// never returned.
        /// </summary>
        public virtual void KeyDown(ref short nKeyCode, short nShift) {
            _DCADBuilderEvents_KeyDownEvent e = new _DCADBuilderEvents_KeyDownEvent(nKeyCode, nShift);
            parent.RaiseOnKeyDownEvent(parent, e);

            nKeyCode = e.nKeyCode;
        }
        /// <summary>
        /// Mirrors KeyDown: only nKeyCode is copied back after handlers have run.
        /// </summary>
        public virtual void KeyUp(ref short nKeyCode, short nShift) {
            _DCADBuilderEvents_KeyUpEvent e = new _DCADBuilderEvents_KeyUpEvent(nKeyCode, nShift);
            parent.RaiseOnKeyUpEvent(parent, e);

            nKeyCode = e.nKeyCode;
        }
        /// <summary>
        /// Carries no data, so a plain EventArgs is raised.
        /// </summary>
        public virtual void DblClick() {
            EventArgs e = new EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }
        public virtual void OnMouseMove(double dX, double dY, short nKeyState) {
            _DCADBuilderEvents_OnMouseMoveEvent e = new _DCADBuilderEvents_OnMouseMoveEvent(dX, dY, nKeyState);
            parent.RaiseOnOnMouseMove(parent, e);
        }
        public virtual void OnButtonUp(short nButton, double dX, double dY, short nKeyState) {
            _DCADBuilderEvents_OnButtonUpEvent e = new _DCADBuilderEvents_OnButtonUpEvent(nButton, dX, dY, nKeyState);
            parent.RaiseOnOnButtonUp(parent, e);
        }
        /// <summary>
        /// nCancel goes in with the control's current value and is written back after raising.
        /// Moving that assignment above the raise would drop any cancel a handler sets.
        /// </summary>
        public virtual void OnStatusUpdate(short nStatus, ref short nCancel) {
            _DCADBuilderEvents_OnStatusUpdateEvent e = new _DCADBuilderEvents_OnStatusUpdateEvent(nStatus, nCancel);
            parent.RaiseOnOnStatusUpdate(parent, e);

            nCancel = e.nCancel;
        }
        public virtual void OnMouseWheel(short nDelta, short nButton, short nKeyState) {
            _DCADBuilderEvents_OnMouseWheelEvent e = new _DCADBuilderEvents_OnMouseWheelEvent(nDelta, nButton, nKeyState);
            parent.RaiseOnOnMouseWheel(parent, e);
        }
        /// <summary>
        /// Same copy-back as OnStatusUpdate: a handler changing e.nCancel is how the grab update is
        /// reported as cancelled.
        /// </summary>
        public virtual void OnGrabBeforeUpdate(short nHandle, ref short nCancel) {
            _DCADBuilderEvents_OnGrabBeforeUpdateEvent e = new _DCADBuilderEvents_OnGrabBeforeUpdateEvent(nHandle, nCancel);
            parent.RaiseOnOnGrabBeforeUpdate(parent, e);

            nCancel = e.nCancel;
        }
        public virtual void OnGrabUpdated(short nHandle, short nArcRev) {
            _DCADBuilderEvents_OnGrabUpdatedEvent e = new _DCADBuilderEvents_OnGrabUpdatedEvent(nHandle, nArcRev);
            parent.RaiseOnOnGrabUpdated(parent, e);
        }
        public virtual void OnGrabSelected(short nHandle, double dX, double dY) {
            _DCADBuilderEvents_OnGrabSelectedEvent e = new _DCADBuilderEvents_OnGrabSelectedEvent(nHandle, dX, dY);
            parent.RaiseOnOnGrabSelected(parent, e);
        }
        public virtual void OnDXFLoadStatus(short nCode, string cEntityName) {
            _DCADBuilderEvents_OnDXFLoadStatusEvent e = new _DCADBuilderEvents_OnDXFLoadStatusEvent(nCode, cEntityName);
            parent.RaiseOnOnDXFLoadStatus(parent, e);
        }
        /// <summary>
        /// No arguments arrive, so a plain EventArgs is raised.
        /// </summary>
        public virtual void OnErrorMemory() {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnErrorMemory(parent, e);
        }
        public virtual void OnMouseWheelEx(short nDelta, short nButton, double dX, double dY, short nKeyState) {
            _DCADBuilderEvents_OnMouseWheelExEvent e = new _DCADBuilderEvents_OnMouseWheelExEvent(nDelta, nButton, dX, dY, nKeyState);
            parent.RaiseOnOnMouseWheelEx(parent, e);
        }
        /// <summary>
        /// The string is forwarded unchanged; it is not split or checked here.
        /// </summary>
        public virtual void OnDropFiles(string cDropFiles) {
            _DCADBuilderEvents_OnDropFilesEvent e = new _DCADBuilderEvents_OnDropFilesEvent(cDropFiles);
            parent.RaiseOnOnDropFiles(parent, e);
        }
        /// <summary>
        /// All eight values are forwarded unchanged, and nothing is copied back.
        /// </summary>
        public virtual void OnGesture(short nGID, short nStatus, double dX, double dY, double dValue, int nX, int nY, int nValue) {
            _DCADBuilderEvents_OnGestureEvent e = new _DCADBuilderEvents_OnGestureEvent(nGID, nStatus, dX, dY, dValue, nX, nY, nValue);
            parent.RaiseOnOnGesture(parent, e);
        }
    }
}
