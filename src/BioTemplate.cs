/*
 * Bundles a template buffer with its format, position and quality, all fixed at construction. Data
 * returns the stored array, not a copy.
 */
namespace Obbemex.BelveTia
{
	public class BioTemplate : IBioTemplate
	{
		private byte[] _buffer;

		private BioFormat _format;

		private BioType _position;

		/// <summary>
		/// Quality is stored as a byte, so it can only range from 0 to 255, and no narrower range
		/// is enforced here.
		/// </summary>
		private byte _quality;

		public BioTemplate(byte[] buffer, BioFormat format, BioType position, byte quality)
		{
			_buffer = buffer;
			_format = format;
			_position = position;
			_quality = quality;
		}

		public virtual byte[] Data
		{
			get
			{
				return _buffer;
			}
		}

		public virtual BioFormat Format
		{
			get
			{
				return _format;
			}
		}

		public virtual BioType Position
		{
			get
			{
				return _position;
			}
		}

		public virtual byte Quality
		{
			get
			{
				return _quality;
			}
		}
	}
}
