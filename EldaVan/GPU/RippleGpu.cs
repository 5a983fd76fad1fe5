/*
 * Draws a moving ring pattern on CUDA device 0. Initialize loads the translated Kernel, allocates
 * the device bitmap and sets the launch shape. Each Execute runs Kernel for one tick and copies
 * the bitmap into the caller's buffer, and ShutDown frees it. Initialize must come before Execute.
 */
namespace EldaVan.GPU
{
    using System;
    using Cudafy;
    using Cudafy.Host;
    using Cudafy.Translator;

    /// <summary>A DIM x DIM image of grey rings round the centre, four bytes a pixel, that move
    /// outwards with ticks and fade with distance.</summary>
    public class RippleGpu
    {
        public const int DIM = 256;

        private const int ThreadsPerSide = 16;

        private byte[] _devBitmap;
        private GPGPU _gpu;
        private dim3 _blocks;
        private dim3 _threads;

        public void Initialize(int bytes)
        {
            _gpu = CudafyHost.GetDevice(eGPUType.Cuda, 0);
            _gpu.LoadModule(CudafyTranslator.Cudafy(typeof(RippleGpu)));
            // Kernel writes DIM*DIM*4 = 262144 bytes, so bytes must be at least that.
            _devBitmap = _gpu.Allocate<byte>(bytes);
            // 256/16 gives 16 blocks a side, each of 16x16 threads, which is one thread a pixel.
            _blocks = new dim3(DIM / ThreadsPerSide, DIM / ThreadsPerSide);
            _threads = new dim3(ThreadsPerSide, ThreadsPerSide);
        }

        public void Execute(byte[] resultBuffer, int ticks)
        {
            _gpu.Launch(_blocks, _threads, "Kernel", _devBitmap, ticks);
            _gpu.CopyFromDevice(_devBitmap, resultBuffer);
        }

        [Cudafy]
        public static void Kernel(GThread thread, byte[] ptr, int ticks)
        {
            int x = thread.threadIdx.x + thread.blockIdx.x * thread.blockDim.x;
            int y = thread.threadIdx.y + thread.blockIdx.y * thread.blockDim.y;
            int offset = x + y * thread.blockDim.x * thread.gridDim.x;
            float fx = x - DIM / 2;
            float fy = y - DIM / 2;
            float d = (float)Math.Sqrt(fx * fx + fy * fy);
            // At the centre with ticks 0, cos 0 = 1 gives 255; the divisor d/10 + 1 shrinks the
            // swing with distance.
            byte grey = (byte)(128.0f + 127.0f * (float)Math.Cos(d / 10.0f - ticks / 7.0f) / (d / 10.0f + 1.0f));
            ptr[offset * 4 + 0] = grey;
            ptr[offset * 4 + 1] = grey;
            ptr[offset * 4 + 2] = grey;
            ptr[offset * 4 + 3] = 255;
        }

        public void ShutDown()
        {
            _gpu.Free(_devBitmap);
            _devBitmap = null;
        }
    }
}
