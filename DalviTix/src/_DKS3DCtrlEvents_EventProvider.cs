/*
 * Connects managed handlers to a COM control's outgoing event interface through its connection
 * point. The constructor keeps only the connection point container, and the first add_ call runs
 * Init, which looks up the connection point and creates the sink list. Every add_ method creates
 * its own sink helper, advises it on the shared connection point, stores the returned cookie and
 * one delegate in it, and appends it to the list. Every remove_ method finds the first sink whose
 * matching delegate equals the given one and unadvises it by cookie. When that sink was the only
 * one, it also releases the connection point, so the next add_ starts over. All add and remove
 * calls lock on the provider itself, so the shared list and connection point change under one
 * lock.
 */
namespace DalviTix {
    internal sealed partial class _DKS3DCtrlEvents_EventProvider : DalviTix._DKS3DCtrlEvents_Event, System.IDisposable {
        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime; Init asks it for the
        /// connection point each time the connection is rebuilt.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per added handler, of any event kind, in the order they were
        /// added. It is null before the first add and again after the last sink is removed, and it
        /// is non-null whenever m_ConnectionPoint is non-null, because Init sets both and the last
        /// remove clears both.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not connected: the add_ methods test this field, not the list, to decide
        /// whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only under the lock and only when m_ConnectionPoint is null. It replaces any old
        /// list with an empty one, so it must not run while sinks are still advised.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // These 16 bytes form the interface id passed to FindConnectionPoint; Advise then
            // expects sinks that implement that interface.
            System.Guid tmp = new System.Guid(new byte[] {
                    ((byte)(153)), 
                    ((byte)(210)), 
                    ((byte)(97)), 
                    ((byte)(177)), 
                    ((byte)(86)), 
                    ((byte)(144)), 
                    ((byte)(101)), 
                    ((byte)(76)), 
                    ((byte)(153)), 
                    ((byte)(145)), 
                    ((byte)(158)), 
                    ((byte)(132)), 
                    ((byte)(82)), 
                    ((byte)(45)), 
                    ((byte)(73)), 
                    ((byte)(69))});
            // If FindConnectionPoint throws, the assignments below are skipped and
            // m_ConnectionPoint stays null, so the next add_ call tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes a key-press handler by giving it its own sink and its own COM connection
        /// instead of combining delegates. Adding the same handler twice creates two sinks with two
        /// cookies, and each needs its own remove_KeyPress call.
        /// </summary>
        public void add_KeyPress(DalviTix._DKS3DCtrlEvents_KeyPressEventHandler value) {
            DalviTix._DKS3DCtrlEvents_SinkHelper eventSink;
            int cookie;
            bool unadvise = false;
            try {
                // This overload sets unadvise to true only once the lock is actually held, so the
                // finally block exits the monitor only when it was entered.
                System.Threading.Monitor.Enter(this, ref unadvise);
                // Connects lazily: the first subscriber, or the first one after the last sink was
                // removed, triggers Init.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSink = new DalviTix._DKS3DCtrlEvents_SinkHelper();
                cookie = 0;
                // Advise hands the sink to the control and returns the cookie that identifies this
                // connection. If it throws, the sink is never added to the list and nothing is
                // left to unadvise.
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                // The cookie is kept on the sink because remove_KeyPress needs it to unadvise this
                // exact connection.
                eventSink.m_dwCookie = cookie;
                // Only the key-press field is set, so this sink can match only in remove_KeyPress;
                // the other remove_ methods test their own fields.
                eventSink.m_KeyPressDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                if ((unadvise == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes the first sink whose key-press delegate equals value by Delegate.Equals,
        /// which compares target and method rather than instance. A value that was never added, or
        /// a call when no sink exists, changes nothing.
        /// </summary>
        public void remove_KeyPress(DalviTix._DKS3DCtrlEvents_KeyPressEventHandler value) {
            DalviTix._DKS3DCtrlEvents_SinkHelper eventSink;
            bool unadvise = false;
            try {
                System.Threading.Monitor.Enter(this, ref unadvise);
                // Null means nothing is connected, either before the first add or after the last
                // sink was removed.
                if ((this.m_aEventSinkHelpers != null)) {
                    // Count is read once, and the loop stops right after any removal, so the
                    // shrinking list never leaves index past its end.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            eventSink = ((DalviTix._DKS3DCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Sinks for other events have a null key-press field and are skipped.
                            if (((eventSink.m_KeyPressDelegate != null) 
                                        && eventSink.m_KeyPressDelegate.Equals(value))) {
                                // Example: with sinks [A, B, C] and value equal to B's delegate,
                                // index 0 is skipped and index 1 matches. B is removed and its
                                // cookie unadvised, and since count was 3 the loop breaks with [A,
                                // C] still connected.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                // count is the size before RemoveAt, so count > 1 means other
                                // sinks, of any event kind, still use the connection point.
                                if ((count > 1)) {
                                    break;
                                }
                                // Reached only when the removed sink was the last one. The
                                // connection point's runtime callable wrapper is released and both
                                // fields are cleared, so the next add_ of any event calls Init for
                                // a fresh connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                if ((unadvise == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Uses the same pattern as add_KeyPress for the key-down event: one new sink and one
        /// connection per handler, with only m_KeyDownDelegate set.
        /// </summary>
        public void add_KeyDown(DalviTix._DKS3DCtrlEvents_KeyDownEventHandler value) {
            DalviTix._DKS3DCtrlEvents_SinkHelper eventSink;
            int cookie;
            bool unadvise = false;
            try {
                System.Threading.Monitor.Enter(this, ref unadvise);
                // Any add_ method may run Init, because the connection point and the list are
                // shared by all event kinds.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSink = new DalviTix._DKS3DCtrlEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_KeyDownDelegate = value;
                // The sink is appended only after Advise succeeded, so every listed sink holds a
                // valid cookie.
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                if ((unadvise == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first sink whose key-down delegate equals value. A key-down handler added
        /// twice needs two calls, each removing the earliest remaining match.
        /// </summary>
        public void remove_KeyDown(DalviTix._DKS3DCtrlEvents_KeyDownEventHandler value) {
            DalviTix._DKS3DCtrlEvents_SinkHelper eventSink;
            bool unadvise = false;
            try {
                System.Threading.Monitor.Enter(this, ref unadvise);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            eventSink = ((DalviTix._DKS3DCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only the key-down field is compared, so sinks added through other
                            // add_ methods never match here.
                            if (((eventSink.m_KeyDownDelegate != null) 
                                        && eventSink.m_KeyDownDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                // Example: one key-down sink and one key-press sink give count 2,
                                // so removing the key-down handler keeps the connection open for
                                // the key-press sink.
                                if ((count > 1)) {
                                    break;
                                }
                                // With count 1 the list is now empty, so the connection point is
                                // released and both shared fields go back to null.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                if ((unadvise == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a key-up handler with a new sink that carries only m_KeyUpDelegate, advised
        /// on the shared connection point under the provider lock.
        /// </summary>
        public void add_KeyUp(DalviTix._DKS3DCtrlEvents_KeyUpEventHandler value) {
            DalviTix._DKS3DCtrlEvents_SinkHelper eventSink;
            int cookie;
            bool unadvise = false;
            try {
                System.Threading.Monitor.Enter(this, ref unadvise);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSink = new DalviTix._DKS3DCtrlEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_KeyUpDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                if ((unadvise == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Key-up counterpart of remove_KeyPress: it finds the first equal key-up delegate,
        /// unadvises its cookie, and disconnects fully when that was the last sink.
        /// </summary>
        public void remove_KeyUp(DalviTix._DKS3DCtrlEvents_KeyUpEventHandler value) {
            DalviTix._DKS3DCtrlEvents_SinkHelper eventSink;
            bool unadvise = false;
            try {
                System.Threading.Monitor.Enter(this, ref unadvise);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            eventSink = ((DalviTix._DKS3DCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSink.m_KeyUpDelegate != null) 
                                        && eventSink.m_KeyUpDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                // Release drops the managed reference to the connection point, and
                                // clearing the field afterwards keeps later calls from using the
                                // released wrapper.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                if ((unadvise == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Double-click subscription. Like the other add_ methods, it locks on this, so it cannot
        /// interleave with a remove_ call on another thread.
        /// </summary>
        public void add_DblClick(DalviTix._DKS3DCtrlEvents_DblClickEventHandler value) {
            DalviTix._DKS3DCtrlEvents_SinkHelper eventSink;
            int cookie;
            bool unadvise = false;
            try {
                System.Threading.Monitor.Enter(this, ref unadvise);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSink = new DalviTix._DKS3DCtrlEvents_SinkHelper();
                cookie = 0;
                // Each Advise opens a separate connection, so the number of live connections
                // equals the number of entries in m_aEventSinkHelpers.
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_DblClickDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                if ((unadvise == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Double-click removal. If a handler was added twice, two calls remove both sinks; if it
        /// was added once, the second call finds no match and does nothing.
        /// </summary>
        public void remove_DblClick(DalviTix._DKS3DCtrlEvents_DblClickEventHandler value) {
            DalviTix._DKS3DCtrlEvents_SinkHelper eventSink;
            bool unadvise = false;
            try {
                System.Threading.Monitor.Enter(this, ref unadvise);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            eventSink = ((DalviTix._DKS3DCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSink.m_DblClickDelegate != null) 
                                        && eventSink.m_DblClickDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                if ((unadvise == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Button-down subscription, storing the handler in m_OnButtonDownDelegate on a fresh sink.
        /// </summary>
        public void add_OnButtonDown(DalviTix._DKS3DCtrlEvents_OnButtonDownEventHandler value) {
            DalviTix._DKS3DCtrlEvents_SinkHelper eventSink;
            int cookie;
            bool unadvise = false;
            try {
                System.Threading.Monitor.Enter(this, ref unadvise);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSink = new DalviTix._DKS3DCtrlEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnButtonDownDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                if ((unadvise == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Button-down removal. A handler that was never added leaves the list and connection
        /// untouched, because the loop finds no match and runs to count.
        /// </summary>
        public void remove_OnButtonDown(DalviTix._DKS3DCtrlEvents_OnButtonDownEventHandler value) {
            DalviTix._DKS3DCtrlEvents_SinkHelper eventSink;
            bool unadvise = false;
            try {
                System.Threading.Monitor.Enter(this, ref unadvise);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            eventSink = ((DalviTix._DKS3DCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnButtonDownDelegate != null) 
                                        && eventSink.m_OnButtonDownDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                // Trace with a single sink: count is 1, the match is removed and
                                // unadvised, this test fails, and the connection point is
                                // released.
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                if ((unadvise == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Mouse-move subscription following the shared add pattern; a failing Advise still
        /// releases the lock through the finally block.
        /// </summary>
        public void add_OnMouseMove(DalviTix._DKS3DCtrlEvents_OnMouseMoveEventHandler value) {
            DalviTix._DKS3DCtrlEvents_SinkHelper eventSink;
            int cookie;
            bool unadvise = false;
            try {
                System.Threading.Monitor.Enter(this, ref unadvise);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSink = new DalviTix._DKS3DCtrlEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnMouseMoveDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                if ((unadvise == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Mouse-move removal by delegate equality, taking out the first match only.
        /// </summary>
        public void remove_OnMouseMove(DalviTix._DKS3DCtrlEvents_OnMouseMoveEventHandler value) {
            DalviTix._DKS3DCtrlEvents_SinkHelper eventSink;
            bool unadvise = false;
            try {
                System.Threading.Monitor.Enter(this, ref unadvise);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            eventSink = ((DalviTix._DKS3DCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnMouseMoveDelegate != null) 
                                        && eventSink.m_OnMouseMoveDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                if ((unadvise == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Button-up subscription with its own sink and cookie.
        /// </summary>
        public void add_OnButtonUp(DalviTix._DKS3DCtrlEvents_OnButtonUpEventHandler value) {
            DalviTix._DKS3DCtrlEvents_SinkHelper eventSink;
            int cookie;
            bool unadvise = false;
            try {
                System.Threading.Monitor.Enter(this, ref unadvise);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSink = new DalviTix._DKS3DCtrlEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnButtonUpDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                if ((unadvise == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Button-up removal. When the connection point is released here, no handlers of other
        /// kinds remain, since the list held nothing else.
        /// </summary>
        public void remove_OnButtonUp(DalviTix._DKS3DCtrlEvents_OnButtonUpEventHandler value) {
            DalviTix._DKS3DCtrlEvents_SinkHelper eventSink;
            bool unadvise = false;
            try {
                System.Threading.Monitor.Enter(this, ref unadvise);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            eventSink = ((DalviTix._DKS3DCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnButtonUpDelegate != null) 
                                        && eventSink.m_OnButtonUpDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                if ((unadvise == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Mouse-wheel subscription; after a full disconnect it triggers Init like any other add_
        /// method.
        /// </summary>
        public void add_OnMouseWheel(DalviTix._DKS3DCtrlEvents_OnMouseWheelEventHandler value) {
            DalviTix._DKS3DCtrlEvents_SinkHelper eventSink;
            int cookie;
            bool unadvise = false;
            try {
                System.Threading.Monitor.Enter(this, ref unadvise);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSink = new DalviTix._DKS3DCtrlEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnMouseWheelDelegate = value;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                if ((unadvise == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Mouse-wheel removal, ending the same way as the others: unadvise the matched cookie, and
        /// disconnect when no sink is left.
        /// </summary>
        public void remove_OnMouseWheel(DalviTix._DKS3DCtrlEvents_OnMouseWheelEventHandler value) {
            DalviTix._DKS3DCtrlEvents_SinkHelper eventSink;
            bool unadvise = false;
            try {
                System.Threading.Monitor.Enter(this, ref unadvise);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            eventSink = ((DalviTix._DKS3DCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnMouseWheelDelegate != null) 
                                        && eventSink.m_OnMouseWheelDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                if ((unadvise == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Only stores the container; no connection point is looked up until the first add_ call.
        /// The cast throws InvalidCastException if container does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _DKS3DCtrlEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs the same cleanup as the finalizer directly, then SuppressFinalize stops the garbage
        /// collector from running it a second time.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
