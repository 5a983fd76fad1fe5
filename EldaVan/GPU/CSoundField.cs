/*
 * Keeps the sound field's four device arrays for one extent: pressure at the cell size, and each
 * velocity array one larger along its own axis. Clear zeroes all four between runs. CopyToDevP
 * loads a host pressure field of the same shape. FreeGPUMemory, which Dispose also calls, releases
 * the arrays and nulls the fields, so any later use of DevP throws.
 */
namespace EldaVan.GPU
{
    using System;
    using Cudafy.Host;

    /// <summary>
    /// The pressure at the cells and the particle velocity on their faces, on the device. A
    /// velocity array has one more face than cells along its own axis: face i lies below cell i.
    /// </summary>
    public class CSoundField : IDisposable
    {
        public float[,,] DevHorizontalSpeeds;
        public float[,,] DevVerticalSpeeds;
        public float[,,] DevZSpeeds;

        private float[,,] _devP;
        private KindExtent _kindExtent;
        private GPGPU _gpu;

        public CSoundField(GPGPU gpu, KindExtent kindExtent)
        {
            _gpu = gpu;
            _kindExtent = kindExtent;
            _devP = gpu.Allocate<float>(kindExtent.X, kindExtent.Y, kindExtent.Z);
            // For example, an extent of 10×8×6 gives 11×8×6 here: faces 0 and 10 are the outer X
            // boundaries, and faces 1 to 9 lie between cells.
            DevHorizontalSpeeds = gpu.Allocate<float>(kindExtent.X + 1, kindExtent.Y, kindExtent.Z);
            DevVerticalSpeeds = gpu.Allocate<float>(kindExtent.X, kindExtent.Y + 1, kindExtent.Z);
            DevZSpeeds = gpu.Allocate<float>(kindExtent.X, kindExtent.Y, kindExtent.Z + 1);
        }

        public KindExtent KindExtent
        {
            get { return _kindExtent; }
        }

        public float[,,] DevP
        {
            get
            {
                // Clear and CopyToDevP both read through this getter, so once the memory is freed
                // they throw here instead of passing a null array to the device.
                if (_devP == null)
                    throw new MemoryNotOnGPUOrNotInitializedException("The sound field is not on the device.");
                return _devP;
            }
        }

        /// <summary>Zeroes the pressure and the velocities on the device.</summary>
        public void Clear()
        {
            _gpu.Set(DevP);
            _gpu.Set(DevHorizontalSpeeds);
            _gpu.Set(DevVerticalSpeeds);
            _gpu.Set(DevZSpeeds);
        }

        public void CopyToDevP(float[,,] p)
        {
            // Each axis must match the extent exactly; a field that is one cell off along any axis
            // is refused before anything is copied.
            if (p.GetLength(0) != _kindExtent.X || p.GetLength(1) != _kindExtent.Y || p.GetLength(2) != _kindExtent.Z)
                throw new HostAndDeviceArrayDimensionsAreIncompatibleException("The pressure field has other dimensions than the space.");
            _gpu.CopyToDevice(p, DevP);
        }

        public void FreeGPUMemory()
        {
            _gpu.Free(_devP);
            _gpu.Free(DevHorizontalSpeeds);
            _gpu.Free(DevVerticalSpeeds);
            _gpu.Free(DevZSpeeds);
            // Nulling the fields after freeing is what lets DevP detect that the field is no
            // longer on the device.
            _devP = null;
            DevHorizontalSpeeds = null;
            DevVerticalSpeeds = null;
            DevZSpeeds = null;
        }

        public void Dispose()
        {
            FreeGPUMemory();
        }
    }
}
