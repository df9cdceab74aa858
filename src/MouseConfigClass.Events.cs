/*
 * Declares the class's twelve events, one for each event of _DMouseConfigEvents_Event, with the
 * same names and delegate types. Being extern, none of them has an add or remove body in C#; the
 * accessors are supplied outside this source at run time. Being virtual, they can be overridden by
 * a derived class.
 */
namespace PrimaryInterOp.MouseConfig
{
    public partial class MouseConfigClass
    {
        public virtual extern event _DMouseConfigEvents_ParaKeyEnableEventHandler ParaKeyEnable;
        public virtual extern event _DMouseConfigEvents_ParaKeyValueEventHandler ParaKeyValue;
        public virtual extern event _DMouseConfigEvents_ParaKeyTextEventHandler ParaKeyText;
        public virtual extern event _DMouseConfigEvents_ParaKeysEventHandler ParaKeys;
        public virtual extern event _DMouseConfigEvents_SoftKeyBtnEventHandler SoftKeyBtn;
        public virtual extern event _DMouseConfigEvents_SoftKeyBarEventHandler SoftKeyBar;
        public virtual extern event _DMouseConfigEvents_NewWidthEventHandler NewWidth;
        public virtual extern event _DMouseConfigEvents_CloseEventHandler Close;
        public virtual extern event _DMouseConfigEvents_CheckModulProcEventHandler CheckModulProc;
        public virtual extern event _DMouseConfigEvents_EnableModulProcEventHandler EnableModulProc;
        public virtual extern event _DMouseConfigEvents_InitOKEventHandler InitOK;
        public virtual extern event _DMouseConfigEvents_HelpEventHandler Help;
    }
}
