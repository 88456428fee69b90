/*
 * Wraps an ActiveX 3D drawing component in a Windows Forms AxHost control so .NET code can call
 * its methods and subscribe to its events. AxHost creates the component, then AttachInterfaces
 * casts it to the _DFKS3DCtrlEx interface held in ocx. Every public method forwards its arguments
 * to ocx and returns the component's short result unchanged. CreateSink connects an
 * AxSELVODOR3DCtrlExEventMulticaster to the component's event connection point. The component then
 * calls the multicaster, which wraps the arguments in a small argument object and asks the control
 * to raise the matching .NET event; DetachSink disconnects it through the stored cookie.
 */
namespace AxZenriRa
{
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	/// <summary>
	///Provides direct access to all SELVODOR3DCtrl members.
	///</summary>
	[AxHost.ClsidAttribute("{b93aff95-0366-4276-8603-ead1442f6eac}"), DesignTimeVisible(true), DefaultEvent("OnButtonDown")]
	public partial class AxSELVODOR3DCtrlEx : AxHost
	{
		/// <summary>
		/// Typed reference to the hosted component, null until AttachInterfaces succeeds. Every
		/// wrapper method checks it first and throws InvalidActiveXStateException while it is null.
		/// </summary>
		private ZenriRa._DFKS3DCtrlEx ocx;
		/// <summary>
		/// Sink handed to the component, kept in a field so it stays referenced while the
		/// connection is live.
		/// </summary>
		private AxSELVODOR3DCtrlExEventMulticaster eventMulticaster;
		/// <summary>
		/// Result of connecting the sink; DetachSink uses it to disconnect.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// The string given to the base constructor is the same class ID as the ClsidAttribute
		/// above, and AxHost uses it to create the component. Registering AboutBox lets AxHost show
		/// the component's about box on request.
		/// </summary>
		public AxSELVODOR3DCtrlEx() : base("b93aff95-0366-4276-8603-ead1442f6eac")
		{
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		/// <summary>
		///KeyPress event. 
		///</summary>
		public event _DFKS3DCtrlExEvents_KeyPressEventHandler KeyPressEvent;
		public event _DFKS3DCtrlExEvents_KeyDownEventHandler KeyDownEvent;
		public event _DFKS3DCtrlExEvents_KeyUpEventHandler KeyUpEvent;
		/// <summary>
		///DblClick event.
		///</summary>
		public event EventHandler DblClick;
		public event _DFKS3DCtrlExEvents_OnButtonDownEventHandler OnButtonDown;
		public event _DFKS3DCtrlExEvents_OnMouseMoveEventHandler OnMouseMove;
		public event _DFKS3DCtrlExEvents_OnButtonUpEventHandler OnButtonUp;
		public event _DFKS3DCtrlExEvents_OnMouseWheelEventHandler OnMouseWheel;

		/// <summary>
		/// Forwards every argument untouched. The object parameters are marshalled as COM VARIANTs,
		/// so their contents and how they match nCount are checked by the component, not here. The
		/// short result comes back unchanged, and its meaning is set by the component.
		/// </summary>
		public virtual short AddPlane(uint nColor, short nFloor, short nSPType, short nSPID, int nCount, object vdX, object vdY, object vdZ, object vdVect, uint nTextColor, double dHeight, double dWidth, string cStr)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddPlane", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.AddPlane(nColor, nFloor, nSPType, nSPID, nCount, vdX, vdY, vdZ, vdVect, nTextColor, dHeight, dWidth, cStr);
			return ret;
		}


		/// <summary>
		/// All wrapper methods share this guard: a call made before the component is attached
		/// becomes an InvalidActiveXStateException naming the method, rather than a
		/// NullReferenceException.
		/// </summary>
		public virtual short ReDraw()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ReDraw", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.ReDraw();
			return ret;
		}


