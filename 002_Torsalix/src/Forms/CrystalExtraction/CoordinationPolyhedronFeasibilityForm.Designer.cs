namespace Torsalix.Forms.CrystalExtraction
{
    partial class CoordinationPolyhedronFeasibilityForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CoordinationPolyhedronFeasibilityForm));
            panel7 = new System.Windows.Forms.Panel();
            coordinationSymmetryConstraintsLabel = new System.Windows.Forms.Label();
            panel8 = new System.Windows.Forms.Panel();
            coordinationSymmetryClearButton = new System.Windows.Forms.Button();
            coordinationSymmetryElementComboBox = new System.Windows.Forms.ComboBox();
            coordinationSymmetryConstrainButton = new System.Windows.Forms.Button();
            panel9 = new System.Windows.Forms.Panel();
            feasibleCoordinationSymmetryCancelButton = new System.Windows.Forms.Button();
            feasibleCoordinationSymmetryAddButton = new System.Windows.Forms.Button();
            additionalFeasibleCoordinationSymmetryComboBox = new System.Windows.Forms.ComboBox();
            coordinationSymmetryConstraintsListView = new System.Windows.Forms.ListView();
            symmetrySuperAtomicSymbol = new System.Windows.Forms.ColumnHeader();
            feasibleSymmetries = new System.Windows.Forms.ColumnHeader();
            backButton = new System.Windows.Forms.Button();
            statusStrip = new System.Windows.Forms.StatusStrip();
            nextButton = new System.Windows.Forms.Button();
            FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            openFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            menuStrip = new System.Windows.Forms.MenuStrip();
            panel1 = new System.Windows.Forms.Panel();
            coordinationCompositionFeasibilityLabel = new System.Windows.Forms.Label();
            feasibleCoordinationCompositionsListView = new System.Windows.Forms.ListView();
            coordinationSuperAtomicSymbol = new System.Windows.Forms.ColumnHeader();
            feasibleCoordinationComposition = new System.Windows.Forms.ColumnHeader();
            panel3 = new System.Windows.Forms.Panel();
            feasibleCoordinationElementsComboBox = new System.Windows.Forms.ComboBox();
            feasibleCoordinationCompositionConstrainButton = new System.Windows.Forms.Button();
            feasibleCoordinationCompositionClearButton = new System.Windows.Forms.Button();
            panel2 = new System.Windows.Forms.Panel();
            feasibleCoordinationCompositionCancelButton = new System.Windows.Forms.Button();
            additionalCoordinatedElementAddButton = new System.Windows.Forms.Button();
            additionalFeasibleCoordinationCompositionTextBox = new System.Windows.Forms.TextBox();
            additionalCoordinatedElementComboBox = new System.Windows.Forms.ComboBox();
            feasibleCoordinationCompositionAddButton = new System.Windows.Forms.Button();
            additionalCoordinatedElementAddingUpDown = new System.Windows.Forms.NumericUpDown();
            panel10 = new System.Windows.Forms.Panel();
            ionicCoordinationCompositionFeasibilityLabel = new System.Windows.Forms.Label();
            panel11 = new System.Windows.Forms.Panel();
            feasibleIonicCoordinationCompositionClearButton = new System.Windows.Forms.Button();
            feasibleIonicCoordinationElementsComboBox = new System.Windows.Forms.ComboBox();
            feasibleIonicCoordinationCompositionConstrainButton = new System.Windows.Forms.Button();
            panel12 = new System.Windows.Forms.Panel();
            feasibleIonicCoordinationCompositionCancelButton = new System.Windows.Forms.Button();
            additionalIonicCoordinatedElementAddButton = new System.Windows.Forms.Button();
            additionalFeasibleIonicCoordinationCompositionTextBox = new System.Windows.Forms.TextBox();
            feasibleIonicCoordinationCompositionAddButton = new System.Windows.Forms.Button();
            additionalIonicCoordinatedElementAddingUpDown = new System.Windows.Forms.NumericUpDown();
            additionalIonicCoordinatedElementComboBox = new System.Windows.Forms.ComboBox();
            feasibleIonicCoordinationCompositionsListView = new System.Windows.Forms.ListView();
            ionicSuperAtomicSymbol = new System.Windows.Forms.ColumnHeader();
            feasibleIonicCoordinationCompositions = new System.Windows.Forms.ColumnHeader();
            panel4 = new System.Windows.Forms.Panel();
            covalentCoordinationCompositionFeasibilityLabel = new System.Windows.Forms.Label();
            panel5 = new System.Windows.Forms.Panel();
            feasibleCovalentCoordinationCompositionClearButton = new System.Windows.Forms.Button();
            feasibleCovalentCoordinationElementsComboBox = new System.Windows.Forms.ComboBox();
            feasibleCovalentCoordinationCompositionConstrainButton = new System.Windows.Forms.Button();
            panel6 = new System.Windows.Forms.Panel();
            feasibleCovalentCoordinationCompositionCancelButton = new System.Windows.Forms.Button();
            additionalCovalentCoordinatedElementAddButton = new System.Windows.Forms.Button();
            additionalFeasibleCovalentCoordinationCompositionTextBox = new System.Windows.Forms.TextBox();
            feasibleCovalentCoordinationCompositionAddButton = new System.Windows.Forms.Button();
            additionalCovalentCoordinatedElementAddingUpDown = new System.Windows.Forms.NumericUpDown();
            additionalCovalentCoordinatedElementComboBox = new System.Windows.Forms.ComboBox();
            feasibleCovalentCoordinationCompositionsListView = new System.Windows.Forms.ListView();
            covalentCoordinationSuperAtomicSymbol = new System.Windows.Forms.ColumnHeader();
            feasibleCovalentCoordinationCompositions = new System.Windows.Forms.ColumnHeader();
            openFileDialog = new System.Windows.Forms.OpenFileDialog();
            panel7.SuspendLayout();
            panel8.SuspendLayout();
            panel9.SuspendLayout();
            menuStrip.SuspendLayout();
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)additionalCoordinatedElementAddingUpDown).BeginInit();
            panel10.SuspendLayout();
            panel11.SuspendLayout();
            panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)additionalIonicCoordinatedElementAddingUpDown).BeginInit();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)additionalCovalentCoordinatedElementAddingUpDown).BeginInit();
            SuspendLayout();
            // 
            // panel7
            // 
            panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel7.Controls.Add(coordinationSymmetryConstraintsLabel);
            panel7.Controls.Add(panel8);
            panel7.Controls.Add(panel9);
            panel7.Controls.Add(coordinationSymmetryConstraintsListView);
            panel7.Location = new System.Drawing.Point(12, 596);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(955, 158);
            panel7.TabIndex = 44;
            // 
            // coordinationSymmetryConstraintsLabel
            // 
            coordinationSymmetryConstraintsLabel.AutoSize = true;
            coordinationSymmetryConstraintsLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            coordinationSymmetryConstraintsLabel.Location = new System.Drawing.Point(14, 9);
            coordinationSymmetryConstraintsLabel.Name = "coordinationSymmetryConstraintsLabel";
            coordinationSymmetryConstraintsLabel.Size = new System.Drawing.Size(387, 19);
            coordinationSymmetryConstraintsLabel.TabIndex = 13;
            coordinationSymmetryConstraintsLabel.Text = "Constraints on feasible symmetries of coordination polyhedron.";
            // 
            // panel8
            // 
            panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel8.Controls.Add(coordinationSymmetryClearButton);
            panel8.Controls.Add(coordinationSymmetryElementComboBox);
            panel8.Controls.Add(coordinationSymmetryConstrainButton);
            panel8.Location = new System.Drawing.Point(517, 36);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(187, 108);
            panel8.TabIndex = 12;
            // 
            // coordinationSymmetryClearButton
            // 
            coordinationSymmetryClearButton.Location = new System.Drawing.Point(78, 54);
            coordinationSymmetryClearButton.Name = "coordinationSymmetryClearButton";
            coordinationSymmetryClearButton.Size = new System.Drawing.Size(91, 36);
            coordinationSymmetryClearButton.TabIndex = 11;
            coordinationSymmetryClearButton.Text = "Clear";
            coordinationSymmetryClearButton.UseVisualStyleBackColor = true;
            coordinationSymmetryClearButton.Click += coordinationSymmetryClearButton_Click;
            // 
            // coordinationSymmetryElementComboBox
            // 
            coordinationSymmetryElementComboBox.FormattingEnabled = true;
            coordinationSymmetryElementComboBox.Location = new System.Drawing.Point(14, 36);
            coordinationSymmetryElementComboBox.Name = "coordinationSymmetryElementComboBox";
            coordinationSymmetryElementComboBox.Size = new System.Drawing.Size(54, 25);
            coordinationSymmetryElementComboBox.TabIndex = 1;
            // 
            // coordinationSymmetryConstrainButton
            // 
            coordinationSymmetryConstrainButton.Location = new System.Drawing.Point(78, 9);
            coordinationSymmetryConstrainButton.Name = "coordinationSymmetryConstrainButton";
            coordinationSymmetryConstrainButton.Size = new System.Drawing.Size(91, 36);
            coordinationSymmetryConstrainButton.TabIndex = 3;
            coordinationSymmetryConstrainButton.Text = "Constrain";
            coordinationSymmetryConstrainButton.UseVisualStyleBackColor = true;
            coordinationSymmetryConstrainButton.Click += coordinationSymmetryConstrainButton_Click;
            // 
            // panel9
            // 
            panel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel9.Controls.Add(feasibleCoordinationSymmetryCancelButton);
            panel9.Controls.Add(feasibleCoordinationSymmetryAddButton);
            panel9.Controls.Add(additionalFeasibleCoordinationSymmetryComboBox);
            panel9.Location = new System.Drawing.Point(718, 41);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(223, 99);
            panel9.TabIndex = 4;
            // 
            // feasibleCoordinationSymmetryCancelButton
            // 
            feasibleCoordinationSymmetryCancelButton.Location = new System.Drawing.Point(114, 45);
            feasibleCoordinationSymmetryCancelButton.Name = "feasibleCoordinationSymmetryCancelButton";
            feasibleCoordinationSymmetryCancelButton.Size = new System.Drawing.Size(91, 36);
            feasibleCoordinationSymmetryCancelButton.TabIndex = 16;
            feasibleCoordinationSymmetryCancelButton.Text = "Cancel";
            feasibleCoordinationSymmetryCancelButton.UseVisualStyleBackColor = true;
            feasibleCoordinationSymmetryCancelButton.Click += feasibleCoordinationSymmetryCancelButton_Click;
            // 
            // feasibleCoordinationSymmetryAddButton
            // 
            feasibleCoordinationSymmetryAddButton.Location = new System.Drawing.Point(14, 45);
            feasibleCoordinationSymmetryAddButton.Name = "feasibleCoordinationSymmetryAddButton";
            feasibleCoordinationSymmetryAddButton.Size = new System.Drawing.Size(91, 36);
            feasibleCoordinationSymmetryAddButton.TabIndex = 4;
            feasibleCoordinationSymmetryAddButton.Text = "Add";
            feasibleCoordinationSymmetryAddButton.UseVisualStyleBackColor = true;
            feasibleCoordinationSymmetryAddButton.Click += feasibleCoordinationSymmetryAddButton_Click;
            // 
            // additionalFeasibleCoordinationSymmetryComboBox
            // 
            additionalFeasibleCoordinationSymmetryComboBox.FormattingEnabled = true;
            additionalFeasibleCoordinationSymmetryComboBox.Location = new System.Drawing.Point(14, 14);
            additionalFeasibleCoordinationSymmetryComboBox.Name = "additionalFeasibleCoordinationSymmetryComboBox";
            additionalFeasibleCoordinationSymmetryComboBox.Size = new System.Drawing.Size(73, 25);
            additionalFeasibleCoordinationSymmetryComboBox.TabIndex = 2;
            // 
            // coordinationSymmetryConstraintsListView
            // 
            coordinationSymmetryConstraintsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { symmetrySuperAtomicSymbol, feasibleSymmetries });
            coordinationSymmetryConstraintsListView.Location = new System.Drawing.Point(9, 36);
            coordinationSymmetryConstraintsListView.Name = "coordinationSymmetryConstraintsListView";
            coordinationSymmetryConstraintsListView.Size = new System.Drawing.Size(457, 108);
            coordinationSymmetryConstraintsListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            coordinationSymmetryConstraintsListView.TabIndex = 7;
            coordinationSymmetryConstraintsListView.UseCompatibleStateImageBehavior = false;
            coordinationSymmetryConstraintsListView.View = System.Windows.Forms.View.Details;
            // 
            // symmetrySuperAtomicSymbol
            // 
            symmetrySuperAtomicSymbol.Text = "Symbol";
            symmetrySuperAtomicSymbol.Width = 80;
            // 
            // feasibleSymmetries
            // 
            feasibleSymmetries.Text = "Feasible symmetries of coordination polyhedron";
            feasibleSymmetries.Width = 800;
            // 
            // backButton
            // 
            backButton.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            backButton.Location = new System.Drawing.Point(389, 784);
            backButton.Name = "backButton";
            backButton.Size = new System.Drawing.Size(95, 32);
            backButton.TabIndex = 48;
            backButton.Text = "Back";
            backButton.UseVisualStyleBackColor = true;
            backButton.Click += backButton_Click;
            // 
            // statusStrip
            // 
            statusStrip.Location = new System.Drawing.Point(0, 830);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new System.Drawing.Size(1026, 22);
            statusStrip.TabIndex = 46;
            statusStrip.Text = "statusStrip";
            // 
            // nextButton
            // 
            nextButton.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            nextButton.Location = new System.Drawing.Point(541, 784);
            nextButton.Name = "nextButton";
            nextButton.Size = new System.Drawing.Size(96, 32);
            nextButton.TabIndex = 49;
            nextButton.Text = "Next";
            nextButton.UseVisualStyleBackColor = true;
            nextButton.Click += nextButton_Click;
            // 
            // FileMenuItem
            // 
            FileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { openFileMenuItem });
            FileMenuItem.Name = "FileMenuItem";
            FileMenuItem.Size = new System.Drawing.Size(43, 23);
            FileMenuItem.Text = "File";
            // 
            // openFileMenuItem
            // 
            openFileMenuItem.Name = "openFileMenuItem";
            openFileMenuItem.Size = new System.Drawing.Size(138, 24);
            openFileMenuItem.Text = "Open File";
            openFileMenuItem.Click += openFileMenuItem_Click;
            // 
            // toolMenuItem
            // 
            toolMenuItem.Name = "toolMenuItem";
            toolMenuItem.Size = new System.Drawing.Size(54, 23);
            toolMenuItem.Text = "Tools";
            // 
            // menuStrip
            // 
            menuStrip.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { FileMenuItem, toolMenuItem });
            menuStrip.Location = new System.Drawing.Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new System.Drawing.Size(1026, 27);
            menuStrip.TabIndex = 47;
            menuStrip.Text = "menuStrip";
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(coordinationCompositionFeasibilityLabel);
            panel1.Controls.Add(feasibleCoordinationCompositionsListView);
            panel1.Controls.Add(panel3);
            panel1.Controls.Add(panel2);
            panel1.Location = new System.Drawing.Point(12, 40);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1001, 167);
            panel1.TabIndex = 50;
            // 
            // coordinationCompositionFeasibilityLabel
            // 
            coordinationCompositionFeasibilityLabel.AutoSize = true;
            coordinationCompositionFeasibilityLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            coordinationCompositionFeasibilityLabel.Location = new System.Drawing.Point(14, 9);
            coordinationCompositionFeasibilityLabel.Name = "coordinationCompositionFeasibilityLabel";
            coordinationCompositionFeasibilityLabel.Size = new System.Drawing.Size(399, 19);
            coordinationCompositionFeasibilityLabel.TabIndex = 35;
            coordinationCompositionFeasibilityLabel.Text = "Constraints on feasible compositions of coordination polyhedron.";
            // 
            // feasibleCoordinationCompositionsListView
            // 
            feasibleCoordinationCompositionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { coordinationSuperAtomicSymbol, feasibleCoordinationComposition });
            feasibleCoordinationCompositionsListView.Location = new System.Drawing.Point(14, 32);
            feasibleCoordinationCompositionsListView.Name = "feasibleCoordinationCompositionsListView";
            feasibleCoordinationCompositionsListView.Size = new System.Drawing.Size(457, 122);
            feasibleCoordinationCompositionsListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            feasibleCoordinationCompositionsListView.TabIndex = 34;
            feasibleCoordinationCompositionsListView.UseCompatibleStateImageBehavior = false;
            feasibleCoordinationCompositionsListView.View = System.Windows.Forms.View.Details;
            // 
            // coordinationSuperAtomicSymbol
            // 
            coordinationSuperAtomicSymbol.Text = "Symbol";
            coordinationSuperAtomicSymbol.Width = 80;
            // 
            // feasibleCoordinationComposition
            // 
            feasibleCoordinationComposition.Text = "Feasible compositions of coordination polyhedron";
            feasibleCoordinationComposition.Width = 800;
            // 
            // panel3
            // 
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel3.Controls.Add(feasibleCoordinationElementsComboBox);
            panel3.Controls.Add(feasibleCoordinationCompositionConstrainButton);
            panel3.Controls.Add(feasibleCoordinationCompositionClearButton);
            panel3.Location = new System.Drawing.Point(517, 36);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(191, 108);
            panel3.TabIndex = 4;
            // 
            // feasibleCoordinationElementsComboBox
            // 
            feasibleCoordinationElementsComboBox.FormattingEnabled = true;
            feasibleCoordinationElementsComboBox.Location = new System.Drawing.Point(14, 36);
            feasibleCoordinationElementsComboBox.Name = "feasibleCoordinationElementsComboBox";
            feasibleCoordinationElementsComboBox.Size = new System.Drawing.Size(52, 25);
            feasibleCoordinationElementsComboBox.TabIndex = 12;
            // 
            // feasibleCoordinationCompositionConstrainButton
            // 
            feasibleCoordinationCompositionConstrainButton.Location = new System.Drawing.Point(78, 9);
            feasibleCoordinationCompositionConstrainButton.Name = "feasibleCoordinationCompositionConstrainButton";
            feasibleCoordinationCompositionConstrainButton.Size = new System.Drawing.Size(94, 36);
            feasibleCoordinationCompositionConstrainButton.TabIndex = 13;
            feasibleCoordinationCompositionConstrainButton.Text = "Constrain";
            feasibleCoordinationCompositionConstrainButton.UseVisualStyleBackColor = true;
            feasibleCoordinationCompositionConstrainButton.Click += feasibleCoordinationCompositionConstrainButton_Click;
            // 
            // feasibleCoordinationCompositionClearButton
            // 
            feasibleCoordinationCompositionClearButton.Location = new System.Drawing.Point(78, 54);
            feasibleCoordinationCompositionClearButton.Name = "feasibleCoordinationCompositionClearButton";
            feasibleCoordinationCompositionClearButton.Size = new System.Drawing.Size(96, 36);
            feasibleCoordinationCompositionClearButton.TabIndex = 11;
            feasibleCoordinationCompositionClearButton.Text = "Clear";
            feasibleCoordinationCompositionClearButton.UseVisualStyleBackColor = true;
            feasibleCoordinationCompositionClearButton.Click += feasibleCoordinationCompositionClearButton_Click;
            // 
            // panel2
            // 
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel2.Controls.Add(feasibleCoordinationCompositionCancelButton);
            panel2.Controls.Add(additionalCoordinatedElementAddButton);
            panel2.Controls.Add(additionalFeasibleCoordinationCompositionTextBox);
            panel2.Controls.Add(additionalCoordinatedElementComboBox);
            panel2.Controls.Add(feasibleCoordinationCompositionAddButton);
            panel2.Controls.Add(additionalCoordinatedElementAddingUpDown);
            panel2.Location = new System.Drawing.Point(722, 14);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(265, 140);
            panel2.TabIndex = 4;
            // 
            // feasibleCoordinationCompositionCancelButton
            // 
            feasibleCoordinationCompositionCancelButton.Location = new System.Drawing.Point(114, 86);
            feasibleCoordinationCompositionCancelButton.Name = "feasibleCoordinationCompositionCancelButton";
            feasibleCoordinationCompositionCancelButton.Size = new System.Drawing.Size(91, 36);
            feasibleCoordinationCompositionCancelButton.TabIndex = 13;
            feasibleCoordinationCompositionCancelButton.Text = "Cancel";
            feasibleCoordinationCompositionCancelButton.UseVisualStyleBackColor = true;
            feasibleCoordinationCompositionCancelButton.Click += feasibleCoordinationCompositionCancelButton_Click;
            // 
            // additionalCoordinatedElementAddButton
            // 
            additionalCoordinatedElementAddButton.Location = new System.Drawing.Point(133, 5);
            additionalCoordinatedElementAddButton.Name = "additionalCoordinatedElementAddButton";
            additionalCoordinatedElementAddButton.Size = new System.Drawing.Size(91, 36);
            additionalCoordinatedElementAddButton.TabIndex = 12;
            additionalCoordinatedElementAddButton.Text = "Add";
            additionalCoordinatedElementAddButton.UseVisualStyleBackColor = true;
            additionalCoordinatedElementAddButton.Click += additionalCoordinatedElementAddButton_Click;
            // 
            // additionalFeasibleCoordinationCompositionTextBox
            // 
            additionalFeasibleCoordinationCompositionTextBox.Location = new System.Drawing.Point(14, 50);
            additionalFeasibleCoordinationCompositionTextBox.Name = "additionalFeasibleCoordinationCompositionTextBox";
            additionalFeasibleCoordinationCompositionTextBox.ReadOnly = true;
            additionalFeasibleCoordinationCompositionTextBox.Size = new System.Drawing.Size(233, 25);
            additionalFeasibleCoordinationCompositionTextBox.TabIndex = 5;
            // 
            // additionalCoordinatedElementComboBox
            // 
            additionalCoordinatedElementComboBox.FormattingEnabled = true;
            additionalCoordinatedElementComboBox.Location = new System.Drawing.Point(14, 14);
            additionalCoordinatedElementComboBox.Name = "additionalCoordinatedElementComboBox";
            additionalCoordinatedElementComboBox.Size = new System.Drawing.Size(54, 25);
            additionalCoordinatedElementComboBox.TabIndex = 2;
            // 
            // feasibleCoordinationCompositionAddButton
            // 
            feasibleCoordinationCompositionAddButton.Location = new System.Drawing.Point(14, 86);
            feasibleCoordinationCompositionAddButton.Name = "feasibleCoordinationCompositionAddButton";
            feasibleCoordinationCompositionAddButton.Size = new System.Drawing.Size(91, 36);
            feasibleCoordinationCompositionAddButton.TabIndex = 4;
            feasibleCoordinationCompositionAddButton.Text = "Add";
            feasibleCoordinationCompositionAddButton.UseVisualStyleBackColor = true;
            feasibleCoordinationCompositionAddButton.Click += feasibleCoordinationCompositionAddButton_Click;
            // 
            // additionalCoordinatedElementAddingUpDown
            // 
            additionalCoordinatedElementAddingUpDown.Location = new System.Drawing.Point(78, 14);
            additionalCoordinatedElementAddingUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            additionalCoordinatedElementAddingUpDown.Name = "additionalCoordinatedElementAddingUpDown";
            additionalCoordinatedElementAddingUpDown.Size = new System.Drawing.Size(46, 25);
            additionalCoordinatedElementAddingUpDown.TabIndex = 6;
            additionalCoordinatedElementAddingUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // panel10
            // 
            panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel10.Controls.Add(ionicCoordinationCompositionFeasibilityLabel);
            panel10.Controls.Add(panel11);
            panel10.Controls.Add(panel12);
            panel10.Controls.Add(feasibleIonicCoordinationCompositionsListView);
            panel10.Location = new System.Drawing.Point(12, 408);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(1001, 172);
            panel10.TabIndex = 52;
            // 
            // ionicCoordinationCompositionFeasibilityLabel
            // 
            ionicCoordinationCompositionFeasibilityLabel.AutoSize = true;
            ionicCoordinationCompositionFeasibilityLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ionicCoordinationCompositionFeasibilityLabel.Location = new System.Drawing.Point(14, 9);
            ionicCoordinationCompositionFeasibilityLabel.Name = "ionicCoordinationCompositionFeasibilityLabel";
            ionicCoordinationCompositionFeasibilityLabel.Size = new System.Drawing.Size(486, 19);
            ionicCoordinationCompositionFeasibilityLabel.TabIndex = 12;
            ionicCoordinationCompositionFeasibilityLabel.Text = "Constraints on feasible compositions of ionic bonds in coordination polyhedron.";
            // 
            // panel11
            // 
            panel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel11.Controls.Add(feasibleIonicCoordinationCompositionClearButton);
            panel11.Controls.Add(feasibleIonicCoordinationElementsComboBox);
            panel11.Controls.Add(feasibleIonicCoordinationCompositionConstrainButton);
            panel11.Location = new System.Drawing.Point(517, 36);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(187, 108);
            panel11.TabIndex = 11;
            // 
            // feasibleIonicCoordinationCompositionClearButton
            // 
            feasibleIonicCoordinationCompositionClearButton.Location = new System.Drawing.Point(78, 54);
            feasibleIonicCoordinationCompositionClearButton.Name = "feasibleIonicCoordinationCompositionClearButton";
            feasibleIonicCoordinationCompositionClearButton.Size = new System.Drawing.Size(91, 36);
            feasibleIonicCoordinationCompositionClearButton.TabIndex = 11;
            feasibleIonicCoordinationCompositionClearButton.Text = "Clear";
            feasibleIonicCoordinationCompositionClearButton.UseVisualStyleBackColor = true;
            feasibleIonicCoordinationCompositionClearButton.Click += feasibleIonicCoordinationCompositionClearButton_Click;
            // 
            // feasibleIonicCoordinationElementsComboBox
            // 
            feasibleIonicCoordinationElementsComboBox.FormattingEnabled = true;
            feasibleIonicCoordinationElementsComboBox.Location = new System.Drawing.Point(14, 36);
            feasibleIonicCoordinationElementsComboBox.Name = "feasibleIonicCoordinationElementsComboBox";
            feasibleIonicCoordinationElementsComboBox.Size = new System.Drawing.Size(54, 25);
            feasibleIonicCoordinationElementsComboBox.TabIndex = 1;
            // 
            // feasibleIonicCoordinationCompositionConstrainButton
            // 
            feasibleIonicCoordinationCompositionConstrainButton.Enabled = false;
            feasibleIonicCoordinationCompositionConstrainButton.Location = new System.Drawing.Point(78, 9);
            feasibleIonicCoordinationCompositionConstrainButton.Name = "feasibleIonicCoordinationCompositionConstrainButton";
            feasibleIonicCoordinationCompositionConstrainButton.Size = new System.Drawing.Size(91, 36);
            feasibleIonicCoordinationCompositionConstrainButton.TabIndex = 3;
            feasibleIonicCoordinationCompositionConstrainButton.Text = "Constrain";
            feasibleIonicCoordinationCompositionConstrainButton.UseVisualStyleBackColor = true;
            feasibleIonicCoordinationCompositionConstrainButton.Click += feasibleIonicCoordinationCompositionConstrainButton_Click;
            // 
            // panel12
            // 
            panel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel12.Controls.Add(feasibleIonicCoordinationCompositionCancelButton);
            panel12.Controls.Add(additionalIonicCoordinatedElementAddButton);
            panel12.Controls.Add(additionalFeasibleIonicCoordinationCompositionTextBox);
            panel12.Controls.Add(feasibleIonicCoordinationCompositionAddButton);
            panel12.Controls.Add(additionalIonicCoordinatedElementAddingUpDown);
            panel12.Controls.Add(additionalIonicCoordinatedElementComboBox);
            panel12.Location = new System.Drawing.Point(718, 14);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(269, 145);
            panel12.TabIndex = 4;
            // 
            // feasibleIonicCoordinationCompositionCancelButton
            // 
            feasibleIonicCoordinationCompositionCancelButton.Location = new System.Drawing.Point(114, 91);
            feasibleIonicCoordinationCompositionCancelButton.Name = "feasibleIonicCoordinationCompositionCancelButton";
            feasibleIonicCoordinationCompositionCancelButton.Size = new System.Drawing.Size(91, 36);
            feasibleIonicCoordinationCompositionCancelButton.TabIndex = 15;
            feasibleIonicCoordinationCompositionCancelButton.Text = "Cancel";
            feasibleIonicCoordinationCompositionCancelButton.UseVisualStyleBackColor = true;
            feasibleIonicCoordinationCompositionCancelButton.Click += feasibleIonicCoordinationCompositionCancelButton_Click;
            // 
            // additionalIonicCoordinatedElementAddButton
            // 
            additionalIonicCoordinatedElementAddButton.Location = new System.Drawing.Point(133, 5);
            additionalIonicCoordinatedElementAddButton.Name = "additionalIonicCoordinatedElementAddButton";
            additionalIonicCoordinatedElementAddButton.Size = new System.Drawing.Size(91, 36);
            additionalIonicCoordinatedElementAddButton.TabIndex = 12;
            additionalIonicCoordinatedElementAddButton.Text = "Add";
            additionalIonicCoordinatedElementAddButton.UseVisualStyleBackColor = true;
            additionalIonicCoordinatedElementAddButton.Click += additionalIonicCoordinatedElementAddButton_Click;
            // 
            // additionalFeasibleIonicCoordinationCompositionTextBox
            // 
            additionalFeasibleIonicCoordinationCompositionTextBox.Location = new System.Drawing.Point(14, 54);
            additionalFeasibleIonicCoordinationCompositionTextBox.Name = "additionalFeasibleIonicCoordinationCompositionTextBox";
            additionalFeasibleIonicCoordinationCompositionTextBox.ReadOnly = true;
            additionalFeasibleIonicCoordinationCompositionTextBox.Size = new System.Drawing.Size(237, 25);
            additionalFeasibleIonicCoordinationCompositionTextBox.TabIndex = 5;
            // 
            // feasibleIonicCoordinationCompositionAddButton
            // 
            feasibleIonicCoordinationCompositionAddButton.Location = new System.Drawing.Point(14, 91);
            feasibleIonicCoordinationCompositionAddButton.Name = "feasibleIonicCoordinationCompositionAddButton";
            feasibleIonicCoordinationCompositionAddButton.Size = new System.Drawing.Size(91, 36);
            feasibleIonicCoordinationCompositionAddButton.TabIndex = 4;
            feasibleIonicCoordinationCompositionAddButton.Text = "Add";
            feasibleIonicCoordinationCompositionAddButton.UseVisualStyleBackColor = true;
            feasibleIonicCoordinationCompositionAddButton.Click += feasibleIonicCoordinationCompositionAddButton_Click;
            // 
            // additionalIonicCoordinatedElementAddingUpDown
            // 
            additionalIonicCoordinatedElementAddingUpDown.Location = new System.Drawing.Point(78, 14);
            additionalIonicCoordinatedElementAddingUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            additionalIonicCoordinatedElementAddingUpDown.Name = "additionalIonicCoordinatedElementAddingUpDown";
            additionalIonicCoordinatedElementAddingUpDown.Size = new System.Drawing.Size(46, 25);
            additionalIonicCoordinatedElementAddingUpDown.TabIndex = 6;
            additionalIonicCoordinatedElementAddingUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // additionalIonicCoordinatedElementComboBox
            // 
            additionalIonicCoordinatedElementComboBox.FormattingEnabled = true;
            additionalIonicCoordinatedElementComboBox.Location = new System.Drawing.Point(14, 14);
            additionalIonicCoordinatedElementComboBox.Name = "additionalIonicCoordinatedElementComboBox";
            additionalIonicCoordinatedElementComboBox.Size = new System.Drawing.Size(54, 25);
            additionalIonicCoordinatedElementComboBox.TabIndex = 2;
            // 
            // feasibleIonicCoordinationCompositionsListView
            // 
            feasibleIonicCoordinationCompositionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { ionicSuperAtomicSymbol, feasibleIonicCoordinationCompositions });
            feasibleIonicCoordinationCompositionsListView.Location = new System.Drawing.Point(14, 32);
            feasibleIonicCoordinationCompositionsListView.Name = "feasibleIonicCoordinationCompositionsListView";
            feasibleIonicCoordinationCompositionsListView.Size = new System.Drawing.Size(457, 122);
            feasibleIonicCoordinationCompositionsListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            feasibleIonicCoordinationCompositionsListView.TabIndex = 7;
            feasibleIonicCoordinationCompositionsListView.UseCompatibleStateImageBehavior = false;
            feasibleIonicCoordinationCompositionsListView.View = System.Windows.Forms.View.Details;
            // 
            // ionicSuperAtomicSymbol
            // 
            ionicSuperAtomicSymbol.Text = "Symbol";
            ionicSuperAtomicSymbol.Width = 80;
            // 
            // feasibleIonicCoordinationCompositions
            // 
            feasibleIonicCoordinationCompositions.Text = "Feasible compositions of ionic bonds";
            feasibleIonicCoordinationCompositions.Width = 800;
            // 
            // panel4
            // 
            panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel4.Controls.Add(covalentCoordinationCompositionFeasibilityLabel);
            panel4.Controls.Add(panel5);
            panel4.Controls.Add(panel6);
            panel4.Controls.Add(feasibleCovalentCoordinationCompositionsListView);
            panel4.Location = new System.Drawing.Point(12, 224);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(1001, 167);
            panel4.TabIndex = 51;
            // 
            // covalentCoordinationCompositionFeasibilityLabel
            // 
            covalentCoordinationCompositionFeasibilityLabel.AutoSize = true;
            covalentCoordinationCompositionFeasibilityLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            covalentCoordinationCompositionFeasibilityLabel.Location = new System.Drawing.Point(14, 9);
            covalentCoordinationCompositionFeasibilityLabel.Name = "covalentCoordinationCompositionFeasibilityLabel";
            covalentCoordinationCompositionFeasibilityLabel.Size = new System.Drawing.Size(508, 19);
            covalentCoordinationCompositionFeasibilityLabel.TabIndex = 12;
            covalentCoordinationCompositionFeasibilityLabel.Text = "Constraints on feasible compositions of covalent bonds in coordination polyhedron.";
            // 
            // panel5
            // 
            panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel5.Controls.Add(feasibleCovalentCoordinationCompositionClearButton);
            panel5.Controls.Add(feasibleCovalentCoordinationElementsComboBox);
            panel5.Controls.Add(feasibleCovalentCoordinationCompositionConstrainButton);
            panel5.Location = new System.Drawing.Point(517, 36);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(187, 108);
            panel5.TabIndex = 11;
            // 
            // feasibleCovalentCoordinationCompositionClearButton
            // 
            feasibleCovalentCoordinationCompositionClearButton.Location = new System.Drawing.Point(78, 54);
            feasibleCovalentCoordinationCompositionClearButton.Name = "feasibleCovalentCoordinationCompositionClearButton";
            feasibleCovalentCoordinationCompositionClearButton.Size = new System.Drawing.Size(91, 36);
            feasibleCovalentCoordinationCompositionClearButton.TabIndex = 11;
            feasibleCovalentCoordinationCompositionClearButton.Text = "Clear";
            feasibleCovalentCoordinationCompositionClearButton.UseVisualStyleBackColor = true;
            feasibleCovalentCoordinationCompositionClearButton.Click += feasibleCovalentCoordinationCompositionClearButton_Click;
            // 
            // feasibleCovalentCoordinationElementsComboBox
            // 
            feasibleCovalentCoordinationElementsComboBox.FormattingEnabled = true;
            feasibleCovalentCoordinationElementsComboBox.Location = new System.Drawing.Point(14, 36);
            feasibleCovalentCoordinationElementsComboBox.Name = "feasibleCovalentCoordinationElementsComboBox";
            feasibleCovalentCoordinationElementsComboBox.Size = new System.Drawing.Size(54, 25);
            feasibleCovalentCoordinationElementsComboBox.TabIndex = 1;
            // 
            // feasibleCovalentCoordinationCompositionConstrainButton
            // 
            feasibleCovalentCoordinationCompositionConstrainButton.Enabled = false;
            feasibleCovalentCoordinationCompositionConstrainButton.Location = new System.Drawing.Point(78, 9);
            feasibleCovalentCoordinationCompositionConstrainButton.Name = "feasibleCovalentCoordinationCompositionConstrainButton";
            feasibleCovalentCoordinationCompositionConstrainButton.Size = new System.Drawing.Size(91, 36);
            feasibleCovalentCoordinationCompositionConstrainButton.TabIndex = 3;
            feasibleCovalentCoordinationCompositionConstrainButton.Text = "Constrain";
            feasibleCovalentCoordinationCompositionConstrainButton.UseVisualStyleBackColor = true;
            feasibleCovalentCoordinationCompositionConstrainButton.Click += feasibleCovalentCoordinationCompositionConstrainButton_Click;
            // 
            // panel6
            // 
            panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel6.Controls.Add(feasibleCovalentCoordinationCompositionCancelButton);
            panel6.Controls.Add(additionalCovalentCoordinatedElementAddButton);
            panel6.Controls.Add(additionalFeasibleCovalentCoordinationCompositionTextBox);
            panel6.Controls.Add(feasibleCovalentCoordinationCompositionAddButton);
            panel6.Controls.Add(additionalCovalentCoordinatedElementAddingUpDown);
            panel6.Controls.Add(additionalCovalentCoordinatedElementComboBox);
            panel6.Location = new System.Drawing.Point(718, 14);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(269, 140);
            panel6.TabIndex = 4;
            // 
            // feasibleCovalentCoordinationCompositionCancelButton
            // 
            feasibleCovalentCoordinationCompositionCancelButton.Location = new System.Drawing.Point(114, 86);
            feasibleCovalentCoordinationCompositionCancelButton.Name = "feasibleCovalentCoordinationCompositionCancelButton";
            feasibleCovalentCoordinationCompositionCancelButton.Size = new System.Drawing.Size(91, 36);
            feasibleCovalentCoordinationCompositionCancelButton.TabIndex = 14;
            feasibleCovalentCoordinationCompositionCancelButton.Text = "Cancel";
            feasibleCovalentCoordinationCompositionCancelButton.UseVisualStyleBackColor = true;
            feasibleCovalentCoordinationCompositionCancelButton.Click += feasibleCovalentCoordinationCompositionCancelButton_Click;
            // 
            // additionalCovalentCoordinatedElementAddButton
            // 
            additionalCovalentCoordinatedElementAddButton.Location = new System.Drawing.Point(133, 5);
            additionalCovalentCoordinatedElementAddButton.Name = "additionalCovalentCoordinatedElementAddButton";
            additionalCovalentCoordinatedElementAddButton.Size = new System.Drawing.Size(91, 36);
            additionalCovalentCoordinatedElementAddButton.TabIndex = 12;
            additionalCovalentCoordinatedElementAddButton.Text = "Add";
            additionalCovalentCoordinatedElementAddButton.UseVisualStyleBackColor = true;
            additionalCovalentCoordinatedElementAddButton.Click += additionalCovalentCoordinatedElementAddButton_Click;
            // 
            // additionalFeasibleCovalentCoordinationCompositionTextBox
            // 
            additionalFeasibleCovalentCoordinationCompositionTextBox.Location = new System.Drawing.Point(14, 50);
            additionalFeasibleCovalentCoordinationCompositionTextBox.Name = "additionalFeasibleCovalentCoordinationCompositionTextBox";
            additionalFeasibleCovalentCoordinationCompositionTextBox.ReadOnly = true;
            additionalFeasibleCovalentCoordinationCompositionTextBox.Size = new System.Drawing.Size(237, 25);
            additionalFeasibleCovalentCoordinationCompositionTextBox.TabIndex = 5;
            // 
            // feasibleCovalentCoordinationCompositionAddButton
            // 
            feasibleCovalentCoordinationCompositionAddButton.Location = new System.Drawing.Point(14, 86);
            feasibleCovalentCoordinationCompositionAddButton.Name = "feasibleCovalentCoordinationCompositionAddButton";
            feasibleCovalentCoordinationCompositionAddButton.Size = new System.Drawing.Size(91, 36);
            feasibleCovalentCoordinationCompositionAddButton.TabIndex = 4;
            feasibleCovalentCoordinationCompositionAddButton.Text = "Add";
            feasibleCovalentCoordinationCompositionAddButton.UseVisualStyleBackColor = true;
            feasibleCovalentCoordinationCompositionAddButton.Click += feasibleCovalentCoordinationCompositionAddButton_Click;
            // 
            // additionalCovalentCoordinatedElementAddingUpDown
            // 
            additionalCovalentCoordinatedElementAddingUpDown.Location = new System.Drawing.Point(78, 14);
            additionalCovalentCoordinatedElementAddingUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            additionalCovalentCoordinatedElementAddingUpDown.Name = "additionalCovalentCoordinatedElementAddingUpDown";
            additionalCovalentCoordinatedElementAddingUpDown.Size = new System.Drawing.Size(46, 25);
            additionalCovalentCoordinatedElementAddingUpDown.TabIndex = 6;
            additionalCovalentCoordinatedElementAddingUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // additionalCovalentCoordinatedElementComboBox
            // 
            additionalCovalentCoordinatedElementComboBox.FormattingEnabled = true;
            additionalCovalentCoordinatedElementComboBox.Location = new System.Drawing.Point(14, 14);
            additionalCovalentCoordinatedElementComboBox.Name = "additionalCovalentCoordinatedElementComboBox";
            additionalCovalentCoordinatedElementComboBox.Size = new System.Drawing.Size(54, 25);
            additionalCovalentCoordinatedElementComboBox.TabIndex = 2;
            // 
            // feasibleCovalentCoordinationCompositionsListView
            // 
            feasibleCovalentCoordinationCompositionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { covalentCoordinationSuperAtomicSymbol, feasibleCovalentCoordinationCompositions });
            feasibleCovalentCoordinationCompositionsListView.Location = new System.Drawing.Point(14, 32);
            feasibleCovalentCoordinationCompositionsListView.Name = "feasibleCovalentCoordinationCompositionsListView";
            feasibleCovalentCoordinationCompositionsListView.Size = new System.Drawing.Size(457, 122);
            feasibleCovalentCoordinationCompositionsListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            feasibleCovalentCoordinationCompositionsListView.TabIndex = 7;
            feasibleCovalentCoordinationCompositionsListView.UseCompatibleStateImageBehavior = false;
            feasibleCovalentCoordinationCompositionsListView.View = System.Windows.Forms.View.Details;
            // 
            // covalentCoordinationSuperAtomicSymbol
            // 
            covalentCoordinationSuperAtomicSymbol.Text = "Symbol";
            covalentCoordinationSuperAtomicSymbol.Width = 80;
            // 
            // feasibleCovalentCoordinationCompositions
            // 
            feasibleCovalentCoordinationCompositions.Text = "Feasible compositions of covalent bonds";
            feasibleCovalentCoordinationCompositions.Width = 800;
            // 
            // openFileDialog
            // 
            openFileDialog.FileName = "openFileDialog";
            // 
            // CoordinationPolyhedronFeasibilityForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1026, 852);
            Controls.Add(panel1);
            Controls.Add(panel10);
            Controls.Add(panel4);
            Controls.Add(nextButton);
            Controls.Add(statusStrip);
            Controls.Add(menuStrip);
            Controls.Add(backButton);
            Controls.Add(panel7);
            Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "CoordinationPolyhedronFeasibilityForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "TORSALIX";
            Load += CoordinationPolyhedronFeasibilityForm_Load;
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel8.ResumeLayout(false);
            panel9.ResumeLayout(false);
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel3.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)additionalCoordinatedElementAddingUpDown).EndInit();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panel11.ResumeLayout(false);
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)additionalIonicCoordinatedElementAddingUpDown).EndInit();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel5.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)additionalCovalentCoordinatedElementAddingUpDown).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label coordinationSymmetryConstraintsLabel;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button coordinationSymmetryClearButton;
        private System.Windows.Forms.ComboBox coordinationSymmetryElementComboBox;
        private System.Windows.Forms.Button coordinationSymmetryConstrainButton;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button feasibleCoordinationSymmetryCancelButton;
        private System.Windows.Forms.Button feasibleCoordinationSymmetryAddButton;
        private System.Windows.Forms.ComboBox additionalFeasibleCoordinationSymmetryComboBox;
        private System.Windows.Forms.ListView coordinationSymmetryConstraintsListView;
        private System.Windows.Forms.ColumnHeader symmetrySuperAtomicSymbol;
        private System.Windows.Forms.ColumnHeader feasibleSymmetries;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.ToolStripMenuItem FileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label coordinationCompositionFeasibilityLabel;
        private System.Windows.Forms.ListView feasibleCoordinationCompositionsListView;
        private System.Windows.Forms.ColumnHeader coordinationSuperAtomicSymbol;
        private System.Windows.Forms.ColumnHeader feasibleCoordinationComposition;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox feasibleCoordinationElementsComboBox;
        private System.Windows.Forms.Button feasibleCoordinationCompositionConstrainButton;
        private System.Windows.Forms.Button feasibleCoordinationCompositionClearButton;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button feasibleCoordinationCompositionCancelButton;
        private System.Windows.Forms.Button additionalCoordinatedElementAddButton;
        private System.Windows.Forms.TextBox additionalFeasibleCoordinationCompositionTextBox;
        private System.Windows.Forms.ComboBox additionalCoordinatedElementComboBox;
        private System.Windows.Forms.Button feasibleCoordinationCompositionAddButton;
        private System.Windows.Forms.NumericUpDown additionalCoordinatedElementAddingUpDown;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label ionicCoordinationCompositionFeasibilityLabel;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Button feasibleIonicCoordinationCompositionClearButton;
        private System.Windows.Forms.ComboBox feasibleIonicCoordinationElementsComboBox;
        private System.Windows.Forms.Button feasibleIonicCoordinationCompositionConstrainButton;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Button feasibleIonicCoordinationCompositionCancelButton;
        private System.Windows.Forms.Button additionalIonicCoordinatedElementAddButton;
        private System.Windows.Forms.TextBox additionalFeasibleIonicCoordinationCompositionTextBox;
        private System.Windows.Forms.Button feasibleIonicCoordinationCompositionAddButton;
        private System.Windows.Forms.NumericUpDown additionalIonicCoordinatedElementAddingUpDown;
        private System.Windows.Forms.ComboBox additionalIonicCoordinatedElementComboBox;
        private System.Windows.Forms.ListView feasibleIonicCoordinationCompositionsListView;
        private System.Windows.Forms.ColumnHeader ionicSuperAtomicSymbol;
        private System.Windows.Forms.ColumnHeader feasibleIonicCoordinationCompositions;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label covalentCoordinationCompositionFeasibilityLabel;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button feasibleCovalentCoordinationCompositionClearButton;
        private System.Windows.Forms.ComboBox feasibleCovalentCoordinationElementsComboBox;
        private System.Windows.Forms.Button feasibleCovalentCoordinationCompositionConstrainButton;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button feasibleCovalentCoordinationCompositionCancelButton;
        private System.Windows.Forms.Button additionalCovalentCoordinatedElementAddButton;
        private System.Windows.Forms.TextBox additionalFeasibleCovalentCoordinationCompositionTextBox;
        private System.Windows.Forms.Button feasibleCovalentCoordinationCompositionAddButton;
        private System.Windows.Forms.NumericUpDown additionalCovalentCoordinatedElementAddingUpDown;
        private System.Windows.Forms.ComboBox additionalCovalentCoordinatedElementComboBox;
        private System.Windows.Forms.ListView feasibleCovalentCoordinationCompositionsListView;
        private System.Windows.Forms.ColumnHeader covalentCoordinationSuperAtomicSymbol;
        private System.Windows.Forms.ColumnHeader feasibleCovalentCoordinationCompositions;
        private System.Windows.Forms.ToolStripMenuItem openFileMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
