/*
 * Describes one captured finger: pixels, size, integer resolution, position, status, and
 * low-quality and best-matching flags, all fixed at construction.
 */
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	public class FingerImage : IFingerImage
	{
		private byte[] _buffer;

		private FingerPosition _fingerId;

		private FingerStatus _fingerStatus;

		private bool _fingerLowQuality;

		private bool _bestMatching;

		private int _width;

		private int _height;

		private int _resolution;

		public virtual byte[] Data => _buffer;

		/// <summary>
		/// Built anew from the stored width and height on every read.
		/// </summary>
		public virtual IImageDimensions Dimensions => new ImageDimensions(_width, _height);

		public virtual int Resolution => _resolution;

		public virtual FingerPosition FingerId => _fingerId;

		public virtual FingerStatus Finger_Status => _fingerStatus;

		public virtual bool Finger_Low_Quality
		{
			// Marshaled as one byte across interop, not the default four-byte bool; the same holds
			// for Best_Matching and both constructor flags.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _fingerLowQuality;
			}
		}

		public virtual bool Best_Matching
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _bestMatching;
			}
		}

		public FingerImage(int width, int height, int resolution, FingerPosition fingerId, FingerStatus fingerStatus, [MarshalAs(UnmanagedType.U1)] bool fingerLowQuality, [MarshalAs(UnmanagedType.U1)] bool bestMatching, byte[] buffer)
		{
			_width = width;
			_height = height;
			_resolution = resolution;
			_fingerId = fingerId;
			_fingerStatus = fingerStatus;
			_fingerLowQuality = fingerLowQuality;
			_bestMatching = bestMatching;
			// The array is stored, not copied, so caller changes show through Data.
			_buffer = buffer;
		}
	}
}
