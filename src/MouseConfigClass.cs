/*
 * Declares the managed view of a COM control. MouseConfigClass is the creatable class, and
 * _DMouseConfig is its dispatch-only interface. The runtime forwards each member call to the
 * control by its dispatch ID. The class also implements the event interface, so handlers attached
 * through it are tied to the _DMouseConfigEvents source named in the attribute list, whose name
 * string ends in two nulls as that attribute's list format requires.
 */
namespace PrimaryInterOp.MouseConfig
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("83E0ABA3-8702-11D3-8524-0020AF3C12CE")]
    [ComSourceInterfaces("PrimaryInterOp.MouseConfig._DMouseConfigEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public partial class MouseConfigClass : _DMouseConfig, MouseConfig, _DMouseConfigEvents_Event
    {
        /// <summary>
        /// InternalCall on an extern member means there is no managed body: the runtime sends each
        /// call to the COM object. -552 is the stock dispatch ID for an About box.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// strParaList is marshaled as a BSTR for the call, and the control's short result is
        /// returned to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1001)]
        public virtual extern short ModulProc([In] short nProcID, [In, MarshalAs(UnmanagedType.BStr)] string strParaList);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1003)]
        public virtual extern void NewLanguage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1010)]
        public virtual extern void InitOCX();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1011)]
        public virtual extern void ExitOCX();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1005)]
        public virtual extern void NewConDB();
        /// <summary>
        /// On a dispatch interface, bPlus travels as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1201)]
        public virtual extern void IncParam([In] short nPara, [In] bool bPlus, [In] short nStep);
    }

    /// <summary>
    /// Calls through this interface go via IDispatch and are looked up by DispId, not by slot, so
    /// member order does not matter but the IDs do. The hex IDs equal the class's decimal ones, for
    /// example 0x3e9 = 1001 for ModulProc and 0x4b1 = 1201 for IncParam. If the two lists differ, a
    /// call reaches a different member.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("83E0ABA1-8702-11D3-8524-0020AF3C12CE")]
    public interface _DMouseConfig
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3e9)]
        short ModulProc([In] short nProcID, [In, MarshalAs(UnmanagedType.BStr)] string strParaList);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3eb)]
        void NewLanguage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f2)]
        void InitOCX();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f3)]
        void ExitOCX();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3ed)]
        void NewConDB();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4b1)]
        void IncParam([In] short nPara, [In] bool bPlus, [In] short nStep);
    }
}
