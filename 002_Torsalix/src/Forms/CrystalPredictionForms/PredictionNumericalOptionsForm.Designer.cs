namespace Torsalix.Forms.CrystalPredictionForms
{
    partial class PredictionNumericalOptionsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PredictionNumericalOptionsForm));
            this.progressPictureBox = new System.Windows.Forms.PictureBox();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setDefaultParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customizeStructuralOptimizationParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customizeSpaceGroupPrecisionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nextButton = new System.Windows.Forms.Button();
            this.initialStructureGenerationGroupBox = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.fullRandomSamplingTabPage = new System.Windows.Forms.TabPage();
            this.randomSamplingParameterSettingGroupBox = new System.Windows.Forms.GroupBox();
            this.customizeFullRandomSamplingRadioButton = new System.Windows.Forms.RadioButton();
            this.useDefaultRandomSamplingRadioButton = new System.Windows.Forms.RadioButton();
            this.symmetryConstrainedRandomSamplingTabPage = new System.Windows.Forms.TabPage();
            this.symmetricRandomSamplingGroupBox = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.crystalSeedGeneratorComboBox = new System.Windows.Forms.ComboBox();
            this.selectCrystalSeedGeneratorLabel = new System.Windows.Forms.Label();
            this.interatomicDistanceTracerCutoffRatioMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.interatomicDistanceConstraintCutoffRatioMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.interatomicDistanceConstraintLabel = new System.Windows.Forms.Label();
            this.interatomicDistanceTracerLabel = new System.Windows.Forms.Label();
            this.crystalDesignParametersGroupBox = new System.Windows.Forms.GroupBox();
            this.interatomicDistanceConstraintThresholdDistanceNoteLabel = new System.Windows.Forms.Label();
            this.interatomicDistanceTracerThresholdDistanceNoteLabel = new System.Windows.Forms.Label();
            this.interatomicDistanceConstraintNoteLabel = new System.Windows.Forms.Label();
            this.interatomicDistanceTracerNoteLabel = new System.Windows.Forms.Label();
            this.maxStructuralOptimizingUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxStructuralOptimizingTrackBar = new System.Windows.Forms.TrackBar();
            this.maxStructuralOptimizingNoteLabel = new System.Windows.Forms.Label();
            this.maxStructuralOptimizingMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.maxStructuralOptimizingLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.backButton = new System.Windows.Forms.Button();
            this.panel = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.progressPictureBox)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.initialStructureGenerationGroupBox.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.fullRandomSamplingTabPage.SuspendLayout();
            this.randomSamplingParameterSettingGroupBox.SuspendLayout();
            this.symmetryConstrainedRandomSamplingTabPage.SuspendLayout();
            this.symmetricRandomSamplingGroupBox.SuspendLayout();
            this.crystalDesignParametersGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxStructuralOptimizingUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxStructuralOptimizingTrackBar)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressPictureBox
            // 
            this.progressPictureBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("progressPictureBox.Image")));
            this.progressPictureBox.Location = new System.Drawing.Point(0, 29);
            this.progressPictureBox.Name = "progressPictureBox";
            this.progressPictureBox.Size = new System.Drawing.Size(1249, 203);
            this.progressPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.progressPictureBox.TabIndex = 0;
            this.progressPictureBox.TabStop = false;
            // 
            // menuStrip
            // 
            this.menuStrip.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.menuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileStripMenuItem,
            this.toolsStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1249, 29);
            this.menuStrip.TabIndex = 2;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileStripMenuItem
            // 
            this.fileStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFileToolStripMenuItem});
            this.fileStripMenuItem.Name = "fileStripMenuItem";
            this.fileStripMenuItem.Size = new System.Drawing.Size(49, 25);
            this.fileStripMenuItem.Text = "File";
            // 
            // openFileToolStripMenuItem
            // 
            this.openFileToolStripMenuItem.Name = "openFileToolStripMenuItem";
            this.openFileToolStripMenuItem.Size = new System.Drawing.Size(153, 26);
            this.openFileToolStripMenuItem.Text = "Open File";
            this.openFileToolStripMenuItem.Click += new System.EventHandler(this.openFileToolStripMenuItem_Click);
            // 
            // toolsStripMenuItem
            // 
            this.toolsStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setDefaultParametersToolStripMenuItem,
            this.customizeStructuralOptimizationParametersToolStripMenuItem,
            this.customizeSpaceGroupPrecisionToolStripMenuItem});
            this.toolsStripMenuItem.Name = "toolsStripMenuItem";
            this.toolsStripMenuItem.Size = new System.Drawing.Size(65, 25);
            this.toolsStripMenuItem.Text = "Tools";
            // 
            // setDefaultParametersToolStripMenuItem
            // 
            this.setDefaultParametersToolStripMenuItem.Enabled = false;
            this.setDefaultParametersToolStripMenuItem.Name = "setDefaultParametersToolStripMenuItem";
            this.setDefaultParametersToolStripMenuItem.Size = new System.Drawing.Size(423, 26);
            this.setDefaultParametersToolStripMenuItem.Text = "Set Default Parameters";
            // 
            // customizeStructuralOptimizationParametersToolStripMenuItem
            // 
            this.customizeStructuralOptimizationParametersToolStripMenuItem.Enabled = false;
            this.customizeStructuralOptimizationParametersToolStripMenuItem.Name = "customizeStructuralOptimizationParametersToolStripMenuItem";
            this.customizeStructuralOptimizationParametersToolStripMenuItem.Size = new System.Drawing.Size(423, 26);
            this.customizeStructuralOptimizationParametersToolStripMenuItem.Text = "Customize Structural Optimization Parameters";
            // 
            // customizeSpaceGroupPrecisionToolStripMenuItem
            // 
            this.customizeSpaceGroupPrecisionToolStripMenuItem.Enabled = false;
            this.customizeSpaceGroupPrecisionToolStripMenuItem.Name = "customizeSpaceGroupPrecisionToolStripMenuItem";
            this.customizeSpaceGroupPrecisionToolStripMenuItem.Size = new System.Drawing.Size(423, 26);
            this.customizeSpaceGroupPrecisionToolStripMenuItem.Text = "Customize Space Group Precision";
            // 
            // nextButton
            // 
            this.nextButton.Location = new System.Drawing.Point(680, 640);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(104, 39);
            this.nextButton.TabIndex = 3;
            this.nextButton.Text = "Next";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // initialStructureGenerationGroupBox
            // 
            this.initialStructureGenerationGroupBox.Controls.Add(this.tabControl1);
            this.initialStructureGenerationGroupBox.Controls.Add(this.crystalSeedGeneratorComboBox);
            this.initialStructureGenerationGroupBox.Controls.Add(this.selectCrystalSeedGeneratorLabel);
            this.initialStructureGenerationGroupBox.Location = new System.Drawing.Point(8, 0);
            this.initialStructureGenerationGroupBox.Name = "initialStructureGenerationGroupBox";
            this.initialStructureGenerationGroupBox.Size = new System.Drawing.Size(1216, 293);
            this.initialStructureGenerationGroupBox.TabIndex = 0;
            this.initialStructureGenerationGroupBox.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.fullRandomSamplingTabPage);
            this.tabControl1.Controls.Add(this.symmetryConstrainedRandomSamplingTabPage);
            this.tabControl1.Location = new System.Drawing.Point(8, 72);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1192, 207);
            this.tabControl1.TabIndex = 0;
            // 
            // fullRandomSamplingTabPage
            // 
            this.fullRandomSamplingTabPage.Controls.Add(this.randomSamplingParameterSettingGroupBox);
            this.fullRandomSamplingTabPage.Location = new System.Drawing.Point(4, 30);
            this.fullRandomSamplingTabPage.Name = "fullRandomSamplingTabPage";
            this.fullRandomSamplingTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.fullRandomSamplingTabPage.Size = new System.Drawing.Size(1184, 173);
            this.fullRandomSamplingTabPage.TabIndex = 0;
            this.fullRandomSamplingTabPage.Text = "Full random sampling";
            this.fullRandomSamplingTabPage.UseVisualStyleBackColor = true;
            // 
            // randomSamplingParameterSettingGroupBox
            // 
            this.randomSamplingParameterSettingGroupBox.Controls.Add(this.customizeFullRandomSamplingRadioButton);
            this.randomSamplingParameterSettingGroupBox.Controls.Add(this.useDefaultRandomSamplingRadioButton);
            this.randomSamplingParameterSettingGroupBox.Location = new System.Drawing.Point(136, 0);
            this.randomSamplingParameterSettingGroupBox.Name = "randomSamplingParameterSettingGroupBox";
            this.randomSamplingParameterSettingGroupBox.Size = new System.Drawing.Size(920, 64);
            this.randomSamplingParameterSettingGroupBox.TabIndex = 0;
            this.randomSamplingParameterSettingGroupBox.TabStop = false;
            // 
            // customizeFullRandomSamplingRadioButton
            // 
            this.customizeFullRandomSamplingRadioButton.AutoSize = true;
            this.customizeFullRandomSamplingRadioButton.Enabled = false;
            this.customizeFullRandomSamplingRadioButton.Location = new System.Drawing.Point(488, 24);
            this.customizeFullRandomSamplingRadioButton.Name = "customizeFullRandomSamplingRadioButton";
            this.customizeFullRandomSamplingRadioButton.Size = new System.Drawing.Size(385, 25);
            this.customizeFullRandomSamplingRadioButton.TabIndex = 1;
            this.customizeFullRandomSamplingRadioButton.Text = "Customize the parameters for random sampling.";
            this.customizeFullRandomSamplingRadioButton.UseVisualStyleBackColor = true;
            // 
            // useDefaultRandomSamplingRadioButton
            // 
            this.useDefaultRandomSamplingRadioButton.AutoSize = true;
            this.useDefaultRandomSamplingRadioButton.Checked = true;
            this.useDefaultRandomSamplingRadioButton.Location = new System.Drawing.Point(48, 24);
            this.useDefaultRandomSamplingRadioButton.Name = "useDefaultRandomSamplingRadioButton";
            this.useDefaultRandomSamplingRadioButton.Size = new System.Drawing.Size(390, 25);
            this.useDefaultRandomSamplingRadioButton.TabIndex = 0;
            this.useDefaultRandomSamplingRadioButton.TabStop = true;
            this.useDefaultRandomSamplingRadioButton.Text = "Use the default parameters for random sampling.";
            this.useDefaultRandomSamplingRadioButton.UseVisualStyleBackColor = true;
            // 
            // symmetryConstrainedRandomSamplingTabPage
            // 
            this.symmetryConstrainedRandomSamplingTabPage.Controls.Add(this.symmetricRandomSamplingGroupBox);
            this.symmetryConstrainedRandomSamplingTabPage.Location = new System.Drawing.Point(4, 24);
            this.symmetryConstrainedRandomSamplingTabPage.Name = "symmetryConstrainedRandomSamplingTabPage";
            this.symmetryConstrainedRandomSamplingTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.symmetryConstrainedRandomSamplingTabPage.Size = new System.Drawing.Size(1184, 179);
            this.symmetryConstrainedRandomSamplingTabPage.TabIndex = 1;
            this.symmetryConstrainedRandomSamplingTabPage.Text = "Random sampling under symmetry constraints";
            this.symmetryConstrainedRandomSamplingTabPage.UseVisualStyleBackColor = true;
            // 
            // symmetricRandomSamplingGroupBox
            // 
            this.symmetricRandomSamplingGroupBox.Controls.Add(this.radioButton1);
            this.symmetricRandomSamplingGroupBox.Controls.Add(this.radioButton2);
            this.symmetricRandomSamplingGroupBox.Location = new System.Drawing.Point(136, 0);
            this.symmetricRandomSamplingGroupBox.Name = "symmetricRandomSamplingGroupBox";
            this.symmetricRandomSamplingGroupBox.Size = new System.Drawing.Size(920, 64);
            this.symmetricRandomSamplingGroupBox.TabIndex = 1;
            this.symmetricRandomSamplingGroupBox.TabStop = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Enabled = false;
            this.radioButton1.Location = new System.Drawing.Point(488, 24);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(385, 25);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.Text = "Customize the parameters for random sampling.";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Enabled = false;
            this.radioButton2.Location = new System.Drawing.Point(48, 24);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(390, 25);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Use the default parameters for random sampling.";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // crystalSeedGeneratorComboBox
            // 
            this.crystalSeedGeneratorComboBox.FormattingEnabled = true;
            this.crystalSeedGeneratorComboBox.Items.AddRange(new object[] {
            "Full random sampling"});
            this.crystalSeedGeneratorComboBox.Location = new System.Drawing.Point(344, 32);
            this.crystalSeedGeneratorComboBox.Name = "crystalSeedGeneratorComboBox";
            this.crystalSeedGeneratorComboBox.Size = new System.Drawing.Size(576, 29);
            this.crystalSeedGeneratorComboBox.TabIndex = 0;
            this.crystalSeedGeneratorComboBox.SelectedIndexChanged += new System.EventHandler(this.crystalSeedGeneratorComboBox_SelectedIndexChanged);
            // 
            // selectCrystalSeedGeneratorLabel
            // 
            this.selectCrystalSeedGeneratorLabel.AutoSize = true;
            this.selectCrystalSeedGeneratorLabel.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.selectCrystalSeedGeneratorLabel.Location = new System.Drawing.Point(8, 32);
            this.selectCrystalSeedGeneratorLabel.Name = "selectCrystalSeedGeneratorLabel";
            this.selectCrystalSeedGeneratorLabel.Size = new System.Drawing.Size(267, 24);
            this.selectCrystalSeedGeneratorLabel.TabIndex = 2;
            this.selectCrystalSeedGeneratorLabel.Text = "Select crystal seed generator.";
            // 
            // interatomicDistanceTracerCutoffRatioMaskedTextBox
            // 
            this.interatomicDistanceTracerCutoffRatioMaskedTextBox.Location = new System.Drawing.Point(536, 128);
            this.interatomicDistanceTracerCutoffRatioMaskedTextBox.Mask = "0.09";
            this.interatomicDistanceTracerCutoffRatioMaskedTextBox.Name = "interatomicDistanceTracerCutoffRatioMaskedTextBox";
            this.interatomicDistanceTracerCutoffRatioMaskedTextBox.Size = new System.Drawing.Size(40, 29);
            this.interatomicDistanceTracerCutoffRatioMaskedTextBox.TabIndex = 1;
            this.toolTip.SetToolTip(this.interatomicDistanceTracerCutoffRatioMaskedTextBox, "e.g., 4.0");
            // 
            // interatomicDistanceConstraintCutoffRatioMaskedTextBox
            // 
            this.interatomicDistanceConstraintCutoffRatioMaskedTextBox.Location = new System.Drawing.Point(536, 232);
            this.interatomicDistanceConstraintCutoffRatioMaskedTextBox.Mask = "0.09";
            this.interatomicDistanceConstraintCutoffRatioMaskedTextBox.Name = "interatomicDistanceConstraintCutoffRatioMaskedTextBox";
            this.interatomicDistanceConstraintCutoffRatioMaskedTextBox.Size = new System.Drawing.Size(40, 29);
            this.interatomicDistanceConstraintCutoffRatioMaskedTextBox.TabIndex = 2;
            this.toolTip.SetToolTip(this.interatomicDistanceConstraintCutoffRatioMaskedTextBox, "e.g., 2.0");
            // 
            // interatomicDistanceConstraintLabel
            // 
            this.interatomicDistanceConstraintLabel.AutoSize = true;
            this.interatomicDistanceConstraintLabel.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.interatomicDistanceConstraintLabel.Location = new System.Drawing.Point(8, 232);
            this.interatomicDistanceConstraintLabel.Name = "interatomicDistanceConstraintLabel";
            this.interatomicDistanceConstraintLabel.Size = new System.Drawing.Size(513, 24);
            this.interatomicDistanceConstraintLabel.TabIndex = 7;
            this.interatomicDistanceConstraintLabel.Text = "Fill in the cutoff ratio of interatomic distance constraints.";
            // 
            // interatomicDistanceTracerLabel
            // 
            this.interatomicDistanceTracerLabel.AutoSize = true;
            this.interatomicDistanceTracerLabel.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.interatomicDistanceTracerLabel.Location = new System.Drawing.Point(8, 128);
            this.interatomicDistanceTracerLabel.Name = "interatomicDistanceTracerLabel";
            this.interatomicDistanceTracerLabel.Size = new System.Drawing.Size(468, 24);
            this.interatomicDistanceTracerLabel.TabIndex = 10;
            this.interatomicDistanceTracerLabel.Text = "Fill in the cutoff ratio of interatomic distance tracer.";
            // 
            // crystalDesignParametersGroupBox
            // 
            this.crystalDesignParametersGroupBox.Controls.Add(this.interatomicDistanceConstraintThresholdDistanceNoteLabel);
            this.crystalDesignParametersGroupBox.Controls.Add(this.interatomicDistanceTracerThresholdDistanceNoteLabel);
            this.crystalDesignParametersGroupBox.Controls.Add(this.interatomicDistanceConstraintNoteLabel);
            this.crystalDesignParametersGroupBox.Controls.Add(this.interatomicDistanceTracerNoteLabel);
            this.crystalDesignParametersGroupBox.Controls.Add(this.maxStructuralOptimizingUpDown);
            this.crystalDesignParametersGroupBox.Controls.Add(this.maxStructuralOptimizingTrackBar);
            this.crystalDesignParametersGroupBox.Controls.Add(this.interatomicDistanceConstraintCutoffRatioMaskedTextBox);
            this.crystalDesignParametersGroupBox.Controls.Add(this.maxStructuralOptimizingNoteLabel);
            this.crystalDesignParametersGroupBox.Controls.Add(this.interatomicDistanceTracerCutoffRatioMaskedTextBox);
            this.crystalDesignParametersGroupBox.Controls.Add(this.maxStructuralOptimizingMaskedTextBox);
            this.crystalDesignParametersGroupBox.Controls.Add(this.interatomicDistanceConstraintLabel);
            this.crystalDesignParametersGroupBox.Controls.Add(this.maxStructuralOptimizingLabel);
            this.crystalDesignParametersGroupBox.Controls.Add(this.label4);
            this.crystalDesignParametersGroupBox.Controls.Add(this.interatomicDistanceTracerLabel);
            this.crystalDesignParametersGroupBox.Location = new System.Drawing.Point(8, 304);
            this.crystalDesignParametersGroupBox.Name = "crystalDesignParametersGroupBox";
            this.crystalDesignParametersGroupBox.Size = new System.Drawing.Size(1216, 320);
            this.crystalDesignParametersGroupBox.TabIndex = 1;
            this.crystalDesignParametersGroupBox.TabStop = false;
            // 
            // interatomicDistanceConstraintThresholdDistanceNoteLabel
            // 
            this.interatomicDistanceConstraintThresholdDistanceNoteLabel.AutoSize = true;
            this.interatomicDistanceConstraintThresholdDistanceNoteLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.interatomicDistanceConstraintThresholdDistanceNoteLabel.Location = new System.Drawing.Point(8, 288);
            this.interatomicDistanceConstraintThresholdDistanceNoteLabel.Name = "interatomicDistanceConstraintThresholdDistanceNoteLabel";
            this.interatomicDistanceConstraintThresholdDistanceNoteLabel.Size = new System.Drawing.Size(841, 19);
            this.interatomicDistanceConstraintThresholdDistanceNoteLabel.TabIndex = 5;
            this.interatomicDistanceConstraintThresholdDistanceNoteLabel.Text = "The threshold maximum is the ratio times larger than the minimum exclusion or ionic repulsion distance, or maximum ionic bonding distance.\r\n";
            // 
            // interatomicDistanceTracerThresholdDistanceNoteLabel
            // 
            this.interatomicDistanceTracerThresholdDistanceNoteLabel.AutoSize = true;
            this.interatomicDistanceTracerThresholdDistanceNoteLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.interatomicDistanceTracerThresholdDistanceNoteLabel.Location = new System.Drawing.Point(8, 184);
            this.interatomicDistanceTracerThresholdDistanceNoteLabel.Name = "interatomicDistanceTracerThresholdDistanceNoteLabel";
            this.interatomicDistanceTracerThresholdDistanceNoteLabel.Size = new System.Drawing.Size(622, 19);
            this.interatomicDistanceTracerThresholdDistanceNoteLabel.TabIndex = 8;
            this.interatomicDistanceTracerThresholdDistanceNoteLabel.Text = "The threshold maximum is the ratio times larger than the minimum exclusion or ionic repulsion distance.";
            // 
            // interatomicDistanceConstraintNoteLabel
            // 
            this.interatomicDistanceConstraintNoteLabel.AutoSize = true;
            this.interatomicDistanceConstraintNoteLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.interatomicDistanceConstraintNoteLabel.Location = new System.Drawing.Point(8, 264);
            this.interatomicDistanceConstraintNoteLabel.Name = "interatomicDistanceConstraintNoteLabel";
            this.interatomicDistanceConstraintNoteLabel.Size = new System.Drawing.Size(659, 19);
            this.interatomicDistanceConstraintNoteLabel.TabIndex = 6;
            this.interatomicDistanceConstraintNoteLabel.Text = "If the interatomic distance is larger than the maximum, the constraint is erased to reduce computational costs.";
            // 
            // interatomicDistanceTracerNoteLabel
            // 
            this.interatomicDistanceTracerNoteLabel.AutoSize = true;
            this.interatomicDistanceTracerNoteLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.interatomicDistanceTracerNoteLabel.Location = new System.Drawing.Point(8, 160);
            this.interatomicDistanceTracerNoteLabel.Name = "interatomicDistanceTracerNoteLabel";
            this.interatomicDistanceTracerNoteLabel.Size = new System.Drawing.Size(843, 19);
            this.interatomicDistanceTracerNoteLabel.TabIndex = 9;
            this.interatomicDistanceTracerNoteLabel.Text = "If the interatomic distance is larger than the threshold maximum, the algorithm stops tracing the pair of atoms to reduce computational costs.\r\n";
            // 
            // maxStructuralOptimizingUpDown
            // 
            this.maxStructuralOptimizingUpDown.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.maxStructuralOptimizingUpDown.Increment = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.maxStructuralOptimizingUpDown.Location = new System.Drawing.Point(1112, 64);
            this.maxStructuralOptimizingUpDown.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.maxStructuralOptimizingUpDown.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.maxStructuralOptimizingUpDown.Name = "maxStructuralOptimizingUpDown";
            this.maxStructuralOptimizingUpDown.Size = new System.Drawing.Size(96, 23);
            this.maxStructuralOptimizingUpDown.TabIndex = 4;
            this.maxStructuralOptimizingUpDown.ThousandsSeparator = true;
            this.maxStructuralOptimizingUpDown.Value = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.maxStructuralOptimizingUpDown.ValueChanged += new System.EventHandler(this.maxStructuralOptimizingUpDown_ValueChanged);
            // 
            // maxStructuralOptimizingTrackBar
            // 
            this.maxStructuralOptimizingTrackBar.LargeChange = 100000;
            this.maxStructuralOptimizingTrackBar.Location = new System.Drawing.Point(720, 32);
            this.maxStructuralOptimizingTrackBar.Maximum = 1000000;
            this.maxStructuralOptimizingTrackBar.Name = "maxStructuralOptimizingTrackBar";
            this.maxStructuralOptimizingTrackBar.Size = new System.Drawing.Size(432, 45);
            this.maxStructuralOptimizingTrackBar.SmallChange = 10000;
            this.maxStructuralOptimizingTrackBar.TabIndex = 3;
            this.maxStructuralOptimizingTrackBar.TickFrequency = 100000;
            this.maxStructuralOptimizingTrackBar.Scroll += new System.EventHandler(this.maxStructuralOptimizingTrackBar_Scroll);
            // 
            // maxStructuralOptimizingNoteLabel
            // 
            this.maxStructuralOptimizingNoteLabel.AutoSize = true;
            this.maxStructuralOptimizingNoteLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.maxStructuralOptimizingNoteLabel.Location = new System.Drawing.Point(8, 72);
            this.maxStructuralOptimizingNoteLabel.Name = "maxStructuralOptimizingNoteLabel";
            this.maxStructuralOptimizingNoteLabel.Size = new System.Drawing.Size(611, 19);
            this.maxStructuralOptimizingNoteLabel.TabIndex = 11;
            this.maxStructuralOptimizingNoteLabel.Text = "If the number of structural optimization is getting more than the maximum, the crystal design is halted.";
            // 
            // maxStructuralOptimizingMaskedTextBox
            // 
            this.maxStructuralOptimizingMaskedTextBox.Location = new System.Drawing.Point(608, 40);
            this.maxStructuralOptimizingMaskedTextBox.Mask = "000000999";
            this.maxStructuralOptimizingMaskedTextBox.Name = "maxStructuralOptimizingMaskedTextBox";
            this.maxStructuralOptimizingMaskedTextBox.Size = new System.Drawing.Size(96, 29);
            this.maxStructuralOptimizingMaskedTextBox.TabIndex = 0;
            this.toolTip.SetToolTip(this.maxStructuralOptimizingMaskedTextBox, "e.g., 200000");
            // 
            // maxStructuralOptimizingLabel
            // 
            this.maxStructuralOptimizingLabel.AutoSize = true;
            this.maxStructuralOptimizingLabel.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.maxStructuralOptimizingLabel.Location = new System.Drawing.Point(8, 40);
            this.maxStructuralOptimizingLabel.Name = "maxStructuralOptimizingLabel";
            this.maxStructuralOptimizingLabel.Size = new System.Drawing.Size(542, 24);
            this.maxStructuralOptimizingLabel.TabIndex = 13;
            this.maxStructuralOptimizingLabel.Text = "Fill in the maximum number of structural optimization steps.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(41, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 21);
            this.label4.TabIndex = 12;
            // 
            // statusStrip
            // 
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 937);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1249, 24);
            this.statusStrip.TabIndex = 11;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(216, 19);
            this.toolStripStatusLabel.Text = "Mode: Crystal structure prediction";
            // 
            // backButton
            // 
            this.backButton.Location = new System.Drawing.Point(448, 640);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(104, 39);
            this.backButton.TabIndex = 2;
            this.backButton.Text = "Back";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // panel
            // 
            this.panel.Controls.Add(this.crystalDesignParametersGroupBox);
            this.panel.Controls.Add(this.backButton);
            this.panel.Controls.Add(this.initialStructureGenerationGroupBox);
            this.panel.Controls.Add(this.nextButton);
            this.panel.Location = new System.Drawing.Point(8, 240);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(1232, 688);
            this.panel.TabIndex = 0;
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 200;
            // 
            // openFileDialog
            // 
            this.openFileDialog.AddExtension = false;
            this.openFileDialog.FileName = "openFileDialog";
            this.openFileDialog.ReadOnlyChecked = true;
            // 
            // PredictionNumericalOptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1249, 961);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.progressPictureBox);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "PredictionNumericalOptionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TORSALIX";
            this.Load += new System.EventHandler(this.PredictionNumericalOptionsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.progressPictureBox)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.initialStructureGenerationGroupBox.ResumeLayout(false);
            this.initialStructureGenerationGroupBox.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.fullRandomSamplingTabPage.ResumeLayout(false);
            this.randomSamplingParameterSettingGroupBox.ResumeLayout(false);
            this.randomSamplingParameterSettingGroupBox.PerformLayout();
            this.symmetryConstrainedRandomSamplingTabPage.ResumeLayout(false);
            this.symmetricRandomSamplingGroupBox.ResumeLayout(false);
            this.symmetricRandomSamplingGroupBox.PerformLayout();
            this.crystalDesignParametersGroupBox.ResumeLayout(false);
            this.crystalDesignParametersGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxStructuralOptimizingUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxStructuralOptimizingTrackBar)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox progressPictureBox;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsStripMenuItem;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.GroupBox initialStructureGenerationGroupBox;
        private System.Windows.Forms.GroupBox crystalDesignParametersGroupBox;
        private System.Windows.Forms.Label selectCrystalSeedGeneratorLabel;
        private System.Windows.Forms.Label interatomicDistanceConstraintLabel;
        private System.Windows.Forms.Label interatomicDistanceTracerLabel;
        private System.Windows.Forms.Label maxStructuralOptimizingLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage fullRandomSamplingTabPage;
        private System.Windows.Forms.TabPage symmetryConstrainedRandomSamplingTabPage;
        private System.Windows.Forms.ComboBox crystalSeedGeneratorComboBox;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.MaskedTextBox interatomicDistanceTracerCutoffRatioMaskedTextBox;
        private System.Windows.Forms.MaskedTextBox interatomicDistanceConstraintCutoffRatioMaskedTextBox;
        private System.Windows.Forms.MaskedTextBox maxStructuralOptimizingMaskedTextBox;
        private System.Windows.Forms.Label maxStructuralOptimizingNoteLabel;
        private System.Windows.Forms.TrackBar maxStructuralOptimizingTrackBar;
        private System.Windows.Forms.GroupBox randomSamplingParameterSettingGroupBox;
        private System.Windows.Forms.RadioButton customizeFullRandomSamplingRadioButton;
        private System.Windows.Forms.RadioButton useDefaultRandomSamplingRadioButton;
        private System.Windows.Forms.NumericUpDown maxStructuralOptimizingUpDown;
        private System.Windows.Forms.GroupBox symmetricRandomSamplingGroupBox;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label interatomicDistanceConstraintNoteLabel;
        private System.Windows.Forms.Label interatomicDistanceTracerNoteLabel;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem openFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setDefaultParametersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customizeStructuralOptimizationParametersToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolStripMenuItem customizeSpaceGroupPrecisionToolStripMenuItem;
        private System.Windows.Forms.Label interatomicDistanceTracerThresholdDistanceNoteLabel;
        private System.Windows.Forms.Label interatomicDistanceConstraintThresholdDistanceNoteLabel;
    }
}
