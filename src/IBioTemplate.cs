/*
 * A template's bytes with its format, position and quality; Quality is a byte, limiting it to
 * 0–255.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;


    [ComVisible(true), Guid("5a22317a-164d-4cb4-bc78-246288c081a3")]
    public interface IBioTemplate
    {
        byte[] Data { get; }
        BioFormat Format { get; }
        BioType Position { get; }
        byte Quality { get; }
    }
}
