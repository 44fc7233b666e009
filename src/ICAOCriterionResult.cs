/*
 * Read-only result of one ICAO criterion: the score reached, the threshold it was compared against
 * and the compliance verdict, all fixed by the constructor.
 */
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[ComVisible(true)]
	[Guid("3EE7455A-2866-493B-AD42-270EAE24169A")]
	public class ICAOCriterionResult : IICAOCriterionResult
	{
		private uint _Score;

		private uint _Threshold;

		private ICAOCompliance _Compliance;

		public ICAOCriterionResult(uint score, uint threshold, ICAOCompliance compliance)
		{
			_Score = score;
			_Threshold = threshold;
			_Compliance = compliance;
		}

		public virtual uint score { get { return _Score; } }

		public virtual uint threshold { get { return _Threshold; } }

		public virtual ICAOCompliance compliance { get { return _Compliance; } }
	}
}
