/*
 * Declares image processing calls for COM: an iris crop, and face operations that read and write
 * ICAO parameters by enum key with string values, crop, compute quality and analyse per criterion.
 * FaceCrop has three overloads: one with size bounds and a format returns an IFaceResult, one with
 * only a format returns bytes, and one with neither returns a new IImageProperties.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Obbemex.BelveTia.Imaging;


namespace Obbemex.BelveTia
{
	[Guid("5E0E3C92-3178-4D54-B4BC-A3F07C8A0485")]
	[ComVisible(true)]
	public interface IImageProcessor
	{
		///////////////////////////// IRIS /////////////////////////////
		IImageData			IrisCrop(byte[] imageBuffer, uint width, uint height, IrisCropMode mode);

		void				FaceStaticInit();		
		string				GetICAOParameter(ICAOParameter param);

		void				SetICAOParameter(ICAOParameter param, string value);

		/// <summary>
		/// Both bool flags are marshalled as single bytes (U1), so native callers must pass
		/// one-byte booleans in every FaceCrop overload.
		/// </summary>
		IFaceResult			FaceCrop(IImageProperties image, [MarshalAs(UnmanagedType.U1)]bool ajust_brightness_contrast, [MarshalAs(UnmanagedType.U1)] bool deinterlace,IFaceSize min_size, IFaceSize max_size, ImageFormat format);

		byte[]				FaceCrop(IImageProperties image, [MarshalAs(UnmanagedType.U1)]bool ajust_brightness_contrast, [MarshalAs(UnmanagedType.U1)]bool deinterlace,ImageFormat format);
		IImageProperties		FaceCrop(IImageProperties image, [MarshalAs(UnmanagedType.U1)]bool ajust_brightness_contrast, [MarshalAs(UnmanagedType.U1)]bool deinterlace);
		
		ICAOQuality			FaceComputeQuality(IImageProperties image);
		ICAOCriterion[]		GetEnabledICAOCriteria();

		/// <summary>
		/// Returns one IICAOCriterionResult per analysed criterion, keyed by ICAOCriterion.
		/// </summary>
		Dictionary<ICAOCriterion, IICAOCriterionResult>	FaceAnalyse(IImageProperties image);
	}
}
