/*
 * Keeps a managed IAcquisitionDevice reachable from native code through a GCHandle whose value
 * sits in the first 8 bytes that an aj pointer points to. It also maps AcquisitionError values to
 * ErrorCodes. yg allocates the handle with no target and writes it into that slot, ye sets the
 * target, yd reads it back, and yf frees it and zeroes the slot. Calls therefore run in this
 * order: yg once, then ye or yd any number of times, then yf once.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using Morpho.MorphoAcquisition;
using Obbemex.BelveTia;

/// <summary>
/// Module1 members that serve only BelveTiaDevice, a class from another version; out of the build with it.
/// </summary>
internal partial class Module1
{
    [SecuritySafeCritical]
    internal unsafe static IAcquisitionDevice yd(aj* self)
    {
        // The slot's 8 bytes are read as a long and turned back into the handle value that yg
        // stored.
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        // The target is null until ye sets one. A target of another type makes this cast throw
        // InvalidCastException.
        return (IAcquisitionDevice)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static aj* ye(aj* self, IAcquisitionDevice target)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        // GCHandle is a struct, but Target writes into the shared handle table entry, so every
        // later yd on the same slot sees this object.
        handle.Target = target;
		return self;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void yf(aj* self)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        // After Free the handle value is no longer valid, and zeroing the slot marks it as empty.
        handle.Free();
        *(long*)self = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static aj* yg(aj* self)
    {
        // A handle allocated this way is a Normal handle, so it keeps whatever target ye sets
        // alive until yf frees it.
        IntPtr handlePointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = (long)handlePointer.ToPointer();
        return self;
    }

    internal static ErrorCodes aat(AcquisitionError i_e_AcquisitionError)
    {
        ErrorCodes r_enu_ErrorCode;
        // This value is tested before the switch, so it yields 20 whatever its number is.
        if (i_e_AcquisitionError == AcquisitionError.WARNING_BAD_QUALITY_ACCEPTED)
        {
            r_enu_ErrorCode = (ErrorCodes)20;
        }
        else
        {
            // Several codes share one result: -48, -34, -7, -4, -3 and -2 all give 5, while 0
            // gives 0 and 7 gives 17. Any value not listed falls to 14.
            switch ((int)i_e_AcquisitionError)
            {
                case 0:
                    r_enu_ErrorCode = (ErrorCodes)0;
                    break;
                case -42:
                    r_enu_ErrorCode = (ErrorCodes)1;
                    break;
                case -38:
                case -5:
                    r_enu_ErrorCode = (ErrorCodes)3;
                    break;
                case -48:
                case -34:
                case -7:
                case -4:
                case -3:
                case -2:
                    r_enu_ErrorCode = (ErrorCodes)5;
                    break;
                case -19:
                    r_enu_ErrorCode = (ErrorCodes)6;
                    break;
                case -27:
                case -25:
                case -17:
                    r_enu_ErrorCode = (ErrorCodes)10;
                    break;
                case -26:
                    r_enu_ErrorCode = (ErrorCodes)12;
                    break;
                case -47:
                case -46:
                case -41:
                case -37:
                case -22:
                case -9:
                case -6:
                case -1:
                    r_enu_ErrorCode = (ErrorCodes)13;
                    break;
                case -8:
                    r_enu_ErrorCode = (ErrorCodes)16;
                    break;
                case 7:
                    r_enu_ErrorCode = (ErrorCodes)17;
                    break;
                case -18:
                    r_enu_ErrorCode = (ErrorCodes)19;
                    break;
                default:
                    r_enu_ErrorCode = (ErrorCodes)14;
                    break;
            }
        }
		return r_enu_ErrorCode;
    }
}
