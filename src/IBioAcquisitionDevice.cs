/*
 * Defines a COM-visible capture device. Connect takes an address, a port and certificate material
 * and returns an IBioAcquisitionDeviceInfo, and Enroll returns an array of IBioData. The public
 * Fire methods raise AcquisitionEvent and EnrollProgEvent to subscribers.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;


    [ComVisible(true), Guid("BC34A560-8958-4C27-9D93-7DC61000973C")]
    public interface IBioAcquisitionDevice
    {
        event BioAcquisitionEventHandler AcquisitionEvent;
        event EnrollProgressEventHandler EnrollProgEvent;

        void FireAcquisitionEvent(IBioAcquisitionEventData acquisitionEvent);
        /// <summary>
        /// The percentage is a plain int, so handlers should not assume the type limits it to
        /// 0–100.
        /// </summary>
        void FireEnrollProgEvent(int percentage);

        IBioAcquisitionDeviceInfo Connect(string ipAddress, int port, string clientCert, string clientCertPassphrase, string terminalCA);

        int CancelAcquisition();
        IBioData[] Enroll();

        int TimeOut { get; set; }
        BioFormat FaceFormat { get; set; }
        FLDMode FakeBioMode { get; set; }
    }
}
