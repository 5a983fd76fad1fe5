/*
 * Holds an integer cell position. Loaders set its coordinates through a write-only indexer by
 * dimension number. It also gives the Euclidean distance to another point and converts to the CUDA
 * float vector type.
 */
namespace EldaVan.Material
{
    using System;
    using GASS.CUDA.Types;

    /// <summary>A cell position.</summary>
    public class Point
    {
        public int X;
        public int Y;
        public int Z;

        /// <summary>Sets the coordinate along dimension 0 (X), 1 (Y) or 2 (Z).</summary>
        public int this[int dimension]
        {
            set
            {
                switch (dimension)
                {
                    case 0:
                        X = value;
                        break;
                    case 1:
                        Y = value;
                        break;
                    case 2:
                        Z = value;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("dimension");
                }
            }
        }

        public float Distance(Point other)
        {
            float dx = X - other.X;
            float dy = Y - other.Y;
            float dz = Z - other.Z;
            // Squares are taken in float, so they don't overflow int; (0,0,0) to (3,4,0) gives 5.
            return (float)Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }

        public Float3 ToGassCudaFloat3()
        {
            return new Float3(X, Y, Z);
        }
    }
}
