/*
 * Lets managed code subscribe to the control's COM events by wrapping each handler in its own sink
 * and registering that sink with the control's connection point. The constructor only stores the
 * control as a connection-point container. Init looks up the connection point on the first add,
 * and it is dropped again when the last sink is removed. Each add creates one sink holding one
 * delegate and calls Advise. Each remove finds the first sink holding an equal delegate for that
 * event, takes it off the list and calls Unadvise with its cookie. Every add and remove locks on
 * the provider instance, so the list and the connection point change together.
 */
namespace PrimaryInterOp.MouseConfig
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class _DMouseConfigEvents_EventProvider : _DMouseConfigEvents_Event, IDisposable
    {
        /// <summary>
        /// The control cast to its connection-point interface. It is set once in the constructor
        /// and used only by Init to find the event connection point.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink per live subscription, in the order the subscriptions were made. It is null
        /// before the first add and again after the last remove, so the remove methods treat null
        /// as an empty list.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no subscription is active. The add methods test it to decide whether Init
        /// must run first, and the remove methods reset it to null when they drop the last sink.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called under the lock, only when m_ConnectionPoint is null. Besides finding the
        /// connection point, it replaces the sink list with a new empty one, so the list starts
        /// empty for the new connection.
        /// </summary>
        private void Init()
        {
            // Interface ID of the event source. It must match the source interface the control
            // exposes, or FindConnectionPoint fails.
            Guid EventGuid = typeof(_DMouseConfigEvents).GUID;
            // If no connection point matches, the exception leaves through the calling add method
            // and that method's finally still releases the lock.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref EventGuid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Gives the handler its own sink. Adding the same handler twice makes two sinks and two
        /// Advise calls, so the handler runs twice per event.
        /// </summary>
        public void add_ParaKeyEnable(_DMouseConfigEvents_ParaKeyEnableEventHandler handler)
        {
            // Enter sits before try so that finally calls Exit only once the lock is actually
            // held.
            Monitor.Enter(this);
            try
            {
                // The first subscription to any event opens the connection, and later ones reuse
                // it, so all events share one connection point and one sink list.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // The sink carries only this event's delegate. The control calls every advised
                // sink for every event, and the sink's null checks keep other events away from
                // this handler.
                _DMouseConfigEvents_SinkHelper sink = new _DMouseConfigEvents_SinkHelper();
                // Advise runs before the handler is stored and the sink is listed. If Advise
                // throws, nothing is added and the lock is still released in finally. The cookie
                // is kept on the sink so the matching remove can Unadvise exactly this subscription.
                this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                sink.m_ParaKeyEnableDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Undoes one add_ParaKeyEnable for an equal handler. A handler that was never added, or a
        /// null list, leaves everything unchanged and raises no error.
        /// </summary>
        public void remove_ParaKeyEnable(_DMouseConfigEvents_ParaKeyEnableEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // num is the count before removal. Keeping it is safe because the loop breaks
                // right after its one RemoveAt.
                int num = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < num; i++)
                {
                    _DMouseConfigEvents_SinkHelper helper = (_DMouseConfigEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Delegate Equals compares target and method, so a fresh delegate built from
                    // the same instance method still matches. Only the first match is removed, so
                    // a handler added twice needs two removes.
                    if ((helper.m_ParaKeyEnableDelegate != null) && helper.m_ParaKeyEnableDelegate.Equals(handler))
                    {
                        // The sink leaves the list before Unadvise. If Unadvise throws, the sink
                        // is already off the list and finally still releases the lock.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // num == 1 means the sink just removed was the only one, for any event.
                        // Example: with ParaKeyEnable and Close each subscribed once, num is 2, so
                        // removing one keeps the connection. Removing the other then sees num 1
                        // and clears both fields, so the next add runs Init again.
                        if (num == 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // Stops after one match; carrying on would index past the shortened list,
                        // because num was not reduced.
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Handlers for different events never share a sink. Subscribing once each to ParaKeyValue
        /// and ParaKeyText leaves two sinks with two cookies on the one connection point.
        /// </summary>
        public void add_ParaKeyValue(_DMouseConfigEvents_ParaKeyValueEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DMouseConfigEvents_SinkHelper sink = new _DMouseConfigEvents_SinkHelper();
                // Advise writes the cookie straight into the sink, and remove_ParaKeyValue later
                // passes it back to Unadvise.
                this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                sink.m_ParaKeyValueDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Scans the sinks of every event but compares only the ParaKeyValue slot. Sinks made for
        /// other events have that slot null and are skipped.
        /// </summary>
        public void remove_ParaKeyValue(_DMouseConfigEvents_ParaKeyValueEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int num = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < num; i++)
                {
                    _DMouseConfigEvents_SinkHelper helper = (_DMouseConfigEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_ParaKeyValueDelegate != null) && helper.m_ParaKeyValueDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise with this sink's own cookie ends only this subscription, and
                        // the control keeps calling the remaining sinks.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num == 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same lock, lazy Init and one-sink-per-handler pattern as the other add methods, storing
        /// the handler in the ParaKeyText slot.
        /// </summary>
        public void add_ParaKeyText(_DMouseConfigEvents_ParaKeyTextEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    // Also reached on the first add after the last remove, because that remove set
                    // the connection point back to null.
                    this.Init();
                }
                _DMouseConfigEvents_SinkHelper sink = new _DMouseConfigEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                sink.m_ParaKeyTextDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one ParaKeyText subscription per call, the earliest one with an equal
        /// handler.
        /// </summary>
        public void remove_ParaKeyText(_DMouseConfigEvents_ParaKeyTextEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // With no sinks the count is 0 and the loop body never runs.
                int num = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < num; i++)
                {
                    _DMouseConfigEvents_SinkHelper helper = (_DMouseConfigEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_ParaKeyTextDelegate != null) && helper.m_ParaKeyTextDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num == 1)
                        {
                            // Both fields are cleared together, so a null connection point comes
                            // with a list that Init rebuilds on the next add.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The lock object is the provider itself, shared by every add and remove, so subscriptions
        /// to different events are serialized against one another.
        /// </summary>
        public void add_ParaKeys(_DMouseConfigEvents_ParaKeysEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DMouseConfigEvents_SinkHelper sink = new _DMouseConfigEvents_SinkHelper();
                // If Advise throws, the new sink is never listed and the handler is not stored, so
                // the list is unchanged.
                this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                sink.m_ParaKeysDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A null handler never matches, because Equals on a stored delegate returns false for
        /// null, so nothing is removed.
        /// </summary>
        public void remove_ParaKeys(_DMouseConfigEvents_ParaKeysEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int num = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < num; i++)
                {
                    _DMouseConfigEvents_SinkHelper helper = (_DMouseConfigEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    // The null test skips sinks made for other events before Equals is called.
                    if ((helper.m_ParaKeysDelegate != null) && helper.m_ParaKeysDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num == 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The handler will receive the four values the control passes to the sink's SoftKeyBtn
        /// method, in the same order.
        /// </summary>
        public void add_SoftKeyBtn(_DMouseConfigEvents_SoftKeyBtnEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DMouseConfigEvents_SinkHelper sink = new _DMouseConfigEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                sink.m_SoftKeyBtnDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Example: with sinks [A for ParaKeyEnable, B for SoftKeyBtn, C for SoftKeyBtn with the
        /// same handler], num is 3. At i = 0, A's SoftKeyBtn slot is null and A is skipped. At i =
        /// 1, B matches and is removed, and C stays subscribed.
        /// </summary>
        public void remove_SoftKeyBtn(_DMouseConfigEvents_SoftKeyBtnEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int num = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < num; i++)
                {
                    _DMouseConfigEvents_SinkHelper helper = (_DMouseConfigEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_SoftKeyBtnDelegate != null) && helper.m_SoftKeyBtnDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num == 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Like every add method, this holds the lock across Init, Advise and the list update, so a
        /// concurrent remove cannot see a sink without a cookie.
        /// </summary>
        public void add_SoftKeyBar(_DMouseConfigEvents_SoftKeyBarEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DMouseConfigEvents_SinkHelper sink = new _DMouseConfigEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                sink.m_SoftKeyBarDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Count, match, RemoveAt, Unadvise and the last-sink reset all happen under one lock, so
        /// the list and the connection point never disagree between calls.
        /// </summary>
        public void remove_SoftKeyBar(_DMouseConfigEvents_SoftKeyBarEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int num = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < num; i++)
                {
                    _DMouseConfigEvents_SinkHelper helper = (_DMouseConfigEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_SoftKeyBarDelegate != null) && helper.m_SoftKeyBarDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num == 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in the sink's NewWidth slot; the other slots of that sink stay null.
        /// </summary>
        public void add_NewWidth(_DMouseConfigEvents_NewWidthEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DMouseConfigEvents_SinkHelper sink = new _DMouseConfigEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                sink.m_NewWidthDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removing the only NewWidth handler while sinks for other events remain keeps the
        /// connection point open for them.
        /// </summary>
        public void remove_NewWidth(_DMouseConfigEvents_NewWidthEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int num = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < num; i++)
                {
                    _DMouseConfigEvents_SinkHelper helper = (_DMouseConfigEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_NewWidthDelegate != null) && helper.m_NewWidthDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num == 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The handler takes no arguments, matching the sink's parameterless Close method.
        /// </summary>
        public void add_Close(_DMouseConfigEvents_CloseEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DMouseConfigEvents_SinkHelper sink = new _DMouseConfigEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                sink.m_CloseDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A Close handler added to several providers must be removed from each one; this removes
        /// only sinks in this provider's list.
        /// </summary>
        public void remove_Close(_DMouseConfigEvents_CloseEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int num = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < num; i++)
                {
                    _DMouseConfigEvents_SinkHelper helper = (_DMouseConfigEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_CloseDelegate != null) && helper.m_CloseDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num == 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in the CheckModulProc slot of a new sink, advised on the shared
        /// connection point.
        /// </summary>
        public void add_CheckModulProc(_DMouseConfigEvents_CheckModulProcEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DMouseConfigEvents_SinkHelper sink = new _DMouseConfigEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                sink.m_CheckModulProcDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// If no sink holds an equal CheckModulProc delegate, the loop ends after num steps and
        /// nothing changes.
        /// </summary>
        public void remove_CheckModulProc(_DMouseConfigEvents_CheckModulProcEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int num = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < num; i++)
                {
                    _DMouseConfigEvents_SinkHelper helper = (_DMouseConfigEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_CheckModulProcDelegate != null) && helper.m_CheckModulProcDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num == 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in the EnableModulProc slot. The sink's EnableModulProc method passes
        /// the control's two arguments to it.
        /// </summary>
        public void add_EnableModulProc(_DMouseConfigEvents_EnableModulProcEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DMouseConfigEvents_SinkHelper sink = new _DMouseConfigEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                sink.m_EnableModulProcDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only the EnableModulProc slot, so a CheckModulProc subscription with the same
        /// method is not affected.
        /// </summary>
        public void remove_EnableModulProc(_DMouseConfigEvents_EnableModulProcEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int num = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < num; i++)
                {
                    _DMouseConfigEvents_SinkHelper helper = (_DMouseConfigEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_EnableModulProcDelegate != null) && helper.m_EnableModulProcDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num == 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribing after the control has already raised InitOK does not replay that event; only
        /// later calls reach the new sink.
        /// </summary>
        public void add_InitOK(_DMouseConfigEvents_InitOKEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DMouseConfigEvents_SinkHelper sink = new _DMouseConfigEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                sink.m_InitOKDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// When this removes the last sink, the connection point reference is dropped and a later
        /// add looks it up again through Init.
        /// </summary>
        public void remove_InitOK(_DMouseConfigEvents_InitOKEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int num = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < num; i++)
                {
                    _DMouseConfigEvents_SinkHelper helper = (_DMouseConfigEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_InitOKDelegate != null) && helper.m_InitOKDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num == 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in the Help slot of a new sink, which forwards the two strings from
        /// the control.
        /// </summary>
        public void add_Help(_DMouseConfigEvents_HelpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DMouseConfigEvents_SinkHelper sink = new _DMouseConfigEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                sink.m_HelpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same single-match removal as the other remove methods, applied to the Help slot.
        /// </summary>
        public void remove_Help(_DMouseConfigEvents_HelpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int num = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < num; i++)
                {
                    _DMouseConfigEvents_SinkHelper helper = (_DMouseConfigEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_HelpDelegate != null) && helper.m_HelpDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num == 1)
                        {
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if container is not a connection-point container.
        /// Nothing is connected until the first add.
        /// </summary>
        public _DMouseConfigEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs the teardown straight away; the provider declares no finalizer, so no teardown
        /// runs later on the GC thread.
        /// </summary>
        public void Dispose()
        {
            this.Teardown();
            GC.SuppressFinalize(this);
        }
    }
}
