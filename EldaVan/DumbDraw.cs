/*
 * Draws the chosen slice of the sound field on the GPU into a [row, column, 4] byte image, then
 * copies it into a host array. It reuses FDTDDrawMachine's image sizing, its pixel-to-cell mapping
 * and its cell colouring. The constructor loads a module built from both types, allocates the
 * device image and subscribes to the display settings' Changed event. On each change, the device
 * image is resized if the slice plane changed, and the host array is replaced to match. Launch and
 * then CopyToHost redraw it. A caller that calls Launch directly must also call CopyToHost before
 * reading DestinationImage.
 */
namespace EldaVan
{
    using System;
    using Cudafy;
    using Cudafy.Host;
    using EldaVan.GPU;

    /// <summary>Draws a slice of the sound field into a byte image, as FDTDDrawMachine does,
    /// without marks or bitmap.</summary>
    public class DumbDraw
    {
        public static Type[] Types = { typeof(DumbDraw), typeof(FDTDDrawMachine) };

        /// <summary>Bytes a pixel: B, G, R, A.</summary>
        public const int Four = FDTDDrawMachine.Four;

        private GPGPU _gpu;
        private CSimulationSpace _simulationSpace;
        private DisplaySettings _displaySettings;
        private byte[,,] _destinationImage;
        /// <summary>
        /// Device twin of _destinationImage; both are [height, width, Four] so CopyFromDevice moves
        /// the whole image.
        /// </summary>
        private byte[,,] _devDestinationImage;
        private int _imageW;
        private int _iHeight;

        public DumbDraw(GPGPU gpu, CSimulationSpace simulationSpace, DisplaySettings displaySettings)
        {
            _gpu = gpu;
            _simulationSpace = simulationSpace;
            _displaySettings = displaySettings;
            _gpu.LoadModule(SuperCudafier.Cudafy(Types));
            _devDestinationImage = FDTDDrawMachine.AllocateImage(_gpu, _simulationSpace.KindE, _displaySettings, out _imageW, out _iHeight);
            _destinationImage = new byte[_iHeight, _imageW, Four];
            _displaySettings.Changed += DisplaySettingsChanged;
        }

        public byte[,,] DestinationImage
        {
            get { return _destinationImage; }
        }

        public void Launch()
        {
            CSoundField field = _simulationSpace.TheSoundField;
            int blockDim = CudaSettings.BlockDim;
            // The grid rounds up: a width of 50 with a block of 16 gives 4 blocks, or 64 threads,
            // and the kernel drops the 14 extra columns.
            _gpu.Launch(new dim3(Toolbox.RoundUpDiv(_imageW, blockDim), Toolbox.RoundUpDiv(_iHeight, blockDim)), new dim3(blockDim, blockDim), "DumbDrawKernel",
                field.DevP, field.DevHorizontalSpeeds, field.DevVerticalSpeeds, field.DevZSpeeds, _devDestinationImage, _simulationSpace.TheWalls.DevMaterial,
                _displaySettings.ScalePressure, _displaySettings.ScaleBoth, _displaySettings.DisplaySlice, _displaySettings.SliceDimensionInt, new KindExtent(_imageW, _iHeight, Four));
        }

        public void CopyToHost()
        {
            _gpu.CopyFromDevice(_devDestinationImage, _destinationImage);
        }

        /// <summary>Resizes the image if the plane changed, then redraws into DestinationImage.</summary>
        public void DisplaySettingsChanged()
        {
            // The host array is replaced only when ResizeImage reports a new size, so its shape
            // keeps matching the device image.
            if (FDTDDrawMachine.ResizeImage(_gpu, _simulationSpace.KindE, _displaySettings, ref _devDestinationImage, ref _imageW, ref _iHeight))
                _destinationImage = new byte[_iHeight, _imageW, Four];
            Launch();
            CopyToHost();
        }

        [Cudafy]
        public static void DumbDrawKernel(GThread thread, float[,,] p, float[,,] horiz, float[,,] vert, float[,,] zData, byte[,,] dest, byte[,,] mat, float scalePressure, float scaleBoth, int displaySlice, int sliceDimension, KindExtent imgEx)
        {
            int px = thread.blockIdx.x * thread.blockDim.x + thread.threadIdx.x;
            int py = thread.blockIdx.y * thread.blockDim.y + thread.threadIdx.y;
            if (px >= imgEx.X || py >= imgEx.Y)
                return;
            int x = FDTDDrawMachine.CellCoordinate(0, px, py, displaySlice, sliceDimension);
            int y = FDTDDrawMachine.CellCoordinate(1, px, py, displaySlice, sliceDimension);
            int z = FDTDDrawMachine.CellCoordinate(2, px, py, displaySlice, sliceDimension);
            // Rows are flipped, so py 0 writes the last row and the plane's second axis points up.
            FDTDDrawMachine.DrawCell(x, y, z, imgEx.Y - 1 - py, px, p, horiz, vert, zData, dest, mat, scalePressure, scaleBoth);
        }
    }
}
