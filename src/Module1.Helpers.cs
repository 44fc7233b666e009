/*
 * Holds the low-level helpers of a mixed managed and native module. Image and template structures
 * are set up and torn down through their Blob base via amy and amz, and native pointer slots each
 * hold a GCHandle so native memory can refer to a managed interface object or string. Index
 * helpers turn a stored array base and a position into an element address. Loading goes through
 * acr, which counts the module in sn and rolls the count back through aco before throwing
 * ModuleLoadException with the last stage message. Unload cleanup runs through acn, and a
 * reference count in th guards exit-list setup.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using Obbemex.BelveTia;
using c;
using std;

internal partial class Module1
{
    internal unsafe static void delete(void* pointer, void* where, d.__clr_placement_new_t placement)
    {
    }

    /// <summary>
    /// Placement form: allocates nothing and ignores _Size, handing back _Where so an object is
    /// built in storage the caller already holds.
    /// </summary>
    internal unsafe static void* @new(ulong _Size, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Like vg, vi, wp, wr and ww, hands the structure to amy through a BelveTia.Blob pointer and
    /// returns the same address so the call can be chained; the methods that pass the same types to
    /// amz (tr, vh, vj, wq, ws, wx) form the matching pair.
    /// </summary>
    internal unsafe static BelveTia.Coder.ImageData* tq(BelveTia.Coder.ImageData* self)
    {
        Module1.amy((BelveTia.Blob*)self);
		return self;
    }

    internal unsafe static void tr(BelveTia.Coder.ImageData* self)
    {
        Module1.amz((BelveTia.Blob*)self);
    }

    /// <summary>
    /// Like vk and wt, this passes the structure to amz through its Blob view and returns nothing.
    /// </summary>
    internal unsafe static void tt(BelveTia.ImageProperties* self)
    {
        Module1.amz((BelveTia.Blob*)self);
    }

    internal unsafe static BelveTia.TemplateData* vg(BelveTia.TemplateData* self)
    {
        Module1.amy((BelveTia.Blob*)self);
		return self;
    }

    internal unsafe static void vh(BelveTia.TemplateData* self)
    {
        Module1.amz((BelveTia.Blob*)self);
    }

    internal unsafe static BelveTia.FingerImage* vi(BelveTia.FingerImage* self)
    {
        Module1.amy((BelveTia.Blob*)self);
		return self;
    }

    internal unsafe static void vj(BelveTia.FingerImage* self)
    {
        Module1.amz((BelveTia.Blob*)self);
    }

    internal unsafe static void vk(BelveTia.SlapAcquisitionDevice.DocumentData* self)
    {
        Module1.amz((BelveTia.Blob*)self);
    }

    /// <summary>
    /// Runs aoo on the manager, then frees its 8-byte storage only when bit 0 of flags is set, so
    /// flags 0 tears down in place and flags 1 also deletes; self is returned either way, but after
    /// deletion it must not be dereferenced.
    /// </summary>
    internal unsafe static void* vp(BelveTia.SlapAcquisitionManager* self, uint flags)
    {
        Module1.aoo(self);
        if ((flags & 1u) != 0u)
        {
            Module1.delete(self, 8uL);
        }
		return self;
    }

    /// <summary>
    /// Same pattern as vp with akl as the teardown step: flags 1 also releases the 8 bytes, and
    /// flags 0 leaves the storage to its owner.
    /// </summary>
    internal unsafe static void* wg(BelveTia.EnrollWorkflowManager* self, uint flags)
    {
        Module1.akl(self);
        if ((flags & 1u) != 0u)
        {
            Module1.delete(self, 8uL);
        }
		return self;
    }

    internal unsafe static BelveTia.BioImage* wp(BelveTia.BioImage* self)
    {
        Module1.amy((BelveTia.Blob*)self);
		return self;
    }

    internal unsafe static void wq(BelveTia.BioImage* self)
    {
        Module1.amz((BelveTia.Blob*)self);
    }

    internal unsafe static BelveTia.BioTemplate* wr(BelveTia.BioTemplate* self)
    {
        Module1.amy((BelveTia.Blob*)self);
		return self;
    }

    internal unsafe static void ws(BelveTia.BioTemplate* self)
    {
        Module1.amz((BelveTia.Blob*)self);
    }

    internal unsafe static void wt(BelveTia.ImageConverter.ImageData* self)
    {
        Module1.amz((BelveTia.Blob*)self);
    }

    internal unsafe static BelveTia.Segmenter.ImageData* ww(BelveTia.Segmenter.ImageData* self)
    {
        Module1.amy((BelveTia.Blob*)self);
		return self;
    }

    internal unsafe static void wx(BelveTia.Segmenter.ImageData* self)
    {
        Module1.amz((BelveTia.Blob*)self);
    }

    /// <summary>
    /// Reads the GCHandle value stored in the first eight bytes at self and casts its target; the
    /// slot must have been filled by xb and not yet freed by xa, and a handle with no target yields
    /// null.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static IBioAcquisitionDevice wy(o* self)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        return (IBioAcquisitionDevice)handle.Target;
    }

    /// <summary>
    /// Replaces the target of the existing handle in place, so the value stored in the slot stays
    /// the same and only the referenced object changes.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static o* wz(o* self, IBioAcquisitionDevice target)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Target = target;
		return self;
    }

    /// <summary>
    /// Frees the handle, then zeroes the slot so the stale handle value is not left behind; after
    /// this the slot needs xb again before any read or write.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void xa(o* self)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Allocates a normal, unpinned handle with no target and writes its value into the slot; this
    /// must run before wy, wz or xa touch the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static o* xb(o* self)
    {
        IntPtr handlePointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = (long)handlePointer.ToPointer();
        return self;
    }

    /// <summary>
    /// The same slot protocol as wy to xb, here for IEnrollWorkflowManager: xf allocates, xd sets,
    /// xc reads and xe frees.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static IEnrollWorkflowManager xc(p* self)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        return (IEnrollWorkflowManager)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static p* xd(p* self, IEnrollWorkflowManager target)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Target = target;
		return self;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void xe(p* self)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Free();
        *(long*)self = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static p* xf(p* self)
    {
        IntPtr handlePointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = (long)handlePointer.ToPointer();
        return self;
    }

    /// <summary>
    /// xg, xi, xp, xs, xv, yb and yh each forward self unchanged to one matching helper, yl through
    /// yr.
    /// </summary>
    internal unsafe static void xg(std.u* self)
    {
        yl(self);
    }

    internal unsafe static void xi(std.x* self)
    {
        ym(self);
    }

    /// <summary>
    /// Slot protocol again for ISlapAcquisitionManager: xn allocates, xl sets, xk reads and xm
    /// frees.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static ISlapAcquisitionManager xk(z* self)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        return (ISlapAcquisitionManager)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static z* xl(z* self, ISlapAcquisitionManager target)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Target = target;
		return self;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void xm(z* self)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Free();
        *(long*)self = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static z* xn(z* self)
    {
        IntPtr handlePointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = (long)handlePointer.ToPointer();
        return self;
    }

    /// <summary>
    /// Reads the array base from the first eight bytes of self and adds _Pos times the 4-byte
    /// element size, so _Pos 3 gives base + 12; no length check is made, so _Pos must already be in
    /// range.
    /// </summary>
    internal unsafe static BelveTia.SlapAcquisitionDevice.FingerStatus* xo(std.aa* self, ulong _Pos)
    {
        return (BelveTia.SlapAcquisitionDevice.FingerStatus*)((long)(_Pos * 4ul) + *(long*)self);
    }

    internal unsafe static void xp(std.aa* self)
    {
        yn(self);
    }

    /// <summary>
    /// Same arithmetic with 4-byte FingerPosition elements: _Pos 5 gives base + 20.
    /// </summary>
    internal unsafe static BelveTia.FingerPosition* xr(std.ac* self, ulong _Pos)
    {
        return (BelveTia.FingerPosition*)((long)(_Pos * 4ul) + *(long*)self);
    }

    internal unsafe static void xs(std.ac* self)
    {
        yo(self);
    }

    /// <summary>
    /// The stride is 40 bytes, the same size aam deletes for one FingerImage: _Pos 2 gives base +
    /// 80.
    /// </summary>
    internal unsafe static BelveTia.FingerImage* xu(std.ae* self, ulong _Pos)
    {
        return (BelveTia.FingerImage*)((long)(_Pos * 40ul) + *(long*)self);
    }

    internal unsafe static void xv(std.ae* self)
    {
        yp(self);
    }

    /// <summary>
    /// Slot protocol for ISlapAcquisitionDevice: ya allocates, xy sets, xx reads and xz frees.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static ISlapAcquisitionDevice xx(ag* self)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        return (ISlapAcquisitionDevice)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static ag* xy(ag* self, ISlapAcquisitionDevice target)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Target = target;
		return self;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void xz(ag* self)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Free();
        *(long*)self = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static ag* ya(ag* self)
    {
        IntPtr handlePointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = (long)handlePointer.ToPointer();
        return self;
    }

    internal unsafe static void yb(std.ah* self)
    {
        yq(self);
    }

    internal unsafe static void yh(std.ak* self)
    {
        yr(self);
    }

    /// <summary>
    /// yj and yk both reach aet through a std.an._Bxty view of self, so std.am is handled as if it
    /// begins with that same layout.
    /// </summary>
    internal unsafe static void yj(std.am* self)
    {
        aet((std.an._Bxty*)self);
    }

    internal unsafe static void yk(std.an* self)
    {
        aet((std.an._Bxty*)self);
    }

    /// <summary>
    /// yz and every method from aac through aas, apart from aam, return their argument untouched,
    /// performing no conversion or check.
    /// </summary>
    internal unsafe static sbyte* yz(sbyte* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static std.v* aac(std.v* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.y* aad(std.y* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ab* aae(std.ab* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ad* aaf(std.ad* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.af* aag(std.af* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.ai* aah(std.ai* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.al* aai(std.al* _Arg)
    {
        return _Arg;
    }

    internal unsafe static sbyte** aaj(sbyte** _Val)
    {
        return _Val;
    }

    internal unsafe static BelveTia.FingerImage* aak(BelveTia.FingerImage* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static BelveTia.Blob* aal(BelveTia.Blob* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Runs amz on the image, then deletes its 40 bytes when bit 0 of flags is set; flags 0 leaves
    /// the storage in place, as in vp and wg.
    /// </summary>
    internal unsafe static void* aam(BelveTia.FingerImage* self, uint flags)
    {
        Module1.amz((BelveTia.Blob*)self);
        if ((flags & 1u) != 0u)
        {
            Module1.delete(self, 40uL);
        }
		return self;
    }

    internal unsafe static sbyte** aan(sbyte** _Arg)
    {
        return _Arg;
    }

    internal unsafe static BelveTia.SlapAcquisitionDevice.FingerStatus* aao(BelveTia.SlapAcquisitionDevice.FingerStatus* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static BelveTia.FingerPosition* aap(BelveTia.FingerPosition* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static BelveTia.SlapAcquisitionDeviceAdvancedInfo* aaq(BelveTia.SlapAcquisitionDeviceAdvancedInfo* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static BelveTia.SlapAcquisitionDeviceInfo* aar(BelveTia.SlapAcquisitionDeviceInfo* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static BelveTia.AcquisitionDeviceInfo* aas(BelveTia.AcquisitionDeviceInfo* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Always throws, carrying both the exception that stopped loading and the one raised while
    /// cleaning up after it, so aco loses neither.
    /// </summary>
    internal static void abk(Exception innerException, Exception nestedException)
    {
        throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    /// <summary>
    /// Both overloads always throw; acr passes the current stage message from acs, plus the caught
    /// exception when there is one.
    /// </summary>
    internal static void abl(string errorMessage)
    {
        throw new ModuleLoadException(errorMessage);
    }

    internal static void abl(string errorMessage, Exception innerException)
    {
        throw new ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Adds handler to the module uninitializer's handler list; aci uses this to attach acn.
    /// </summary>
    internal static void abm(EventHandler handler)
    {
        ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Returns false while the stored reason is 0 or 1 and true for any other value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        switch (__scrt_native_dllmain_reason)
        {
            case 0u:
            case 1u:
                return false;
        }
        return true;
    }

    [SecuritySafeCritical]
    internal unsafe static int abq(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// Because &amp;&amp; binds tighter than ||, this is true when abr holds and sm is clear, or
    /// when abs holds, ss is clear and native startup is still uninitialized; acl clears sm and ss,
    /// which can make it true again.
    /// </summary>
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool abt()
    {
        bool result;
        if ((abr() && !sm) || abs() && !ss && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized)
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool abu()
    {
        return sk;
    }

    /// <summary>
    /// abw through acc reset one field each: so and sf to 0, sq to false, and sr, sh, st and sj to
    /// Progress.NotStarted; clearing sf lets acn run its cleanup again.
    /// </summary>
    internal static void abw()
    {
        so = 0;
    }

    internal static void abx()
    {
        sf = 0;
    }

    internal static void aby()
    {
        sq = false;
    }

    internal static void abz()
    {
        sr = Progress.NotStarted;
    }

    internal static void aca()
    {
        sh = Progress.NotStarted;
    }

    internal static void acb()
    {
        st = Progress.NotStarted;
    }

    internal static void acc()
    {
        sj = Progress.NotStarted;
    }

    /// <summary>
    /// Records the stage message before calling abv, so if abv throws while this runs inside acr's
    /// try, acr's handler reports this text through acs.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static void ace(LanguageSupport* self)
    {
        act((dh*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        abv();
    }

    /// <summary>
    /// Sets its own message first so a failure in abm is reported as a registration failure, then
    /// attaches acn to the unload events.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void aci(LanguageSupport* self)
    {
        act((dh*)self, "The C++ module failed to load during registration for the unload events.\n");
        abm(new EventHandler(acn));
    }

    [SecurityCritical]
    internal static void ack()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs the exit callback and clears sm; only when sp is set does it run _cexit and,
    /// afterwards, mark native startup uninitialized and clear sp. ss is cleared in every case and
    /// 0 is returned.
    /// </summary>
    [SecurityCritical]
    internal unsafe static int acl(void* cookie)
    {
        _exit_callback();
        sm = false;
        if (sp)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            sp = false;
        }
        ss = false;
        return 0;
    }

    /// <summary>
    /// The Interlocked.Exchange on sf lets only the first caller through while so is non-zero, so
    /// repeated or concurrent unload events run the cleanup once; that caller lowers sn, runs ack,
    /// and calls acm only if the count reached zero. For example, sn 1 becomes 0 and acm runs,
    /// while sn 2 becomes 1 and it does not.
    /// </summary>
    [SecurityCritical]
    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void acn(object sender, EventArgs args)
    {
        bool r_bool_IsZeroThreadCount;
        if ((so != 0) && Interlocked.Exchange(ref sf, 1) == 0)
        {
            r_bool_IsZeroThreadCount = Interlocked.Decrement(ref sn) == 0;
            ack();
            if (r_bool_IsZeroThreadCount)
            {
                acm();
            }
        }
	}

    /// <summary>
    /// Undoes acr's increment of sn with the same ack and acm steps as acn; any exception raised
    /// here, whether it derives from Exception or not, is combined with the load failure by abk,
    /// which throws instead of returning.
    /// </summary>
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    internal unsafe static void aco(LanguageSupport* self, Exception innerException)
    {
        try
        {
            bool r_bool_IsZeroThreadCount = Interlocked.Decrement(ref sn) == 0;
            ack();
            if (r_bool_IsZeroThreadCount)
            {
                acm();
            }
        }
        catch (Exception firstHandlerException)
        {
            abk(innerException, firstHandlerException);
        }
        catch
        {
            abk(innerException, null);
        }
    }

    /// <summary>
    /// Allocates the string handle that act and acs use for the stage message; acq frees it and
    /// zeroes the slot.
    /// </summary>
    [SecurityCritical]
    internal unsafe static LanguageSupport* acp(LanguageSupport* self)
    {
        acv((dh*)self);
		return self;
    }

    [SecurityCritical]
    internal unsafe static void acq(LanguageSupport* self)
    {
        acu((dh*)self);
    }

    /// <summary>
    /// Sets the generic message, then increments sn inside the finally of an empty try, which a
    /// thread abort cannot interrupt, so the increment and r_bool_PrimaryInitialized always change
    /// together.
    /// </summary>
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    internal unsafe static void acr(LanguageSupport* self)
    {
        bool r_bool_PrimaryInitialized = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            act((dh*)self, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref sn);
                r_bool_PrimaryInitialized = true;
            }
            acj(self);
        }
        catch (Exception primaryException)
        {
            // The flag decides whether aco must undo the increment: a failure before it leaves sn
            // untouched, while one after it is rolled back before abl throws with whatever message
            // the last stage stored.
            if (r_bool_PrimaryInitialized)
            {
                aco(self, primaryException);
            }
            abl(acs((dh*)self), primaryException);
        }
        catch
        {
            if (r_bool_PrimaryInitialized)
            {
                aco(self, null);
            }
            abl(acs((dh*)self), null);
        }
    }

    /// <summary>
    /// Slot protocol for the stage-message string: acv allocates, act sets, acs reads and acu
    /// frees.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static string acs(dh* self)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        return (string)handle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static dh* act(dh* self, string target)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Target = target;
		return self;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void acu(dh* self)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Free();
        *(long*)self = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static dh* acv(dh* self)
    {
        IntPtr handlePointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = (long)handlePointer.ToPointer();
        return self;
    }

    /// <summary>
    /// Returns null when tg is null; otherwise it rebuilds a GCHandle from tg's raw value and boxes
    /// it, so callers must test for null before unboxing.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static ValueType acx()
    {
        ValueType result;
        if (tg != null)
        {
            IntPtr handle = new IntPtr(tg);
            result = GCHandle.FromIntPtr(handle);
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Clears tg before passing value on to acz.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void acy(object value)
    {
        tg = null;
        acz(value);
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool adc()
    {
        bool result;
        if (ada() == null)
        {
            result = false;
        }
        else
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Counts uses in th: when adc is false, the call first creates the object with acy and
    /// restarts th at 0, and every call then adds one, so two calls leave th at 2.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ade()
    {
        if (!adc())
        {
            acy(new object());
            th = 0;
        }
        th = th + 1;
    }

    /// <summary>
    /// Each call subtracts one; when th returns to 0, as after two ade calls matched by two adf
    /// calls, adb runs.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void adf()
    {
        th = th + -1;
        if (th == 0)
        {
            adb();
        }
    }

    /// <summary>
    /// Takes a reference with ade, then reports through adc whether ada now yields a value; both
    /// exit-list initializers go on only when this is true.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool adg()
    {
        ade();
        return adc();
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void adh()
    {
        adf();
    }

    /// <summary>
    /// 256 bytes hold 32 eight-byte function pointers, which is why tf is set to 32. te and ti
    /// start equal, marking the list empty, and te holds the EncodePointer-encoded address rather
    /// than the raw one; when adg fails, nothing is allocated and 0 is returned.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static int _initatexit_m()
    {
        int result = 0;
        if (adg())
        {
            IntPtr handlePointer = Marshal.AllocHGlobal(256);
            te = (delegate*<void>*)EncodePointer(handlePointer.ToPointer());
            ti = te;
            tf = 32uL;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Same layout as _initatexit_m for the app-domain list, but this returns 1 even when adg fails
    /// and nothing was allocated.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static int _initatexit_app_domain()
    {
        if (adg())
        {
            IntPtr handlePointer = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(handlePointer.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32uL;
        }
		return 1;
    }

    [DebuggerStepThrough]
    internal static System.ModuleHandle adi()
    {
        return typeof(ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the pointer value as a metadata method token truncated to 32 bits, resolves it in the
    /// module from adi and returns the method's native entry address.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static delegate*<void*> adj(delegate*<void*> methodToken)
    {
        System.ModuleHandle moduleHandle = adi();
        System.RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
        IntPtr handlePointer = runtimeMethodHandle.GetFunctionPointer();
        return (delegate*<void*>)handlePointer.ToPointer();
    }
}
