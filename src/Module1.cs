/*
 * Declares, in one part of the partial class Module1, a set of fixed-address static fields and a
 * large number of extern methods through which managed code calls native code. The native side
 * covers the KERNEL32 pointer-encoding pair, the BelveTia library's devices, enrollment workflow,
 * image, coder, matcher, record, blob, compression and quality types, helpers over C++
 * standard-library types, and the C++ runtime's exception and shutdown entry points. No method
 * here has a managed body, so every call passes raw pointers straight to native code, and the
 * caller must keep each pointed-to buffer or object valid and unmoved for the whole call. Most
 * BelveTia entries take as their first parameter a pointer to the BelveTia type they act on. Many
 * come in pairs where one member takes a value and its sibling returns or fills the same type.
 * Several groups repeat one signature pattern across the same seven element types, so a change to
 * one element type touches one member in each group.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
/// <summary>
/// Typed as a pointer to slots that each hold a parameterless, void-returning function pointer.
/// FixedAddressValueType keeps the field at one address throughout its lifetime, so native code
/// that captured its address keeps reading the live value. It is declared as a set of three with
/// __exit_list_size_app_domain and __onexitend_app_domain.
/// </summary>
[FixedAddressValueType]
internal unsafe static delegate*<void>* __onexitbegin_app_domain;

/// <summary>
/// Unsigned 64-bit, so it cannot hold a negative count: decrementing it from 0 wraps to
/// 18,446,744,073,709,551,615 rather than stopping at zero. Like its neighbours, it stays at a
/// fixed address.
/// </summary>
[FixedAddressValueType]
internal static ulong __exit_list_size_app_domain;

/// <summary>
/// Same type as __onexitbegin_app_domain, so subtracting the two gives a count in function-pointer
/// slots rather than bytes: two such pointers 24 bytes apart in a 64-bit process differ by 3. That
/// slot difference and __exit_list_size_app_domain are separate fields, and no declaration here
/// links them.
/// </summary>
[FixedAddressValueType]
internal unsafe static delegate*<void>* __onexitend_app_domain;

/// <summary>
/// Each static from here down to st also carries FixedAddressValueType, so an address taken from
/// any of them stays valid for later native calls.
/// </summary>
[FixedAddressValueType]
internal static int so;

[FixedAddressValueType]
internal static int sf;

[FixedAddressValueType]
internal unsafe static void* tg;

[FixedAddressValueType]
internal static int th;

[FixedAddressValueType]
internal static c.Progress sh;

[FixedAddressValueType]
internal static c.Progress sj;

[FixedAddressValueType]
internal static bool sq;

[FixedAddressValueType]
internal static c.Progress sr;

[FixedAddressValueType]
internal static c.Progress st;

/// <summary>
/// Windows API that reverses EncodePointer. A value encoded by EncodePointer in the same process
/// comes back as the original pointer, while a value that was never encoded, or was encoded in
/// another process, comes back as a different, unusable address. The ReliabilityContract declares
/// that the call leaves state intact and succeeds, which allows it inside a constrained execution
/// region. SecurityCritical marks it as security-critical code.
/// </summary>
[DllImport("KERNEL32.dll")]
[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
[SuppressUnmanagedCodeSecurity]
[SecurityCritical]
public unsafe static extern void* DecodePointer(void* _Ptr);

/// <summary>
/// Windows API that combines a pointer with a per-process secret, so the stored value cannot be
/// called or dereferenced until DecodePointer restores it in the same process. It carries the same
/// attributes as DecodePointer; their order makes no difference.
/// </summary>
[DllImport("KERNEL32.dll")]
[SuppressUnmanagedCodeSecurity]
[SecurityCritical]
[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
public unsafe static extern void* EncodePointer(void* _Ptr);

/// <summary>
/// The four void-returning imports adk, adl, adm and adn each take a pointer to one
/// EnrollWorkflowManager handler type, and aee, aeh, aef and aeg take and return the same four
/// types, so each handler type has one member of each shape. Like most BelveTia imports they use
/// Cdecl, so the caller pops the arguments. They also set SetLastError = true, so the runtime saves
/// the thread's last-error code right after the call; read it with Marshal.GetLastWin32Error before
/// another interop call replaces it.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void adk(BelveTia.EnrollWorkflowManager.EnrollmentEventHandler* p0);

/// <summary>
/// The void-returning member for EnrollWorkflowManager.SlapDeviceEventHandler; aeh is the
/// pointer-returning member for the same type. MethodImplOptions.Unmanaged on each declaration here
/// marks the body as native code. SuppressUnmanagedCodeSecurity drops the per-call stack walk for
/// unmanaged-code permission on runtimes that perform one.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void adl(BelveTia.EnrollWorkflowManager.SlapDeviceEventHandler* p0);

/// <summary>
/// The void-returning member for EnrollWorkflowManager.LiveImageEventHandler. aef is the
/// pointer-returning member, and akn takes this handler type on a manager together with two ints.
/// The order of attributes varies from one declaration to the next and has no effect on binding.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void adm(BelveTia.EnrollWorkflowManager.LiveImageEventHandler* p0);

/// <summary>
/// The void-returning member for EnrollWorkflowManager.UserActionEventHandler; aeg is its
/// pointer-returning partner, and akp takes this type on a manager.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void adn(BelveTia.EnrollWorkflowManager.UserActionEventHandler* p0);

/// <summary>
/// For BioAcquisitionDevice.AcquisitionEventHandler, ado takes and returns the handler pointer and
/// adp is the void-returning member. aqr takes this type on a BioAcquisitionDevice. The returned
/// pointer has the same type as the argument, so it can be passed directly to aqr or adp.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern BelveTia.BioAcquisitionDevice.AcquisitionEventHandler* ado(BelveTia.BioAcquisitionDevice.AcquisitionEventHandler* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void adp(BelveTia.BioAcquisitionDevice.AcquisitionEventHandler* p0);

/// <summary>
/// The same two-member pattern for BioAcquisitionDevice.EnrolmentEventHandler: adq takes and
/// returns the pointer, adr returns nothing, and aqs takes this type on a BioAcquisitionDevice.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.BioAcquisitionDevice.EnrolmentEventHandler* adq(BelveTia.BioAcquisitionDevice.EnrolmentEventHandler* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void adr(BelveTia.BioAcquisitionDevice.EnrolmentEventHandler* p0);

/// <summary>
/// Takes nothing and returns a signed 64-bit value. Unlike the DllImport entries, it names no
/// library; MethodImpl alone marks its body as unmanaged, and PreserveSig keeps the signature
/// exactly as declared.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal static extern long ads();

/// <summary>
/// Works on the C++ standard library's _Container_base0, the container base used when iterator
/// debugging is off. adu and adv below operate on the matching _Fake_proxy_ptr_impl and
/// _Fake_allocator types.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void adt(std._Container_base0* p0);

/// <summary>
/// Takes a proxy, an allocator and a container base and returns the proxy pointer type. Its result
/// can therefore go straight to adv, the only other member here that takes _Fake_proxy_ptr_impl.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern std._Fake_proxy_ptr_impl* adu(std._Fake_proxy_ptr_impl* p0, std._Fake_allocator* p1, std._Container_base0* p2);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void adv(std._Fake_proxy_ptr_impl* p0);

/// <summary>
/// From here to aed, each import takes a pointer to one SlapAcquisitionDevice or
/// SlapAcquisitionManager handler type and returns the same type. Their void-returning counterparts
/// are aqi for this AccessControlAcquisitionEventHandler, then aqh, aqj, aea, aqk, aql and aos for
/// the following six types. aow takes this type together with a device.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.SlapAcquisitionDevice.AccessControlAcquisitionEventHandler* adw(BelveTia.SlapAcquisitionDevice.AccessControlAcquisitionEventHandler* p0);

/// <summary>
/// SlapAcquisitionDevice.AcquisitionEventHandler is also the handler type EnrollWorkflowManager
/// takes through akm, so both aov on a device and akm on the workflow manager accept it.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern BelveTia.SlapAcquisitionDevice.AcquisitionEventHandler* adx(BelveTia.SlapAcquisitionDevice.AcquisitionEventHandler* p0);

/// <summary>
/// The plain live-image handler. The Advanced variant below is a separate type, so the two cannot
/// be swapped at compile time. aox and aoy take these two types respectively, each followed by two
/// ints.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern BelveTia.SlapAcquisitionDevice.LiveImageEventHandler* ady(BelveTia.SlapAcquisitionDevice.LiveImageEventHandler* p0);

/// <summary>
/// Takes and returns the advanced live-image handler; aea, right after it, is the void-returning
/// member for the same type.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern BelveTia.SlapAcquisitionDevice.LiveImageEventHandlerAdvanced* adz(BelveTia.SlapAcquisitionDevice.LiveImageEventHandlerAdvanced* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void aea(BelveTia.SlapAcquisitionDevice.LiveImageEventHandlerAdvanced* p0);

/// <summary>
/// ImageEventHandler and AdvancedImageEventHandler are separate types, each with a
/// pointer-returning member (aeb, aec) and a void member (aqk, aql). aoz takes ImageEventHandler on
/// a device; no member in this class takes AdvancedImageEventHandler alongside a device pointer.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.SlapAcquisitionDevice.ImageEventHandler* aeb(BelveTia.SlapAcquisitionDevice.ImageEventHandler* p0);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern BelveTia.SlapAcquisitionDevice.AdvancedImageEventHandler* aec(BelveTia.SlapAcquisitionDevice.AdvancedImageEventHandler* p0);

/// <summary>
/// The SlapAcquisitionManager's handler type: aed takes and returns it, aor takes it with a
/// manager, and aos is its void-returning member.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.SlapAcquisitionManager.SlapDeviceEventHandler* aed(BelveTia.SlapAcquisitionManager.SlapDeviceEventHandler* p0);

/// <summary>
/// The pointer-returning members for the four EnrollWorkflowManager handler types follow in the
/// order Enrollment, LiveImage, UserAction, SlapDevice. Their void-returning partners are adk, adm,
/// adn and adl at the top of the import list.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern BelveTia.EnrollWorkflowManager.EnrollmentEventHandler* aee(BelveTia.EnrollWorkflowManager.EnrollmentEventHandler* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.EnrollWorkflowManager.LiveImageEventHandler* aef(BelveTia.EnrollWorkflowManager.LiveImageEventHandler* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.EnrollWorkflowManager.UserActionEventHandler* aeg(BelveTia.EnrollWorkflowManager.UserActionEventHandler* p0);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern BelveTia.EnrollWorkflowManager.SlapDeviceEventHandler* aeh(BelveTia.EnrollWorkflowManager.SlapDeviceEventHandler* p0);

/// <summary>
/// Seven members, aei to aeo, each take and return one of std.v, std.y, std.ab, std.ad, std.af,
/// std.ai and std.al. Further down, those seven types recur in fixed pairings with BelveTia element
/// types: v with SlapAcquisitionDeviceAdvancedInfo, y with SlapAcquisitionDeviceInfo, ab with
/// FingerStatus, ad with FingerPosition, af with FingerImage, ai with AcquisitionDeviceInfo and al
/// with Blob.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern std.v* aei(std.v* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern std.y* aej(std.y* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern std.ab* aek(std.ab* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern std.ad* ael(std.ad* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern std.af* aem(std.af* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern std.ai* aen(std.ai* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern std.al* aeo(std.al* p0);

/// <summary>
/// aep, aeq, aer and aes all take std.m as their first parameter. aep yields an sbyte* from it, and
/// aeq takes an sbyte* alongside it and returns std.m*. sbyte* parameters get no string marshaling,
/// so the bytes pass as a raw pointer and must stay valid and unmoved for the call.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern sbyte* aep(std.m* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern std.m* aeq(std.m* p0, sbyte* p1);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern void aer(std.m* p0);

/// <summary>
/// aes takes and returns std.m*, the same shape aei to aeo use for the seven element containers.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern std.m* aes(std.m* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void aet(std.an._Bxty* p0);

/// <summary>
/// aeu to afa each take, in this order, one of the seven std types, a pointer to its paired element
/// type and a ulong, and return nothing. The ulong is a separate argument, so the signature does
/// not tie it to how many elements the pointer reaches.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern void aeu(std.v* p0, BelveTia.SlapAcquisitionDeviceAdvancedInfo* p1, ulong p2);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern void aev(std.y* p0, BelveTia.SlapAcquisitionDeviceInfo* p1, ulong p2);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void aew(std.ab* p0, BelveTia.SlapAcquisitionDevice.FingerStatus* p1, ulong p2);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void aex(std.ad* p0, BelveTia.FingerPosition* p1, ulong p2);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern void aey(std.af* p0, BelveTia.FingerImage* p1, ulong p2);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern void aez(std.ai* p0, BelveTia.AcquisitionDeviceInfo* p1, ulong p2);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern void afa(std.al* p0, BelveTia.Blob* p1, ulong p2);

/// <summary>
/// afb to afh each take one of std.ao, ap, aq, ar, at, au and av and return one of std.v, y, ab,
/// ad, af, ai and al, pairing them position by position. bau to bba further down have exactly the
/// same parameter and return types, so only the names tell the two sets apart.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern std.v* afb(std.ao* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern std.y* afc(std.ap* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern std.ab* afd(std.aq* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern std.ad* afe(std.ar* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern std.af* aff(std.at* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern std.ai* afg(std.au* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern std.al* afh(std.av* p0);

/// <summary>
/// afi to afo take the ao-to-av type as both first argument and return value, then a
/// std._One_then_variadic_args_t passed by value, then a pointer to the paired v-to-al type. The
/// standard library uses _One_then_variadic_args_t as a tag type to pick a constructor overload.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern std.ao* afi(std.ao* p0, std._One_then_variadic_args_t p1, std.v* p2);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern std.ap* afj(std.ap* p0, std._One_then_variadic_args_t p1, std.y* p2);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern std.aq* afk(std.aq* p0, std._One_then_variadic_args_t p1, std.ab* p2);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern std.ar* afl(std.ar* p0, std._One_then_variadic_args_t p1, std.ad* p2);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern std.at* afm(std.at* p0, std._One_then_variadic_args_t p1, std.af* p2);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern std.au* afn(std.au* p0, std._One_then_variadic_args_t p1, std.ai* p2);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern std.av* afo(std.av* p0, std._One_then_variadic_args_t p1, std.al* p2);

/// <summary>
/// afp to afv each take two pointers of one element type followed by a pointer to its paired std
/// container type, and return nothing. The two element pointers share a type, so passing them in
/// the wrong order still compiles.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern void afp(BelveTia.SlapAcquisitionDeviceAdvancedInfo* p0, BelveTia.SlapAcquisitionDeviceAdvancedInfo* p1, std.v* p2);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void afq(BelveTia.SlapAcquisitionDeviceInfo* p0, BelveTia.SlapAcquisitionDeviceInfo* p1, std.y* p2);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void afr(BelveTia.SlapAcquisitionDevice.FingerStatus* p0, BelveTia.SlapAcquisitionDevice.FingerStatus* p1, std.ab* p2);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void afs(BelveTia.FingerPosition* p0, BelveTia.FingerPosition* p1, std.ad* p2);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void aft(BelveTia.FingerImage* p0, BelveTia.FingerImage* p1, std.af* p2);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void afu(BelveTia.AcquisitionDeviceInfo* p0, BelveTia.AcquisitionDeviceInfo* p1, std.ai* p2);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void afv(BelveTia.Blob* p0, BelveTia.Blob* p1, std.al* p2);

/// <summary>
/// afw to agc each take a pointer to one of std.aw, ax, ay, az, ba, bb and bc and return nothing;
/// no other member in this class takes those seven types.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void afw(std.aw* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern void afx(std.ax* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void afy(std.ay* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern void afz(std.az* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void aga(std.ba* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern void agb(std.bb* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern void agc(std.bc* p0);

/// <summary>
/// agd to agq come in pairs. The first member of each pair returns a ulong from one container type;
/// the second takes that same container plus a ulong and returns a pointer to the paired element
/// type, for example agd and age for std.v and SlapAcquisitionDeviceAdvancedInfo. The ulong
/// parameter is unsigned, so an int of -1 cast to it becomes 18,446,744,073,709,551,615 rather than
/// a negative value.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern ulong agd(std.v* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.SlapAcquisitionDeviceAdvancedInfo* age(std.v* p0, ulong p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern ulong agf(std.y* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern BelveTia.SlapAcquisitionDeviceInfo* agg(std.y* p0, ulong p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern ulong agh(std.ab* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern BelveTia.SlapAcquisitionDevice.FingerStatus* agi(std.ab* p0, ulong p1);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern ulong agj(std.ad* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.FingerPosition* agk(std.ad* p0, ulong p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern ulong agl(std.af* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.FingerImage* agm(std.af* p0, ulong p1);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern ulong agn(std.ai* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern BelveTia.AcquisitionDeviceInfo* ago(std.ai* p0, ulong p1);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern ulong agp(std.al* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern BelveTia.Blob* agq(std.al* p0, ulong p1);

/// <summary>
/// bau to bba repeat the parameter and return types of afb to afh one for one, so for a std.ao
/// pointer, the choice between bau and afb comes down to the name called.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern std.v* bau(std.ao* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern std.y* bav(std.ap* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern std.ab* baw(std.aq* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern std.ad* bax(std.ar* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern std.af* bay(std.at* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern std.ai* baz(std.au* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern std.al* bba(std.av* p0);

/// <summary>
/// agr to agx each take an element pointer, a ulong and the paired container pointer, and return a
/// pointer of the element type. The result can therefore feed straight into the element-typed
/// parameters of afp to afv or aeu to afa.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern BelveTia.SlapAcquisitionDeviceAdvancedInfo* agr(BelveTia.SlapAcquisitionDeviceAdvancedInfo* p0, ulong p1, std.v* p2);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.SlapAcquisitionDeviceInfo* ags(BelveTia.SlapAcquisitionDeviceInfo* p0, ulong p1, std.y* p2);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.SlapAcquisitionDevice.FingerStatus* agt(BelveTia.SlapAcquisitionDevice.FingerStatus* p0, ulong p1, std.ab* p2);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern BelveTia.FingerPosition* agu(BelveTia.FingerPosition* p0, ulong p1, std.ad* p2);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.FingerImage* agv(BelveTia.FingerImage* p0, ulong p1, std.af* p2);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.AcquisitionDeviceInfo* agw(BelveTia.AcquisitionDeviceInfo* p0, ulong p1, std.ai* p2);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern BelveTia.Blob* agx(BelveTia.Blob* p0, ulong p1, std.al* p2);

/// <summary>
/// Both arguments and the result are pointers to ulong. The caller owns both targets, and the
/// returned pointer stays usable only while whatever it points at is still alive.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern ulong* agy(ulong* p0, ulong* p1);

/// <summary>
/// The C++ runtime's exception helpers follow, imported from BelveTia rather than from a system
/// library. __CxxQueryExceptionSize takes no inputs and returns an int.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal static extern int __CxxQueryExceptionSize();

/// <summary>
/// Takes the exception object as an untyped pointer plus a pointer to its _s__ThrowInfo; in the C++
/// runtime this call raises a C++ exception and does not return normally.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void* agz(ulong p0);

/// <summary>
/// __CxxDetectRethrow takes an untyped pointer and returns an int. __CxxUnregisterExceptionObject
/// takes an untyped pointer and an int; __CxxRegisterExceptionObject near the end returns an int of
/// the same type as that second parameter.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int __CxxDetectRethrow(void* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

/// <summary>
/// From aha to ahw, the members act on BelveTia.AcquisitionDevice. aha takes the device's storage
/// as its only argument and returns a pointer of the same type, so the caller provides that
/// storage. ahx, ahz, aiw, aje_2, aju, akk, als, amr, amu, ang, ano, aoa, aoe, aon and aqm have the
/// same shape for their own types.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern BelveTia.AcquisitionDevice* aha(BelveTia.AcquisitionDevice* p0);

/// <summary>
/// ahb takes only the device pointer and returns nothing, and ahc returns an int from it; neither
/// takes further arguments.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void ahb(BelveTia.AcquisitionDevice* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int ahc(BelveTia.AcquisitionDevice* p0);

/// <summary>
/// ahd takes the device and an AcquisitionDeviceInfo pointer. AcquisitionDeviceInfo is also the
/// element type paired with std.ai in the container helpers, so a pointer returned by ago has the
/// right type for this parameter.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void ahd(BelveTia.AcquisitionDevice* p0, BelveTia.AcquisitionDeviceInfo* p1);

/// <summary>
/// Four narrow-character pointers follow the device pointer. Each is passed as a raw sbyte* with no
/// string marshaling, so the caller produces the bytes, for example by encoding a string into a
/// byte array and fixing it, and keeps them valid for the call.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void ahe(BelveTia.AcquisitionDevice* p0, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4);

/// <summary>
/// ahf to ahi each take the device and one handler type nested in AcquisitionDevice:
/// FingerEventHandler, EnrolmentEventHandler, QualityEventHandler and ImageEventHandler. These are
/// distinct from the similarly named handlers in SlapAcquisitionDevice and BioAcquisitionDevice, so
/// one cannot be passed where another is expected.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void ahf(BelveTia.AcquisitionDevice* p0, BelveTia.AcquisitionDevice.FingerEventHandler* p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void ahg(BelveTia.AcquisitionDevice* p0, BelveTia.AcquisitionDevice.EnrolmentEventHandler* p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void ahh(BelveTia.AcquisitionDevice* p0, BelveTia.AcquisitionDevice.QualityEventHandler* p1);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void ahi(BelveTia.AcquisitionDevice* p0, BelveTia.AcquisitionDevice.ImageEventHandler* p1);

/// <summary>
/// ahj takes an untyped pointer and ahk returns one. void* carries no type, so the caller must cast
/// ahk's result back to whatever it stands for.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void ahj(BelveTia.AcquisitionDevice* p0, void* p1);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void* ahk(BelveTia.AcquisitionDevice* p0);

/// <summary>
/// Setter and getter shapes repeat for this device: ahl/ahm with int, ahn/aho with AcquisitionMode,
/// ahp/ahq with FFDMode, aht/ahu with bool, and ahv/ahw with int again. Enum parameters cross as
/// their underlying integer, so a value cast from an int outside the enum's named members still
/// passes unchanged.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void ahl(BelveTia.AcquisitionDevice* p0, int p1);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int ahm(BelveTia.AcquisitionDevice* p0);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void ahn(BelveTia.AcquisitionDevice* p0, BelveTia.AcquisitionMode p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.AcquisitionMode aho(BelveTia.AcquisitionDevice* p0);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void ahp(BelveTia.AcquisitionDevice* p0, BelveTia.FFDMode p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.FFDMode ahq(BelveTia.AcquisitionDevice* p0);

/// <summary>
/// The longer ahr overload passes a narrow-string pointer, three Blob pointers and two int
/// pointers; the shorter one below drops two of the Blob pointers. The int pointers give native
/// code addresses, so they must point at storage that stays valid for the call, such as locals
/// whose address is taken with &amp;.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int ahr(BelveTia.AcquisitionDevice* p0, sbyte* p1, BelveTia.Blob* p2, BelveTia.Blob* p3, BelveTia.Blob* p4, int* p5, int* p6);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int ahr(BelveTia.AcquisitionDevice* p0, sbyte* p1, BelveTia.Blob* p2, int* p3, int* p4);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int ahs(BelveTia.AcquisitionDevice* p0);

/// <summary>
/// The bool is marshaled as a single byte (UnmanagedType.U1), matching a one-byte C++ bool: true
/// crosses as 1 and false as 0. Without the attribute, the default would be a four-byte Win32 BOOL.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void aht(BelveTia.AcquisitionDevice* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

/// <summary>
/// The return attribute reads the result as one byte, so any non-zero byte becomes true and 0
/// becomes false.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[return: MarshalAs(UnmanagedType.U1)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern bool ahu(BelveTia.AcquisitionDevice* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void ahv(BelveTia.AcquisitionDevice* p0, int p1);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int ahw(BelveTia.AcquisitionDevice* p0);

/// <summary>
/// ahx takes Segmenter storage and returns the same type, and ahy is the only other Segmenter
/// member here. ahy takes an image as void*, three uints, a ColorSpace, a HandType, an
/// ImageOrientation, a byte and an ImageDataArray pointer, and returns a BelveTia.Status rather
/// than an int.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.Segmenter* ahx(BelveTia.Segmenter* p0);

/// <summary>
/// The image arrives as void*, so the caller passes the address of native memory or of a managed
/// array fixed for the call; each uint argument can hold at most 4,294,967,295.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.Status ahy(BelveTia.Segmenter* p0, void* p1, uint p2, uint p3, uint p4, BelveTia.ColorSpace p5, BelveTia.HandType p6, BelveTia.ImageOrientation p7, byte p8, BelveTia.Segmenter.ImageDataArray* p9);

/// <summary>
/// ahz to aiv act on BelveTia.CBEFF, and its field-style members come in pairs. A bool-returning
/// member takes the field's type by pointer (aib, aid, aif, aih, aij, ail, ain, aip, air). A void
/// member follows it taking the same type, by value for the uints and enums and by pointer for the
/// Blob (aic, aie, aig, aii, aik, aim, aio, aiq, ais).
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.CBEFF* ahz(BelveTia.CBEFF* p0);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void aia(BelveTia.CBEFF* p0);

/// <summary>
/// The bool result crosses as a single byte, and the uint* here, as in aid, must point at a uint
/// that stays valid for the call.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static extern bool aib(BelveTia.CBEFF* p0, uint* p1);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void aic(BelveTia.CBEFF* p0, uint p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[return: MarshalAs(UnmanagedType.U1)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern bool aid(BelveTia.CBEFF* p0, uint* p1);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void aie(BelveTia.CBEFF* p0, uint p1);

/// <summary>
/// EncryptionOption, IntegrityOption, BiometricType, ProcessedLevel, Purpose and Quality each
/// appear in exactly one pointer-taking bool member and one value-taking void member of CBEFF.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static extern bool aif(BelveTia.CBEFF* p0, BelveTia.EncryptionOption* p1);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void aig(BelveTia.CBEFF* p0, BelveTia.EncryptionOption p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static extern bool aih(BelveTia.CBEFF* p0, BelveTia.IntegrityOption* p1);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void aii(BelveTia.CBEFF* p0, BelveTia.IntegrityOption p1);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[return: MarshalAs(UnmanagedType.U1)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern bool aij(BelveTia.CBEFF* p0, BelveTia.BiometricType* p1);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void aik(BelveTia.CBEFF* p0, BelveTia.BiometricType p1);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[return: MarshalAs(UnmanagedType.U1)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern bool ail(BelveTia.CBEFF* p0, BelveTia.ProcessedLevel* p1);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void aim(BelveTia.CBEFF* p0, BelveTia.ProcessedLevel p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[return: MarshalAs(UnmanagedType.U1)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern bool ain(BelveTia.CBEFF* p0, BelveTia.Purpose* p1);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void aio(BelveTia.CBEFF* p0, BelveTia.Purpose p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static extern bool aip(BelveTia.CBEFF* p0, BelveTia.Quality* p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void aiq(BelveTia.CBEFF* p0, BelveTia.Quality p1);

/// <summary>
/// Unlike the enum pairs, the setter ais also takes a pointer, so both air and ais need a live
/// Blob; the Blob members amy, anb, anc and ane further down operate on the same type.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static extern bool air(BelveTia.CBEFF* p0, BelveTia.Blob* p1);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void ais(BelveTia.CBEFF* p0, BelveTia.Blob* p1);

/// <summary>
/// ait and aiu both take a CBEFF, a Blob pointer and a BIR_Type, but in opposite order. Because the
/// types differ, mixing up the order fails to compile rather than passing a wrong value.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int ait(BelveTia.CBEFF* p0, BelveTia.Blob* p1, BelveTia.BIR_Type p2);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int aiu(BelveTia.CBEFF* p0, BelveTia.BIR_Type p1, BelveTia.Blob* p2);

/// <summary>
/// aiv takes only the CBEFF and returns nothing.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void aiv(BelveTia.CBEFF* p0);

/// <summary>
/// aiw to ajd act on BelveTia.FaceCoder. aix and aiy share their first nine parameters: the coder,
/// an image as void*, two uints, a ColorSpace, a float, a byte, a Blob pointer and a short pointer.
/// aiy adds a second Blob pointer and returns BelveTia.Status instead of int.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.FaceCoder* aiw(BelveTia.FaceCoder* p0);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int aix(BelveTia.FaceCoder* p0, void* p1, uint p2, uint p3, BelveTia.ColorSpace p4, float p5, byte p6, BelveTia.Blob* p7, short* p8);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern BelveTia.Status aiy(BelveTia.FaceCoder* p0, void* p1, uint p2, uint p3, BelveTia.ColorSpace p4, float p5, byte p6, BelveTia.Blob* p7, short* p8, BelveTia.Blob* p9);

/// <summary>
/// The flag crosses as one byte. No FaceCoder member here returns a bool, so this value cannot be
/// read back through these declarations.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void aiz(BelveTia.FaceCoder* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

/// <summary>
/// aja takes a Blob pointer, a short pointer and a double pointer; the short* and double* must
/// point at storage that stays valid for the call, such as locals addressed with &amp;.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int aja(BelveTia.FaceCoder* p0, BelveTia.Blob* p1, short* p2, double* p3);

/// <summary>
/// ajb and ajc have set and get shape for FaceTemplateFormat. That type is distinct from the
/// TemplateFormat used by Coder, Converter and SlapAcquisitionDevice, so moving a value between
/// them needs an explicit cast.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void ajb(BelveTia.FaceCoder* p0, BelveTia.FaceTemplateFormat p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.FaceTemplateFormat ajc(BelveTia.FaceCoder* p0);

/// <summary>
/// ajd takes an image through void* with two uints, a ColorSpace and a float, like aix, but returns
/// nothing and ends in two short pointers and an int pointer.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void ajd(BelveTia.FaceCoder* p0, void* p1, uint p2, uint p3, BelveTia.ColorSpace p4, float p5, short* p6, short* p7, int* p8);

/// <summary>
/// aje has two overloads bound to separate exports through EntryPoint: aje_1 takes an extra uint,
/// and aje_2 takes only the Matcher storage. Both return the Matcher pointer type.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", EntryPoint = "aje_1", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.Matcher* aje(BelveTia.Matcher* p0, uint p1);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", EntryPoint = "aje_2", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern BelveTia.Matcher* aje(BelveTia.Matcher* p0);

/// <summary>
/// ajf to ajt act on the matcher. ajg takes a Record pointer and ajh a narrow-string pointer, each
/// returning an int; ajk takes a Record pointer and a narrow string and returns a Record pointer.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void ajf(BelveTia.Matcher* p0);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int ajg(BelveTia.Matcher* p0, BelveTia.Record* p1);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int ajh(BelveTia.Matcher* p0, sbyte* p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int aji(BelveTia.Matcher* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int ajj(BelveTia.Matcher* p0);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.Record* ajk(BelveTia.Matcher* p0, BelveTia.Record* p1, sbyte* p2);

/// <summary>
/// ajl takes a pointer to a.cq; no other member in this class uses that type.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int ajl(BelveTia.Matcher* p0, a.cq* p1);

/// <summary>
/// ajm, ajn and ajs each have one overload per candidate type, bound through the EntryPoint suffix
/// _1 for Candidate2 and _2 for Candidate. Candidate and Candidate2 are distinct pointer types, so
/// the argument type picks the overload at compile time, and a Candidate2* always reaches the _1
/// export.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", EntryPoint = "ajm_1", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int ajm(BelveTia.Matcher* p0, BelveTia.Record* p1, BelveTia.Candidate2* p2);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", EntryPoint = "ajm_2", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int ajm(BelveTia.Matcher* p0, BelveTia.Record* p1, BelveTia.Candidate* p2);

/// <summary>
/// ajn differs from ajm in taking a Blob pointer where ajm takes a Record pointer.
/// </summary>
[DllImport("BelveTia", EntryPoint = "ajn_1", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int ajn(BelveTia.Matcher* p0, BelveTia.Blob* p1, BelveTia.Candidate2* p2);

[DllImport("BelveTia", EntryPoint = "ajn_2", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int ajn(BelveTia.Matcher* p0, BelveTia.Blob* p1, BelveTia.Candidate* p2);

/// <summary>
/// ajo, ajp and ajq take only the matcher and return an int; ajr takes the matcher and an int and
/// returns nothing.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int ajo(BelveTia.Matcher* p0);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int ajp(BelveTia.Matcher* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int ajq(BelveTia.Matcher* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void ajr(BelveTia.Matcher* p0, int p1);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", EntryPoint = "ajs_1", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int ajs(BelveTia.Matcher* p0, BelveTia.Blob* p1, BelveTia.Candidate2* p2);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", EntryPoint = "ajs_2", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int ajs(BelveTia.Matcher* p0, BelveTia.Blob* p1, BelveTia.Candidate* p2);

/// <summary>
/// ajt has a single Candidate2 form and no EntryPoint, so it binds to an export named ajt.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int ajt(BelveTia.Matcher* p0, BelveTia.Blob* p1, BelveTia.Candidate2* p2);

/// <summary>
/// aju to akj act on BelveTia.ImageConverter. ajw and ajx each take a pointer of type ImageInfo or
/// ImageAdvancedInfo plus a Blob, and return a pointer of that same info type; the caller supplies
/// the info storage.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.ImageConverter* aju(BelveTia.ImageConverter* p0);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void ajv(BelveTia.ImageConverter* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.ImageConverter.ImageInfo* ajw(BelveTia.ImageConverter* p0, BelveTia.ImageConverter.ImageInfo* p1, BelveTia.Blob* p2);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.ImageConverter.ImageAdvancedInfo* ajx(BelveTia.ImageConverter* p0, BelveTia.ImageConverter.ImageAdvancedInfo* p1, BelveTia.Blob* p2);

/// <summary>
/// The two ajy overloads differ only in the last parameter, ImageProperties* or
/// ImageConverter.ImageData*. The pointer type picks the overload at compile time.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int ajy(BelveTia.ImageConverter* p0, BelveTia.Blob* p1, BelveTia.ColorSpace p2, BelveTia.ImageProperties* p3);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int ajy(BelveTia.ImageConverter* p0, BelveTia.Blob* p1, BelveTia.ColorSpace p2, BelveTia.ImageConverter.ImageData* p3);

/// <summary>
/// The two ajz overloads take different inputs: one takes an ImageProperties pointer and a Blob,
/// the other an untyped buffer, two ints and an ImageData pointer. The ints are signed, so they
/// span -2,147,483,648 to 2,147,483,647, unlike the uint arguments of aka and akb.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int ajz(BelveTia.ImageConverter* p0, BelveTia.ImageProperties* p1, BelveTia.Blob* p2);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int ajz(BelveTia.ImageConverter* p0, void* p1, int p2, int p3, BelveTia.ImageConverter.ImageData* p4);

/// <summary>
/// aka to akj each take the converter and an ImageProperties pointer, end with a Blob pointer and
/// return an int. What sits between varies: two uints for aka, one uint for akb, a one-byte bool
/// for akc, a byte for ake, two bytes for akf, and two bytes plus a float pointer for akh.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int aka(BelveTia.ImageConverter* p0, BelveTia.ImageProperties* p1, uint p2, uint p3, BelveTia.Blob* p4);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int akb(BelveTia.ImageConverter* p0, BelveTia.ImageProperties* p1, uint p2, BelveTia.Blob* p3);

/// <summary>
/// The bool here crosses as one byte; akc is the only member of this group with a bool parameter.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int akc(BelveTia.ImageConverter* p0, BelveTia.ImageProperties* p1, [MarshalAs(UnmanagedType.U1)] bool p2, BelveTia.Blob* p3);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int akd(BelveTia.ImageConverter* p0, BelveTia.ImageProperties* p1, BelveTia.Blob* p2);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int ake(BelveTia.ImageConverter* p0, BelveTia.ImageProperties* p1, byte p2, BelveTia.Blob* p3);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int akf(BelveTia.ImageConverter* p0, BelveTia.ImageProperties* p1, byte p2, byte p3, BelveTia.Blob* p4);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int akg(BelveTia.ImageConverter* p0, BelveTia.ImageProperties* p1, BelveTia.Blob* p2);

/// <summary>
/// akh is the only member of this group that takes a float pointer, and that pointer must reference
/// a float that stays valid for the call.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int akh(BelveTia.ImageConverter* p0, BelveTia.ImageProperties* p1, byte p2, byte p3, float* p4, BelveTia.Blob* p5);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int aki(BelveTia.ImageConverter* p0, BelveTia.ImageProperties* p1, BelveTia.Blob* p2);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int akj(BelveTia.ImageConverter* p0, BelveTia.ImageProperties* p1, BelveTia.Blob* p2);

/// <summary>
/// akk to alo act on BelveTia.EnrollWorkflowManager. akk takes and returns the manager storage, akl
/// takes only the manager, and akm to akq each take the manager plus one handler pointer.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.EnrollWorkflowManager* akk(BelveTia.EnrollWorkflowManager* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void akl(BelveTia.EnrollWorkflowManager* p0);

/// <summary>
/// akm takes SlapAcquisitionDevice.AcquisitionEventHandler, not a handler type nested in
/// EnrollWorkflowManager, so the same handler type is accepted here and by aov on a
/// SlapAcquisitionDevice.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void akm(BelveTia.EnrollWorkflowManager* p0, BelveTia.SlapAcquisitionDevice.AcquisitionEventHandler* p1);

/// <summary>
/// Like aox and aoy on the slap device, akn takes a live-image handler followed by two ints.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void akn(BelveTia.EnrollWorkflowManager* p0, BelveTia.EnrollWorkflowManager.LiveImageEventHandler* p1, int p2, int p3);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void ako(BelveTia.EnrollWorkflowManager* p0, BelveTia.EnrollWorkflowManager.EnrollmentEventHandler* p1);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void akp(BelveTia.EnrollWorkflowManager* p0, BelveTia.EnrollWorkflowManager.UserActionEventHandler* p1);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void akq(BelveTia.EnrollWorkflowManager* p0, BelveTia.EnrollWorkflowManager.SlapDeviceEventHandler* p1);

/// <summary>
/// akr and alj each take the manager and a DeviceInfo pointer and return an int. alp, further down,
/// takes DeviceInfo storage and returns the same type.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int akr(BelveTia.EnrollWorkflowManager* p0, BelveTia.EnrollWorkflowManager.DeviceInfo* p1);

/// <summary>
/// aks takes two SequenceDescriptor pointers and a uint pointer. The two descriptor pointers share
/// a type, so their order is not checked at compile time. alh returns a SequenceDescriptor pointer
/// from the manager.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void aks(BelveTia.EnrollWorkflowManager* p0, BelveTia.EnrollWorkflowManager.SequenceDescriptor* p1, BelveTia.EnrollWorkflowManager.SequenceDescriptor* p2, uint* p3);

/// <summary>
/// akt takes a SequenceType by value, and aku takes only the manager.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void akt(BelveTia.EnrollWorkflowManager* p0, BelveTia.EnrollWorkflowManager.SequenceType p1);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void aku(BelveTia.EnrollWorkflowManager* p0);

/// <summary>
/// akv takes a WorkflowMode pointer and returns nothing, while akw returns a WorkflowMode by value.
/// Among this manager's mode pairs, it is the only one whose argument-taking member takes the mode
/// by pointer.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void akv(BelveTia.EnrollWorkflowManager* p0, BelveTia.EnrollWorkflowManager.WorkflowMode* p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.EnrollWorkflowManager.WorkflowMode akw(BelveTia.EnrollWorkflowManager* p0);

/// <summary>
/// akx and aky have int set and get shape. akz/ala, alb/alc and ald/ale repeat it for CaptureMode,
/// FFDMode and EnrollQualityMode; CaptureMode and EnrollQualityMode are nested in
/// SlapAcquisitionDevice.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void akx(BelveTia.EnrollWorkflowManager* p0, int p1);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int aky(BelveTia.EnrollWorkflowManager* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void akz(BelveTia.EnrollWorkflowManager* p0, BelveTia.SlapAcquisitionDevice.CaptureMode p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.SlapAcquisitionDevice.CaptureMode ala(BelveTia.EnrollWorkflowManager* p0);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void alb(BelveTia.EnrollWorkflowManager* p0, BelveTia.FFDMode p1);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.FFDMode alc(BelveTia.EnrollWorkflowManager* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void ald(BelveTia.EnrollWorkflowManager* p0, BelveTia.SlapAcquisitionDevice.EnrollQualityMode p1);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern BelveTia.SlapAcquisitionDevice.EnrollQualityMode ale(BelveTia.EnrollWorkflowManager* p0);

/// <summary>
/// alf takes a FingerPosition and a FingerStatus by value, and alg takes a FingerPosition and
/// returns a FingerStatus. Elsewhere these same two types travel by pointer through the container
/// helpers.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void alf(BelveTia.EnrollWorkflowManager* p0, BelveTia.FingerPosition p1, BelveTia.SlapAcquisitionDevice.FingerStatus p2);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.SlapAcquisitionDevice.FingerStatus alg(BelveTia.EnrollWorkflowManager* p0, BelveTia.FingerPosition p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.EnrollWorkflowManager.SequenceDescriptor* alh(BelveTia.EnrollWorkflowManager* p0);

/// <summary>
/// ali, alk, all, alm and aln take only the manager and return an int.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int ali(BelveTia.EnrollWorkflowManager* p0);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int alj(BelveTia.EnrollWorkflowManager* p0, BelveTia.EnrollWorkflowManager.DeviceInfo* p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int alk(BelveTia.EnrollWorkflowManager* p0);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int all(BelveTia.EnrollWorkflowManager* p0);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int alm(BelveTia.EnrollWorkflowManager* p0);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int aln(BelveTia.EnrollWorkflowManager* p0);

/// <summary>
/// alo takes a BiometricData pointer and a uint pointer, and both must stay valid for the call.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int alo(BelveTia.EnrollWorkflowManager* p0, BelveTia.EnrollWorkflowManager.BiometricData* p1, uint* p2);

/// <summary>
/// Both alp overloads take DeviceInfo storage first and return the same type. The longer one adds
/// four narrow-string pointers and a DeviceCommercialName; the shorter one takes nothing more.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.EnrollWorkflowManager.DeviceInfo* alp(BelveTia.EnrollWorkflowManager.DeviceInfo* p0, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4, BelveTia.DeviceCommercialName p5);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern BelveTia.EnrollWorkflowManager.DeviceInfo* alp(BelveTia.EnrollWorkflowManager.DeviceInfo* p0);

/// <summary>
/// alq takes a Blob and returns a byte; alr takes a Blob, a byte and an int and returns a byte.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern byte alq(BelveTia.Blob* p0);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern byte alr(BelveTia.Blob* p0, byte p1, int p2);

/// <summary>
/// als to amd act on BelveTia.Coder. alt/alu, alv/alw and alx/aly have get and set shape for
/// TemplateFormat, CoderAlgorithm and a one-byte bool. alz to amd take buffers or Coder.ImageData
/// pointers and return an int.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern BelveTia.Coder* als(BelveTia.Coder* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern BelveTia.TemplateFormat alt(BelveTia.Coder* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void alu(BelveTia.Coder* p0, BelveTia.TemplateFormat p1);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern BelveTia.CoderAlgorithm alv(BelveTia.Coder* p0);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void alw(BelveTia.Coder* p0, BelveTia.CoderAlgorithm p1);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static extern bool alx(BelveTia.Coder* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void aly(BelveTia.Coder* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

/// <summary>
/// alz takes one untyped buffer, two uints and a byte, then a Blob pointer and a byte pointer. ama
/// takes three untyped buffers, two uints and a byte, then a Blob pointer, a byte pointer and an
/// int pointer.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int alz(BelveTia.Coder* p0, void* p1, uint p2, uint p3, byte p4, BelveTia.Blob* p5, byte* p6);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int ama(BelveTia.Coder* p0, void* p1, void* p2, void* p3, uint p4, uint p5, byte p6, BelveTia.Blob* p7, byte* p8, int* p9);

/// <summary>
/// amb passes a one-byte bool after a FingerPosition and a FingerType, then a byte pointer and an
/// FPQualityLevel pointer; it is the only member here that takes FPQualityLevel.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int amb(BelveTia.Coder* p0, void* p1, uint p2, uint p3, uint p4, BelveTia.FingerPosition p5, BelveTia.FingerType p6, [MarshalAs(UnmanagedType.U1)] bool p7, byte* p8, BelveTia.FPQualityLevel* p9);

/// <summary>
/// amc and amd both take a Coder.ImageData pointer and a byte. amc adds a FingerType, an
/// FPRecordQualityCheck pointer, a byte pointer and a ushort pointer; amd adds a byte pointer, a
/// float pointer and an FPSlapQualityCheck pointer. Coder.ImageData is also what anr on the
/// Authenticator takes.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int amc(BelveTia.Coder* p0, BelveTia.Coder.ImageData* p1, byte p2, BelveTia.FingerType p3, BelveTia.FPRecordQualityCheck* p4, byte* p5, ushort* p6);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int amd(BelveTia.Coder* p0, BelveTia.Coder.ImageData* p1, byte p2, byte* p3, float* p4, BelveTia.FPSlapQualityCheck* p5);

/// <summary>
/// ame takes an MPLicense pointer and a narrow string and returns a one-byte bool. It is the only
/// member that takes MPLicense, and no member here returns one.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[return: MarshalAs(UnmanagedType.U1)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern bool ame(BelveTia.MPLicense* p0, sbyte* p1);

/// <summary>
/// amf_1 takes Record storage and another Record pointer, and amf_2 takes Record storage and a
/// narrow string; both return the Record pointer type. The EntryPoint suffixes keep the two on
/// separate exports.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", EntryPoint = "amf_1", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.Record* amf(BelveTia.Record* p0, BelveTia.Record* p1);

[DllImport("BelveTia", EntryPoint = "amf_2", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.Record* amf(BelveTia.Record* p0, sbyte* p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void amg(BelveTia.Record* p0);

/// <summary>
/// amh takes a narrow string and ami returns an sbyte*. Turning ami's result into a C# string needs
/// a conversion such as new string(sbyte*), which reads bytes up to the first zero byte.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void amh(BelveTia.Record* p0, sbyte* p1);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern sbyte* ami(BelveTia.Record* p0);

/// <summary>
/// amj, amn and amo all take the Record, a byte and a Blob pointer and return nothing. Their
/// parameter lists are identical, so calling the wrong one of the three still compiles.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void amj(BelveTia.Record* p0, byte p1, BelveTia.Blob* p2);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int amk(BelveTia.Record* p0);

/// <summary>
/// aml takes a Blob pointer and a uint and returns a Blob pointer, and amm takes a uint and returns
/// a byte. amq takes a Blob pointer and returns one, while amp takes a Blob pointer and returns
/// nothing.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.Blob* aml(BelveTia.Record* p0, BelveTia.Blob* p1, uint p2);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern byte amm(BelveTia.Record* p0, uint p1);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void amn(BelveTia.Record* p0, byte p1, BelveTia.Blob* p2);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void amo(BelveTia.Record* p0, byte p1, BelveTia.Blob* p2);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void amp(BelveTia.Record* p0, BelveTia.Blob* p1);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern BelveTia.Blob* amq(BelveTia.Record* p0, BelveTia.Blob* p1);

/// <summary>
/// amr to amt act on BelveTia.IrisCoder. The two ams overloads share their first six parameters and
/// differ only in the last, an IrisCoder.IrisQualityList pointer or a plain byte pointer.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.IrisCoder* amr(BelveTia.IrisCoder* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int ams(BelveTia.IrisCoder* p0, void* p1, uint p2, uint p3, byte p4, BelveTia.Blob* p5, BelveTia.IrisCoder.IrisQualityList* p6);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int ams(BelveTia.IrisCoder* p0, void* p1, uint p2, uint p3, byte p4, BelveTia.Blob* p5, byte* p6);

/// <summary>
/// amt takes a Blob pointer and returns a byte.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern byte amt(BelveTia.IrisCoder* p0, BelveTia.Blob* p1);

/// <summary>
/// amu to amx act on BelveTia.Nfiq2, while anz further down acts on a separate BelveTia.Nfiq type
/// with no storage-taking member in this class. The two amx overloads take an untyped buffer
/// followed by one or two uints and end in an int pointer.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern BelveTia.Nfiq2* amu(BelveTia.Nfiq2* p0);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void amv(BelveTia.Nfiq2* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void amw(BelveTia.Nfiq2* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int amx(BelveTia.Nfiq2* p0, void* p1, uint p2, int* p3);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int amx(BelveTia.Nfiq2* p0, void* p1, uint p2, uint p3, int* p4);

/// <summary>
/// amy has three overloads on separate exports: amy_1 with a uint, amy_2 with another Blob pointer
/// and amy_3 with only the storage, each returning the Blob pointer type. An int of -1 cast to the
/// uint for amy_1 becomes 4,294,967,295, so the value must be non-negative before the cast.
/// </summary>
[DllImport("BelveTia", EntryPoint = "amy_1", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.Blob* amy(BelveTia.Blob* p0, uint p1);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", EntryPoint = "amy_2", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern BelveTia.Blob* amy(BelveTia.Blob* p0, BelveTia.Blob* p1);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", EntryPoint = "amy_3", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.Blob* amy(BelveTia.Blob* p0);

/// <summary>
/// amz takes only the Blob and returns nothing; ana takes two Blob pointers and returns one.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void amz(BelveTia.Blob* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern BelveTia.Blob* ana(BelveTia.Blob* p0, BelveTia.Blob* p1);

/// <summary>
/// anb and bbb have identical signatures, a Blob pointer in and an untyped pointer out, and anc
/// returns a uint from a Blob. The void* results carry no length of their own.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void* anb(BelveTia.Blob* p0);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void* bbb(BelveTia.Blob* p0);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern uint anc(BelveTia.Blob* p0);

/// <summary>
/// ane takes a Blob, an untyped buffer and a uint. The buffer passes as a raw address, so a managed
/// byte array must be fixed for the call, and the uint argument can express at most 4,294,967,295.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void ane(BelveTia.Blob* p0, void* p1, uint p2);

/// <summary>
/// anf takes four Blob pointers and an int pointer and returns a one-byte bool.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[return: MarshalAs(UnmanagedType.U1)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern bool anf(BelveTia.Blob* p0, BelveTia.Blob* p1, BelveTia.Blob* p2, BelveTia.Blob* p3, int* p4);

/// <summary>
/// ang to ann act on BelveTia.Converter. ani to ann each take a Blob and a TemplateFormat, and anm
/// is the only one that returns nothing. ann takes two TemplateFormat values, in the third and
/// sixth positions; they share a type, so their order is not checked.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.Converter* ang(BelveTia.Converter* p0);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void anh(BelveTia.Converter* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int ani(BelveTia.Converter* p0, BelveTia.Blob* p1, BelveTia.TemplateFormat p2);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int anj(BelveTia.Converter* p0, BelveTia.Blob* p1, BelveTia.TemplateFormat p2, BelveTia.Blob* p3);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int ank(BelveTia.Converter* p0, BelveTia.Blob* p1, int p2, BelveTia.TemplateFormat p3, BelveTia.Blob* p4);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int anl(BelveTia.Converter* p0, BelveTia.Blob* p1, BelveTia.TemplateFormat p2, byte p3, BelveTia.Blob* p4);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void anm(BelveTia.Converter* p0, BelveTia.Blob* p1, byte p2, BelveTia.Blob* p3, BelveTia.TemplateFormat p4);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int ann(BelveTia.Converter* p0, BelveTia.Blob* p1, BelveTia.TemplateFormat p2, byte p3, BelveTia.Blob* p4, BelveTia.TemplateFormat p5);

/// <summary>
/// ano to any act on BelveTia.Authenticator. anq takes two Blob pointers and an int pointer. anx
/// and any share one signature, two Blob pointers and a bool pointer, so only the name separates
/// them.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.Authenticator* ano(BelveTia.Authenticator* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void anp(BelveTia.Authenticator* p0);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int anq(BelveTia.Authenticator* p0, BelveTia.Blob* p1, BelveTia.Blob* p2, int* p3);

/// <summary>
/// anr takes a Coder.ImageData pointer, a uint, an Authenticator.DuplicatedPairs pointer and a uint
/// pointer.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int anr(BelveTia.Authenticator* p0, BelveTia.Coder.ImageData* p1, uint p2, BelveTia.Authenticator.DuplicatedPairs* p3, uint* p4);

/// <summary>
/// ans takes two Record pointers and a bool pointer. A C# bool occupies one byte, so a bool*
/// addresses a single byte with no marshaling, and any non-zero byte there reads back as true.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int ans(BelveTia.Authenticator* p0, BelveTia.Record* p1, BelveTia.Record* p2, bool* p3);

/// <summary>
/// ant, anu and anv take only the authenticator and return an int; anw takes an int and returns
/// nothing.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int ant(BelveTia.Authenticator* p0);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int anu(BelveTia.Authenticator* p0);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int anv(BelveTia.Authenticator* p0);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void anw(BelveTia.Authenticator* p0, int p1);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int anx(BelveTia.Authenticator* p0, BelveTia.Blob* p1, BelveTia.Blob* p2, bool* p3);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int any(BelveTia.Authenticator* p0, BelveTia.Blob* p1, BelveTia.Blob* p2, bool* p3);

/// <summary>
/// anz takes an Nfiq pointer, an untyped buffer and three uints, ending in an int pointer; it is
/// the only Nfiq member in this class.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int anz(BelveTia.Nfiq* p0, void* p1, uint p2, uint p3, uint p4, int* p5);

/// <summary>
/// aoa to aod act on BelveTia.TemplateCompressor. aoc takes a Blob, an int and a Blob, and aod
/// takes two Blobs; both return nothing, so no result code comes back through these signatures.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.TemplateCompressor* aoa(BelveTia.TemplateCompressor* p0);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void aob(BelveTia.TemplateCompressor* p0);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void aoc(BelveTia.TemplateCompressor* p0, BelveTia.Blob* p1, int p2, BelveTia.Blob* p3);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void aod(BelveTia.TemplateCompressor* p0, BelveTia.Blob* p1, BelveTia.Blob* p2);

/// <summary>
/// aoe to aom act on BelveTia.ImageProcessor. aof takes an untyped buffer, two uints, an
/// IrisCropMode and a Blob, plus two uint pointers that must stay valid for the call.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern BelveTia.ImageProcessor* aoe(BelveTia.ImageProcessor* p0);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int aof(BelveTia.ImageProcessor* p0, void* p1, uint p2, uint p3, BelveTia.ImageProcessor.IrisCropMode p4, BelveTia.Blob* p5, uint* p6, uint* p7);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int aog(BelveTia.ImageProcessor* p0);

/// <summary>
/// aoh and aoi both take an ICAOParameter and a narrow-string pointer; aoh also takes a uint
/// pointer.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int aoh(BelveTia.ImageProcessor* p0, BelveTia.ImageProcessor.ICAOParameter p1, sbyte* p2, uint* p3);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int aoi(BelveTia.ImageProcessor* p0, BelveTia.ImageProcessor.ICAOParameter p1, sbyte* p2);

/// <summary>
/// The three aoj overloads bind to aoj_1, aoj_2 and aoj_3 and share the processor, an
/// ImageProperties pointer and two one-byte bools. aoj_1 adds two FaceSize values, an ImageFormat,
/// a FaceSize pointer, a Blob and an int pointer. aoj_2 adds an ImageFormat and a Blob, and aoj_3
/// adds a second ImageProperties pointer.
/// </summary>
[DllImport("BelveTia", EntryPoint = "aoj_1", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int aoj(BelveTia.ImageProcessor* p0, BelveTia.ImageProperties* p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3, BelveTia.FaceSize p4, BelveTia.FaceSize p5, BelveTia.ImageFormat p6, BelveTia.FaceSize* p7, BelveTia.Blob* p8, int* p9);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", EntryPoint = "aoj_2", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int aoj(BelveTia.ImageProcessor* p0, BelveTia.ImageProperties* p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3, BelveTia.ImageFormat p4, BelveTia.Blob* p5);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", EntryPoint = "aoj_3", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int aoj(BelveTia.ImageProcessor* p0, BelveTia.ImageProperties* p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3, BelveTia.ImageProperties* p4);

/// <summary>
/// aok takes ImageProperties and an ICAOQuality pointer, aol takes an ICAOCriterion pointer and a
/// uint pointer, and aom takes ImageProperties and an ICAOResult pointer; each returns an int.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int aok(BelveTia.ImageProcessor* p0, BelveTia.ImageProperties* p1, BelveTia.ImageProcessor.ICAOQuality* p2);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int aol(BelveTia.ImageProcessor* p0, BelveTia.ImageProcessor.ICAOCriterion* p1, uint* p2);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int aom(BelveTia.ImageProcessor* p0, BelveTia.ImageProperties* p1, BelveTia.ImageProcessor.ICAOResult* p2);

/// <summary>
/// aon to aos concern BelveTia.SlapAcquisitionManager. aon takes and returns the manager storage,
/// aoo takes the manager alone, and aop returns an int from it.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern BelveTia.SlapAcquisitionManager* aon(BelveTia.SlapAcquisitionManager* p0);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void aoo(BelveTia.SlapAcquisitionManager* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int aop(BelveTia.SlapAcquisitionManager* p0);

/// <summary>
/// The two aoq overloads bind to aoq_1 and aoq_2 and take either a
/// SlapAcquisitionDeviceAdvancedInfo or a SlapAcquisitionDeviceInfo pointer. Those are the element
/// types paired with std.v and std.y in the container helpers, so pointers from age or agg fit them
/// directly.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", EntryPoint = "aoq_1", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void aoq(BelveTia.SlapAcquisitionManager* p0, BelveTia.SlapAcquisitionDeviceAdvancedInfo* p1);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", EntryPoint = "aoq_2", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void aoq(BelveTia.SlapAcquisitionManager* p0, BelveTia.SlapAcquisitionDeviceInfo* p1);

/// <summary>
/// aor takes the manager and its SlapDeviceEventHandler; aos takes that handler type alone, without
/// a manager pointer.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void aor(BelveTia.SlapAcquisitionManager* p0, BelveTia.SlapAcquisitionManager.SlapDeviceEventHandler* p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void aos(BelveTia.SlapAcquisitionManager.SlapDeviceEventHandler* p0);

/// <summary>
/// aot to aqg act on BelveTia.SlapAcquisitionDevice. aot takes the device storage, a narrow string
/// and a DeviceCommercialName and returns the device pointer type; aqq takes the same arguments for
/// a BioAcquisitionDevice.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern BelveTia.SlapAcquisitionDevice* aot(BelveTia.SlapAcquisitionDevice* p0, sbyte* p1, BelveTia.DeviceCommercialName p2);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void aou(BelveTia.SlapAcquisitionDevice* p0);

/// <summary>
/// aov to apa each take the device and one handler pointer; aox and aoy also take two ints.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void aov(BelveTia.SlapAcquisitionDevice* p0, BelveTia.SlapAcquisitionDevice.AcquisitionEventHandler* p1);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void aow(BelveTia.SlapAcquisitionDevice* p0, BelveTia.SlapAcquisitionDevice.AccessControlAcquisitionEventHandler* p1);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void aox(BelveTia.SlapAcquisitionDevice* p0, BelveTia.SlapAcquisitionDevice.LiveImageEventHandler* p1, int p2, int p3);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void aoy(BelveTia.SlapAcquisitionDevice* p0, BelveTia.SlapAcquisitionDevice.LiveImageEventHandlerAdvanced* p1, int p2, int p3);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void aoz(BelveTia.SlapAcquisitionDevice* p0, BelveTia.SlapAcquisitionDevice.ImageEventHandler* p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void apa(BelveTia.SlapAcquisitionDevice* p0, BelveTia.SlapAcquisitionDevice.EnrolmentEventHandler* p1);

/// <summary>
/// apb/apc, apd/ape, apf/apg, aph/api, apj/apk and apl/apm have get and set shape for
/// TemplateFormat, int, FFDMode, EnrolmentMode, CaptureMode and FingerType.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern BelveTia.TemplateFormat apb(BelveTia.SlapAcquisitionDevice* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void apc(BelveTia.SlapAcquisitionDevice* p0, BelveTia.TemplateFormat p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int apd(BelveTia.SlapAcquisitionDevice* p0);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void ape(BelveTia.SlapAcquisitionDevice* p0, int p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.FFDMode apf(BelveTia.SlapAcquisitionDevice* p0);

[DllImport("BelveTia", EntryPoint = "apg_1", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void apg(BelveTia.SlapAcquisitionDevice* p0, BelveTia.FFDMode p1);

/// <summary>
/// apg_2 shares the apg name but takes a Blob pointer instead of an FFDMode and binds to its own
/// export; passing an FFDMode value picks apg_1.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", EntryPoint = "apg_2", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void apg(BelveTia.SlapAcquisitionDevice* p0, BelveTia.Blob* p1);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void aph(BelveTia.SlapAcquisitionDevice* p0, BelveTia.SlapAcquisitionDevice.EnrolmentMode p1);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern BelveTia.SlapAcquisitionDevice.EnrolmentMode api(BelveTia.SlapAcquisitionDevice* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void apj(BelveTia.SlapAcquisitionDevice* p0, BelveTia.SlapAcquisitionDevice.CaptureMode p1);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern BelveTia.SlapAcquisitionDevice.CaptureMode apk(BelveTia.SlapAcquisitionDevice* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void apl(BelveTia.SlapAcquisitionDevice* p0, BelveTia.FingerType p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern BelveTia.FingerType apm(BelveTia.SlapAcquisitionDevice* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int apn(BelveTia.SlapAcquisitionDevice* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int apo(BelveTia.SlapAcquisitionDevice* p0);

/// <summary>
/// app_1 and app_2 both take a narrow string and a uint before a SlapAcquisitionDeviceAdvancedInfo
/// pointer, and app_1 also takes three more narrow strings. The info pointer must reference storage
/// that stays valid for the call.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", EntryPoint = "app_1", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int app(BelveTia.SlapAcquisitionDevice* p0, sbyte* p1, uint p2, sbyte* p3, sbyte* p4, sbyte* p5, BelveTia.SlapAcquisitionDeviceAdvancedInfo* p6);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", EntryPoint = "app_2", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int app(BelveTia.SlapAcquisitionDevice* p0, sbyte* p1, uint p2, BelveTia.SlapAcquisitionDeviceAdvancedInfo* p3);

/// <summary>
/// apq_1 takes a FingerPosition pointer, a uint pointer and a FingerImage pointer, and apq_2 drops
/// the FingerPosition pointer. apr adds a CaptureConfig pointer between the uint pointer and the
/// FingerImage pointer.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", EntryPoint = "apq_1", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int apq(BelveTia.SlapAcquisitionDevice* p0, BelveTia.FingerPosition* p1, uint* p2, BelveTia.FingerImage* p3);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", EntryPoint = "apq_2", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int apq(BelveTia.SlapAcquisitionDevice* p0, BelveTia.FingerImage* p1, uint* p2);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int apr(BelveTia.SlapAcquisitionDevice* p0, BelveTia.FingerPosition* p1, uint* p2, BelveTia.SlapAcquisitionDevice.CaptureConfig* p3, BelveTia.FingerImage* p4);

/// <summary>
/// The three aps overloads start with the device, an EnrollQualityMode and a FingerPosition
/// pointer. aps_1 and aps_2 then take a FingerStatus pointer, a uint and a uint pointer, and aps_1
/// adds a FingerImage pointer before the TemplateData pointer. aps_3 puts the FingerImage pointer
/// right after the FingerPosition pointer and the FingerStatus pointer last, so its order differs
/// from the other two.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", EntryPoint = "aps_1", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int aps(BelveTia.SlapAcquisitionDevice* p0, BelveTia.SlapAcquisitionDevice.EnrollQualityMode p1, BelveTia.FingerPosition* p2, BelveTia.SlapAcquisitionDevice.FingerStatus* p3, uint p4, uint* p5, BelveTia.FingerImage* p6, BelveTia.TemplateData* p7);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", EntryPoint = "aps_2", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int aps(BelveTia.SlapAcquisitionDevice* p0, BelveTia.SlapAcquisitionDevice.EnrollQualityMode p1, BelveTia.FingerPosition* p2, BelveTia.SlapAcquisitionDevice.FingerStatus* p3, uint p4, uint* p5, BelveTia.TemplateData* p6);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", EntryPoint = "aps_3", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int aps(BelveTia.SlapAcquisitionDevice* p0, BelveTia.SlapAcquisitionDevice.EnrollQualityMode p1, BelveTia.FingerPosition* p2, BelveTia.FingerImage* p3, uint p4, uint* p5, BelveTia.SlapAcquisitionDevice.FingerStatus* p6);

/// <summary>
/// apt takes a FingerPosition pointer, a FingerStatus pointer and a uint; apu and apv take only the
/// device and return an int.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int apt(BelveTia.SlapAcquisitionDevice* p0, BelveTia.FingerPosition* p1, BelveTia.SlapAcquisitionDevice.FingerStatus* p2, uint p3);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int apu(BelveTia.SlapAcquisitionDevice* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int apv(BelveTia.SlapAcquisitionDevice* p0);

/// <summary>
/// apw_1 and apw_2 take an int and a Record pointer and end in a bool pointer, and apw_1 also takes
/// a FingerPosition pointer and a uint pointer. apx_1 and apx_2 split the same way but take a
/// Matcher and end in a Candidate2 pointer.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", EntryPoint = "apw_1", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int apw(BelveTia.SlapAcquisitionDevice* p0, int p1, BelveTia.Record* p2, BelveTia.FingerPosition* p3, uint* p4, bool* p5);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", EntryPoint = "apw_2", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int apw(BelveTia.SlapAcquisitionDevice* p0, int p1, BelveTia.Record* p2, bool* p3);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", EntryPoint = "apx_1", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int apx(BelveTia.SlapAcquisitionDevice* p0, int p1, BelveTia.Matcher* p2, BelveTia.FingerPosition* p3, uint* p4, BelveTia.Candidate2* p5);

[DllImport("BelveTia", EntryPoint = "apx_2", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int apx(BelveTia.SlapAcquisitionDevice* p0, int p1, BelveTia.Matcher* p2, BelveTia.Candidate2* p3);

/// <summary>
/// apy takes an int, a Matcher, a Candidate2 pointer and a DocumentData pointer; aqb takes only a
/// DocumentData pointer after the device.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int apy(BelveTia.SlapAcquisitionDevice* p0, int p1, BelveTia.Matcher* p2, BelveTia.Candidate2* p3, BelveTia.SlapAcquisitionDevice.DocumentData* p4);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int apz(BelveTia.SlapAcquisitionDevice* p0);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int aqa(BelveTia.SlapAcquisitionDevice* p0);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int aqb(BelveTia.SlapAcquisitionDevice* p0, BelveTia.SlapAcquisitionDevice.DocumentData* p1);

/// <summary>
/// aqc ends in a bool pointer, which addresses one byte; aqd takes a RawImage pointer.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int aqc(BelveTia.SlapAcquisitionDevice* p0, bool* p1);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int aqd(BelveTia.SlapAcquisitionDevice* p0, BelveTia.RawImage* p1);

/// <summary>
/// aqe takes a one-byte bool and returns an int, and aqf returns a one-byte bool.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int aqe(BelveTia.SlapAcquisitionDevice* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[return: MarshalAs(UnmanagedType.U1)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern bool aqf(BelveTia.SlapAcquisitionDevice* p0);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int aqg(BelveTia.SlapAcquisitionDevice* p0);

/// <summary>
/// aqh to aql each take one SlapAcquisitionDevice handler type and return nothing. They pair with
/// adx, adw, ady, aeb and aec, which take and return the same types.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void aqh(BelveTia.SlapAcquisitionDevice.AcquisitionEventHandler* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void aqi(BelveTia.SlapAcquisitionDevice.AccessControlAcquisitionEventHandler* p0);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void aqj(BelveTia.SlapAcquisitionDevice.LiveImageEventHandler* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void aqk(BelveTia.SlapAcquisitionDevice.ImageEventHandler* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void aql(BelveTia.SlapAcquisitionDevice.AdvancedImageEventHandler* p0);

/// <summary>
/// aqm to aqp act on BelveTia.WSQ. aqo takes a Blob, three uints and a second Blob; aqp takes a
/// Blob, two uint pointers and a second Blob.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern BelveTia.WSQ* aqm(BelveTia.WSQ* p0);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void aqn(BelveTia.WSQ* p0);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int aqo(BelveTia.WSQ* p0, BelveTia.Blob* p1, uint p2, uint p3, uint p4, BelveTia.Blob* p5);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int aqp(BelveTia.WSQ* p0, BelveTia.Blob* p1, uint* p2, uint* p3, BelveTia.Blob* p4);

/// <summary>
/// aqq to ard act on BelveTia.BioAcquisitionDevice. aqr and aqs take its AcquisitionEventHandler
/// and EnrolmentEventHandler, the same types that ado/adp and adq/adr handle.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern BelveTia.BioAcquisitionDevice* aqq(BelveTia.BioAcquisitionDevice* p0, sbyte* p1, BelveTia.DeviceCommercialName p2);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void aqr(BelveTia.BioAcquisitionDevice* p0, BelveTia.BioAcquisitionDevice.AcquisitionEventHandler* p1);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void aqs(BelveTia.BioAcquisitionDevice* p0, BelveTia.BioAcquisitionDevice.EnrolmentEventHandler* p1);

/// <summary>
/// aqt/aqu, aqv/aqw and aqz/ara have get and set shape for int, BioFormat and FLDMode. aqx and aqy
/// each take a pointer, to a BioType or a BioStatus, and return nothing.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int aqt(BelveTia.BioAcquisitionDevice* p0);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void aqu(BelveTia.BioAcquisitionDevice* p0, int p1);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern BelveTia.BioFormat aqv(BelveTia.BioAcquisitionDevice* p0);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void aqw(BelveTia.BioAcquisitionDevice* p0, BelveTia.BioFormat p1);

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void aqx(BelveTia.BioAcquisitionDevice* p0, BelveTia.BioType* p1);

[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void aqy(BelveTia.BioAcquisitionDevice* p0, BelveTia.BioAcquisitionDevice.BioStatus* p1);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void aqz(BelveTia.BioAcquisitionDevice* p0, BelveTia.FLDMode p1);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern BelveTia.FLDMode ara(BelveTia.BioAcquisitionDevice* p0);

/// <summary>
/// arb takes a narrow string, a uint, three more narrow strings and a BioAcquisitionDeviceInfo
/// pointer, the same layout app_1 uses for the slap device. Its DllImport lists SetLastError before
/// CallingConvention; named attribute arguments can appear in any order.
/// </summary>
[DllImport("BelveTia", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int arb(BelveTia.BioAcquisitionDevice* p0, sbyte* p1, uint p2, sbyte* p3, sbyte* p4, sbyte* p5, BelveTia.BioAcquisitionDeviceInfo* p6);

/// <summary>
/// arc takes a uint pointer, a BioImage pointer and a BioTemplate pointer; ard takes only the
/// device.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern int arc(BelveTia.BioAcquisitionDevice* p0, uint* p1, BelveTia.BioImage* p2, BelveTia.BioTemplate* p3);

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern int ard(BelveTia.BioAcquisitionDevice* p0);

/// <summary>
/// This delete overload binds to the delete_1 export and, unlike most BelveTia imports, sets
/// neither CallingConvention nor SetLastError. It therefore uses the platform default convention
/// and leaves the last-error value uncaptured. Its one-argument overload names no library at all.
/// </summary>
[DllImport("BelveTia", EntryPoint = "delete_1")]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern void delete(void* p0, ulong p1);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern void delete(void* p0);

/// <summary>
/// __std_exception_copy takes two __std_exception_data pointers of the same type, so their order is
/// not checked; __std_exception_destroy near the end takes one.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

/// <summary>
/// are takes a narrow-string pointer and returns nothing.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
internal unsafe static extern void are(sbyte* p0);

/// <summary>
/// The @ prefix lets the keyword new serve as the method name. Like delete_1, it sets neither
/// CallingConvention nor SetLastError, and it takes a ulong and returns void*, the same shape as
/// agz.
/// </summary>
[DllImport("BelveTia")]
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern void* @new(ulong p0);

/// <summary>
/// __CxxRegisterExceptionObject returns an int, the type that __CxxUnregisterExceptionObject takes
/// as its second argument.
/// </summary>
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

/// <summary>
/// arf has two overloads, one with a ulong after the pointer and one without; neither names a
/// library, so only MethodImpl marks them as native.
/// </summary>
[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern void arf(void* p0, ulong p1);

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
internal unsafe static extern void arf(void* p0);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void __std_exception_destroy(__std_exception_data* p0);

/// <summary>
/// _getFiberPtrId takes nothing and returns an untyped pointer; like arf, it names no library.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void* _getFiberPtrId();

/// <summary>
/// _cexit, Sleep, abort and terminate are imported from BelveTia, not from KERNEL32 like
/// EncodePointer and DecodePointer, so these names resolve inside that library.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal extern static void _cexit();

[SuppressUnmanagedCodeSecurity]
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal extern static void Sleep(uint p0);

[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal extern static void abort();

/// <summary>
/// __security_init_cookie takes and returns nothing and names no library.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal extern static void __security_init_cookie();

/// <summary>
/// __FrameUnwindFilter takes an _EXCEPTION_POINTERS pointer and returns an int.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged)]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

/// <summary>
/// __current_exception_context and __current_exception both return a pointer to an untyped pointer,
/// so a caller dereferences once to reach the stored void* value.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal unsafe static extern void** __current_exception_context();

[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
internal extern static void terminate();

[DllImport("BelveTia", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal unsafe static extern void** __current_exception();
}
