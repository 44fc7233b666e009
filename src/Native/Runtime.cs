// Types and Module1 members of the C++/CLI runtime that Module1.cs and Module1.Helpers.cs name:
// the STL instantiations of the old wrapper (std), the start-up machinery of the mixed-mode module
// and the GCHandle holder slots. The wrappers call none of the start-up members; they are declared
// plainly so that their callers compile, as native functions of the module image like their
// neighbours in Module1.cs.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace std
{
    public struct _Container_base0 { }
    public struct _Fake_allocator { }
    public struct _Fake_proxy_ptr_impl { }
    public struct _One_then_variadic_args_t { }

    /// <summary>std::string.</summary>
    public struct m { }

    /// <summary>_Compressed_pair of std::string's allocator and value.</summary>
    public struct am { }

    /// <summary>_String_val of std::string.</summary>
    public struct an
    {
        public struct _Bxty { }
    }

    // vector<T> (first 8 bytes: pointer to element 0), allocator<T>, _Compressed_pair<allocator<T>, ...>
    // and one helper each, for T = SlapAcquisitionDeviceAdvancedInfo, SlapAcquisitionDeviceInfo,
    // FingerStatus, FingerPosition, FingerImage, AcquisitionDeviceInfo and Blob.
    public struct u { }
    public struct x { }
    public struct aa { }
    public struct ac { }
    public struct ae { }
    public struct ah { }
    public struct ak { }
    public struct v { }
    public struct y { }
    public struct ab { }
    public struct ad { }
    public struct af { }
    public struct ai { }
    public struct al { }
    public struct ao { }
    public struct ap { }
    public struct aq { }
    public struct ar { }
    public struct at { }
    public struct au { }
    public struct av { }
    public struct aw { }
    public struct ax { }
    public struct ay { }
    public struct az { }
    public struct ba { }
    public struct bb { }
    public struct bc { }
}

namespace c
{
    public enum Progress
    {
        NotStarted
    }
}

namespace d
{
    public struct __clr_placement_new_t { }
}

/// <summary>
/// GCHandle holder slots (gcroot): the handle is stored as a long at offset 0. o holds an
/// IBioAcquisitionDevice, p an IEnrollWorkflowManager, z an ISlapAcquisitionManager, ag an
/// ISlapAcquisitionDevice and dh a string.
/// </summary>
public struct o { public long handle; }
public struct p { public long handle; }
public struct z { public long handle; }
public struct ag { public long handle; }
public struct dh { public long handle; }

/// <summary>
/// Start-up object of the module; holds the message of a failed load in a string slot at offset 0.
/// </summary>
public struct LanguageSupport
{
    public dh ErrorMessage;
}

public struct _s__ThrowInfo { }
public struct _EXCEPTION_POINTERS { }
public struct __std_exception_data { }

public enum __scrt_native_startup_state
{
    uninitialized
}

internal class ThisModule { }

internal class ModuleLoadException : Exception
{
    public ModuleLoadException(string message) : base(message) { }

    public ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
}

internal class ModuleLoadExceptionHandlerException : ModuleLoadException
{
    public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
        : base(message, innerException)
    {
        NestedException = nestedException;
    }

    public Exception NestedException { get; }
}

internal class ModuleUninitializer
{
    internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

    internal void AddHandler(EventHandler handler)
    {
        AppDomain.CurrentDomain.DomainUnload += handler;
    }
}

internal partial class Module1
{
    [FixedAddressValueType]
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;

    [FixedAddressValueType]
    internal static uint __scrt_native_dllmain_reason;

    [FixedAddressValueType]
    internal static bool sk;

    [FixedAddressValueType]
    internal static bool sm;

    [FixedAddressValueType]
    internal static int sn;

    [FixedAddressValueType]
    internal static bool sp;

    [FixedAddressValueType]
    internal static bool ss;

    [FixedAddressValueType]
    internal unsafe static delegate*<void>* te;

    [FixedAddressValueType]
    internal unsafe static delegate*<void>* ti;

    [FixedAddressValueType]
    internal static ulong tf;

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void yl(std.u* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void ym(std.x* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void yn(std.aa* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void yo(std.ac* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void yp(std.ae* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void yq(std.ah* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void yr(std.ak* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern bool abr();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern bool abs();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void abv();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void acj(LanguageSupport* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void acm();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void acz(object p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern object ada();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void adb();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void _app_exit_callback();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void _exit_callback();
}
