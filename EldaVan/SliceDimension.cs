namespace EldaVan
{
    /// <summary>The axis a slice is taken along; X, Y and Z are the axis indexes 0 to 2.</summary>
    public enum SliceDimension
    {
        X,
        Y,
        Z,
        Undefined
    }
}
