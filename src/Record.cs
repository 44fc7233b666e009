using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	/// <summary>
	/// A record of finger, iris and face templates with an id and a payload, held by a native Record.
	/// The native record keeps every template; iris and face templates, which the native record only
	/// takes in, are also kept here so that they can be read back and removed.
	/// </summary>
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IRecord))]
	public class Record : IRecord, IDisposable
	{
		/// <summary>
		/// Owned native record; the matcher and the scanner read it directly.
		/// </summary>
		internal unsafe global::BelveTia.Record* _record;
		internal List<IIrisTemplate> _irisTemplates = new List<IIrisTemplate>();
		internal List<IFaceTemplate> _faceTemplates = new List<IFaceTemplate>();

		public unsafe Record() : this(CreateNative(""))
		{
		}

		/// <summary>
		/// Takes ownership of a native record, such as the one a matcher finds.
		/// </summary>
		internal unsafe Record(global::BelveTia.Record* record)
		{
			_record = record;
			GC.KeepAlive(this);
		}

		private static unsafe global::BelveTia.Record* CreateNative(string id)
		{
			global::BelveTia.Record* record = (global::BelveTia.Record*)Module1.@new(8uL);
			IntPtr name = Marshal.StringToHGlobalAnsi(id);
			try
			{
				return Module1.amf(record, (sbyte*)name.ToPointer());
			}
			finally
			{
				Marshal.FreeHGlobal(name);
			}
		}

		public virtual unsafe string Id
		{
			get
			{
				string result = new string(Module1.ami(_record));
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				IntPtr name = Marshal.StringToHGlobalAnsi(value);
				try
				{
					Module1.amh(_record, (sbyte*)name.ToPointer());
					GC.KeepAlive(this);
				}
				finally
				{
					Marshal.FreeHGlobal(name);
				}
			}
		}

		public virtual unsafe int NumberOfTemplates
		{
			get
			{
				int result = Module1.amk(_record);
				GC.KeepAlive(this);
				return result;
			}
		}

		public virtual int NumberOfIrisTemplates { get { return _irisTemplates.Count; } }

		public virtual int NumberOfFaceTemplates { get { return _faceTemplates.Count; } }

		public virtual unsafe byte[] PayLoad
		{
			get
			{
				global::BelveTia.Blob blob;
				Module1.amq(_record, &blob);
				GC.KeepAlive(this);
				byte[] result = Tools.Convert(&blob);
				Module1.amz(&blob);
				return result;
			}
			set
			{
				global::BelveTia.Blob blob;
				Tools.Convert(value, &blob);
				Module1.amp(_record, &blob);
				GC.KeepAlive(this);
				Module1.amz(&blob);
			}
		}

		public virtual unsafe void AddTemplate(IFingerTemplate fingerTemplate)
		{
			global::BelveTia.Blob blob;
			Tools.Convert(fingerTemplate.Buffer, &blob);
			Module1.amj(_record, fingerTemplate.Id, &blob);
			GC.KeepAlive(this);
			Module1.amz(&blob);
		}

		public virtual unsafe void AddIrisTemplate(IIrisTemplate irisTemplate)
		{
			global::BelveTia.Blob blob;
			Tools.Convert(irisTemplate.Buffer, &blob);
			Module1.amn(_record, irisTemplate.Id, &blob);
			GC.KeepAlive(this);
			Module1.amz(&blob);
			_irisTemplates.Add(irisTemplate);
		}

		public virtual unsafe void AddFaceTemplate(IFaceTemplate faceTemplate)
		{
			global::BelveTia.Blob blob;
			Tools.Convert(faceTemplate.Buffer, &blob);
			Module1.amo(_record, faceTemplate.Id, &blob);
			GC.KeepAlive(this);
			Module1.amz(&blob);
			_faceTemplates.Add(faceTemplate);
		}

		public virtual void RemoveTemplate(int index)
		{
			Rebuild(index, -1, -1);
		}

		public virtual void RemoveIrisTemplate(int index)
		{
			Rebuild(-1, index, -1);
		}

		public virtual void RemoveFaceTemplate(int index)
		{
			Rebuild(-1, -1, index);
		}

		public virtual unsafe IFingerTemplate GetTemplate(int index)
		{
			global::BelveTia.Blob blob;
			FingerTemplate result = new FingerTemplate();
			Module1.aml(_record, &blob, (uint)index);
			result.Id = Module1.amm(_record, (uint)index);
			GC.KeepAlive(this);
			result.Buffer = Tools.Convert(&blob);
			Module1.amz(&blob);
			return result;
		}

		public virtual IFaceTemplate GetFaceTemplate(int index)
		{
			return _faceTemplates[index];
		}

		public virtual IIrisTemplate GetIrisTemplate(int index)
		{
			return _irisTemplates[index];
		}

		/// <summary>
		/// The native record has no removal, so it is built anew without the removed template. An
		/// index out of range throws before anything changes.
		/// </summary>
		private unsafe void Rebuild(int finger, int iris, int face)
		{
			List<IFingerTemplate> fingers = new List<IFingerTemplate>();
			for (int i = 0; i < NumberOfTemplates; i++)
			{
				fingers.Add(GetTemplate(i));
			}
			List<IIrisTemplate> irises = new List<IIrisTemplate>(_irisTemplates);
			List<IFaceTemplate> faces = new List<IFaceTemplate>(_faceTemplates);
			if (finger >= 0) fingers.RemoveAt(finger);
			if (iris >= 0) irises.RemoveAt(iris);
			if (face >= 0) faces.RemoveAt(face);
			byte[] payload = PayLoad;
			global::BelveTia.Record* old = _record;
			_record = CreateNative(Id);
			Module1.amg(old);
			Module1.delete(old, 8uL);
			_irisTemplates.Clear();
			_faceTemplates.Clear();
			fingers.ForEach(AddTemplate);
			irises.ForEach(AddIrisTemplate);
			faces.ForEach(AddFaceTemplate);
			PayLoad = payload;
		}

		private unsafe void __dtor()
		{
			global::BelveTia.Record* record = _record;
			if (record != null)
			{
				Module1.amg(record);
				Module1.delete(record, 8uL);
				_record = null;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			this.__dtor();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		~Record()
		{
			Dispose(false);
		}
	}
}
