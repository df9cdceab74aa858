/*
 * Connects each event of _DMouseConfigEvents_Event to the provider's own add_ and remove_ methods,
 * and tears the connection down on disposal. The events are implemented explicitly, so callers
 * reach them only through that interface. Every accessor forwards its handler unchanged. Teardown,
 * which Dispose calls, works on two fields: the connection point, and the list of sink helpers,
 * each of which holds the cookie it was advised under.
 */
namespace PrimaryInterOp.MouseConfig
{
    using System.Threading;

    internal sealed partial class _DMouseConfigEvents_EventProvider
    {
        /// <summary>
        /// The accessor makes no decision of its own. How a handler becomes a sink, and what a
        /// duplicate or unknown handler does, is settled in add_ParaKeyEnable and
        /// remove_ParaKeyEnable, and the same holds for every event below.
        /// </summary>
        event _DMouseConfigEvents_ParaKeyEnableEventHandler _DMouseConfigEvents_Event.ParaKeyEnable
        {
            add { this.add_ParaKeyEnable(value); }
            remove { this.remove_ParaKeyEnable(value); }
        }

        event _DMouseConfigEvents_ParaKeyValueEventHandler _DMouseConfigEvents_Event.ParaKeyValue
        {
            add { this.add_ParaKeyValue(value); }
            remove { this.remove_ParaKeyValue(value); }
        }

        event _DMouseConfigEvents_ParaKeyTextEventHandler _DMouseConfigEvents_Event.ParaKeyText
        {
            add { this.add_ParaKeyText(value); }
            remove { this.remove_ParaKeyText(value); }
        }

        event _DMouseConfigEvents_ParaKeysEventHandler _DMouseConfigEvents_Event.ParaKeys
        {
            add { this.add_ParaKeys(value); }
            remove { this.remove_ParaKeys(value); }
        }

        event _DMouseConfigEvents_SoftKeyBtnEventHandler _DMouseConfigEvents_Event.SoftKeyBtn
        {
            add { this.add_SoftKeyBtn(value); }
            remove { this.remove_SoftKeyBtn(value); }
        }

        event _DMouseConfigEvents_SoftKeyBarEventHandler _DMouseConfigEvents_Event.SoftKeyBar
        {
            add { this.add_SoftKeyBar(value); }
            remove { this.remove_SoftKeyBar(value); }
        }

        event _DMouseConfigEvents_NewWidthEventHandler _DMouseConfigEvents_Event.NewWidth
        {
            add { this.add_NewWidth(value); }
            remove { this.remove_NewWidth(value); }
        }

        event _DMouseConfigEvents_CloseEventHandler _DMouseConfigEvents_Event.Close
        {
            add { this.add_Close(value); }
            remove { this.remove_Close(value); }
        }

        event _DMouseConfigEvents_CheckModulProcEventHandler _DMouseConfigEvents_Event.CheckModulProc
        {
            add { this.add_CheckModulProc(value); }
            remove { this.remove_CheckModulProc(value); }
        }

        event _DMouseConfigEvents_EnableModulProcEventHandler _DMouseConfigEvents_Event.EnableModulProc
        {
            add { this.add_EnableModulProc(value); }
            remove { this.remove_EnableModulProc(value); }
        }

        event _DMouseConfigEvents_InitOKEventHandler _DMouseConfigEvents_Event.InitOK
        {
            add { this.add_InitOK(value); }
            remove { this.remove_InitOK(value); }
        }

        event _DMouseConfigEvents_HelpEventHandler _DMouseConfigEvents_Event.Help
        {
            add { this.add_Help(value); }
            remove { this.remove_Help(value); }
        }

        /// <summary>
        /// The teardown that Dispose calls: unadvises every sink still listed and lets go of the
        /// connection point, so the control calls no handler of this provider afterwards.
        /// </summary>
        private void Teardown()
        {
            // Takes the lock on the provider object itself, so the loop and the two resets run as
            // one step for any other code that locks this instance. The finally block releases the
            // lock even when Unadvise throws.
            Monitor.Enter(this);
            try
            {
                // Teardown sets this field to null, so a second call skips the loop and does
                // nothing.
                if (this.m_ConnectionPoint != null)
                {
                    foreach (_DMouseConfigEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        // The control's Unadvise throws a COMException for a cookie it does not
                        // hold. Such a throw leaves both fields as they were.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Both fields are cleared only after the loop, because the list cannot change
                    // while foreach walks it.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
