/*
 * Pairs a finger position with an Int32 score and carries no COM attributes.
 */
using System;

namespace Obbemex.BelveTia
{
	public interface IFingerScore
	{
		FingerPosition position { get; }
		Int32 score { get; }
	}
}
