using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Torsalix.Forms.CrystalPrediction;

partial class RandomInitialStructureGeneratingForm
{
    /// <summary>
    /// 必要なデザイナー変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.StatusStrip statusStrip;
    private System.Windows.Forms.MenuStrip menuStrip;
    private System.Windows.Forms.ToolStripMenuItem FileMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toolMenuItem;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.MaskedTextBox minLatticeAngleMaskedTextBox;
    private System.Windows.Forms.Label minLatticeAngleLabel;
    private System.Windows.Forms.MaskedTextBox maxLatticeAngleMaskedTextBox;
    private System.Windows.Forms.Label maxLatticeAngleLabel;
    private System.Windows.Forms.MaskedTextBox maxLatticeLengthRatioMaskedTextBox;
    private System.Windows.Forms.Label maxLatticeLengthRatioLabel;
    private System.Windows.Forms.MaskedTextBox initialPackingFractionMaskedTextBox;
    private System.Windows.Forms.Label initialPackingFractionLabel;
    private System.Windows.Forms.Label maxLatticeAngleDegreeLabel;
    private System.Windows.Forms.Button nextButton;
    private System.Windows.Forms.Button backButton;
    private System.Windows.Forms.Label minLatticeAngleDegreeLabel;

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows フォーム デザイナーで生成されたコード

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディターで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RandomInitialStructureGeneratingForm));
            statusStrip = new StatusStrip();
            menuStrip = new MenuStrip();
            FileMenuItem = new ToolStripMenuItem();
            openFileMenuItem = new ToolStripMenuItem();
            toolMenuItem = new ToolStripMenuItem();
            panel2 = new Panel();
            minLatticeAngleDegreeLabel = new Label();
            minLatticeAngleMaskedTextBox = new MaskedTextBox();
            minLatticeAngleLabel = new Label();
            maxLatticeAngleMaskedTextBox = new MaskedTextBox();
            maxLatticeAngleLabel = new Label();
            maxLatticeLengthRatioMaskedTextBox = new MaskedTextBox();
            maxLatticeLengthRatioLabel = new Label();
            initialPackingFractionMaskedTextBox = new MaskedTextBox();
            initialPackingFractionLabel = new Label();
            maxLatticeAngleDegreeLabel = new Label();
            nextButton = new Button();
            backButton = new Button();
            openFileDialog = new OpenFileDialog();
            menuStrip.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // statusStrip
            // 
            statusStrip.ImageScalingSize = new Size(20, 20);
            statusStrip.Location = new Point(0, 405);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new Size(314, 22);
            statusStrip.TabIndex = 46;
            statusStrip.Text = "statusStrip";
            // 
            // menuStrip
            // 
            menuStrip.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            menuStrip.ImageScalingSize = new Size(20, 20);
            menuStrip.Items.AddRange(new ToolStripItem[] { FileMenuItem, toolMenuItem });
            menuStrip.Location = new Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new Size(314, 27);
            menuStrip.TabIndex = 47;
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
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(minLatticeAngleDegreeLabel);
            panel2.Controls.Add(minLatticeAngleMaskedTextBox);
            panel2.Controls.Add(minLatticeAngleLabel);
            panel2.Controls.Add(maxLatticeAngleMaskedTextBox);
            panel2.Controls.Add(maxLatticeAngleLabel);
            panel2.Controls.Add(maxLatticeLengthRatioMaskedTextBox);
            panel2.Controls.Add(maxLatticeLengthRatioLabel);
            panel2.Controls.Add(initialPackingFractionMaskedTextBox);
            panel2.Controls.Add(initialPackingFractionLabel);
            panel2.Controls.Add(maxLatticeAngleDegreeLabel);
            panel2.Location = new Point(24, 40);
            panel2.Name = "panel2";
            panel2.Size = new Size(264, 296);
            panel2.TabIndex = 48;
            // 
            // minLatticeAngleDegreeLabel
            // 
            minLatticeAngleDegreeLabel.AutoSize = true;
            minLatticeAngleDegreeLabel.Location = new Point(64, 256);
            minLatticeAngleDegreeLabel.Name = "minLatticeAngleDegreeLabel";
            minLatticeAngleDegreeLabel.Size = new Size(52, 17);
            minLatticeAngleDegreeLabel.TabIndex = 49;
            minLatticeAngleDegreeLabel.Text = "Degree";
            // 
            // minLatticeAngleMaskedTextBox
            // 
            minLatticeAngleMaskedTextBox.Location = new Point(20, 252);
            minLatticeAngleMaskedTextBox.Mask = "999";
            minLatticeAngleMaskedTextBox.Name = "minLatticeAngleMaskedTextBox";
            minLatticeAngleMaskedTextBox.Size = new Size(40, 25);
            minLatticeAngleMaskedTextBox.TabIndex = 42;
            // 
            // minLatticeAngleLabel
            // 
            minLatticeAngleLabel.AutoSize = true;
            minLatticeAngleLabel.Location = new Point(16, 228);
            minLatticeAngleLabel.Name = "minLatticeAngleLabel";
            minLatticeAngleLabel.Size = new Size(141, 17);
            minLatticeAngleLabel.TabIndex = 41;
            minLatticeAngleLabel.Text = "Minimum lattice angle.";
            // 
            // maxLatticeAngleMaskedTextBox
            // 
            maxLatticeAngleMaskedTextBox.Location = new Point(20, 180);
            maxLatticeAngleMaskedTextBox.Mask = "999";
            maxLatticeAngleMaskedTextBox.Name = "maxLatticeAngleMaskedTextBox";
            maxLatticeAngleMaskedTextBox.Size = new Size(40, 25);
            maxLatticeAngleMaskedTextBox.TabIndex = 40;
            // 
            // maxLatticeAngleLabel
            // 
            maxLatticeAngleLabel.AutoSize = true;
            maxLatticeAngleLabel.Location = new Point(16, 156);
            maxLatticeAngleLabel.Name = "maxLatticeAngleLabel";
            maxLatticeAngleLabel.Size = new Size(145, 17);
            maxLatticeAngleLabel.TabIndex = 39;
            maxLatticeAngleLabel.Text = "Maximum lattice angle.";
            // 
            // maxLatticeLengthRatioMaskedTextBox
            // 
            maxLatticeLengthRatioMaskedTextBox.Location = new Point(20, 108);
            maxLatticeLengthRatioMaskedTextBox.Mask = "0.09";
            maxLatticeLengthRatioMaskedTextBox.Name = "maxLatticeLengthRatioMaskedTextBox";
            maxLatticeLengthRatioMaskedTextBox.Size = new Size(44, 25);
            maxLatticeLengthRatioMaskedTextBox.TabIndex = 38;
            // 
            // maxLatticeLengthRatioLabel
            // 
            maxLatticeLengthRatioLabel.AutoSize = true;
            maxLatticeLengthRatioLabel.Location = new Point(16, 84);
            maxLatticeLengthRatioLabel.Name = "maxLatticeLengthRatioLabel";
            maxLatticeLengthRatioLabel.Size = new Size(201, 17);
            maxLatticeLengthRatioLabel.TabIndex = 37;
            maxLatticeLengthRatioLabel.Text = "Maximum ratio of lattice lengths.";
            // 
            // initialPackingFractionMaskedTextBox
            // 
            initialPackingFractionMaskedTextBox.Location = new Point(20, 36);
            initialPackingFractionMaskedTextBox.Mask = "0.09";
            initialPackingFractionMaskedTextBox.Name = "initialPackingFractionMaskedTextBox";
            initialPackingFractionMaskedTextBox.Size = new Size(44, 25);
            initialPackingFractionMaskedTextBox.TabIndex = 36;
            // 
            // initialPackingFractionLabel
            // 
            initialPackingFractionLabel.AutoSize = true;
            initialPackingFractionLabel.Location = new Point(16, 12);
            initialPackingFractionLabel.Name = "initialPackingFractionLabel";
            initialPackingFractionLabel.Size = new Size(142, 17);
            initialPackingFractionLabel.TabIndex = 35;
            initialPackingFractionLabel.Text = "Initial packing fraction.";
            // 
            // maxLatticeAngleDegreeLabel
            // 
            maxLatticeAngleDegreeLabel.AutoSize = true;
            maxLatticeAngleDegreeLabel.Location = new Point(64, 184);
            maxLatticeAngleDegreeLabel.Name = "maxLatticeAngleDegreeLabel";
            maxLatticeAngleDegreeLabel.Size = new Size(52, 17);
            maxLatticeAngleDegreeLabel.TabIndex = 31;
            maxLatticeAngleDegreeLabel.Text = "Degree";
            // 
            // nextButton
            // 
            nextButton.Font = new Font("Times New Roman", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            nextButton.Location = new Point(176, 360);
            nextButton.Name = "nextButton";
            nextButton.Size = new Size(84, 32);
            nextButton.TabIndex = 50;
            nextButton.Text = "Next";
            nextButton.UseVisualStyleBackColor = true;
            nextButton.Click += nextButton_Click;
            // 
            // backButton
            // 
            backButton.Font = new Font("Times New Roman", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            backButton.Location = new Point(52, 360);
            backButton.Name = "backButton";
            backButton.Size = new Size(84, 32);
            backButton.TabIndex = 49;
            backButton.Text = "Back";
            backButton.UseVisualStyleBackColor = true;
            backButton.Click += backButton_Click;
            // 
            // openFileDialog
            // 
            openFileDialog.FileName = "openFileDialog";
            // 
            // RandomInitialStructureGeneratingForm
            // 
            AutoScaleDimensions = new SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(314, 427);
            Controls.Add(nextButton);
            Controls.Add(backButton);
            Controls.Add(panel2);
            Controls.Add(statusStrip);
            Controls.Add(menuStrip);
            Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "RandomInitialStructureGeneratingForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "TORSALIX";
            Load += RandomInitialStructureGeneratingForm_Load;
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

    #endregion

    private ToolStripMenuItem openFileMenuItem;
    private OpenFileDialog openFileDialog;
}
