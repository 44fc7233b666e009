/*
 * Wraps a native matcher held by pointer. The constructor allocates and builds it, most methods
 * call one native function with that pointer and pass the returned status to Tools.Check, and
 * Dispose or the finalizer destroy and free it. Iris and face templates are cached per record id
 * in two dictionaries; Insert, Delete and Clear keep these in step, and Find copies them back.
 * Identify methods come in pairs: the obsolete ones return a score, the newer ones a yes/no
 * result.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	/// <summary>
	/// Identification engine over the records inserted in a native Matcher.
	/// </summary>
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IMatcher))]
	public class Matcher : IMatcher, IDisposable
	{
		/// <summary>
		/// Owned native matcher; the scanner identifies against it directly.
		/// </summary>
		internal unsafe global::BelveTia.Matcher* _matcher;

		/// <summary>
		/// Iris and face templates of each inserted record, by record id: the native record cannot give them back.
		/// </summary>
		private Dictionary<string, List<IIrisTemplate>> _irisTemplates = new Dictionary<string, List<IIrisTemplate>>();
		/// <summary>
		/// Keyed like the iris cache. Insert replaces an entry, Delete removes it and Clear empties
		/// it.
		/// </summary>
		private Dictionary<string, List<IFaceTemplate>> _faceTemplates = new Dictionary<string, List<IFaceTemplate>>();

		public unsafe Matcher()
		{
			// Allocates 8 bytes, the size of the native matcher (one pointer), and aje builds it
			// in place.
			global::BelveTia.Matcher* matcher = (global::BelveTia.Matcher*)Module1.@new(8uL);
			_matcher = Module1.aje(matcher);
			// Each GC.KeepAlive keeps this wrapper reachable until the native call returns, so the
			// finalizer cannot free _matcher in the middle of a call.
			GC.KeepAlive(this);
		}

		public virtual unsafe void Insert(Record record)
		{
			// The native insert and its status check run first, so the caches change only after
			// the status has been checked.
			int status = Module1.ajg(_matcher, record._record);
			GC.KeepAlive(this);
			GC.KeepAlive(record);
			Tools.Check(status, "The record could not be inserted.");
			// Copies the record's lists, so later changes to the record do not reach the matcher.
			// Inserting the same id again overwrites the entry.
			_irisTemplates[record.Id] = new List<IIrisTemplate>(record._irisTemplates);
			_faceTemplates[record.Id] = new List<IFaceTemplate>(record._faceTemplates);
		}

		public virtual unsafe void Delete(string recordId)
		{
			// The ANSI copy lives in unmanaged memory and is freed in finally, even when the
			// native call or the check throws.
			IntPtr id = Marshal.StringToHGlobalAnsi(recordId);
			try
			{
				int status = Module1.ajh(_matcher, (sbyte*)id.ToPointer());
				GC.KeepAlive(this);
				Tools.Check(status, "The record could not be deleted.");
				_irisTemplates.Remove(recordId);
				_faceTemplates.Remove(recordId);
			}
			finally
			{
				Marshal.FreeHGlobal(id);
			}
		}

		/// <summary>
		/// Returns a copy of the record with this id, or null when the matcher holds none.
		/// </summary>
		public virtual unsafe Record Find(string recordId)
		{
			// An 8-byte native record to be filled. If nothing is found it is deleted here;
			// otherwise the new Record wraps the pointer that ajk returned.
			global::BelveTia.Record* record = (global::BelveTia.Record*)Module1.@new(8uL);
			IntPtr id = Marshal.StringToHGlobalAnsi(recordId);
			try
			{
				global::BelveTia.Record* found = Module1.ajk(_matcher, record, (sbyte*)id.ToPointer());
				GC.KeepAlive(this);
				if (found == null)
				{
					Module1.delete(record, 8uL);
					return null;
				}
				Record result = new Record(found);
				// Gives the returned record its own copies of the cached iris and face templates.
				result._irisTemplates.AddRange(_irisTemplates[recordId]);
				result._faceTemplates.AddRange(_faceTemplates[recordId]);
				return result;
			}
			finally
			{
				Marshal.FreeHGlobal(id);
			}
		}

		public virtual unsafe void Clear()
		{
			// The native side is cleared first, and the caches are emptied only after the status
			// check.
			int status = Module1.aji(_matcher);
			GC.KeepAlive(this);
			Tools.Check(status, "The matcher could not be cleared.");
			_irisTemplates.Clear();
			_faceTemplates.Clear();
		}

		public virtual unsafe int NumberOfRecords()
		{
			int result = Module1.ajj(_matcher);
			GC.KeepAlive(this);
			return result;
		}

		public virtual unsafe string[] GetRecordIds()
		{
			a.cq ids;
			int status = Module1.ajl(_matcher, &ids);
			GC.KeepAlive(this);
			Tools.Check(status, "The record ids could not be read.");
			// The id bytes are copied to managed memory before amz frees the native Blob, so names
			// stays valid.
			byte[] names = Tools.Convert(&ids.ids);
			Module1.amz(&ids.ids);
			string[] result = new string[ids.count];
			// Splits the NUL-separated ids. For "a\0bc\0" with count 2: i=0 finds end 1, giving
			// "a", and start becomes 2; i=1 finds end 4, giving "bc".
			for (int i = 0, start = 0; i < result.Length; i++)
			{
				int end = Array.IndexOf(names, (byte)0, start);
				result[i] = System.Text.Encoding.Default.GetString(names, start, end - start);
				start = end + 1;
			}
			return result;
		}

		[Obsolete("Candidate^ IMatcher.IdentifyRecord(Record^) has been deprecated. Please use Candidate2^ IMatcher.IdentifyRecord2(Record^) instead.")]
		public virtual unsafe Candidate IdentifyRecord(Record record)
		{
			global::BelveTia.Candidate candidate;
			// The same native name is called with a Candidate out-struct here and with a
			// Candidate2 in IdentifyRecord2.
			int status = Module1.ajm(_matcher, record._record, &candidate);
			GC.KeepAlive(this);
			GC.KeepAlive(record);
			Tools.Check(status, "The record could not be identified.");
			// Reads the NUL-terminated id from the 256-byte field using the default ANSI code
			// page.
			return new Candidate(new string(candidate.id), candidate.score);
		}

		public virtual unsafe Candidate2 IdentifyRecord2(Record record)
		{
			global::BelveTia.Candidate2 candidate;
			int status = Module1.ajm(_matcher, record._record, &candidate);
			GC.KeepAlive(this);
			GC.KeepAlive(record);
			Tools.Check(status, "The record could not be identified.");
			return new Candidate2(new string(candidate.id), candidate.result);
		}

		[Obsolete("Candidate^ IMatcher.IdentifyTemplate(array<Byte> ^) has been deprecated. Please use Candidate2^ IMatcher.IdentifyTemplate2(array<Byte> ^) instead.")]
		public virtual unsafe Candidate IdentifyTemplate(byte[] buffer)
		{
			global::BelveTia.Blob blob;
			global::BelveTia.Candidate candidate;
			// The template is copied into a native Blob, and amz frees it before the status check,
			// so it is released on failure too.
			Tools.Convert(buffer, &blob);
			int status = Module1.ajn(_matcher, &blob, &candidate);
			GC.KeepAlive(this);
			Module1.amz(&blob);
			Tools.Check(status, "The template could not be identified.");
			return new Candidate(new string(candidate.id), candidate.score);
		}

		public virtual unsafe Candidate2 IdentifyTemplate2(byte[] buffer)
		{
			global::BelveTia.Blob blob;
			global::BelveTia.Candidate2 candidate;
			Tools.Convert(buffer, &blob);
			int status = Module1.ajn(_matcher, &blob, &candidate);
			GC.KeepAlive(this);
			Module1.amz(&blob);
			Tools.Check(status, "The template could not be identified.");
			return new Candidate2(new string(candidate.id), candidate.result);
		}

		[Obsolete("Candidate^ IMatcher.IdentifyIrisTemplate(array<Byte> ^) has been deprecated. Please use Candidate2^ IMatcher.IdentifyIrisTemplate2(array<Byte> ^) instead.")]
		public virtual unsafe Candidate IdentifyIrisTemplate(byte[] buffer)
		{
			global::BelveTia.Blob blob;
			global::BelveTia.Candidate candidate;
			Tools.Convert(buffer, &blob);
			int status = Module1.ajs(_matcher, &blob, &candidate);
			GC.KeepAlive(this);
			Module1.amz(&blob);
			Tools.Check(status, "The iris template could not be identified.");
			return new Candidate(new string(candidate.id), candidate.score);
		}

		public virtual unsafe Candidate2 IdentifyIrisTemplate2(byte[] buffer)
		{
			global::BelveTia.Blob blob;
			global::BelveTia.Candidate2 candidate;
			Tools.Convert(buffer, &blob);
			int status = Module1.ajs(_matcher, &blob, &candidate);
			GC.KeepAlive(this);
			Module1.amz(&blob);
			Tools.Check(status, "The iris template could not be identified.");
			return new Candidate2(new string(candidate.id), candidate.result);
		}

		public virtual unsafe Candidate2 IdentifyFaceTemplate(byte[] buffer)
		{
			global::BelveTia.Blob blob;
			global::BelveTia.Candidate2 candidate;
			Tools.Convert(buffer, &blob);
			// Face identification has only the Candidate2 form, which carries a yes/no result.
			int status = Module1.ajt(_matcher, &blob, &candidate);
			GC.KeepAlive(this);
			Module1.amz(&blob);
			Tools.Check(status, "The face template could not be identified.");
			return new Candidate2(new string(candidate.id), candidate.result);
		}

		public virtual unsafe int GetLastMatchingScore()
		{
			// Reads the score of the most recent identify call on this matcher.
			int result = Module1.ajo(_matcher);
			GC.KeepAlive(this);
			return result;
		}

		public virtual unsafe int GetLastMatchingRate()
		{
			int result = Module1.ajp(_matcher);
			GC.KeepAlive(this);
			return result;
		}

		public virtual unsafe int MatchingThreshold
		{
			get
			{
				// The threshold is read and written straight on the native matcher, with no
				// managed copy.
				int result = Module1.ajq(_matcher);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.ajr(_matcher, value);
				GC.KeepAlive(this);
			}
		}

		private unsafe void __dtor()
		{
			global::BelveTia.Matcher* matcher = _matcher;
			// The null test makes a second Dispose, or a finalizer run after Dispose, do nothing.
			// ajf destroys the native state, then delete frees its 8 bytes.
			if (matcher != null)
			{
				Module1.ajf(matcher);
				Module1.delete(matcher, 8uL);
				_matcher = null;
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// disposing is not used, so Dispose() and the finalizer take the same path.
			this.__dtor();
		}

		public void Dispose()
		{
			Dispose(true);
			// The native matcher is already freed, so the finalizer is no longer needed.
			GC.SuppressFinalize(this);
		}

		~Matcher()
		{
			Dispose(false);
		}
	}
}
