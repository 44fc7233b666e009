/*
 * Holds a single capture setting, DFCMode, a bool marshaled as one byte in both its getter and its
 * setter.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;
    [Guid("FA152BF4-A125-4700-A386-13575CB35DB6")]
    [ComVisible(true)]
    public interface ICaptureConfig
    {
        bool DFCMode { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
    }
}
