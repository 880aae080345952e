namespace Torsalix.Forms.CrystalPrediction
{
    partial class InitialStructureGenerationModeSelectForm
    {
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
            statusStrip = new StatusStrip();
            menuStrip = new MenuStrip();
            FileMenuItem = new ToolStripMenuItem();
            openFileMenuItem = new ToolStripMenuItem();
            toolMenuItem = new ToolStripMenuItem();
            selectModeLabel = new Label();
            panel1 = new Panel();
            randomStructureGenerationRadioButton = new RadioButton();
            symmetryOrientedStructureGenerationRadioButton = new RadioButton();
            nextButton = new Button();
            backButton = new Button();
            openFileDialog = new OpenFileDialog();
            menuStrip.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // statusStrip
            // 
            statusStrip.ImageScalingSize = new Size(20, 20);
            statusStrip.Location = new Point(0, 245);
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
            // selectModeLabel
            // 
            selectModeLabel.AutoSize = true;
            selectModeLabel.Font = new Font("Times New Roman", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            selectModeLabel.Location = new Point(24, 44);
            selectModeLabel.Name = "selectModeLabel";
            selectModeLabel.Size = new Size(134, 26);
            selectModeLabel.TabIndex = 38;
            selectModeLabel.Text = "Select mode";
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.Fixed3D;
            panel1.Controls.Add(randomStructureGenerationRadioButton);
            panel1.Controls.Add(symmetryOrientedStructureGenerationRadioButton);
            panel1.Location = new Point(24, 80);
            panel1.Name = "panel1";
            panel1.Size = new Size(264, 80);
            panel1.TabIndex = 39;
            // 
            // randomStructureGenerationRadioButton
            // 
            randomStructureGenerationRadioButton.AutoSize = true;
            randomStructureGenerationRadioButton.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            randomStructureGenerationRadioButton.Location = new Point(14, 14);
            randomStructureGenerationRadioButton.Name = "randomStructureGenerationRadioButton";
            randomStructureGenerationRadioButton.Size = new Size(76, 23);
            randomStructureGenerationRadioButton.TabIndex = 0;
            randomStructureGenerationRadioButton.TabStop = true;
            randomStructureGenerationRadioButton.Text = "Random";
            randomStructureGenerationRadioButton.UseVisualStyleBackColor = true;
            // 
            // symmetryOrientedStructureGenerationRadioButton
            // 
            symmetryOrientedStructureGenerationRadioButton.AutoSize = true;
            symmetryOrientedStructureGenerationRadioButton.Enabled = false;
            symmetryOrientedStructureGenerationRadioButton.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            symmetryOrientedStructureGenerationRadioButton.Location = new Point(14, 41);
            symmetryOrientedStructureGenerationRadioButton.Name = "symmetryOrientedStructureGenerationRadioButton";
            symmetryOrientedStructureGenerationRadioButton.Size = new Size(148, 23);
            symmetryOrientedStructureGenerationRadioButton.TabIndex = 1;
            symmetryOrientedStructureGenerationRadioButton.TabStop = true;
            symmetryOrientedStructureGenerationRadioButton.Text = "Symmetry oriented";
            symmetryOrientedStructureGenerationRadioButton.UseVisualStyleBackColor = true;
            // 
            // nextButton
            // 
            nextButton.Font = new Font("Times New Roman", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            nextButton.Location = new Point(176, 192);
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
            backButton.Location = new Point(52, 192);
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
            // InitialStructureGenerationModeSelectForm
            // 
            AutoScaleDimensions = new SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(314, 267);
            Controls.Add(nextButton);
            Controls.Add(backButton);
            Controls.Add(panel1);
            Controls.Add(selectModeLabel);
            Controls.Add(statusStrip);
            Controls.Add(menuStrip);
            Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "InitialStructureGenerationModeSelectForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "TORSALIX";
            Load += InitialStructureGenerationModeSelectForm_Load;
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private StatusStrip statusStrip;
        private MenuStrip menuStrip;
        private ToolStripMenuItem FileMenuItem;
        private ToolStripMenuItem openFileMenuItem;
        private ToolStripMenuItem toolMenuItem;
        private Label selectModeLabel;
        private Panel panel1;
        private RadioButton randomStructureGenerationRadioButton;
        private RadioButton symmetryOrientedStructureGenerationRadioButton;
        private Button nextButton;
        private Button backButton;
        private OpenFileDialog openFileDialog;
    }
}
