/*
 * Lays out a window headed Select mode with four radio buttons in one sunken panel; sharing that
 * panel makes them mutually exclusive, and none starts checked, so no mode is chosen until the
 * user picks one.
 */
namespace Torsalix.Forms.CrystalAppraisal;
public class CrystalAppraisalSelectModeForm : Form
{
    public CrystalAppraisalSelectModeForm()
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
        // components stays null here, so only the base disposal runs.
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
        onlyReplaceChemicalElementRadioButton = new RadioButton();
        assignAtomicRadiiRadioButton = new RadioButton();
        checkStructuralOptimalityRadioButton = new RadioButton();
        distinguishPromisingMaterialsRadioButton = new RadioButton();
        selectModeLabel = new Label();
        panel1.SuspendLayout();
        SuspendLayout();
        // 
        // panel1
        // 
        panel1.BorderStyle = BorderStyle.Fixed3D;
        panel1.Controls.Add(onlyReplaceChemicalElementRadioButton);
        panel1.Controls.Add(assignAtomicRadiiRadioButton);
        panel1.Controls.Add(checkStructuralOptimalityRadioButton);
        panel1.Controls.Add(distinguishPromisingMaterialsRadioButton);
        panel1.Location = new Point(267, 202);
        panel1.Name = "panel1";
        panel1.Size = new Size(379, 140);
        panel1.TabIndex = 39;
        // 
        // onlyReplaceChemicalElementRadioButton
        // 
        onlyReplaceChemicalElementRadioButton.AutoSize = true;
        onlyReplaceChemicalElementRadioButton.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        onlyReplaceChemicalElementRadioButton.Location = new Point(14, 95);
        onlyReplaceChemicalElementRadioButton.Name = "onlyReplaceChemicalElementRadioButton";
        onlyReplaceChemicalElementRadioButton.Size = new Size(220, 23);
        onlyReplaceChemicalElementRadioButton.TabIndex = 3;
        onlyReplaceChemicalElementRadioButton.TabStop = true;
        onlyReplaceChemicalElementRadioButton.Text = "Only replace chemical elements.";
        onlyReplaceChemicalElementRadioButton.UseVisualStyleBackColor = true;
        // 
        // assignAtomicRadiiRadioButton
        // 
        assignAtomicRadiiRadioButton.AutoSize = true;
        assignAtomicRadiiRadioButton.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        assignAtomicRadiiRadioButton.Location = new Point(14, 14);
        assignAtomicRadiiRadioButton.Name = "assignAtomicRadiiRadioButton";
        assignAtomicRadiiRadioButton.Size = new Size(145, 23);
        assignAtomicRadiiRadioButton.TabIndex = 0;
        assignAtomicRadiiRadioButton.TabStop = true;
        assignAtomicRadiiRadioButton.Text = "Assign atomic radii.";
        assignAtomicRadiiRadioButton.UseVisualStyleBackColor = true;
        // 
        // checkStructuralOptimalityRadioButton
        // 
        checkStructuralOptimalityRadioButton.AutoSize = true;
        checkStructuralOptimalityRadioButton.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        checkStructuralOptimalityRadioButton.Location = new Point(14, 41);
        checkStructuralOptimalityRadioButton.Name = "checkStructuralOptimalityRadioButton";
        checkStructuralOptimalityRadioButton.Size = new Size(191, 23);
        checkStructuralOptimalityRadioButton.TabIndex = 1;
        checkStructuralOptimalityRadioButton.TabStop = true;
        checkStructuralOptimalityRadioButton.Text = "Check structural optimality.";
        checkStructuralOptimalityRadioButton.UseVisualStyleBackColor = true;
        // 
        // distinguishPromisingMaterialsRadioButton
        // 
        distinguishPromisingMaterialsRadioButton.AutoSize = true;
        distinguishPromisingMaterialsRadioButton.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        distinguishPromisingMaterialsRadioButton.Location = new Point(14, 68);
        distinguishPromisingMaterialsRadioButton.Name = "distinguishPromisingMaterialsRadioButton";
        distinguishPromisingMaterialsRadioButton.Size = new Size(214, 23);
        distinguishPromisingMaterialsRadioButton.TabIndex = 2;
        distinguishPromisingMaterialsRadioButton.TabStop = true;
        distinguishPromisingMaterialsRadioButton.Text = "Distinguish promising materials.";
        distinguishPromisingMaterialsRadioButton.UseVisualStyleBackColor = true;
        // 
        // selectModeLabel
        // 
        selectModeLabel.AutoSize = true;
        selectModeLabel.Font = new Font("Times New Roman", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
        selectModeLabel.Location = new Point(267, 168);
        selectModeLabel.Name = "selectModeLabel";
        selectModeLabel.Size = new Size(134, 26);
        selectModeLabel.TabIndex = 38;
        selectModeLabel.Text = "Select mode";
        // 
        // CrystalAppraisalSelectModeForm
        // 
        AutoScaleDimensions = new SizeF(8F, 17F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(914, 510);
        Controls.Add(panel1);
        Controls.Add(selectModeLabel);
        Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        Name = "CrystalAppraisalSelectModeForm";
        Text = "CrystalAppraisalSelectModeForm";
        panel1.ResumeLayout(false);
        panel1.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    /// <summary>
    /// Tab indexes 0 to 3 on the buttons inside this panel follow their top-to-bottom order.
    /// </summary>
    private Panel panel1;
    private RadioButton onlyReplaceChemicalElementRadioButton;
    private RadioButton assignAtomicRadiiRadioButton;
    private RadioButton checkStructuralOptimalityRadioButton;
    private RadioButton distinguishPromisingMaterialsRadioButton;
    private Label selectModeLabel;
}
