/*
 * A Windows Forms dialog that edits the shared crystal-prediction computer settings held in
 * ApplicationServices.CrystalPredictor. The constructor copies the predictor's operation mode into
 * a private enum, and Load copies the stored settings into the controls. Thread counts and the two
 * output check boxes write back as soon as they change. Precision, MD record frequency, space
 * group range and work folder are checked and written only when Next is clicked. Opening a file
 * from the menu reads it and then reruns the Load handler, so the controls show the settings as
 * they stand afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ApplicationServices = Torsalix.ApplicationServices;

namespace Torsalix.Forms.CrystalPrediction
{
    public class CrystalPredictionComputerSettingForm : Form
    {
        /// <summary>
        /// Private copy of the predictor's two modes, which the form branches on without querying
        /// the predictor again.
        /// </summary>
        private enum OperationModes
        {
            Execution,
            SupercomputingSupport,
        }

        private OperationModes _operationMode;

        private IContainer components;
        private Panel panel4;
        private CheckBox outputInfeasibleStructuresCheckBox;
        private StatusStrip statusStrip;
        private MenuStrip menuStrip;
        private ToolStripMenuItem FileMenuItem;
        private ToolStripMenuItem toolMenuItem;
        private Panel panel1;
        private Button selectWorkFolderButton;
        private TextBox workFolderTextBox;
        private Label workFolderLabel;
        private Label structuralOptimizationThreadingLabel;
        private NumericUpDown structuralOptimizationThreadingUpDown;
        private Label totalThreadingLabel;
        private NumericUpDown totalThreadingUpDown;
        private CheckBox outputExceptionalCasesCheckBox;
        private CheckBox mdRecordCheckBox;
        private Panel panel5;
        private NumericUpDown minSpaceGroupUpDown;
        private Label fromMinSpaceGroupLabel;
        private NumericUpDown maxSpaceGroupUpDown;
        private CheckBox spaceGroupOutputConstraintCheckBox;
        private Label toMaxSpaceGroupLabel;
        private Panel panel3;
        private NumericUpDown mdRecordFrequencyUpDown;
        private Label mdRecordFrequencyLabel;
        private Button nextButton;
        private Panel panel2;
        private Label spaceGroupPrecisionAngLabel;
        private MaskedTextBox spaceGroupPrecisionMaskedTextBox;
        private Label spaceGroupPrecisionLabel;
        private FolderBrowserDialog workFolderBrowserDialog;
        private ToolStripMenuItem openFileMenuItem;
        private OpenFileDialog openFileDialog;



        /// <summary>
        /// Any predictor mode other than the two mapped ones throws, so the form cannot be
        /// constructed.
        /// </summary>
        public CrystalPredictionComputerSettingForm()
        {
            InitializeComponent();

            if (ApplicationServices.CrystalPredictor.OperationMode == ApplicationServices.CrystalPredictor.OperationModes.Execution)
                _operationMode = OperationModes.Execution;
            else if (ApplicationServices.CrystalPredictor.OperationMode == ApplicationServices.CrystalPredictor.OperationModes.SupercomputingSupport)
                _operationMode = OperationModes.SupercomputingSupport;
            else
                throw new InvalidOperationException(@"Operation mode of crystal structure prediction is invalid.");
        }


        private void CrystalPredictionComputerSettingForm_Load(object sender, EventArgs e)
        {
            // The structural-optimization thread count can never be edited here; it only shows the
            // stored value.
            structuralOptimizationThreadingUpDown.Enabled = false;

            // In supercomputing-support mode the path must be typed, because the browse button is
            // off and Next skips the existence check for that mode.
            if (_operationMode == OperationModes.SupercomputingSupport)
                selectWorkFolderButton.Enabled = false;

            // NumericUpDown throws if Value is set outside Minimum and Maximum, so a stored count
            // outside 1 to 500 fails here. A changed Value fires ValueChanged, which writes the
            // same number back to the settings.
            totalThreadingUpDown.Value = ApplicationServices.CrystalPredictor.ComputerSetting.TotalThreading;
            structuralOptimizationThreadingUpDown.Value = ApplicationServices.CrystalPredictor.ComputerSetting.StructuralOptimizationThreading;
            workFolderTextBox.Text = ApplicationServices.CrystalPredictor.ComputerSetting.WorkFolderPath;

            outputInfeasibleStructuresCheckBox.Checked = ApplicationServices.CrystalPredictor.ComputerSetting.NeedInfeasibleCrystals;
            outputExceptionalCasesCheckBox.Checked = ApplicationServices.CrystalPredictor.ComputerSetting.NeedExceptionalCrystals;

            // A frequency of 0 means recording is off. The up-down shows 1 because its minimum is
            // 1.
            if (ApplicationServices.CrystalPredictor.ComputerSetting.MdRecordFrequency == 0)
            {
                mdRecordCheckBox.Checked = false;
                mdRecordFrequencyUpDown.Enabled = false;
                mdRecordFrequencyUpDown.Value = 1;
            }
            else
            {
                mdRecordCheckBox.Checked = true;
                mdRecordFrequencyUpDown.Enabled = true;
                mdRecordFrequencyUpDown.Value = ApplicationServices.CrystalPredictor.ComputerSetting.MdRecordFrequency;
            }
            // The full range 1 to 230 is treated as unconstrained, so the check box is cleared.
            // Any narrower pair, such as 2 to 230, checks it.
            if (ApplicationServices.CrystalPredictor.ComputerSetting.MinFeasibleSpaceGroupNumber == 1 && ApplicationServices.CrystalPredictor.ComputerSetting.MaxFeasibleSpaceGroupNumber == 230)
            {
                spaceGroupOutputConstraintCheckBox.Checked = false;
                minSpaceGroupUpDown.Enabled = false;
                maxSpaceGroupUpDown.Enabled = false;
                minSpaceGroupUpDown.Value = 1;
                maxSpaceGroupUpDown.Value = 230;
            }
            else
            {
                spaceGroupOutputConstraintCheckBox.Checked = true;
                minSpaceGroupUpDown.Enabled = true;
                maxSpaceGroupUpDown.Enabled = true;
                minSpaceGroupUpDown.Value = ApplicationServices.CrystalPredictor.ComputerSetting.MinFeasibleSpaceGroupNumber;
                maxSpaceGroupUpDown.Value = ApplicationServices.CrystalPredictor.ComputerSetting.MaxFeasibleSpaceGroupNumber;
            }
            // F3 gives three decimals, for example 0.1 becomes "0.100", which fits the mask of one
            // digit, a separator and up to three digits.
            spaceGroupPrecisionMaskedTextBox.Text = ApplicationServices.CrystalPredictor.CrystalDesignParameters.SpaceGroupPrecision.ToString(@"F3");
        }

        private void totalThreadingUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The cast to ushort cannot overflow, since the control limits the value to 1 to 500.
            ApplicationServices.CrystalPredictor.ComputerSetting.TotalThreading = (ushort)totalThreadingUpDown.Value;
        }
        private void structuralOptimizationThreadingUpDown_ValueChanged(object sender, EventArgs e)
        {
            ApplicationServices.CrystalPredictor.ComputerSetting.StructuralOptimizationThreading = (ushort)structuralOptimizationThreadingUpDown.Value;
        }

        private void selectWorkFolderButton_Click(object sender, EventArgs e)
        {
            // Only the text box changes. The path reaches the settings in nextButton_Click.
            if (workFolderBrowserDialog.ShowDialog() == DialogResult.OK)
                workFolderTextBox.Text = workFolderBrowserDialog.SelectedPath;
        }

        private void outputInfeasibleStructuresCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ApplicationServices.CrystalPredictor.ComputerSetting.NeedInfeasibleCrystals = outputInfeasibleStructuresCheckBox.Checked;
        }
        private void outputExceptionalCasesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ApplicationServices.CrystalPredictor.ComputerSetting.NeedExceptionalCrystals = outputExceptionalCasesCheckBox.Checked;
        }
        /// <summary>
        /// This only toggles editing. The value is stored by TryReadMdRecordFrequency when Next is
        /// clicked.
        /// </summary>
        private void mdRecordCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (mdRecordCheckBox.Checked)
                mdRecordFrequencyUpDown.Enabled = true;
            else
                mdRecordFrequencyUpDown.Enabled = false;
        }
        /// <summary>
        /// This only toggles editing. The range is checked and stored by
        /// TryReadFeasibleSpaceGroupRange.
        /// </summary>
        private void spaceGroupOutputConstraintCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (spaceGroupOutputConstraintCheckBox.Checked)
            {
                minSpaceGroupUpDown.Enabled = true;
                maxSpaceGroupUpDown.Enabled = true;
            }
            else
            {
                minSpaceGroupUpDown.Enabled = false;
                maxSpaceGroupUpDown.Enabled = false;
            }

        }
        private void openFileMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                Torsalix.IO.CrystalPrediction.CrystalPredictionFileReader cpReader = new Torsalix.IO.CrystalPrediction.CrystalPredictionFileReader() { FilePath = openFileDialog.FileName };
                cpReader.Read();

                // The Load handler is reused to refresh every control from the settings after the
                // file has been read.
                CrystalPredictionComputerSettingForm_Load(sender, e);
            }
        }

        /// <summary>
        /// Each step stores its value as soon as it succeeds, so when a later step fails, earlier
        /// values such as precision are already saved. The form stays open so the entry can be
        /// corrected.
        /// </summary>
        private void nextButton_Click(object sender, EventArgs e)
        {
            if (TryReadSpaceGroupPrecision() == false)
                return;
            if (TryReadMdRecordFrequency() == false)
                return;


            if (TryReadFeasibleSpaceGroupRange() == false)
                return;


            // The empty-path check applies in both modes.
            if (string.IsNullOrEmpty(workFolderTextBox.Text))
            {
                MessageBox.Show(@"Select work folder.", @"CAUTION");
                return;
            }

            if (_operationMode == OperationModes.Execution)
            {
                // In execution mode the folder must already exist on this machine before it is
                // stored.
                if (System.IO.Directory.Exists(workFolderTextBox.Text))
                    ApplicationServices.CrystalPredictor.ComputerSetting.WorkFolderPath = workFolderTextBox.Text;
                else
                {
                    MessageBox.Show("Work folder does not exist.", @"CAUTION");
                    return;
                }   
            }
            else
                ApplicationServices.CrystalPredictor.ComputerSetting.WorkFolderPath = workFolderTextBox.Text;

            // The next form is chosen only after every check has passed.
            ApplicationServices.CrystalPredictor.PredictionFormType = ApplicationServices.CrystalPredictor.PredictionFormTypes.ChemicalCompositions;
            Close();
        }

        private bool TryReadSpaceGroupPrecision()
        {
            double value = 0;
            // TryParse uses the current culture, as does the F3 formatting in Load, so the text
            // written there parses back here.
            if (double.TryParse(spaceGroupPrecisionMaskedTextBox.Text, out value) == true)
            {
                ApplicationServices.CrystalPredictor.CrystalDesignParameters.SpaceGroupPrecision = value;
                return true;
            }
            MessageBox.Show(@"Could not read space group precision.", @"CAUTION");
            return false;
        }
        private bool TryReadMdRecordFrequency()
        {
            // Unchecked stores 0, the value Load reads as recording off.
            if (mdRecordCheckBox.Checked)
                ApplicationServices.CrystalPredictor.ComputerSetting.MdRecordFrequency = (ushort)mdRecordFrequencyUpDown.Value;
            else
                ApplicationServices.CrystalPredictor.ComputerSetting.MdRecordFrequency = 0;
            return true;
        }
        /// <summary>
        /// A maximum equal to the minimum passes, for example 14 to 14. Only max below min is
        /// rejected. Unchecked stores the full 1 to 230 range.
        /// </summary>
        private bool TryReadFeasibleSpaceGroupRange()
        {
            if (spaceGroupOutputConstraintCheckBox.Checked)
            {
                ushort min = (ushort)minSpaceGroupUpDown.Value;
                ushort max = (ushort)maxSpaceGroupUpDown.Value;

                if (max < min)
                {
                    MessageBox.Show(@"Maximum feasible space group number is less than the minimum.", @"CAUTION");
                    return false;
                }

                ApplicationServices.CrystalPredictor.ComputerSetting.SetFeasibleSpaceGroupNumbers(min, max);
                return true;
            }

            ApplicationServices.CrystalPredictor.ComputerSetting.SetFeasibleSpaceGroupNumbers(1, 230);
            return true;
        }

        /// <summary>
        /// Releases the designer's component container when disposing explicitly, then lets the
        /// base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control, sets their limits (threads 1 to 500, MD frequency 1 to
        /// 1000, space groups 1 to 230) and attaches all event handlers, including Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CrystalPredictionComputerSettingForm));
            panel4 = new Panel();
            spaceGroupOutputConstraintCheckBox = new CheckBox();
            panel5 = new Panel();
            minSpaceGroupUpDown = new NumericUpDown();
            fromMinSpaceGroupLabel = new Label();
            toMaxSpaceGroupLabel = new Label();
            maxSpaceGroupUpDown = new NumericUpDown();
            panel3 = new Panel();
            mdRecordFrequencyUpDown = new NumericUpDown();
            mdRecordFrequencyLabel = new Label();
            mdRecordCheckBox = new CheckBox();
            outputExceptionalCasesCheckBox = new CheckBox();
            outputInfeasibleStructuresCheckBox = new CheckBox();
            statusStrip = new StatusStrip();
            menuStrip = new MenuStrip();
            FileMenuItem = new ToolStripMenuItem();
            openFileMenuItem = new ToolStripMenuItem();
            toolMenuItem = new ToolStripMenuItem();
            panel1 = new Panel();
            structuralOptimizationThreadingLabel = new Label();
            structuralOptimizationThreadingUpDown = new NumericUpDown();
            totalThreadingLabel = new Label();
            totalThreadingUpDown = new NumericUpDown();
            selectWorkFolderButton = new Button();
            workFolderTextBox = new TextBox();
            workFolderLabel = new Label();
            nextButton = new Button();
            panel2 = new Panel();
            spaceGroupPrecisionAngLabel = new Label();
            spaceGroupPrecisionMaskedTextBox = new MaskedTextBox();
            spaceGroupPrecisionLabel = new Label();
            workFolderBrowserDialog = new FolderBrowserDialog();
            openFileDialog = new OpenFileDialog();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            ((ISupportInitialize)minSpaceGroupUpDown).BeginInit();
            ((ISupportInitialize)maxSpaceGroupUpDown).BeginInit();
            panel3.SuspendLayout();
            ((ISupportInitialize)mdRecordFrequencyUpDown).BeginInit();
            menuStrip.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)structuralOptimizationThreadingUpDown).BeginInit();
            ((ISupportInitialize)totalThreadingUpDown).BeginInit();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // panel4
            // 
            panel4.BorderStyle = BorderStyle.FixedSingle;
            panel4.Controls.Add(spaceGroupOutputConstraintCheckBox);
            panel4.Controls.Add(panel5);
            panel4.Controls.Add(panel3);
            panel4.Controls.Add(mdRecordCheckBox);
            panel4.Controls.Add(outputExceptionalCasesCheckBox);
            panel4.Controls.Add(outputInfeasibleStructuresCheckBox);
            panel4.Location = new Point(452, 40);
            panel4.Name = "panel4";
            panel4.Size = new Size(368, 316);
            panel4.TabIndex = 42;
            // 
            // spaceGroupOutputConstraintCheckBox
            // 
            spaceGroupOutputConstraintCheckBox.AutoSize = true;
            spaceGroupOutputConstraintCheckBox.Location = new Point(14, 212);
            spaceGroupOutputConstraintCheckBox.Name = "spaceGroupOutputConstraintCheckBox";
            spaceGroupOutputConstraintCheckBox.Size = new Size(311, 21);
            spaceGroupOutputConstraintCheckBox.TabIndex = 48;
            spaceGroupOutputConstraintCheckBox.Text = "Constrain feasible range of space group number.";
            spaceGroupOutputConstraintCheckBox.UseVisualStyleBackColor = true;
            spaceGroupOutputConstraintCheckBox.CheckedChanged += new EventHandler(spaceGroupOutputConstraintCheckBox_CheckedChanged);
            // 
            // panel5
            // 
            panel5.BorderStyle = BorderStyle.Fixed3D;
            panel5.Controls.Add(minSpaceGroupUpDown);
            panel5.Controls.Add(fromMinSpaceGroupLabel);
            panel5.Controls.Add(toMaxSpaceGroupLabel);
            panel5.Controls.Add(maxSpaceGroupUpDown);
            panel5.Location = new Point(28, 240);
            panel5.Name = "panel5";
            panel5.Size = new Size(320, 60);
            panel5.TabIndex = 18;
            // 
            // minSpaceGroupUpDown
            // 
            minSpaceGroupUpDown.Location = new Point(64, 16);
            minSpaceGroupUpDown.Maximum = new decimal(new int[] { 230, 0, 0, 0 });
            minSpaceGroupUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            minSpaceGroupUpDown.Name = "minSpaceGroupUpDown";
            minSpaceGroupUpDown.Size = new Size(55, 25);
            minSpaceGroupUpDown.TabIndex = 15;
            minSpaceGroupUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // fromMinSpaceGroupLabel
            // 
            fromMinSpaceGroupLabel.AutoSize = true;
            fromMinSpaceGroupLabel.Location = new Point(16, 20);
            fromMinSpaceGroupLabel.Name = "fromMinSpaceGroupLabel";
            fromMinSpaceGroupLabel.Size = new Size(39, 17);
            fromMinSpaceGroupLabel.TabIndex = 13;
            fromMinSpaceGroupLabel.Text = "From";
            // 
            // toMaxSpaceGroupLabel
            // 
            toMaxSpaceGroupLabel.AutoSize = true;
            toMaxSpaceGroupLabel.Location = new Point(128, 20);
            toMaxSpaceGroupLabel.Name = "toMaxSpaceGroupLabel";
            toMaxSpaceGroupLabel.Size = new Size(19, 17);
            toMaxSpaceGroupLabel.TabIndex = 14;
            toMaxSpaceGroupLabel.Text = "to";
            // 
            // maxSpaceGroupUpDown
            // 
            maxSpaceGroupUpDown.Location = new Point(156, 16);
            maxSpaceGroupUpDown.Maximum = new decimal(new int[] { 230, 0, 0, 0 });
            maxSpaceGroupUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            maxSpaceGroupUpDown.Name = "maxSpaceGroupUpDown";
            maxSpaceGroupUpDown.Size = new Size(55, 25);
            maxSpaceGroupUpDown.TabIndex = 16;
            maxSpaceGroupUpDown.Value = new decimal(new int[] { 230, 0, 0, 0 });
            // 
            // panel3
            // 
            panel3.BorderStyle = BorderStyle.Fixed3D;
            panel3.Controls.Add(mdRecordFrequencyUpDown);
            panel3.Controls.Add(mdRecordFrequencyLabel);
            panel3.Location = new Point(28, 120);
            panel3.Name = "panel3";
            panel3.Size = new Size(320, 76);
            panel3.TabIndex = 47;
            // 
            // mdRecordFrequencyUpDown
            // 
            mdRecordFrequencyUpDown.Location = new Point(19, 32);
            mdRecordFrequencyUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            mdRecordFrequencyUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            mdRecordFrequencyUpDown.Name = "mdRecordFrequencyUpDown";
            mdRecordFrequencyUpDown.Size = new Size(55, 25);
            mdRecordFrequencyUpDown.TabIndex = 15;
            mdRecordFrequencyUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // mdRecordFrequencyLabel
            // 
            mdRecordFrequencyLabel.AutoSize = true;
            mdRecordFrequencyLabel.Location = new Point(9, 9);
            mdRecordFrequencyLabel.Name = "mdRecordFrequencyLabel";
            mdRecordFrequencyLabel.Size = new Size(254, 17);
            mdRecordFrequencyLabel.TabIndex = 13;
            mdRecordFrequencyLabel.Text = "Record frequency of molecular dynamics.";
            // 
            // mdRecordCheckBox
            // 
            mdRecordCheckBox.AutoSize = true;
            mdRecordCheckBox.Location = new Point(12, 92);
            mdRecordCheckBox.Name = "mdRecordCheckBox";
            mdRecordCheckBox.Size = new Size(271, 21);
            mdRecordCheckBox.TabIndex = 20;
            mdRecordCheckBox.Text = "Record process of structural optimization.";
            mdRecordCheckBox.UseVisualStyleBackColor = true;
            mdRecordCheckBox.CheckedChanged += new EventHandler(mdRecordCheckBox_CheckedChanged);
            // 
            // outputExceptionalCasesCheckBox
            // 
            outputExceptionalCasesCheckBox.AutoSize = true;
            outputExceptionalCasesCheckBox.Location = new Point(14, 52);
            outputExceptionalCasesCheckBox.Name = "outputExceptionalCasesCheckBox";
            outputExceptionalCasesCheckBox.Size = new Size(178, 21);
            outputExceptionalCasesCheckBox.TabIndex = 17;
            outputExceptionalCasesCheckBox.Text = "Output exceptional cases.";
            outputExceptionalCasesCheckBox.UseVisualStyleBackColor = true;
            outputExceptionalCasesCheckBox.CheckedChanged += new EventHandler(outputExceptionalCasesCheckBox_CheckedChanged);
            // 
            // outputInfeasibleStructuresCheckBox
            // 
            outputInfeasibleStructuresCheckBox.AutoSize = true;
            outputInfeasibleStructuresCheckBox.Location = new Point(14, 12);
            outputInfeasibleStructuresCheckBox.Name = "outputInfeasibleStructuresCheckBox";
            outputInfeasibleStructuresCheckBox.Size = new Size(235, 21);
            outputInfeasibleStructuresCheckBox.TabIndex = 11;
            outputInfeasibleStructuresCheckBox.Text = "Output infeasible crystal structures.";
            outputInfeasibleStructuresCheckBox.UseVisualStyleBackColor = true;
            outputInfeasibleStructuresCheckBox.CheckedChanged += new EventHandler(outputInfeasibleStructuresCheckBox_CheckedChanged);
            // 
            // statusStrip
            // 
            statusStrip.ImageScalingSize = new Size(20, 20);
            statusStrip.Location = new Point(0, 429);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new Size(833, 22);
            statusStrip.TabIndex = 44;
            statusStrip.Text = "statusStrip";
            // 
            // menuStrip
            // 
            menuStrip.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            menuStrip.ImageScalingSize = new Size(20, 20);
            menuStrip.Items.AddRange(new ToolStripItem[] { FileMenuItem, toolMenuItem });
            menuStrip.Location = new Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new Size(833, 27);
            menuStrip.TabIndex = 45;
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
            openFileMenuItem.Click += new EventHandler(openFileMenuItem_Click);
            // 
            // toolMenuItem
            // 
            toolMenuItem.Name = "toolMenuItem";
            toolMenuItem.Size = new Size(54, 23);
            toolMenuItem.Text = "Tools";
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(structuralOptimizationThreadingLabel);
            panel1.Controls.Add(structuralOptimizationThreadingUpDown);
            panel1.Controls.Add(totalThreadingLabel);
            panel1.Controls.Add(totalThreadingUpDown);
            panel1.Controls.Add(selectWorkFolderButton);
            panel1.Controls.Add(workFolderTextBox);
            panel1.Controls.Add(workFolderLabel);
            panel1.Location = new Point(12, 40);
            panel1.Name = "panel1";
            panel1.Size = new Size(416, 216);
            panel1.TabIndex = 46;
            // 
            // structuralOptimizationThreadingLabel
            // 
            structuralOptimizationThreadingLabel.AutoSize = true;
            structuralOptimizationThreadingLabel.Location = new Point(14, 80);
            structuralOptimizationThreadingLabel.Name = "structuralOptimizationThreadingLabel";
            structuralOptimizationThreadingLabel.Size = new Size(287, 17);
            structuralOptimizationThreadingLabel.TabIndex = 11;
            structuralOptimizationThreadingLabel.Text = "Number of threading for structural optimization.";
            // 
            // structuralOptimizationThreadingUpDown
            // 
            structuralOptimizationThreadingUpDown.Location = new Point(18, 104);
            structuralOptimizationThreadingUpDown.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            structuralOptimizationThreadingUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            structuralOptimizationThreadingUpDown.Name = "structuralOptimizationThreadingUpDown";
            structuralOptimizationThreadingUpDown.Size = new Size(59, 25);
            structuralOptimizationThreadingUpDown.TabIndex = 10;
            structuralOptimizationThreadingUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            structuralOptimizationThreadingUpDown.ValueChanged += new EventHandler(structuralOptimizationThreadingUpDown_ValueChanged);
            // 
            // totalThreadingLabel
            // 
            totalThreadingLabel.AutoSize = true;
            totalThreadingLabel.Location = new Point(14, 12);
            totalThreadingLabel.Name = "totalThreadingLabel";
            totalThreadingLabel.Size = new Size(163, 17);
            totalThreadingLabel.TabIndex = 9;
            totalThreadingLabel.Text = "Number of total threading.";
            // 
            // totalThreadingUpDown
            // 
            totalThreadingUpDown.Location = new Point(18, 36);
            totalThreadingUpDown.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            totalThreadingUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            totalThreadingUpDown.Name = "totalThreadingUpDown";
            totalThreadingUpDown.Size = new Size(59, 25);
            totalThreadingUpDown.TabIndex = 8;
            totalThreadingUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            totalThreadingUpDown.ValueChanged += new EventHandler(totalThreadingUpDown_ValueChanged);
            // 
            // selectWorkFolderButton
            // 
            selectWorkFolderButton.Location = new Point(312, 168);
            selectWorkFolderButton.Name = "selectWorkFolderButton";
            selectWorkFolderButton.Size = new Size(84, 32);
            selectWorkFolderButton.TabIndex = 5;
            selectWorkFolderButton.Text = "Select";
            selectWorkFolderButton.UseVisualStyleBackColor = true;
            selectWorkFolderButton.Click += new EventHandler(selectWorkFolderButton_Click);
            // 
            // workFolderTextBox
            // 
            workFolderTextBox.Location = new Point(16, 172);
            workFolderTextBox.Name = "workFolderTextBox";
            workFolderTextBox.Size = new Size(284, 25);
            workFolderTextBox.TabIndex = 1;
            // 
            // workFolderLabel
            // 
            workFolderLabel.AutoSize = true;
            workFolderLabel.Location = new Point(12, 148);
            workFolderLabel.Name = "workFolderLabel";
            workFolderLabel.Size = new Size(127, 17);
            workFolderLabel.TabIndex = 3;
            workFolderLabel.Text = "Folder path to work.";
            // 
            // nextButton
            // 
            nextButton.Font = new Font("Times New Roman", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            nextButton.Location = new Point(372, 384);
            nextButton.Name = "nextButton";
            nextButton.Size = new Size(84, 32);
            nextButton.TabIndex = 47;
            nextButton.Text = "Next";
            nextButton.UseVisualStyleBackColor = true;
            nextButton.Click += new EventHandler(nextButton_Click);
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(spaceGroupPrecisionAngLabel);
            panel2.Controls.Add(spaceGroupPrecisionMaskedTextBox);
            panel2.Controls.Add(spaceGroupPrecisionLabel);
            panel2.Location = new Point(12, 276);
            panel2.Name = "panel2";
            panel2.Size = new Size(416, 80);
            panel2.TabIndex = 48;
            // 
            // spaceGroupPrecisionAngLabel
            // 
            spaceGroupPrecisionAngLabel.AutoSize = true;
            spaceGroupPrecisionAngLabel.Location = new Point(84, 40);
            spaceGroupPrecisionAngLabel.Name = "spaceGroupPrecisionAngLabel";
            spaceGroupPrecisionAngLabel.Size = new Size(33, 17);
            spaceGroupPrecisionAngLabel.TabIndex = 48;
            spaceGroupPrecisionAngLabel.Text = "Ang";
            // 
            // spaceGroupPrecisionMaskedTextBox
            // 
            spaceGroupPrecisionMaskedTextBox.Location = new Point(20, 36);
            spaceGroupPrecisionMaskedTextBox.Mask = "0.009";
            spaceGroupPrecisionMaskedTextBox.Name = "spaceGroupPrecisionMaskedTextBox";
            spaceGroupPrecisionMaskedTextBox.Size = new Size(56, 25);
            spaceGroupPrecisionMaskedTextBox.TabIndex = 36;
            // 
            // spaceGroupPrecisionLabel
            // 
            spaceGroupPrecisionLabel.AutoSize = true;
            spaceGroupPrecisionLabel.Location = new Point(16, 12);
            spaceGroupPrecisionLabel.Name = "spaceGroupPrecisionLabel";
            spaceGroupPrecisionLabel.Size = new Size(141, 17);
            spaceGroupPrecisionLabel.TabIndex = 35;
            spaceGroupPrecisionLabel.Text = "Space group precision.";
            // 
            // openFileDialog
            // 
            openFileDialog.FileName = "openFileDialog";
            // 
            // CrystalPredictionComputerSettingForm
            // 
            AutoScaleDimensions = new SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(833, 451);
            Controls.Add(panel2);
            Controls.Add(nextButton);
            Controls.Add(panel1);
            Controls.Add(statusStrip);
            Controls.Add(menuStrip);
            Controls.Add(panel4);
            Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "CrystalPredictionComputerSettingForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "TORSALIX";
            Load += new EventHandler(CrystalPredictionComputerSettingForm_Load);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            ((ISupportInitialize)minSpaceGroupUpDown).EndInit();
            ((ISupportInitialize)maxSpaceGroupUpDown).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((ISupportInitialize)mdRecordFrequencyUpDown).EndInit();
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)structuralOptimizationThreadingUpDown).EndInit();
            ((ISupportInitialize)totalThreadingUpDown).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
