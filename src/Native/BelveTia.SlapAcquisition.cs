// Native types of the slap scanner (C++ BelveTia::SlapAcquisitionManager, BelveTia::SlapAcquisitionDevice).
// A handler is the native part of a handler object: the callbacks the scanner calls while it works.
namespace BelveTia
{
    public struct SlapAcquisitionManager
    {
        /// <summary>Called with the scanner's name and 0 when it is plugged, 1 when unplugged.</summary>
        public unsafe struct SlapDeviceEventHandler
        {
            public void* onDeviceEvent;
        }
    }

    public struct SlapAcquisitionDevice
    {
        public enum CaptureMode { }
        public enum EnrolmentMode { }
        public enum EnrollQualityMode { }
        public enum FingerStatus { }

        public struct CaptureConfig
        {
            public bool dfcMode;
        }

        public struct DocumentData
        {
            public Blob image;
            public int width;
            public int height;
            public float resolution;
            public int stride;
        }

        /// <summary>
        /// What the acquisition and access-control handlers receive: the flags in the order of the
        /// SlapAcquisitionEventData constructor (capture started ... bad wave direction), then force
        /// finger and timeout; each set flag has a priority, the order in which it was raised (from 1).
        /// </summary>
        public unsafe struct AcquisitionEventData
        {
            public fixed bool flags[33];
            public fixed int priorities[33];
            public int nbAcquisitions;
            public int nbAcceptedAcquisitions;
        }

        public unsafe struct AcquisitionEventHandler
        {
            public void* onEvent;
        }

        public unsafe struct AccessControlAcquisitionEventHandler
        {
            public void* onEvent;
        }

        public unsafe struct LiveImageEventHandler
        {
            public void* onLiveImage;
        }

        public unsafe struct LiveImageEventHandlerAdvanced
        {
            public void* onLiveImage;
        }

        public struct ImageEventHandler { }

        /// <summary>
        /// An ImageEventHandler that also receives, after an enrolment, the images of all its captures.
        /// </summary>
        public unsafe struct AdvancedImageEventHandler
        {
            public void* onImage;
            public void* onAdvancedImage;
        }

        public unsafe struct EnrolmentEventHandler
        {
            public void* onEnrolment;
        }
    }

    public unsafe struct SlapAcquisitionDeviceInfo
    {
        public fixed sbyte deviceName[256];
        public fixed sbyte serialNumber[64];
        public fixed sbyte modelName[64];
    }

    public unsafe struct SlapAcquisitionDeviceAdvancedInfo
    {
        public fixed sbyte deviceName[256];
        public fixed sbyte serialNumber[64];
        public fixed sbyte modelName[64];
        public fixed sbyte firmwareVersion[64];
        public DeviceCommercialName deviceCommercialName;
    }

    public struct RawImage
    {
        public Blob image;
        public int width;
        public int height;
    }

    /// <summary>
    /// 40 bytes with a Blob at offset 0 (Module1.Helpers.cs steps through arrays of it 40 bytes at a time).
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    public struct FingerImage
    {
        public Blob image;
        public int width;
        public int height;
        public int resolution;
        public FingerPosition position;
        public SlapAcquisitionDevice.FingerStatus status;
        public bool lowQuality;
        public bool bestMatching;
    }

    public struct TemplateData
    {
        public Blob data;
        public TemplateFormat format;
        public FingerPosition position;
        public byte quality;
    }
}
