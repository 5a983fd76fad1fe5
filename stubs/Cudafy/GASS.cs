// Stand-in for the CUDA value types of CUDAfy.NET (namespace GASS.CUDA.Types).
namespace GASS.CUDA.Types
{
    public struct Float3
    {
        public float x;
        public float y;
        public float z;

        public Float3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct cudaExtent
    {
        public long Width;
        public long Height;
        public long Depth;

        public cudaExtent(long width, long height, long depth)
        {
            Width = width;
            Height = height;
            Depth = depth;
        }
    }
}
