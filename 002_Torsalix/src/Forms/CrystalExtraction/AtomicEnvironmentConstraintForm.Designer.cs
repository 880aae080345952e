namespace Torsalix.Forms.CrystalExtraction
{
    partial class AtomicEnvironmentConstraintForm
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
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backButton = new System.Windows.Forms.Button();
            this.nextButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.identifyAtomSiteCheckBox = new System.Windows.Forms.CheckBox();
            this.identifySiteSymmetryCheckBox = new System.Windows.Forms.CheckBox();
            this.identifyCoordinationPolyhedronCheckBox = new System.Windows.Forms.CheckBox();
            this.identifyCoordinationPolyhedraLinkingCheckBox = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.maxNumAtomicEnvironmentConstraintCheckBox = new System.Windows.Forms.CheckBox();
            this.maxNumAtomicEnvironmentUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxNumAnionicEnvironmentConstraintCheckBox = new System.Windows.Forms.CheckBox();
            this.maxNumAnionicEnvironmentUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxNumCationicEnvironmentConstraintCheckBox = new System.Windows.Forms.CheckBox();
            this.maxNumCationicEnvironmentUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxNumAtomicEnvironmentPerElementConstraintCheckBox = new System.Windows.Forms.CheckBox();
            this.maxNumAtomicEnvironmentPerElementUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxNumAtomicEnvironmentPerAnionicElementConstraintCheckBox = new System.Windows.Forms.CheckBox();
            this.maxNumAtomicEnvironmentPerAnionicElementUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxNumAtomicEnvironmentPerCationicElementConstraintCheckBox = new System.Windows.Forms.CheckBox();
            this.maxNumAtomicEnvironmentPerCationicElementUpDown = new System.Windows.Forms.NumericUpDown();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxNumAtomicEnvironmentUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxNumAnionicEnvironmentUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxNumCationicEnvironmentUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxNumAtomicEnvironmentPerElementUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxNumAtomicEnvironmentPerAnionicElementUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxNumAtomicEnvironmentPerCationicElementUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Location = new System.Drawing.Point(0, 649);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(560, 22);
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
            this.menuStrip.Size = new System.Drawing.Size(560, 27);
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
            this.backButton.Location = new System.Drawing.Point(168, 604);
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
            this.nextButton.Location = new System.Drawing.Point(296, 604);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(96, 32);
            this.nextButton.TabIndex = 53;
            this.nextButton.Text = "Next";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.identifyAtomSiteCheckBox);
            this.panel1.Controls.Add(this.identifySiteSymmetryCheckBox);
            this.panel1.Controls.Add(this.identifyCoordinationPolyhedronCheckBox);
            this.panel1.Controls.Add(this.identifyCoordinationPolyhedraLinkingCheckBox);
            this.panel1.Location = new System.Drawing.Point(12, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(536, 140);
            this.panel1.TabIndex = 54;
            // 
            // identifyAtomSiteCheckBox
            // 
            this.identifyAtomSiteCheckBox.AutoSize = true;
            this.identifyAtomSiteCheckBox.Location = new System.Drawing.Point(14, 9);
            this.identifyAtomSiteCheckBox.Name = "identifyAtomSiteCheckBox";
            this.identifyAtomSiteCheckBox.Size = new System.Drawing.Size(155, 21);
            this.identifyAtomSiteCheckBox.TabIndex = 0;
            this.identifyAtomSiteCheckBox.Text = "Identify atomic sites.";
            this.identifyAtomSiteCheckBox.UseVisualStyleBackColor = true;
            this.identifyAtomSiteCheckBox.CheckedChanged += new System.EventHandler(this.identifyAtomSiteCheckBox_CheckedChanged);
            // 
            // identifySiteSymmetryCheckBox
            // 
            this.identifySiteSymmetryCheckBox.AutoSize = true;
            this.identifySiteSymmetryCheckBox.Location = new System.Drawing.Point(14, 40);
            this.identifySiteSymmetryCheckBox.Name = "identifySiteSymmetryCheckBox";
            this.identifySiteSymmetryCheckBox.Size = new System.Drawing.Size(171, 21);
            this.identifySiteSymmetryCheckBox.TabIndex = 1;
            this.identifySiteSymmetryCheckBox.Text = "Identify site symmetries.";
            this.identifySiteSymmetryCheckBox.UseVisualStyleBackColor = true;
            this.identifySiteSymmetryCheckBox.CheckedChanged += new System.EventHandler(this.identifySiteSymmetryCheckBox_CheckedChanged);
            // 
            // identifyCoordinationPolyhedronCheckBox
            // 
            this.identifyCoordinationPolyhedronCheckBox.AutoSize = true;
            this.identifyCoordinationPolyhedronCheckBox.Location = new System.Drawing.Point(14, 71);
            this.identifyCoordinationPolyhedronCheckBox.Name = "identifyCoordinationPolyhedronCheckBox";
            this.identifyCoordinationPolyhedronCheckBox.Size = new System.Drawing.Size(219, 21);
            this.identifyCoordinationPolyhedronCheckBox.TabIndex = 2;
            this.identifyCoordinationPolyhedronCheckBox.Text = "Identify coordination polyhedra.";
            this.identifyCoordinationPolyhedronCheckBox.UseVisualStyleBackColor = true;
            this.identifyCoordinationPolyhedronCheckBox.CheckedChanged += new System.EventHandler(this.identifyCoordinationPolyhedronCheckBox_CheckedChanged);
            // 
            // identifyCoordinationPolyhedraLinkingCheckBox
            // 
            this.identifyCoordinationPolyhedraLinkingCheckBox.AutoSize = true;
            this.identifyCoordinationPolyhedraLinkingCheckBox.Location = new System.Drawing.Point(14, 102);
            this.identifyCoordinationPolyhedraLinkingCheckBox.Name = "identifyCoordinationPolyhedraLinkingCheckBox";
            this.identifyCoordinationPolyhedraLinkingCheckBox.Size = new System.Drawing.Size(289, 21);
            this.identifyCoordinationPolyhedraLinkingCheckBox.TabIndex = 3;
            this.identifyCoordinationPolyhedraLinkingCheckBox.Text = "Identify linkings of coordination polyhedra.";
            this.identifyCoordinationPolyhedraLinkingCheckBox.UseVisualStyleBackColor = true;
            this.identifyCoordinationPolyhedraLinkingCheckBox.CheckedChanged += new System.EventHandler(this.identifyCoordinationPolyhedraLinkingCheckBox_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.maxNumAtomicEnvironmentConstraintCheckBox);
            this.panel2.Controls.Add(this.maxNumAtomicEnvironmentUpDown);
            this.panel2.Controls.Add(this.maxNumAnionicEnvironmentConstraintCheckBox);
            this.panel2.Controls.Add(this.maxNumAnionicEnvironmentUpDown);
            this.panel2.Controls.Add(this.maxNumCationicEnvironmentConstraintCheckBox);
            this.panel2.Controls.Add(this.maxNumCationicEnvironmentUpDown);
            this.panel2.Controls.Add(this.maxNumAtomicEnvironmentPerElementConstraintCheckBox);
            this.panel2.Controls.Add(this.maxNumAtomicEnvironmentPerElementUpDown);
            this.panel2.Controls.Add(this.maxNumAtomicEnvironmentPerAnionicElementConstraintCheckBox);
            this.panel2.Controls.Add(this.maxNumAtomicEnvironmentPerAnionicElementUpDown);
            this.panel2.Controls.Add(this.maxNumAtomicEnvironmentPerCationicElementConstraintCheckBox);
            this.panel2.Controls.Add(this.maxNumAtomicEnvironmentPerCationicElementUpDown);
            this.panel2.Location = new System.Drawing.Point(12, 196);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(536, 392);
            this.panel2.TabIndex = 55;
            // 
            // maxNumAtomicEnvironmentConstraintCheckBox
            // 
            this.maxNumAtomicEnvironmentConstraintCheckBox.AutoSize = true;
            this.maxNumAtomicEnvironmentConstraintCheckBox.Location = new System.Drawing.Point(14, 9);
            this.maxNumAtomicEnvironmentConstraintCheckBox.Name = "maxNumAtomicEnvironmentConstraintCheckBox";
            this.maxNumAtomicEnvironmentConstraintCheckBox.Size = new System.Drawing.Size(355, 21);
            this.maxNumAtomicEnvironmentConstraintCheckBox.TabIndex = 0;
            this.maxNumAtomicEnvironmentConstraintCheckBox.Text = "Constrain the maximum number of atomic environments.";
            this.maxNumAtomicEnvironmentConstraintCheckBox.UseVisualStyleBackColor = true;
            this.maxNumAtomicEnvironmentConstraintCheckBox.CheckedChanged += new System.EventHandler(this.maxNumAtomicEnvironmentConstraintCheckBox_CheckedChanged);
            // 
            // maxNumAtomicEnvironmentUpDown
            // 
            this.maxNumAtomicEnvironmentUpDown.Enabled = false;
            this.maxNumAtomicEnvironmentUpDown.Location = new System.Drawing.Point(37, 32);
            this.maxNumAtomicEnvironmentUpDown.Maximum = new decimal(new int[] {
            65534,
            0,
            0,
            0});
            this.maxNumAtomicEnvironmentUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxNumAtomicEnvironmentUpDown.Name = "maxNumAtomicEnvironmentUpDown";
            this.maxNumAtomicEnvironmentUpDown.Size = new System.Drawing.Size(91, 24);
            this.maxNumAtomicEnvironmentUpDown.TabIndex = 1;
            this.maxNumAtomicEnvironmentUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxNumAtomicEnvironmentUpDown.ValueChanged += new System.EventHandler(this.maxNumAtomicEnvironmentUpDown_ValueChanged);
            // 
            // maxNumAnionicEnvironmentConstraintCheckBox
            // 
            this.maxNumAnionicEnvironmentConstraintCheckBox.AutoSize = true;
            this.maxNumAnionicEnvironmentConstraintCheckBox.Location = new System.Drawing.Point(14, 73);
            this.maxNumAnionicEnvironmentConstraintCheckBox.Name = "maxNumAnionicEnvironmentConstraintCheckBox";
            this.maxNumAnionicEnvironmentConstraintCheckBox.Size = new System.Drawing.Size(363, 21);
            this.maxNumAnionicEnvironmentConstraintCheckBox.TabIndex = 2;
            this.maxNumAnionicEnvironmentConstraintCheckBox.Text = "Constrain the maximum number of anionic environments.";
            this.maxNumAnionicEnvironmentConstraintCheckBox.UseVisualStyleBackColor = true;
            this.maxNumAnionicEnvironmentConstraintCheckBox.CheckedChanged += new System.EventHandler(this.maxNumAnionicEnvironmentConstraintCheckBox_CheckedChanged);
            // 
            // maxNumAnionicEnvironmentUpDown
            // 
            this.maxNumAnionicEnvironmentUpDown.Enabled = false;
            this.maxNumAnionicEnvironmentUpDown.Location = new System.Drawing.Point(37, 96);
            this.maxNumAnionicEnvironmentUpDown.Maximum = new decimal(new int[] {
            65534,
            0,
            0,
            0});
            this.maxNumAnionicEnvironmentUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxNumAnionicEnvironmentUpDown.Name = "maxNumAnionicEnvironmentUpDown";
            this.maxNumAnionicEnvironmentUpDown.Size = new System.Drawing.Size(91, 24);
            this.maxNumAnionicEnvironmentUpDown.TabIndex = 3;
            this.maxNumAnionicEnvironmentUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxNumAnionicEnvironmentUpDown.ValueChanged += new System.EventHandler(this.maxNumAnionicEnvironmentUpDown_ValueChanged);
            // 
            // maxNumCationicEnvironmentConstraintCheckBox
            // 
            this.maxNumCationicEnvironmentConstraintCheckBox.AutoSize = true;
            this.maxNumCationicEnvironmentConstraintCheckBox.Location = new System.Drawing.Point(14, 137);
            this.maxNumCationicEnvironmentConstraintCheckBox.Name = "maxNumCationicEnvironmentConstraintCheckBox";
            this.maxNumCationicEnvironmentConstraintCheckBox.Size = new System.Drawing.Size(367, 21);
            this.maxNumCationicEnvironmentConstraintCheckBox.TabIndex = 4;
            this.maxNumCationicEnvironmentConstraintCheckBox.Text = "Constrain the maximum number of cationic environments.";
            this.maxNumCationicEnvironmentConstraintCheckBox.UseVisualStyleBackColor = true;
            this.maxNumCationicEnvironmentConstraintCheckBox.CheckedChanged += new System.EventHandler(this.maxNumCationicEnvironmentConstraintCheckBox_CheckedChanged);
            // 
            // maxNumCationicEnvironmentUpDown
            // 
            this.maxNumCationicEnvironmentUpDown.Enabled = false;
            this.maxNumCationicEnvironmentUpDown.Location = new System.Drawing.Point(37, 160);
            this.maxNumCationicEnvironmentUpDown.Maximum = new decimal(new int[] {
            65534,
            0,
            0,
            0});
            this.maxNumCationicEnvironmentUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxNumCationicEnvironmentUpDown.Name = "maxNumCationicEnvironmentUpDown";
            this.maxNumCationicEnvironmentUpDown.Size = new System.Drawing.Size(91, 24);
            this.maxNumCationicEnvironmentUpDown.TabIndex = 5;
            this.maxNumCationicEnvironmentUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxNumCationicEnvironmentUpDown.ValueChanged += new System.EventHandler(this.maxNumCationicEnvironmentUpDown_ValueChanged);
            // 
            // maxNumAtomicEnvironmentPerElementConstraintCheckBox
            // 
            this.maxNumAtomicEnvironmentPerElementConstraintCheckBox.AutoSize = true;
            this.maxNumAtomicEnvironmentPerElementConstraintCheckBox.Location = new System.Drawing.Point(14, 201);
            this.maxNumAtomicEnvironmentPerElementConstraintCheckBox.Name = "maxNumAtomicEnvironmentPerElementConstraintCheckBox";
            this.maxNumAtomicEnvironmentPerElementConstraintCheckBox.Size = new System.Drawing.Size(424, 21);
            this.maxNumAtomicEnvironmentPerElementConstraintCheckBox.TabIndex = 6;
            this.maxNumAtomicEnvironmentPerElementConstraintCheckBox.Text = "Constrain the maximum number of atomic environments per element.";
            this.maxNumAtomicEnvironmentPerElementConstraintCheckBox.UseVisualStyleBackColor = true;
            this.maxNumAtomicEnvironmentPerElementConstraintCheckBox.CheckedChanged += new System.EventHandler(this.maxNumAtomicEnvironmentPerElementConstraintCheckBox_CheckedChanged);
            // 
            // maxNumAtomicEnvironmentPerElementUpDown
            // 
            this.maxNumAtomicEnvironmentPerElementUpDown.Enabled = false;
            this.maxNumAtomicEnvironmentPerElementUpDown.Location = new System.Drawing.Point(37, 224);
            this.maxNumAtomicEnvironmentPerElementUpDown.Maximum = new decimal(new int[] {
            65534,
            0,
            0,
            0});
            this.maxNumAtomicEnvironmentPerElementUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxNumAtomicEnvironmentPerElementUpDown.Name = "maxNumAtomicEnvironmentPerElementUpDown";
            this.maxNumAtomicEnvironmentPerElementUpDown.Size = new System.Drawing.Size(91, 24);
            this.maxNumAtomicEnvironmentPerElementUpDown.TabIndex = 7;
            this.maxNumAtomicEnvironmentPerElementUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxNumAtomicEnvironmentPerElementUpDown.ValueChanged += new System.EventHandler(this.maxNumAtomicEnvironmentPerElementUpDown_ValueChanged);
            // 
            // maxNumAtomicEnvironmentPerAnionicElementConstraintCheckBox
            // 
            this.maxNumAtomicEnvironmentPerAnionicElementConstraintCheckBox.AutoSize = true;
            this.maxNumAtomicEnvironmentPerAnionicElementConstraintCheckBox.Location = new System.Drawing.Point(14, 265);
            this.maxNumAtomicEnvironmentPerAnionicElementConstraintCheckBox.Name = "maxNumAtomicEnvironmentPerAnionicElementConstraintCheckBox";
            this.maxNumAtomicEnvironmentPerAnionicElementConstraintCheckBox.Size = new System.Drawing.Size(476, 21);
            this.maxNumAtomicEnvironmentPerAnionicElementConstraintCheckBox.TabIndex = 8;
            this.maxNumAtomicEnvironmentPerAnionicElementConstraintCheckBox.Text = "Constrain the maximum number of atomic environments per anionic element.";
            this.maxNumAtomicEnvironmentPerAnionicElementConstraintCheckBox.UseVisualStyleBackColor = true;
            this.maxNumAtomicEnvironmentPerAnionicElementConstraintCheckBox.CheckedChanged += new System.EventHandler(this.maxNumAtomicEnvironmentPerAnionicElementConstraintCheckBox_CheckedChanged);
            // 
            // maxNumAtomicEnvironmentPerAnionicElementUpDown
            // 
            this.maxNumAtomicEnvironmentPerAnionicElementUpDown.Enabled = false;
            this.maxNumAtomicEnvironmentPerAnionicElementUpDown.Location = new System.Drawing.Point(37, 288);
            this.maxNumAtomicEnvironmentPerAnionicElementUpDown.Maximum = new decimal(new int[] {
            65534,
            0,
            0,
            0});
            this.maxNumAtomicEnvironmentPerAnionicElementUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxNumAtomicEnvironmentPerAnionicElementUpDown.Name = "maxNumAtomicEnvironmentPerAnionicElementUpDown";
            this.maxNumAtomicEnvironmentPerAnionicElementUpDown.Size = new System.Drawing.Size(91, 24);
            this.maxNumAtomicEnvironmentPerAnionicElementUpDown.TabIndex = 9;
            this.maxNumAtomicEnvironmentPerAnionicElementUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxNumAtomicEnvironmentPerAnionicElementUpDown.ValueChanged += new System.EventHandler(this.maxNumAtomicEnvironmentPerAnionicElementUpDown_ValueChanged);
            // 
            // maxNumAtomicEnvironmentPerCationicElementConstraintCheckBox
            // 
            this.maxNumAtomicEnvironmentPerCationicElementConstraintCheckBox.AutoSize = true;
            this.maxNumAtomicEnvironmentPerCationicElementConstraintCheckBox.Location = new System.Drawing.Point(14, 329);
            this.maxNumAtomicEnvironmentPerCationicElementConstraintCheckBox.Name = "maxNumAtomicEnvironmentPerCationicElementConstraintCheckBox";
            this.maxNumAtomicEnvironmentPerCationicElementConstraintCheckBox.Size = new System.Drawing.Size(480, 21);
            this.maxNumAtomicEnvironmentPerCationicElementConstraintCheckBox.TabIndex = 10;
            this.maxNumAtomicEnvironmentPerCationicElementConstraintCheckBox.Text = "Constrain the maximum number of atomic environments per cationic element.";
            this.maxNumAtomicEnvironmentPerCationicElementConstraintCheckBox.UseVisualStyleBackColor = true;
            this.maxNumAtomicEnvironmentPerCationicElementConstraintCheckBox.CheckedChanged += new System.EventHandler(this.maxNumAtomicEnvironmentPerCationicElementConstraintCheckBox_CheckedChanged);
            // 
            // maxNumAtomicEnvironmentPerCationicElementUpDown
            // 
            this.maxNumAtomicEnvironmentPerCationicElementUpDown.Enabled = false;
            this.maxNumAtomicEnvironmentPerCationicElementUpDown.Location = new System.Drawing.Point(37, 352);
            this.maxNumAtomicEnvironmentPerCationicElementUpDown.Maximum = new decimal(new int[] {
            65534,
            0,
            0,
            0});
            this.maxNumAtomicEnvironmentPerCationicElementUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxNumAtomicEnvironmentPerCationicElementUpDown.Name = "maxNumAtomicEnvironmentPerCationicElementUpDown";
            this.maxNumAtomicEnvironmentPerCationicElementUpDown.Size = new System.Drawing.Size(91, 24);
            this.maxNumAtomicEnvironmentPerCationicElementUpDown.TabIndex = 11;
            this.maxNumAtomicEnvironmentPerCationicElementUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxNumAtomicEnvironmentPerCationicElementUpDown.ValueChanged += new System.EventHandler(this.maxNumAtomicEnvironmentPerCationicElementUpDown_ValueChanged);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // AtomicEnvironmentConstraintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 671);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.nextButton);
            this.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "AtomicEnvironmentConstraintForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TORSALIX";
            this.Load += new System.EventHandler(this.AtomicEnvironmentConstraintForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxNumAtomicEnvironmentUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxNumAnionicEnvironmentUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxNumCationicEnvironmentUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxNumAtomicEnvironmentPerElementUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxNumAtomicEnvironmentPerAnionicElementUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxNumAtomicEnvironmentPerCationicElementUpDown)).EndInit();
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
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox identifyAtomSiteCheckBox;
        private System.Windows.Forms.CheckBox identifySiteSymmetryCheckBox;
        private System.Windows.Forms.CheckBox identifyCoordinationPolyhedronCheckBox;
        private System.Windows.Forms.CheckBox identifyCoordinationPolyhedraLinkingCheckBox;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox maxNumAtomicEnvironmentConstraintCheckBox;
        private System.Windows.Forms.NumericUpDown maxNumAtomicEnvironmentUpDown;
        private System.Windows.Forms.CheckBox maxNumAnionicEnvironmentConstraintCheckBox;
        private System.Windows.Forms.NumericUpDown maxNumAnionicEnvironmentUpDown;
        private System.Windows.Forms.CheckBox maxNumCationicEnvironmentConstraintCheckBox;
        private System.Windows.Forms.NumericUpDown maxNumCationicEnvironmentUpDown;
        private System.Windows.Forms.CheckBox maxNumAtomicEnvironmentPerElementConstraintCheckBox;
        private System.Windows.Forms.NumericUpDown maxNumAtomicEnvironmentPerElementUpDown;
        private System.Windows.Forms.CheckBox maxNumAtomicEnvironmentPerAnionicElementConstraintCheckBox;
        private System.Windows.Forms.NumericUpDown maxNumAtomicEnvironmentPerAnionicElementUpDown;
        private System.Windows.Forms.CheckBox maxNumAtomicEnvironmentPerCationicElementConstraintCheckBox;
        private System.Windows.Forms.NumericUpDown maxNumAtomicEnvironmentPerCationicElementUpDown;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
