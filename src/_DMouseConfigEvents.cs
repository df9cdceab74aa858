/*
 * Declares the dispatch interface that the control calls back on, with one method per event. Each
 * method is reached through IDispatch by its DispId, not by its name or vtable slot. A sink
 * implements this interface and is advised on the control's connection point. The control then
 * calls, for example, NewWidth(7) as DispId 7 with one short argument. String arguments travel as
 * BSTRs, in the declared order.
 */
namespace PrimaryInterOp.MouseConfig
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The control's source dispinterface. The type library is not at hand, so the DispIds are
    /// numbered 1 to 12 in declaration order, as an MFC control numbers its events by default.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("83E0ABA2-8702-11D3-8524-0020AF3C12CE")]
    public interface _DMouseConfigEvents
    {
        /// <summary>
        /// DispId 1 must stay on ParaKeyEnable, because a sink matches an incoming call only by
        /// this number. If two DispIds were swapped, one event's arguments would reach the other
        /// event's method.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void ParaKeyEnable([In] short a, [In] bool b);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void ParaKeyValue([In] short a, [In, MarshalAs(UnmanagedType.BStr)] string b);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void ParaKeyText([In] short a, [In, MarshalAs(UnmanagedType.BStr)] string b);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void ParaKeys([In] bool a);
        /// <summary>
        /// This is the only four-argument event, and its arguments keep their order. A raise with
        /// 5, "button", 6, "tip" reaches the handler as exactly those values, in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void SoftKeyBtn([In] short a, [In, MarshalAs(UnmanagedType.BStr)] string b, [In] short c, [In, MarshalAs(UnmanagedType.BStr)] string d);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void SoftKeyBar([In, MarshalAs(UnmanagedType.BStr)] string a);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void NewWidth([In] short a);
        /// <summary>
        /// Close takes no arguments, and its handler delegate takes none either.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void Close();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        void CheckModulProc([In] short a, [In] bool b);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void EnableModulProc([In] short a, [In] bool b);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void InitOK([In] bool a);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        void Help([In, MarshalAs(UnmanagedType.BStr)] string a, [In, MarshalAs(UnmanagedType.BStr)] string b);
    }
}
