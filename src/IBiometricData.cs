/*
 * One sequence step's image and template, the element type of the array
 * IEnrollWorkflowManager.GetAllCaptures returns.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;


    [ComVisible(true), Guid("7DD031B4-FF18-4D39-B79A-EC1F4D1B1A23")]
    public interface IBiometricData
    {
        SequenceType SequenceType { get; }
        FingerImage ImageData { get; }
        TemplateData TemplatData { get; }
    }
}
