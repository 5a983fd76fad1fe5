/*
 * Tests a GPU ripple image generator through its accessor. The first test runs the whole
 * Initialize, Execute, ShutDown cycle: it checks that the image changes with the tick, is
 * symmetric about the centre, and that the device memory comes back. The second launches the
 * kernel by hand for a single pixel and checks its grey value.
 */
namespace EldaVan.Tests
{
    using System;
    using Cudafy;
    using EldaVan.GPU;
    using Xunit;

    public class RippleGpuTests
    {
        [Fact]
        public void RipplesMoveWithTicksAroundTheCentreAndTheMemoryGoesBack()
        {
            int dim = RippleGpu_Accessor.DIM;
            var ripple = RippleGpu_Accessor.AttachShadow(new RippleGpu());
            ripple.Initialize(dim * dim * 4);
            // Free memory is taken after Initialize, so the difference after ShutDown is exactly
            // what the ripple held.
            ulong free = ripple._gpu.FreeMemory;
            var first = new byte[dim * dim * 4];
            var second = new byte[dim * dim * 4];
            ripple.Execute(first, 0);
            ripple.Execute(second, 20);

            Assert.NotEqual(first, second);
            int c = dim / 2;
            for (int k = 1; k < c; k += 7)
            {
                Assert.Equal(first[(c * dim + c + k) * 4], first[(c * dim + c - k) * 4]);
                Assert.Equal(first[(c * dim + c + k) * 4], first[((c + k) * dim + c) * 4]);
                Assert.Equal(255, first[(c * dim + c + k) * 4 + 3]);
            }
            ripple.ShutDown();
            Assert.Equal((ulong)(dim * dim * 4), ripple._gpu.FreeMemory - free);
        }

        [Fact]
        public void APixelsGreyFallsOffWithDistanceFromTheCentre()
        {
            int dim = RippleGpu_Accessor.DIM;
            var block = new dim3(1, 1);
            var grid = new dim3(dim, dim);
            var image = new byte[dim * dim * 4];
            // The offset (30, 40) puts the pixel 50 cells from the centre, which is where the 50 /
            // 10.0 in the expected value comes from.
            int x = dim / 2 + 30;
            int y = dim / 2 + 40;
            RippleGpu_Accessor.Kernel(new GThread(new dim3(0, 0), new dim3(x, y), block, grid), image, 7);

            double expected = 128 + 127 * Math.Cos(50 / 10.0 - 1) / (50 / 10.0 + 1);
            Assert.Equal((int)expected, image[(y * dim + x) * 4 + 1]);
            // The single thread writes only its own pixel, so the untouched first pixel stays
            // zero.
            Assert.Equal(0, image[0]);
        }
    }
}
