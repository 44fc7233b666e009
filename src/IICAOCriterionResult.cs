/*
 * The outcome for one criterion from IImageProcessor.FaceAnalyse, which keys these by criterion: a
 * score, a threshold and a compliance value.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[ComVisible(true)]
	[Guid("AEE7AA0D-78FD-4B7A-AC8F-BA82881CAEEF")]
	public interface IICAOCriterionResult
	{
		uint		   score {get;}
		uint		   threshold {get;}
		ICAOCompliance compliance {get;}
	}
}
