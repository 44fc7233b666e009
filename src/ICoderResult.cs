namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// The unused System import does not affect the COM contract.
    /// </summary>
    [ComVisible(true), Guid("ba9b1d6f-0ca3-4a92-a333-2256a5c22de6")]
    public interface ICoderResult
    {
        byte[] Template { get; }
        byte Quality { get; }
    }
}
