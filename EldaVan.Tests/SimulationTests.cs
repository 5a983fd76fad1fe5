/*
 * Drives the acoustic simulation window end to end through accessors: each test builds a cube with
 * Create extent, prepares it, clicks Iterate, Reset, Read mics or Free memory, then reads the
 * pressure field back from the GPU to check it. The helpers share one order of steps: show the
 * form, attach the accessor, create the extent, set the boundary, then prepare. Later tests skip
 * the form. They build a simulation space and a calculator directly on CUDA device 0 to check wall
 * reflection, device shape checks, source rewriting, launch sizes and grid arithmetic. Most tests
 * need a CUDA device.
 */
namespace EldaVan.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using Cudafy;
    using Cudafy.Host;
    using EldaVan.GPU;
    using EldaVan.Material;
    using Xunit;
    using PrivateObject = Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject;

    public class SimulationTests
    {
        /// <summary>The window after Create extent (an open cube) and Prepare.</summary>
        private static Form1_Accessor Prepared(Form1 form, int sides, bool mur = false)
        {
            form.Show();
            Form1_Accessor window = Form1_Accessor.AttachShadow(form);
            window.numericUpDownExtentSides.Value = sides;
            window.buttonCreateExtent.PerformClick();
            window.checkBoxMur.Checked = mur;
            window.buttonPrepare.PerformClick();
            return window;
        }

        private static void Iterate(Form1_Accessor window, int generations)
        {
            // Iterate reads its count from the text box, which is what lets the refusal test feed
            // it bad text.
            window.textBoxIteration.Text = generations.ToString();
            window.buttonIterate.PerformClick();
        }

        private static float[,,] Pressure(Form1_Accessor window)
        {
            KindExtent k = window._simulationSpace.KindE;
            // The buffer takes the extent's shape because the device copy checks shapes and throws
            // on a mismatch.
            var p = new float[k.X, k.Y, k.Z];
            window._gpu.CopyFromDevice(window._simulationSpace.TheSoundField.DevP, p);
            return p;
        }

        private static float[,,] Pulse(int sides)
        {
            // A 3 x 3 x 3 block of unit pressure around sides / 2; for 12 sides it covers cells 5
            // to 7, so its Energy is 27.
            var p = new float[sides, sides, sides];
            int c = sides / 2;
            for (int x = c - 1; x <= c + 1; x++)
                for (int y = c - 1; y <= c + 1; y++)
                    for (int z = c - 1; z <= c + 1; z++)
                        p[x, y, z] = 1;
            return p;
        }

        private static double Energy(float[,,] p)
        {
            // The energy is a sum of squares, accumulated in double.
            return p.Cast<float>().Sum(v => (double)v * v);
        }

        [Fact]
        public void PrepareMakesTheSpaceWithASourceAtItsCentre()
        {
            using (var form = new Form1())
            {
                Form1_Accessor window = Prepared(form, 10);

                // Ten sides give an extent of 10, and 10 / 2 = 5 is where the source is expected
                // on every axis.
                Assert.Equal(10, window._simulationSpace.KindE.Y);
                Source source = window._sources.Single();
                Assert.Equal(new[] { 5, 5, 5 }, new[] { source.X, source.Y, source.Z });
                Assert.Equal(Toolbox.dBrefSPL0ToPressure(window.trackBarSource_dB.Value), source.PressureAmplitude);
                Assert.True(source.Frequency > 0 && source.Frequency <= window._simulationSpace.DevTheGridSettingsArray[0].GridMaxFreq);
                Assert.Equal(2, window._microphones.Length);
                Assert.Equal(0, window._calc.Generation);
                Assert.StartsWith("Free GPU memory", window.labelFreeMem.Text);
                Assert.NotNull(window.pictureBox1.Image);
            }
        }

        [Fact]
        public void PrepareWithoutAModelSaysSo()
        {
            using (var form = new Form1())
            {
                form.Show();
                Form1_Accessor window = Form1_Accessor.AttachShadow(form);
                window.buttonPrepare.PerformClick();

                Assert.Null(window._calc);
                Assert.Null(window._simulationSpace);
                Assert.Contains("model", window.textBox1.Text);
            }
        }

        [Fact]
        public void IterateSpreadsABoundedFieldSymmetricallyFromTheCentre()
        {
            using (var form = new Form1())
            {
                Form1_Accessor window = Prepared(form, 11);
                Iterate(window, 12);

                Assert.Equal(12, window._calc.Generation);
                Assert.Equal("Generation: 12", window.labelGeneration.Text);
                float[,,] p = Pressure(window);
                // This cell is two cells from the centre along z, so the wave must have travelled
                // there within 12 generations.
                Assert.NotEqual(0f, p[5, 5, 3]);
                Assert.True(p.Cast<float>().All(v => Math.Abs(v) <= window._sources[0].PressureAmplitude * 1.5f));
                for (int x = 0; x < 11; x++)
                    for (int y = 0; y < 11; y++)
                        for (int z = 0; z < 11; z++)
                        {
                            // With 11 cells the centre is cell 5, so 10 - x mirrors across it. The
                            // next assert rotates the axes; both compare to 4 decimal places.
                            Assert.Equal(p[x, y, z], p[10 - x, y, z], 4);
                            Assert.Equal(p[x, y, z], p[z, x, y], 4);
                        }
            }
        }

        [Theory]
        [InlineData("0")]
        [InlineData("-5")]
        [InlineData("ten")]
        [InlineData("2.5")]
        public void IterateRefusesAnythingButAPositiveWholeNumber(string text)
        {
            using (var form = new Form1())
            {
                Form1_Accessor window = Prepared(form, 6);
                window.textBoxIteration.Text = text;
                window.buttonIterate.PerformClick();

                // None of "0", "-5", "ten" or "2.5" may advance the generation.
                Assert.Equal(0, window._calc.Generation);
                Assert.Contains("positive whole number", window.textBox1.Text);
            }
        }

        [Fact]
        public void ResetClearsTheFieldAndTheGeneration()
        {
            using (var form = new Form1())
            {
                Form1_Accessor window = Prepared(form, 8);
                Iterate(window, 5);
                window.buttonReset.PerformClick();

                Assert.Equal(0, window._calc.Generation);
                Assert.Equal("Generation: 0", window.labelGeneration.Text);
                Assert.True(Pressure(window).Cast<float>().All(v => v == 0));
            }
        }

        [Fact]
        public void AnAbsorbingBoundaryLetsAPulseLeaveTheRoom()
        {
            var energies = new List<double>();
            // The same pulse is run first with reflecting walls, then with the Mur absorbing
            // boundary.
            foreach (bool mur in new[] { false, true })
                using (var form = new Form1())
                {
                    Form1_Accessor window = Prepared(form, 12, mur);
                    // With no sources left, only the pulse carries energy, so the ratio below
                    // measures what leaves the room.
                    window._simulationSpace.TheSources = new Source[0];
                    window._simulationSpace.TheSoundField.CopyToDevP(Pulse(12));
                    double start = Energy(Pressure(window));
                    Iterate(window, 80);
                    energies.Add(Energy(Pressure(window)) / start);
                }
            // The absorbing run must keep less than a tenth of the reflecting run's energy ratio;
            // the message prints both ratios.
            Assert.True(energies[1] < energies[0] / 10, string.Join(" ", energies));
        }

        [Fact]
        public void TheMurCheckBoxSwitchesTheBoundaryOfAPreparedSpace()
        {
            using (var form = new Form1())
            {
                Form1_Accessor window = Prepared(form, 6);
                window.checkBoxMur.Checked = true;

                Assert.True(window._simulationSpace.TheWalls.AbsorbingBoundary);
                // A face cell at x = 0 carries the Absorbing bit, while the interior cell of the
                // 6-cube has no adjacent surface at all.
                Assert.Equal(Wall<byte>.Absorbing, window._simulationSpace.TheWalls.AdjacentSurfaces[0, 3, 3] & Wall<byte>.Absorbing);
                Assert.Equal(0, window._simulationSpace.TheWalls.AdjacentSurfaces[3, 3, 3]);
            }
        }

        [Fact]
        public void TheSourceLevelReachesEverySourceOnTheDevice()
        {
            using (var form = new Form1())
            {
                Form1_Accessor window = Prepared(form, 6);
                window.trackBarSource_dB.Value = 94;
                // Setting Value in code does not raise Scroll, so the handler is called by hand.
                window.TrackBar1Scroll(window.trackBarSource_dB, EventArgs.Empty);

                Assert.Equal("Source: 94 dB", window.label1.Text);
                var onDevice = new Source[1];
                // Reading the sources back from the device shows that the new level reached the
                // GPU, not just the host array.
                window._gpu.CopyFromDevice(window._simulationSpace._devTheSources, onDevice);
                // 94 dB re 20 µPa is 20e-6 * 10^(94/20), about 1.002 Pa, so 1.0 to two decimals.
                Assert.Equal(1.0f, onDevice[0].PressureAmplitude, 2);
                Assert.Equal(onDevice[0].PressureAmplitude, window._sources[0].PressureAmplitude);
            }
        }

        [Fact]
        public void ReadMicsListsEachMicrophonesPressureForEachGeneration()
        {
            using (var form = new Form1())
            {
                Form1_Accessor window = Prepared(form, 8);
                Iterate(window, 6);
                window.buttonReadMics.PerformClick();

                string[] lines = window.textBox1.Text.Split(new[] { "\r\n" }, StringSplitOptions.None);
                Assert.Equal("Generation\tMic 1\tMic 2", lines[0]);
                // The output is a header plus generations 0 to 5, so 7 lines for 6 iterations.
                Assert.Equal(7, lines.Length);
                MicrophoneStruct at = window._microphones[0].InnerMicrophoneStruct;
                string[] last = lines[6].Split('\t');
                Assert.Equal("5", last[0]);
                // The last mic reading must equal the current field at that microphone's cell; it
                // is parsed in the invariant culture.
                Assert.Equal(Pressure(window)[at.X, at.Y, at.Z], float.Parse(last[1], System.Globalization.CultureInfo.InvariantCulture), 3);
            }
        }

        [Fact]
        public void FreeMemoryGivesTheSpacesMemoryBack()
        {
            using (var form = new Form1())
            {
                Form1_Accessor window = Prepared(form, 20);
                string before = window.labelFreeMem.Text;
                ulong freeBefore = window._gpu.FreeMemory;
                window.buttonFreeMemory.PerformClick();
                // The label is updated later by a timer, so messages are pumped for up to 40 x 50
                // ms while waiting for it to change.
                Assert.True(window._freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer.Enabled);
                for (int i = 0; i < 40 && window.labelFreeMem.Text == before; i++)
                {
                    Thread.Sleep(50);
                    Application.DoEvents();
                }

                Assert.Equal(window._gpu.TotalMemory, window._gpu.FreeMemory);
                Assert.True(window._gpu.FreeMemory > freeBefore);
                Assert.NotEqual(before, window.labelFreeMem.Text);
                Assert.Null(window._calc);
            }
        }

        [Fact]
        public void SetupKeepsTheTimeStepBelowTheCourantLimit()
        {
            var settings = new GridSettings_Accessor();
            settings.Setup(0.1f);
            // This is the Courant number C0·DT/DX.
            float courant = settings.C0 * settings.DT / settings.DX;

            // _rmax is 1/√3, the 3-D limit. The step must stay under it but within 80 % of it.
            Assert.True(courant < settings._rmax && courant > 0.8f * settings._rmax);
            Assert.Equal(1 / Math.Sqrt(3), settings._rmax, 5);
            Assert.Equal(settings.DT / (settings.R0 * settings.DX), settings.CU, 5);
            Assert.Equal(settings.RK * settings.DT / settings.DX, settings.CP, 1);
            Assert.Equal(settings.C0 / (settings.MinCellsPerWavelength * settings.DX), settings.GridMaxFreq, 2);
            Assert.Equal(settings.FS / 2, settings.GridNyquistFreq);
            // The first-order Mur coefficient is (courant - 1) / (courant + 1).
            Assert.Equal((courant - 1) / (courant + 1), settings.MurCoefficient1, 5);
            Assert.Equal(GridSettings_Accessor.CalculateTimeSamplingFrequencyWithMargin(0.1f), settings.FS);
        }

        /// <summary>A plane pulse at x = 5 of a 9 x 3 x 3 space after some generations, with or
        /// without a solid plane at x = 6.</summary>
        private static float[,,] PulseBesideAPlane(bool wall, out float[,,] horiz)
        {
            GPGPU gpu = CudafyHost.GetDevice(eGPUType.Cuda, 0);
            var space = CSimulationSpace_Accessor.AttachShadow(new PrivateObject(typeof(CSimulationSpace), gpu, new KindExtent(9, 3, 3), new SimConfig()).Target);
            var model = new MaterialModel();
            // With a wall, i from 0 to 8 gives y = i / 3 and z = i % 3, filling the whole 3 x 3
            // plane at x = 6; without it there are no cells.
            model.Cells = Enumerable.Range(0, wall ? 9 : 0).Select(i => new Cell { Position = new Point { X = 6, Y = i / 3, Z = i % 3 }, MaterialType = "Concrete" }).ToArray();
            space.SetMaterialFrom(MaterialModel_Accessor.AttachShadow(model));
            var settings = new GridSettings();
            settings.Setup(0.1f);
            space.TheGridSettingsArray = new[] { settings };
            var p = new float[9, 3, 3];
            for (int y = 0; y < 3; y++)
                for (int z = 0; z < 3; z++)
                    p[5, y, z] = 1;
            space.TheSoundField.CopyToDevP(p);
            var calc = SimpleCalc_Accessor.AttachShadow(new PrivateObject(typeof(SimpleCalc), gpu, space.Target).Target);
            // Four steps let the plane at x = 5 reach the cells on both sides.
            for (int i = 0; i < 4; i++)
                calc.Execute();
            gpu.CopyFromDevice(space.TheSoundField.DevP, p);
            // Horizontal speeds live on the faces between cells, so there are 10 along x for 9
            // cells.
            horiz = new float[10, 3, 3];
            gpu.CopyFromDevice(space.TheSoundField.DevHorizontalSpeeds, horiz);
            return p;
        }

        [Fact]
        public void ARigidWallReflectsAndStaysSilent()
        {
            float[,,] horiz;
            float[,,] free = PulseBesideAPlane(false, out horiz);
            // The second call overwrites horiz, so it holds the walled run's speeds.
            float[,,] walled = PulseBesideAPlane(true, out horiz);

            // The face at index 6 is the side of the wall facing x = 5, and no velocity may cross
            // it.
            Assert.Equal(0f, horiz[6, 1, 1]);
            Assert.Equal(0f, walled[6, 1, 1]);
            Assert.Equal(0f, walled[7, 1, 1]);
            Assert.NotEqual(0f, free[7, 1, 1]);
            // With the wall, the reflected wave adds to the pressure at x = 5.
            Assert.True(walled[5, 1, 1] > free[5, 1, 1], walled[5, 1, 1] + " " + free[5, 1, 1]);
        }

        [Fact]
        public void TheDeviceChecksTheShapesItIsGiven()
        {
            GPGPU gpu = CudafyHost.GetDevice(eGPUType.Cuda, 0);
            var space = CSimulationSpace_Accessor.AttachShadow(new PrivateObject(typeof(CSimulationSpace), gpu, new KindExtent(4, 3, 2), new SimConfig()).Target);
            var settings = new GridSettings();
            settings.Setup(0.5f);

            // A null device array makes the first UpdateToGPU allocate, which shows as lower free
            // memory.
            GridSettings[] dev = null;
            ulong free = gpu.FreeMemory;
            space.UpdateToGPU(new[] { settings }, ref dev);
            Assert.True(gpu.FreeMemory < free);
            GridSettings[] allocated = dev;
            settings.Setup(0.25f);
            space.UpdateToGPU(new[] { settings }, ref dev);
            // A second upload of the same length reuses the allocation and only copies the new DX.
            Assert.Same(allocated, dev);
            var back = new GridSettings[1];
            gpu.CopyFromDevice(dev, back);
            Assert.Equal(0.25f, back[0].DX);

            // Two settings against an allocation of one, and a 4 x 2 x 3 field against a 4 x 3 x 2
            // extent, must both throw.
            Assert.Throws<HostAndDeviceArrayDimensionsAreIncompatibleException>(() => space.UpdateToGPU(new[] { settings, settings }, ref dev));
            Assert.Throws<HostAndDeviceArrayDimensionsAreIncompatibleException>(() => space.TheSoundField.CopyToDevP(new float[4, 2, 3]));
            space.FreeGPUMemory();
            // Once the memory is freed, even reading DevP throws.
            Assert.Throws<MemoryNotOnGPUOrNotInitializedException>(() => space.TheSoundField.DevP);
        }

        [Fact]
        public void SuperCudafierEditsTheGeneratedSource()
        {
            var replace = new Dictionary<string, string> { { "float", "double" }, { "Kernel", "Run" } };
            Assert.Equal("double Run(double)", SuperCudafier_Accessor.Replace("float Kernel(float)", replace));
            // A null replacement map leaves the text as it is.
            Assert.Equal("float x", SuperCudafier_Accessor.Replace("float x", null));

            CudafyModule module = SuperCudafier_Accessor.Cudafy(SimpleCalc.Types, replace);
            // The generated kernel is named SimpleCalc followed by the replaced method name, and
            // no "Kernel" is left anywhere.
            Assert.Contains("void SimpleCalcRun(", module.SourceCode);
            Assert.DoesNotContain("Kernel", module.SourceCode);
        }

        [Theory]
        [InlineData(16, 8, 2)]
        [InlineData(17, 8, 3)]
        [InlineData(1, 8, 1)]
        public void LaunchSizesRoundUp(int cells, int blockDim, int blocks)
        {
            // Rounds up the division: 16/8 → 2, 17/8 → 3, and a single cell still needs 1 block.
            Assert.Equal(blocks, Toolbox_Accessor.RoundUpDiv(cells, blockDim));
        }

        [Fact]
        public void GridSpecAxesBeyondTheRankAreOne()
        {
            // With only two axes given, Z is 1; setting it to 6 raises the rank to 3.
            var spec = FDTDGridSpec_Accessor.AttachShadow(new FDTDGridSpec(4, 5));
            Assert.Equal(1, spec.Z);
            spec.Z = 6;
            Assert.Equal(3, spec.Rank);
            dim3 d = spec.ToDim3();
            Assert.Equal(new[] { 4, 5, 6 }, new[] { d.x, d.y, d.z });
        }
    }
}
