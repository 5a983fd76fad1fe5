namespace EldaVan.GPU
{
    public class CudaSettings
    {
        /// <summary>Threads along each axis of a block.</summary>
        public static int BlockDim = 8;
    }
}
