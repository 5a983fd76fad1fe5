namespace EldaVan.GPU
{
    /// <summary>Air at 20 °C.</summary>
    public class AirIntrinsicProperties
    {
        /// <summary>Density (kg/m³).</summary>
        public static readonly float R0 = 1.204f;

        /// <summary>Speed of sound (m/s).</summary>
        public static readonly float C0 = 343.0f;

        /// <summary>Characteristic impedance R0·C0 (Pa·s/m).</summary>
        public static readonly float Impedance = R0 * C0;

        /// <summary>Bulk modulus R0·C0² (Pa).</summary>
        public static readonly float Rk = R0 * C0 * C0;

        /// <summary>Reference sound pressure (Pa) of 0 dB SPL.</summary>
        public static readonly float SPL0 = 20e-6f;
    }
}
