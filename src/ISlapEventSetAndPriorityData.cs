using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	/// <summary>
	/// Whether an acquisition event is set, with its priority.
	/// </summary>
	[ComVisible(true)]
	public interface ISlapEventSetAndPriorityData
	{
		int Priority { get; }
		bool IsSet { [return: MarshalAs(UnmanagedType.U1)] get; }
	}
}
