using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
    public partial class SlapAcquisitionDevice
    {
        EnrolmentMode ISlapAcquisitionDevice.EnrolmentMode { get { return EnrolmentMode; } set { throw new NotImplementedException("issue 3"); } }
        [Obsolete("This interface is now deprecated, it is kept only for compatibility with older versions using MorphoWave Desktop devices. If invoked by the user, this function will not cause any impact at the lower layers i.e. it will be silently ignored.")]
        public virtual void setFakeFingerMode(byte[] parameter) { throw new NotImplementedException("issue 3"); }
        public virtual ISlapAcquisitionDeviceAdvancedInfo Connect(string ipAddress, int port, string clientCert, string clientCertPassphrase, string terminalCA) { throw new NotImplementedException("issue 3"); }
        public virtual ISlapAcquisitionDeviceAdvancedInfo Connect(string ipAddress, int port) { throw new NotImplementedException("issue 3"); }
        public virtual void SwitchOnBacklight() { throw new NotImplementedException("issue 3"); }
        public virtual void SwitchOffBacklight() { throw new NotImplementedException("issue 3"); }
        public virtual IFingerImage[] Acquire(ref int numberOfFingers, FingerPosition[] fingerPositions) { throw new NotImplementedException("issue 3"); }
        public virtual IFingerImage[] Acquire(ref int numberOfFingers) { throw new NotImplementedException("issue 3"); }
        public virtual IFingerImage[] AcquireAdvanced(ref int numberOfFingers, FingerPosition[] fingerPositions, ICaptureConfig captureConfig) { throw new NotImplementedException("issue 3"); }
        public virtual IFingerData[] Enroll(EnrollQualityMode qualityMode, FingerStatus[] fingerStatus, FingerPosition[] fingerPositions) { throw new NotImplementedException("issue 3"); }
        public virtual ITemplateData[] Enroll(EnrollQualityMode qualityMode, FingerPosition[] fingerPositions, FingerStatus[] fingerStatus) { throw new NotImplementedException("issue 3"); }
        public virtual IFingerImage[] Enroll(EnrollQualityMode qualityMode, FingerPosition[] fingerPositions, int numberOfFingers, ref int numberOfCapturedFingers, FingerStatus[] fingerStatus) { throw new NotImplementedException("issue 3"); }
        public virtual int UpdateEnrollmentParameters(FingerPosition[] fingerPositions, FingerStatus[] fingerStatus, int numberOfFingers) { throw new NotImplementedException("issue 3"); }
        public virtual int ForceEnroll() { throw new NotImplementedException("issue 3"); }
        public virtual int AcceptEnrolment() { throw new NotImplementedException("issue 3"); }
        public virtual bool AuthenticateLive(int matchingThreshold, Record reference, FingerPosition[] fingerPositions, int numberOfFingers) { throw new NotImplementedException("issue 3"); }
        public virtual bool AuthenticateLive(int matchingThreshold, Record reference) { throw new NotImplementedException("issue 3"); }
        public virtual ICandidate2 IdentifyLive(int matchingThreshold, Matcher matcher, FingerPosition[] fingerPositions, int numberOfFingers) { throw new NotImplementedException("issue 3"); }
        public virtual ICandidate2 IdentifyLive(int matchingThreshold, Matcher matcher) { throw new NotImplementedException("issue 3"); }
        public virtual ICandidateAndDocumentImage IdentifyLiveAndBarcode(int matching_threshold, Matcher matcher) { throw new NotImplementedException("issue 3"); }
        public virtual int CancelAcquisition() { throw new NotImplementedException("issue 3"); }
        public virtual IRawImage GetLastAcquiredRawImage() { throw new NotImplementedException("issue 3"); }
        public virtual bool IsPalmCaptureSupported() { throw new NotImplementedException("issue 3"); }
        public virtual int CalibrateDevice(bool forceCalibration) { throw new NotImplementedException("issue 3"); }
        public virtual bool IsDeviceDirty() { throw new NotImplementedException("issue 3"); }
        public virtual int ResetDevice() { throw new NotImplementedException("issue 3"); }
        public virtual IDocumentImage AcquireDocument() { throw new NotImplementedException("issue 3"); }
    }

    public partial class SlapAcquisitionManager
    {
        private void __dtor() { throw new NotImplementedException("issue 3"); }
    }

    /// <summary>
    /// Native handler object through which the scanner reports plugged and unplugged devices.
    /// </summary>
    public struct UnmanagedSlapDeviceEventHandler { }
}
