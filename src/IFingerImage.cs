/*
 * Describes one captured finger image: raw bytes, dimensions, resolution, finger position, finger
 * status and two Boolean flags, exposed read-only to COM.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
    [System.Runtime.InteropServices.Guid("1EC51BA9-401C-4e89-B797-CB9BBDC67060")]
	[ComVisible(true)]
	public interface IFingerImage
	{
        byte[] Data
        {
            get;
        }

        IImageDimensions Dimensions
        {
            get;
        }
        
        int          Resolution
		{ 
			get;
		}

		FingerPosition FingerId
		{ 
			get;
		}
		
		FingerStatus Finger_Status
		{ 
			get;
		}

		Boolean Finger_Low_Quality
		{ 
			// U1 marshals the Boolean as a single byte instead of the default COM boolean, so
			// native callers must read one byte; Best_Matching below uses the same rule.
			[return: MarshalAs(UnmanagedType.U1)]
			get; 
		}

		Boolean Best_Matching
		{ 
			[return: MarshalAs(UnmanagedType.U1)]
			get; 
		}

	}
}
