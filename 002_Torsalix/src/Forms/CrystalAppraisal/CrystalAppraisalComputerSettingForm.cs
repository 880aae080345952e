/*
 * Builds a settings window whose two bordered panels hold a thread-count spinner, text boxes for a
 * cif folder and a work folder each beside a select button, three masked distance inputs labelled
 * Ang, and a symmetrization checkbox.
 */
namespace Torsalix.Forms.CrystalAppraisal;
public class CrystalAppraisalComputerSettingForm : Form
{
    public CrystalAppraisalComputerSettingForm()
    {
        InitializeComponent();
    }
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // components is never assigned in this class, so it stays null and only the base form
        // disposal runs.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        panel1 = new Panel();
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
        panel2 = new Panel();
        maxThreadingLabel = new Label();
        maxThreadingUpDown = new NumericUpDown();
        cifFolderLabel = new Label();
        cifFolderTextBox = new TextBox();
        selectWorkFolderButton = new Button();
        selectCifFolderButton = new Button();
        workFolderTextBox = new TextBox();
        workFolderLabel = new Label();
        panel1.SuspendLayout();
        panel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)maxThreadingUpDown).BeginInit();
        SuspendLayout();
        // 
        // panel1
        // 
        panel1.BorderStyle = BorderStyle.FixedSingle;
        panel1.Controls.Add(enableSymmetrizationCheckBox);
        panel1.Controls.Add(spaceGroupPrecisionUnitLabel);
        panel1.Controls.Add(lowerBoundDistanceUnitLabel);
        panel1.Controls.Add(thresholdDistanceUnitLabel);
        panel1.Controls.Add(spaceGroupPrecisionMaskedTextBox);
        panel1.Controls.Add(atomOverlapThresholdLabel);
        panel1.Controls.Add(lowerBoundFeasibleDistanceLabel);
        panel1.Controls.Add(spaceGroupPrecisionLabel);
        panel1.Controls.Add(atomOverlapThresholdMaskedTextBox);
        panel1.Controls.Add(lowerBoundFeasibleDistanceMaskedTextBox);
        panel1.Location = new Point(63, 253);
        panel1.Name = "panel1";
        panel1.Size = new Size(556, 235);
        panel1.TabIndex = 33;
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
        // panel2
        // 
        panel2.BorderStyle = BorderStyle.FixedSingle;
        panel2.Controls.Add(maxThreadingLabel);
        panel2.Controls.Add(maxThreadingUpDown);
        panel2.Controls.Add(cifFolderLabel);
        panel2.Controls.Add(cifFolderTextBox);
        panel2.Controls.Add(selectWorkFolderButton);
        panel2.Controls.Add(selectCifFolderButton);
        panel2.Controls.Add(workFolderTextBox);
        panel2.Controls.Add(workFolderLabel);
        panel2.Location = new Point(62, 34);
        panel2.Name = "panel2";
        panel2.Size = new Size(557, 204);
        panel2.TabIndex = 32;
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
        // selectWorkFolderButton
        // 
        selectWorkFolderButton.Location = new Point(425, 150);
        selectWorkFolderButton.Name = "selectWorkFolderButton";
        selectWorkFolderButton.Size = new Size(117, 36);
        selectWorkFolderButton.TabIndex = 5;
        selectWorkFolderButton.Text = "Select folder";
        selectWorkFolderButton.UseVisualStyleBackColor = true;
        // 
        // selectCifFolderButton
        // 
        selectCifFolderButton.Location = new Point(425, 86);
        selectCifFolderButton.Name = "selectCifFolderButton";
        selectCifFolderButton.Size = new Size(117, 36);
        selectCifFolderButton.TabIndex = 4;
        selectCifFolderButton.Text = "Select folder";
        selectCifFolderButton.UseVisualStyleBackColor = true;
        // 
        // workFolderTextBox
        // 
        workFolderTextBox.Location = new Point(18, 154);
        workFolderTextBox.Name = "workFolderTextBox";
        workFolderTextBox.Size = new Size(397, 25);
        workFolderTextBox.TabIndex = 1;
        // 
        // workFolderLabel
        // 
        workFolderLabel.AutoSize = true;
        workFolderLabel.Location = new Point(14, 136);
        workFolderLabel.Name = "workFolderLabel";
        workFolderLabel.Size = new Size(155, 17);
        workFolderLabel.TabIndex = 3;
        workFolderLabel.Text = "Folder path to work files.";
        // 
        // CrystalAppraisalComputerSettingForm
        // 
        AutoScaleDimensions = new SizeF(8F, 17F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(685, 597);
        Controls.Add(panel1);
        Controls.Add(panel2);
        Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        Name = "CrystalAppraisalComputerSettingForm";
        Text = "CrystalAppraisalComputerSettingForm";
        panel1.ResumeLayout(false);
        panel1.PerformLayout();
        panel2.ResumeLayout(false);
        panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)maxThreadingUpDown).EndInit();
        ResumeLayout(false);
    }

    #endregion
    private Panel panel1;
    private CheckBox enableSymmetrizationCheckBox;
    private Label spaceGroupPrecisionUnitLabel;
    private Label lowerBoundDistanceUnitLabel;
    private Label thresholdDistanceUnitLabel;
    /// <summary>
    /// Mask 0.009 needs one digit, the decimal separator and one more digit, with a third digit
    /// optional, so 0.25 and 1.5 fit but 12.5 does not.
    /// </summary>
    private MaskedTextBox spaceGroupPrecisionMaskedTextBox;
    private Label atomOverlapThresholdLabel;
    private Label lowerBoundFeasibleDistanceLabel;
    private Label spaceGroupPrecisionLabel;
    private MaskedTextBox atomOverlapThresholdMaskedTextBox;
    private MaskedTextBox lowerBoundFeasibleDistanceMaskedTextBox;
    private Panel panel2;
    private Label maxThreadingLabel;
    /// <summary>
    /// Bounded to 1 through 1000, starting at 1.
    /// </summary>
    private NumericUpDown maxThreadingUpDown;
    private Label cifFolderLabel;
    private TextBox cifFolderTextBox;
    private Button selectWorkFolderButton;
    private Button selectCifFolderButton;
    private TextBox workFolderTextBox;
    private Label workFolderLabel;
}
