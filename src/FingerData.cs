/*
 * Pairs one finger image with its template data, both held by reference exactly as passed and
 * exposed read-only.
 */
namespace Obbemex.BelveTia
{
	public class FingerData : IFingerData
	{
		private IFingerImage _imageData;

		private ITemplateData _templateData;

		public virtual IFingerImage ImageData => _imageData;

		public virtual ITemplateData TemplatData => _templateData;

		public FingerData(IFingerImage imageData, ITemplateData templateData)
		{
			_imageData = imageData;
			_templateData = templateData;
		}
	}
}
