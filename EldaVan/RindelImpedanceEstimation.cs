namespace EldaVan
{
    using System;

    /// <summary>
    /// Estimates a locally reacting surface impedance Z = R + iX from octave-band absorption
    /// coefficients (the bands 125 to 1000 Hz) and the air's impedance Z0. At normal incidence
    /// alpha = 4·R·Z0 / ((R + Z0)² + X²). The band where the absorber works best is taken as its
    /// resonance, where X = 0; R follows from alpha there, and each band's X from its own alpha
    /// and that R, negative below the resonance and positive above. A mass-spring absorber,
    /// X(w) = w·m - s/w with s = m·w0² the stiffness of an air cavity Z0·c/d, then gives the
    /// surface mass m and the cavity depth d.
    /// </summary>
    public class RindelImpedanceEstimation
    {
        /// <summary>The relation holds for 0 &lt; alpha &lt;= 1; measured coefficients are kept within.</summary>
        private const float MinimumAlpha = 0.01f;

        private AbsorberType _absorberType;
        private float[] _absorptionCoefficients;
        private float _acousticImpedance;
        private BandCoefficients _bandCoefficients;
        private FrequencyBand _whatBandToUse;
        private BandCoefficients _imaginaryTerms;

        public RindelImpedanceEstimation(float[] absorptionCoefficients, float acousticImpedance)
        {
            _absorptionCoefficients = absorptionCoefficients;
            _acousticImpedance = acousticImpedance;
            _bandCoefficients = new BandCoefficients(absorptionCoefficients);
            _absorberType = GuessAbsorberType(_bandCoefficients);
            _whatBandToUse = WhatBandToUse(_absorberType);
            EstimatedResistanceTerm = EstimateResistanceTerm();
            EstimateImaginaryTerms();
        }

        public enum AbsorberType
        {
            Porous,
            Membrane,
            Resonator
        }

        public enum FrequencyBand
        {
            Band125Hz,
            Band250Hz,
            Band500Hz,
            Band1000Hz
        }

        /// <summary>The two resistances that give the same alpha where X = 0: Hard above Z0,
        /// Soft below it (their product is Z0²).</summary>
        public enum ResistanceTermSolutionType
        {
            Hard,
            Soft
        }

        /// <summary>R (Pa·s/m).</summary>
        public float EstimatedResistanceTerm { get; set; }

        /// <summary>X (Pa·s/m) of each band, 125 to 1000 Hz.</summary>
        public float[] EstimatedImaginaryTermsArray { get; set; }

        /// <summary>Porous if absorption peaks in the highest band, Membrane in the lowest,
        /// Resonator between.</summary>
        public static AbsorberType GuessAbsorberType(BandCoefficients bandCoefficients)
        {
            switch (bandCoefficients.BandOfMaximum)
            {
                case FrequencyBand.Band1000Hz:
                    return AbsorberType.Porous;
                case FrequencyBand.Band125Hz:
                    return AbsorberType.Membrane;
                default:
                    return AbsorberType.Resonator;
            }
        }

        public static AbsorberType GuessAbsorberType(float[] absorptionCoefficients)
        {
            return GuessAbsorberType(new BandCoefficients(absorptionCoefficients));
        }

        /// <summary>The band taken as the absorber's resonance, where X = 0.</summary>
        public static FrequencyBand WhatBandToUse(AbsorberType absorberType)
        {
            switch (absorberType)
            {
                case AbsorberType.Porous:
                    return FrequencyBand.Band1000Hz;
                case AbsorberType.Membrane:
                    return FrequencyBand.Band125Hz;
                default:
                    return FrequencyBand.Band500Hz;
            }
        }

        /// <summary>G = R + (Z0² + X²)/R = Z0·(4/alphaS - 2) for the band omega whose absorption
        /// is alphaS, from alpha = 4·R·Z0 / ((R + Z0)² + X²).</summary>
        public static float G(FrequencyBand omega, float alphaS, float acousticImpedance)
        {
            float alpha = Math.Max(MinimumAlpha, Math.Min(1, alphaS));
            return acousticImpedance * (4 / alpha - 2);
        }

        /// <summary>The band's centre frequency (Hz).</summary>
        public float FrequencyBandFrequencyValue(FrequencyBand band)
        {
            return BandFrequency(band);
        }

        /// <summary>R at the band used, where X = 0: R + Z0²/R = G, the Hard root.</summary>
        public float EstimateResistanceTerm()
        {
            float g = G(_whatBandToUse, _bandCoefficients[_whatBandToUse], _acousticImpedance);
            return ResistanceTerm(g, _acousticImpedance, ResistanceTermSolutionType.Hard);
        }

        /// <summary>X² = R·G - R² - Z0² in each band; none where that is negative, nor at the
        /// band used, where it is zero by R's choice.</summary>
        public void EstimateImaginaryTerms()
        {
            float r = EstimatedResistanceTerm;
            float z0 = _acousticImpedance;
            _imaginaryTerms = new BandCoefficients(new float[4]);
            foreach (FrequencyBand band in Enum.GetValues(typeof(FrequencyBand)))
            {
                float squared = r * G(band, _bandCoefficients[band], z0) - r * r - z0 * z0;
                float x = band == _whatBandToUse ? 0 : (float)Math.Sqrt(Math.Max(0, squared));
                _imaginaryTerms[band] = band < _whatBandToUse ? -x : x;
            }
            EstimatedImaginaryTermsArray = _imaginaryTerms.ToArray();
        }

        /// <summary>Surface mass (kg/m²): X = m·(w - w0²/w) = m·C0·(k - k0²/k), fitted over the
        /// bands by least squares, with k = w/C0 from ZfStar.</summary>
        public float EstimateM()
        {
            float k0 = ZfStar.GetOverRhoC(_whatBandToUse);
            float sum = 0;
            float sumOfSquares = 0;
            foreach (FrequencyBand band in Enum.GetValues(typeof(FrequencyBand)))
            {
                float k = ZfStar.GetOverRhoC(band);
                float h = k - k0 * k0 / k;
                sum += _imaginaryTerms[band] * h;
                sumOfSquares += h * h;
            }
            return sum / (GPU.AirIntrinsicProperties.C0 * sumOfSquares);
        }

        /// <summary>Cavity depth (m): m·w0² = Z0·c/d.</summary>
        public float EstimateD(float speedOfSound)
        {
            float omega0 = Omega(_whatBandToUse);
            return _acousticImpedance * speedOfSound / (EstimateM() * omega0 * omega0);
        }

        private static float ResistanceTerm(float g, float acousticImpedance, ResistanceTermSolutionType solution)
        {
            float root = (float)Math.Sqrt(Math.Max(0, g * g - 4 * acousticImpedance * acousticImpedance));
            return (solution == ResistanceTermSolutionType.Hard ? g + root : g - root) / 2;
        }

        private static float BandFrequency(FrequencyBand band)
        {
            return 125f * (1 << (int)band);
        }

        private static float Omega(FrequencyBand band)
        {
            return (float)(2 * Math.PI * BandFrequency(band));
        }

        /// <summary>Absorption coefficients, or any value, of the four bands.</summary>
        public class BandCoefficients
        {
            public float Alpha125HzBand;
            public float Alpha250HzBand;
            public float Alpha500HzBand;
            public float Alpha1000HzBand;

            /// <summary>From the first four values, 125 to 1000 Hz.</summary>
            public BandCoefficients(float[] values)
            {
                Alpha125HzBand = values[0];
                Alpha250HzBand = values[1];
                Alpha500HzBand = values[2];
                Alpha1000HzBand = values[3];
            }

            public float Maximum
            {
                get { return Math.Max(Math.Max(Alpha125HzBand, Alpha250HzBand), Math.Max(Alpha500HzBand, Alpha1000HzBand)); }
            }

            /// <summary>The lowest band holding the maximum.</summary>
            public FrequencyBand BandOfMaximum
            {
                get
                {
                    FrequencyBand band = FrequencyBand.Band125Hz;
                    while (band < FrequencyBand.Band1000Hz && this[band] != Maximum)
                        band++;
                    return band;
                }
            }

            public float this[FrequencyBand band]
            {
                get
                {
                    switch (band)
                    {
                        case FrequencyBand.Band125Hz:
                            return Alpha125HzBand;
                        case FrequencyBand.Band250Hz:
                            return Alpha250HzBand;
                        case FrequencyBand.Band500Hz:
                            return Alpha500HzBand;
                        default:
                            return Alpha1000HzBand;
                    }
                }
                set
                {
                    switch (band)
                    {
                        case FrequencyBand.Band125Hz:
                            Alpha125HzBand = value;
                            break;
                        case FrequencyBand.Band250Hz:
                            Alpha250HzBand = value;
                            break;
                        case FrequencyBand.Band500Hz:
                            Alpha500HzBand = value;
                            break;
                        default:
                            Alpha1000HzBand = value;
                            break;
                    }
                }
            }

            public float[] ToArray()
            {
                return new[] { Alpha125HzBand, Alpha250HzBand, Alpha500HzBand, Alpha1000HzBand };
            }
        }

        /// <summary>Zf* = Z0·w/C0, the band's reactance of a metre of air for Z0 = rho·c.</summary>
        public static class ZfStar
        {
            public static float Get(FrequencyBand band, float acousticImpedance)
            {
                return acousticImpedance * Omega(band) / GPU.AirIntrinsicProperties.C0;
            }

            /// <summary>Zf*/(rho·c) at Z0 = rho·c: the wavenumber w/C0.</summary>
            public static float GetOverRhoC(FrequencyBand band)
            {
                float rhoC = GPU.AirIntrinsicProperties.Impedance;
                return Get(band, rhoC) / rhoC;
            }

            public static float GetSquared(FrequencyBand band, float acousticImpedance)
            {
                float zf = Get(band, acousticImpedance);
                return zf * zf;
            }
        }
    }
}
