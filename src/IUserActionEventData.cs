using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	/// <summary>
	/// The action a user chose during an enrolment workflow.
	/// </summary>
	[ComVisible(true)]
	public interface IUserActionEventData
	{
		bool ActionRetry { [return: MarshalAs(UnmanagedType.U1)] get; }
		bool ActionIgnore { [return: MarshalAs(UnmanagedType.U1)] get; }
		bool ActionForceEnroll { [return: MarshalAs(UnmanagedType.U1)] get; }
	}
}
