namespace PrimaryInterOp.MouseConfig
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The coclass interface: <c>new MouseConfig()</c> creates a MouseConfigClass.
    /// </summary>
    [ComImport, CoClass(typeof(MouseConfigClass)), Guid("83E0ABA1-8702-11D3-8524-0020AF3C12CE")]
    public interface MouseConfig : _DMouseConfig, _DMouseConfigEvents_Event
    {
    }
}
