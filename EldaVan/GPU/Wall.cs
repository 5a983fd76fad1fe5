/*
 * Keeps a material and a byte of face flags for each cell of a 3D grid, on the host and on the
 * GPU. Update rebuilds every cell's flags from Material and then copies both arrays to the device.
 * The constructor and the AbsorbingBoundary setter call it, so after editing Material a caller
 * must call it too. FreeGPUMemory releases the device arrays and sets them to null.
 */
namespace EldaVan.GPU
{
    using System;
    using System.Collections.Generic;
    using Cudafy.Host;

    /// <summary>
    /// Per cell of the space, its material (default(T) is air) and its adjacent-surface flags, on
    /// host and device. A flag bit marks a face that touches a solid cell or the outer boundary,
    /// or every face of a solid cell; Absorbing marks an air cell whose outer faces absorb.
    /// </summary>
    public class Wall<T>
    {
        /// <summary>
        /// Each face has its own bit, so flags combine by OR; a solid cell gets all six bits, 63.
        /// </summary>
        public const byte LowerX = 1;
        public const byte UpperX = 2;
        public const byte LowerY = 4;
        public const byte UpperY = 8;
        public const byte LowerZ = 16;
        public const byte UpperZ = 32;
        public const byte Absorbing = 64;

        public T[,,] Material;
        public byte[,,] AdjacentSurfaces;
        public T[,,] DevMaterial;
        public byte[,,] DevAdjacentSurfaces;

        private readonly GPGPU _gpu;
        private readonly KindExtent _kindE;
        private bool _absorbingBoundary;

        public Wall(GPGPU gpu, KindExtent kindE, bool absorbingBoundary)
        {
            _gpu = gpu;
            _kindE = kindE;
            _absorbingBoundary = absorbingBoundary;
            // New arrays hold default(T), so every cell starts as air.
            Material = new T[kindE.X, kindE.Y, kindE.Z];
            AdjacentSurfaces = new byte[kindE.X, kindE.Y, kindE.Z];
            DevMaterial = gpu.Allocate<T>(kindE.X, kindE.Y, kindE.Z);
            DevAdjacentSurfaces = gpu.Allocate<byte>(kindE.X, kindE.Y, kindE.Z);
            Update();
        }

        public bool AbsorbingBoundary
        {
            get { return _absorbingBoundary; }
            set
            {
                _absorbingBoundary = value;
                // Any change re-runs the whole pass over every cell and both device copies.
                Update();
            }
        }

        /// <summary>Works out the flags from the materials and copies both to the device.</summary>
        public void Update()
        {
            for (int x = 0; x < _kindE.X; x++)
                for (int y = 0; y < _kindE.Y; y++)
                    for (int z = 0; z < _kindE.Z; z++)
                        AdjacentSurfaces[x, y, z] = Flags(x, y, z);
            // The copy comes after the flag loop so the device flags match the host materials.
            _gpu.CopyToDevice(Material, DevMaterial);
            _gpu.CopyToDevice(AdjacentSurfaces, DevAdjacentSurfaces);
        }

        public void FreeGPUMemory()
        {
            _gpu.Free(DevMaterial);
            _gpu.Free(DevAdjacentSurfaces);
            DevMaterial = null;
            DevAdjacentSurfaces = null;
        }

        private byte Flags(int x, int y, int z)
        {
            if (IsSolid(x, y, z))
                return LowerX | UpperX | LowerY | UpperY | LowerZ | UpperZ;
            // For example, air cell (0,2,2) in a 4×4×4 air space has only x-1 outside, giving 1;
            // with an absorbing boundary the result is 65.
            int flags = (IsSolidOrOutside(x - 1, y, z) ? LowerX : 0) | (IsSolidOrOutside(x + 1, y, z) ? UpperX : 0)
                | (IsSolidOrOutside(x, y - 1, z) ? LowerY : 0) | (IsSolidOrOutside(x, y + 1, z) ? UpperY : 0)
                | (IsSolidOrOutside(x, y, z - 1) ? LowerZ : 0) | (IsSolidOrOutside(x, y, z + 1) ? UpperZ : 0);
            bool outer = x == 0 || y == 0 || z == 0 || x == _kindE.X - 1 || y == _kindE.Y - 1 || z == _kindE.Z - 1;
            if (outer && _absorbingBoundary)
                flags |= Absorbing;
            return (byte)flags;
        }

        private bool IsSolidOrOutside(int x, int y, int z)
        {
            // A neighbour outside the grid counts as solid, and the check also keeps the Material
            // index in range.
            bool outside = x < 0 || y < 0 || z < 0 || x >= _kindE.X || y >= _kindE.Y || z >= _kindE.Z;
            return outside || IsSolid(x, y, z);
        }

        private bool IsSolid(int x, int y, int z)
        {
            // Any value other than default(T) is solid.
            return !EqualityComparer<T>.Default.Equals(Material[x, y, z], default(T));
        }
    }
}
