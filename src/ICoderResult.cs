/*
 * A template's bytes and its quality, which is held in a byte and so is limited to 0–255.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;
    using System;

    [ComVisible(true), Guid("ba9b1d6f-0ca3-4a92-a333-2256a5c22de6")]
    public interface ICoderResult
    {
        byte[] Template { get; }
        byte Quality { get; }
    }
}
