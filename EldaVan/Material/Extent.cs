namespace EldaVan.Material
{
    using System;
    using GASS.CUDA.Types;

    /// <summary>The cells of a space along each axis, and the metres they span.</summary>
    public class Extent
    {
        public static int Three = 3;

        private KindExtent _kindE;
        private Range[] _floatRanges;

        /// <summary>A space of x, y and z cells, one metre a cell until a range is set.</summary>
        public Extent(int x, int y, int z)
        {
            _kindE = new KindExtent(x, y, z);
            _floatRanges = new[] { new Range(0, x), new Range(0, y), new Range(0, z) };
        }

        public int X
        {
            get { return _kindE.X; }
        }

        public int Y
        {
            get { return _kindE.Y; }
        }

        public int Z
        {
            get { return _kindE.Z; }
        }

        public int Rank
        {
            get { return Three; }
        }

        public KindExtent KindE
        {
            get { return _kindE; }
            set { _kindE = value; }
        }

        public Range[] FloatRanges
        {
            get { return _floatRanges; }
        }

        /// <summary>Cells along dimension 0 (X), 1 (Y) or 2 (Z).</summary>
        public int this[int dimension]
        {
            get
            {
                switch (dimension)
                {
                    case 0:
                        return X;
                    case 1:
                        return Y;
                    case 2:
                        return Z;
                    default:
                        throw new ArgumentOutOfRangeException("dimension");
                }
            }
        }

        public int this[SliceDimension dimension]
        {
            get { return this[(int)dimension]; }
        }

        public int GetMax()
        {
            return Math.Max(X, Math.Max(Y, Z));
        }

        public void SetFloatRange(int dimension, float min, float max)
        {
            _floatRanges[dimension] = new Range(min, max);
        }

        /// <summary>Dimension 'X', 'Y' or 'Z', in either case.</summary>
        public void SetFloatRange(char dimension, float min, float max)
        {
            int index = "XYZ".IndexOf(char.ToUpperInvariant(dimension));
            if (index < 0)
                throw new ArgumentOutOfRangeException("dimension");
            SetFloatRange(index, min, max);
        }

        /// <summary>Metres a cell along the dimension.</summary>
        public float GetStepSize(int dimension)
        {
            return _floatRanges[dimension].Span / this[dimension];
        }

        public cudaExtent ToCudaExtent()
        {
            return new cudaExtent(X, Y, Z);
        }
    }
}
