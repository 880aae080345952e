namespace Torsalix.Forms
{
    partial class FaceSharingConstraintForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button faceSharingFrustrationClearButton;
        private System.Windows.Forms.ComboBox faceSharedLatterElementComboBox;
        private System.Windows.Forms.Button faceSharingFrustrationAddButton;
        private System.Windows.Forms.ComboBox faceSharedFormerElementComboBox;
        private System.Windows.Forms.Label faceSharingFrustrationLabel;
        private System.Windows.Forms.Button faceSharingFrustrationRemoveButton;
        private System.Windows.Forms.ListBox feasibleFaceSharingFrustrationsListBox;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem FileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label feasibleFaceSharingConstraintsLabel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button feasibleFaceSharingConstrainButton;
        private System.Windows.Forms.Button feasibleFaceSharingClearButton;
        private System.Windows.Forms.ComboBox feasibleFaceSharingElementComboBox;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button feasibleFaceSharingCancelButton;
        private System.Windows.Forms.Button feasibleFaceSharedElementAddButton;
        private System.Windows.Forms.TextBox additionalFeasibleFaceSharingCompositionTextBox;
        private System.Windows.Forms.Button feasibleFaceSharingAddButton;
        private System.Windows.Forms.NumericUpDown feasibleNumFaceSharingUpDown;
        private System.Windows.Forms.ComboBox additionalFeasibleFaceSharedElementComboBox;
        private System.Windows.Forms.ListView feasibleFaceSharingsListView;
        private System.Windows.Forms.ColumnHeader feasibleSuperAtomicSymbol;
        private System.Windows.Forms.ColumnHeader feasibleFaceSharings;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label infeasibleFaceSharedElementsLabel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button infeasibleFaceSharingConstrainButton;
        private System.Windows.Forms.Button infeasibleFaceSharingClearButton;
        private System.Windows.Forms.ComboBox infeasibleFaceSharingElementComboBox;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button infeasibleFaceSharedElementCancelButton;
        private System.Windows.Forms.Button infeasibleFaceSharedElementAddButton;
        private System.Windows.Forms.ComboBox additionalInfeasibleFaceSharedElementComboBox;
        private System.Windows.Forms.ListView infeasibleFaceSharedElementsListView;
        private System.Windows.Forms.ColumnHeader infeasibleSuperAtomicSymbol;
        private System.Windows.Forms.ColumnHeader infeasibleFaceSharedSuperChemicalElements;
        private System.Windows.Forms.ToolStripMenuItem openFileMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaceSharingConstraintForm));
            panel8 = new System.Windows.Forms.Panel();
            faceSharingFrustrationClearButton = new System.Windows.Forms.Button();
            faceSharedLatterElementComboBox = new System.Windows.Forms.ComboBox();
            faceSharingFrustrationAddButton = new System.Windows.Forms.Button();
            faceSharedFormerElementComboBox = new System.Windows.Forms.ComboBox();
            faceSharingFrustrationLabel = new System.Windows.Forms.Label();
            faceSharingFrustrationRemoveButton = new System.Windows.Forms.Button();
            feasibleFaceSharingFrustrationsListBox = new System.Windows.Forms.ListBox();
            panel7 = new System.Windows.Forms.Panel();
            nextButton = new System.Windows.Forms.Button();
            statusStrip = new System.Windows.Forms.StatusStrip();
            menuStrip = new System.Windows.Forms.MenuStrip();
            FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            openFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panel1 = new System.Windows.Forms.Panel();
            feasibleFaceSharingConstraintsLabel = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            feasibleFaceSharingConstrainButton = new System.Windows.Forms.Button();
            feasibleFaceSharingClearButton = new System.Windows.Forms.Button();
            feasibleFaceSharingElementComboBox = new System.Windows.Forms.ComboBox();
            panel6 = new System.Windows.Forms.Panel();
            feasibleFaceSharingCancelButton = new System.Windows.Forms.Button();
            feasibleFaceSharedElementAddButton = new System.Windows.Forms.Button();
            additionalFeasibleFaceSharingCompositionTextBox = new System.Windows.Forms.TextBox();
            feasibleFaceSharingAddButton = new System.Windows.Forms.Button();
            feasibleNumFaceSharingUpDown = new System.Windows.Forms.NumericUpDown();
            additionalFeasibleFaceSharedElementComboBox = new System.Windows.Forms.ComboBox();
            feasibleFaceSharingsListView = new System.Windows.Forms.ListView();
            feasibleSuperAtomicSymbol = new System.Windows.Forms.ColumnHeader();
            feasibleFaceSharings = new System.Windows.Forms.ColumnHeader();
            backButton = new System.Windows.Forms.Button();
            panel3 = new System.Windows.Forms.Panel();
            infeasibleFaceSharedElementsLabel = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            infeasibleFaceSharingConstrainButton = new System.Windows.Forms.Button();
            infeasibleFaceSharingClearButton = new System.Windows.Forms.Button();
            infeasibleFaceSharingElementComboBox = new System.Windows.Forms.ComboBox();
            panel5 = new System.Windows.Forms.Panel();
            infeasibleFaceSharedElementCancelButton = new System.Windows.Forms.Button();
            infeasibleFaceSharedElementAddButton = new System.Windows.Forms.Button();
            additionalInfeasibleFaceSharedElementComboBox = new System.Windows.Forms.ComboBox();
            infeasibleFaceSharedElementsListView = new System.Windows.Forms.ListView();
            infeasibleSuperAtomicSymbol = new System.Windows.Forms.ColumnHeader();
            infeasibleFaceSharedSuperChemicalElements = new System.Windows.Forms.ColumnHeader();
            openFileDialog = new System.Windows.Forms.OpenFileDialog();
            panel8.SuspendLayout();
            panel7.SuspendLayout();
            menuStrip.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)feasibleNumFaceSharingUpDown).BeginInit();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            SuspendLayout();
            // 
            // panel8
            // 
            panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel8.Controls.Add(faceSharingFrustrationClearButton);
            panel8.Controls.Add(faceSharedLatterElementComboBox);
            panel8.Controls.Add(faceSharingFrustrationAddButton);
            panel8.Controls.Add(faceSharedFormerElementComboBox);
            panel8.Location = new System.Drawing.Point(288, 36);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(233, 108);
            panel8.TabIndex = 5;
            // 
            // faceSharingFrustrationClearButton
            // 
            faceSharingFrustrationClearButton.Location = new System.Drawing.Point(119, 54);
            faceSharingFrustrationClearButton.Name = "faceSharingFrustrationClearButton";
            faceSharingFrustrationClearButton.Size = new System.Drawing.Size(96, 34);
            faceSharingFrustrationClearButton.TabIndex = 3;
            faceSharingFrustrationClearButton.Text = "Clear";
            faceSharingFrustrationClearButton.UseVisualStyleBackColor = true;
            faceSharingFrustrationClearButton.Click += faceSharingFrustrationClearButton_Click;
            // 
            // faceSharedLatterElementComboBox
            // 
            faceSharedLatterElementComboBox.FormattingEnabled = true;
            faceSharedLatterElementComboBox.Location = new System.Drawing.Point(91, 14);
            faceSharedLatterElementComboBox.Name = "faceSharedLatterElementComboBox";
            faceSharedLatterElementComboBox.Size = new System.Drawing.Size(59, 25);
            faceSharedLatterElementComboBox.TabIndex = 1;
            // 
            // faceSharingFrustrationAddButton
            // 
            faceSharingFrustrationAddButton.Location = new System.Drawing.Point(9, 54);
            faceSharingFrustrationAddButton.Name = "faceSharingFrustrationAddButton";
            faceSharingFrustrationAddButton.Size = new System.Drawing.Size(96, 34);
            faceSharingFrustrationAddButton.TabIndex = 2;
            faceSharingFrustrationAddButton.Text = "Add";
            faceSharingFrustrationAddButton.UseVisualStyleBackColor = true;
            faceSharingFrustrationAddButton.Click += faceSharingFrustrationAddButton_Click;
            // 
            // faceSharedFormerElementComboBox
            // 
            faceSharedFormerElementComboBox.FormattingEnabled = true;
            faceSharedFormerElementComboBox.Location = new System.Drawing.Point(14, 14);
            faceSharedFormerElementComboBox.Name = "faceSharedFormerElementComboBox";
            faceSharedFormerElementComboBox.Size = new System.Drawing.Size(59, 25);
            faceSharedFormerElementComboBox.TabIndex = 0;
            // 
            // faceSharingFrustrationLabel
            // 
            faceSharingFrustrationLabel.AutoSize = true;
            faceSharingFrustrationLabel.Location = new System.Drawing.Point(9, 9);
            faceSharingFrustrationLabel.Name = "faceSharingFrustrationLabel";
            faceSharingFrustrationLabel.Size = new System.Drawing.Size(320, 17);
            faceSharingFrustrationLabel.TabIndex = 2;
            faceSharingFrustrationLabel.Text = "Necessary geometrical frustrations via face sharings.";
            // 
            // faceSharingFrustrationRemoveButton
            // 
            faceSharingFrustrationRemoveButton.Location = new System.Drawing.Point(151, 32);
            faceSharingFrustrationRemoveButton.Name = "faceSharingFrustrationRemoveButton";
            faceSharingFrustrationRemoveButton.Size = new System.Drawing.Size(96, 36);
            faceSharingFrustrationRemoveButton.TabIndex = 1;
            faceSharingFrustrationRemoveButton.Text = "Remove";
            faceSharingFrustrationRemoveButton.UseVisualStyleBackColor = true;
            faceSharingFrustrationRemoveButton.Click += faceSharingFrustrationRemoveButton_Click;
            // 
            // feasibleFaceSharingFrustrationsListBox
            // 
            feasibleFaceSharingFrustrationsListBox.FormattingEnabled = true;
            feasibleFaceSharingFrustrationsListBox.Location = new System.Drawing.Point(9, 32);
            feasibleFaceSharingFrustrationsListBox.Name = "feasibleFaceSharingFrustrationsListBox";
            feasibleFaceSharingFrustrationsListBox.Size = new System.Drawing.Size(137, 89);
            feasibleFaceSharingFrustrationsListBox.TabIndex = 0;
            // 
            // panel7
            // 
            panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel7.Controls.Add(panel8);
            panel7.Controls.Add(faceSharingFrustrationLabel);
            panel7.Controls.Add(faceSharingFrustrationRemoveButton);
            panel7.Controls.Add(feasibleFaceSharingFrustrationsListBox);
            panel7.Location = new System.Drawing.Point(12, 408);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(539, 167);
            panel7.TabIndex = 39;
            // 
            // nextButton
            // 
            nextButton.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            nextButton.Location = new System.Drawing.Point(539, 604);
            nextButton.Name = "nextButton";
            nextButton.Size = new System.Drawing.Size(96, 32);
            nextButton.TabIndex = 44;
            nextButton.Text = "Next";
            nextButton.UseVisualStyleBackColor = true;
            nextButton.Click += nextButton_Click;
            // 
            // statusStrip
            // 
            statusStrip.Location = new System.Drawing.Point(0, 650);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new System.Drawing.Size(1017, 22);
            statusStrip.TabIndex = 40;
            statusStrip.Text = "statusStrip";
            // 
            // menuStrip
            // 
            menuStrip.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { FileMenuItem, toolMenuItem });
            menuStrip.Location = new System.Drawing.Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new System.Drawing.Size(1017, 27);
            menuStrip.TabIndex = 41;
            menuStrip.Text = "menuStrip";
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
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(feasibleFaceSharingConstraintsLabel);
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(panel6);
            panel1.Controls.Add(feasibleFaceSharingsListView);
            panel1.Location = new System.Drawing.Point(12, 40);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(992, 167);
            panel1.TabIndex = 42;
            // 
            // feasibleFaceSharingConstraintsLabel
            // 
            feasibleFaceSharingConstraintsLabel.AutoSize = true;
            feasibleFaceSharingConstraintsLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            feasibleFaceSharingConstraintsLabel.Location = new System.Drawing.Point(9, 9);
            feasibleFaceSharingConstraintsLabel.Name = "feasibleFaceSharingConstraintsLabel";
            feasibleFaceSharingConstraintsLabel.Size = new System.Drawing.Size(329, 19);
            feasibleFaceSharingConstraintsLabel.TabIndex = 13;
            feasibleFaceSharingConstraintsLabel.Text = "Constraints on feasible compositions of face sharings.";
            // 
            // panel2
            // 
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel2.Controls.Add(feasibleFaceSharingConstrainButton);
            panel2.Controls.Add(feasibleFaceSharingClearButton);
            panel2.Controls.Add(feasibleFaceSharingElementComboBox);
            panel2.Location = new System.Drawing.Point(512, 36);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(191, 108);
            panel2.TabIndex = 12;
            // 
            // feasibleFaceSharingConstrainButton
            // 
            feasibleFaceSharingConstrainButton.Location = new System.Drawing.Point(78, 14);
            feasibleFaceSharingConstrainButton.Name = "feasibleFaceSharingConstrainButton";
            feasibleFaceSharingConstrainButton.Size = new System.Drawing.Size(96, 36);
            feasibleFaceSharingConstrainButton.TabIndex = 31;
            feasibleFaceSharingConstrainButton.Text = "Constrain";
            feasibleFaceSharingConstrainButton.UseVisualStyleBackColor = true;
            feasibleFaceSharingConstrainButton.Click += feasibleFaceSharingConstrainButton_Click;
            // 
            // feasibleFaceSharingClearButton
            // 
            feasibleFaceSharingClearButton.Location = new System.Drawing.Point(78, 59);
            feasibleFaceSharingClearButton.Name = "feasibleFaceSharingClearButton";
            feasibleFaceSharingClearButton.Size = new System.Drawing.Size(96, 36);
            feasibleFaceSharingClearButton.TabIndex = 11;
            feasibleFaceSharingClearButton.Text = "Clear";
            feasibleFaceSharingClearButton.UseVisualStyleBackColor = true;
            feasibleFaceSharingClearButton.Click += feasibleFaceSharingClearButton_Click;
            // 
            // feasibleFaceSharingElementComboBox
            // 
            feasibleFaceSharingElementComboBox.FormattingEnabled = true;
            feasibleFaceSharingElementComboBox.Location = new System.Drawing.Point(14, 36);
            feasibleFaceSharingElementComboBox.Name = "feasibleFaceSharingElementComboBox";
            feasibleFaceSharingElementComboBox.Size = new System.Drawing.Size(54, 25);
            feasibleFaceSharingElementComboBox.TabIndex = 1;
            // 
            // panel6
            // 
            panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel6.Controls.Add(feasibleFaceSharingCancelButton);
            panel6.Controls.Add(feasibleFaceSharedElementAddButton);
            panel6.Controls.Add(additionalFeasibleFaceSharingCompositionTextBox);
            panel6.Controls.Add(feasibleFaceSharingAddButton);
            panel6.Controls.Add(feasibleNumFaceSharingUpDown);
            panel6.Controls.Add(additionalFeasibleFaceSharedElementComboBox);
            panel6.Location = new System.Drawing.Point(718, 14);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(260, 140);
            panel6.TabIndex = 4;
            // 
            // feasibleFaceSharingCancelButton
            // 
            feasibleFaceSharingCancelButton.Location = new System.Drawing.Point(114, 86);
            feasibleFaceSharingCancelButton.Name = "feasibleFaceSharingCancelButton";
            feasibleFaceSharingCancelButton.Size = new System.Drawing.Size(91, 36);
            feasibleFaceSharingCancelButton.TabIndex = 13;
            feasibleFaceSharingCancelButton.Text = "Cancel";
            feasibleFaceSharingCancelButton.UseVisualStyleBackColor = true;
            feasibleFaceSharingCancelButton.Click += feasibleFaceSharingCancelButton_Click;
            // 
            // feasibleFaceSharedElementAddButton
            // 
            feasibleFaceSharedElementAddButton.Location = new System.Drawing.Point(133, 5);
            feasibleFaceSharedElementAddButton.Name = "feasibleFaceSharedElementAddButton";
            feasibleFaceSharedElementAddButton.Size = new System.Drawing.Size(91, 36);
            feasibleFaceSharedElementAddButton.TabIndex = 12;
            feasibleFaceSharedElementAddButton.Text = "Add";
            feasibleFaceSharedElementAddButton.UseVisualStyleBackColor = true;
            feasibleFaceSharedElementAddButton.Click += feasibleFaceSharedElementAddButton_Click;
            // 
            // additionalFeasibleFaceSharingCompositionTextBox
            // 
            additionalFeasibleFaceSharingCompositionTextBox.Location = new System.Drawing.Point(14, 50);
            additionalFeasibleFaceSharingCompositionTextBox.Name = "additionalFeasibleFaceSharingCompositionTextBox";
            additionalFeasibleFaceSharingCompositionTextBox.ReadOnly = true;
            additionalFeasibleFaceSharingCompositionTextBox.Size = new System.Drawing.Size(228, 25);
            additionalFeasibleFaceSharingCompositionTextBox.TabIndex = 5;
            // 
            // feasibleFaceSharingAddButton
            // 
            feasibleFaceSharingAddButton.Location = new System.Drawing.Point(14, 86);
            feasibleFaceSharingAddButton.Name = "feasibleFaceSharingAddButton";
            feasibleFaceSharingAddButton.Size = new System.Drawing.Size(91, 36);
            feasibleFaceSharingAddButton.TabIndex = 4;
            feasibleFaceSharingAddButton.Text = "Add";
            feasibleFaceSharingAddButton.UseVisualStyleBackColor = true;
            feasibleFaceSharingAddButton.Click += feasibleFaceSharingAddButton_Click;
            // 
            // feasibleNumFaceSharingUpDown
            // 
            feasibleNumFaceSharingUpDown.Location = new System.Drawing.Point(78, 14);
            feasibleNumFaceSharingUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            feasibleNumFaceSharingUpDown.Name = "feasibleNumFaceSharingUpDown";
            feasibleNumFaceSharingUpDown.Size = new System.Drawing.Size(46, 25);
            feasibleNumFaceSharingUpDown.TabIndex = 6;
            feasibleNumFaceSharingUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // additionalFeasibleFaceSharedElementComboBox
            // 
            additionalFeasibleFaceSharedElementComboBox.FormattingEnabled = true;
            additionalFeasibleFaceSharedElementComboBox.Location = new System.Drawing.Point(14, 14);
            additionalFeasibleFaceSharedElementComboBox.Name = "additionalFeasibleFaceSharedElementComboBox";
            additionalFeasibleFaceSharedElementComboBox.Size = new System.Drawing.Size(54, 25);
            additionalFeasibleFaceSharedElementComboBox.TabIndex = 2;
            // 
            // feasibleFaceSharingsListView
            // 
            feasibleFaceSharingsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { feasibleSuperAtomicSymbol, feasibleFaceSharings });
            feasibleFaceSharingsListView.Location = new System.Drawing.Point(9, 32);
            feasibleFaceSharingsListView.Name = "feasibleFaceSharingsListView";
            feasibleFaceSharingsListView.Size = new System.Drawing.Size(457, 122);
            feasibleFaceSharingsListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            feasibleFaceSharingsListView.TabIndex = 7;
            feasibleFaceSharingsListView.UseCompatibleStateImageBehavior = false;
            feasibleFaceSharingsListView.View = System.Windows.Forms.View.Details;
            // 
            // feasibleSuperAtomicSymbol
            // 
            feasibleSuperAtomicSymbol.Text = "Symbol";
            feasibleSuperAtomicSymbol.Width = 80;
            // 
            // feasibleFaceSharings
            // 
            feasibleFaceSharings.Text = "Feasible face sharings";
            feasibleFaceSharings.Width = 800;
            // 
            // backButton
            // 
            backButton.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            backButton.Location = new System.Drawing.Point(387, 604);
            backButton.Name = "backButton";
            backButton.Size = new System.Drawing.Size(95, 32);
            backButton.TabIndex = 43;
            backButton.Text = "Back";
            backButton.UseVisualStyleBackColor = true;
            backButton.Click += backButton_Click;
            // 
            // panel3
            // 
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel3.Controls.Add(infeasibleFaceSharedElementsLabel);
            panel3.Controls.Add(panel4);
            panel3.Controls.Add(panel5);
            panel3.Controls.Add(infeasibleFaceSharedElementsListView);
            panel3.Location = new System.Drawing.Point(12, 224);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(963, 167);
            panel3.TabIndex = 45;
            // 
            // infeasibleFaceSharedElementsLabel
            // 
            infeasibleFaceSharedElementsLabel.AutoSize = true;
            infeasibleFaceSharedElementsLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            infeasibleFaceSharedElementsLabel.Location = new System.Drawing.Point(9, 9);
            infeasibleFaceSharedElementsLabel.Name = "infeasibleFaceSharedElementsLabel";
            infeasibleFaceSharedElementsLabel.Size = new System.Drawing.Size(346, 19);
            infeasibleFaceSharedElementsLabel.TabIndex = 13;
            infeasibleFaceSharedElementsLabel.Text = "Constraints on infeasible face-shared chemical elements.";
            // 
            // panel4
            // 
            panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel4.Controls.Add(infeasibleFaceSharingConstrainButton);
            panel4.Controls.Add(infeasibleFaceSharingClearButton);
            panel4.Controls.Add(infeasibleFaceSharingElementComboBox);
            panel4.Location = new System.Drawing.Point(512, 32);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(191, 108);
            panel4.TabIndex = 12;
            // 
            // infeasibleFaceSharingConstrainButton
            // 
            infeasibleFaceSharingConstrainButton.Location = new System.Drawing.Point(78, 14);
            infeasibleFaceSharingConstrainButton.Name = "infeasibleFaceSharingConstrainButton";
            infeasibleFaceSharingConstrainButton.Size = new System.Drawing.Size(96, 36);
            infeasibleFaceSharingConstrainButton.TabIndex = 31;
            infeasibleFaceSharingConstrainButton.Text = "Constrain";
            infeasibleFaceSharingConstrainButton.UseVisualStyleBackColor = true;
            infeasibleFaceSharingConstrainButton.Click += infeasibleFaceSharingConstrainButton_Click;
            // 
            // infeasibleFaceSharingClearButton
            // 
            infeasibleFaceSharingClearButton.Location = new System.Drawing.Point(78, 59);
            infeasibleFaceSharingClearButton.Name = "infeasibleFaceSharingClearButton";
            infeasibleFaceSharingClearButton.Size = new System.Drawing.Size(96, 36);
            infeasibleFaceSharingClearButton.TabIndex = 11;
            infeasibleFaceSharingClearButton.Text = "Clear";
            infeasibleFaceSharingClearButton.UseVisualStyleBackColor = true;
            infeasibleFaceSharingClearButton.Click += infeasibleFaceSharingClearButton_Click;
            // 
            // infeasibleFaceSharingElementComboBox
            // 
            infeasibleFaceSharingElementComboBox.FormattingEnabled = true;
            infeasibleFaceSharingElementComboBox.Location = new System.Drawing.Point(14, 36);
            infeasibleFaceSharingElementComboBox.Name = "infeasibleFaceSharingElementComboBox";
            infeasibleFaceSharingElementComboBox.Size = new System.Drawing.Size(54, 25);
            infeasibleFaceSharingElementComboBox.TabIndex = 1;
            // 
            // panel5
            // 
            panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel5.Controls.Add(infeasibleFaceSharedElementCancelButton);
            panel5.Controls.Add(infeasibleFaceSharedElementAddButton);
            panel5.Controls.Add(additionalInfeasibleFaceSharedElementComboBox);
            panel5.Location = new System.Drawing.Point(718, 32);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(226, 108);
            panel5.TabIndex = 4;
            // 
            // infeasibleFaceSharedElementCancelButton
            // 
            infeasibleFaceSharedElementCancelButton.Location = new System.Drawing.Point(114, 59);
            infeasibleFaceSharedElementCancelButton.Name = "infeasibleFaceSharedElementCancelButton";
            infeasibleFaceSharedElementCancelButton.Size = new System.Drawing.Size(91, 36);
            infeasibleFaceSharedElementCancelButton.TabIndex = 13;
            infeasibleFaceSharedElementCancelButton.Text = "Cancel";
            infeasibleFaceSharedElementCancelButton.UseVisualStyleBackColor = true;
            infeasibleFaceSharedElementCancelButton.Click += infeasibleFaceSharedElementCancelButton_Click;
            // 
            // infeasibleFaceSharedElementAddButton
            // 
            infeasibleFaceSharedElementAddButton.Location = new System.Drawing.Point(14, 59);
            infeasibleFaceSharedElementAddButton.Name = "infeasibleFaceSharedElementAddButton";
            infeasibleFaceSharedElementAddButton.Size = new System.Drawing.Size(91, 36);
            infeasibleFaceSharedElementAddButton.TabIndex = 4;
            infeasibleFaceSharedElementAddButton.Text = "Add";
            infeasibleFaceSharedElementAddButton.UseVisualStyleBackColor = true;
            infeasibleFaceSharedElementAddButton.Click += infeasibleFaceSharedElementAddButton_Click;
            // 
            // additionalInfeasibleFaceSharedElementComboBox
            // 
            additionalInfeasibleFaceSharedElementComboBox.FormattingEnabled = true;
            additionalInfeasibleFaceSharedElementComboBox.Location = new System.Drawing.Point(14, 19);
            additionalInfeasibleFaceSharedElementComboBox.Name = "additionalInfeasibleFaceSharedElementComboBox";
            additionalInfeasibleFaceSharedElementComboBox.Size = new System.Drawing.Size(54, 25);
            additionalInfeasibleFaceSharedElementComboBox.TabIndex = 2;
            // 
            // infeasibleFaceSharedElementsListView
            // 
            infeasibleFaceSharedElementsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { infeasibleSuperAtomicSymbol, infeasibleFaceSharedSuperChemicalElements });
            infeasibleFaceSharedElementsListView.Location = new System.Drawing.Point(9, 32);
            infeasibleFaceSharedElementsListView.Name = "infeasibleFaceSharedElementsListView";
            infeasibleFaceSharedElementsListView.Size = new System.Drawing.Size(457, 122);
            infeasibleFaceSharedElementsListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            infeasibleFaceSharedElementsListView.TabIndex = 7;
            infeasibleFaceSharedElementsListView.UseCompatibleStateImageBehavior = false;
            infeasibleFaceSharedElementsListView.View = System.Windows.Forms.View.Details;
            // 
            // infeasibleSuperAtomicSymbol
            // 
            infeasibleSuperAtomicSymbol.Text = "Symbol";
            infeasibleSuperAtomicSymbol.Width = 80;
            // 
            // infeasibleFaceSharedSuperChemicalElements
            // 
            infeasibleFaceSharedSuperChemicalElements.Text = "Infeasible face-shared chemical elements";
            infeasibleFaceSharedSuperChemicalElements.Width = 800;
            // 
            // openFileDialog
            // 
            openFileDialog.FileName = "openFileDialog";
            // 
            // FaceSharingConstraintForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1017, 672);
            Controls.Add(panel3);
            Controls.Add(panel7);
            Controls.Add(nextButton);
            Controls.Add(statusStrip);
            Controls.Add(menuStrip);
            Controls.Add(panel1);
            Controls.Add(backButton);
            Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "FaceSharingConstraintForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "TORSALIX";
            #region 独自コード
            Load += new System.EventHandler(FaceSharingConstraintForm_Load);
            #endregion
            panel8.ResumeLayout(false);
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)feasibleNumFaceSharingUpDown).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel4.ResumeLayout(false);
            panel5.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
