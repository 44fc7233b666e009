/*
 * Turns native BelveTia results into managed ones: an acquisition status becomes a
 * MorphoKitException with a message and a code, a non-zero native status is thrown, and native
 * blobs are copied to and from managed byte arrays. Every method here is static and keeps no
 * state. The blob helpers never release a blob; in FaceCoder each blob is handed to Module1.amz in
 * a finally block once it has been read, so this file's copies stay valid after the native memory
 * is gone.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
    internal class Tools
    {
        /// <summary>
        /// Builds and returns the exception without throwing it, so the caller decides whether to
        /// throw. Most named statuses keep their own value as the exception code. For example,
        /// SyTimeOut gives "The specified time was reached before the acquisition completes" with
        /// code SyTimeOut.
        /// </summary>
        public unsafe static BelveTia.MorphoKitException Convert(global::BelveTia.AcquisitionStatus status)
        {
            // Switching on the integer value rather than the enum lets the default branch also
            // catch values that have no named member.
            switch ((int)status)
            {
                case (int)global::BelveTia.AcquisitionStatus.SyConsumableExpiration:
                    return new MorphoKitException("The acquired finger can be too moist or the acquisition device is wet.", (int)global::BelveTia.AcquisitionStatus.SyConsumableExpiration);
                case (int)global::BelveTia.AcquisitionStatus.SySystemError:
                    return new MorphoKitException("The acquisition device had detected an error.", (int)global::BelveTia.AcquisitionStatus.SySystemError);
                // This whole group, including SySuccess and FshFakeFingerSuspected, is reported
                // under the AcqFailed code, so the original status is lost to the caller.
                case (int)global::BelveTia.AcquisitionStatus.SyCancelRequestFailed:
                case (int)global::BelveTia.AcquisitionStatus.SyUnavailableAction:
                case (int)global::BelveTia.AcquisitionStatus.SyImagePacketError:
                case (int)global::BelveTia.AcquisitionStatus.SyBackendSensorError:
                case (int)global::BelveTia.AcquisitionStatus.SyCommunicationLost:
                case (int)global::BelveTia.AcquisitionStatus.SyClearPlatenError:
                case (int)global::BelveTia.AcquisitionStatus.SyCommunicationError:
                case (int)global::BelveTia.AcquisitionStatus.SyInvalidParameter:
                case (int)global::BelveTia.AcquisitionStatus.SyProofOfTransitNotifIsEnabled:
                case (int)global::BelveTia.AcquisitionStatus.SyInternalError:
                case (int)global::BelveTia.AcquisitionStatus.SySuccess:
                case (int)global::BelveTia.AcquisitionStatus.SyFFDFaceCaptureError:
                case (int)global::BelveTia.AcquisitionStatus.SyLazyTimeout:
                case (int)global::BelveTia.AcquisitionStatus.SyLowResolutionFinger:
                case (int)global::BelveTia.AcquisitionStatus.SyImproperDetection:
                case (int)global::BelveTia.AcquisitionStatus.SyFingerDetectionError:
                case (int)global::BelveTia.AcquisitionStatus.SyBackendProcessingError:
                case (int)global::BelveTia.AcquisitionStatus.SyRegistrationError:
                case (int)global::BelveTia.AcquisitionStatus.SyULDGeneralProblem:
                case (int)global::BelveTia.AcquisitionStatus.SySlapRejectedBecauseNotComplete:
                case (int)global::BelveTia.AcquisitionStatus.FshFakeFingerSuspected:
                    return new MorphoKitException("The acquisition failed due to an internal error.", (int)global::BelveTia.AcquisitionStatus.AcqFailed);
                case (int)global::BelveTia.AcquisitionStatus.SyFingerInPlaceAtStart:
                    return new MorphoKitException("Acquisition had been aborted by device because fingers were detected in the first frame of capture. Fingers must be removed.", (int)global::BelveTia.AcquisitionStatus.SyFingerInPlaceAtStart);
                case (int)global::BelveTia.AcquisitionStatus.SyDeviceElectricalGlitch:
                    return new MorphoKitException("Electrical issue: please verify electrical environment and the ground connection of devices.", (int)global::BelveTia.AcquisitionStatus.SyDeviceElectricalGlitch);
                case (int)global::BelveTia.AcquisitionStatus.SyFingerTooFast:
                    return new MorphoKitException("The handprint rolled too fast.", (int)global::BelveTia.AcquisitionStatus.SyFingerTooFast);
                case (int)global::BelveTia.AcquisitionStatus.SyAbort:
                    return new MorphoKitException("Acquisition had been Aborted", (int)global::BelveTia.AcquisitionStatus.SyAbort);
                case (int)global::BelveTia.AcquisitionStatus.SyCancelled:
                    return new MorphoKitException("Acquisition had been cancelled by user", (int)global::BelveTia.AcquisitionStatus.SyCancelled);
                case (int)global::BelveTia.AcquisitionStatus.SyTimeOut:
                    return new MorphoKitException("The specified time was reached before the acquisition completes", (int)global::BelveTia.AcquisitionStatus.SyTimeOut);
                case (int)global::BelveTia.AcquisitionStatus.SyDeviceUnplugged:
                    return new MorphoKitException("The device power supply unit is unplugged.", (int)global::BelveTia.AcquisitionStatus.SyDeviceUnplugged);
                case (int)global::BelveTia.AcquisitionStatus.SyDeviceOverheat:
                    return new MorphoKitException("The device temperature is too high.", (int)global::BelveTia.AcquisitionStatus.SyDeviceOverheat);
                case (int)global::BelveTia.AcquisitionStatus.SyDeviceTooHot:
                    return new MorphoKitException("The device temperature is high.", (int)global::BelveTia.AcquisitionStatus.SyDeviceTooHot);
                case (int)global::BelveTia.AcquisitionStatus.SyVerifyFailed:
                    return new MorphoKitException("The acquisition device had could not match all the acquired finger (when performing a three pose acquisition and for matching capable device only).", (int)global::BelveTia.AcquisitionStatus.SyVerifyFailed);
                case (int)global::BelveTia.AcquisitionStatus.SyCdfChecksumError:
                    return new MorphoKitException("The device glass is scrarched.", (int)global::BelveTia.AcquisitionStatus.SyCdfChecksumError);
                case (int)global::BelveTia.AcquisitionStatus.SyDirtyPlaten:
                    return new MorphoKitException("The device is dirty.", (int)global::BelveTia.AcquisitionStatus.SyDirtyPlaten);
                // These three statuses leave the switch and reach the final return, so they
                // produce the same AcqFailed exception as the internal-error group above.
                case (int)global::BelveTia.AcquisitionStatus.EstimatedTimeFrame:
                case (int)global::BelveTia.AcquisitionStatus.TimeFrame:
                case (int)global::BelveTia.AcquisitionStatus.SyWorking:
                    break;
                default:
                    // Any value not listed above gets the Unknown code, not its own value.
                    return new MorphoKitException("Unknown acquisition status", (int)global::BelveTia.AcquisitionStatus.Unknown);
            }
            return new MorphoKitException("The acquisition failed due to an internal error.", (int)global::BelveTia.AcquisitionStatus.AcqFailed);
        }

        /// <summary>
        /// Throws a failed native status (non-zero) as an exception carrying that status.
        /// </summary>
        public static void Check(int status, string message)
        {
            // Zero means success. Any other value, positive or negative, is thrown with that same
            // value as the exception code, so callers such as GetTemplateQuality and
            // ExtractForMatch need no branch of their own.
            if (status != 0)
            {
                throw new MorphoKitException(message, status);
            }
        }

        /// <summary>
        /// Copies the blob's bytes into a new managed array of blob-&gt;length elements. The blob
        /// itself is left untouched and still belongs to the caller.
        /// </summary>
        public unsafe static byte[] Convert(global::BelveTia.Blob* blob)
        {
            byte[] buffer = new byte[blob->length];
            // Skipping Marshal.Copy for a zero-length blob means an empty blob, whose data pointer
            // may not point to anything, yields an empty array instead of a failed copy.
            if (blob->length > 0)
                System.Runtime.InteropServices.Marshal.Copy((IntPtr)blob->data, buffer, 0, (int)blob->length);
            return buffer;
        }

        /// <summary>
        /// Constructs the native blob as a copy of the managed array; the caller releases it with
        /// Module1.amz. A null array gives an empty blob.
        /// </summary>
        public unsafe static void Convert(byte[] buffer, global::BelveTia.Blob* blob)
        {
            // Module1.amy is applied to the blob before its data is set with Module1.ane. This is
            // the same order FaceCoder uses before handing an output blob to native code.
            Module1.amy(blob);
            // For a null or empty array, fixed yields a null pointer. Together with the length
            // check on the next line, this makes Module1.ane receive a null pointer and length 0
            // in those cases.
            fixed (byte* data = buffer)
            {
                Module1.ane(blob, data, buffer == null ? 0u : (uint)buffer.Length);
            }
        }

        /// <summary>
        /// Returns the same array as Convert.
        /// </summary>
        public unsafe static byte[] ConvertObject(global::BelveTia.Blob* blob)
        {
            // Each call allocates a fresh array, so two calls on the same blob return distinct
            // arrays with equal contents.
            return Obbemex.BelveTia.Tools.Convert(blob);
        }

    }
}