		public virtual short ZoomFit()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ZoomFit", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.ZoomFit();
			return ret;
		}


		/// <summary>
		/// Angles reach the component as given, with no range or unit enforced here. GetViewAngle
		/// reads the same three values back in the same order.
		/// </summary>
		public virtual short SetViewAngle(double dAngleX, double dAngleY, double dAngleZ)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetViewAngle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.SetViewAngle(dAngleX, dAngleY, dAngleZ);
			return ret;
		}


		public virtual short Clear()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.Clear();
			return ret;
		}

		/// <summary>
		/// nCount and vnTypes pass through as given, so keeping the count consistent with the
		/// contents of vnTypes is the caller's job. ClearTypeMask is the call that removes a mask
		/// set here.
		/// </summary>
		public virtual short SetTypeMask(short nCount, object vnTypes)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetTypeMask", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.SetTypeMask(nCount, vnTypes);
			return ret;
		}


		public virtual short ClearTypeMask()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ClearTypeMask", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.ClearTypeMask();
			return ret;
		}


		/// <summary>
		/// Works like SetTypeMask but takes floor numbers; ClearFloorMask is its counterpart.
		/// </summary>
		public virtual short SetFloorMask(short nCount, object vnFloorNo)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetFloorMask", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.SetFloorMask(nCount, vnFloorNo);
			return ret;
		}


		public virtual short ClearFloorMask()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ClearFloorMask", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.ClearFloorMask();
			return ret;
		}


		public virtual short Set3DMode(short nMode)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Set3DMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.Set3DMode(nMode);
			return ret;
		}


		/// <summary>
		/// The six ref parameters carry the component's answers back: the caller passes variables,
		/// and the component writes the two corner points into them through the same references.
		/// SetViewArea takes the same six values in the same order.
		/// </summary>
		public virtual short GetViewArea(ref double dX1, ref double dY1, ref double dZ1, ref double dX2, ref double dY2, ref double dZ2)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetViewArea", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.GetViewArea(ref dX1, ref dY1, ref dZ1, ref dX2, ref dY2, ref dZ2);
			return ret;
		}


		public virtual short SetViewArea(double dX1, double dY1, double dZ1, double dX2, double dY2, double dZ2)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetViewArea", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.SetViewArea(dX1, dY1, dZ1, dX2, dY2, dZ2);
			return ret;
		}


		public virtual short SetMarkDispMode(short nDisp)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetMarkDispMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.SetMarkDispMode(nDisp);
			return ret;
		}


		/// <summary>
		/// The colour is a raw uint passed straight through, with no conversion from
		/// System.Drawing.Color, so the caller must supply the value the component expects.
		/// SetMarkColor behaves the same way.
		/// </summary>
		public virtual short SetBackColor(uint backColor)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetBackColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.SetBackColor(backColor);
			return ret;
		}


		public virtual short SetMarkColor(uint markColor)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetMarkColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.SetMarkColor(markColor);
			return ret;
		}


		/// <summary>
		/// SetLightPositionEx, SetLightStatus and SetLightDiffuseColor also take an int light
		/// number; this method and SetLightAmbientColor do not.
		/// </summary>
		public virtual short SetLightPosition(double dX, double dY, double dZ)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetLightPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.SetLightPosition(dX, dY, dZ);
			return ret;
		}


		public virtual short GetViewAngle(ref double dAngleX, ref double dAngleY, ref double dAngleZ)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetViewAngle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.GetViewAngle(ref dAngleX, ref dAngleY, ref dAngleZ);
			return ret;
		}


		/// <summary>
		/// nX and nY go in by value. nSPType, nSPID and nFloor are passed by reference so the
		/// component can write back the object it finds. The mouse events carry nX and nY as ints
		/// too, so a handler can pass them straight in. Whether the ref values are written when
		/// nothing is hit is up to the component.
		/// </summary>
		public virtual short SelectObject(int nX, int nY, ref short nSPType, ref short nSPID, ref short nFloor)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SelectObject", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.SelectObject(nX, nY, ref nSPType, ref nSPID, ref nFloor);
			return ret;
		}


		public virtual short ClearSelect()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ClearSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.ClearSelect();
			return ret;
		}


		/// <summary>
		/// The leading nColor, nFloor, nSPType and nSPID match those of AddPlane and AddTextString,
		/// and carry the same names as SelectObject's ref results.
		/// </summary>
		public virtual short AddLine(uint nColor, short nFloor, short nSPType, short nSPID, double dX1, double dY1, double dZ1, double dX2, double dY2, double dZ2)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddLine", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.AddLine(nColor, nFloor, nSPType, nSPID, dX1, dY1, dZ1, dX2, dY2, dZ2);
			return ret;
		}

		/// <summary>
		/// lpdVect is passed by reference as a single double, and the wrapper makes no copy of it.
		/// </summary>
		public virtual short AddTextString(uint nColor, short nFloor, short nSPType, short nSPID, double dHeight, double dWidth, double dX, double dY, double dZ, ref double lpdVect, string cString)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddTextString", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.AddTextString(nColor, nFloor, nSPType, nSPID, dHeight, dWidth, dX, dY, dZ, ref lpdVect, cString);
			return ret;
		}


		public virtual short SetLightStatus(int nNo, bool bStatus)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetLightStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.SetLightStatus(nNo, bStatus);
			return ret;
		}


		public virtual short SetLightDiffuseColor(int nNo, double dR, double dG, double dB, double dA)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetLightDiffuseColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.SetLightDiffuseColor(nNo, dR, dG, dB, dA);
			return ret;
		}


		public virtual short SetLightAmbientColor(double dR, double dG, double dB, double dA)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetLightAmbientColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.SetLightAmbientColor(dR, dG, dB, dA);
			return ret;
		}


		public virtual short SetLightPositionEx(int nNo, double dX, double dY, double dZ)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetLightPositionEx", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = ocx.SetLightPositionEx(nNo, dX, dY, dZ);
			return ret;
		}


		/// <summary>
		/// Also registered in the constructor as the about-box delegate. Like the other methods, it
		/// throws if the component is not attached.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}
		/// <summary>
		/// AxHost calls this to hook up events. The multicaster implements the component's event
		/// interface, and ConnectionPointCookie registers it with the component's connection point
		/// for _DFKS3DCtrlExEvents. Any exception is caught, so if this step fails the control
		/// still works but none of its events are raised.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				this.eventMulticaster = new AxSELVODOR3DCtrlExEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, this.eventMulticaster, typeof(ZenriRa._DFKS3DCtrlExEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Disconnects the sink registered in CreateSink. Any exception thrown here is caught and
		/// ignored.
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
		/// AxHost calls this once the component exists; GetOcx returns it as object, and the cast
		/// yields the typed interface. If the cast throws, ocx stays null and each wrapper method
		/// reports InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				this.ocx = (ZenriRa._DFKS3DCtrlEx)(this.GetOcx());
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Called only by the multicaster, and skips raising when no handler is subscribed. e is
		/// the same object the multicaster reads afterwards, so a handler's change to nKeyAscii
		/// reaches the component.
		/// </summary>
		internal void RaiseOnKeyPressEvent(object sender, _DFKS3DCtrlExEvents_KeyPressEvent e)
		{
			if (KeyPressEvent != null)
				KeyPressEvent(sender, e);
		}
		internal void RaiseOnKeyDownEvent(object sender, _DFKS3DCtrlExEvents_KeyDownEvent e)
		{
			if (KeyDownEvent != null)
				KeyDownEvent(sender, e);
		}
		internal void RaiseOnKeyUpEvent(object sender, _DFKS3DCtrlExEvents_KeyUpEvent e)
		{
			if (KeyUpEvent != null)
				KeyUpEvent(sender, e);
		}
		/// <summary>
		/// Double-click carries no data, so a plain EventArgs is passed.
		/// </summary>
		internal void RaiseOnDblClick(object sender, EventArgs e)
		{
			if (DblClick != null)
				DblClick(sender, e);
		}
		/// <summary>
		/// The mouse raise methods hand e on, but the multicaster never reads it back, so changing
		/// its fields has no effect on the component.
		/// </summary>
		internal void RaiseOnOnButtonDown(object sender, _DFKS3DCtrlExEvents_OnButtonDownEvent e)
		{
			if (OnButtonDown != null)
				OnButtonDown(sender, e);
		}
		internal void RaiseOnOnMouseMove(object sender, _DFKS3DCtrlExEvents_OnMouseMoveEvent e)
		{
			if (OnMouseMove != null)
				OnMouseMove(sender, e);
		}
		internal void RaiseOnOnButtonUp(object sender, _DFKS3DCtrlExEvents_OnButtonUpEvent e)
		{
			if (OnButtonUp != null)
				OnButtonUp(sender, e);
		}
		internal void RaiseOnOnMouseWheel(object sender, _DFKS3DCtrlExEvents_OnMouseWheelEvent e)
		{
			if (OnMouseWheel != null)
				OnMouseWheel(sender, e);
		}
	}


	/// <summary>
	/// nKeyAscii is a public field a handler may overwrite; the multicaster's KeyPress copies it
	/// back into the component's ref parameter.
	/// </summary>
	public class _DFKS3DCtrlExEvents_KeyPressEvent
	{
		public short nKeyAscii;
		public _DFKS3DCtrlExEvents_KeyPressEvent(short nKeyAscii)
		{
			this.nKeyAscii = nKeyAscii;
		}
	}
	/// <summary>
	/// nKeyCode is copied back to the component after handlers run. nShift is not copied back,
	/// because the component passes it by value.
	/// </summary>
	public class _DFKS3DCtrlExEvents_KeyDownEvent
	{
		public short nKeyCode;
		public short nShift;
		public _DFKS3DCtrlExEvents_KeyDownEvent(short nKeyCode, short nShift)
		{
			this.nKeyCode = nKeyCode;
			this.nShift = nShift;
		}
	}
	public class _DFKS3DCtrlExEvents_KeyUpEvent
	{
		public short nKeyCode;
		public short nShift;
		public _DFKS3DCtrlExEvents_KeyUpEvent(short nKeyCode, short nShift)
		{
			this.nKeyCode = nKeyCode;
			this.nShift = nShift;
		}
	}
	/// <summary>
	/// Holds the component's button, cursor position and key state. These are copies of by-value
	/// arguments, so a handler's edits are not returned to the component.
	/// </summary>
	public class _DFKS3DCtrlExEvents_OnButtonDownEvent
	{
		public short nButton;
		public int nX;
		public int nY;
		public short nKeyState;
		public _DFKS3DCtrlExEvents_OnButtonDownEvent(short nButton, int nX, int nY, short nKeyState)
		{
			this.nButton = nButton;
			this.nX = nX;
			this.nY = nY;
			this.nKeyState = nKeyState;
		}
	}
	public class _DFKS3DCtrlExEvents_OnMouseMoveEvent
	{
		public int nX;
		public int nY;
		public short nKeyState;
		public _DFKS3DCtrlExEvents_OnMouseMoveEvent(int nX, int nY, short nKeyState)
		{
			this.nX = nX;
			this.nY = nY;
			this.nKeyState = nKeyState;
		}
	}
	public class _DFKS3DCtrlExEvents_OnButtonUpEvent
	{
		public short nButton;
		public int nX;
		public int nY;
		public short nKeyState;
		public _DFKS3DCtrlExEvents_OnButtonUpEvent(short nButton, int nX, int nY, short nKeyState)
		{
			this.nButton = nButton;
			this.nX = nX;
			this.nY = nY;
			this.nKeyState = nKeyState;
		}
	}
	/// <summary>
	/// Has the same fields as the button events plus nDelta, in the order the component sends them.
	/// </summary>
	public class _DFKS3DCtrlExEvents_OnMouseWheelEvent
	{
		public short nDelta;
		public short nButton;
		public int nX;
		public int nY;
		public short nKeyState;
		public _DFKS3DCtrlExEvents_OnMouseWheelEvent(short nDelta, short nButton, int nX, int nY, short nKeyState)
		{
			this.nDelta = nDelta;
			this.nButton = nButton;
			this.nX = nX;
			this.nY = nY;
			this.nKeyState = nKeyState;
		}
	}

	/// <summary>
	/// With ClassInterface None, COM sees this class only through the event interface it
	/// implements. Each method builds an argument object and routes it through the parent, so
	/// handlers see the AxSELVODOR3DCtrlEx control as sender rather than this sink.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxSELVODOR3DCtrlExEventMulticaster : ZenriRa._DFKS3DCtrlExEvents
	{
		/// <summary>
		/// The control whose events are raised; it is set once in the constructor.
		/// </summary>
		private AxSELVODOR3DCtrlEx parent;
	
		public AxSELVODOR3DCtrlExEventMulticaster(AxSELVODOR3DCtrlEx parent)
		{
			this.parent = parent;
		}
		/// <summary>
		/// Example: the component sends 97, a handler sets e.nKeyAscii to 0, and 0 is written back
		/// through the ref parameter, so the component receives 0.
		/// </summary>
		public virtual void KeyPress(ref short nKeyAscii)
		{
			_DFKS3DCtrlExEvents_KeyPressEvent e = new _DFKS3DCtrlExEvents_KeyPressEvent(nKeyAscii);
			parent.RaiseOnKeyPressEvent(parent, e);
			nKeyAscii = e.nKeyAscii;
		}
		/// <summary>
		/// Only nKeyCode is written back after handlers run; KeyUp below follows the same rule.
		/// </summary>
		public virtual void KeyDown(ref short nKeyCode, short nShift)
		{
			_DFKS3DCtrlExEvents_KeyDownEvent e = new _DFKS3DCtrlExEvents_KeyDownEvent(nKeyCode, nShift);
			parent.RaiseOnKeyDownEvent(parent, e);
			nKeyCode = e.nKeyCode;
		}
		public virtual void KeyUp(ref short nKeyCode, short nShift)
		{
			_DFKS3DCtrlExEvents_KeyUpEvent e = new _DFKS3DCtrlExEvents_KeyUpEvent(nKeyCode, nShift);
			parent.RaiseOnKeyUpEvent(parent, e);
			nKeyCode = e.nKeyCode;
		}
		/// <summary>
		/// A new EventArgs is created for each double-click.
		/// </summary>
		public virtual void DblClick()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnDblClick(parent, e);
		}
		public virtual void OnButtonDown(short nButton, int nX, int nY, short nKeyState)
		{
			_DFKS3DCtrlExEvents_OnButtonDownEvent e = new _DFKS3DCtrlExEvents_OnButtonDownEvent(nButton, nX, nY, nKeyState);
			parent.RaiseOnOnButtonDown(parent, e);
		}
		public virtual void OnMouseMove(int nX, int nY, short nKeyState)
		{
			_DFKS3DCtrlExEvents_OnMouseMoveEvent e = new _DFKS3DCtrlExEvents_OnMouseMoveEvent(nX, nY, nKeyState);
			parent.RaiseOnOnMouseMove(parent, e);
		}
		public virtual void OnButtonUp(short nButton, int nX, int nY, short nKeyState)
		{
			_DFKS3DCtrlExEvents_OnButtonUpEvent e = new _DFKS3DCtrlExEvents_OnButtonUpEvent(nButton, nX, nY, nKeyState);
			parent.RaiseOnOnButtonUp(parent, e);
		}
		public virtual void OnMouseWheel(short nDelta, short nButton, int nX, int nY, short nKeyState)
		{
			_DFKS3DCtrlExEvents_OnMouseWheelEvent e = new _DFKS3DCtrlExEvents_OnMouseWheelEvent(nDelta, nButton, nX, nY, nKeyState);
			parent.RaiseOnOnMouseWheel(parent, e);
		}
	}

	/// <summary>
	/// These are the handler signatures for the events above. The sender is always the
	/// AxSELVODOR3DCtrlEx control, because the multicaster passes its parent.
	/// </summary>
	public delegate void _DFKS3DCtrlExEvents_KeyDownEventHandler(object sender, _DFKS3DCtrlExEvents_KeyDownEvent e);
	public delegate void _DFKS3DCtrlExEvents_KeyPressEventHandler(object sender, _DFKS3DCtrlExEvents_KeyPressEvent e);
	public delegate void _DFKS3DCtrlExEvents_KeyUpEventHandler(object sender, _DFKS3DCtrlExEvents_KeyUpEvent e);
	public delegate void _DFKS3DCtrlExEvents_OnButtonDownEventHandler(object sender, _DFKS3DCtrlExEvents_OnButtonDownEvent e);
	public delegate void _DFKS3DCtrlExEvents_OnButtonUpEventHandler(object sender, _DFKS3DCtrlExEvents_OnButtonUpEvent e);
	public delegate void _DFKS3DCtrlExEvents_OnMouseMoveEventHandler(object sender, _DFKS3DCtrlExEvents_OnMouseMoveEvent e);
	public delegate void _DFKS3DCtrlExEvents_OnMouseWheelEventHandler(object sender, _DFKS3DCtrlExEvents_OnMouseWheelEvent e);

}
