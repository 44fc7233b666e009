// Native types of the slap scanner (C++ BelveTia::SlapAcquisitionManager, BelveTia::SlapAcquisitionDevice).
namespace BelveTia
{
    public struct SlapAcquisitionManager
    {
        public struct SlapDeviceEventHandler { }
    }

    public struct SlapAcquisitionDevice
    {
        public enum CaptureMode { }
        public enum EnrolmentMode { }
        public enum EnrollQualityMode { }
        public enum FingerStatus { }

        public struct CaptureConfig { }
        public struct DocumentData { }

        public struct AcquisitionEventHandler { }
        public struct AccessControlAcquisitionEventHandler { }
        public struct LiveImageEventHandler { }
        public struct LiveImageEventHandlerAdvanced { }
        public struct ImageEventHandler { }
        public struct AdvancedImageEventHandler { }
        public struct EnrolmentEventHandler { }
    }

    public struct SlapAcquisitionDeviceInfo { }
    public struct SlapAcquisitionDeviceAdvancedInfo { }
    public struct RawImage { }

    /// <summary>
    /// 40 bytes with a Blob at offset 0 (Module1.2.cs steps through arrays of it 40 bytes at a time).
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    public struct FingerImage
    {
        public Blob image;
    }

    public struct TemplateData
    {
        public Blob data;
    }
}
