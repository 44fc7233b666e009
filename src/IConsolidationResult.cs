/*
 * Result of a consolidation: a one-byte success flag, the template bytes, an integer index and a
 * byte quality.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;

    [Guid("c37fbf6a-aa3f-4d59-a8e8-be890c3f5d79"), ComVisible(true)]
    public interface IConsolidationResult
    {
        bool Success { [return: MarshalAs(UnmanagedType.U1)] get; }
        byte[] Template { get; }
        int Index { get; }
        byte Quality { get; }
    }
}
