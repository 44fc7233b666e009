/*
 * Pairs an image with its template in one read-only holder. Both references are stored as given
 * without a null check, so either can be null.
 */
namespace Obbemex.BelveTia
{
	public class BioData : IBioData
	{
		private IBioImage _imageData;

		private IBioTemplate _templateData;

		public BioData(IBioImage imageData, IBioTemplate templateData)
		{
			_imageData = imageData;
			_templateData = templateData;
		}

		public virtual IBioImage ImageData
		{
			get
			{
				return _imageData;
			}
		}

		public virtual IBioTemplate TemplatData
		{
			get
			{
				return _templateData;
			}
		}
	}
}
