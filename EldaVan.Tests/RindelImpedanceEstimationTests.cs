/*
 * Tests the estimator that turns six band absorption coefficients into an absorber type, a
 * resistance R, reactances, a mass m and a cavity depth d, using the air impedance Z0. It is
 * tested directly through reflection. It is also tested through the window's Fix Rows button,
 * which writes the estimates into every database entry and its grid row. Several tests build
 * coefficients from a known resistance and reactance and check that the estimate recovers them.
 */
namespace EldaVan.Tests
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Linq;
    using Xunit;
    using Air = EldaVan.GPU.AirIntrinsicProperties_Accessor;
    using Band = EldaVan.RindelImpedanceEstimation.FrequencyBand;
    using PrivateObject = Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject;
    using Kind = EldaVan.RindelImpedanceEstimation.AbsorberType;
    using ZfStar = EldaVan.RindelImpedanceEstimation_Accessor.ZfStar;

    public class RindelImpedanceEstimationTests
    {
        private static float Z0 => Air.Impedance;

        /// <summary>
        /// Builds an estimator for the coefficients with air's Z0, as the window does.
        /// </summary>
        private static RindelImpedanceEstimation_Accessor Estimate(float[] coefficients)
        {
            return new RindelImpedanceEstimation_Accessor(new PrivateObject(typeof(RindelImpedanceEstimation), coefficients, Z0));
        }

        private static RindelImpedanceEstimation_Accessor.FrequencyBand Shadow(Band band)
        {
            return RindelImpedanceEstimation_Accessor.FrequencyBand.AttachShadow(band);
        }

        /// <summary>
        /// A relative tolerance plus 1e-6, so that an expected value of zero still has some slack.
        /// </summary>
        private static void Near(double expected, double actual, double relative)
        {
            double slack = Math.Abs(expected) * relative + 1e-6;
            Assert.InRange(actual, expected - slack, expected + slack);
        }

        [Fact]
        public void FixRowsGivesEveryEntryItsEstimateAndShowsItInTheGrid()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "Mineral wool\n0.15 0.40 0.75 0.95 0.95 0.90\n\nPlywood panel\n0.28 0.22 0.17 0.09 0.10 0.11\n\n" +
                "Perforated panel\n0.20 0.45 0.80 0.50 0.35 0.30\n");
            try
            {
                using (var form = new Form1())
                {
                    form.Show();
                    var w = Form1_Accessor.AttachShadow(form);
                    Form1_Accessor._openAbsorptionTextFileDialog.FileName = path;
                    w.OpenAbsorptionTextFileDialogFileOk(Form1_Accessor._openAbsorptionTextFileDialog, new CancelEventArgs());
                    // The list is reversed before Fix Rows, so the table rows must be rebuilt from
                    // the new order: perforated panel, plywood, mineral wool.
                    w._absorptionDatabase.Database = Enumerable.Reverse(w._absorptionDatabase.Database).ToList();
                    w.buttonFixRows.PerformClick();
                    var types = new[] { Kind.Resonator, Kind.Membrane, Kind.Porous };
                    var entries = w._absorptionDatabase.Database;
                    Assert.Equal(3, entries.Count);
                    for (int i = 0; i < 3; i++)
                    {
                        var e = entries[i];
                        var estimate = Estimate(e.Coefficients);
                        Assert.Equal(types[i], (Kind)e.AbsorberType.Target);
                        // Exact equality: Fix Rows must give the same values as a fresh estimate
                        // from the entry's coefficients, with depth taken at Air.C0.
                        Assert.Equal(estimate.EstimatedResistanceTerm, e.R);
                        Assert.Equal(estimate.EstimateM(), e.m);
                        Assert.Equal(estimate.EstimateD(Air.C0), e.d);
                        DataRow row = w._table.Rows[i];
                        Assert.Equal(types[i].ToString(), row["AbsorberType"]);
                        Assert.Equal(new object[] { e.R, e.m, e.d }, new[] { row["R"], row["m"], row["d"] });
                    }
                }
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void FixRowsWithoutADatabaseSaysSo()
        {
            using (var form = new Form1())
            {
                form.Show();
                var w = Form1_Accessor.AttachShadow(form);
                w.buttonFixRows.PerformClick();
                Assert.Contains("database", w.textBox1.Text, StringComparison.OrdinalIgnoreCase);
                // Without a loaded database no table is built.
                Assert.Null(w._table);
            }
        }

        [Theory]
        [InlineData(Kind.Porous, new[] { 0.15f, 0.40f, 0.75f, 0.95f, 0.95f, 0.90f })]
        [InlineData(Kind.Membrane, new[] { 0.28f, 0.22f, 0.17f, 0.09f, 0.10f, 0.11f })]
        [InlineData(Kind.Resonator, new[] { 0.20f, 0.45f, 0.80f, 0.50f, 0.35f, 0.30f })]
        public void AnEstimateGivesTheTypeAndPlausibleResistanceMassAndDepth(Kind type, float[] coefficients)
        {
            var estimate = Estimate(coefficients);
            Assert.Equal(type, (Kind)estimate._absorberType.Target);
            Assert.InRange(estimate.EstimatedResistanceTerm, Z0, 50 * Z0);
            Assert.InRange(estimate.EstimateM(), 0.001f, 50f);
            Assert.InRange(estimate.EstimateD(Air.C0), 0.001f, 1f);
        }

        /// <summary>
        /// Only bands 0 to 3 decide the type. A peak in band 0 gives Membrane, in band 1 or 2
        /// Resonator, and in band 3 Porous. In the last case the 0.99 values in bands 4 and 5 are
        /// ignored, and the peak of the first four is 0.6 in band 3, so the type is Porous.
        /// </summary>
        [Theory]
        [InlineData(Kind.Membrane, new[] { 0.9f, 0.5f, 0.3f, 0.2f, 0.1f, 0.1f })]
        [InlineData(Kind.Resonator, new[] { 0.3f, 0.9f, 0.5f, 0.2f, 0.1f, 0.1f })]
        [InlineData(Kind.Resonator, new[] { 0.3f, 0.5f, 0.9f, 0.2f, 0.1f, 0.1f })]
        [InlineData(Kind.Porous, new[] { 0.2f, 0.3f, 0.5f, 0.9f, 0.1f, 0.1f })]
        [InlineData(Kind.Porous, new[] { 0.2f, 0.3f, 0.5f, 0.6f, 0.99f, 0.99f })]
        public void TheTypeIsTakenFromThePeakOfTheFirstFourBands(Kind type, float[] coefficients)
        {
            Assert.Equal(type, (Kind)RindelImpedanceEstimation_Accessor.GuessAbsorberType(coefficients).Target);
        }

        [Theory]
        [InlineData(Kind.Porous, Band.Band1000Hz)]
        [InlineData(Kind.Membrane, Band.Band125Hz)]
        [InlineData(Kind.Resonator, Band.Band500Hz)]
        public void EachTypeIsEstimatedAtItsOwnBand(Kind type, Band band)
        {
            var shadow = RindelImpedanceEstimation_Accessor.AbsorberType.AttachShadow(type);
            Assert.Equal(band, (Band)RindelImpedanceEstimation_Accessor.WhatBandToUse(shadow).Target);
        }

        /// <summary>
        /// With no reactance, α = 4RZ0 / (R + Z0)² has two roots, R and Z0² / R, and R must be the
        /// one at or above Z0. The coefficients peak in band 0, so the type is Membrane, which uses
        /// the 125 Hz band holding α. α = 1 gives R = Z0, and 1.3 is above any possible absorption,
        /// so it gives back 1.
        /// </summary>
        [Theory]
        [InlineData(0.28f, 0.28f)]
        [InlineData(1f, 1f)]
        [InlineData(1.3f, 1f)]
        public void TheResistanceIsTheHardRootThatGivesBackTheAbsorptionOfTheBandUsed(float alpha, float back)
        {
            var estimate = Estimate(new[] { alpha, alpha / 2, alpha / 3, alpha / 4, 0f, 0f });
            float r = estimate.EstimatedResistanceTerm;
            Assert.True(r >= Z0 * 0.9999f, "R " + r + " is below Z0 " + Z0);
            Near(back, 4 * r * Z0 / ((r + Z0) * (r + Z0)), 1e-3);
        }

        // Absorption of a mass-spring absorber (mass m, resonance in the given band, resistance R)
        // is estimated back to its reactance in each band, its mass and its cavity depth.
        [Theory]
        [InlineData(Band.Band125Hz, 0.5, 2.0, Kind.Membrane)]
        [InlineData(Band.Band500Hz, 0.2, 1.5, Kind.Resonator)]
        [InlineData(Band.Band1000Hz, 0.05, 3.0, Kind.Porous)]
        public void AMassSpringAbsorberIsEstimatedBack(Band resonance, double m, double rOverZ0, Kind type)
        {
            // The resonance angular frequency is 2π·125·2^band, and the test at the end of the
            // file confirms the bands are 125, 250, 500 and 1000 Hz. The mass-spring reactance m(ω
            // − ω0²/ω) is zero at resonance, so the coefficients peak in that band and the type
            // follows from it.
            double z0 = Z0, r = rOverZ0 * z0, w0 = 2 * Math.PI * 125 * (1 << (int)resonance);
            var x = new double[4];
            var coefficients = new float[6];
            for (int b = 0; b < 4; b++)
            {
                double w = 2 * Math.PI * 125 * (1 << b);
                x[b] = m * (w - w0 * w0 / w);
                // Absorption for resistance R and reactance X: α = 4RZ0 / ((R + Z0)² + X²).
                coefficients[b] = (float)(4 * r * z0 / ((r + z0) * (r + z0) + x[b] * x[b]));
            }
            var estimate = Estimate(coefficients);
            Assert.Equal(type, (Kind)estimate._absorberType.Target);
            float[] estimatedX = estimate.EstimatedImaginaryTermsArray;
            for (int b = 0; b < 4; b++)
                Assert.InRange(estimatedX[b], x[b] - 0.01 * z0, x[b] + 0.01 * z0);
            Near(m, estimate.EstimateM(), 0.01);
            // The depth is the d for which m·ω0² = Z0·C0 / d.
            Near(z0 * Air.C0 / (m * w0 * w0), estimate.EstimateD(Air.C0), 0.01);
        }

        [Theory]
        [InlineData(Band.Band125Hz)]
        [InlineData(Band.Band250Hz)]
        [InlineData(Band.Band500Hz)]
        [InlineData(Band.Band1000Hz)]
        public void ThePerBandHelpersAgree(Band band)
        {
            float[] coefficients = { 0.20f, 0.45f, 0.80f, 0.50f, 0.35f, 0.30f };
            var estimate = Estimate(coefficients);
            var b = Shadow(band);
            float f = estimate.FrequencyBandFrequencyValue(b);
            // 125 Hz doubled once per band step.
            Assert.Equal(125f * (1 << (int)band), f);
            float k = ZfStar.GetOverRhoC(b);
            // ω / c, the wavenumber of the band's centre frequency.
            Near(2 * Math.PI * f / Air.C0, k, 1e-5);
            float zf = ZfStar.Get(b, 400f);
            // Get scales the wavenumber by its second argument, and GetSquared is the square of
            // that.
            Near(400.0 * k, zf, 1e-5);
            Near((double)zf * zf, ZfStar.GetSquared(b, 400f), 1e-5);
            float r = estimate.EstimatedResistanceTerm, x = estimate.EstimatedImaginaryTermsArray[(int)band];
            // Rearranging α = 4RZ0 / ((R + Z0)² + X²) gives R + (Z0² + X²) / R = 4Z0/α − 2Z0. So G
            // at the band's coefficient must agree with the estimated R and that band's estimated
            // X.
            Near(RindelImpedanceEstimation_Accessor.G(b, coefficients[(int)band], Z0), r + (Z0 * Z0 + x * x) / r, 1e-3);
        }
    }
}
