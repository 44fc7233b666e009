/*
 * Holds whether a slap event is set and its integer priority; nothing ties the priority to the
 * flag.
 */
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	public class SlapEventSetAndPriorityData : ISlapEventSetAndPriorityData
	{
		private int _priority;

		private bool _is_set;

		public virtual int Priority => _priority;

		public virtual bool IsSet
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _is_set;
			}
		}

		/// <summary>
		/// is_set marshals as one byte across interop.
		/// </summary>
		public SlapEventSetAndPriorityData([MarshalAs(UnmanagedType.U1)] bool is_set, int priority)
		{
			_priority = priority;
			_is_set = is_set;
		}
	}
}
