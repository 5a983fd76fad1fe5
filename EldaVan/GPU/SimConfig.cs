namespace EldaVan.GPU
{
    public class SimConfig
    {
        /// <summary>The outer boundary absorbs by Mur's condition; otherwise it is rigid.</summary>
        public bool DoMur;
    }
}
