/*
 * Boolean flags for one acquisition event, the payload that
 * IBioAcquisitionDevice.FireAcquisitionEvent takes; nothing in the type makes them mutually
 * exclusive, so a handler should check each one.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("ff9e8b08-b261-4a68-926f-cf0f261da069")]
    public interface IBioAcquisitionEventData
    {
        /// <summary>
        /// Every getter here is marshaled as a one-byte value (UnmanagedType.U1) rather than the
        /// default COM boolean, so native callers read a single byte.
        /// </summary>
        bool CaptureStarted { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool RemoveGlass { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool FaceTooClose { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool FaceTooFar { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool FaceRotateRight { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool FaceRotateLeft { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool FaceRotateUp{ [return: MarshalAs(UnmanagedType.U1)] get; }
        bool FaceRotateDown { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool FaceTiltHeadRight { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool FaceTiltHeadLeft { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool StandStill { [return: MarshalAs(UnmanagedType.U1)] get; }
    }
}
