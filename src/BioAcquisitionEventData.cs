/*
 * Carries a fixed snapshot of eleven capture-guidance flags, all supplied in one constructor call
 * and read back through matching virtual getters. Constructor parameters and getter returns are
 * marshalled as one-byte booleans rather than the default wider boolean, so each flag keeps a
 * single-byte layout when it crosses into unmanaged code. No member changes a flag after
 * construction.
 */
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	public class BioAcquisitionEventData : IBioAcquisitionEventData
	{
		private bool _capture_started;
		private bool _remove_glass;
		/// <summary>
		/// FaceTooClose and FaceTooFar are stored independently, and nothing stops both from being
		/// true at once, so readers should not treat them as mutually exclusive. The same holds for
		/// the rotate and tilt pairs.
		/// </summary>
		private bool _face_too_close;
		private bool _face_too_far;
		private bool _face_rotate_right;
		private bool _face_rotate_left;
		private bool _face_rotate_up;
		private bool _face_rotate_down;
		private bool _face_tilt_head_right;
		private bool _face_tilt_head_left;
		private bool _stand_still;

		/// <summary>
		/// Parameters follow the field order. Because all eleven are bool, swapping two at a call
		/// site still compiles and silently reports the wrong flags.
		/// </summary>
		public BioAcquisitionEventData([MarshalAs(UnmanagedType.U1)] bool capture_started, [MarshalAs(UnmanagedType.U1)] bool remove_glass, [MarshalAs(UnmanagedType.U1)] bool face_too_close, [MarshalAs(UnmanagedType.U1)] bool face_too_far, [MarshalAs(UnmanagedType.U1)] bool face_rotate_right, [MarshalAs(UnmanagedType.U1)] bool face_rotate_left, [MarshalAs(UnmanagedType.U1)] bool face_rotate_up, [MarshalAs(UnmanagedType.U1)] bool face_rotate_down, [MarshalAs(UnmanagedType.U1)] bool face_tilt_head_right, [MarshalAs(UnmanagedType.U1)] bool face_tilt_head_left, [MarshalAs(UnmanagedType.U1)] bool stand_still)
		{
			_capture_started = capture_started;
			_remove_glass = remove_glass;
			_face_too_close = face_too_close;
			_face_too_far = face_too_far;
			_face_rotate_right = face_rotate_right;
			_face_rotate_left = face_rotate_left;
			_face_rotate_up = face_rotate_up;
			_face_rotate_down = face_rotate_down;
			_face_tilt_head_right = face_tilt_head_right;
			_face_tilt_head_left = face_tilt_head_left;
			_stand_still = stand_still;
		}

		public virtual bool CaptureStarted
		{
			// This return attribute mirrors the U1 marshalling on the constructor, so a flag has
			// the same one-byte layout both going in and coming out.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _capture_started;
			}
		}

		public virtual bool RemoveGlass
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _remove_glass;
			}
		}

		public virtual bool FaceTooClose
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _face_too_close;
			}
		}

		public virtual bool FaceTooFar
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _face_too_far;
			}
		}

		public virtual bool FaceRotateRight
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _face_rotate_right;
			}
		}

		public virtual bool FaceRotateLeft
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _face_rotate_left;
			}
		}

		public virtual bool FaceRotateUp
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _face_rotate_up;
			}
		}

		public virtual bool FaceRotateDown
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _face_rotate_down;
			}
		}

		public virtual bool FaceTiltHeadRight
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _face_tilt_head_right;
			}
		}

		public virtual bool FaceTiltHeadLeft
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _face_tilt_head_left;
			}
		}

		public virtual bool StandStill
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _stand_still;
			}
		}
	}
}
