namespace Torsalix.Forms.CrystalPrediction
{
    partial class CoordinationNumberConstraintForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CoordinationNumberConstraintForm));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feasibleCoordinationNumbersListView = new System.Windows.Forms.ListView();
            this.elementSymbol = new System.Windows.Forms.ColumnHeader();
            this.minCovalentRadius = new System.Windows.Forms.ColumnHeader();
            this.maxCovalentRadius = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.covalentCoordinationNumberCancelButton = new System.Windows.Forms.Button();
            this.covalentCoordinationNumberUpdateButton = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.feasibleCovalentCoordinationNumberUpDown = new System.Windows.Forms.NumericUpDown();
            this.feasibleCovalentCoordinationNumberCancelButton = new System.Windows.Forms.Button();
            this.feasibleCovalentCoordinationNumberAddButton = new System.Windows.Forms.Button();
            this.feasibleCovalentCoordinationNumberLabel = new System.Windows.Forms.Label();
            this.covalentCoordinationElementComboBox = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ionicCoordinationNumberClearButton = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.feasibleIonicCoordinationNumberUpDown = new System.Windows.Forms.NumericUpDown();
            this.feasibleIonicCoordinationNumberCancelButton = new System.Windows.Forms.Button();
            this.feasibleIonicCoordinationNumberAddButton = new System.Windows.Forms.Button();
            this.feasibleIonicCoordinationNumberLabel = new System.Windows.Forms.Label();
            this.ionicCoordinationNumberUpdateButton = new System.Windows.Forms.Button();
            this.ionicCoordinationElementComboBox = new System.Windows.Forms.ComboBox();
            this.feasibleCoordinationNumbersLabel = new System.Windows.Forms.Label();
            this.nextButton = new System.Windows.Forms.Button();
            this.backButton = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.feasibleCovalentCoordinationNumberUpDown)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.feasibleIonicCoordinationNumberUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip.Location = new System.Drawing.Point(0, 561);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1025, 22);
            this.statusStrip.TabIndex = 46;
            this.statusStrip.Text = "statusStrip";
            // 
            // menuStrip
            // 
            this.menuStrip.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenuItem,
            this.toolMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1025, 27);
            this.menuStrip.TabIndex = 47;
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
            // feasibleCoordinationNumbersListView
            // 
            this.feasibleCoordinationNumbersListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.elementSymbol,
            this.minCovalentRadius,
            this.maxCovalentRadius});
            this.feasibleCoordinationNumbersListView.Location = new System.Drawing.Point(16, 284);
            this.feasibleCoordinationNumbersListView.Name = "feasibleCoordinationNumbersListView";
            this.feasibleCoordinationNumbersListView.Size = new System.Drawing.Size(992, 204);
            this.feasibleCoordinationNumbersListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.feasibleCoordinationNumbersListView.TabIndex = 48;
            this.feasibleCoordinationNumbersListView.UseCompatibleStateImageBehavior = false;
            this.feasibleCoordinationNumbersListView.View = System.Windows.Forms.View.Details;
            // 
            // elementSymbol
            // 
            this.elementSymbol.Text = "Element symbol";
            this.elementSymbol.Width = 170;
            // 
            // minCovalentRadius
            // 
            this.minCovalentRadius.Text = "Feasible coordination numbers by covalent bonds";
            this.minCovalentRadius.Width = 400;
            // 
            // maxCovalentRadius
            // 
            this.maxCovalentRadius.Text = "Feasible coordination numbers by ionic bonds";
            this.maxCovalentRadius.Width = 400;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.covalentCoordinationNumberCancelButton);
            this.panel1.Controls.Add(this.covalentCoordinationNumberUpdateButton);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.covalentCoordinationElementComboBox);
            this.panel1.Location = new System.Drawing.Point(12, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(396, 188);
            this.panel1.TabIndex = 49;
            // 
            // covalentCoordinationNumberCancelButton
            // 
            this.covalentCoordinationNumberCancelButton.Location = new System.Drawing.Point(192, 16);
            this.covalentCoordinationNumberCancelButton.Name = "covalentCoordinationNumberCancelButton";
            this.covalentCoordinationNumberCancelButton.Size = new System.Drawing.Size(80, 32);
            this.covalentCoordinationNumberCancelButton.TabIndex = 38;
            this.covalentCoordinationNumberCancelButton.Text = "Clear";
            this.covalentCoordinationNumberCancelButton.UseVisualStyleBackColor = true;
            this.covalentCoordinationNumberCancelButton.Click += new System.EventHandler(this.covalentCoordinationNumberCancelButton_Click);
            // 
            // covalentCoordinationNumberUpdateButton
            // 
            this.covalentCoordinationNumberUpdateButton.Location = new System.Drawing.Point(104, 16);
            this.covalentCoordinationNumberUpdateButton.Name = "covalentCoordinationNumberUpdateButton";
            this.covalentCoordinationNumberUpdateButton.Size = new System.Drawing.Size(80, 32);
            this.covalentCoordinationNumberUpdateButton.TabIndex = 37;
            this.covalentCoordinationNumberUpdateButton.Text = "Update";
            this.covalentCoordinationNumberUpdateButton.UseVisualStyleBackColor = true;
            this.covalentCoordinationNumberUpdateButton.Click += new System.EventHandler(this.covalentCoordinationNumberUpdateButton_Click);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.feasibleCovalentCoordinationNumberUpDown);
            this.panel5.Controls.Add(this.feasibleCovalentCoordinationNumberCancelButton);
            this.panel5.Controls.Add(this.feasibleCovalentCoordinationNumberAddButton);
            this.panel5.Controls.Add(this.feasibleCovalentCoordinationNumberLabel);
            this.panel5.Location = new System.Drawing.Point(20, 68);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(352, 96);
            this.panel5.TabIndex = 36;
            // 
            // feasibleCovalentCoordinationNumberUpDown
            // 
            this.feasibleCovalentCoordinationNumberUpDown.Location = new System.Drawing.Point(20, 48);
            this.feasibleCovalentCoordinationNumberUpDown.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.feasibleCovalentCoordinationNumberUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.feasibleCovalentCoordinationNumberUpDown.Name = "feasibleCovalentCoordinationNumberUpDown";
            this.feasibleCovalentCoordinationNumberUpDown.Size = new System.Drawing.Size(59, 25);
            this.feasibleCovalentCoordinationNumberUpDown.TabIndex = 48;
            this.feasibleCovalentCoordinationNumberUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // feasibleCovalentCoordinationNumberCancelButton
            // 
            this.feasibleCovalentCoordinationNumberCancelButton.Location = new System.Drawing.Point(184, 44);
            this.feasibleCovalentCoordinationNumberCancelButton.Name = "feasibleCovalentCoordinationNumberCancelButton";
            this.feasibleCovalentCoordinationNumberCancelButton.Size = new System.Drawing.Size(80, 32);
            this.feasibleCovalentCoordinationNumberCancelButton.TabIndex = 47;
            this.feasibleCovalentCoordinationNumberCancelButton.Text = "Cancel";
            this.feasibleCovalentCoordinationNumberCancelButton.UseVisualStyleBackColor = true;
            this.feasibleCovalentCoordinationNumberCancelButton.Click += new System.EventHandler(this.feasibleCovalentCoordinationNumberCancelButton_Click);
            // 
            // feasibleCovalentCoordinationNumberAddButton
            // 
            this.feasibleCovalentCoordinationNumberAddButton.Location = new System.Drawing.Point(92, 44);
            this.feasibleCovalentCoordinationNumberAddButton.Name = "feasibleCovalentCoordinationNumberAddButton";
            this.feasibleCovalentCoordinationNumberAddButton.Size = new System.Drawing.Size(80, 32);
            this.feasibleCovalentCoordinationNumberAddButton.TabIndex = 46;
            this.feasibleCovalentCoordinationNumberAddButton.Text = "Add";
            this.feasibleCovalentCoordinationNumberAddButton.UseVisualStyleBackColor = true;
            this.feasibleCovalentCoordinationNumberAddButton.Click += new System.EventHandler(this.feasibleCovalentCoordinationNumberAddButton_Click);
            // 
            // feasibleCovalentCoordinationNumberLabel
            // 
            this.feasibleCovalentCoordinationNumberLabel.AutoSize = true;
            this.feasibleCovalentCoordinationNumberLabel.Location = new System.Drawing.Point(12, 12);
            this.feasibleCovalentCoordinationNumberLabel.Name = "feasibleCovalentCoordinationNumberLabel";
            this.feasibleCovalentCoordinationNumberLabel.Size = new System.Drawing.Size(292, 17);
            this.feasibleCovalentCoordinationNumberLabel.TabIndex = 13;
            this.feasibleCovalentCoordinationNumberLabel.Text = "Feasible coordination number by covalent bonds.";
            // 
            // covalentCoordinationElementComboBox
            // 
            this.covalentCoordinationElementComboBox.FormattingEnabled = true;
            this.covalentCoordinationElementComboBox.Location = new System.Drawing.Point(20, 20);
            this.covalentCoordinationElementComboBox.Name = "covalentCoordinationElementComboBox";
            this.covalentCoordinationElementComboBox.Size = new System.Drawing.Size(71, 25);
            this.covalentCoordinationElementComboBox.TabIndex = 36;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.ionicCoordinationNumberClearButton);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.ionicCoordinationNumberUpdateButton);
            this.panel2.Controls.Add(this.ionicCoordinationElementComboBox);
            this.panel2.Location = new System.Drawing.Point(432, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(396, 188);
            this.panel2.TabIndex = 50;
            // 
            // ionicCoordinationNumberClearButton
            // 
            this.ionicCoordinationNumberClearButton.Location = new System.Drawing.Point(196, 16);
            this.ionicCoordinationNumberClearButton.Name = "ionicCoordinationNumberClearButton";
            this.ionicCoordinationNumberClearButton.Size = new System.Drawing.Size(80, 32);
            this.ionicCoordinationNumberClearButton.TabIndex = 40;
            this.ionicCoordinationNumberClearButton.Text = "Clear";
            this.ionicCoordinationNumberClearButton.UseVisualStyleBackColor = true;
            this.ionicCoordinationNumberClearButton.Click += new System.EventHandler(this.ionicCoordinationNumberClearButton_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.feasibleIonicCoordinationNumberUpDown);
            this.panel3.Controls.Add(this.feasibleIonicCoordinationNumberCancelButton);
            this.panel3.Controls.Add(this.feasibleIonicCoordinationNumberAddButton);
            this.panel3.Controls.Add(this.feasibleIonicCoordinationNumberLabel);
            this.panel3.Location = new System.Drawing.Point(20, 68);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(352, 100);
            this.panel3.TabIndex = 36;
            // 
            // feasibleIonicCoordinationNumberUpDown
            // 
            this.feasibleIonicCoordinationNumberUpDown.Location = new System.Drawing.Point(28, 52);
            this.feasibleIonicCoordinationNumberUpDown.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.feasibleIonicCoordinationNumberUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.feasibleIonicCoordinationNumberUpDown.Name = "feasibleIonicCoordinationNumberUpDown";
            this.feasibleIonicCoordinationNumberUpDown.Size = new System.Drawing.Size(59, 25);
            this.feasibleIonicCoordinationNumberUpDown.TabIndex = 48;
            this.feasibleIonicCoordinationNumberUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // feasibleIonicCoordinationNumberCancelButton
            // 
            this.feasibleIonicCoordinationNumberCancelButton.Location = new System.Drawing.Point(192, 48);
            this.feasibleIonicCoordinationNumberCancelButton.Name = "feasibleIonicCoordinationNumberCancelButton";
            this.feasibleIonicCoordinationNumberCancelButton.Size = new System.Drawing.Size(80, 32);
            this.feasibleIonicCoordinationNumberCancelButton.TabIndex = 47;
            this.feasibleIonicCoordinationNumberCancelButton.Text = "Cancel";
            this.feasibleIonicCoordinationNumberCancelButton.UseVisualStyleBackColor = true;
            this.feasibleIonicCoordinationNumberCancelButton.Click += new System.EventHandler(this.feasibleIonicCoordinationNumberCancelButton_Click);
            // 
            // feasibleIonicCoordinationNumberAddButton
            // 
            this.feasibleIonicCoordinationNumberAddButton.Location = new System.Drawing.Point(100, 48);
            this.feasibleIonicCoordinationNumberAddButton.Name = "feasibleIonicCoordinationNumberAddButton";
            this.feasibleIonicCoordinationNumberAddButton.Size = new System.Drawing.Size(80, 32);
            this.feasibleIonicCoordinationNumberAddButton.TabIndex = 46;
            this.feasibleIonicCoordinationNumberAddButton.Text = "Add";
            this.feasibleIonicCoordinationNumberAddButton.UseVisualStyleBackColor = true;
            this.feasibleIonicCoordinationNumberAddButton.Click += new System.EventHandler(this.feasibleIonicCoordinationNumberAddButton_Click);
            // 
            // feasibleIonicCoordinationNumberLabel
            // 
            this.feasibleIonicCoordinationNumberLabel.AutoSize = true;
            this.feasibleIonicCoordinationNumberLabel.Location = new System.Drawing.Point(16, 16);
            this.feasibleIonicCoordinationNumberLabel.Name = "feasibleIonicCoordinationNumberLabel";
            this.feasibleIonicCoordinationNumberLabel.Size = new System.Drawing.Size(292, 17);
            this.feasibleIonicCoordinationNumberLabel.TabIndex = 13;
            this.feasibleIonicCoordinationNumberLabel.Text = "Feasible coordination number by ionic bonds.";
            // 
            // ionicCoordinationNumberUpdateButton
            // 
            this.ionicCoordinationNumberUpdateButton.Location = new System.Drawing.Point(104, 16);
            this.ionicCoordinationNumberUpdateButton.Name = "ionicCoordinationNumberUpdateButton";
            this.ionicCoordinationNumberUpdateButton.Size = new System.Drawing.Size(84, 32);
            this.ionicCoordinationNumberUpdateButton.TabIndex = 39;
            this.ionicCoordinationNumberUpdateButton.Text = "Update";
            this.ionicCoordinationNumberUpdateButton.UseVisualStyleBackColor = true;
            this.ionicCoordinationNumberUpdateButton.Click += new System.EventHandler(this.ionicCoordinationNumberUpdateButton_Click);
            // 
            // ionicCoordinationElementComboBox
            // 
            this.ionicCoordinationElementComboBox.FormattingEnabled = true;
            this.ionicCoordinationElementComboBox.Location = new System.Drawing.Point(20, 20);
            this.ionicCoordinationElementComboBox.Name = "ionicCoordinationElementComboBox";
            this.ionicCoordinationElementComboBox.Size = new System.Drawing.Size(71, 25);
            this.ionicCoordinationElementComboBox.TabIndex = 36;
            // 
            // feasibleCoordinationNumbersLabel
            // 
            this.feasibleCoordinationNumbersLabel.AutoSize = true;
            this.feasibleCoordinationNumbersLabel.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.feasibleCoordinationNumbersLabel.Location = new System.Drawing.Point(20, 256);
            this.feasibleCoordinationNumbersLabel.Name = "feasibleCoordinationNumbersLabel";
            this.feasibleCoordinationNumbersLabel.Size = new System.Drawing.Size(252, 21);
            this.feasibleCoordinationNumbersLabel.TabIndex = 64;
            this.feasibleCoordinationNumbersLabel.Text = "Feasible coordination numbers.";
            // 
            // nextButton
            // 
            this.nextButton.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nextButton.Location = new System.Drawing.Point(540, 516);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(84, 32);
            this.nextButton.TabIndex = 66;
            this.nextButton.Text = "Next";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // backButton
            // 
            this.backButton.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backButton.Location = new System.Drawing.Point(396, 516);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(84, 32);
            this.backButton.TabIndex = 65;
            this.backButton.Text = "Back";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // CoordinationNumberConstraintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1025, 583);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.feasibleCoordinationNumbersLabel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.feasibleCoordinationNumbersListView);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CoordinationNumberConstraintForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TORSALIX";
            this.Load += new System.EventHandler(this.CoordinationNumberConstraintForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.feasibleCovalentCoordinationNumberUpDown)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.feasibleIonicCoordinationNumberUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem FileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolMenuItem;
        private System.Windows.Forms.ListView feasibleCoordinationNumbersListView;
        private System.Windows.Forms.ColumnHeader elementSymbol;
        private System.Windows.Forms.ColumnHeader minCovalentRadius;
        private System.Windows.Forms.ColumnHeader maxCovalentRadius;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button covalentCoordinationNumberCancelButton;
        private System.Windows.Forms.Button covalentCoordinationNumberUpdateButton;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button feasibleCovalentCoordinationNumberCancelButton;
        private System.Windows.Forms.Button feasibleCovalentCoordinationNumberAddButton;
        private System.Windows.Forms.Label feasibleCovalentCoordinationNumberLabel;
        private System.Windows.Forms.ComboBox covalentCoordinationElementComboBox;
        private System.Windows.Forms.NumericUpDown feasibleCovalentCoordinationNumberUpDown;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.NumericUpDown feasibleIonicCoordinationNumberUpDown;
        private System.Windows.Forms.Button feasibleIonicCoordinationNumberCancelButton;
        private System.Windows.Forms.Button feasibleIonicCoordinationNumberAddButton;
        private System.Windows.Forms.Label feasibleIonicCoordinationNumberLabel;
        private System.Windows.Forms.ComboBox ionicCoordinationElementComboBox;
        private System.Windows.Forms.Label feasibleCoordinationNumbersLabel;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.Button ionicCoordinationNumberClearButton;
        private System.Windows.Forms.Button ionicCoordinationNumberUpdateButton;
        private System.Windows.Forms.ToolStripMenuItem openFileMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
