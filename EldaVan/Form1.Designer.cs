namespace EldaVan
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _openMaterialXMLFileDialog.FileOk -= OpenFileDialogFileOk;
                _openAbsorptionTextFileDialog.FileOk -= OpenAbsorptionTextFileDialogFileOk;
                ReleaseSimulation();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonXML = new System.Windows.Forms.Button();
            this.numericUpDownExtentSides = new System.Windows.Forms.NumericUpDown();
            this.buttonCreateExtent = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxLargestDim = new System.Windows.Forms.TextBox();
            this.buttonSetLargestDim = new System.Windows.Forms.Button();
            this.labelSetOK = new System.Windows.Forms.Label();
            this.checkBoxMur = new System.Windows.Forms.CheckBox();
            this.buttonPrepare = new System.Windows.Forms.Button();
            this.textBoxIteration = new System.Windows.Forms.TextBox();
            this.buttonIterate = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.labelGeneration = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.trackBarSlice = new System.Windows.Forms.TrackBar();
            this.label4 = new System.Windows.Forms.Label();
            this.trackBarWeight = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.trackBarSource_dB = new System.Windows.Forms.TrackBar();
            this.buttonReadMics = new System.Windows.Forms.Button();
            this.buttonFreeMemory = new System.Windows.Forms.Button();
            this.labelFreeMem = new System.Windows.Forms.Label();
            this.buttonQuit = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonLoadAbsorptionDatabase = new System.Windows.Forms.Button();
            this.buttonFixRows = new System.Windows.Forms.Button();
            this.textBoxSearch = new EldaVan.BetterTextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.radioButtonX = new System.Windows.Forms.RadioButton();
            this.radioButtonY = new System.Windows.Forms.RadioButton();
            this.radioButtonZ = new System.Windows.Forms.RadioButton();
            this.form1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExtentSides)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSlice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSource_dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.form1BindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // buttonXML
            this.buttonXML.Location = new System.Drawing.Point(10, 10);
            this.buttonXML.Name = "buttonXML";
            this.buttonXML.Size = new System.Drawing.Size(180, 26);
            this.buttonXML.Text = "Load XML...";
            this.buttonXML.Click += new System.EventHandler(this.Button2Click);
            // numericUpDownExtentSides
            this.numericUpDownExtentSides.Location = new System.Drawing.Point(10, 44);
            this.numericUpDownExtentSides.Name = "numericUpDownExtentSides";
            this.numericUpDownExtentSides.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownExtentSides.Minimum = 2;
            this.numericUpDownExtentSides.Maximum = 200;
            this.numericUpDownExtentSides.Value = 20;
            // buttonCreateExtent
            this.buttonCreateExtent.Location = new System.Drawing.Point(76, 42);
            this.buttonCreateExtent.Name = "buttonCreateExtent";
            this.buttonCreateExtent.Size = new System.Drawing.Size(114, 26);
            this.buttonCreateExtent.Text = "Create extent";
            this.buttonCreateExtent.Click += new System.EventHandler(this.ButtonCreateExtentClick);
            // label2
            this.label2.Location = new System.Drawing.Point(10, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 18);
            this.label2.Text = "Largest dimension (m):";
            // textBoxLargestDim
            this.textBoxLargestDim.Location = new System.Drawing.Point(10, 94);
            this.textBoxLargestDim.Name = "textBoxLargestDim";
            this.textBoxLargestDim.Size = new System.Drawing.Size(70, 22);
            this.textBoxLargestDim.Text = "10";
            // buttonSetLargestDim
            this.buttonSetLargestDim.Location = new System.Drawing.Point(86, 92);
            this.buttonSetLargestDim.Name = "buttonSetLargestDim";
            this.buttonSetLargestDim.Size = new System.Drawing.Size(50, 26);
            this.buttonSetLargestDim.Text = "Set";
            this.buttonSetLargestDim.Click += new System.EventHandler(this.buttonSetLargestDim_Click);
            // labelSetOK
            this.labelSetOK.Location = new System.Drawing.Point(140, 96);
            this.labelSetOK.Name = "labelSetOK";
            this.labelSetOK.Size = new System.Drawing.Size(50, 18);
            this.labelSetOK.Text = "";
            // checkBoxMur
            this.checkBoxMur.Location = new System.Drawing.Point(10, 122);
            this.checkBoxMur.Name = "checkBoxMur";
            this.checkBoxMur.Size = new System.Drawing.Size(180, 22);
            this.checkBoxMur.Text = "Absorbing boundary (Mur)";
            this.checkBoxMur.CheckedChanged += new System.EventHandler(this.CheckBoxMurCheckedChanged);
            // buttonPrepare
            this.buttonPrepare.Location = new System.Drawing.Point(10, 148);
            this.buttonPrepare.Name = "buttonPrepare";
            this.buttonPrepare.Size = new System.Drawing.Size(180, 26);
            this.buttonPrepare.Text = "Prepare";
            this.buttonPrepare.Click += new System.EventHandler(this.ButtonPrepareClick);
            // textBoxIteration
            this.textBoxIteration.Location = new System.Drawing.Point(10, 182);
            this.textBoxIteration.Name = "textBoxIteration";
            this.textBoxIteration.Size = new System.Drawing.Size(60, 22);
            this.textBoxIteration.Text = "10";
            // buttonIterate
            this.buttonIterate.Location = new System.Drawing.Point(76, 180);
            this.buttonIterate.Name = "buttonIterate";
            this.buttonIterate.Size = new System.Drawing.Size(114, 26);
            this.buttonIterate.Text = "Iterate";
            this.buttonIterate.Click += new System.EventHandler(this.ButtonIterateClick);
            // buttonReset
            this.buttonReset.Location = new System.Drawing.Point(10, 212);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(180, 26);
            this.buttonReset.Text = "Reset";
            this.buttonReset.Click += new System.EventHandler(this.ButtonResetClick);
            // labelGeneration
            this.labelGeneration.Location = new System.Drawing.Point(10, 244);
            this.labelGeneration.Name = "labelGeneration";
            this.labelGeneration.Size = new System.Drawing.Size(180, 18);
            this.labelGeneration.Text = "Generation: 0";
            // groupBox1
            this.groupBox1.Location = new System.Drawing.Point(10, 266);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(180, 46);
            this.groupBox1.Text = "Slice along";
            // label3
            this.label3.Location = new System.Drawing.Point(10, 318);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(180, 18);
            this.label3.Text = "Slice:";
            // trackBarSlice
            this.trackBarSlice.Location = new System.Drawing.Point(10, 336);
            this.trackBarSlice.Name = "trackBarSlice";
            this.trackBarSlice.Size = new System.Drawing.Size(180, 45);
            this.trackBarSlice.Maximum = 0;
            this.trackBarSlice.Scroll += new System.EventHandler(this.TrackBarSliceScroll);
            // label4
            this.label4.Location = new System.Drawing.Point(10, 384);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(180, 18);
            this.label4.Text = "Weight (dB):";
            // trackBarWeight
            this.trackBarWeight.Location = new System.Drawing.Point(10, 402);
            this.trackBarWeight.Name = "trackBarWeight";
            this.trackBarWeight.Size = new System.Drawing.Size(180, 45);
            this.trackBarWeight.Minimum = 40;
            this.trackBarWeight.Maximum = 140;
            this.trackBarWeight.TickFrequency = 10;
            this.trackBarWeight.Value = 80;
            this.trackBarWeight.Scroll += new System.EventHandler(this.TrackBarWeightScroll);
            // label1
            this.label1.Location = new System.Drawing.Point(10, 450);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 18);
            this.label1.Text = "Source: 100 dB";
            // trackBarSource_dB
            this.trackBarSource_dB.Location = new System.Drawing.Point(10, 468);
            this.trackBarSource_dB.Name = "trackBarSource_dB";
            this.trackBarSource_dB.Size = new System.Drawing.Size(180, 45);
            this.trackBarSource_dB.Minimum = 40;
            this.trackBarSource_dB.Maximum = 140;
            this.trackBarSource_dB.TickFrequency = 10;
            this.trackBarSource_dB.Value = 100;
            this.trackBarSource_dB.Scroll += new System.EventHandler(this.TrackBar1Scroll);
            // buttonReadMics
            this.buttonReadMics.Location = new System.Drawing.Point(10, 518);
            this.buttonReadMics.Name = "buttonReadMics";
            this.buttonReadMics.Size = new System.Drawing.Size(180, 26);
            this.buttonReadMics.Text = "Read mics";
            this.buttonReadMics.Click += new System.EventHandler(this.ButtonReadMicsClick);
            // buttonFreeMemory
            this.buttonFreeMemory.Location = new System.Drawing.Point(10, 550);
            this.buttonFreeMemory.Name = "buttonFreeMemory";
            this.buttonFreeMemory.Size = new System.Drawing.Size(180, 26);
            this.buttonFreeMemory.Text = "Free GPU memory";
            this.buttonFreeMemory.Click += new System.EventHandler(this.ButtonFreeMemoryClick);
            // labelFreeMem
            this.labelFreeMem.Location = new System.Drawing.Point(10, 580);
            this.labelFreeMem.Name = "labelFreeMem";
            this.labelFreeMem.Size = new System.Drawing.Size(180, 36);
            this.labelFreeMem.Text = "";
            // buttonQuit
            this.buttonQuit.Location = new System.Drawing.Point(10, 764);
            this.buttonQuit.Name = "buttonQuit";
            this.buttonQuit.Size = new System.Drawing.Size(180, 26);
            this.buttonQuit.Text = "Quit";
            this.buttonQuit.Click += new System.EventHandler(this.ButtonQuitClick);
            // pictureBox1
            this.pictureBox1.Location = new System.Drawing.Point(200, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(490, 360);
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // pictureBox2
            this.pictureBox2.Location = new System.Drawing.Point(700, 10);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(490, 360);
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // textBox1
            this.textBox1.Location = new System.Drawing.Point(200, 380);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(360, 410);
            this.textBox1.Multiline = true;
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // buttonLoadAbsorptionDatabase
            this.buttonLoadAbsorptionDatabase.Location = new System.Drawing.Point(570, 380);
            this.buttonLoadAbsorptionDatabase.Name = "buttonLoadAbsorptionDatabase";
            this.buttonLoadAbsorptionDatabase.Size = new System.Drawing.Size(190, 26);
            this.buttonLoadAbsorptionDatabase.Text = "Load absorption database...";
            this.buttonLoadAbsorptionDatabase.Click += new System.EventHandler(this.ButtonLoadAbsorptionTextFileClick);
            // buttonFixRows
            this.buttonFixRows.Location = new System.Drawing.Point(766, 380);
            this.buttonFixRows.Name = "buttonFixRows";
            this.buttonFixRows.Size = new System.Drawing.Size(90, 26);
            this.buttonFixRows.Text = "Fix rows";
            this.buttonFixRows.Click += new System.EventHandler(this.buttonFixRows_Click);
            // textBoxSearch
            this.textBoxSearch.Location = new System.Drawing.Point(862, 382);
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Size = new System.Drawing.Size(328, 22);
            this.textBoxSearch.TextChanged += new System.EventHandler(this.textBoxSearch_TextChanged);
            this.textBoxSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBoxSearchKeyUp);
            // dataGridView1
            this.dataGridView1.Location = new System.Drawing.Point(570, 412);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(620, 378);
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Resize += new System.EventHandler(this.dataGridView1_Resize);
            this.dataGridView1.ColumnDividerWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnDividerWidthChanged);
            // radioButtonX
            this.radioButtonX.Location = new System.Drawing.Point(8, 18);
            this.radioButtonX.Name = "radioButtonX";
            this.radioButtonX.Size = new System.Drawing.Size(50, 22);
            this.radioButtonX.Text = "X";
            this.radioButtonX.CheckedChanged += new System.EventHandler(this.RadioButtonXCheckedChanged);
            this.groupBox1.Controls.Add(this.radioButtonX);
            // radioButtonY
            this.radioButtonY.Location = new System.Drawing.Point(64, 18);
            this.radioButtonY.Name = "radioButtonY";
            this.radioButtonY.Size = new System.Drawing.Size(50, 22);
            this.radioButtonY.Text = "Y";
            this.radioButtonY.CheckedChanged += new System.EventHandler(this.RadioButtonYCheckedChanged);
            this.groupBox1.Controls.Add(this.radioButtonY);
            // radioButtonZ
            this.radioButtonZ.Location = new System.Drawing.Point(120, 18);
            this.radioButtonZ.Name = "radioButtonZ";
            this.radioButtonZ.Size = new System.Drawing.Size(50, 22);
            this.radioButtonZ.Text = "Z";
            this.radioButtonZ.Checked = true;
            this.radioButtonZ.CheckedChanged += new System.EventHandler(this.RadioButtonZCheckedChanged);
            this.groupBox1.Controls.Add(this.radioButtonZ);
            // _freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer
            this._freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer.Interval = 500;
            this._freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer.Tick += new System.EventHandler(this._freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer_Tick);
            // the file dialogs
            _openMaterialXMLFileDialog.Filter = "Material models (*.xml)|*.xml|All files (*.*)|*.*";
            _openMaterialXMLFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.OpenFileDialogFileOk);
            _openAbsorptionTextFileDialog.Filter = "Absorption databases (*.txt)|*.txt|All files (*.*)|*.*";
            _openAbsorptionTextFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.OpenAbsorptionTextFileDialogFileOk);
            // Form1
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1200, 800);
            this.Controls.Add(this.buttonXML);
            this.Controls.Add(this.numericUpDownExtentSides);
            this.Controls.Add(this.buttonCreateExtent);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxLargestDim);
            this.Controls.Add(this.buttonSetLargestDim);
            this.Controls.Add(this.labelSetOK);
            this.Controls.Add(this.checkBoxMur);
            this.Controls.Add(this.buttonPrepare);
            this.Controls.Add(this.textBoxIteration);
            this.Controls.Add(this.buttonIterate);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.labelGeneration);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.trackBarSlice);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.trackBarWeight);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.trackBarSource_dB);
            this.Controls.Add(this.buttonReadMics);
            this.Controls.Add(this.buttonFreeMemory);
            this.Controls.Add(this.labelFreeMem);
            this.Controls.Add(this.buttonQuit);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.buttonLoadAbsorptionDatabase);
            this.Controls.Add(this.buttonFixRows);
            this.Controls.Add(this.textBoxSearch);
            this.Controls.Add(this.dataGridView1);
            this.Name = "Form1";
            this.Text = "EldaVan: FDTD room acoustics";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExtentSides)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSlice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSource_dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.form1BindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonXML;
        private System.Windows.Forms.NumericUpDown numericUpDownExtentSides;
        private System.Windows.Forms.Button buttonCreateExtent;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxLargestDim;
        private System.Windows.Forms.Button buttonSetLargestDim;
        private System.Windows.Forms.Label labelSetOK;
        private System.Windows.Forms.CheckBox checkBoxMur;
        private System.Windows.Forms.Button buttonPrepare;
        private System.Windows.Forms.TextBox textBoxIteration;
        private System.Windows.Forms.Button buttonIterate;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Label labelGeneration;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TrackBar trackBarSlice;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TrackBar trackBarWeight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar trackBarSource_dB;
        private System.Windows.Forms.Button buttonReadMics;
        private System.Windows.Forms.Button buttonFreeMemory;
        private System.Windows.Forms.Label labelFreeMem;
        private System.Windows.Forms.Button buttonQuit;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button buttonLoadAbsorptionDatabase;
        private System.Windows.Forms.Button buttonFixRows;
        private EldaVan.BetterTextBox textBoxSearch;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.RadioButton radioButtonX;
        private System.Windows.Forms.RadioButton radioButtonY;
        private System.Windows.Forms.RadioButton radioButtonZ;
        private System.Windows.Forms.BindingSource form1BindingSource;
        private System.Windows.Forms.Timer _freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer;
    }
}
