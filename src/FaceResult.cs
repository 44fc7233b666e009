/*
 * Holds a face processing result exactly as the constructor received it: the cropped image, its
 * output size and a warning. These are exposed read-only to COM clients through IFaceResult.
 */
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[ComVisible(true)]
	[Guid("3AC0F661-FA6D-4C5D-8FAB-B8138545F822")]
	public class FaceResult : IFaceResult
	{
		/// <summary>
		/// Stored and returned as the same array, not as a copy.
		/// </summary>
		private byte[] _CroppedImage;

		private IFaceSize _OutputSize;

		private FaceWarning _Warning;

		public FaceResult(byte[] croppedImage, IFaceSize outputSize, FaceWarning warning)
		{
			_CroppedImage = croppedImage;
			_OutputSize = outputSize;
			_Warning = warning;
		}

		public virtual byte[] cropped_image { get { return _CroppedImage; } }

		public virtual IFaceSize output_size { get { return _OutputSize; } }

		public virtual FaceWarning warning { get { return _Warning; } }
	}
}
