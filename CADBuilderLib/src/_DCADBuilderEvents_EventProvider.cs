/*
 * Turns .NET delegate subscriptions into registrations on the control's COM event interface, with
 * a pair of add and remove accessors for each event. The first add on an idle provider runs Init.
 * Init finds the connection point by interface ID on the container kept by the constructor and
 * creates the shared helper list. Each add then advises a new _DCADBuilderEvents_SinkHelper that
 * holds one delegate, and records the cookie that Advise returns. Each remove unadvises the first
 * helper holding an equal delegate of its kind; if that helper was the last one of any kind, it
 * also releases the connection point and nulls both fields, so the next add starts over. Every
 * accessor locks the provider instance, and Dispose calls ReleaseEventSinks.
 */
namespace CADBuilderLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _DCADBuilderEvents_EventProvider : IDisposable
    {
        /// <summary>
        /// Only the add accessors call this, under the instance lock and only when
        /// m_ConnectionPoint is null. It binds the connection point and replaces
        /// m_aEventSinkHelpers with an empty list, so it must run before any Advise or Add.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // These 16 bytes are the interface ID that the connection point is looked up by.
            // Guid(byte[]) needs exactly 16 bytes and reads its first three fields in
            // little-endian order, so the bytes must stay in the order written.
            Guid riid = new Guid(new byte[] { 
                0xd9, 0x1d, 0x7f, 0x69, 0x17, 0x80, 0x83, 0x48, 0x86, 0x40, 0xff, 0x16, 0xd1, 0x9b, 0x5e, 0x9e
             });
            // riid is passed by ref because the interop signature declares it that way. The
            // container returns the connection point for that interface ID through ppCP.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            // Every later Advise and Unadvise goes through this stored connection point, and it is
            // released when the last helper is removed.
            this.m_ConnectionPoint = (IConnectionPoint) ppCP;
            // A new list on every Init means helpers from an earlier, fully released connection
            // are never mixed with new ones.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call adds one helper and one COM registration, even for a delegate that is already
        /// subscribed. Subscribing the same handler twice gives two helpers with separate cookies.
        /// </summary>
        public void add_OnButtonDown(_DCADBuilderEvents_OnButtonDownEventHandler value)
        {
            // The lock makes the null test, Init, Advise and list add one step. Two threads
            // subscribing at once therefore cannot both run Init and leave one connection point
            // untracked.
            lock (this)
            {
                // The field is null both before the first subscription and after the last removal
                // released the connection. So this test also reconnects a provider that had gone
                // idle.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // One helper per subscription: the helper is the sink object handed to Advise, and
                // it carries only this one delegate.
                _DCADBuilderEvents_SinkHelper helper = new _DCADBuilderEvents_SinkHelper();
                int num = 0;
                // Advise registers the helper with the control and returns a cookie for this one
                // registration. The cookie is kept on the helper because Unadvise needs exactly
                // that value later.
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnButtonDownDelegate = value;
                // The helper joins the list only after Advise has returned. If Advise throws,
                // nothing is tracked, and no remove will try to Unadvise a cookie that was never
                // issued.
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes at most one subscription: the first helper whose button-down delegate equals
        /// value. Delegate equality compares target and method, so a new delegate built from the
        /// same method on the same object matches the one passed to add.
        /// </summary>
        public void remove_OnButtonDown(_DCADBuilderEvents_OnButtonDownEventHandler value)
        {
            lock (this)
            {
                // The list is null when nothing was ever added or after the last subscription was
                // released. Removing in that state returns without doing anything.
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                // count is read before RemoveAt, so count <= 1 below means the helper being
                // removed was the only one left in the list.
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DCADBuilderEvents_SinkHelper helper = (_DCADBuilderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // The list holds helpers of every event kind. Helpers made by other add
                    // accessors have no delegate in this field, and the null test skips them.
                    if ((helper.m_OnButtonDownDelegate != null) && helper.m_OnButtonDownDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise with the stored cookie ends only this helper's registration.
                        // The other helpers stay registered on the same connection point.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: with one button-down and one key-down handler subscribed,
                        // removing the button-down handler sees count 2, so the connection stays
                        // open. Removing the key-down handler later sees count 1, and the
                        // connection is released.
                        if (count <= 1)
                        {
                            // ReleaseComObject drops the runtime wrapper's reference to the
                            // connection point. The field is then nulled so the next add runs Init
                            // and gets a new connection point.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // Nulling the list as well sends later removes straight to the early
                            // return until an add rebuilds it through Init.
                            this.m_aEventSinkHelpers = null;
                        }
                        // Stopping right after RemoveAt also matters because count is now stale.
                        // Carrying on would read one index past the end of the shortened list.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Works like add_OnButtonDown but stores the delegate in m_OnButtonUpDelegate. That is the
        /// only field remove_OnButtonUp compares, so the two must stay paired.
        /// </summary>
        public void add_OnButtonUp(_DCADBuilderEvents_OnButtonUpEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DCADBuilderEvents_SinkHelper helper = new _DCADBuilderEvents_SinkHelper();
                // num is only a placeholder for the out parameter; Advise always overwrites it
                // before it is stored.
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnButtonUpDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Example: a handler added twice has two helpers. One call here unadvises the first and
        /// stops, and the second stays registered until another remove with an equal delegate.
        /// </summary>
        public void remove_OnButtonUp(_DCADBuilderEvents_OnButtonUpEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DCADBuilderEvents_SinkHelper helper = (_DCADBuilderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // A delegate that was never added matches nothing. The loop then runs through
                    // all count entries and returns with the list and the connection unchanged.
                    if ((helper.m_OnButtonUpDelegate != null) && helper.m_OnButtonUpDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The connection point is shared by all event kinds. A load-status handler added after a
        /// mouse handler reuses the open connection instead of running Init again.
        /// </summary>
        public void add_OnDXFLoadStatus(_DCADBuilderEvents_OnDXFLoadStatusEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DCADBuilderEvents_SinkHelper helper = new _DCADBuilderEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnDXFLoadStatusDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnDXFLoadStatus(_DCADBuilderEvents_OnDXFLoadStatusEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DCADBuilderEvents_SinkHelper helper = (_DCADBuilderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // Index i stays valid throughout the scan because nothing leaves the list
                    // until the match, and the loop exits right after that.
                    if ((helper.m_OnDXFLoadStatusDelegate != null) && helper.m_OnDXFLoadStatusDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The double-click delegate goes on its own helper, apart from any other delegate for the
        /// same object. Each subscription therefore has its own cookie and can be removed without
        /// affecting the rest.
        /// </summary>
        public void add_DblClick(_DCADBuilderEvents_DblClickEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DCADBuilderEvents_SinkHelper helper = new _DCADBuilderEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_DblClickDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_DblClick(_DCADBuilderEvents_DblClickEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DCADBuilderEvents_SinkHelper helper = (_DCADBuilderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // Equals on a multicast delegate compares the whole invocation list. A
                    // combined delegate matches only a helper added with an equal combination,
                    // never a helper holding just one of its parts.
                    if ((helper.m_DblClickDelegate != null) && helper.m_DblClickDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// If the provider went idle after earlier removals, this add reconnects through Init. The
        /// container stored by the constructor is reused on every reconnect.
        /// </summary>
        public void add_OnDropFiles(_DCADBuilderEvents_OnDropFilesEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DCADBuilderEvents_SinkHelper helper = new _DCADBuilderEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnDropFilesDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnDropFiles(_DCADBuilderEvents_OnDropFilesEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DCADBuilderEvents_SinkHelper helper = (_DCADBuilderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnDropFilesDelegate != null) && helper.m_OnDropFilesDelegate.Equals(value))
                    {
                        // The order is: remove from the list, then Unadvise, then release. The
                        // connection point must still be held when Unadvise runs, so the release
                        // cannot move ahead of it.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Because Advise passes the helper object itself to the control, the list entry is the
        /// provider's own handle for finding the cookie again.
        /// </summary>
        public void add_OnErrorMemory(_DCADBuilderEvents_OnErrorMemoryEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DCADBuilderEvents_SinkHelper helper = new _DCADBuilderEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnErrorMemoryDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnErrorMemory(_DCADBuilderEvents_OnErrorMemoryEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    // The list is an untyped ArrayList, so each entry is cast back to the helper
                    // type. The add accessors only ever add helpers to it.
                    _DCADBuilderEvents_SinkHelper helper = (_DCADBuilderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnErrorMemoryDelegate != null) && helper.m_OnErrorMemoryDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Work happens inside the instance lock, so an add cannot overlap with a remove that is
        /// releasing the connection point and nulling the list.
        /// </summary>
        public void add_OnGesture(_DCADBuilderEvents_OnGestureEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DCADBuilderEvents_SinkHelper helper = new _DCADBuilderEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnGestureDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnGesture(_DCADBuilderEvents_OnGestureEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DCADBuilderEvents_SinkHelper helper = (_DCADBuilderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnGestureDelegate != null) && helper.m_OnGestureDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // When count is 2 or more, only this helper's registration ends. The list
                        // and connection point stay for the handlers that remain, of this or any
                        // other event kind.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribing here creates a helper even when the same delegate is already subscribed to
        /// another grab event. Each event's delegate field is tracked independently.
        /// </summary>
        public void add_OnGrabBeforeUpdate(_DCADBuilderEvents_OnGrabBeforeUpdateEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DCADBuilderEvents_SinkHelper helper = new _DCADBuilderEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnGrabBeforeUpdateDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnGrabBeforeUpdate(_DCADBuilderEvents_OnGrabBeforeUpdateEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                // Example: with helpers [A, B, C], removing B finds it at i = 1 and leaves [A, C].
                // count was 3, so the connection point stays open.
                for (int i = 0; i < count; i++)
                {
                    _DCADBuilderEvents_SinkHelper helper = (_DCADBuilderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnGrabBeforeUpdateDelegate != null) && helper.m_OnGrabBeforeUpdateDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// As with every add here, the helper list grows by one per call. Removes therefore do a
        /// linear scan over helpers of all kinds.
        /// </summary>
        public void add_OnGrabSelected(_DCADBuilderEvents_OnGrabSelectedEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DCADBuilderEvents_SinkHelper helper = new _DCADBuilderEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnGrabSelectedDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnGrabSelected(_DCADBuilderEvents_OnGrabSelectedEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DCADBuilderEvents_SinkHelper helper = (_DCADBuilderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // A helper added by add_OnGrabUpdated or add_OnGrabBeforeUpdate holds null
                    // here. Only helpers from add_OnGrabSelected can match.
                    if ((helper.m_OnGrabSelectedDelegate != null) && helper.m_OnGrabSelectedDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The cookie written to m_dwCookie, not the delegate, is what identifies this registration
        /// to the control when it is later unadvised.
        /// </summary>
        public void add_OnGrabUpdated(_DCADBuilderEvents_OnGrabUpdatedEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DCADBuilderEvents_SinkHelper helper = new _DCADBuilderEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnGrabUpdatedDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnGrabUpdated(_DCADBuilderEvents_OnGrabUpdatedEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DCADBuilderEvents_SinkHelper helper = (_DCADBuilderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnGrabUpdatedDelegate != null) && helper.m_OnGrabUpdatedDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Reaching count 1 here means no subscription of any event kind is left.
                        // The connection is released even though other event kinds were subscribed
                        // earlier.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the handler in m_KeyDownDelegate. remove_KeyDown compares only that field, so
        /// handlers added here cannot be removed by any other remove accessor.
        /// </summary>
        public void add_KeyDown(_DCADBuilderEvents_KeyDownEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DCADBuilderEvents_SinkHelper helper = new _DCADBuilderEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_KeyDownDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_KeyDown(_DCADBuilderEvents_KeyDownEventHandler value)
        {
            lock (this)
            {
                // This early return also covers a provider whose connection was already released,
                // since the list and the connection point are nulled together.
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DCADBuilderEvents_SinkHelper helper = (_DCADBuilderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_KeyDownDelegate != null) && helper.m_KeyDownDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same order as the other adds: make sure the connection exists, then advise,
        /// then record the cookie and delegate, then track the helper.
        /// </summary>
        public void add_KeyPress(_DCADBuilderEvents_KeyPressEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DCADBuilderEvents_SinkHelper helper = new _DCADBuilderEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_KeyPressDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_KeyPress(_DCADBuilderEvents_KeyPressEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DCADBuilderEvents_SinkHelper helper = (_DCADBuilderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_KeyPressDelegate != null) && helper.m_KeyPressDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adding a key-up handler after every earlier subscription was removed runs Init again. It
        /// gets a new connection point and an empty list before advising.
        /// </summary>
        public void add_KeyUp(_DCADBuilderEvents_KeyUpEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DCADBuilderEvents_SinkHelper helper = new _DCADBuilderEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_KeyUpDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_KeyUp(_DCADBuilderEvents_KeyUpEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DCADBuilderEvents_SinkHelper helper = (_DCADBuilderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_KeyUpDelegate != null) && helper.m_KeyUpDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Each mouse-move subscription is its own COM registration. Ten handlers mean ten helpers
        /// and ten cookies on the same connection point.
        /// </summary>
        public void add_OnMouseMove(_DCADBuilderEvents_OnMouseMoveEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DCADBuilderEvents_SinkHelper helper = new _DCADBuilderEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnMouseMoveDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnMouseMove(_DCADBuilderEvents_OnMouseMoveEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DCADBuilderEvents_SinkHelper helper = (_DCADBuilderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // The match is on delegate equality, not on reference identity of the helper.
                    // The caller does not need the same delegate instance that was passed to add.
                    if ((helper.m_OnMouseMoveDelegate != null) && helper.m_OnMouseMoveDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The wheel handler is stored in m_OnMouseWheelDelegate, which is separate from
        /// m_OnMouseWheelExDelegate. Subscribing to one wheel event does not subscribe to the
        /// other.
        /// </summary>
        public void add_OnMouseWheel(_DCADBuilderEvents_OnMouseWheelEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DCADBuilderEvents_SinkHelper helper = new _DCADBuilderEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnMouseWheelDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnMouseWheel(_DCADBuilderEvents_OnMouseWheelEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DCADBuilderEvents_SinkHelper helper = (_DCADBuilderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnMouseWheelDelegate != null) && helper.m_OnMouseWheelDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Stores into m_OnMouseWheelExDelegate. Only remove_OnMouseWheelEx reads that field when
        /// matching.
        /// </summary>
        public void add_OnMouseWheelEx(_DCADBuilderEvents_OnMouseWheelExEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DCADBuilderEvents_SinkHelper helper = new _DCADBuilderEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnMouseWheelExDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnMouseWheelEx(_DCADBuilderEvents_OnMouseWheelExEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DCADBuilderEvents_SinkHelper helper = (_DCADBuilderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnMouseWheelExDelegate != null) && helper.m_OnMouseWheelExDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The status-update subscription follows the same lifecycle as every other event: it opens
        /// the shared connection if it is closed and adds one tracked helper.
        /// </summary>
        public void add_OnStatusUpdate(_DCADBuilderEvents_OnStatusUpdateEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DCADBuilderEvents_SinkHelper helper = new _DCADBuilderEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnStatusUpdateDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnStatusUpdate(_DCADBuilderEvents_OnStatusUpdateEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _DCADBuilderEvents_SinkHelper helper = (_DCADBuilderEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnStatusUpdateDelegate != null) && helper.m_OnStatusUpdateDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: if this status-update helper is the only entry, count is 1.
                        // After Unadvise, the connection point is released and both fields are
                        // nulled, and a later add rebuilds them.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the container; nothing is connected until the first add. The cast throws
        /// InvalidCastException if the object does not implement IConnectionPointContainer.
        /// </summary>
        public _DCADBuilderEvents_EventProvider([In, MarshalAs(UnmanagedType.IUnknown)] object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Calls ReleaseEventSinks first, then GC.SuppressFinalize so the runtime does not finalize
        /// this instance afterwards.
        /// </summary>
        public void Dispose()
        {
            this.ReleaseEventSinks();
            GC.SuppressFinalize(this);
        }
    }
}
