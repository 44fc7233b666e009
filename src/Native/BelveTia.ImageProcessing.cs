// Native types of image processing (C++ BelveTia::Segmenter, BelveTia::ImageProcessor).
namespace BelveTia
{
    public struct Segmenter
    {
        public struct ImageData
        {
            public Blob image;
        }

        public struct ImageDataArray { }
    }

    public struct ImageProcessor
    {
        public enum ICAOCriterion { }
        public enum ICAOParameter { }
        public enum ICAOQuality { }
        public enum IrisCropMode { }

        public struct ICAOResult { }
    }

    public struct ImageProperties
    {
        public Blob image;
    }

    public struct FaceSize { }
}
