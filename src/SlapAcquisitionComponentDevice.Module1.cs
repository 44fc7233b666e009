/*
 * Four helpers over a slot whose first 8 bytes hold a GCHandle stored as a long, binding native
 * memory to a managed SlapAcquisitionComponentDevice. abj allocates a handle with no target and
 * stores it, abh sets the target, abg reads it back, and abi frees the handle and zeroes the slot.
 * abj must run before the others, and after abi the slot holds 0 and no longer converts to a
 * handle.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using Obbemex.BelveTia;

/// <summary>
/// Module1 members that serve only SlapAcquisitionComponentDevice, a class from another version; out of
/// the build with it.
/// </summary>
internal partial class Module1
{
    [SecuritySafeCritical]
    internal unsafe static SlapAcquisitionComponentDevice abg(df* self)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        return (SlapAcquisitionComponentDevice)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static df* abh(df* self, SlapAcquisitionComponentDevice target)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Target = target;
		return self;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void abi(df* self)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Free();
        *(long*)self = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static df* abj(df* self)
    {
        IntPtr handlePointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = (long)handlePointer.ToPointer();
        return self;
    }
}
