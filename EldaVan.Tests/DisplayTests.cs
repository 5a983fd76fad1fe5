/*
 * Tests how the window draws slices of the simulated pressure field into its two pictures, and the
 * display settings behind that drawing. Run loads room.xml or builds an 8-cube, prepares the
 * simulation and iterates five generations. Each test then overwrites the device pressure with a
 * known array through CopyToDevP, redraws and reads bitmap pixels. In these pictures positive
 * pressure shows as red and negative as blue, scaled by a weight in decibels, with solid cells,
 * the source and marks drawn over the field. DisplaySettings is also tested on its own for scales,
 * slice clamping and its Changed event, and DumbDraw is compared with the window's picture.
 */
namespace EldaVan.Tests
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using EldaVan.GPU;
    using EldaVan.Material;
    using Xunit;
    using PrivateObject = Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject;

    public class DisplayTests
    {
        /// <summary>
        /// Colours compared without alpha, as the Rgb helper returns them.
        /// </summary>
        private const int White = 0xFFFFFF, Yellow = 0xFFFF00, Grey = 0x808080;

        // Weight 80 dB (the slider's start): 0.2 Pa is full colour, so 0.1 Pa is half red.
        [Fact]
        public void PicturesShowThePressureOfTheirSlices()
        {
            using (var form = new Form1())
            {
                var w = Run(form, true); // 16 x 12 x 10: pictureBox1 slice z = 5 (X, Y), pictureBox2 slice x = 8 (Y, Z)
                var p = new float[16, 12, 10];
                p[2, 3, 5] = 0.1f;
                // −10 Pa is far beyond full colour, so the pixel is fully blue with no red.
                p[6, 3, 5] = -10f;
                p[8, 9, 7] = 10f;
                p[8, 2, 3] = -10f;
                w._simulationSpace.TheSoundField.CopyToDevP(p);
                w.FDTDRedraw();
                // Image rows run downward while y runs upward, so cell y = 3 in a 12-cell-high
                // slice lands on row 11 − 3 = 8.
                Color c = Px(w.pictureBox1, 2, 8);
                Assert.InRange(c.R, 126, 128);
                Assert.Equal(0, c.B);
                c = Px(w.pictureBox1, 6, 8);
                Assert.Equal(0, c.R);
                Assert.Equal(255, c.B);
                Assert.Equal(0, Px(w.pictureBox1, 2, 3).R); // not upside down
                Assert.Equal(Grey, Rgb(w.pictureBox1, 4, 7)); // wooden pillar (4, 4)
                Assert.Equal(Grey, Rgb(w.pictureBox1, 15, 0)); // concrete column (15, 11)
                // The source's y = 6 maps to row 11 − 6 = 5.
                Assert.Equal(White, Rgb(w.pictureBox1, 8, 5)); // source (8, 6, 5)
                // Two yellow marks lie on the source's row, four cells to each side of it.
                Assert.Equal(Yellow, Rgb(w.pictureBox1, 4, 5));
                Assert.Equal(Yellow, Rgb(w.pictureBox1, 12, 5));
                // Cell (8, 9, 7) maps to pixel (9, 9 − 7 = 2) in the 10-cell-high Y–Z slice, and
                // cell (8, 2, 3) maps to pixel (2, 6).
                c = Px(w.pictureBox2, 9, 2);
                Assert.Equal(255, c.R);
                Assert.Equal(0, c.B);
                c = Px(w.pictureBox2, 2, 6);
                Assert.Equal(0, c.R);
                Assert.Equal(255, c.B);
                // The source's (y, z) = (6, 5) maps to pixel (6, 4).
                Assert.Equal(White, Rgb(w.pictureBox2, 6, 4));
            }
        }

        // Cell (4, 1, 4) lies in both slices of the 8-cube: pictureBox1 (4, 6), pictureBox2 (1, 3).
        [Fact]
        public void LowerWeightShowsTheSameFieldBrighterInBothPictures()
        {
            using (var form = new Form1())
            {
                var w = Run(form, false);
                var p = new float[8, 8, 8];
                p[4, 1, 4] = 0.01f;
                w._simulationSpace.TheSoundField.CopyToDevP(p);
                w.FDTDRedraw();
                Color before1 = Px(w.pictureBox1, 4, 6), before2 = Px(w.pictureBox2, 1, 3);
                // Dropping the weight by 20 dB makes full colour ten times smaller, 0.02 Pa
                // instead of 0.2 Pa. So 0.01 Pa goes from about 0.01 / 0.2 × 255 ≈ 12.75 to 0.01 /
                // 0.02 × 255 ≈ 127.5 red.
                w.trackBarWeight.Value = 60;
                w.TrackBarWeightScroll(w.trackBarWeight, EventArgs.Empty);
                Color after1 = Px(w.pictureBox1, 4, 6), after2 = Px(w.pictureBox2, 1, 3);
                Assert.InRange(before1.R, 11, 13); // 0.01 Pa at 80 dB
                Assert.InRange(after1.R, 126, 128); // at 60 dB
                // Both pictures must use the same scale, so the same cell gives the same colour in
                // each.
                Assert.Equal(before1.ToArgb(), before2.ToArgb());
                Assert.Equal(after1.ToArgb(), after2.ToArgb());
            }
        }

        [Fact]
        public void TrackBarSliceMovesTheSlice()
        {
            using (var form = new Form1())
            {
                var w = Run(form, false);
                var p = new float[8, 8, 8];
                p[1, 2, 6] = 10f;
                w._simulationSpace.TheSoundField.CopyToDevP(p);
                w.FDTDRedraw();
                // The starting slice is not z = 6, so cell (1, 2, 6) at pixel (1, 7 − 2) shows no
                // red yet.
                Assert.Equal(0, Px(w.pictureBox1, 1, 5).R);
                w.trackBarSlice.Value = 6;
                w.TrackBarSliceScroll(w.trackBarSlice, EventArgs.Empty);
                Assert.Equal(6, w._displaySettings.DisplaySlice);
                Assert.Equal(255, Px(w.pictureBox1, 1, 5).R);
            }
        }

        [Fact]
        public void RadioButtonsChangeTheAxisAndTheSliceRangeFollows()
        {
            using (var form = new Form1())
            {
                var w = Run(form, true);
                var p = new float[16, 12, 10];
                p[15, 3, 4] = 10f;
                w._simulationSpace.TheSoundField.CopyToDevP(p);
                // Slicing along X gives 16 slices (maximum 15) and a Y–Z image of 12 × 10. Cell
                // (15, 3, 4) then shows at pixel (3, 9 − 4 = 5).
                w.radioButtonX.Checked = true;
                Assert.Equal((int)SliceDimension.X, w._displaySettings.SliceDimensionInt);
                Assert.Equal(15, w.trackBarSlice.Maximum);
                Assert.Equal(new Size(12, 10), w.pictureBox1.Image.Size);
                w.trackBarSlice.Value = 15;
                w.TrackBarSliceScroll(w.trackBarSlice, EventArgs.Empty);
                Assert.Equal(255, Px(w.pictureBox1, 3, 5).R);
                // Z has only 10 slices, so slice 15 is clamped to 9 on both the track bar and the
                // settings.
                w.radioButtonZ.Checked = true;
                Assert.Equal(9, w.trackBarSlice.Maximum);
                Assert.Equal(9, w.trackBarSlice.Value);
                Assert.Equal(9, w._displaySettings.DisplaySlice);
                Assert.Equal(new Size(16, 12), w.pictureBox1.Image.Size);
            }
        }

        // The same slice as pictureBox1, without marks: the source cell (4, 4, 4) shows its pressure.
        [Fact]
        public void DumbDrawDrawsTheSameSliceIntoDestinationImage()
        {
            using (var form = new Form1())
            {
                var w = Run(form, false);
                var p = new float[8, 8, 8];
                p[4, 4, 4] = 10f;
                w._simulationSpace.TheSoundField.CopyToDevP(p);
                w.FDTDRedraw();
                var dumb = NewDumbDraw(w, w._displaySettings);
                dumb.Launch();
                dumb.CopyToHost();
                byte[,,] image = dumb.DestinationImage;
                var picture = (Bitmap)w.pictureBox1.Image;
                // DestinationImage is indexed [row, column, channel], and its four channels are in
                // B, G, R, A order.
                Assert.Equal(new[] { 8, 8, 4 }, Dimensions(image));
                for (int y = 0; y < 8; y++)
                    for (int x = 0; x < 8; x++)
                    {
                        // Row 3 is the source's row, 7 − 4. The picture draws the source and its
                        // two marks there, but DumbDraw does not.
                        if (y == 3 && (x == 2 || x == 4 || x == 6))
                            continue; // the marks
                        Color c = picture.GetPixel(x, y);
                        Assert.Equal(new[] { c.B, c.G, c.R, c.A }, new[] { image[y, x, 0], image[y, x, 1], image[y, x, 2], image[y, x, 3] });
                    }
                // Without marks, the source cell shows its own 10 Pa as full red and no blue.
                Assert.Equal(255, image[3, 4, 2]);
                Assert.Equal(0, image[3, 4, 0]);
            }
        }

        /// <summary>
        /// Each scale drops tenfold per 20 dB. ScalePressure is 5 at 80 dB, which is 1 / 0.2, the
        /// full-colour pressure given in the comment above. It becomes 50 at 60 dB. ScaleBoth
        /// follows its own decibel setting in the same way.
        /// </summary>
        [Theory]
        [InlineData(80f, 80f, 5f, 2064.86f)]
        [InlineData(60f, 100f, 50f, 206.486f)]
        public void ScalesFollowTheirOwnWeightInDecibels(float pressureDb, float bothDb, float scalePressure, float scaleBoth)
        {
            var s = NewSettings();
            s.WeightPressureInDecibels = pressureDb;
            s.WeightBothInDecibels = bothDb;
            Assert.InRange(s.ScalePressure / scalePressure, 0.9999f, 1.0001f);
            Assert.InRange(s.ScaleBoth / scaleBoth, 0.9999f, 1.0001f);
        }

        [Theory]
        [InlineData(SliceDimension.X, 16, 12, 10)]
        [InlineData(SliceDimension.Y, 12, 16, 10)]
        [InlineData(SliceDimension.Z, 10, 16, 12)]
        public void EachAxisHasItsSlicesAndImageSize(SliceDimension axis, int slices, int width, int height)
        {
            using (var form = new Form1())
            {
                var w = Run(form, true);
                var s = NewSettings();
                // DumbDraw is built before the axis changes, yet its image must have the new
                // axis's size.
                var dumb = NewDumbDraw(w, s);
                s.SliceDimension = SliceDimension_Accessor.AttachShadow(axis);
                Assert.Equal(slices, s.NumberOfSlices);
                Assert.Equal(new[] { height, width, 4 }, Dimensions(dumb.DestinationImage));
            }
        }

        /// <summary>
        /// The slice is clamped to the range from 0 to the axis's slice count minus 1. On Z (10
        /// slices), −3 becomes 0 and 10 becomes 9; on Y (12 slices), 12 becomes 11.
        /// </summary>
        [Theory]
        [InlineData(SliceDimension.Z, -3, 0)]
        [InlineData(SliceDimension.Z, 4, 4)]
        [InlineData(SliceDimension.Z, 10, 9)]
        [InlineData(SliceDimension.X, 15, 15)]
        [InlineData(SliceDimension.Y, 12, 11)]
        public void SafeSetDisplaySliceKeepsTheSliceWithinTheAxis(SliceDimension axis, int slice, int expected)
        {
            var s = NewSettings();
            s.SliceDimension = SliceDimension_Accessor.AttachShadow(axis);
            s.SafeSetDisplaySlice(slice);
            Assert.Equal(expected, s.DisplaySlice);
        }

        [Fact]
        public void ChangedIsRaisedOnceForEachChangeAndNotWithoutOne()
        {
            var s = NewSettings();
            int n = 0;
            // add_Changed is the event's add accessor, reached through the accessor with a wrapped
            // handler.
            s.add_Changed(DisplaySettings_Accessor.ChangedEventHandler.AttachShadow(new DisplaySettings.ChangedEventHandler(() => n++)));
            s.WeightPressureInDecibels = 60;
            // Setting the same value again must not raise the event.
            s.WeightPressureInDecibels = 60;
            Assert.Equal(1, n);
            s.WeightBothInDecibels = 60;
            Assert.Equal(2, n);
            s.SafeSetDisplaySlice(99);
            // 99 and 50 both clamp to the same last slice, so only the first call raises the
            // event.
            s.SafeSetDisplaySlice(50);
            Assert.Equal(3, n);
            s.SliceDimension = SliceDimension_Accessor.X;
            s.SliceDimension = SliceDimension_Accessor.X;
            Assert.Equal(4, n);
            s.SafeSetDisplaySlice(15);
            // In the X axis the slice is 15. Switching to Y changes the axis and clamps the slice,
            // so two events are raised and the count goes from 4 to 6.
            s.SliceDimension = SliceDimension_Accessor.Y; // the slice 15 is clamped to 11 as well
            Assert.Equal(6, n);
            Assert.Equal(11, s.DisplaySlice);
        }

        /// <summary>A model from the window (room.xml, 16 x 12 x 10, or an 8-cube), prepared and run 5 generations.</summary>
        private static Form1_Accessor Run(Form1 form, bool room)
        {
            form.Show();
            var w = Form1_Accessor.AttachShadow(form);
            if (room)
            {
                // room.xml is read from the Samples folder beside the test binaries, through the
                // material dialog's handler.
                Form1_Accessor._openMaterialXMLFileDialog.FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Samples", "room.xml");
                w.OpenFileDialogFileOk(null, new CancelEventArgs());
            }
            else
            {
                w.numericUpDownExtentSides.Value = 8;
                w.buttonCreateExtent.PerformClick();
            }
            // The model must be prepared and run before tests overwrite the device pressure and
            // redraw.
            w.buttonPrepare.PerformClick();
            w.textBoxIteration.Text = "5";
            w.buttonIterate.PerformClick();
            return w;
        }

        private static DisplaySettings_Accessor NewSettings()
        {
            // Stand-alone settings for a 16 × 12 × 10 extent, the same size as room.xml, with no
            // window.
            return DisplaySettings_Accessor.AttachShadow(new PrivateObject(typeof(DisplaySettings), new Extent(16, 12, 10)).Target);
        }

        private static DumbDraw_Accessor NewDumbDraw(Form1_Accessor w, DisplaySettings_Accessor s)
        {
            // Uses the window's GPU and simulation space but the given settings, so tests control
            // the axis and slice on their own.
            return DumbDraw_Accessor.AttachShadow(new PrivateObject(typeof(DumbDraw), w._gpu, w._simulationSpace.Target, s.Target).Target);
        }

        private static Color Px(PictureBox box, int x, int y)
        {
            return ((Bitmap)box.Image).GetPixel(x, y);
        }

        private static int Rgb(PictureBox box, int x, int y)
        {
            // Masks off alpha so that the result compares with the constants above.
            return Px(box, x, y).ToArgb() & 0xFFFFFF;
        }

        private static int[] Dimensions(byte[,,] image)
        {
            return new[] { image.GetLength(0), image.GetLength(1), image.GetLength(2) };
        }
    }
}
