/*
 * Pairs a finger image with its template data (exposed as TemplatData) for COM clients, so image
 * and template for one finger travel together as one object.
 */
using System;
using System.Runtime.InteropServices;
using Obbemex.BelveTia.Imaging;


namespace Obbemex.BelveTia
{
    [Guid("1BA410FD-0BC4-4E1E-88E8-892F62A72E59")]
    [ComVisible(true)]
    public interface IFingerData
    {
        IFingerImage ImageData
        {
            get;
        }

        ITemplateData TemplatData
        {
            get;
        }
    }
}
