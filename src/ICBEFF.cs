/*
 * Holds the header fields and data block of a biometric record and moves it to and from bytes.
 * Load takes a byte buffer and a BIR_Type and returns an int code; Write takes a BIR_Type and
 * returns an ICBEFFResult holding the bytes and an int result; Clear takes nothing. Each header
 * property is paired with a read-only IsSet getter, marshaled as one byte, that reports whether
 * that field holds a value.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("cc1189f2-5fad-4a72-b900-ea9a73754ad2")]
    public interface ICBEFF
    {
        bool FormatOwnerIsSet { [return: MarshalAs(UnmanagedType.U1)] get; }
        uint FormatOwner { get; set; }

        bool FormatTypeIsSet { [return: MarshalAs(UnmanagedType.U1)] get; }
        uint FormatType { get; set; }

        bool EncryptionOptionIsSet { [return: MarshalAs(UnmanagedType.U1)] get; }
        EncryptionOption EncryptionOption { get; set; }

        bool IntegrityOptionIsSet { [return: MarshalAs(UnmanagedType.U1)] get; }
        IntegrityOption IntegrityOption { get; set; }

        bool BiometricTypeIsSet { [return: MarshalAs(UnmanagedType.U1)] get; }
        BiometricType BiometricType { get; set; }

        bool ProcessedLevelIsSet { [return: MarshalAs(UnmanagedType.U1)] get; }
        ProcessedLevel ProcessedLevel { get; set; }

        bool PurposeIsSet { [return: MarshalAs(UnmanagedType.U1)] get; }
        Purpose Purpose { get; set; }

        bool QualityIsSet { [return: MarshalAs(UnmanagedType.U1)] get; }
        Quality Quality { get; set; }

	    /// <summary>
	    /// BiometricDataBlock is the one settable property here with no matching IsSet flag.
	    /// </summary>
	    byte[] BiometricDataBlock { get; set; }

        int Load(byte[] buffer, BIR_Type type);

	    ICBEFFResult Write(BIR_Type type);

        void Clear();
    }
}
