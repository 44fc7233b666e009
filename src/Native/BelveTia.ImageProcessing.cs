// Native types of image processing (C++ BelveTia::Segmenter, BelveTia::ImageProcessor).
namespace BelveTia
{
    public struct Segmenter
    {
        /// <summary>
        /// One segmented finger: its pixels (Y8) in the Blob, then its size, its centre in the slap,
        /// its orientation in degrees, its position and its quality (0..100).
        /// </summary>
        public struct ImageData
        {
            public Blob image;
            public uint width;
            public uint height;
            public int xCenter;
            public int yCenter;
            public float orientation;
            public FingerPosition position;
            public byte quality;
        }

        /// <summary>
        /// The caller's array of images (each built with ww, destroyed with wx); count is its
        /// capacity on the way in and the number filled on the way out.
        /// </summary>
        public unsafe struct ImageDataArray
        {
            public ImageData* images;
            public uint count;
            public bool isHandInverted;
        }
    }

    public struct ImageProcessor
    {
        public enum ICAOCriterion { }
        public enum ICAOParameter { }
        public enum ICAOQuality { }
        public enum IrisCropMode { }

        /// <summary>
        /// The criteria scored by an analysis: count entries of parallel arrays.
        /// </summary>
        public unsafe struct ICAOResult
        {
            public const int Capacity = 28;
            public uint count;
            public fixed int criterion[Capacity];
            public fixed uint score[Capacity];
            public fixed uint threshold[Capacity];
            public fixed int compliance[Capacity];
        }
    }

    /// <summary>
    /// An image: its pixels in the Blob, then its size, colour space and resolution.
    /// </summary>
    public struct ImageProperties
    {
        public Blob image;
        public uint width;
        public uint height;
        public ColorSpace colorSpace;
        public float resolution;
    }

    public struct FaceSize
    {
        public uint width;
        public uint height;
    }
}
