/*
 * Connects the 3D viewer's COM control to .NET. Method calls go to the control by dispatch ID, and
 * events come back the other way. A handler is registered through the event provider, which looks
 * up the control's connection point on first use and advises one new sink helper for each handler.
 * The control then calls every advised sink, and each sink forwards only the one event whose
 * delegate it holds. All sinks share one list and one connection point; the connection point is
 * released when the last sink is removed and looked up again on the next registration.
 */
namespace ZenriRa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With no class interface, COM sees this object only through the event interface it
    /// implements, so the control can call it as an event sink.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DFKS3DCtrlExEvents_SinkHelper : _DFKS3DCtrlExEvents
    {
        /// <summary>
        /// The add method that creates a sink sets exactly one of these delegates. The others stay
        /// null, so calls for other events reach this sink and do nothing.
        /// </summary>
        public _DFKS3DCtrlExEvents_KeyPressEventHandler m_KeyPressDelegate = null;
        public _DFKS3DCtrlExEvents_KeyDownEventHandler m_KeyDownDelegate = null;
        public _DFKS3DCtrlExEvents_KeyUpEventHandler m_KeyUpDelegate = null;
        public _DFKS3DCtrlExEvents_DblClickEventHandler m_DblClickDelegate = null;
        public _DFKS3DCtrlExEvents_OnButtonDownEventHandler m_OnButtonDownDelegate = null;
        public _DFKS3DCtrlExEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate = null;
        public _DFKS3DCtrlExEvents_OnButtonUpEventHandler m_OnButtonUpDelegate = null;
        public _DFKS3DCtrlExEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate = null;

        /// <summary>
        /// Holds the cookie that Advise returned for this sink, and stays zero until then. The
        /// matching remove method passes it to Unadvise to disconnect exactly this sink.
        /// </summary>
        public int m_dwCookie = 0;

        /// <summary>
        /// Internal, so only the event provider creates sinks; it fills in the delegate and the
        /// cookie after construction.
        /// </summary>
        internal _DFKS3DCtrlExEvents_SinkHelper()
        {
        }

        /// <summary>
        /// a is passed by reference, so a value the handler assigns to it is written back to the
        /// control when this call returns.
        /// </summary>
        public void KeyPress(ref short a)
        {
            if (m_KeyPressDelegate != null) m_KeyPressDelegate(ref a);
            return;
        }

        /// <summary>
        /// Only a travels by reference here; b is a copy, so changes the handler makes to it stay
        /// with the handler.
        /// </summary>
        public void KeyDown(ref short a, short b)
        {
            if (m_KeyDownDelegate != null) m_KeyDownDelegate(ref a, b);
            return;
        }

        public void KeyUp(ref short a, short b)
        {
            if (m_KeyUpDelegate != null) m_KeyUpDelegate(ref a, b);
            return;
        }

        /// <summary>
        /// With no arguments to pass, this sink just calls the delegate when one is set.
        /// </summary>
        public void DblClick()
        {
            if (m_DblClickDelegate != null) m_DblClickDelegate();
            return;
        }

        /// <summary>
        /// Passes the arguments through unchanged and in the same order; OnButtonUp below has the
        /// same shape.
        /// </summary>
        public void OnButtonDown(short a, int b, int c, short d)
        {
            if (m_OnButtonDownDelegate != null) m_OnButtonDownDelegate(a, b, c, d);
            return;
        }

        public void OnMouseMove(int a, int b, short c)
        {
            if (m_OnMouseMoveDelegate != null) m_OnMouseMoveDelegate(a, b, c);
            return;
        }

        public void OnButtonUp(short a, int b, int c, short d)
        {
            if (m_OnButtonUpDelegate != null) m_OnButtonUpDelegate(a, b, c, d);
            return;
        }

        /// <summary>
        /// If no wheel delegate is set on this sink, the call is swallowed and the control sees a
        /// normal return.
        /// </summary>
        public void OnMouseWheel(short a, short b, int c, int d, short e)
        {
            if (m_OnMouseWheelDelegate != null) m_OnMouseWheelDelegate(a, b, c, d, e);
            return;
        }
    }

    internal sealed partial class _DFKS3DCtrlExEvents_EventProvider : _DFKS3DCtrlExEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never released here; Init asks it for the event
        /// connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
            m_ConnectionPointContainer = null;
        /// <summary>
        /// One list holds every live sink for all eight events, so its Count is the total number of
        /// registered handlers, not the count for one event. It is null before the first
        /// registration and again after the last removal.
        /// </summary>
        private System.Collections.ArrayList
            m_aEventSinkHelpers = null;
        /// <summary>
        /// Also serves as the flag for whether setup has run: every add method calls Init while
        /// this is null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint
            m_ConnectionPoint = null;

        /// <summary>
        /// Only reached while the connection point is null, either before the first sink or after
        /// the last one was removed, so replacing the list loses no live sink. It runs inside the
        /// caller's lock.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint
                tmp_ConnectionPoint = null;
            // The bytes are read in the order that Guid(byte[]) defines and passed as the
            // interface ID whose connection point is requested.
            Guid
                iidGuid = new Guid(new byte[] { 165, 49, 159, 137, 195, 71, 199, 67, 182, 66, 188, 166, 195, 93, 115, 115 });
            // This is a COM interface call, so a failure is raised as an exception before
            // m_ConnectionPoint is set, and the next add tries again.
            m_ConnectionPointContainer.FindConnectionPoint(ref iidGuid, out tmp_ConnectionPoint);
            m_ConnectionPoint = tmp_ConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }

        /// <summary>
        /// Every registration gets its own sink and its own Advise, even when the same handler is
        /// added twice; the control then calls that handler once per registration.
        /// </summary>
        public void add_KeyPress(_DFKS3DCtrlExEvents_KeyPressEventHandler handler)
        {
            lock (this) {
                // Connects lazily, on the first registration or on the first one after every sink
                // was removed.
                if (null == m_ConnectionPoint) Init();
                _DFKS3DCtrlExEvents_SinkHelper tmp_SinkHelper = new _DFKS3DCtrlExEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the delegate is stored, so an event raised in between reaches
                // a sink whose delegate is still null and is dropped. If Advise throws, the sink
                // is never added to the list.
                m_ConnectionPoint.Advise(tmp_SinkHelper, out cookie);
                tmp_SinkHelper.m_dwCookie = cookie;
                tmp_SinkHelper.m_KeyPressDelegate = handler;
                // Adding to the list last means the list only ever holds sinks that Advise
                // accepted.
                m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
        }

        /// <summary>
        /// Removes only the first sink whose KeyPress delegate equals the handler. Delegate
        /// equality compares target and method, so a newly created delegate for the same method on
        /// the same object still matches. Nothing happens if no sink matches.
        /// </summary>
        public void remove_KeyPress(_DFKS3DCtrlExEvents_KeyPressEventHandler handler)
        {
            lock (this) {
                // The list is null before any registration and after the last removal; removing
                // then returns without touching the connection point.
                if (m_aEventSinkHelpers == null) return;
                // Count is read before RemoveAt, so count == 1 below means the removed sink was
                // the last one of any event type.
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _DFKS3DCtrlExEvents_SinkHelper tmp_SinkHelper = (_DFKS3DCtrlExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    if (tmp_SinkHelper.m_KeyPressDelegate != null && tmp_SinkHelper.m_KeyPressDelegate.Equals(handler)) {
                        // The break right after this removal ends the loop, so changing the list
                        // while indexing it skips nothing.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        // For example, with one KeyPress sink and one KeyDown sink, removing
                        // KeyPress sees count 2 and keeps the connection point. Removing KeyDown
                        // then sees count 1, releases the connection point and nulls both fields,
                        // so the next add runs Init again.
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as add_KeyPress, storing the handler in the sink's KeyDown
        /// slot.
        /// </summary>
        public void add_KeyDown(_DFKS3DCtrlExEvents_KeyDownEventHandler handler)
        {
            lock (this) {
                if (null == m_ConnectionPoint) Init();
                _DFKS3DCtrlExEvents_SinkHelper tmp_SinkHelper = new _DFKS3DCtrlExEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp_SinkHelper, out cookie);
                tmp_SinkHelper.m_dwCookie = cookie;
                tmp_SinkHelper.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
        }

        /// <summary>
        /// Matches only sinks whose KeyDown delegate is set, so a KeyPress sink wrapping the same
        /// object cannot be removed here.
        /// </summary>
        public void remove_KeyDown(_DFKS3DCtrlExEvents_KeyDownEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _DFKS3DCtrlExEvents_SinkHelper tmp_SinkHelper = (_DFKS3DCtrlExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    if (tmp_SinkHelper.m_KeyDownDelegate != null && tmp_SinkHelper.m_KeyDownDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Key-up sinks are advised separately from key-down sinks, so a program can register for
        /// only one of the pair.
        /// </summary>
        public void add_KeyUp(_DFKS3DCtrlExEvents_KeyUpEventHandler handler)
        {
            lock (this) {
                if (null == m_ConnectionPoint) Init();
                _DFKS3DCtrlExEvents_SinkHelper tmp_SinkHelper = new _DFKS3DCtrlExEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp_SinkHelper, out cookie);
                tmp_SinkHelper.m_dwCookie = cookie;
                tmp_SinkHelper.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
        }

        /// <summary>
        /// As in the other remove methods, a handler added twice needs two removals, one per sink.
        /// </summary>
        public void remove_KeyUp(_DFKS3DCtrlExEvents_KeyUpEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _DFKS3DCtrlExEvents_SinkHelper tmp_SinkHelper = (_DFKS3DCtrlExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    if (tmp_SinkHelper.m_KeyUpDelegate != null && tmp_SinkHelper.m_KeyUpDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Registration is identical to the key events, except that the stored delegate takes no
        /// arguments.
        /// </summary>
        public void add_DblClick(_DFKS3DCtrlExEvents_DblClickEventHandler handler)
        {
            lock (this) {
                if (null == m_ConnectionPoint) Init();
                _DFKS3DCtrlExEvents_SinkHelper tmp_SinkHelper = new _DFKS3DCtrlExEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp_SinkHelper, out cookie);
                tmp_SinkHelper.m_dwCookie = cookie;
                tmp_SinkHelper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
        }

        /// <summary>
        /// The connection point is released only when this sink was the only one left in the shared
        /// list.
        /// </summary>
        public void remove_DblClick(_DFKS3DCtrlExEvents_DblClickEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _DFKS3DCtrlExEvents_SinkHelper tmp_SinkHelper = (_DFKS3DCtrlExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    if (tmp_SinkHelper.m_DblClickDelegate != null && tmp_SinkHelper.m_DblClickDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Button-down handlers get their own sink, even when the same object also handles
        /// button-up.
        /// </summary>
        public void add_OnButtonDown(_DFKS3DCtrlExEvents_OnButtonDownEventHandler handler)
        {
            lock (this) {
                if (null == m_ConnectionPoint) Init();
                _DFKS3DCtrlExEvents_SinkHelper tmp_SinkHelper = new _DFKS3DCtrlExEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp_SinkHelper, out cookie);
                tmp_SinkHelper.m_dwCookie = cookie;
                tmp_SinkHelper.m_OnButtonDownDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
        }

        /// <summary>
        /// Unadvise runs after RemoveAt. If it throws, the sink is already gone from the list, and
        /// the lock statement still releases the lock.
        /// </summary>
        public void remove_OnButtonDown(_DFKS3DCtrlExEvents_OnButtonDownEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _DFKS3DCtrlExEvents_SinkHelper tmp_SinkHelper = (_DFKS3DCtrlExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    if (tmp_SinkHelper.m_OnButtonDownDelegate != null && tmp_SinkHelper.m_OnButtonDownDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The control calls every advised sink on each move; only sinks holding a mouse-move
        /// delegate do any work.
        /// </summary>
        public void add_OnMouseMove(_DFKS3DCtrlExEvents_OnMouseMoveEventHandler handler)
        {
            lock (this) {
                if (null == m_ConnectionPoint) Init();
                _DFKS3DCtrlExEvents_SinkHelper tmp_SinkHelper = new _DFKS3DCtrlExEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp_SinkHelper, out cookie);
                tmp_SinkHelper.m_dwCookie = cookie;
                tmp_SinkHelper.m_OnMouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
        }

        /// <summary>
        /// The loop visits sinks in registration order, so the oldest matching mouse-move
        /// registration is the one removed.
        /// </summary>
        public void remove_OnMouseMove(_DFKS3DCtrlExEvents_OnMouseMoveEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _DFKS3DCtrlExEvents_SinkHelper tmp_SinkHelper = (_DFKS3DCtrlExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    if (tmp_SinkHelper.m_OnMouseMoveDelegate != null && tmp_SinkHelper.m_OnMouseMoveDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the handler in the button-up slot; its arguments have the same shape as
        /// button-down.
        /// </summary>
        public void add_OnButtonUp(_DFKS3DCtrlExEvents_OnButtonUpEventHandler handler)
        {
            lock (this) {
                if (null == m_ConnectionPoint) Init();
                _DFKS3DCtrlExEvents_SinkHelper tmp_SinkHelper = new _DFKS3DCtrlExEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp_SinkHelper, out cookie);
                tmp_SinkHelper.m_dwCookie = cookie;
                tmp_SinkHelper.m_OnButtonUpDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
        }

        /// <summary>
        /// Matching uses the button-up slot only; button-down registrations of the same handler
        /// stay connected.
        /// </summary>
        public void remove_OnButtonUp(_DFKS3DCtrlExEvents_OnButtonUpEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _DFKS3DCtrlExEvents_SinkHelper tmp_SinkHelper = (_DFKS3DCtrlExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    if (tmp_SinkHelper.m_OnButtonUpDelegate != null && tmp_SinkHelper.m_OnButtonUpDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// All eight add methods lock on this provider, so registrations from several threads are
        /// applied one at a time.
        /// </summary>
        public void add_OnMouseWheel(_DFKS3DCtrlExEvents_OnMouseWheelEventHandler handler)
        {
            lock (this) {
                if (null == m_ConnectionPoint) Init();
                _DFKS3DCtrlExEvents_SinkHelper tmp_SinkHelper = new _DFKS3DCtrlExEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp_SinkHelper, out cookie);
                tmp_SinkHelper.m_dwCookie = cookie;
                tmp_SinkHelper.m_OnMouseWheelDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_SinkHelper);
            }
        }

        /// <summary>
        /// Removing the last wheel sink also releases the connection point when no sink of any
        /// other event is left.
        /// </summary>
        public void remove_OnMouseWheel(_DFKS3DCtrlExEvents_OnMouseWheelEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _DFKS3DCtrlExEvents_SinkHelper tmp_SinkHelper = (_DFKS3DCtrlExEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    if (tmp_SinkHelper.m_OnMouseWheelDelegate != null && tmp_SinkHelper.m_OnMouseWheelDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if (count == 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if container does not expose
        /// IConnectionPointContainer. Nothing connects until the first add.
        /// </summary>
        public _DFKS3DCtrlExEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs the provider's Finalize, then tells the GC not to run the finalizer again for this
        /// object.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// ComImport with this GUID makes creating the class create the COM control with that CLSID,
    /// and the control itself carries out every method below. ComSourceInterfaces names
    /// _DFKS3DCtrlExEvents, the interface the sink helper implements, as the source of the
    /// control's events.
    /// </summary>
    [ComImport]
    [Guid("B93AFF95-0366-4276-8603-EAD1442F6EAC")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ZenriRa._DFKS3DCtrlExEvents\0\0")]
    public partial class SELVODOR3DCtrlExClass : _DFKS3DCtrlEx, SELVODOR3DCtrlEx, _DFKS3DCtrlExEvents_Event
    {
        /// <summary>
        /// Calls reach the control by DispId, so each number must match the control's own. Colours
        /// cross as OLE_COLOR values laid out as 0x00BBGGRR, so pure red is 0x000000FF. vdX, vdY,
        /// vdZ and vdVect each cross wrapped as a VARIANT, so an array can be passed in them, and
        /// cStr crosses as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern short AddPlane(
			[ComAliasName("stdole.OLE_COLOR")] uint nColor, 
			short nFloor, 
			short nSPType, 
			short nSPID, 
			int nCount, 
			[MarshalAs(UnmanagedType.Struct)] object vdX, 
			[MarshalAs(UnmanagedType.Struct)] object vdY, 
			[MarshalAs(UnmanagedType.Struct)] object vdZ, 
			[MarshalAs(UnmanagedType.Struct)] object vdVect, 
			[ComAliasName("stdole.OLE_COLOR")] uint nTextColor, 
			double dHeight, 
			double dWidth, 
			[MarshalAs(UnmanagedType.BStr)] string cStr);

		/// <summary>
		/// PreserveSig means the control's short result comes back as the return value instead of
		/// being turned into an exception, so callers must check it themselves.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern short ReDraw();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern short ZoomFit();

		/// <summary>
		/// Takes one angle per axis by value; GetViewAngle reads the three back through ref
		/// parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern short SetViewAngle(
			double dAngleX, 
			double dAngleY, 
			double dAngleZ);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern short Clear();

		/// <summary>
		/// nCount goes across as a short, separate from vnTypes, which is wrapped as a VARIANT so
		/// an array can be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern short SetTypeMask(
			short nCount, 
			[MarshalAs(UnmanagedType.Struct)] object vnTypes);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern short ClearTypeMask();

		/// <summary>
		/// Same shape as SetTypeMask, but carrying floor numbers in the VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern short SetFloorMask(
			short nCount, 
			[MarshalAs(UnmanagedType.Struct)] object vnFloorNo);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern short ClearFloorMask();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern short Set3DMode(short nMode);

		/// <summary>
		/// All six values are passed by reference, so the control can write results back into the
		/// caller's variables; whatever they held beforehand is sent in as well.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern short GetViewArea(
			ref double dX1, 
			ref double dY1, 
			ref double dZ1, 
			ref double dX2, 
			ref double dY2, 
			ref double dZ2);

		/// <summary>
		/// Takes by value the same six values that GetViewArea returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern short SetViewArea(
			double dX1, 
			double dY1, 
			double dZ1, 
			double dX2, 
			double dY2, 
			double dZ2);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern short SetMarkDispMode(short nDisp);

		/// <summary>
		/// Takes an OLE_COLOR like AddPlane does; white, for example, is 0x00FFFFFF.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern short SetBackColor([ComAliasName("stdole.OLE_COLOR")] uint BackColor);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern short SetMarkColor([ComAliasName("stdole.OLE_COLOR")] uint MarkColor);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern short SetLightPosition(
			double dX, 
			double dY, 
			double dZ);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(17)]
		public virtual extern short GetViewAngle(
			ref double dAngleX, 
			ref double dAngleY, 
			ref double dAngleZ);

		/// <summary>
		/// nX and nY go in by value, while nSPType, nSPID and nFloor go by reference so the control
		/// can write into the caller's variables.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern short SelectObject(
			int nX, 
			int nY, 
			ref short nSPType, 
			ref short nSPID, 
			ref short nFloor);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern short ClearSelect();

		/// <summary>
		/// Takes a single line's two endpoints as plain doubles, unlike AddPlane, whose coordinates
		/// come in VARIANTs.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern short AddLine(
			[ComAliasName("stdole.OLE_COLOR")] uint nColor, 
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
		/// lpdVect is a single double passed by reference, so the control receives the address of
		/// the caller's variable rather than a copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern short AddTextString(
			[ComAliasName("stdole.OLE_COLOR")] uint nColor, 
			short nFloor, 
			short nSPType, 
			short nSPID, 
			double dHeight, 
			double dWidth, 
			double dX, 
			double dY, 
			double dZ, 
			ref double lpdVect, 
			[MarshalAs(UnmanagedType.BStr)] string cString);

		/// <summary>
		/// By default, a bool in a COM call is marshalled as a VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern short SetLightStatus(
			int nNo, 
			bool bStatus);

		/// <summary>
		/// nNo picks the light, as in SetLightStatus and SetLightPositionEx; SetLightAmbientColor
		/// below takes no light number.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern short SetLightDiffuseColor(
			int nNo, 
			double dR, 
			double dG, 
			double dB, 
			double dA);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern short SetLightAmbientColor(
			double dR, 
			double dG, 
			double dB, 
			double dA);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(25)]
		public virtual extern short SetLightPositionEx(
			int nNo, 
			double dX, 
			double dY, 
			double dZ);

		/// <summary>
		/// -552 is the standard dispatch ID for an ActiveX control's About box.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();
    }
}
