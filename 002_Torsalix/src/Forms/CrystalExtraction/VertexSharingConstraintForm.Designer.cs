namespace Torsalix.Forms.CrystalExtraction
{
    partial class VertexSharingConstraintForm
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
            this.nextButton = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.feasibleVertexSharingConstraintsLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.feasibleVertexSharingConstrainButton = new System.Windows.Forms.Button();
            this.feasibleVertexSharingClearButton = new System.Windows.Forms.Button();
            this.feasibleVertexSharingElementComboBox = new System.Windows.Forms.ComboBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.feasibleVertexSharingCancelButton = new System.Windows.Forms.Button();
            this.feasibleVertexSharedElementAddButton = new System.Windows.Forms.Button();
            this.additionalFeasibleVertexSharingCompositionTextBox = new System.Windows.Forms.TextBox();
            this.feasibleVertexSharingAddButton = new System.Windows.Forms.Button();
            this.feasibleNumVertexSharingUpDown = new System.Windows.Forms.NumericUpDown();
            this.additionalFeasibleVertexSharedElementComboBox = new System.Windows.Forms.ComboBox();
            this.feasibleVertexSharingsListView = new System.Windows.Forms.ListView();
            this.feasibleSuperAtomicSymbol = new System.Windows.Forms.ColumnHeader();
            this.feasibleVertexSharings = new System.Windows.Forms.ColumnHeader();
            this.infeasibleVertexSharedSuperChemicalElements = new System.Windows.Forms.ColumnHeader();
            this.backButton = new System.Windows.Forms.Button();
            this.infeasibleSuperAtomicSymbol = new System.Windows.Forms.ColumnHeader();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.vertexSharingFrustrationClearButton = new System.Windows.Forms.Button();
            this.vertexSharedLatterElementComboBox = new System.Windows.Forms.ComboBox();
            this.vertexSharingFrustrationAddButton = new System.Windows.Forms.Button();
            this.vertexSharedFormerElementComboBox = new System.Windows.Forms.ComboBox();
            this.vertexSharingFrustrationLabel = new System.Windows.Forms.Label();
            this.vertexSharingFrustrationRemoveButton = new System.Windows.Forms.Button();
            this.feasibleVertexSharingFrustrationsListBox = new System.Windows.Forms.ListBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.infeasibleVertexSharedElementsLabel = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.infeasibleVertexSharingConstrainButton = new System.Windows.Forms.Button();
            this.infeasibleVertexSharingClearButton = new System.Windows.Forms.Button();
            this.infeasibleVertexSharingElementComboBox = new System.Windows.Forms.ComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.infeasibleVertexSharedElementCancelButton = new System.Windows.Forms.Button();
            this.infeasibleVertexSharedElementAddButton = new System.Windows.Forms.Button();
            this.additionalInfeasibleVertexSharedElementComboBox = new System.Windows.Forms.ComboBox();
            this.infeasibleVertexSharedElementsListView = new System.Windows.Forms.ListView();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.feasibleNumVertexSharingUpDown)).BeginInit();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // nextButton
            // 
            this.nextButton.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nextButton.Location = new System.Drawing.Point(539, 604);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(96, 32);
            this.nextButton.TabIndex = 37;
            this.nextButton.Text = "Next";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Location = new System.Drawing.Point(0, 649);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1017, 22);
            this.statusStrip.TabIndex = 33;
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
            this.menuStrip.Size = new System.Drawing.Size(1017, 27);
            this.menuStrip.TabIndex = 34;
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
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.feasibleVertexSharingConstraintsLabel);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.feasibleVertexSharingsListView);
            this.panel1.Location = new System.Drawing.Point(12, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(992, 167);
            this.panel1.TabIndex = 35;
            // 
            // feasibleVertexSharingConstraintsLabel
            // 
            this.feasibleVertexSharingConstraintsLabel.AutoSize = true;
            this.feasibleVertexSharingConstraintsLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.feasibleVertexSharingConstraintsLabel.Location = new System.Drawing.Point(9, 9);
            this.feasibleVertexSharingConstraintsLabel.Name = "feasibleVertexSharingConstraintsLabel";
            this.feasibleVertexSharingConstraintsLabel.Size = new System.Drawing.Size(333, 19);
            this.feasibleVertexSharingConstraintsLabel.TabIndex = 13;
            this.feasibleVertexSharingConstraintsLabel.Text = "Constraints on feasible compositions of vertex sharings.";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.feasibleVertexSharingConstrainButton);
            this.panel2.Controls.Add(this.feasibleVertexSharingClearButton);
            this.panel2.Controls.Add(this.feasibleVertexSharingElementComboBox);
            this.panel2.Location = new System.Drawing.Point(512, 36);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(191, 108);
            this.panel2.TabIndex = 12;
            // 
            // feasibleVertexSharingConstrainButton
            // 
            this.feasibleVertexSharingConstrainButton.Location = new System.Drawing.Point(78, 14);
            this.feasibleVertexSharingConstrainButton.Name = "feasibleVertexSharingConstrainButton";
            this.feasibleVertexSharingConstrainButton.Size = new System.Drawing.Size(96, 36);
            this.feasibleVertexSharingConstrainButton.TabIndex = 31;
            this.feasibleVertexSharingConstrainButton.Text = "Constrain";
            this.feasibleVertexSharingConstrainButton.UseVisualStyleBackColor = true;
            this.feasibleVertexSharingConstrainButton.Click += new System.EventHandler(this.feasibleVertexSharingConstrainButton_Click);
            // 
            // feasibleVertexSharingClearButton
            // 
            this.feasibleVertexSharingClearButton.Location = new System.Drawing.Point(78, 59);
            this.feasibleVertexSharingClearButton.Name = "feasibleVertexSharingClearButton";
            this.feasibleVertexSharingClearButton.Size = new System.Drawing.Size(96, 36);
            this.feasibleVertexSharingClearButton.TabIndex = 11;
            this.feasibleVertexSharingClearButton.Text = "Clear";
            this.feasibleVertexSharingClearButton.UseVisualStyleBackColor = true;
            this.feasibleVertexSharingClearButton.Click += new System.EventHandler(this.feasibleVertexSharingClearButton_Click);
            // 
            // feasibleVertexSharingElementComboBox
            // 
            this.feasibleVertexSharingElementComboBox.FormattingEnabled = true;
            this.feasibleVertexSharingElementComboBox.Location = new System.Drawing.Point(14, 36);
            this.feasibleVertexSharingElementComboBox.Name = "feasibleVertexSharingElementComboBox";
            this.feasibleVertexSharingElementComboBox.Size = new System.Drawing.Size(54, 25);
            this.feasibleVertexSharingElementComboBox.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.feasibleVertexSharingCancelButton);
            this.panel6.Controls.Add(this.feasibleVertexSharedElementAddButton);
            this.panel6.Controls.Add(this.additionalFeasibleVertexSharingCompositionTextBox);
            this.panel6.Controls.Add(this.feasibleVertexSharingAddButton);
            this.panel6.Controls.Add(this.feasibleNumVertexSharingUpDown);
            this.panel6.Controls.Add(this.additionalFeasibleVertexSharedElementComboBox);
            this.panel6.Location = new System.Drawing.Point(718, 14);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(260, 140);
            this.panel6.TabIndex = 4;
            // 
            // feasibleVertexSharingCancelButton
            // 
            this.feasibleVertexSharingCancelButton.Location = new System.Drawing.Point(114, 86);
            this.feasibleVertexSharingCancelButton.Name = "feasibleVertexSharingCancelButton";
            this.feasibleVertexSharingCancelButton.Size = new System.Drawing.Size(91, 36);
            this.feasibleVertexSharingCancelButton.TabIndex = 13;
            this.feasibleVertexSharingCancelButton.Text = "Cancel";
            this.feasibleVertexSharingCancelButton.UseVisualStyleBackColor = true;
            this.feasibleVertexSharingCancelButton.Click += new System.EventHandler(this.feasibleVertexSharingCancelButton_Click);
            // 
            // feasibleVertexSharedElementAddButton
            // 
            this.feasibleVertexSharedElementAddButton.Location = new System.Drawing.Point(133, 5);
            this.feasibleVertexSharedElementAddButton.Name = "feasibleVertexSharedElementAddButton";
            this.feasibleVertexSharedElementAddButton.Size = new System.Drawing.Size(91, 36);
            this.feasibleVertexSharedElementAddButton.TabIndex = 12;
            this.feasibleVertexSharedElementAddButton.Text = "Add";
            this.feasibleVertexSharedElementAddButton.UseVisualStyleBackColor = true;
            this.feasibleVertexSharedElementAddButton.Click += new System.EventHandler(this.feasibleVertexSharedElementAddButton_Click);
            // 
            // additionalFeasibleVertexSharingCompositionTextBox
            // 
            this.additionalFeasibleVertexSharingCompositionTextBox.Location = new System.Drawing.Point(14, 50);
            this.additionalFeasibleVertexSharingCompositionTextBox.Name = "additionalFeasibleVertexSharingCompositionTextBox";
            this.additionalFeasibleVertexSharingCompositionTextBox.ReadOnly = true;
            this.additionalFeasibleVertexSharingCompositionTextBox.Size = new System.Drawing.Size(228, 25);
            this.additionalFeasibleVertexSharingCompositionTextBox.TabIndex = 5;
            // 
            // feasibleVertexSharingAddButton
            // 
            this.feasibleVertexSharingAddButton.Location = new System.Drawing.Point(14, 86);
            this.feasibleVertexSharingAddButton.Name = "feasibleVertexSharingAddButton";
            this.feasibleVertexSharingAddButton.Size = new System.Drawing.Size(91, 36);
            this.feasibleVertexSharingAddButton.TabIndex = 4;
            this.feasibleVertexSharingAddButton.Text = "Add";
            this.feasibleVertexSharingAddButton.UseVisualStyleBackColor = true;
            this.feasibleVertexSharingAddButton.Click += new System.EventHandler(this.feasibleVertexSharingAddButton_Click);
            // 
            // feasibleNumVertexSharingUpDown
            // 
            this.feasibleNumVertexSharingUpDown.Location = new System.Drawing.Point(78, 14);
            this.feasibleNumVertexSharingUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.feasibleNumVertexSharingUpDown.Name = "feasibleNumVertexSharingUpDown";
            this.feasibleNumVertexSharingUpDown.Size = new System.Drawing.Size(46, 25);
            this.feasibleNumVertexSharingUpDown.TabIndex = 6;
            this.feasibleNumVertexSharingUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // additionalFeasibleVertexSharedElementComboBox
            // 
            this.additionalFeasibleVertexSharedElementComboBox.FormattingEnabled = true;
            this.additionalFeasibleVertexSharedElementComboBox.Location = new System.Drawing.Point(14, 14);
            this.additionalFeasibleVertexSharedElementComboBox.Name = "additionalFeasibleVertexSharedElementComboBox";
            this.additionalFeasibleVertexSharedElementComboBox.Size = new System.Drawing.Size(54, 25);
            this.additionalFeasibleVertexSharedElementComboBox.TabIndex = 2;
            // 
            // feasibleVertexSharingsListView
            // 
            this.feasibleVertexSharingsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.feasibleSuperAtomicSymbol,
            this.feasibleVertexSharings});
            this.feasibleVertexSharingsListView.Location = new System.Drawing.Point(9, 32);
            this.feasibleVertexSharingsListView.Name = "feasibleVertexSharingsListView";
            this.feasibleVertexSharingsListView.Size = new System.Drawing.Size(457, 122);
            this.feasibleVertexSharingsListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.feasibleVertexSharingsListView.TabIndex = 7;
            this.feasibleVertexSharingsListView.UseCompatibleStateImageBehavior = false;
            this.feasibleVertexSharingsListView.View = System.Windows.Forms.View.Details;
            // 
            // feasibleSuperAtomicSymbol
            // 
            this.feasibleSuperAtomicSymbol.Text = "Symbol";
            this.feasibleSuperAtomicSymbol.Width = 80;
            // 
            // feasibleVertexSharings
            // 
            this.feasibleVertexSharings.Text = "Feasible vertex sharings";
            this.feasibleVertexSharings.Width = 800;
            // 
            // infeasibleVertexSharedSuperChemicalElements
            // 
            this.infeasibleVertexSharedSuperChemicalElements.Text = "Infeasible vertex-shared chemical elements";
            this.infeasibleVertexSharedSuperChemicalElements.Width = 800;
            // 
            // backButton
            // 
            this.backButton.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backButton.Location = new System.Drawing.Point(387, 604);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(95, 32);
            this.backButton.TabIndex = 36;
            this.backButton.Text = "Back";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // infeasibleSuperAtomicSymbol
            // 
            this.infeasibleSuperAtomicSymbol.Text = "Symbol";
            this.infeasibleSuperAtomicSymbol.Width = 80;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Controls.Add(this.vertexSharingFrustrationLabel);
            this.panel7.Controls.Add(this.vertexSharingFrustrationRemoveButton);
            this.panel7.Controls.Add(this.feasibleVertexSharingFrustrationsListBox);
            this.panel7.Location = new System.Drawing.Point(12, 408);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(539, 167);
            this.panel7.TabIndex = 32;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.vertexSharingFrustrationClearButton);
            this.panel8.Controls.Add(this.vertexSharedLatterElementComboBox);
            this.panel8.Controls.Add(this.vertexSharingFrustrationAddButton);
            this.panel8.Controls.Add(this.vertexSharedFormerElementComboBox);
            this.panel8.Location = new System.Drawing.Point(288, 36);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(233, 108);
            this.panel8.TabIndex = 5;
            // 
            // vertexSharingFrustrationClearButton
            // 
            this.vertexSharingFrustrationClearButton.Location = new System.Drawing.Point(119, 54);
            this.vertexSharingFrustrationClearButton.Name = "vertexSharingFrustrationClearButton";
            this.vertexSharingFrustrationClearButton.Size = new System.Drawing.Size(96, 34);
            this.vertexSharingFrustrationClearButton.TabIndex = 3;
            this.vertexSharingFrustrationClearButton.Text = "Clear";
            this.vertexSharingFrustrationClearButton.UseVisualStyleBackColor = true;
            this.vertexSharingFrustrationClearButton.Click += new System.EventHandler(this.vertexSharingFrustrationClearButton_Click);
            // 
            // vertexSharedLatterElementComboBox
            // 
            this.vertexSharedLatterElementComboBox.FormattingEnabled = true;
            this.vertexSharedLatterElementComboBox.Location = new System.Drawing.Point(91, 14);
            this.vertexSharedLatterElementComboBox.Name = "vertexSharedLatterElementComboBox";
            this.vertexSharedLatterElementComboBox.Size = new System.Drawing.Size(59, 25);
            this.vertexSharedLatterElementComboBox.TabIndex = 1;
            // 
            // vertexSharingFrustrationAddButton
            // 
            this.vertexSharingFrustrationAddButton.Location = new System.Drawing.Point(9, 54);
            this.vertexSharingFrustrationAddButton.Name = "vertexSharingFrustrationAddButton";
            this.vertexSharingFrustrationAddButton.Size = new System.Drawing.Size(96, 34);
            this.vertexSharingFrustrationAddButton.TabIndex = 2;
            this.vertexSharingFrustrationAddButton.Text = "Add";
            this.vertexSharingFrustrationAddButton.UseVisualStyleBackColor = true;
            this.vertexSharingFrustrationAddButton.Click += new System.EventHandler(this.vertexSharingFrustrationAddButton_Click);
            // 
            // vertexSharedFormerElementComboBox
            // 
            this.vertexSharedFormerElementComboBox.FormattingEnabled = true;
            this.vertexSharedFormerElementComboBox.Location = new System.Drawing.Point(14, 14);
            this.vertexSharedFormerElementComboBox.Name = "vertexSharedFormerElementComboBox";
            this.vertexSharedFormerElementComboBox.Size = new System.Drawing.Size(59, 25);
            this.vertexSharedFormerElementComboBox.TabIndex = 0;
            // 
            // vertexSharingFrustrationLabel
            // 
            this.vertexSharingFrustrationLabel.AutoSize = true;
            this.vertexSharingFrustrationLabel.Location = new System.Drawing.Point(9, 9);
            this.vertexSharingFrustrationLabel.Name = "vertexSharingFrustrationLabel";
            this.vertexSharingFrustrationLabel.Size = new System.Drawing.Size(322, 17);
            this.vertexSharingFrustrationLabel.TabIndex = 2;
            this.vertexSharingFrustrationLabel.Text = "Necessary geometrical frustrations via vertex sharings.";
            // 
            // vertexSharingFrustrationRemoveButton
            // 
            this.vertexSharingFrustrationRemoveButton.Location = new System.Drawing.Point(151, 32);
            this.vertexSharingFrustrationRemoveButton.Name = "vertexSharingFrustrationRemoveButton";
            this.vertexSharingFrustrationRemoveButton.Size = new System.Drawing.Size(96, 36);
            this.vertexSharingFrustrationRemoveButton.TabIndex = 1;
            this.vertexSharingFrustrationRemoveButton.Text = "Remove";
            this.vertexSharingFrustrationRemoveButton.UseVisualStyleBackColor = true;
            this.vertexSharingFrustrationRemoveButton.Click += new System.EventHandler(this.vertexSharingFrustrationRemoveButton_Click);
            // 
            // feasibleVertexSharingFrustrationsListBox
            // 
            this.feasibleVertexSharingFrustrationsListBox.FormattingEnabled = true;
            this.feasibleVertexSharingFrustrationsListBox.Location = new System.Drawing.Point(9, 32);
            this.feasibleVertexSharingFrustrationsListBox.Name = "feasibleVertexSharingFrustrationsListBox";
            this.feasibleVertexSharingFrustrationsListBox.Size = new System.Drawing.Size(137, 89);
            this.feasibleVertexSharingFrustrationsListBox.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.infeasibleVertexSharedElementsLabel);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.infeasibleVertexSharedElementsListView);
            this.panel3.Location = new System.Drawing.Point(12, 224);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(963, 167);
            this.panel3.TabIndex = 31;
            // 
            // infeasibleVertexSharedElementsLabel
            // 
            this.infeasibleVertexSharedElementsLabel.AutoSize = true;
            this.infeasibleVertexSharedElementsLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infeasibleVertexSharedElementsLabel.Location = new System.Drawing.Point(9, 9);
            this.infeasibleVertexSharedElementsLabel.Name = "infeasibleVertexSharedElementsLabel";
            this.infeasibleVertexSharedElementsLabel.Size = new System.Drawing.Size(350, 19);
            this.infeasibleVertexSharedElementsLabel.TabIndex = 13;
            this.infeasibleVertexSharedElementsLabel.Text = "Constraints on infeasible vertex-shared chemical elements.";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.infeasibleVertexSharingConstrainButton);
            this.panel4.Controls.Add(this.infeasibleVertexSharingClearButton);
            this.panel4.Controls.Add(this.infeasibleVertexSharingElementComboBox);
            this.panel4.Location = new System.Drawing.Point(512, 32);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(191, 108);
            this.panel4.TabIndex = 12;
            // 
            // infeasibleVertexSharingConstrainButton
            // 
            this.infeasibleVertexSharingConstrainButton.Location = new System.Drawing.Point(78, 14);
            this.infeasibleVertexSharingConstrainButton.Name = "infeasibleVertexSharingConstrainButton";
            this.infeasibleVertexSharingConstrainButton.Size = new System.Drawing.Size(96, 36);
            this.infeasibleVertexSharingConstrainButton.TabIndex = 31;
            this.infeasibleVertexSharingConstrainButton.Text = "Constrain";
            this.infeasibleVertexSharingConstrainButton.UseVisualStyleBackColor = true;
            this.infeasibleVertexSharingConstrainButton.Click += new System.EventHandler(this.infeasibleVertexSharingConstrainButton_Click);
            // 
            // infeasibleVertexSharingClearButton
            // 
            this.infeasibleVertexSharingClearButton.Location = new System.Drawing.Point(78, 59);
            this.infeasibleVertexSharingClearButton.Name = "infeasibleVertexSharingClearButton";
            this.infeasibleVertexSharingClearButton.Size = new System.Drawing.Size(96, 36);
            this.infeasibleVertexSharingClearButton.TabIndex = 11;
            this.infeasibleVertexSharingClearButton.Text = "Clear";
            this.infeasibleVertexSharingClearButton.UseVisualStyleBackColor = true;
            this.infeasibleVertexSharingClearButton.Click += new System.EventHandler(this.infeasibleVertexSharingClearButton_Click);
            // 
            // infeasibleVertexSharingElementComboBox
            // 
            this.infeasibleVertexSharingElementComboBox.FormattingEnabled = true;
            this.infeasibleVertexSharingElementComboBox.Location = new System.Drawing.Point(14, 36);
            this.infeasibleVertexSharingElementComboBox.Name = "infeasibleVertexSharingElementComboBox";
            this.infeasibleVertexSharingElementComboBox.Size = new System.Drawing.Size(54, 25);
            this.infeasibleVertexSharingElementComboBox.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.infeasibleVertexSharedElementCancelButton);
            this.panel5.Controls.Add(this.infeasibleVertexSharedElementAddButton);
            this.panel5.Controls.Add(this.additionalInfeasibleVertexSharedElementComboBox);
            this.panel5.Location = new System.Drawing.Point(718, 32);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(226, 108);
            this.panel5.TabIndex = 4;
            // 
            // infeasibleVertexSharedElementCancelButton
            // 
            this.infeasibleVertexSharedElementCancelButton.Location = new System.Drawing.Point(114, 59);
            this.infeasibleVertexSharedElementCancelButton.Name = "infeasibleVertexSharedElementCancelButton";
            this.infeasibleVertexSharedElementCancelButton.Size = new System.Drawing.Size(91, 36);
            this.infeasibleVertexSharedElementCancelButton.TabIndex = 13;
            this.infeasibleVertexSharedElementCancelButton.Text = "Cancel";
            this.infeasibleVertexSharedElementCancelButton.UseVisualStyleBackColor = true;
            this.infeasibleVertexSharedElementCancelButton.Click += new System.EventHandler(this.infeasibleVertexSharedElementCancelButton_Click);
            // 
            // infeasibleVertexSharedElementAddButton
            // 
            this.infeasibleVertexSharedElementAddButton.Location = new System.Drawing.Point(14, 59);
            this.infeasibleVertexSharedElementAddButton.Name = "infeasibleVertexSharedElementAddButton";
            this.infeasibleVertexSharedElementAddButton.Size = new System.Drawing.Size(91, 36);
            this.infeasibleVertexSharedElementAddButton.TabIndex = 4;
            this.infeasibleVertexSharedElementAddButton.Text = "Add";
            this.infeasibleVertexSharedElementAddButton.UseVisualStyleBackColor = true;
            this.infeasibleVertexSharedElementAddButton.Click += new System.EventHandler(this.infeasibleVertexSharedElementAddButton_Click);
            // 
            // additionalInfeasibleVertexSharedElementComboBox
            // 
            this.additionalInfeasibleVertexSharedElementComboBox.FormattingEnabled = true;
            this.additionalInfeasibleVertexSharedElementComboBox.Location = new System.Drawing.Point(14, 19);
            this.additionalInfeasibleVertexSharedElementComboBox.Name = "additionalInfeasibleVertexSharedElementComboBox";
            this.additionalInfeasibleVertexSharedElementComboBox.Size = new System.Drawing.Size(54, 25);
            this.additionalInfeasibleVertexSharedElementComboBox.TabIndex = 2;
            // 
            // infeasibleVertexSharedElementsListView
            // 
            this.infeasibleVertexSharedElementsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.infeasibleSuperAtomicSymbol,
            this.infeasibleVertexSharedSuperChemicalElements});
            this.infeasibleVertexSharedElementsListView.Location = new System.Drawing.Point(9, 32);
            this.infeasibleVertexSharedElementsListView.Name = "infeasibleVertexSharedElementsListView";
            this.infeasibleVertexSharedElementsListView.Size = new System.Drawing.Size(457, 122);
            this.infeasibleVertexSharedElementsListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.infeasibleVertexSharedElementsListView.TabIndex = 7;
            this.infeasibleVertexSharedElementsListView.UseCompatibleStateImageBehavior = false;
            this.infeasibleVertexSharedElementsListView.View = System.Windows.Forms.View.Details;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // VertexSharingConstraintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 671);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel3);
            this.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "VertexSharingConstraintForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TORSALIX";
            this.Load += new System.EventHandler(this.VertexSharingConstraintForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.feasibleNumVertexSharingUpDown)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem FileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label feasibleVertexSharingConstraintsLabel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button feasibleVertexSharingConstrainButton;
        private System.Windows.Forms.Button feasibleVertexSharingClearButton;
        private System.Windows.Forms.ComboBox feasibleVertexSharingElementComboBox;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button feasibleVertexSharingCancelButton;
        private System.Windows.Forms.Button feasibleVertexSharedElementAddButton;
        private System.Windows.Forms.TextBox additionalFeasibleVertexSharingCompositionTextBox;
        private System.Windows.Forms.Button feasibleVertexSharingAddButton;
        private System.Windows.Forms.NumericUpDown feasibleNumVertexSharingUpDown;
        private System.Windows.Forms.ComboBox additionalFeasibleVertexSharedElementComboBox;
        private System.Windows.Forms.ListView feasibleVertexSharingsListView;
        private System.Windows.Forms.ColumnHeader feasibleSuperAtomicSymbol;
        private System.Windows.Forms.ColumnHeader feasibleVertexSharings;
        private System.Windows.Forms.ColumnHeader infeasibleVertexSharedSuperChemicalElements;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.ColumnHeader infeasibleSuperAtomicSymbol;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button vertexSharingFrustrationClearButton;
        private System.Windows.Forms.ComboBox vertexSharedLatterElementComboBox;
        private System.Windows.Forms.Button vertexSharingFrustrationAddButton;
        private System.Windows.Forms.ComboBox vertexSharedFormerElementComboBox;
        private System.Windows.Forms.Label vertexSharingFrustrationLabel;
        private System.Windows.Forms.Button vertexSharingFrustrationRemoveButton;
        private System.Windows.Forms.ListBox feasibleVertexSharingFrustrationsListBox;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label infeasibleVertexSharedElementsLabel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button infeasibleVertexSharingConstrainButton;
        private System.Windows.Forms.Button infeasibleVertexSharingClearButton;
        private System.Windows.Forms.ComboBox infeasibleVertexSharingElementComboBox;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button infeasibleVertexSharedElementCancelButton;
        private System.Windows.Forms.Button infeasibleVertexSharedElementAddButton;
        private System.Windows.Forms.ComboBox additionalInfeasibleVertexSharedElementComboBox;
        private System.Windows.Forms.ListView infeasibleVertexSharedElementsListView;
        private System.Windows.Forms.ToolStripMenuItem openFileMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
