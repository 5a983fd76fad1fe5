/*
 * Builds a room model, turns it into a sound simulation on a CUDA device, and shows that
 * simulation as two slice pictures; separately, it browses an absorption database. A model comes
 * from an XML file or from an open cube of cells. Prepare scales the model so its largest side is
 * _simulationSpaceLargestDimension metres and builds a CSimulationSpace with one source, two
 * microphones, a SimpleCalc and two FDTDDrawMachines. Iterate, Reset and Read Mics need Prepare
 * first, and each Prepare releases the previous space. The database path loads a text file into a
 * filtered DataGridView and can estimate each entry's absorber parameters.
 */
namespace EldaVan
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using Cudafy;
    using Cudafy.Host;
    using EldaVan.GPU;
    using EldaVan.Material;

    /// <summary>The main window: the room model, the simulation and its pictures, and the
    /// absorption database.</summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static, so every Form1 shares it; it stays null until a model loads without error.
        /// </summary>
        private static string _lastFileName;
        private static OpenFileDialog _openMaterialXMLFileDialog = new OpenFileDialog();
        private static OpenFileDialog _openAbsorptionTextFileDialog = new OpenFileDialog();

        private MaterialModel _materialModel;
        private ICalc _calc;
        private FDTDDrawMachine _drawMachine;
        private FDTDDrawMachine _drawMachineX;
        private Source[] _sources;
        private DisplaySettings _displaySettings;
        private CSimulationSpace _simulationSpace;
        private GPGPU _gpu;
        private AbsorptionDatabase _absorptionDatabase;
        private Microphone[] _microphones;
        private DataView _myView;
        private DataTable _table;
        /// <summary>
        /// Read only when Prepare runs (through Extent), so a new value takes effect at the next
        /// Prepare.
        /// </summary>
        private float _simulationSpaceLargestDimension = 10;
        /// <summary>
        /// The filter text last applied; null makes the next Search apply its text even when that
        /// text is unchanged.
        /// </summary>
        private string _previousSearch;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>The model's extent, its largest side _simulationSpaceLargestDimension metres.</summary>
        private Extent Extent
        {
            get
            {
                Extent extent = _materialModel.Extent;
                // Metres per cell: a largest side of 10 m over a 50-cell extent gives 0.2 m.
                float step = _simulationSpaceLargestDimension / extent.GetMax();
                // Each axis spans from 0 to its cell count times the step, so 50 x 25 x 20 cells
                // become 10 x 5 x 4 m.
                for (int dimension = 0; dimension < extent.Rank; dimension++)
                    extent.SetFloatRange(dimension, 0, extent[dimension] * step);
                return extent;
            }
        }

        private void Button2Click(object sender, EventArgs e)
        {
            // An empty name opens the dialog blank before any model has loaded.
            _openMaterialXMLFileDialog.FileName = _lastFileName ?? string.Empty;
            _openMaterialXMLFileDialog.ShowDialog(this);
        }

        /// <summary>Loads the chosen model; a file that is no model keeps the dialog open and the
        /// previous model.</summary>
        private void OpenFileDialogFileOk(object sender, CancelEventArgs e)
        {
            string fileName = _openMaterialXMLFileDialog.FileName;
            // Loading into a new model leaves _materialModel untouched when the file fails.
            var model = new MaterialModel();
            try
            {
                // Only XML, format, IO and access errors are caught; any other exception leaves
                // the handler.
                model.LoadAndProcess(fileName);
            }
            catch (Exception ex) when (ex is XmlException || ex is FormatException || ex is IOException || ex is UnauthorizedAccessException)
            {
                textBox1.Text = "Could not load " + fileName + ": " + ex.Message;
                e.Cancel = true;
                return;
            }
            // A simulation that is already prepared keeps the old model until the next Prepare.
            _materialModel = model;
            _lastFileName = fileName;
            ShowModel(fileName);
        }

        private void ButtonCreateExtentClick(object sender, EventArgs e)
        {
            int sides = (int)numericUpDownExtentSides.Value;
            var model = new MaterialModel();
            // A cube with the same cell count on every axis, from the numeric box.
            model.FromExtentOpenSpace(new Extent(sides, sides, sides));
            _materialModel = model;
            ShowModel("Open space");
        }

        private void ShowModel(string source)
        {
            Extent extent = _materialModel.Extent;
            textBox1.Text = string.Format("{0}\r\nExtent: {1} x {2} x {3} cells\r\nMaterials: {4}\r\nSolid cells: {5}",
                source, extent.X, extent.Y, extent.Z, string.Join(", ", _materialModel.MaterialNames), _materialModel.Cells.Length);
        }

        private void buttonSetLargestDim_Click(object sender, EventArgs e)
        {
            float metres;
            // NumberStyles.Float with the invariant culture takes "2.5" but not "2,5"; !(metres >
            // 0) also rejects NaN, because NaN > 0 is false.
            if (!float.TryParse(textBoxLargestDim.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out metres) || !(metres > 0))
            {
                labelSetOK.Text = "Not a positive number of metres";
                return;
            }
            _simulationSpaceLargestDimension = metres;
            labelSetOK.Text = "OK";
        }

        /// <summary>Makes the space of the model on the device, with a source at its centre, two
        /// microphones, the calculation and both pictures.</summary>
        private void ButtonPrepareClick(object sender, EventArgs e)
        {
            if (_materialModel == null)
            {
                textBox1.Text = "Load a model or create an extent first.";
                return;
            }
            // The old space and every allocation on the device are freed first, so a second
            // Prepare does not hold two spaces.
            ReleaseSimulation();
            if (_gpu == null)
                _gpu = CudafyHost.GetDevice(eGPUType.Cuda, 0);
            Extent extent = Extent;
            KindExtent kindE = extent.KindE;
            var gridSettings = new GridSettings();
            // The grid constants come from the first axis's step. For dx = 0.2 m,
            // GridSettings.Setup gives FS ≈ 3300 Hz, DT ≈ 0.30 ms and GridMaxFreq = 343 / (10 ×
            // 0.2) = 171.5 Hz.
            gridSettings.Setup(extent.GetStepSize(0));
            // The Mur setting is read here at construction; later toggles go through
            // CheckBoxMurCheckedChanged.
            _simulationSpace = new CSimulationSpace(_gpu, kindE, new SimConfig { DoMur = checkBoxMur.Checked });
            _simulationSpace.TheGridSettingsArray = new[] { gridSettings };
            _simulationSpace.SetMaterialFrom(_materialModel);
            _sources = new Source[1];
            // The element is changed in place inside the array. Integer division puts the source
            // at the centre cell (25 of 50), at the grid's highest usable frequency, with the
            // level from the dB trackbar.
            _sources[0].Mutate(kindE.X / 2, kindE.Y / 2, kindE.Z / 2, gridSettings.GridMaxFreq, Toolbox.dBrefSPL0ToPressure(trackBarSource_dB.Value));
            // The setter copies the array to the device, so it must follow Mutate.
            _simulationSpace.TheSources = _sources;
            // Quarter and three-quarter points along X at the centre of Y and Z; for X = 50 these
            // are cells 12 and 37.
            _microphones = new[] { new Microphone(kindE.X / 4, kindE.Y / 2, kindE.Z / 2), new Microphone(3 * kindE.X / 4, kindE.Y / 2, kindE.Z / 2) };
            // The setter also allocates each microphone's readings on the device.
            _simulationSpace.TheMicrophones = _microphones;
            _calc = new SimpleCalc(_gpu, _simulationSpace);
            _calc.GenerationChanged += CalcGenerationChanged;
            _displaySettings = new DisplaySettings(extent);
            // X, else Y, else Z: the same choice that SliceDimensionChanged makes.
            _displaySettings.SliceDimension = radioButtonX.Checked ? SliceDimension.X : radioButtonY.Checked ? SliceDimension.Y : SliceDimension.Z;
            _displaySettings.SafeSetDisplaySlice(_displaySettings.NumberOfSlices / 2);
            var settingsX = new DisplaySettings(extent);
            settingsX.SliceDimension = SliceDimension.X;
            // The second picture is always the centre X slice, whatever the radio buttons say.
            settingsX.SafeSetDisplaySlice(kindE.X / 2);
            foreach (DisplaySettings settings in new[] { _displaySettings, settingsX })
            {
                settings.WeightPressureInDecibels = trackBarWeight.Value;
                settings.WeightBothInDecibels = trackBarWeight.Value;
            }
            _drawMachine = new FDTDDrawMachine(_gpu, _simulationSpace, _displaySettings);
            _drawMachineX = new FDTDDrawMachine(_gpu, _simulationSpace, settingsX);
            // Whenever the main settings raise Changed, the X picture takes their weights and its
            // bitmap is shown again.
            _displaySettings.Changed += () =>
            {
                settingsX.WeightPressureInDecibels = _displaySettings.WeightPressureInDecibels;
                settingsX.WeightBothInDecibels = _displaySettings.WeightBothInDecibels;
                pictureBox2.Image = _drawMachineX.Bitmap;
            };
            // Needs _displaySettings, so it comes after the settings exist.
            UpdateSliceTrackBar();
            textBox1.Text = string.Format(CultureInfo.InvariantCulture, "Prepared {0} x {1} x {2} cells of {3:0.###} m, time step {4:0.######} s, source {5:0} Hz.",
                kindE.X, kindE.Y, kindE.Z, gridSettings.DX, gridSettings.DT, gridSettings.GridMaxFreq);
            // Calling the handler directly draws both pictures for generation 0 before any
            // iteration.
            CalcGenerationChanged(_calc, 0);
            UpdateFreeMemoryLabel();
        }

        private void ButtonIterateClick(object sender, EventArgs e)
        {
            int generations;
            // NumberStyles.None rejects signs, spaces and group separators, so "+5" and "1,000"
            // fail, as does a value too large for int.
            if (!int.TryParse(textBoxIteration.Text, NumberStyles.None, CultureInfo.InvariantCulture, out generations) || generations <= 0)
            {
                textBox1.Text = "Enter a positive whole number of generations.";
                return;
            }
            if (_calc == null)
            {
                textBox1.Text = "Prepare the simulation first.";
                return;
            }
            // Runs on the UI thread, so the window does not respond until every generation is
            // done.
            for (int i = 0; i < generations; i++)
                _calc.Execute();
            textBox1.Text = string.Format(CultureInfo.InvariantCulture, "Generation {0}; the last took {1:0.0} ms.", _calc.Generation, _calc.ElapsedTimeInMilliseconds);
        }

        private void CalcGenerationChanged(object sender, int generation)
        {
            labelGeneration.Text = "Generation: " + generation;
            FDTDRedraw();
        }

        private void FDTDRedraw()
        {
            // Nothing is drawn before Prepare or after a release.
            if (_drawMachine == null)
                return;
            // Each machine renders before its bitmap is shown.
            _drawMachine.Launch();
            pictureBox1.Image = _drawMachine.Bitmap;
            _drawMachineX.Launch();
            pictureBox2.Image = _drawMachineX.Bitmap;
        }

        private void ButtonResetClick(object sender, EventArgs e)
        {
            if (_calc == null)
                return;
            // The field is cleared, the counter is set to 0 and the change is raised, which
            // redraws through CalcGenerationChanged.
            _simulationSpace.TheSoundField.Clear();
            _calc.Generation = 0;
            _calc.OnGenerationChanged(0);
        }

        private void CheckBoxMurCheckedChanged(object sender, EventArgs e)
        {
            // Changes the boundary flag of the existing walls; a new Prepare reads the checkbox
            // again.
            if (_simulationSpace != null)
                _simulationSpace.TheWalls.AbsorbingBoundary = checkBoxMur.Checked;
        }

        private void TrackBarWeightScroll(object sender, EventArgs e)
        {
            if (_displaySettings == null)
                return;
            _displaySettings.WeightPressureInDecibels = trackBarWeight.Value;
            _displaySettings.WeightBothInDecibels = trackBarWeight.Value;
            // Only pictureBox1 is set here; pictureBox2 follows through the Changed handler set up
            // in Prepare.
            pictureBox1.Image = _drawMachine.Bitmap;
        }

        private void TrackBarSliceScroll(object sender, EventArgs e)
        {
            if (_displaySettings == null)
                return;
            _displaySettings.SafeSetDisplaySlice(trackBarSlice.Value);
            pictureBox1.Image = _drawMachine.Bitmap;
        }

        private void RadioButtonXCheckedChanged(object sender, EventArgs e)
        {
            SliceDimensionChanged(sender, e);
        }

        private void RadioButtonYCheckedChanged(object sender, EventArgs e)
        {
            SliceDimensionChanged(sender, e);
        }

        private void RadioButtonZCheckedChanged(object sender, EventArgs e)
        {
            SliceDimensionChanged(sender, e);
        }

        /// <summary>The slice axis follows the radio buttons, and trackBarSlice its cells.</summary>
        private void SliceDimensionChanged(object sender, EventArgs e)
        {
            if (_displaySettings == null)
                return;
            // X, else Y, else Z, matching Prepare.
            _displaySettings.SliceDimension = radioButtonX.Checked ? SliceDimension.X : radioButtonY.Checked ? SliceDimension.Y : SliceDimension.Z;
            UpdateSliceTrackBar();
            pictureBox1.Image = _drawMachine.Bitmap;
        }

        private void UpdateSliceTrackBar()
        {
            // Maximum is set first so that the Value set next lies in range; a Value above the
            // Maximum would throw.
            trackBarSlice.Maximum = _displaySettings.NumberOfSlices - 1;
            trackBarSlice.Value = _displaySettings.DisplaySlice;
        }

        /// <summary>Every source's level, in dB SPL at its cell.</summary>
        private void TrackBar1Scroll(object sender, EventArgs e)
        {
            // The label changes even before Prepare, and Prepare reads the same trackbar.
            label1.Text = "Source: " + trackBarSource_dB.Value + " dB";
            if (_sources == null)
                return;
            float amplitude = Toolbox.dBrefSPL0ToPressure(trackBarSource_dB.Value);
            for (int i = 0; i < _sources.Length; i++)
                _sources[i].Mutate(_sources[i].X, _sources[i].Y, _sources[i].Z, _sources[i].Frequency, amplitude);
            // The length is the same, so the setter copies into the existing device array.
            _simulationSpace.TheSources = _sources;
        }

        /// <summary>Each microphone's pressure (Pa) for each generation run.</summary>
        private void ButtonReadMicsClick(object sender, EventArgs e)
        {
            if (_calc == null)
            {
                textBox1.Text = "Prepare the simulation first.";
                return;
            }
            // Rows stop at the buffer's capacity even after more generations have run; with zero
            // generations only the header is written.
            int generations = Math.Min(_calc.Generation, Microphone.ReadingsCapacity);
            float[][] readings = _microphones.Select(microphone =>
            {
                // The whole device buffer of each microphone is copied, and only the first rows
                // are printed.
                var host = new float[microphone.DevReadings.Length];
                _gpu.CopyFromDevice(microphone.DevReadings, host);
                return host;
            }).ToArray();
            var text = new StringBuilder("Generation");
            for (int m = 0; m < _microphones.Length; m++)
                text.Append("\tMic " + (m + 1));
            for (int g = 0; g < generations; g++)
            {
                text.Append("\r\n" + g);
                foreach (float[] reading in readings)
                    text.Append("\t" + reading[g].ToString("G4", CultureInfo.InvariantCulture));
            }
            textBox1.Text = text.ToString();
        }

        private void ButtonFreeMemoryClick(object sender, EventArgs e)
        {
            // The label is updated only when the timer ticks, not at once.
            ReleaseSimulation();
            textBox1.Text = "The simulation's device memory is freed; Prepare makes it anew.";
            _freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer.Start();
        }

        private void _freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer_Tick(object sender, EventArgs e)
        {
            // Stopping on the first tick makes the timer fire only once for each click.
            _freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer.Stop();
            UpdateFreeMemoryLabel();
        }

        private void UpdateFreeMemoryLabel()
        {
            if (_gpu != null)
                labelFreeMem.Text = string.Format(CultureInfo.InvariantCulture, "Free GPU memory: {0:N0} of {1:N0} KB", _gpu.FreeMemory / 1024, _gpu.TotalMemory / 1024);
        }

        /// <summary>Frees the space and the pictures' images on the device and forgets them.</summary>
        private void ReleaseSimulation()
        {
            if (_simulationSpace != null)
                _simulationSpace.Dispose();
            // FreeAll also frees what the draw machines and microphones allocated on the device.
            if (_gpu != null)
                _gpu.FreeAll();
            // The nulls make every handler that checks these fields return early until the next
            // Prepare; _gpu is kept.
            _simulationSpace = null;
            _calc = null;
            _drawMachine = null;
            _drawMachineX = null;
            _displaySettings = null;
            _sources = null;
            _microphones = null;
        }

        private void ButtonLoadAbsorptionTextFileClick(object sender, EventArgs e)
        {
            _openAbsorptionTextFileDialog.ShowDialog(this);
        }

        private void OpenAbsorptionTextFileDialogFileOk(object sender, CancelEventArgs e)
        {
            string fileName = _openAbsorptionTextFileDialog.FileName;
            try
            {
                // The database is replaced only when reading succeeds; only IO and access errors
                // are caught.
                _absorptionDatabase = new AbsorptionDatabase(fileName);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                textBox1.Text = "Could not read " + fileName + ": " + ex.Message;
                e.Cancel = true;
                return;
            }
            FillTable();
            textBox1.Text = _absorptionDatabase.Database.Count + " materials from " + fileName;
        }

        /// <summary>The grid's rows from the database, filtered by the search text.</summary>
        private void FillTable()
        {
            // A new table each time; its columns come from the entry's name and type pairs.
            _table = new DataTable("Materials");
            foreach (object[] nameType in AbsorptionDatabase.DatabaseMaterialEntry.NamesTypesArray())
                _table.Columns.Add((string)nameType[0], (Type)nameType[1]);
            foreach (AbsorptionDatabase.DatabaseMaterialEntry entry in _absorptionDatabase.Database)
                _table.Rows.Add(entry.ToArray());
            _myView = new DataView(_table);
            // The grid binds through the binding source to the view, so RowFilter on _myView
            // filters what the grid shows.
            form1BindingSource.DataSource = _myView;
            dataGridView1.DataSource = form1BindingSource;
            foreach (DataGridViewColumn column in dataGridView1.Columns)
                if (column.ValueType == typeof(float))
                    column.DefaultCellStyle.Format = "G4";
            dataGridView1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            // A new view has no filter yet, so the previous text must be applied again even when
            // it is unchanged.
            _previousSearch = null;
            Search(textBoxSearch.Text);
            SizeDescriptionColumn();
        }

        private void textBoxSearch_TextChanged(object sender, EventArgs e)
        {
            Search(textBoxSearch.Text);
        }

        private void TextBoxSearchKeyUp(object sender, KeyEventArgs e)
        {
            // Clearing the text raises TextChanged, which removes the filter.
            if (e.KeyCode == Keys.Escape)
                textBoxSearch.Text = string.Empty;
        }

        /// <summary>Shows the rows whose description holds the text, in any case; the text's
        /// own filter characters are taken as text.</summary>
        private void Search(string text)
        {
            // Repeated events with the same text do nothing.
            if (_myView == null || text == _previousSearch)
                return;
            _previousSearch = text;
            var pattern = new StringBuilder();
            // A quote is doubled inside the string literal, and the wildcards *, % and brackets
            // are each wrapped in brackets to stand for themselves: "50%" becomes "50[%]".
            foreach (char c in text)
            {
                if (c == '\'')
                    pattern.Append("''");
                else if ("*%[]".IndexOf(c) >= 0)
                    pattern.Append('[').Append(c).Append(']');
                else
                    pattern.Append(c);
            }
            // Empty text shows all rows; "wood" becomes Description LIKE '*wood*', which matches
            // the text anywhere in the description.
            _myView.RowFilter = text.Length == 0 ? string.Empty : "Description LIKE '*" + pattern + "*'";
        }

        private void dataGridView1_Resize(object sender, EventArgs e)
        {
            SizeDescriptionColumn();
        }

        private void dataGridView1_ColumnDividerWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            SizeDescriptionColumn();
        }

        /// <summary>The Description column takes the width the other columns leave.</summary>
        private void SizeDescriptionColumn()
        {
            DataGridViewColumn description = dataGridView1.Columns["Description"];
            // The column is missing before the first database is loaded.
            if (description == null)
                return;
            // The widths and dividers of the other visible columns.
            int others = dataGridView1.Columns.Cast<DataGridViewColumn>().Where(c => c != description && c.Visible).Sum(c => c.Width + c.DividerWidth);
            int rowHeaders = dataGridView1.RowHeadersVisible ? dataGridView1.RowHeadersWidth : 0;
            // The scroll bar's width is always subtracted, shown or not. With a client width of
            // 800, row headers of 40, other columns of 500 and no divider, the result is 800 - 40
            // - 500 - 17 = 243.
            int width = dataGridView1.ClientSize.Width - rowHeaders - others - description.DividerWidth - SystemInformation.VerticalScrollBarWidth;
            // The column never drops below its minimum width.
            description.Width = Math.Max(description.MinimumWidth, width);
        }

        /// <summary>Estimates each entry's absorber type, R, m and d, and shows them.</summary>
        private void buttonFixRows_Click(object sender, EventArgs e)
        {
            if (_absorptionDatabase == null)
            {
                textBox1.Text = "Load an absorption database first.";
                return;
            }
            foreach (AbsorptionDatabase.DatabaseMaterialEntry entry in _absorptionDatabase.Database)
            {
                // Each entry's coefficients are estimated against the characteristic impedance of
                // air.
                var estimation = new RindelImpedanceEstimation(entry.Coefficients, AirIntrinsicProperties.Impedance);
                entry.AbsorberType = RindelImpedanceEstimation.GuessAbsorberType(entry.Coefficients);
                entry.R = estimation.EstimatedResistanceTerm;
                entry.m = estimation.EstimateM();
                // The thickness estimate uses the speed of sound in air.
                entry.d = estimation.EstimateD(AirIntrinsicProperties.C0);
            }
            // Rebuilding the table shows the new values and applies the search text again.
            FillTable();
        }

        private void ButtonQuitClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
