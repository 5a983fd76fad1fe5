namespace EldaVan.GPU
{
    using System;

    /// <summary>The FDTD constants of a grid of cell size DX (m).</summary>
    public struct GridSettings
    {
        public float DX;
        public float DT;
        public float FS;
        public float CU;
        public float CP;
        public float R0;
        public float C0;
        public float RK;
        public float Impedance;
        public float GridMaxFreq;
        public float GridNyquistFreq;
        public float MurCoefficient1;
        public float MurCoefficient2;
        public float MurCoefficient3;
        public float SoundPressure;
        public float Boom;
        public float _rmax;
        public int MinCellsPerWavelength;

        /// <summary>Share of the Courant limit that the time step uses.</summary>
        private const double CourantMargin = 0.9;

        public void Setup(float dx)
        {
            DX = dx;
            R0 = AirIntrinsicProperties.R0;
            C0 = AirIntrinsicProperties.C0;
            RK = AirIntrinsicProperties.Rk;
            Impedance = AirIntrinsicProperties.Impedance;
            _rmax = (float)(1.0 / Math.Sqrt(3.0));
            FS = CalculateTimeSamplingFrequencyWithMargin(dx);
            DT = 1.0f / FS;
            // Velocity from the pressure gradient, pressure from the velocity divergence.
            CU = DT / (R0 * DX);
            CP = RK * DT / DX;
            // Mur's coefficients for the Courant number S = C0·DT/DX: the first-order condition
            // uses (S-1)/(S+1); the second order adds 2/(S+1) and S²/(2(S+1)).
            float s = C0 * DT / DX;
            MurCoefficient1 = (s - 1) / (s + 1);
            MurCoefficient2 = 2 / (s + 1);
            MurCoefficient3 = s * s / (2 * (s + 1));
            MinCellsPerWavelength = 10;
            GridMaxFreq = C0 / (MinCellsPerWavelength * DX);
            GridNyquistFreq = FS / 2;
            SoundPressure = Toolbox.dBrefSPL0ToPressure(94);
            Boom = Toolbox.dBrefSPL0ToPressure(140);
        }

        /// <summary>The sampling frequency that keeps C0·DT/DX a margin below the 3-D Courant
        /// limit 1/sqrt(3).</summary>
        public static float CalculateTimeSamplingFrequencyWithMargin(float dx)
        {
            return (float)(AirIntrinsicProperties.C0 * Math.Sqrt(3.0) / (CourantMargin * dx));
        }
    }
}
