/*
 * Tests reading a plain-text absorption database, in which each entry is a description line
 * followed by a line of six coefficients and entries are separated by blank lines. They also test
 * how the main window shows such a database. Most tests write text to a temporary file and pass it
 * to the window's open-dialog handler with a CancelEventArgs, whose Cancel flag reports a refused
 * file. They then check the DataTable, DataView, BindingSource and grid that the window builds
 * from the entries. Other tests cover the search filter, column sizing, the reader's line state,
 * culture-independent number parsing and the row layout of a single entry.
 */
namespace EldaVan.Tests
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;
    using PrivateObject = Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject;
    using Which = EldaVan.AbsorptionDatabase.EWhichLine;

    public class AbsorptionDatabaseTests
    {
        private const string Asm = "EldaVan, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null";
        /// <summary>
        /// Six values, the count a coefficient line must have for its entry to be kept: five or
        /// seven drop the entry in the test further down.
        /// </summary>
        private const string Six = "0.1 0.2 0.3 0.4 0.5 0.6";

        /// <summary>
        /// Seven entries, each a description plus Six, joined by blank lines. The descriptions
        /// differ in case and contain the filter-expression characters ' * % [ ], so each search
        /// test can require that exactly one entry holds the typed character.
        /// </summary>
        private static readonly string SearchFile = string.Join("\n\n", new[] { "Mineral WOOL", "Glass wool", "Joe's panel",
            "Star * board", "100% cotton", "Box [A]", "Box A" }.Select(d => d + "\n" + Six));

        /// <summary>
        /// Creates a new temporary file holding the text; the caller must delete it.
        /// </summary>
        private static string Temp(string text)
        {
            string p = Path.GetTempFileName();
            File.WriteAllText(p, text);
            return p;
        }

        /// <summary>
        /// Points the shared static open dialog at the path and calls its FileOk handler directly,
        /// so no dialog is shown; a true Cancel on the returned args means the window refused the
        /// file.
        /// </summary>
        private static CancelEventArgs Load(Form1_Accessor w, string path)
        {
            var e = new CancelEventArgs();
            OpenFileDialog dialog = Form1_Accessor._openAbsorptionTextFileDialog;
            dialog.FileName = path;
            w.OpenAbsorptionTextFileDialogFileOk(dialog, e);
            return e;
        }

        /// <summary>
        /// Shows the form so that its handles and grid layout exist, asserts that the first load
        /// succeeded, and runs the test body while the form is alive. The form is disposed before
        /// the file is deleted, and the file is deleted even when an assertion fails.
        /// </summary>
        private static void WithLoadedForm(string text, Action<Form1_Accessor, string> act)
        {
            string path = Temp(text);
            try
            {
                using (var form = new Form1())
                {
                    form.Show();
                    var w = Form1_Accessor.AttachShadow(form);
                    Assert.False(Load(w, path).Cancel);
                    act(w, path);
                }
            }
            finally { File.Delete(path); }
        }

        /// <summary>
        /// Descriptions of the rows the DataView lets through, in view order, so the result
        /// reflects the current search filter.
        /// </summary>
        private static string[] Shown(Form1_Accessor w)
        {
            return w._myView.Cast<DataRowView>().Select(r => (string)r["Description"]).ToArray();
        }

        /// <summary>
        /// Builds the database from the path without the window, through reflection on its
        /// constructor. The file is deleted as soon as the constructor returns, so the tests rely
        /// on it having read everything by then.
        /// </summary>
        private static AbsorptionDatabase_Accessor Read(string text)
        {
            string path = Temp(text);
            try { return new AbsorptionDatabase_Accessor(new PrivateObject(typeof(AbsorptionDatabase), new object[] { path })); }
            finally { File.Delete(path); }
        }

        [Fact]
        public void LoadingADatabaseShowsItsGoodEntriesInTheGrid()
        {
            // The "Broken" entry has only three coefficients and is dropped, leaving two entries.
            WithLoadedForm("Mineral wool\n0.15 0.40 0.75 0.95 0.95 0.90\n\nBroken\n0.1 0.2 0.3\n\nPlywood panel\n" + Six, (w, path) =>
            {
                var entries = w._absorptionDatabase.Database;
                Assert.Equal(new[] { "Mineral wool", "Plywood panel" }, entries.Select(x => x.Description));
                // Numbering starts at 1 and is only required to grow, so a dropped entry may or
                // may not use up a number.
                Assert.Equal(1, entries[0].Number);
                Assert.True(entries[1].Number > entries[0].Number);
                // Each item holds a column name at index 0 and its Type at index 1, and the
                // table's columns must match them in the same order.
                var cols = AbsorptionDatabase_Accessor.DatabaseMaterialEntry.NamesTypesArray();
                var columns = w._table.Columns.Cast<DataColumn>();
                Assert.Equal(cols.Select(c => (string)c[0]), columns.Select(c => c.ColumnName));
                Assert.Equal(cols.Select(c => (Type)c[1]), columns.Select(c => c.DataType));
                for (int i = 0; i < entries.Count; i++)
                    Assert.Equal(entries[i].ToArray(), w._table.Rows[i].ItemArray);
                // The binding chain runs table, view, binding source, grid; if any link is
                // missing, the grid would not show the filtered view.
                Assert.Same(w._table, w._myView.Table);
                Assert.Same(w._myView, w.form1BindingSource.DataSource);
                Assert.Same(w.form1BindingSource, w.dataGridView1.DataSource);
                // Two rows for two entries means the grid adds no empty new-row line.
                Assert.Equal(2, w.dataGridView1.Rows.Count);
            });
        }

        [Fact]
        public void AFileThatCannotBeReadKeepsTheDialogOpenAndThePreviousDatabase()
        {
            WithLoadedForm("Glass wool\n" + Six + "\n", (w, path) =>
            {
                string missing = path + ".missing";
                // A missing file must cancel the dialog, name the path in the message box, and
                // leave both the loaded database and the shown rows untouched.
                Assert.True(Load(w, missing).Cancel);
                Assert.Contains(missing, w.textBox1.Text);
                Assert.Equal("Glass wool", w._absorptionDatabase.Database.Single().Description);
                Assert.Equal(new[] { "Glass wool" }, Shown(w));
            });
        }

        [Fact]
        public void TypingInTheSearchBoxFiltersByDescriptionAndEscapeClearsIt()
        {
            WithLoadedForm(SearchFile, (w, path) =>
            {
                var box = (TextBox)w.textBoxSearch.Target;
                // Setting Text is enough to filter, with no key event needed. "wOOl" matches
                // "Mineral WOOL" and "Glass wool", so the match is a case-insensitive substring
                // match.
                box.Text = "wOOl";
                Assert.Equal(new[] { "Mineral WOOL", "Glass wool" }, Shown(w));
                Assert.Equal(2, w.dataGridView1.Rows.Count);
                // Escape on key-up empties the box, and all seven entries return to the grid.
                w.TextBoxSearchKeyUp(box, new KeyEventArgs(Keys.Escape));
                Assert.Equal("", box.Text);
                Assert.Equal(7, w.dataGridView1.Rows.Count);
            });
        }

        /// <summary>
        /// Each character has a meaning in DataView filter expressions: the quote ends a string
        /// literal, * and % are wildcards, and brackets are escapes. The search must match each one
        /// literally, so exactly one description is found.
        /// </summary>
        [Theory]
        [InlineData("'", "Joe's panel")]
        [InlineData("*", "Star * board")]
        [InlineData("%", "100% cotton")]
        [InlineData("[", "Box [A]")]
        [InlineData("]", "Box [A]")]
        public void FilterCharactersInTheSearchAreTakenAsText(string text, string only)
        {
            WithLoadedForm(SearchFile, (w, path) =>
            {
                ((TextBox)w.textBoxSearch.Target).Text = text;
                Assert.Equal(new[] { only }, Shown(w));
            });
        }

        [Fact]
        public void ReloadingTheDatabaseKeepsFilteringByTheSearchText()
        {
            WithLoadedForm(SearchFile, (w, path) =>
            {
                ((TextBox)w.textBoxSearch.Target).Text = "wool";
                // Reloading the same file while "wool" is typed must remember the search text and
                // apply it again to the newly built view.
                Load(w, path);
                Assert.Equal("wool", w._previousSearch);
                Assert.Equal(new[] { "Mineral WOOL", "Glass wool" }, Shown(w));
            });
        }

        [Fact]
        public void DescriptionColumnFillsTheWidthLeftOnResizeAndDividerChange()
        {
            WithLoadedForm(SearchFile, (w, path) =>
            {
                DataGridView g = w.dataGridView1;
                DataGridViewColumn description = g.Columns["Description"];
                // At 200 pixels there is too little room, so the description column shrinks to its
                // minimum width.
                g.Width = 200;
                Assert.Equal(description.MinimumWidth, description.Width);
                g.Width = 1100;
                // The width in use is the row headers, if shown, plus every column's width and
                // divider. What is left of the client area must lie between zero and one vertical
                // scroll bar's width.
                int used = (g.RowHeadersVisible ? g.RowHeadersWidth : 0) + g.Columns.Cast<DataGridViewColumn>().Sum(c => c.Width + c.DividerWidth);
                Assert.InRange(g.ClientSize.Width - used, 0, SystemInformation.VerticalScrollBarWidth);
                int before = description.Width;
                // All 100 extra pixels go to the description column.
                g.Width += 100;
                Assert.Equal(before + 100, description.Width);
                // Widening the R column's divider by 10 takes those 10 pixels from the description
                // column: the column starts at before + 100 and ends at before + 90.
                g.Columns["R"].DividerWidth += 10;
                Assert.Equal(before + 90, description.Width);
            });
        }

        [Theory]
        [InlineData("I", Which.DescriptionLineRead, false)]
        [InlineData("III", Which.WaitingForBlankLine, false)]
        [InlineData("IJ", Which.WaitingForBlankLine, true)]
        [InlineData("JI", Which.WaitingForBlankLine, true)]
        [InlineData("IJR", Which.Default, false)]
        public void ReadStateStepsThroughAnEntryAndStaysJammedUntilReset(string steps, Which line, bool failed)
        {
            // ReadState is a private nested type, so it is created by name from the program
            // assembly.
            var s = new AbsorptionDatabase_Accessor.ReadState(new PrivateObject(Asm, "EldaVan.AbsorptionDatabase+ReadState"));
            foreach (char c in steps)
                ((Action)(c == 'I' ? s.Increment : c == 'J' ? (Action)s.Jammed : s.Reset))();
            Assert.Equal(line, (Which)s.WhichLine.Target);
            Assert.Equal(failed, s.EntryFailed_NeedsReset);
        }

        /// <summary>
        /// The bad lines are five values, seven values, comma decimals and NaN.
        /// </summary>
        [Theory]
        [InlineData("0.1 0.2 0.3 0.4 0.5")]
        [InlineData("0.1 0.2 0.3 0.4 0.5 0.6 0.7")]
        [InlineData("0,1 0,2 0,3 0,4 0,5 0,6")]
        [InlineData("NaN 0.2 0.3 0.4 0.5 0.6")]
        public void ABadCoefficientLineDropsItsEntryUntilTheNextBlankLine(string bad)
        {
            // After the bad line, the entry "Bad" also has a valid Six line, which must be skipped
            // as well. Reading resumes only after the whitespace-only line " \t", which counts as
            // blank, so "C" is still read.
            var db = Read("A\n" + Six + "\n\nBad\n" + bad + "\n" + Six + "\n \t\nC\n" + Six + "\n");
            Assert.Equal(new[] { "A", "C" }, db.Database.Select(x => x.Description));
        }

        [Fact]
        public void CoefficientsAreReadAndShownInTheInvariantCultureWhateverTheUsersCulture()
        {
            CultureInfo old = Thread.CurrentThread.CurrentCulture;
            try
            {
                // German culture uses the comma as its decimal separator, so culture-dependent
                // parsing would misread "0.15".
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                // Surrounding whitespace is trimmed, tabs and repeated spaces separate values, and
                // both exponent form (7.5e-1) and a bare integer (1) are accepted.
                var entry = Read("  Mineral wool \n\t0.15  0.4 7.5e-1\t0.95 1 0.9 \n").Database.Single();
                Assert.Equal("Mineral wool", entry.Description);
                Assert.Equal(new[] { 0.15f, 0.4f, 0.75f, 0.95f, 1f, 0.9f }, entry.Coefficients);
                // The display form uses two decimals, single spaces and a period whatever the
                // culture.
                Assert.Equal("0.15 0.40 0.75 0.95 1.00 0.90", entry.CoefficientsString);
            }
            finally { Thread.CurrentThread.CurrentCulture = old; }
        }

        [Fact]
        public void AnEntrysRowHoldsEachValueUnderItsOwnColumnNameAndType()
        {
            var e = new AbsorptionDatabase_Accessor.DatabaseMaterialEntry(new PrivateObject(Asm, "EldaVan.AbsorptionDatabase+DatabaseMaterialEntry"))
            {
                Number = 7, Description = "Panel", Coefficients = new[] { 0.1f, 0.25f, 0.5f, 0.75f, 1f, 0.9f },
                AbsorberType = RindelImpedanceEstimation_Accessor.AbsorberType.Resonator, R = 1.5f, m = 2.5f, d = 3.5f
            };
            // Coefficients appear as their display string and AbsorberType as its enum name;
            // Number is an int and R, m and d are floats.
            var expected = new Dictionary<string, object>
            {
                { "Number", 7 }, { "Description", "Panel" }, { "Coefficients", "0.10 0.25 0.50 0.75 1.00 0.90" },
                { "AbsorberType", "Resonator" }, { "R", 1.5f }, { "m", 2.5f }, { "d", 3.5f }
            };
            object[][] cols = AbsorptionDatabase_Accessor.DatabaseMaterialEntry.NamesTypesArray();
            object[] row = e.ToArray();
            Assert.Equal(expected.Count, cols.Length);
            Assert.Equal(cols.Length, row.Length);
            for (int i = 0; i < cols.Length; i++)
            {
                // Each cell is looked up by its column name and must have exactly the column's
                // declared type, since Assert.IsType does not accept subclasses.
                Assert.Equal(expected[(string)cols[i][0]], row[i]);
                Assert.IsType((Type)cols[i][1], row[i]);
            }
        }
    }
}
