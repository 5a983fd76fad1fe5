namespace EldaVan
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Runtime.InteropServices;
    using Cudafy;
    using Cudafy.Host;
    using EldaVan.GPU;

    /// <summary>
    /// Draws a slice of the sound field on the device and makes a bitmap of it: pressure red
    /// where positive and blue where negative, particle velocity green, solid cells grey, sources
    /// white and microphones yellow. A slice along X shows the plane (Y, Z), along Y (X, Z),
    /// along Z (X, Y); the second axis of the plane points up.
    /// </summary>
    public class FDTDDrawMachine
    {
        public static Type[] Types = { typeof(FDTDDrawMachine) };

        /// <summary>Bytes a pixel: B, G, R, A.</summary>
        public const int Four = 4;

        private CudafyModule _thisModule;
        private GPGPU _gpu;
        private GPU.CSimulationSpace _simulationSpace;
        private DisplaySettings _displaySettings;
        private byte[,,] _devDestinationImage;
        private int _imageW;
        private int _iHeight;
        private Bitmap _bmp;

        public FDTDDrawMachine(GPGPU gpu, GPU.CSimulationSpace simulationSpace, DisplaySettings displaySettings)
        {
            _gpu = gpu;
            _simulationSpace = simulationSpace;
            _displaySettings = displaySettings;
            _thisModule = SuperCudafier.Cudafy(Types);
            _gpu.LoadModule(_thisModule);
            _devDestinationImage = AllocateImage(_gpu, _simulationSpace.KindE, _displaySettings, out _imageW, out _iHeight);
            _displaySettings.Changed += DisplaySettingsChanged;
        }

        public Bitmap Bitmap
        {
            get { return _bmp; }
        }

        /// <summary>Draws the slice, copies it back and makes the bitmap.</summary>
        public void Launch()
        {
            CSoundField field = _simulationSpace.TheSoundField;
            int blockDim = CudaSettings.BlockDim;
            _gpu.Launch(new dim3(Toolbox.RoundUpDiv(_imageW, blockDim), Toolbox.RoundUpDiv(_iHeight, blockDim)), new dim3(blockDim, blockDim), "FDTDDrawKernel",
                field.DevP, field.DevHorizontalSpeeds, field.DevVerticalSpeeds, field.DevZSpeeds, _devDestinationImage, _simulationSpace.TheWalls.DevMaterial,
                _displaySettings.ScalePressure, _displaySettings.ScaleBoth, _simulationSpace._devTheSources, _simulationSpace._devTheMicrophoneStructs,
                _displaySettings.DisplaySlice, _displaySettings.SliceDimensionInt, new KindExtent(_imageW, _iHeight, Four));
            var image = new byte[_iHeight, _imageW, Four];
            _gpu.CopyFromDevice(_devDestinationImage, image);
            _bmp = ComputeBitmap(image, _imageW, _iHeight);
        }

        /// <summary>Resizes the image if the plane changed, then redraws.</summary>
        public void DisplaySettingsChanged()
        {
            ResizeImage(_gpu, _simulationSpace.KindE, _displaySettings, ref _devDestinationImage, ref _imageW, ref _iHeight);
            Launch();
        }

        /// <summary>A 32-bit bitmap of a [y, x, 4] image of B, G, R, A bytes.</summary>
        public static Bitmap ComputeBitmap(byte[,,] fromImage, int width, int height)
        {
            var bmp = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            var row = new byte[width * Four];
            for (int y = 0; y < height; y++)
            {
                Buffer.BlockCopy(fromImage, y * row.Length, row, 0, row.Length);
                Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
            }
            bmp.UnlockBits(data);
            return bmp;
        }

        /// <summary>The width and height of the plane of a slice along the dimension.</summary>
        internal static void ImageSize(KindExtent space, int sliceDimension, out int width, out int height)
        {
            width = sliceDimension == (int)SliceDimension.X ? space.Y : space.X;
            height = sliceDimension == (int)SliceDimension.Z ? space.Y : space.Z;
        }

        internal static byte[,,] AllocateImage(GPGPU gpu, KindExtent space, DisplaySettings displaySettings, out int width, out int height)
        {
            ImageSize(space, displaySettings.SliceDimensionInt, out width, out height);
            return gpu.Allocate<byte>(height, width, Four);
        }

        /// <summary>Allocates the image anew if the plane of the slice changed; true if it did.</summary>
        internal static bool ResizeImage(GPGPU gpu, KindExtent space, DisplaySettings displaySettings, ref byte[,,] devImage, ref int width, ref int height)
        {
            int newWidth, newHeight;
            ImageSize(space, displaySettings.SliceDimensionInt, out newWidth, out newHeight);
            if (newWidth == width && newHeight == height)
                return false;
            gpu.Free(devImage);
            devImage = AllocateImage(gpu, space, displaySettings, out width, out height);
            return true;
        }

        /// <summary>One thread a pixel: the field's colour, then the marks of the sources and microphones.</summary>
        [Cudafy]
        public static void FDTDDrawKernel(GThread thread, float[,,] p, float[,,] horiz, float[,,] vert, float[,,] zData, byte[,,] dest, byte[,,] mat, float scalePressure, float scaleBoth, GPU.Source[] srcs, GPU.MicrophoneStruct[] mics, int displaySlice, int sliceDimension, KindExtent imgEx)
        {
            int px = thread.blockIdx.x * thread.blockDim.x + thread.threadIdx.x;
            int py = thread.blockIdx.y * thread.blockDim.y + thread.threadIdx.y;
            if (px >= imgEx.X || py >= imgEx.Y)
                return;
            int x = CellCoordinate(0, px, py, displaySlice, sliceDimension);
            int y = CellCoordinate(1, px, py, displaySlice, sliceDimension);
            int z = CellCoordinate(2, px, py, displaySlice, sliceDimension);
            int row = imgEx.Y - 1 - py;
            DrawCell(x, y, z, row, px, p, horiz, vert, zData, dest, mat, scalePressure, scaleBoth);
            for (int i = 0; i < srcs.Length; i++)
                if (srcs[i].X == x && srcs[i].Y == y && srcs[i].Z == z)
                    SetPixel(dest, row, px, 255, 255, 255);
            for (int i = 0; i < mics.Length; i++)
                if (mics[i].X == x && mics[i].Y == y && mics[i].Z == z)
                    SetPixel(dest, row, px, 0, 255, 255);
        }

        /// <summary>The cell coordinate along an axis of the pixel (px, py): the slice axis holds
        /// the slice, the other two axes take px and py in order.</summary>
        [Cudafy]
        public static int CellCoordinate(int axis, int px, int py, int displaySlice, int sliceDimension)
        {
            if (axis == sliceDimension)
                return displaySlice;
            bool first = axis == 0 || (axis == 1 && sliceDimension == 0);
            return first ? px : py;
        }

        /// <summary>Colours the pixel of a cell: grey if solid, else red or blue by the scaled
        /// pressure and green by the scaled particle velocity at the cell's centre.</summary>
        [Cudafy]
        public static void DrawCell(int x, int y, int z, int row, int column, float[,,] p, float[,,] horiz, float[,,] vert, float[,,] zData, byte[,,] dest, byte[,,] mat, float scalePressure, float scaleBoth)
        {
            if (mat[x, y, z] != 0)
            {
                SetPixel(dest, row, column, 128, 128, 128);
                return;
            }
            float pressure = p[x, y, z] * scalePressure;
            float vx = (horiz[x, y, z] + horiz[x + 1, y, z]) / 2;
            float vy = (vert[x, y, z] + vert[x, y + 1, z]) / 2;
            float vz = (zData[x, y, z] + zData[x, y, z + 1]) / 2;
            float velocity = (float)Math.Sqrt(vx * vx + vy * vy + vz * vz) * scaleBoth;
            SetPixel(dest, row, column, ToByte(-pressure), ToByte(velocity), ToByte(pressure));
        }

        [Cudafy]
        public static void SetPixel(byte[,,] dest, int row, int column, byte blue, byte green, byte red)
        {
            dest[row, column, 0] = blue;
            dest[row, column, 1] = green;
            dest[row, column, 2] = red;
            dest[row, column, 3] = 255;
        }

        /// <summary>0 to 1 onto 0 to 255, clamped.</summary>
        [Cudafy]
        public static byte ToByte(float value)
        {
            return value <= 0 ? (byte)0 : value >= 1 ? (byte)255 : (byte)(value * 255);
        }
    }
}
