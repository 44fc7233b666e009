/*
 * Wraps native objects in COM-visible classes that each hold a raw pointer and free it through a
 * Dispose pattern. For MPLicense, the constructor allocates the native object, CheckLicense sends
 * an ANSI copy of the name to a native call and returns its result, and Dispose passes the pointer
 * to Module1.delete.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace Obbemex.BelveTia
{
	[Guid("73C66775-B3A9-4627-A375-C8B6324BC7FA")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(ISegmenter))]
	[ComVisible(true)]
	public partial class Segmenter : ISegmenter, IDisposable
	{
		private unsafe global::BelveTia.Segmenter* _segmenter;
		private void Destruct()
		{
			this.ReleaseNative();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ReleaseNative();
				return;
			}
			this.ReleaseNative();
		}

		/// <summary>
		/// Dispose(true) frees the native object, and SuppressFinalize stops the finalizer from
		/// running on this object afterwards.
		/// </summary>
		public unsafe void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	[ComVisible(true)]
	[Guid("B0C6D716-6F64-41F7-BE15-F28667926CC0")]
	public partial class ImageProcessor : IImageProcessor, IDisposable
	{
		private unsafe global::BelveTia.ImageProcessor* _imageProcessor;
		private void Destruct()
		{
			this.ReleaseNative();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ReleaseNative();
				return;
			}
			this.ReleaseNative();
		}

		public unsafe void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	[ComVisible(true)]
	[Guid("E13FFE3F-91AD-4283-B988-820038A6573B")]
	public class MPLicense : IMPLicense, IDisposable
	{
		private unsafe global::BelveTia.MPLicense* _mpLic;

		public unsafe MPLicense()
		{
			// Allocates one byte of native memory and uses it as the native license object.
			global::BelveTia.MPLicense* ptr = (global::BelveTia.MPLicense*)Module1.@new(1uL);
			this._mpLic = ptr;
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool CheckLicense(string licenseName)
		{
			// The native call takes a null-terminated ANSI string, so the name is copied to
			// unmanaged memory and freed in the finally block, even if the call throws.
			IntPtr name = Marshal.StringToHGlobalAnsi(licenseName);
			try
			{
				bool result = Module1.ame(this._mpLic, (sbyte*)name.ToPointer());
				// KeepAlive stops the collector from finalizing this wrapper while the native call
				// still uses _mpLic.
				GC.KeepAlive(this);
				return result;
			}
			finally
			{
				Marshal.FreeHGlobal(name);
			}
		}

		private unsafe void Destruct()
		{
			Module1.delete(this._mpLic, 1uL);
			GC.KeepAlive(this);
		}

		private unsafe void ReleaseNative()
		{
			Module1.delete(this._mpLic, 1uL);
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches free the native object; the managed branch does it inline.
			if (disposing)
			{
				Module1.delete(this._mpLic, 1uL);
				GC.KeepAlive(this);
				return;
			}
			this.ReleaseNative();
		}

		public unsafe void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
