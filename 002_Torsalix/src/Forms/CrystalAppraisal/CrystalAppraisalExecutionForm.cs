namespace Torsalix.Forms.CrystalAppraisal;
/// <summary>
/// Execution window with no child controls. InitializeComponent sets only size, title and font, and
/// AutoScaleMode.Font rescales it from the 8 by 17 base.
/// </summary>
public class CrystalAppraisalExecutionForm : Form
{
    public CrystalAppraisalExecutionForm()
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
        SuspendLayout();
        // 
        // CrystalAppraisalExecutionForm
        // 
        AutoScaleDimensions = new SizeF(8F, 17F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(914, 510);
        Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        Name = "CrystalAppraisalExecutionForm";
        Text = "CrystalAppraisalExecutionForm";
        ResumeLayout(false);
    }

    #endregion
}
