/*
 * Pairs an image with its template, the element type of the array IBioAcquisitionDevice.Enroll
 * returns.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;

    [Guid("f1fd54f8-c097-4e7f-b5ea-e82f8c135261"), ComVisible(true)]
    public interface IBioData
    {
        IBioImage ImageData { get; }
        IBioTemplate TemplatData { get; }
    }
}
