namespace Torsalix.Forms.CrystalExtraction
{
    partial class EdgeSharingConstraintForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EdgeSharingConstraintForm));
            this.nextButton = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.feasibleEdgeSharingConstraintsLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.feasibleEdgeSharingConstrainButton = new System.Windows.Forms.Button();
            this.feasibleEdgeSharingClearButton = new System.Windows.Forms.Button();
            this.feasibleEdgeSharingElementComboBox = new System.Windows.Forms.ComboBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.feasibleEdgeSharingCancelButton = new System.Windows.Forms.Button();
            this.feasibleEdgeSharedElementAddButton = new System.Windows.Forms.Button();
            this.additionalFeasibleEdgeSharingCompositionTextBox = new System.Windows.Forms.TextBox();
            this.feasibleEdgeSharingAddButton = new System.Windows.Forms.Button();
            this.feasibleNumEdgeSharingUpDown = new System.Windows.Forms.NumericUpDown();
            this.additionalFeasibleEdgeSharedElementComboBox = new System.Windows.Forms.ComboBox();
            this.feasibleEdgeSharingsListView = new System.Windows.Forms.ListView();
            this.feasibleSuperAtomicSymbol = new System.Windows.Forms.ColumnHeader();
            this.feasibleEdgeSharings = new System.Windows.Forms.ColumnHeader();
            this.infeasibleEdgeSharedSuperChemicalElements = new System.Windows.Forms.ColumnHeader();
            this.backButton = new System.Windows.Forms.Button();
            this.infeasibleSuperAtomicSymbol = new System.Windows.Forms.ColumnHeader();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.edgeSharingFrustrationClearButton = new System.Windows.Forms.Button();
            this.edgeSharedLatterElementComboBox = new System.Windows.Forms.ComboBox();
            this.edgeSharingFrustrationAddButton = new System.Windows.Forms.Button();
            this.edgeSharedFormerElementComboBox = new System.Windows.Forms.ComboBox();
            this.edgeSharingFrustrationLabel = new System.Windows.Forms.Label();
            this.edgeSharingFrustrationRemoveButton = new System.Windows.Forms.Button();
            this.feasibleEdgeSharingFrustrationsListBox = new System.Windows.Forms.ListBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.infeasibleEdgeSharedElementsLabel = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.infeasibleEdgeSharingConstrainButton = new System.Windows.Forms.Button();
            this.infeasibleEdgeSharingClearButton = new System.Windows.Forms.Button();
            this.infeasibleEdgeSharingElementComboBox = new System.Windows.Forms.ComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.infeasibleEdgeSharedElementCancelButton = new System.Windows.Forms.Button();
            this.infeasibleEdgeSharedElementAddButton = new System.Windows.Forms.Button();
            this.additionalInfeasibleEdgeSharedElementComboBox = new System.Windows.Forms.ComboBox();
            this.infeasibleEdgeSharedElementsListView = new System.Windows.Forms.ListView();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.feasibleNumEdgeSharingUpDown)).BeginInit();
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
            this.panel1.Controls.Add(this.feasibleEdgeSharingConstraintsLabel);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.feasibleEdgeSharingsListView);
            this.panel1.Location = new System.Drawing.Point(12, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(992, 167);
            this.panel1.TabIndex = 35;
            // 
            // feasibleEdgeSharingConstraintsLabel
            // 
            this.feasibleEdgeSharingConstraintsLabel.AutoSize = true;
            this.feasibleEdgeSharingConstraintsLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.feasibleEdgeSharingConstraintsLabel.Location = new System.Drawing.Point(9, 9);
            this.feasibleEdgeSharingConstraintsLabel.Name = "feasibleEdgeSharingConstraintsLabel";
            this.feasibleEdgeSharingConstraintsLabel.Size = new System.Drawing.Size(333, 19);
            this.feasibleEdgeSharingConstraintsLabel.TabIndex = 13;
            this.feasibleEdgeSharingConstraintsLabel.Text = "Constraints on feasible compositions of edge sharings.";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.feasibleEdgeSharingConstrainButton);
            this.panel2.Controls.Add(this.feasibleEdgeSharingClearButton);
            this.panel2.Controls.Add(this.feasibleEdgeSharingElementComboBox);
            this.panel2.Location = new System.Drawing.Point(512, 36);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(191, 108);
            this.panel2.TabIndex = 12;
            // 
            // feasibleEdgeSharingConstrainButton
            // 
            this.feasibleEdgeSharingConstrainButton.Location = new System.Drawing.Point(78, 14);
            this.feasibleEdgeSharingConstrainButton.Name = "feasibleEdgeSharingConstrainButton";
            this.feasibleEdgeSharingConstrainButton.Size = new System.Drawing.Size(96, 36);
            this.feasibleEdgeSharingConstrainButton.TabIndex = 31;
            this.feasibleEdgeSharingConstrainButton.Text = "Constrain";
            this.feasibleEdgeSharingConstrainButton.UseVisualStyleBackColor = true;
            this.feasibleEdgeSharingConstrainButton.Click += new System.EventHandler(this.feasibleEdgeSharingConstrainButton_Click);
            // 
            // feasibleEdgeSharingClearButton
            // 
            this.feasibleEdgeSharingClearButton.Location = new System.Drawing.Point(78, 59);
            this.feasibleEdgeSharingClearButton.Name = "feasibleEdgeSharingClearButton";
            this.feasibleEdgeSharingClearButton.Size = new System.Drawing.Size(96, 36);
            this.feasibleEdgeSharingClearButton.TabIndex = 11;
            this.feasibleEdgeSharingClearButton.Text = "Clear";
            this.feasibleEdgeSharingClearButton.UseVisualStyleBackColor = true;
            this.feasibleEdgeSharingClearButton.Click += new System.EventHandler(this.feasibleEdgeSharingClearButton_Click);
            // 
            // feasibleEdgeSharingElementComboBox
            // 
            this.feasibleEdgeSharingElementComboBox.FormattingEnabled = true;
            this.feasibleEdgeSharingElementComboBox.Location = new System.Drawing.Point(14, 36);
            this.feasibleEdgeSharingElementComboBox.Name = "feasibleEdgeSharingElementComboBox";
            this.feasibleEdgeSharingElementComboBox.Size = new System.Drawing.Size(54, 25);
            this.feasibleEdgeSharingElementComboBox.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.feasibleEdgeSharingCancelButton);
            this.panel6.Controls.Add(this.feasibleEdgeSharedElementAddButton);
            this.panel6.Controls.Add(this.additionalFeasibleEdgeSharingCompositionTextBox);
            this.panel6.Controls.Add(this.feasibleEdgeSharingAddButton);
            this.panel6.Controls.Add(this.feasibleNumEdgeSharingUpDown);
            this.panel6.Controls.Add(this.additionalFeasibleEdgeSharedElementComboBox);
            this.panel6.Location = new System.Drawing.Point(718, 14);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(260, 140);
            this.panel6.TabIndex = 4;
            // 
            // feasibleEdgeSharingCancelButton
            // 
            this.feasibleEdgeSharingCancelButton.Location = new System.Drawing.Point(114, 86);
            this.feasibleEdgeSharingCancelButton.Name = "feasibleEdgeSharingCancelButton";
            this.feasibleEdgeSharingCancelButton.Size = new System.Drawing.Size(91, 36);
            this.feasibleEdgeSharingCancelButton.TabIndex = 13;
            this.feasibleEdgeSharingCancelButton.Text = "Cancel";
            this.feasibleEdgeSharingCancelButton.UseVisualStyleBackColor = true;
            this.feasibleEdgeSharingCancelButton.Click += new System.EventHandler(this.feasibleEdgeSharingCancelButton_Click);
            // 
            // feasibleEdgeSharedElementAddButton
            // 
            this.feasibleEdgeSharedElementAddButton.Location = new System.Drawing.Point(133, 5);
            this.feasibleEdgeSharedElementAddButton.Name = "feasibleEdgeSharedElementAddButton";
            this.feasibleEdgeSharedElementAddButton.Size = new System.Drawing.Size(91, 36);
            this.feasibleEdgeSharedElementAddButton.TabIndex = 12;
            this.feasibleEdgeSharedElementAddButton.Text = "Add";
            this.feasibleEdgeSharedElementAddButton.UseVisualStyleBackColor = true;
            this.feasibleEdgeSharedElementAddButton.Click += new System.EventHandler(this.feasibleEdgeSharedElementAddButton_Click);
            // 
            // additionalFeasibleEdgeSharingCompositionTextBox
            // 
            this.additionalFeasibleEdgeSharingCompositionTextBox.Location = new System.Drawing.Point(14, 50);
            this.additionalFeasibleEdgeSharingCompositionTextBox.Name = "additionalFeasibleEdgeSharingCompositionTextBox";
            this.additionalFeasibleEdgeSharingCompositionTextBox.ReadOnly = true;
            this.additionalFeasibleEdgeSharingCompositionTextBox.Size = new System.Drawing.Size(228, 25);
            this.additionalFeasibleEdgeSharingCompositionTextBox.TabIndex = 5;
            // 
            // feasibleEdgeSharingAddButton
            // 
            this.feasibleEdgeSharingAddButton.Location = new System.Drawing.Point(14, 86);
            this.feasibleEdgeSharingAddButton.Name = "feasibleEdgeSharingAddButton";
            this.feasibleEdgeSharingAddButton.Size = new System.Drawing.Size(91, 36);
            this.feasibleEdgeSharingAddButton.TabIndex = 4;
            this.feasibleEdgeSharingAddButton.Text = "Add";
            this.feasibleEdgeSharingAddButton.UseVisualStyleBackColor = true;
            this.feasibleEdgeSharingAddButton.Click += new System.EventHandler(this.feasibleEdgeSharingAddButton_Click);
            // 
            // feasibleNumEdgeSharingUpDown
            // 
            this.feasibleNumEdgeSharingUpDown.Location = new System.Drawing.Point(78, 14);
            this.feasibleNumEdgeSharingUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.feasibleNumEdgeSharingUpDown.Name = "feasibleNumEdgeSharingUpDown";
            this.feasibleNumEdgeSharingUpDown.Size = new System.Drawing.Size(46, 25);
            this.feasibleNumEdgeSharingUpDown.TabIndex = 6;
            this.feasibleNumEdgeSharingUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // additionalFeasibleEdgeSharedElementComboBox
            // 
            this.additionalFeasibleEdgeSharedElementComboBox.FormattingEnabled = true;
            this.additionalFeasibleEdgeSharedElementComboBox.Location = new System.Drawing.Point(14, 14);
            this.additionalFeasibleEdgeSharedElementComboBox.Name = "additionalFeasibleEdgeSharedElementComboBox";
            this.additionalFeasibleEdgeSharedElementComboBox.Size = new System.Drawing.Size(54, 25);
            this.additionalFeasibleEdgeSharedElementComboBox.TabIndex = 2;
            // 
            // feasibleEdgeSharingsListView
            // 
            this.feasibleEdgeSharingsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.feasibleSuperAtomicSymbol,
            this.feasibleEdgeSharings});
            this.feasibleEdgeSharingsListView.Location = new System.Drawing.Point(9, 32);
            this.feasibleEdgeSharingsListView.Name = "feasibleEdgeSharingsListView";
            this.feasibleEdgeSharingsListView.Size = new System.Drawing.Size(457, 122);
            this.feasibleEdgeSharingsListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.feasibleEdgeSharingsListView.TabIndex = 7;
            this.feasibleEdgeSharingsListView.UseCompatibleStateImageBehavior = false;
            this.feasibleEdgeSharingsListView.View = System.Windows.Forms.View.Details;
            // 
            // feasibleSuperAtomicSymbol
            // 
            this.feasibleSuperAtomicSymbol.Text = "Symbol";
            this.feasibleSuperAtomicSymbol.Width = 80;
            // 
            // feasibleEdgeSharings
            // 
            this.feasibleEdgeSharings.Text = "Feasible edge sharings";
            this.feasibleEdgeSharings.Width = 800;
            // 
            // infeasibleEdgeSharedSuperChemicalElements
            // 
            this.infeasibleEdgeSharedSuperChemicalElements.Text = "Infeasible edge-shared chemical elements";
            this.infeasibleEdgeSharedSuperChemicalElements.Width = 800;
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
            this.panel7.Controls.Add(this.edgeSharingFrustrationLabel);
            this.panel7.Controls.Add(this.edgeSharingFrustrationRemoveButton);
            this.panel7.Controls.Add(this.feasibleEdgeSharingFrustrationsListBox);
            this.panel7.Location = new System.Drawing.Point(12, 408);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(539, 167);
            this.panel7.TabIndex = 32;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.edgeSharingFrustrationClearButton);
            this.panel8.Controls.Add(this.edgeSharedLatterElementComboBox);
            this.panel8.Controls.Add(this.edgeSharingFrustrationAddButton);
            this.panel8.Controls.Add(this.edgeSharedFormerElementComboBox);
            this.panel8.Location = new System.Drawing.Point(288, 36);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(233, 108);
            this.panel8.TabIndex = 5;
            // 
            // edgeSharingFrustrationClearButton
            // 
            this.edgeSharingFrustrationClearButton.Location = new System.Drawing.Point(119, 54);
            this.edgeSharingFrustrationClearButton.Name = "edgeSharingFrustrationClearButton";
            this.edgeSharingFrustrationClearButton.Size = new System.Drawing.Size(96, 34);
            this.edgeSharingFrustrationClearButton.TabIndex = 3;
            this.edgeSharingFrustrationClearButton.Text = "Clear";
            this.edgeSharingFrustrationClearButton.UseVisualStyleBackColor = true;
            this.edgeSharingFrustrationClearButton.Click += new System.EventHandler(this.edgeSharingFrustrationClearButton_Click);
            // 
            // edgeSharedLatterElementComboBox
            // 
            this.edgeSharedLatterElementComboBox.FormattingEnabled = true;
            this.edgeSharedLatterElementComboBox.Location = new System.Drawing.Point(91, 14);
            this.edgeSharedLatterElementComboBox.Name = "edgeSharedLatterElementComboBox";
            this.edgeSharedLatterElementComboBox.Size = new System.Drawing.Size(59, 25);
            this.edgeSharedLatterElementComboBox.TabIndex = 1;
            // 
            // edgeSharingFrustrationAddButton
            // 
            this.edgeSharingFrustrationAddButton.Location = new System.Drawing.Point(9, 54);
            this.edgeSharingFrustrationAddButton.Name = "edgeSharingFrustrationAddButton";
            this.edgeSharingFrustrationAddButton.Size = new System.Drawing.Size(96, 34);
            this.edgeSharingFrustrationAddButton.TabIndex = 2;
            this.edgeSharingFrustrationAddButton.Text = "Add";
            this.edgeSharingFrustrationAddButton.UseVisualStyleBackColor = true;
            this.edgeSharingFrustrationAddButton.Click += new System.EventHandler(this.edgeSharingFrustrationAddButton_Click);
            // 
            // edgeSharedFormerElementComboBox
            // 
            this.edgeSharedFormerElementComboBox.FormattingEnabled = true;
            this.edgeSharedFormerElementComboBox.Location = new System.Drawing.Point(14, 14);
            this.edgeSharedFormerElementComboBox.Name = "edgeSharedFormerElementComboBox";
            this.edgeSharedFormerElementComboBox.Size = new System.Drawing.Size(59, 25);
            this.edgeSharedFormerElementComboBox.TabIndex = 0;
            // 
            // edgeSharingFrustrationLabel
            // 
            this.edgeSharingFrustrationLabel.AutoSize = true;
            this.edgeSharingFrustrationLabel.Location = new System.Drawing.Point(9, 9);
            this.edgeSharingFrustrationLabel.Name = "edgeSharingFrustrationLabel";
            this.edgeSharingFrustrationLabel.Size = new System.Drawing.Size(322, 17);
            this.edgeSharingFrustrationLabel.TabIndex = 2;
            this.edgeSharingFrustrationLabel.Text = "Necessary geometrical frustrations via edge sharings.";
            // 
            // edgeSharingFrustrationRemoveButton
            // 
            this.edgeSharingFrustrationRemoveButton.Location = new System.Drawing.Point(151, 32);
            this.edgeSharingFrustrationRemoveButton.Name = "edgeSharingFrustrationRemoveButton";
            this.edgeSharingFrustrationRemoveButton.Size = new System.Drawing.Size(96, 36);
            this.edgeSharingFrustrationRemoveButton.TabIndex = 1;
            this.edgeSharingFrustrationRemoveButton.Text = "Remove";
            this.edgeSharingFrustrationRemoveButton.UseVisualStyleBackColor = true;
            this.edgeSharingFrustrationRemoveButton.Click += new System.EventHandler(this.edgeSharingFrustrationRemoveButton_Click);
            // 
            // feasibleEdgeSharingFrustrationsListBox
            // 
            this.feasibleEdgeSharingFrustrationsListBox.FormattingEnabled = true;
            this.feasibleEdgeSharingFrustrationsListBox.Location = new System.Drawing.Point(9, 32);
            this.feasibleEdgeSharingFrustrationsListBox.Name = "feasibleEdgeSharingFrustrationsListBox";
            this.feasibleEdgeSharingFrustrationsListBox.Size = new System.Drawing.Size(137, 89);
            this.feasibleEdgeSharingFrustrationsListBox.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.infeasibleEdgeSharedElementsLabel);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.infeasibleEdgeSharedElementsListView);
            this.panel3.Location = new System.Drawing.Point(12, 224);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(963, 167);
            this.panel3.TabIndex = 31;
            // 
            // infeasibleEdgeSharedElementsLabel
            // 
            this.infeasibleEdgeSharedElementsLabel.AutoSize = true;
            this.infeasibleEdgeSharedElementsLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infeasibleEdgeSharedElementsLabel.Location = new System.Drawing.Point(9, 9);
            this.infeasibleEdgeSharedElementsLabel.Name = "infeasibleEdgeSharedElementsLabel";
            this.infeasibleEdgeSharedElementsLabel.Size = new System.Drawing.Size(350, 19);
            this.infeasibleEdgeSharedElementsLabel.TabIndex = 13;
            this.infeasibleEdgeSharedElementsLabel.Text = "Constraints on infeasible edge-shared chemical elements.";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.infeasibleEdgeSharingConstrainButton);
            this.panel4.Controls.Add(this.infeasibleEdgeSharingClearButton);
            this.panel4.Controls.Add(this.infeasibleEdgeSharingElementComboBox);
            this.panel4.Location = new System.Drawing.Point(512, 32);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(191, 108);
            this.panel4.TabIndex = 12;
            // 
            // infeasibleEdgeSharingConstrainButton
            // 
            this.infeasibleEdgeSharingConstrainButton.Location = new System.Drawing.Point(78, 14);
            this.infeasibleEdgeSharingConstrainButton.Name = "infeasibleEdgeSharingConstrainButton";
            this.infeasibleEdgeSharingConstrainButton.Size = new System.Drawing.Size(96, 36);
            this.infeasibleEdgeSharingConstrainButton.TabIndex = 31;
            this.infeasibleEdgeSharingConstrainButton.Text = "Constrain";
            this.infeasibleEdgeSharingConstrainButton.UseVisualStyleBackColor = true;
            this.infeasibleEdgeSharingConstrainButton.Click += new System.EventHandler(this.infeasibleEdgeSharingConstrainButton_Click);
            // 
            // infeasibleEdgeSharingClearButton
            // 
            this.infeasibleEdgeSharingClearButton.Location = new System.Drawing.Point(78, 59);
            this.infeasibleEdgeSharingClearButton.Name = "infeasibleEdgeSharingClearButton";
            this.infeasibleEdgeSharingClearButton.Size = new System.Drawing.Size(96, 36);
            this.infeasibleEdgeSharingClearButton.TabIndex = 11;
            this.infeasibleEdgeSharingClearButton.Text = "Clear";
            this.infeasibleEdgeSharingClearButton.UseVisualStyleBackColor = true;
            this.infeasibleEdgeSharingClearButton.Click += new System.EventHandler(this.infeasibleEdgeSharingClearButton_Click);
            // 
            // infeasibleEdgeSharingElementComboBox
            // 
            this.infeasibleEdgeSharingElementComboBox.FormattingEnabled = true;
            this.infeasibleEdgeSharingElementComboBox.Location = new System.Drawing.Point(14, 36);
            this.infeasibleEdgeSharingElementComboBox.Name = "infeasibleEdgeSharingElementComboBox";
            this.infeasibleEdgeSharingElementComboBox.Size = new System.Drawing.Size(54, 25);
            this.infeasibleEdgeSharingElementComboBox.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.infeasibleEdgeSharedElementCancelButton);
            this.panel5.Controls.Add(this.infeasibleEdgeSharedElementAddButton);
            this.panel5.Controls.Add(this.additionalInfeasibleEdgeSharedElementComboBox);
            this.panel5.Location = new System.Drawing.Point(718, 32);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(226, 108);
            this.panel5.TabIndex = 4;
            // 
            // infeasibleEdgeSharedElementCancelButton
            // 
            this.infeasibleEdgeSharedElementCancelButton.Location = new System.Drawing.Point(114, 59);
            this.infeasibleEdgeSharedElementCancelButton.Name = "infeasibleEdgeSharedElementCancelButton";
            this.infeasibleEdgeSharedElementCancelButton.Size = new System.Drawing.Size(91, 36);
            this.infeasibleEdgeSharedElementCancelButton.TabIndex = 13;
            this.infeasibleEdgeSharedElementCancelButton.Text = "Cancel";
            this.infeasibleEdgeSharedElementCancelButton.UseVisualStyleBackColor = true;
            this.infeasibleEdgeSharedElementCancelButton.Click += new System.EventHandler(this.infeasibleEdgeSharedElementCancelButton_Click);
            // 
            // infeasibleEdgeSharedElementAddButton
            // 
            this.infeasibleEdgeSharedElementAddButton.Location = new System.Drawing.Point(14, 59);
            this.infeasibleEdgeSharedElementAddButton.Name = "infeasibleEdgeSharedElementAddButton";
            this.infeasibleEdgeSharedElementAddButton.Size = new System.Drawing.Size(91, 36);
            this.infeasibleEdgeSharedElementAddButton.TabIndex = 4;
            this.infeasibleEdgeSharedElementAddButton.Text = "Add";
            this.infeasibleEdgeSharedElementAddButton.UseVisualStyleBackColor = true;
            this.infeasibleEdgeSharedElementAddButton.Click += new System.EventHandler(this.infeasibleEdgeSharedElementAddButton_Click);
            // 
            // additionalInfeasibleEdgeSharedElementComboBox
            // 
            this.additionalInfeasibleEdgeSharedElementComboBox.FormattingEnabled = true;
            this.additionalInfeasibleEdgeSharedElementComboBox.Location = new System.Drawing.Point(14, 19);
            this.additionalInfeasibleEdgeSharedElementComboBox.Name = "additionalInfeasibleEdgeSharedElementComboBox";
            this.additionalInfeasibleEdgeSharedElementComboBox.Size = new System.Drawing.Size(54, 25);
            this.additionalInfeasibleEdgeSharedElementComboBox.TabIndex = 2;
            // 
            // infeasibleEdgeSharedElementsListView
            // 
            this.infeasibleEdgeSharedElementsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.infeasibleSuperAtomicSymbol,
            this.infeasibleEdgeSharedSuperChemicalElements});
            this.infeasibleEdgeSharedElementsListView.Location = new System.Drawing.Point(9, 32);
            this.infeasibleEdgeSharedElementsListView.Name = "infeasibleEdgeSharedElementsListView";
            this.infeasibleEdgeSharedElementsListView.Size = new System.Drawing.Size(457, 122);
            this.infeasibleEdgeSharedElementsListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.infeasibleEdgeSharedElementsListView.TabIndex = 7;
            this.infeasibleEdgeSharedElementsListView.UseCompatibleStateImageBehavior = false;
            this.infeasibleEdgeSharedElementsListView.View = System.Windows.Forms.View.Details;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // EdgeSharingConstraintForm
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
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EdgeSharingConstraintForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TORSALIX";
            this.Load += new System.EventHandler(this.EdgeSharingConstraintForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.feasibleNumEdgeSharingUpDown)).EndInit();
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
        private System.Windows.Forms.Label feasibleEdgeSharingConstraintsLabel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button feasibleEdgeSharingConstrainButton;
        private System.Windows.Forms.Button feasibleEdgeSharingClearButton;
        private System.Windows.Forms.ComboBox feasibleEdgeSharingElementComboBox;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button feasibleEdgeSharingCancelButton;
        private System.Windows.Forms.Button feasibleEdgeSharedElementAddButton;
        private System.Windows.Forms.TextBox additionalFeasibleEdgeSharingCompositionTextBox;
        private System.Windows.Forms.Button feasibleEdgeSharingAddButton;
        private System.Windows.Forms.NumericUpDown feasibleNumEdgeSharingUpDown;
        private System.Windows.Forms.ComboBox additionalFeasibleEdgeSharedElementComboBox;
        private System.Windows.Forms.ListView feasibleEdgeSharingsListView;
        private System.Windows.Forms.ColumnHeader feasibleSuperAtomicSymbol;
        private System.Windows.Forms.ColumnHeader feasibleEdgeSharings;
        private System.Windows.Forms.ColumnHeader infeasibleEdgeSharedSuperChemicalElements;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.ColumnHeader infeasibleSuperAtomicSymbol;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button edgeSharingFrustrationClearButton;
        private System.Windows.Forms.ComboBox edgeSharedLatterElementComboBox;
        private System.Windows.Forms.Button edgeSharingFrustrationAddButton;
        private System.Windows.Forms.ComboBox edgeSharedFormerElementComboBox;
        private System.Windows.Forms.Label edgeSharingFrustrationLabel;
        private System.Windows.Forms.Button edgeSharingFrustrationRemoveButton;
        private System.Windows.Forms.ListBox feasibleEdgeSharingFrustrationsListBox;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label infeasibleEdgeSharedElementsLabel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button infeasibleEdgeSharingConstrainButton;
        private System.Windows.Forms.Button infeasibleEdgeSharingClearButton;
        private System.Windows.Forms.ComboBox infeasibleEdgeSharingElementComboBox;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button infeasibleEdgeSharedElementCancelButton;
        private System.Windows.Forms.Button infeasibleEdgeSharedElementAddButton;
        private System.Windows.Forms.ComboBox additionalInfeasibleEdgeSharedElementComboBox;
        private System.Windows.Forms.ListView infeasibleEdgeSharedElementsListView;
        private System.Windows.Forms.ToolStripMenuItem openFileMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
