/*
 * Wraps a finger template's bytes with its format, finger position and a byte score exposed as
 * Quality.
 */
namespace Obbemex.BelveTia
{
	public class TemplateData : ITemplateData
	{
		private byte[] _buffer;

		private TemplateFormat _format;

		private FingerPosition _position;

		private byte _score;

		public virtual byte[] Data => _buffer;

		public virtual TemplateFormat Format => _format;

		public virtual FingerPosition Position => _position;

		/// <summary>
		/// Being a byte, the score is limited to 0 to 255.
		/// </summary>
		public virtual byte Quality => _score;

		public TemplateData(byte[] buffer, TemplateFormat format, FingerPosition position, byte score)
		{
			_buffer = buffer;
			_format = format;
			_position = position;
			_score = score;
		}
	}
}
