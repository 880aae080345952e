
namespace Torsalix.Forms.CrystalExtraction
{
    partial class CrystalExtractionComputerSettingForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrystalExtractionComputerSettingForm));
            panel4 = new Panel();
            panel5 = new Panel();
            minSpaceGroupUpDown = new NumericUpDown();
            minSpaceGroupLabel = new Label();
            maxSpaceGroupLabel = new Label();
            maxSpaceGroupUpDown = new NumericUpDown();
            spaceGroupConstraintCheckBox = new CheckBox();
            panel3 = new Panel();
            panel6 = new Panel();
            chemicalBondThresholdMaskedTextBox = new MaskedTextBox();
            chemicalBondThresholdLabel = new Label();
            createChemicalBondModeComboBox = new ComboBox();
            enableCovalentBondCheckBox = new CheckBox();
            createChemicalBondModeLabel = new Label();
            panel2 = new Panel();
            enableSymmetrizationCheckBox = new CheckBox();
            spaceGroupPrecisionUnitLabel = new Label();
            lowerBoundDistanceUnitLabel = new Label();
            thresholdDistanceUnitLabel = new Label();
            spaceGroupPrecisionMaskedTextBox = new MaskedTextBox();
            atomOverlapThresholdLabel = new Label();
            lowerBoundFeasibleDistanceLabel = new Label();
            spaceGroupPrecisionLabel = new Label();
            atomOverlapThresholdMaskedTextBox = new MaskedTextBox();
            lowerBoundFeasibleDistanceMaskedTextBox = new MaskedTextBox();
            panel1 = new Panel();
            maxThreadingLabel = new Label();
            maxThreadingUpDown = new NumericUpDown();
            cifFolderLabel = new Label();
            cifFolderTextBox = new TextBox();
            selectOutputFolderButton = new Button();
            selectCifFolderButton = new Button();
            outputFolderTextBox = new TextBox();
            outputFolderLabel = new Label();
            statusStrip = new StatusStrip();
            menuStrip = new MenuStrip();
            FileMenuItem = new ToolStripMenuItem();
            openFileMenuItem = new ToolStripMenuItem();
            toolMenuItem = new ToolStripMenuItem();
            nextButton = new Button();
            cifDatabaseFolderBrowserDialog = new FolderBrowserDialog();
            workFolderBrowserDialog = new FolderBrowserDialog();
            openFileDialog = new OpenFileDialog();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)minSpaceGroupUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)maxSpaceGroupUpDown).BeginInit();
            panel3.SuspendLayout();
            panel6.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)maxThreadingUpDown).BeginInit();
            menuStrip.SuspendLayout();
            SuspendLayout();
            // 
            // panel4
            // 
            panel4.BorderStyle = BorderStyle.FixedSingle;
            panel4.Controls.Add(panel5);
            panel4.Controls.Add(spaceGroupConstraintCheckBox);
            panel4.Location = new Point(588, 296);
            panel4.Name = "panel4";
            panel4.Size = new Size(413, 190);
            panel4.TabIndex = 15;
            // 
            // panel5
            // 
            panel5.BorderStyle = BorderStyle.Fixed3D;
            panel5.Controls.Add(minSpaceGroupUpDown);
            panel5.Controls.Add(minSpaceGroupLabel);
            panel5.Controls.Add(maxSpaceGroupLabel);
            panel5.Controls.Add(maxSpaceGroupUpDown);
            panel5.Location = new Point(16, 36);
            panel5.Name = "panel5";
            panel5.Size = new Size(376, 135);
            panel5.TabIndex = 17;
            // 
            // minSpaceGroupUpDown
            // 
            minSpaceGroupUpDown.Location = new Point(18, 32);
            minSpaceGroupUpDown.Maximum = new decimal(new int[] { 230, 0, 0, 0 });
            minSpaceGroupUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            minSpaceGroupUpDown.Name = "minSpaceGroupUpDown";
            minSpaceGroupUpDown.Size = new Size(55, 25);
            minSpaceGroupUpDown.TabIndex = 15;
            minSpaceGroupUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // minSpaceGroupLabel
            // 
            minSpaceGroupLabel.AutoSize = true;
            minSpaceGroupLabel.Location = new Point(14, 14);
            minSpaceGroupLabel.Name = "minSpaceGroupLabel";
            minSpaceGroupLabel.Size = new Size(189, 17);
            minSpaceGroupLabel.TabIndex = 13;
            minSpaceGroupLabel.Text = "Minimum space group number.";
            // 
            // maxSpaceGroupLabel
            // 
            maxSpaceGroupLabel.AutoSize = true;
            maxSpaceGroupLabel.Location = new Point(14, 77);
            maxSpaceGroupLabel.Name = "maxSpaceGroupLabel";
            maxSpaceGroupLabel.Size = new Size(193, 17);
            maxSpaceGroupLabel.TabIndex = 14;
            maxSpaceGroupLabel.Text = "Maximum space group number.";
            // 
            // maxSpaceGroupUpDown
            // 
            maxSpaceGroupUpDown.Location = new Point(18, 95);
            maxSpaceGroupUpDown.Maximum = new decimal(new int[] { 230, 0, 0, 0 });
            maxSpaceGroupUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            maxSpaceGroupUpDown.Name = "maxSpaceGroupUpDown";
            maxSpaceGroupUpDown.Size = new Size(55, 25);
            maxSpaceGroupUpDown.TabIndex = 16;
            maxSpaceGroupUpDown.Value = new decimal(new int[] { 230, 0, 0, 0 });
            // 
            // spaceGroupConstraintCheckBox
            // 
            spaceGroupConstraintCheckBox.AutoSize = true;
            spaceGroupConstraintCheckBox.Location = new Point(14, 9);
            spaceGroupConstraintCheckBox.Name = "spaceGroupConstraintCheckBox";
            spaceGroupConstraintCheckBox.Size = new Size(239, 21);
            spaceGroupConstraintCheckBox.TabIndex = 11;
            spaceGroupConstraintCheckBox.Text = "Constrain the feasible space groups.";
            spaceGroupConstraintCheckBox.UseVisualStyleBackColor = true;
            spaceGroupConstraintCheckBox.CheckedChanged += spaceGroupConstraintCheckBox_CheckedChanged;
            // 
            // panel3
            // 
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(panel6);
            panel3.Controls.Add(createChemicalBondModeComboBox);
            panel3.Controls.Add(enableCovalentBondCheckBox);
            panel3.Controls.Add(createChemicalBondModeLabel);
            panel3.Location = new Point(12, 264);
            panel3.Name = "panel3";
            panel3.Size = new Size(557, 221);
            panel3.TabIndex = 14;
            // 
            // panel6
            // 
            panel6.BorderStyle = BorderStyle.Fixed3D;
            panel6.Controls.Add(chemicalBondThresholdMaskedTextBox);
            panel6.Controls.Add(chemicalBondThresholdLabel);
            panel6.Location = new Point(12, 120);
            panel6.Name = "panel6";
            panel6.Size = new Size(522, 72);
            panel6.TabIndex = 13;
            // 
            // chemicalBondThresholdMaskedTextBox
            // 
            chemicalBondThresholdMaskedTextBox.Location = new Point(14, 32);
            chemicalBondThresholdMaskedTextBox.Mask = "0.009";
            chemicalBondThresholdMaskedTextBox.Name = "chemicalBondThresholdMaskedTextBox";
            chemicalBondThresholdMaskedTextBox.Size = new Size(41, 25);
            chemicalBondThresholdMaskedTextBox.TabIndex = 10;
            // 
            // chemicalBondThresholdLabel
            // 
            chemicalBondThresholdLabel.AutoSize = true;
            chemicalBondThresholdLabel.Location = new Point(14, 9);
            chemicalBondThresholdLabel.Name = "chemicalBondThresholdLabel";
            chemicalBondThresholdLabel.Size = new Size(238, 17);
            chemicalBondThresholdLabel.TabIndex = 3;
            chemicalBondThresholdLabel.Text = "The ratio of chemical bonding criterion.";
            // 
            // createChemicalBondModeComboBox
            // 
            createChemicalBondModeComboBox.FormattingEnabled = true;
            createChemicalBondModeComboBox.Items.AddRange(new object[] { "Based on voronoi polyhedra" });
            createChemicalBondModeComboBox.Location = new Point(14, 73);
            createChemicalBondModeComboBox.Name = "createChemicalBondModeComboBox";
            createChemicalBondModeComboBox.Size = new Size(415, 25);
            createChemicalBondModeComboBox.TabIndex = 1;
            // 
            // enableCovalentBondCheckBox
            // 
            enableCovalentBondCheckBox.AutoSize = true;
            enableCovalentBondCheckBox.Location = new Point(14, 9);
            enableCovalentBondCheckBox.Name = "enableCovalentBondCheckBox";
            enableCovalentBondCheckBox.Size = new Size(162, 21);
            enableCovalentBondCheckBox.TabIndex = 5;
            enableCovalentBondCheckBox.Text = "Enable covalent bonds.";
            enableCovalentBondCheckBox.UseVisualStyleBackColor = true;
            enableCovalentBondCheckBox.CheckedChanged += enableCovalentBondCheckBox_CheckedChanged;
            // 
            // createChemicalBondModeLabel
            // 
            createChemicalBondModeLabel.AutoSize = true;
            createChemicalBondModeLabel.Location = new Point(14, 50);
            createChemicalBondModeLabel.Name = "createChemicalBondModeLabel";
            createChemicalBondModeLabel.Size = new Size(191, 17);
            createChemicalBondModeLabel.TabIndex = 2;
            createChemicalBondModeLabel.Text = "How to create chemical bonds.";
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(enableSymmetrizationCheckBox);
            panel2.Controls.Add(spaceGroupPrecisionUnitLabel);
            panel2.Controls.Add(lowerBoundDistanceUnitLabel);
            panel2.Controls.Add(thresholdDistanceUnitLabel);
            panel2.Controls.Add(spaceGroupPrecisionMaskedTextBox);
            panel2.Controls.Add(atomOverlapThresholdLabel);
            panel2.Controls.Add(lowerBoundFeasibleDistanceLabel);
            panel2.Controls.Add(spaceGroupPrecisionLabel);
            panel2.Controls.Add(atomOverlapThresholdMaskedTextBox);
            panel2.Controls.Add(lowerBoundFeasibleDistanceMaskedTextBox);
            panel2.Location = new Point(588, 40);
            panel2.Name = "panel2";
            panel2.Size = new Size(413, 235);
            panel2.TabIndex = 13;
            // 
            // enableSymmetrizationCheckBox
            // 
            enableSymmetrizationCheckBox.AutoSize = true;
            enableSymmetrizationCheckBox.Checked = true;
            enableSymmetrizationCheckBox.CheckState = CheckState.Checked;
            enableSymmetrizationCheckBox.Location = new Point(14, 199);
            enableSymmetrizationCheckBox.Name = "enableSymmetrizationCheckBox";
            enableSymmetrizationCheckBox.Size = new Size(289, 21);
            enableSymmetrizationCheckBox.TabIndex = 30;
            enableSymmetrizationCheckBox.Text = "Enable symmetrization of crystals in cif files.";
            enableSymmetrizationCheckBox.UseVisualStyleBackColor = true;
            enableSymmetrizationCheckBox.CheckedChanged += enableSymmetrizationCheckBox_CheckedChanged;
            // 
            // spaceGroupPrecisionUnitLabel
            // 
            spaceGroupPrecisionUnitLabel.AutoSize = true;
            spaceGroupPrecisionUnitLabel.Location = new Point(64, 159);
            spaceGroupPrecisionUnitLabel.Name = "spaceGroupPrecisionUnitLabel";
            spaceGroupPrecisionUnitLabel.Size = new Size(33, 17);
            spaceGroupPrecisionUnitLabel.TabIndex = 31;
            spaceGroupPrecisionUnitLabel.Text = "Ang";
            // 
            // lowerBoundDistanceUnitLabel
            // 
            lowerBoundDistanceUnitLabel.AutoSize = true;
            lowerBoundDistanceUnitLabel.Location = new Point(64, 32);
            lowerBoundDistanceUnitLabel.Name = "lowerBoundDistanceUnitLabel";
            lowerBoundDistanceUnitLabel.Size = new Size(33, 17);
            lowerBoundDistanceUnitLabel.TabIndex = 33;
            lowerBoundDistanceUnitLabel.Text = "Ang";
            // 
            // thresholdDistanceUnitLabel
            // 
            thresholdDistanceUnitLabel.AutoSize = true;
            thresholdDistanceUnitLabel.Location = new Point(64, 95);
            thresholdDistanceUnitLabel.Name = "thresholdDistanceUnitLabel";
            thresholdDistanceUnitLabel.Size = new Size(33, 17);
            thresholdDistanceUnitLabel.TabIndex = 32;
            thresholdDistanceUnitLabel.Text = "Ang";
            // 
            // spaceGroupPrecisionMaskedTextBox
            // 
            spaceGroupPrecisionMaskedTextBox.Location = new Point(18, 154);
            spaceGroupPrecisionMaskedTextBox.Mask = "0.009";
            spaceGroupPrecisionMaskedTextBox.Name = "spaceGroupPrecisionMaskedTextBox";
            spaceGroupPrecisionMaskedTextBox.Size = new Size(41, 25);
            spaceGroupPrecisionMaskedTextBox.TabIndex = 13;
            // 
            // atomOverlapThresholdLabel
            // 
            atomOverlapThresholdLabel.AutoSize = true;
            atomOverlapThresholdLabel.Location = new Point(14, 73);
            atomOverlapThresholdLabel.Name = "atomOverlapThresholdLabel";
            atomOverlapThresholdLabel.Size = new Size(353, 17);
            atomOverlapThresholdLabel.TabIndex = 7;
            atomOverlapThresholdLabel.Text = "Threshold interatomic distance to regard the same position.";
            // 
            // lowerBoundFeasibleDistanceLabel
            // 
            lowerBoundFeasibleDistanceLabel.AutoSize = true;
            lowerBoundFeasibleDistanceLabel.Location = new Point(14, 9);
            lowerBoundFeasibleDistanceLabel.Name = "lowerBoundFeasibleDistanceLabel";
            lowerBoundFeasibleDistanceLabel.Size = new Size(276, 17);
            lowerBoundFeasibleDistanceLabel.TabIndex = 6;
            lowerBoundFeasibleDistanceLabel.Text = "Lower bound of feasible interatomic distance.";
            // 
            // spaceGroupPrecisionLabel
            // 
            spaceGroupPrecisionLabel.AutoSize = true;
            spaceGroupPrecisionLabel.Location = new Point(14, 136);
            spaceGroupPrecisionLabel.Name = "spaceGroupPrecisionLabel";
            spaceGroupPrecisionLabel.Size = new Size(315, 17);
            spaceGroupPrecisionLabel.TabIndex = 8;
            spaceGroupPrecisionLabel.Text = "Space group precision (symprec in SPGLIB library).";
            // 
            // atomOverlapThresholdMaskedTextBox
            // 
            atomOverlapThresholdMaskedTextBox.Location = new Point(18, 91);
            atomOverlapThresholdMaskedTextBox.Mask = "0.009";
            atomOverlapThresholdMaskedTextBox.Name = "atomOverlapThresholdMaskedTextBox";
            atomOverlapThresholdMaskedTextBox.Size = new Size(41, 25);
            atomOverlapThresholdMaskedTextBox.TabIndex = 4;
            // 
            // lowerBoundFeasibleDistanceMaskedTextBox
            // 
            lowerBoundFeasibleDistanceMaskedTextBox.Location = new Point(18, 27);
            lowerBoundFeasibleDistanceMaskedTextBox.Mask = "0.009";
            lowerBoundFeasibleDistanceMaskedTextBox.Name = "lowerBoundFeasibleDistanceMaskedTextBox";
            lowerBoundFeasibleDistanceMaskedTextBox.Size = new Size(41, 25);
            lowerBoundFeasibleDistanceMaskedTextBox.TabIndex = 3;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(maxThreadingLabel);
            panel1.Controls.Add(maxThreadingUpDown);
            panel1.Controls.Add(cifFolderLabel);
            panel1.Controls.Add(cifFolderTextBox);
            panel1.Controls.Add(selectOutputFolderButton);
            panel1.Controls.Add(selectCifFolderButton);
            panel1.Controls.Add(outputFolderTextBox);
            panel1.Controls.Add(outputFolderLabel);
            panel1.Location = new Point(12, 40);
            panel1.Name = "panel1";
            panel1.Size = new Size(557, 204);
            panel1.TabIndex = 12;
            // 
            // maxThreadingLabel
            // 
            maxThreadingLabel.AutoSize = true;
            maxThreadingLabel.Location = new Point(14, 9);
            maxThreadingLabel.Name = "maxThreadingLabel";
            maxThreadingLabel.Size = new Size(193, 17);
            maxThreadingLabel.TabIndex = 7;
            maxThreadingLabel.Text = "Maximum number of threading.";
            // 
            // maxThreadingUpDown
            // 
            maxThreadingUpDown.Location = new Point(18, 27);
            maxThreadingUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            maxThreadingUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            maxThreadingUpDown.Name = "maxThreadingUpDown";
            maxThreadingUpDown.Size = new Size(59, 25);
            maxThreadingUpDown.TabIndex = 6;
            maxThreadingUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            maxThreadingUpDown.ValueChanged += maxThreadingUpDown_ValueChanged;
            // 
            // cifFolderLabel
            // 
            cifFolderLabel.AutoSize = true;
            cifFolderLabel.Location = new Point(14, 73);
            cifFolderLabel.Name = "cifFolderLabel";
            cifFolderLabel.Size = new Size(140, 17);
            cifFolderLabel.TabIndex = 2;
            cifFolderLabel.Text = "Folder path to cif files.";
            // 
            // cifFolderTextBox
            // 
            cifFolderTextBox.Location = new Point(18, 91);
            cifFolderTextBox.Name = "cifFolderTextBox";
            cifFolderTextBox.Size = new Size(397, 25);
            cifFolderTextBox.TabIndex = 0;
            // 
            // selectOutputFolderButton
            // 
            selectOutputFolderButton.Location = new Point(425, 150);
            selectOutputFolderButton.Name = "selectOutputFolderButton";
            selectOutputFolderButton.Size = new Size(117, 36);
            selectOutputFolderButton.TabIndex = 5;
            selectOutputFolderButton.Text = "Select folder";
            selectOutputFolderButton.UseVisualStyleBackColor = true;
            selectOutputFolderButton.Click += selectOutputFolderButton_Click;
            // 
            // selectCifFolderButton
            // 
            selectCifFolderButton.Location = new Point(425, 86);
            selectCifFolderButton.Name = "selectCifFolderButton";
            selectCifFolderButton.Size = new Size(117, 36);
            selectCifFolderButton.TabIndex = 4;
            selectCifFolderButton.Text = "Select folder";
            selectCifFolderButton.UseVisualStyleBackColor = true;
            selectCifFolderButton.Click += selectCifFolderButton_Click;
            // 
            // outputFolderTextBox
            // 
            outputFolderTextBox.Location = new Point(18, 154);
            outputFolderTextBox.Name = "outputFolderTextBox";
            outputFolderTextBox.Size = new Size(397, 25);
            outputFolderTextBox.TabIndex = 1;
            // 
            // outputFolderLabel
            // 
            outputFolderLabel.AutoSize = true;
            outputFolderLabel.Location = new Point(14, 136);
            outputFolderLabel.Name = "outputFolderLabel";
            outputFolderLabel.Size = new Size(161, 17);
            outputFolderLabel.TabIndex = 3;
            outputFolderLabel.Text = "Folder path to output files.";
            // 
            // statusStrip
            // 
            statusStrip.Location = new Point(0, 554);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new Size(1017, 22);
            statusStrip.TabIndex = 35;
            statusStrip.Text = "statusStrip";
            // 
            // menuStrip
            // 
            menuStrip.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            menuStrip.Items.AddRange(new ToolStripItem[] { FileMenuItem, toolMenuItem });
            menuStrip.Location = new Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new Size(1017, 27);
            menuStrip.TabIndex = 36;
            menuStrip.Text = "menuStrip";
            // 
            // FileMenuItem
            // 
            FileMenuItem.DropDownItems.AddRange(new ToolStripItem[] { openFileMenuItem });
            FileMenuItem.Name = "FileMenuItem";
            FileMenuItem.Size = new Size(43, 23);
            FileMenuItem.Text = "File";
            // 
            // openFileMenuItem
            // 
            openFileMenuItem.Name = "openFileMenuItem";
            openFileMenuItem.Size = new Size(138, 24);
            openFileMenuItem.Text = "Open File";
            openFileMenuItem.Click += openFileMenuItem_Click;
            // 
            // toolMenuItem
            // 
            toolMenuItem.Name = "toolMenuItem";
            toolMenuItem.Size = new Size(54, 23);
            toolMenuItem.Text = "Tools";
            // 
            // nextButton
            // 
            nextButton.Font = new Font("Times New Roman", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            nextButton.Location = new Point(460, 508);
            nextButton.Name = "nextButton";
            nextButton.Size = new Size(96, 32);
            nextButton.TabIndex = 39;
            nextButton.Text = "Next";
            nextButton.UseVisualStyleBackColor = true;
            nextButton.Click += nextButton_Click;
            // 
            // openFileDialog
            // 
            openFileDialog.FileName = "openFileDialog";
            // 
            // CrystalExtractionComputerSettingForm
            // 
            AutoScaleDimensions = new SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1017, 576);
            Controls.Add(nextButton);
            Controls.Add(statusStrip);
            Controls.Add(menuStrip);
            Controls.Add(panel4);
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "CrystalExtractionComputerSettingForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "TORSALIX";
            Load += CrystalExtractionComputerSettingForm_Load;
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)minSpaceGroupUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)maxSpaceGroupUpDown).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)maxThreadingUpDown).EndInit();
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Panel panel4;
        private Panel panel5;
        private NumericUpDown minSpaceGroupUpDown;
        private Label minSpaceGroupLabel;
        private Label maxSpaceGroupLabel;
        private NumericUpDown maxSpaceGroupUpDown;
        private CheckBox spaceGroupConstraintCheckBox;
        private Panel panel3;
        private Panel panel6;
        private MaskedTextBox chemicalBondThresholdMaskedTextBox;
        private Label chemicalBondThresholdLabel;
        private ComboBox createChemicalBondModeComboBox;
        private CheckBox enableCovalentBondCheckBox;
        private Label createChemicalBondModeLabel;
        private Panel panel2;
        private CheckBox enableSymmetrizationCheckBox;
        private Label spaceGroupPrecisionUnitLabel;
        private Label lowerBoundDistanceUnitLabel;
        private Label thresholdDistanceUnitLabel;
        private MaskedTextBox spaceGroupPrecisionMaskedTextBox;
        private Label atomOverlapThresholdLabel;
        private Label lowerBoundFeasibleDistanceLabel;
        private Label spaceGroupPrecisionLabel;
        private MaskedTextBox atomOverlapThresholdMaskedTextBox;
        private MaskedTextBox lowerBoundFeasibleDistanceMaskedTextBox;
        private Panel panel1;
        private Label maxThreadingLabel;
        private NumericUpDown maxThreadingUpDown;
        private Label cifFolderLabel;
        private TextBox cifFolderTextBox;
        private Button selectOutputFolderButton;
        private Button selectCifFolderButton;
        private TextBox outputFolderTextBox;
        private Label outputFolderLabel;
        private StatusStrip statusStrip;
        private MenuStrip menuStrip;
        private ToolStripMenuItem FileMenuItem;
        private ToolStripMenuItem toolMenuItem;
        private Button nextButton;
        private FolderBrowserDialog cifDatabaseFolderBrowserDialog;
        private FolderBrowserDialog workFolderBrowserDialog;
        private ToolStripMenuItem openFileMenuItem;
        private OpenFileDialog openFileDialog;
    }
}
