/*
 * Carries a finger count message; FireLiveImageEventAdvanced on the acquisition device receives
 * one with each live image.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
    [Guid("D8D88B46-9546-4298-BF50-7CCA29927B36")]
    [ComVisible(true)]
    public interface IImageResult
    {
        FingerCountMessage FingerCountMessage
        {
            get;
        }

    }
}
