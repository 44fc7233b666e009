// Native types of matching (C++ BelveTia::Matcher, BelveTia::Record and their candidates).
namespace BelveTia
{
    /// <summary>8 bytes: one pointer to the native matcher state.</summary>
    public struct Matcher { }

    /// <summary>8 bytes: one pointer to the native record state.</summary>
    public struct Record { }

    public unsafe struct Candidate
    {
        public fixed sbyte id[256];
        public int score;
    }

    public unsafe struct Candidate2
    {
        public fixed sbyte id[256];
        public bool result;
    }
}

namespace a
{
    /// <summary>
    /// The record ids that Matcher fills (ajl): NUL-separated in one Blob, with their count.
    /// </summary>
    public struct cq
    {
        public BelveTia.Blob ids;
        public uint count;
    }
}
