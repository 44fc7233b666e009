// Native types of the SDK (C++ namespace BelveTia), declared as plain blittable structs so that the
// Module1 externs can pass them by pointer. Object classes are opaque: the wrappers only hold pointers
// to them. The C stand-in in stubs/BelveTia uses the same layouts.
namespace BelveTia
{
    /// <summary>
    /// A byte buffer owned by the native side: data and length are read directly by Tools.Convert.
    /// </summary>
    public unsafe struct Blob
    {
        public void* data;
        public uint length;
    }

    /// <summary>
    /// Native result codes of the acquisition calls; 0 is success. The values the code shows are kept
    /// (SyConsumableExpiration -47, SySystemError -46, SyCancelled -26, SyTimeOut -19, SyVerifyFailed -8,
    /// Unknown -1); the others are numbered plainly.
    /// </summary>
    public enum AcquisitionStatus
    {
        SySuccess = 0,
        Unknown = -1,
        AcqFailed = -2,
        SyInvalidParameter = -3,
        SyInternalError = -4,
        SyCommunicationError = -5,
        SyCommunicationLost = -6,
        SyUnavailableAction = -7,
        SyVerifyFailed = -8,
        SyCancelRequestFailed = -9,
        SyImagePacketError = -10,
        SyBackendSensorError = -11,
        SyClearPlatenError = -12,
        SyProofOfTransitNotifIsEnabled = -13,
        SyFFDFaceCaptureError = -14,
        SyLazyTimeout = -15,
        SyLowResolutionFinger = -16,
        SyImproperDetection = -17,
        SyFingerDetectionError = -18,
        SyTimeOut = -19,
        SyBackendProcessingError = -20,
        SyRegistrationError = -21,
        SyULDGeneralProblem = -22,
        SySlapRejectedBecauseNotComplete = -23,
        FshFakeFingerSuspected = -24,
        SyAbort = -25,
        SyCancelled = -26,
        SyFingerInPlaceAtStart = -30,
        SyDeviceElectricalGlitch = -31,
        SyFingerTooFast = -32,
        SyDeviceUnplugged = -33,
        SyDeviceOverheat = -34,
        SyDeviceTooHot = -35,
        SyCdfChecksumError = -36,
        SyDirtyPlaten = -37,
        SySystemError = -46,
        SyConsumableExpiration = -47,
        EstimatedTimeFrame = 1,
        TimeFrame = 2,
        SyWorking = 3
    }

    public enum FingerPosition { }
    public enum FingerType { }
    public enum TemplateFormat { }
    public enum FaceTemplateFormat { }
    public enum FFDMode { }
    public enum FLDMode { }
    public enum DeviceCommercialName { }
    public enum ColorSpace { }
    public enum Status { }
    public enum HandType { }
    public enum ImageOrientation { }
    public enum ImageFormat { }
    public enum AcquisitionMode { }
    public enum CoderAlgorithm { }
    public enum BioFormat { }
    public enum BioType { }
    public enum BIR_Type { }
    public enum BiometricType { }
    public enum EncryptionOption { }
    public enum IntegrityOption { }
    public enum ProcessedLevel { }
    public enum Purpose { }
    public enum Quality { }
    public enum FPQualityLevel { }
    public enum FPRecordQualityCheck { }
    public enum FPSlapQualityCheck { }

    /// <summary>
    /// Licence object: one byte, never constructed natively (the wrapper only allocates it).
    /// </summary>
    public struct MPLicense { }

    public struct FaceCoder { }

    public struct AcquisitionDevice
    {
        public struct FingerEventHandler { }
        public struct EnrolmentEventHandler { }
        public struct QualityEventHandler { }
        public struct ImageEventHandler { }
    }

    public struct AcquisitionDeviceInfo { }

    public struct Authenticator
    {
        public struct DuplicatedPairs { }
    }

    public struct BioAcquisitionDevice
    {
        public struct AcquisitionEventHandler { }
        public struct EnrolmentEventHandler { }
        public enum BioStatus { }
    }

    public struct BioAcquisitionDeviceInfo { }
    public struct BioImage { }
    public struct BioTemplate { }
    public struct CBEFF { }

    public struct Coder
    {
        public struct ImageData { }
    }

    public struct Converter { }

    public struct EnrollWorkflowManager
    {
        public struct BiometricData { }
        public struct DeviceInfo { }
        public struct SequenceDescriptor { }
        public struct EnrollmentEventHandler { }
        public struct LiveImageEventHandler { }
        public struct SlapDeviceEventHandler { }
        public struct UserActionEventHandler { }
        public enum SequenceType { }
        public enum WorkflowMode { }
    }

    public struct ImageConverter
    {
        public struct ImageAdvancedInfo { }
        public struct ImageData { }
        public struct ImageInfo { }
    }

    public struct IrisCoder
    {
        public struct IrisQualityList { }
    }

    public struct Nfiq { }
    public struct Nfiq2 { }
    public struct TemplateCompressor { }
    public struct WSQ { }
}
