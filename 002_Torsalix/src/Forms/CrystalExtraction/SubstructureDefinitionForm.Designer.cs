namespace Torsalix.Forms.CrystalExtraction
{
    partial class SubstructureDefinitionForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubstructureDefinitionForm));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backButton = new System.Windows.Forms.Button();
            this.nextButton = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.substructureChemicalSystemLabel = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.superChemicalElementCancelButton = new System.Windows.Forms.Button();
            this.superChemicalElementComboBox = new System.Windows.Forms.ComboBox();
            this.superChemicalElementAddButton = new System.Windows.Forms.Button();
            this.superChemicalElementRemoveButton = new System.Windows.Forms.Button();
            this.substructureChemicalSystemListBox = new System.Windows.Forms.ListBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lowerBoundDistanceUnitLabel = new System.Windows.Forms.Label();
            this.maxCorrelationDistanceThresholdRatioLabel = new System.Windows.Forms.Label();
            this.maxCorrelationRadiusLabel = new System.Windows.Forms.Label();
            this.maxCorrelationDistanceThresholdRatioMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.maxCorrelationRadiusMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.menuStrip.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Location = new System.Drawing.Point(0, 418);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(489, 22);
            this.statusStrip.TabIndex = 50;
            this.statusStrip.Text = "statusStrip";
            // 
            // menuStrip
            // 
            this.menuStrip.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenuItem,
            this.toolMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(489, 27);
            this.menuStrip.TabIndex = 51;
            this.menuStrip.Text = "menuStrip";
            // 
            // FileMenuItem
            // 
            this.FileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFileMenuItem});
            this.FileMenuItem.Name = "FileMenuItem";
            this.FileMenuItem.Size = new System.Drawing.Size(43, 23);
            this.FileMenuItem.Text = "File";
            // 
            // openFileMenuItem
            // 
            this.openFileMenuItem.Name = "openFileMenuItem";
            this.openFileMenuItem.Size = new System.Drawing.Size(138, 24);
            this.openFileMenuItem.Text = "Open File";
            this.openFileMenuItem.Click += new System.EventHandler(this.openFileMenuItem_Click);
            // 
            // toolMenuItem
            // 
            this.toolMenuItem.Name = "toolMenuItem";
            this.toolMenuItem.Size = new System.Drawing.Size(54, 23);
            this.toolMenuItem.Text = "Tools";
            // 
            // backButton
            // 
            this.backButton.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backButton.Location = new System.Drawing.Point(128, 372);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(95, 32);
            this.backButton.TabIndex = 52;
            this.backButton.Text = "Back";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // nextButton
            // 
            this.nextButton.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nextButton.Location = new System.Drawing.Point(268, 372);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(96, 32);
            this.nextButton.TabIndex = 53;
            this.nextButton.Text = "Next";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.substructureChemicalSystemLabel);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.superChemicalElementRemoveButton);
            this.panel3.Controls.Add(this.substructureChemicalSystemListBox);
            this.panel3.Location = new System.Drawing.Point(12, 192);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(464, 152);
            this.panel3.TabIndex = 54;
            // 
            // substructureChemicalSystemLabel
            // 
            this.substructureChemicalSystemLabel.AutoSize = true;
            this.substructureChemicalSystemLabel.Location = new System.Drawing.Point(12, 8);
            this.substructureChemicalSystemLabel.Name = "substructureChemicalSystemLabel";
            this.substructureChemicalSystemLabel.Size = new System.Drawing.Size(342, 17);
            this.substructureChemicalSystemLabel.TabIndex = 26;
            this.substructureChemicalSystemLabel.Text = "Choose sets of chemical elements to define substructure.";
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.superChemicalElementCancelButton);
            this.panel6.Controls.Add(this.superChemicalElementComboBox);
            this.panel6.Controls.Add(this.superChemicalElementAddButton);
            this.panel6.Location = new System.Drawing.Point(252, 36);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(192, 95);
            this.panel6.TabIndex = 25;
            // 
            // superChemicalElementCancelButton
            // 
            this.superChemicalElementCancelButton.Location = new System.Drawing.Point(96, 44);
            this.superChemicalElementCancelButton.Name = "superChemicalElementCancelButton";
            this.superChemicalElementCancelButton.Size = new System.Drawing.Size(72, 32);
            this.superChemicalElementCancelButton.TabIndex = 6;
            this.superChemicalElementCancelButton.Text = "Cancel";
            this.superChemicalElementCancelButton.UseVisualStyleBackColor = true;
            this.superChemicalElementCancelButton.Click += new System.EventHandler(this.superChemicalElementCancelButton_Click);
            // 
            // superChemicalElementComboBox
            // 
            this.superChemicalElementComboBox.FormattingEnabled = true;
            this.superChemicalElementComboBox.Location = new System.Drawing.Point(16, 9);
            this.superChemicalElementComboBox.Name = "superChemicalElementComboBox";
            this.superChemicalElementComboBox.Size = new System.Drawing.Size(59, 25);
            this.superChemicalElementComboBox.TabIndex = 4;
            // 
            // superChemicalElementAddButton
            // 
            this.superChemicalElementAddButton.Location = new System.Drawing.Point(12, 44);
            this.superChemicalElementAddButton.Name = "superChemicalElementAddButton";
            this.superChemicalElementAddButton.Size = new System.Drawing.Size(70, 32);
            this.superChemicalElementAddButton.TabIndex = 5;
            this.superChemicalElementAddButton.Text = "Add";
            this.superChemicalElementAddButton.UseVisualStyleBackColor = true;
            this.superChemicalElementAddButton.Click += new System.EventHandler(this.superChemicalElementAddButton_Click);
            // 
            // superChemicalElementRemoveButton
            // 
            this.superChemicalElementRemoveButton.Location = new System.Drawing.Point(136, 32);
            this.superChemicalElementRemoveButton.Name = "superChemicalElementRemoveButton";
            this.superChemicalElementRemoveButton.Size = new System.Drawing.Size(72, 32);
            this.superChemicalElementRemoveButton.TabIndex = 6;
            this.superChemicalElementRemoveButton.Text = "Remove";
            this.superChemicalElementRemoveButton.UseVisualStyleBackColor = true;
            this.superChemicalElementRemoveButton.Click += new System.EventHandler(this.superChemicalElementRemoveButton_Click);
            // 
            // substructureChemicalSystemListBox
            // 
            this.substructureChemicalSystemListBox.FormattingEnabled = true;
            this.substructureChemicalSystemListBox.HorizontalScrollbar = true;
            this.substructureChemicalSystemListBox.Location = new System.Drawing.Point(12, 36);
            this.substructureChemicalSystemListBox.Name = "substructureChemicalSystemListBox";
            this.substructureChemicalSystemListBox.Size = new System.Drawing.Size(114, 72);
            this.substructureChemicalSystemListBox.TabIndex = 1;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lowerBoundDistanceUnitLabel);
            this.panel2.Controls.Add(this.maxCorrelationDistanceThresholdRatioLabel);
            this.panel2.Controls.Add(this.maxCorrelationRadiusLabel);
            this.panel2.Controls.Add(this.maxCorrelationDistanceThresholdRatioMaskedTextBox);
            this.panel2.Controls.Add(this.maxCorrelationRadiusMaskedTextBox);
            this.panel2.Location = new System.Drawing.Point(12, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(464, 136);
            this.panel2.TabIndex = 55;
            // 
            // lowerBoundDistanceUnitLabel
            // 
            this.lowerBoundDistanceUnitLabel.AutoSize = true;
            this.lowerBoundDistanceUnitLabel.Location = new System.Drawing.Point(64, 36);
            this.lowerBoundDistanceUnitLabel.Name = "lowerBoundDistanceUnitLabel";
            this.lowerBoundDistanceUnitLabel.Size = new System.Drawing.Size(33, 17);
            this.lowerBoundDistanceUnitLabel.TabIndex = 33;
            this.lowerBoundDistanceUnitLabel.Text = "Ang";
            // 
            // maxCorrelationDistanceThresholdRatioLabel
            // 
            this.maxCorrelationDistanceThresholdRatioLabel.AutoSize = true;
            this.maxCorrelationDistanceThresholdRatioLabel.Location = new System.Drawing.Point(14, 72);
            this.maxCorrelationDistanceThresholdRatioLabel.Name = "maxCorrelationDistanceThresholdRatioLabel";
            this.maxCorrelationDistanceThresholdRatioLabel.Size = new System.Drawing.Size(234, 17);
            this.maxCorrelationDistanceThresholdRatioLabel.TabIndex = 7;
            this.maxCorrelationDistanceThresholdRatioLabel.Text = "Threshold ratio of correlation distance.";
            // 
            // maxCorrelationRadiusLabel
            // 
            this.maxCorrelationRadiusLabel.AutoSize = true;
            this.maxCorrelationRadiusLabel.Location = new System.Drawing.Point(14, 9);
            this.maxCorrelationRadiusLabel.Name = "maxCorrelationRadiusLabel";
            this.maxCorrelationRadiusLabel.Size = new System.Drawing.Size(176, 17);
            this.maxCorrelationRadiusLabel.TabIndex = 6;
            this.maxCorrelationRadiusLabel.Text = "Maximum correlation radius.";
            // 
            // maxCorrelationDistanceThresholdRatioMaskedTextBox
            // 
            this.maxCorrelationDistanceThresholdRatioMaskedTextBox.Location = new System.Drawing.Point(18, 96);
            this.maxCorrelationDistanceThresholdRatioMaskedTextBox.Mask = "0.009";
            this.maxCorrelationDistanceThresholdRatioMaskedTextBox.Name = "maxCorrelationDistanceThresholdRatioMaskedTextBox";
            this.maxCorrelationDistanceThresholdRatioMaskedTextBox.Size = new System.Drawing.Size(41, 24);
            this.maxCorrelationDistanceThresholdRatioMaskedTextBox.TabIndex = 4;
            // 
            // maxCorrelationRadiusMaskedTextBox
            // 
            this.maxCorrelationRadiusMaskedTextBox.Location = new System.Drawing.Point(18, 32);
            this.maxCorrelationRadiusMaskedTextBox.Mask = "0.009";
            this.maxCorrelationRadiusMaskedTextBox.Name = "maxCorrelationRadiusMaskedTextBox";
            this.maxCorrelationRadiusMaskedTextBox.Size = new System.Drawing.Size(41, 24);
            this.maxCorrelationRadiusMaskedTextBox.TabIndex = 3;
            // 
            // SubstructureDefinitionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 440);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.nextButton);
            this.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "SubstructureDefinitionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SubstructureDefinitionForm";
            this.Load += new System.EventHandler(this.SubstructureDefinitionForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem FileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openFileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolMenuItem;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label substructureChemicalSystemLabel;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button superChemicalElementCancelButton;
        private System.Windows.Forms.ComboBox superChemicalElementComboBox;
        private System.Windows.Forms.Button superChemicalElementAddButton;
        private System.Windows.Forms.Button superChemicalElementRemoveButton;
        private System.Windows.Forms.ListBox substructureChemicalSystemListBox;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lowerBoundDistanceUnitLabel;
        private System.Windows.Forms.Label maxCorrelationDistanceThresholdRatioLabel;
        private System.Windows.Forms.Label maxCorrelationRadiusLabel;
        private System.Windows.Forms.MaskedTextBox maxCorrelationDistanceThresholdRatioMaskedTextBox;
        private System.Windows.Forms.MaskedTextBox maxCorrelationRadiusMaskedTextBox;
    }
}
