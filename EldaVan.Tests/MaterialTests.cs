/*
 * Tests loading a material model from XML Cell elements with X, Y, Z and Material attributes
 * through the window's open-dialog handler. A bad file cancels the dialog and keeps the previous
 * model. Other tests cover empty cubes built from a side length and scaling by a largest
 * dimension. The rest exercise the Extent, Cell and Point helpers directly.
 */
namespace EldaVan.Tests
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Xml.Linq;
    using EldaVan.Material;
    using Xunit;
    using PrivateObject = Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject;

    public class MaterialTests
    {
        /// <summary>
        /// The largest coordinates are 3, 4 and 2, so the extent is 4 × 5 × 3, one more than each
        /// maximum. Materials appear in the order Wood, Concrete.
        /// </summary>
        private const string Model = "<MaterialModel><Cell X='3' Y='0' Z='1' Material='Wood' /><Cell X='0' Y='4' Z='0' Material='Concrete' /><Cell X='1' Y='1' Z='2' Material='Wood' /></MaterialModel>";

        /// <summary>
        /// Writes the text to a temporary file, points the shared static dialog at it and calls its
        /// FileOk handler; the file is deleted even if the handler throws.
        /// </summary>
        private static void LoadThroughDialog(Form1_Accessor window, string text, CancelEventArgs e)
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, text);
                Form1_Accessor._openMaterialXMLFileDialog.FileName = file;
                window.OpenFileDialogFileOk(Form1_Accessor._openMaterialXMLFileDialog, e);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void LoadXmlLoadsTheModelAndShowsItsSummary()
        {
            using (var form = new Form1())
            {
                form.Show();
                Form1_Accessor window = Form1_Accessor.AttachShadow(form);
                var e = new CancelEventArgs();
                LoadThroughDialog(window, Model, e);

                Assert.False(e.Cancel);
                MaterialModel_Accessor model = window._materialModel;
                Assert.Equal(new[] { 4, 5, 3 }, new[] { model.Extent.X, model.Extent.Y, model.Extent.Z });
                Assert.Equal(new[] { "Wood", "Concrete" }, model.MaterialNames);
                Assert.Equal(3, model.Cells.Length);
                Assert.Contains("4 x 5 x 3", window.textBox1.Text);
                Assert.Contains("Wood, Concrete", window.textBox1.Text);
                Assert.Contains("Solid cells: 3", window.textBox1.Text);
                // The loaded path is remembered in the shared last-file name.
                Assert.Equal(Form1_Accessor._openMaterialXMLFileDialog.FileName, Form1_Accessor._lastFileName);
            }
        }

        /// <summary>
        /// The bad inputs are: not XML, a model with no cells, a non-numeric coordinate, a negative
        /// coordinate, and a cell without a Material attribute.
        /// </summary>
        [Theory]
        [InlineData("not xml at all")]
        [InlineData("<MaterialModel />")]
        [InlineData("<MaterialModel><Cell X='1' Y='a' Z='0' Material='Wood' /></MaterialModel>")]
        [InlineData("<MaterialModel><Cell X='1' Y='-1' Z='0' Material='Wood' /></MaterialModel>")]
        [InlineData("<MaterialModel><Cell X='1' Y='1' Z='0' /></MaterialModel>")]
        public void AFileThatIsNoModelKeepsTheDialogOpenAndThePreviousModel(string text)
        {
            using (var form = new Form1())
            {
                form.Show();
                Form1_Accessor window = Form1_Accessor.AttachShadow(form);
                LoadThroughDialog(window, Model, new CancelEventArgs());
                // Kept so that the test can check by reference that a refused file leaves the same
                // model object in place.
                object previous = window._materialModel.Target;
                var e = new CancelEventArgs();
                LoadThroughDialog(window, text, e);

                Assert.True(e.Cancel);
                Assert.Same(previous, window._materialModel.Target);
                Assert.StartsWith("Could not load", window.textBox1.Text);
            }
        }

        [Fact]
        public void CreateExtentMakesAnOpenCube()
        {
            using (var form = new Form1())
            {
                form.Show();
                Form1_Accessor window = Form1_Accessor.AttachShadow(form);
                // A side of 7 gives a 7 × 7 × 7 extent with no solid cells.
                window.numericUpDownExtentSides.Value = 7;
                window.buttonCreateExtent.PerformClick();

                MaterialModel_Accessor model = window._materialModel;
                Assert.Equal(new[] { 7, 7, 7 }, new[] { model.Extent.X, model.Extent.Y, model.Extent.Z });
                Assert.Empty(model.Cells);
                Assert.Contains("7 x 7 x 7", window.textBox1.Text);
            }
        }

        [Fact]
        public void SetLargestDimensionScalesTheCellsOfTheModel()
        {
            using (var form = new Form1())
            {
                form.Show();
                Form1_Accessor window = Form1_Accessor.AttachShadow(form);
                LoadThroughDialog(window, Model, new CancelEventArgs());
                // The Model extent is 4 × 5 × 3, and its largest axis, Y, has 5 cells. So 12.5
                // gives a step of 2.5 on every axis, a Y span of 12.5 and a Z maximum of 3 × 2.5 =
                // 7.5.
                window.textBoxLargestDim.Text = "12.5";
                window.buttonSetLargestDim.PerformClick();

                Assert.Equal("OK", window.labelSetOK.Text);
                Extent_Accessor extent = window.Extent;
                Assert.Equal(2.5f, extent.GetStepSize(0), 5);
                Assert.Equal(2.5f, extent.GetStepSize(2), 5);
                Assert.Equal(12.5f, extent.FloatRanges[1].Span, 5);
                Assert.Equal(7.5f, extent.FloatRanges[2].Max, 5);
            }
        }

        [Theory]
        [InlineData("")]
        [InlineData("twelve")]
        [InlineData("-3")]
        [InlineData("0")]
        public void ALargestDimensionThatIsNoPositiveNumberIsRefused(string text)
        {
            using (var form = new Form1())
            {
                form.Show();
                Form1_Accessor window = Form1_Accessor.AttachShadow(form);
                // A valid 4 is set first, so that each refused value can be shown to leave 4 in
                // place.
                window.textBoxLargestDim.Text = "4";
                window.buttonSetLargestDim.PerformClick();
                window.textBoxLargestDim.Text = text;
                window.buttonSetLargestDim.PerformClick();

                Assert.Equal(4f, window._simulationSpaceLargestDimension);
                Assert.NotEqual("OK", window.labelSetOK.Text);
            }
        }

        [Fact]
        public void TheExtentReachesTheLargestCoordinates()
        {
            // The extent is guessed from the parsed document alone, without loading a model.
            Extent_Accessor extent = MaterialModel_Accessor.GuessExtent(XDocument.Parse(Model));
            Assert.Equal(new[] { 4, 5, 3 }, new[] { extent[0], extent[1], extent[2] });
            Assert.Equal(5, extent.GetMax());
            Assert.Equal(3, extent[SliceDimension_Accessor.Z]);
            // Only indexes 0 to 2 exist.
            Assert.Throws<ArgumentOutOfRangeException>(() => extent[3]);
        }

        [Fact]
        public void MaterialsGetIndexesInTheOrderTheyAreMetWithAirAtZero()
        {
            // MatTypes is reached statically and may already hold materials from earlier tests, so
            // only relative indexes are checked, using names not used elsewhere.
            Assert.Equal(0, Cell_Accessor.MatTypes["Air"]);
            var model = MaterialModel_Accessor.AttachShadow(new PrivateObject(typeof(MaterialModel)).Target);
            model.LoadAndProcessDoc(XDocument.Parse("<M><Cell X='0' Y='0' Z='0' Material='FirstSeenHere' /><Cell X='1' Y='0' Z='0' Material='SeenSecond' /><Cell X='2' Y='0' Z='0' Material='FirstSeenHere' /></M>"));
            Cell_Accessor[] cells = model.Cells;

            Assert.Equal(cells[0].MaterialIndex + 1, cells[1].MaterialIndex);
            Assert.Equal(cells[0].MaterialIndex, cells[2].MaterialIndex);
            // MaterialByte is the same index narrowed to a byte.
            Assert.Equal((byte)cells[1].MaterialIndex, cells[1].MaterialByte);
            Assert.NotEqual(0, cells[0].MaterialIndex);
        }

        [Fact]
        public void FloatRangesAreSetByIndexOrByLetter()
        {
            var extent = Extent_Accessor.AttachShadow(new Extent(4, 8, 2));
            // Y has 8 cells over the range 1 to 5, a step of 4 / 8 = 0.5; Z has 2 cells over 0 to
            // 3, a step of 1.5. X is untouched and keeps one unit per cell.
            extent.SetFloatRange(1, 1, 5);
            extent.SetFloatRange('z', 0, 3);

            Assert.Equal(0.5f, extent.GetStepSize(1));
            Assert.Equal(1.5f, extent.GetStepSize(2));
            Assert.Equal(1f, extent.GetStepSize(0));
            Assert.Throws<ArgumentOutOfRangeException>(() => extent.SetFloatRange('w', 0, 1));
        }

        [Fact]
        public void PointsAreSetByDimensionAndMeasuredByDistance()
        {
            // Both points start at the origin; b becomes (3, 0, 4), which is 5 from a by the 3-4-5
            // triangle.
            var a = new Point_Accessor();
            var b = new Point_Accessor();
            b[0] = 3;
            b[2] = 4;

            Assert.Equal(5f, a.Distance(b));
            Assert.Equal(4f, b.ToGassCudaFloat3().z);
        }
    }
}
