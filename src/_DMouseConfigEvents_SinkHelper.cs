/*
 * Receives the control's event calls and forwards each one to a stored delegate. The provider
 * makes one sink per subscription, fills one delegate field and passes the sink to Advise, which
 * also writes m_dwCookie. The control then calls the event methods on every advised sink, and each
 * method does nothing unless its own delegate is set.
 */
namespace PrimaryInterOp.MouseConfig
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface None limits what COM sees of this class to the _DMouseConfigEvents interface
    /// the control calls.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _DMouseConfigEvents_SinkHelper : _DMouseConfigEvents
    {
        /// <summary>
        /// In each sink the provider creates, just one of these delegate fields is set and the rest
        /// stay null.
        /// </summary>
        public _DMouseConfigEvents_ParaKeyEnableEventHandler m_ParaKeyEnableDelegate;
        public _DMouseConfigEvents_ParaKeyValueEventHandler m_ParaKeyValueDelegate;
        public _DMouseConfigEvents_ParaKeyTextEventHandler m_ParaKeyTextDelegate;
        public _DMouseConfigEvents_ParaKeysEventHandler m_ParaKeysDelegate;
        public _DMouseConfigEvents_SoftKeyBtnEventHandler m_SoftKeyBtnDelegate;
        public _DMouseConfigEvents_SoftKeyBarEventHandler m_SoftKeyBarDelegate;
        public _DMouseConfigEvents_NewWidthEventHandler m_NewWidthDelegate;
        public _DMouseConfigEvents_CloseEventHandler m_CloseDelegate;
        public _DMouseConfigEvents_CheckModulProcEventHandler m_CheckModulProcDelegate;
        public _DMouseConfigEvents_EnableModulProcEventHandler m_EnableModulProcDelegate;
        public _DMouseConfigEvents_InitOKEventHandler m_InitOKDelegate;
        public _DMouseConfigEvents_HelpEventHandler m_HelpDelegate;
        /// <summary>
        /// The Advise cookie. It is 0 until Advise writes it, and it is the value the provider's
        /// remove methods pass to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The null check matters because the event reaches every sink, including sinks made for
        /// other events, whose slot for this event is null.
        /// </summary>
        public void ParaKeyEnable(short a, bool b)
        {
            if (this.m_ParaKeyEnableDelegate != null)
            {
                this.m_ParaKeyEnableDelegate(a, b);
            }
        }

        public void ParaKeyValue(short a, string b)
        {
            if (this.m_ParaKeyValueDelegate != null)
            {
                this.m_ParaKeyValueDelegate(a, b);
            }
        }

        public void ParaKeyText(short a, string b)
        {
            if (this.m_ParaKeyTextDelegate != null)
            {
                this.m_ParaKeyTextDelegate(a, b);
            }
        }

        public void ParaKeys(bool a)
        {
            if (this.m_ParaKeysDelegate != null)
            {
                this.m_ParaKeysDelegate(a);
            }
        }

        /// <summary>
        /// The control's four arguments are passed through in the same order, with no conversion.
        /// </summary>
        public void SoftKeyBtn(short a, string b, short c, string d)
        {
            if (this.m_SoftKeyBtnDelegate != null)
            {
                this.m_SoftKeyBtnDelegate(a, b, c, d);
            }
        }

        public void SoftKeyBar(string a)
        {
            if (this.m_SoftKeyBarDelegate != null)
            {
                this.m_SoftKeyBarDelegate(a);
            }
        }

        public void NewWidth(short a)
        {
            if (this.m_NewWidthDelegate != null)
            {
                this.m_NewWidthDelegate(a);
            }
        }

        /// <summary>
        /// Runs the handler only in the sink made by add_Close; every other sink returns at once.
        /// </summary>
        public void Close()
        {
            if (this.m_CloseDelegate != null)
            {
                this.m_CloseDelegate();
            }
        }

        public void CheckModulProc(short a, bool b)
        {
            if (this.m_CheckModulProcDelegate != null)
            {
                this.m_CheckModulProcDelegate(a, b);
            }
        }

        public void EnableModulProc(short a, bool b)
        {
            if (this.m_EnableModulProcDelegate != null)
            {
                this.m_EnableModulProcDelegate(a, b);
            }
        }

        public void InitOK(bool a)
        {
            if (this.m_InitOKDelegate != null)
            {
                this.m_InitOKDelegate(a);
            }
        }

        public void Help(string a, string b)
        {
            if (this.m_HelpDelegate != null)
            {
                this.m_HelpDelegate(a, b);
            }
        }

        /// <summary>
        /// The explicit zero and nulls match the defaults the runtime gives fields anyway. They
        /// show that a new sink has no cookie and no handler until the provider fills them.
        /// </summary>
        internal _DMouseConfigEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ParaKeyEnableDelegate = null;
            this.m_ParaKeyValueDelegate = null;
            this.m_ParaKeyTextDelegate = null;
            this.m_ParaKeysDelegate = null;
            this.m_SoftKeyBtnDelegate = null;
            this.m_SoftKeyBarDelegate = null;
            this.m_NewWidthDelegate = null;
            this.m_CloseDelegate = null;
            this.m_CheckModulProcDelegate = null;
            this.m_EnableModulProcDelegate = null;
            this.m_InitOKDelegate = null;
            this.m_HelpDelegate = null;
        }
    }
}
