/*
 * Holds the cell counts of a grid along three axes; Length multiplies them, so 4x5x6 gives 120
 * cells.
 */
namespace EldaVan
{
    /// <summary>Cells along each axis.</summary>
    public struct KindExtent
    {
        public int X;
        public int Y;
        public int Z;

        public KindExtent(int x, int y, int z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public int Length
        {
            get { return X * Y * Z; }
        }
    }
}
