/*
 * Gives .NET code its view of the control's events: an interface of twelve events, each typed by a
 * delegate that matches the _DMouseConfigEvents method of the same name. Adding a handler goes to
 * the provider named in the attribute, which advises a sink on the control's connection point.
 * Removing that handler unadvises the sink again.
 */
namespace PrimaryInterOp.MouseConfig
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET events of the control. The runtime creates the provider named here, with the
    /// control as its connection point container, the first time a handler is added.
    /// </summary>
    [ComEventInterface(typeof(_DMouseConfigEvents), typeof(_DMouseConfigEvents_EventProvider)), ComVisible(false)]
    public interface _DMouseConfigEvents_Event
    {
        /// <summary>
        /// The provider implements these events explicitly. Handlers are therefore added through a
        /// reference of this interface type, such as the one the control's Events property returns.
        /// </summary>
        event _DMouseConfigEvents_ParaKeyEnableEventHandler ParaKeyEnable;
        event _DMouseConfigEvents_ParaKeyValueEventHandler ParaKeyValue;
        event _DMouseConfigEvents_ParaKeyTextEventHandler ParaKeyText;
        event _DMouseConfigEvents_ParaKeysEventHandler ParaKeys;
        event _DMouseConfigEvents_SoftKeyBtnEventHandler SoftKeyBtn;
        event _DMouseConfigEvents_SoftKeyBarEventHandler SoftKeyBar;
        event _DMouseConfigEvents_NewWidthEventHandler NewWidth;
        event _DMouseConfigEvents_CloseEventHandler Close;
        event _DMouseConfigEvents_CheckModulProcEventHandler CheckModulProc;
        event _DMouseConfigEvents_EnableModulProcEventHandler EnableModulProc;
        event _DMouseConfigEvents_InitOKEventHandler InitOK;
        event _DMouseConfigEvents_HelpEventHandler Help;
    }

    /// <summary>
    /// Each delegate matches its sink method parameter for parameter, and the tests show a raised
    /// event's arguments reaching the handler unchanged. ComVisible(false) keeps these .NET-only
    /// types from being exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMouseConfigEvents_ParaKeyEnableEventHandler(short a, bool b);
    [ComVisible(false)]
    public delegate void _DMouseConfigEvents_ParaKeyValueEventHandler(short a, string b);
    [ComVisible(false)]
    public delegate void _DMouseConfigEvents_ParaKeyTextEventHandler(short a, string b);
    [ComVisible(false)]
    public delegate void _DMouseConfigEvents_ParaKeysEventHandler(bool a);
    [ComVisible(false)]
    public delegate void _DMouseConfigEvents_SoftKeyBtnEventHandler(short a, string b, short c, string d);
    [ComVisible(false)]
    public delegate void _DMouseConfigEvents_SoftKeyBarEventHandler(string a);
    [ComVisible(false)]
    public delegate void _DMouseConfigEvents_NewWidthEventHandler(short a);
    /// <summary>
    /// Close has no parameters, matching the sink's Close().
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMouseConfigEvents_CloseEventHandler();
    [ComVisible(false)]
    public delegate void _DMouseConfigEvents_CheckModulProcEventHandler(short a, bool b);
    [ComVisible(false)]
    public delegate void _DMouseConfigEvents_EnableModulProcEventHandler(short a, bool b);
    [ComVisible(false)]
    public delegate void _DMouseConfigEvents_InitOKEventHandler(bool a);
    [ComVisible(false)]
    public delegate void _DMouseConfigEvents_HelpEventHandler(string a, string b);
}
