namespace Torsalix.Forms.CrystalExtraction
{
    partial class ChemicalElementFeasibilityForm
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChemicalElementFeasibilityForm));
            backButton = new Button();
            feasibleFormalChargeConstraintsPanel = new Panel();
            feasibleFormalChargesLabel = new Label();
            panel4 = new Panel();
            feasibleFormalChargeConstrainButton = new Button();
            feasibleFormalChargeClearButton = new Button();
            feasibleFormalChargeConstrainComboBox = new ComboBox();
            panel5 = new Panel();
            feasibleFormalChargeCancelButton = new Button();
            feasibleFormalChargeAddButton = new Button();
            feasibleFormalChargeComboBox = new ComboBox();
            feasibleFormalChargesListView = new ListView();
            formalChargeSuperAtomicSymbol = new ColumnHeader();
            feasibleFormalCharges = new ColumnHeader();
            panel1 = new Panel();
            superAtomicSymbolCandidateComboBox = new ComboBox();
            superChemicalElementDefinitionLabel = new Label();
            superChemicalElementDefineButton = new Button();
            feasibleChemicalElementConstraintsPanel = new Panel();
            feasibleAtonicAtomicNumbersLabel = new Label();
            panel6 = new Panel();
            feasibleChemicalElementClearButton = new Button();
            feasibleChemicalElementConstainComboBox = new ComboBox();
            feasibleChemicalElementConstrainButton = new Button();
            panel10 = new Panel();
            feasibleChemicalElementCancelButton = new Button();
            feasibleChemicalElementAddButton = new Button();
            feasibleChemicalElementFormalChargeComboBox = new ComboBox();
            chemicalElementFormalChargeDesignateCheckBox = new CheckBox();
            feasibleChemicalElementComboBox = new ComboBox();
            feasibleChemicalElementsListView = new ListView();
            chemicalElementSuperAtomicSymbol = new ColumnHeader();
            feasibleChemicalElements = new ColumnHeader();
            toolMenuItem = new ToolStripMenuItem();
            nextButton = new Button();
            FileMenuItem = new ToolStripMenuItem();
            openFileMenuItem = new ToolStripMenuItem();
            feasibleChemicalElementGroupConstraintsPanel = new Panel();
            feasibleChemicalElementCategoriesLabel = new Label();
            panel8 = new Panel();
            feasibleChemicalElementCategoryConstrainComboBox = new ComboBox();
            feasibleChemicalElementCategoryClearButton = new Button();
            feasibleChemicalElementCategoryConstrainButton = new Button();
            panel9 = new Panel();
            feasibleChemicalElementCategoryCancelButton = new Button();
            feasibleChemicalElementCategoryAddButton = new Button();
            feasibleChemicalElementCategoryComboBox = new ComboBox();
            feasibleChemicalElementCategoriesListView = new ListView();
            categorySuperAtomicSymbol = new ColumnHeader();
            feasibleChemicalElementCategories = new ColumnHeader();
            menuStrip = new MenuStrip();
            statusStrip = new StatusStrip();
            openFileDialog = new OpenFileDialog();
            feasibleFormalChargeConstraintsPanel.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            panel1.SuspendLayout();
            feasibleChemicalElementConstraintsPanel.SuspendLayout();
            panel6.SuspendLayout();
            panel10.SuspendLayout();
            feasibleChemicalElementGroupConstraintsPanel.SuspendLayout();
            panel8.SuspendLayout();
            panel9.SuspendLayout();
            menuStrip.SuspendLayout();
            SuspendLayout();
            // 
            // backButton
            // 
            backButton.Font = new Font("Times New Roman", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            backButton.Location = new Point(392, 696);
            backButton.Name = "backButton";
            backButton.Size = new Size(95, 32);
            backButton.TabIndex = 56;
            backButton.Text = "Back";
            backButton.UseVisualStyleBackColor = true;
            backButton.Click += backButton_Click;
            // 
            // feasibleFormalChargeConstraintsPanel
            // 
            feasibleFormalChargeConstraintsPanel.BorderStyle = BorderStyle.FixedSingle;
            feasibleFormalChargeConstraintsPanel.Controls.Add(feasibleFormalChargesLabel);
            feasibleFormalChargeConstraintsPanel.Controls.Add(panel4);
            feasibleFormalChargeConstraintsPanel.Controls.Add(panel5);
            feasibleFormalChargeConstraintsPanel.Controls.Add(feasibleFormalChargesListView);
            feasibleFormalChargeConstraintsPanel.Location = new Point(13, 328);
            feasibleFormalChargeConstraintsPanel.Name = "feasibleFormalChargeConstraintsPanel";
            feasibleFormalChargeConstraintsPanel.Size = new Size(995, 148);
            feasibleFormalChargeConstraintsPanel.TabIndex = 51;
            // 
            // feasibleFormalChargesLabel
            // 
            feasibleFormalChargesLabel.AutoSize = true;
            feasibleFormalChargesLabel.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            feasibleFormalChargesLabel.Location = new Point(12, 9);
            feasibleFormalChargesLabel.Name = "feasibleFormalChargesLabel";
            feasibleFormalChargesLabel.Size = new Size(241, 19);
            feasibleFormalChargesLabel.TabIndex = 16;
            feasibleFormalChargesLabel.Text = "Constraints on feasible formal charges.";
            // 
            // panel4
            // 
            panel4.BorderStyle = BorderStyle.Fixed3D;
            panel4.Controls.Add(feasibleFormalChargeConstrainButton);
            panel4.Controls.Add(feasibleFormalChargeClearButton);
            panel4.Controls.Add(feasibleFormalChargeConstrainComboBox);
            panel4.Location = new Point(510, 31);
            panel4.Name = "panel4";
            panel4.Size = new Size(186, 99);
            panel4.TabIndex = 12;
            // 
            // feasibleFormalChargeConstrainButton
            // 
            feasibleFormalChargeConstrainButton.Location = new Point(76, 9);
            feasibleFormalChargeConstrainButton.Name = "feasibleFormalChargeConstrainButton";
            feasibleFormalChargeConstrainButton.Size = new Size(91, 32);
            feasibleFormalChargeConstrainButton.TabIndex = 3;
            feasibleFormalChargeConstrainButton.Text = "Constrain";
            feasibleFormalChargeConstrainButton.UseVisualStyleBackColor = true;
            feasibleFormalChargeConstrainButton.Click += feasibleFormalChargeConstrainButton_Click;
            // 
            // feasibleFormalChargeClearButton
            // 
            feasibleFormalChargeClearButton.Location = new Point(76, 50);
            feasibleFormalChargeClearButton.Name = "feasibleFormalChargeClearButton";
            feasibleFormalChargeClearButton.Size = new Size(91, 32);
            feasibleFormalChargeClearButton.TabIndex = 15;
            feasibleFormalChargeClearButton.Text = "Clear";
            feasibleFormalChargeClearButton.UseVisualStyleBackColor = true;
            feasibleFormalChargeClearButton.Click += feasibleFormalChargeClearButton_Click;
            // 
            // feasibleFormalChargeConstrainComboBox
            // 
            feasibleFormalChargeConstrainComboBox.FormattingEnabled = true;
            feasibleFormalChargeConstrainComboBox.Location = new Point(12, 27);
            feasibleFormalChargeConstrainComboBox.Name = "feasibleFormalChargeConstrainComboBox";
            feasibleFormalChargeConstrainComboBox.Size = new Size(53, 25);
            feasibleFormalChargeConstrainComboBox.TabIndex = 14;
            // 
            // panel5
            // 
            panel5.BorderStyle = BorderStyle.Fixed3D;
            panel5.Controls.Add(feasibleFormalChargeCancelButton);
            panel5.Controls.Add(feasibleFormalChargeAddButton);
            panel5.Controls.Add(feasibleFormalChargeComboBox);
            panel5.Location = new Point(716, 32);
            panel5.Name = "panel5";
            panel5.Size = new Size(260, 99);
            panel5.TabIndex = 4;
            // 
            // feasibleFormalChargeCancelButton
            // 
            feasibleFormalChargeCancelButton.Location = new Point(114, 50);
            feasibleFormalChargeCancelButton.Name = "feasibleFormalChargeCancelButton";
            feasibleFormalChargeCancelButton.Size = new Size(91, 32);
            feasibleFormalChargeCancelButton.TabIndex = 5;
            feasibleFormalChargeCancelButton.Text = "Cancel";
            feasibleFormalChargeCancelButton.UseVisualStyleBackColor = true;
            feasibleFormalChargeCancelButton.Click += feasibleFormalChargeCancelButton_Click;
            // 
            // feasibleFormalChargeAddButton
            // 
            feasibleFormalChargeAddButton.Location = new Point(14, 50);
            feasibleFormalChargeAddButton.Name = "feasibleFormalChargeAddButton";
            feasibleFormalChargeAddButton.Size = new Size(91, 32);
            feasibleFormalChargeAddButton.TabIndex = 4;
            feasibleFormalChargeAddButton.Text = "Add";
            feasibleFormalChargeAddButton.UseVisualStyleBackColor = true;
            feasibleFormalChargeAddButton.Click += feasibleFormalChargeAddButton_Click;
            // 
            // feasibleFormalChargeComboBox
            // 
            feasibleFormalChargeComboBox.FormattingEnabled = true;
            feasibleFormalChargeComboBox.Location = new Point(13, 14);
            feasibleFormalChargeComboBox.Name = "feasibleFormalChargeComboBox";
            feasibleFormalChargeComboBox.Size = new Size(51, 25);
            feasibleFormalChargeComboBox.TabIndex = 2;
            // 
            // feasibleFormalChargesListView
            // 
            feasibleFormalChargesListView.Columns.AddRange(new ColumnHeader[] { formalChargeSuperAtomicSymbol, feasibleFormalCharges });
            feasibleFormalChargesListView.Location = new Point(12, 32);
            feasibleFormalChargesListView.Name = "feasibleFormalChargesListView";
            feasibleFormalChargesListView.Size = new Size(457, 99);
            feasibleFormalChargesListView.Sorting = SortOrder.Ascending;
            feasibleFormalChargesListView.TabIndex = 7;
            feasibleFormalChargesListView.UseCompatibleStateImageBehavior = false;
            feasibleFormalChargesListView.View = View.Details;
            // 
            // formalChargeSuperAtomicSymbol
            // 
            formalChargeSuperAtomicSymbol.Text = "Symbol";
            formalChargeSuperAtomicSymbol.Width = 80;
            // 
            // feasibleFormalCharges
            // 
            feasibleFormalCharges.Text = "Feasible formal charges";
            feasibleFormalCharges.Width = 800;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.Fixed3D;
            panel1.Controls.Add(superAtomicSymbolCandidateComboBox);
            panel1.Controls.Add(superChemicalElementDefinitionLabel);
            panel1.Controls.Add(superChemicalElementDefineButton);
            panel1.Location = new Point(12, 40);
            panel1.Name = "panel1";
            panel1.Size = new Size(372, 77);
            panel1.TabIndex = 53;
            // 
            // superAtomicSymbolCandidateComboBox
            // 
            superAtomicSymbolCandidateComboBox.FormattingEnabled = true;
            superAtomicSymbolCandidateComboBox.Location = new Point(16, 36);
            superAtomicSymbolCandidateComboBox.Name = "superAtomicSymbolCandidateComboBox";
            superAtomicSymbolCandidateComboBox.Size = new Size(59, 25);
            superAtomicSymbolCandidateComboBox.TabIndex = 11;
            // 
            // superChemicalElementDefinitionLabel
            // 
            superChemicalElementDefinitionLabel.AutoSize = true;
            superChemicalElementDefinitionLabel.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            superChemicalElementDefinitionLabel.Location = new Point(12, 7);
            superChemicalElementDefinitionLabel.Name = "superChemicalElementDefinitionLabel";
            superChemicalElementDefinitionLabel.Size = new Size(308, 19);
            superChemicalElementDefinitionLabel.TabIndex = 10;
            superChemicalElementDefinitionLabel.Text = "Define the symbol of the set of chemical elements.";
            // 
            // superChemicalElementDefineButton
            // 
            superChemicalElementDefineButton.Location = new Point(84, 32);
            superChemicalElementDefineButton.Name = "superChemicalElementDefineButton";
            superChemicalElementDefineButton.Size = new Size(91, 32);
            superChemicalElementDefineButton.TabIndex = 10;
            superChemicalElementDefineButton.Text = "Define";
            superChemicalElementDefineButton.UseVisualStyleBackColor = true;
            superChemicalElementDefineButton.Click += superChemicalElementDefineButton_Click;
            // 
            // feasibleChemicalElementConstraintsPanel
            // 
            feasibleChemicalElementConstraintsPanel.BorderStyle = BorderStyle.FixedSingle;
            feasibleChemicalElementConstraintsPanel.Controls.Add(feasibleAtonicAtomicNumbersLabel);
            feasibleChemicalElementConstraintsPanel.Controls.Add(panel6);
            feasibleChemicalElementConstraintsPanel.Controls.Add(panel10);
            feasibleChemicalElementConstraintsPanel.Controls.Add(feasibleChemicalElementsListView);
            feasibleChemicalElementConstraintsPanel.Location = new Point(12, 136);
            feasibleChemicalElementConstraintsPanel.Name = "feasibleChemicalElementConstraintsPanel";
            feasibleChemicalElementConstraintsPanel.Size = new Size(996, 176);
            feasibleChemicalElementConstraintsPanel.TabIndex = 52;
            // 
            // feasibleAtonicAtomicNumbersLabel
            // 
            feasibleAtonicAtomicNumbersLabel.AutoSize = true;
            feasibleAtonicAtomicNumbersLabel.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            feasibleAtonicAtomicNumbersLabel.Location = new Point(12, 9);
            feasibleAtonicAtomicNumbersLabel.Name = "feasibleAtonicAtomicNumbersLabel";
            feasibleAtonicAtomicNumbersLabel.Size = new Size(396, 19);
            feasibleAtonicAtomicNumbersLabel.TabIndex = 13;
            feasibleAtonicAtomicNumbersLabel.Text = "Constraints on feasible atomic numbers or ionic atomic numbers.";
            // 
            // panel6
            // 
            panel6.BorderStyle = BorderStyle.Fixed3D;
            panel6.Controls.Add(feasibleChemicalElementClearButton);
            panel6.Controls.Add(feasibleChemicalElementConstainComboBox);
            panel6.Controls.Add(feasibleChemicalElementConstrainButton);
            panel6.Location = new Point(512, 50);
            panel6.Name = "panel6";
            panel6.Size = new Size(187, 99);
            panel6.TabIndex = 12;
            // 
            // feasibleChemicalElementClearButton
            // 
            feasibleChemicalElementClearButton.Location = new Point(78, 50);
            feasibleChemicalElementClearButton.Name = "feasibleChemicalElementClearButton";
            feasibleChemicalElementClearButton.Size = new Size(91, 32);
            feasibleChemicalElementClearButton.TabIndex = 11;
            feasibleChemicalElementClearButton.Text = "Clear";
            feasibleChemicalElementClearButton.UseVisualStyleBackColor = true;
            feasibleChemicalElementClearButton.Click += feasibleChemicalElementClearButton_Click;
            // 
            // feasibleChemicalElementConstainComboBox
            // 
            feasibleChemicalElementConstainComboBox.FormattingEnabled = true;
            feasibleChemicalElementConstainComboBox.Location = new Point(14, 32);
            feasibleChemicalElementConstainComboBox.Name = "feasibleChemicalElementConstainComboBox";
            feasibleChemicalElementConstainComboBox.Size = new Size(54, 25);
            feasibleChemicalElementConstainComboBox.TabIndex = 1;
            // 
            // feasibleChemicalElementConstrainButton
            // 
            feasibleChemicalElementConstrainButton.Location = new Point(78, 9);
            feasibleChemicalElementConstrainButton.Name = "feasibleChemicalElementConstrainButton";
            feasibleChemicalElementConstrainButton.Size = new Size(91, 32);
            feasibleChemicalElementConstrainButton.TabIndex = 3;
            feasibleChemicalElementConstrainButton.Text = "Constrain";
            feasibleChemicalElementConstrainButton.UseVisualStyleBackColor = true;
            feasibleChemicalElementConstrainButton.Click += feasibleChemicalElementConstrainButton_Click;
            // 
            // panel10
            // 
            panel10.BorderStyle = BorderStyle.Fixed3D;
            panel10.Controls.Add(feasibleChemicalElementCancelButton);
            panel10.Controls.Add(feasibleChemicalElementAddButton);
            panel10.Controls.Add(feasibleChemicalElementFormalChargeComboBox);
            panel10.Controls.Add(chemicalElementFormalChargeDesignateCheckBox);
            panel10.Controls.Add(feasibleChemicalElementComboBox);
            panel10.Location = new Point(720, 32);
            panel10.Name = "panel10";
            panel10.Size = new Size(256, 126);
            panel10.TabIndex = 4;
            // 
            // feasibleChemicalElementCancelButton
            // 
            feasibleChemicalElementCancelButton.Location = new Point(114, 82);
            feasibleChemicalElementCancelButton.Name = "feasibleChemicalElementCancelButton";
            feasibleChemicalElementCancelButton.Size = new Size(91, 32);
            feasibleChemicalElementCancelButton.TabIndex = 12;
            feasibleChemicalElementCancelButton.Text = "Cancel";
            feasibleChemicalElementCancelButton.UseVisualStyleBackColor = true;
            feasibleChemicalElementCancelButton.Click += feasibleChemicalElementCancelButton_Click;
            // 
            // feasibleChemicalElementAddButton
            // 
            feasibleChemicalElementAddButton.Location = new Point(14, 82);
            feasibleChemicalElementAddButton.Name = "feasibleChemicalElementAddButton";
            feasibleChemicalElementAddButton.Size = new Size(91, 32);
            feasibleChemicalElementAddButton.TabIndex = 5;
            feasibleChemicalElementAddButton.Text = "Add";
            feasibleChemicalElementAddButton.UseVisualStyleBackColor = true;
            feasibleChemicalElementAddButton.Click += feasibleChemicalElementAddButton_Click;
            // 
            // feasibleChemicalElementFormalChargeComboBox
            // 
            feasibleChemicalElementFormalChargeComboBox.FormattingEnabled = true;
            feasibleChemicalElementFormalChargeComboBox.Location = new Point(87, 41);
            feasibleChemicalElementFormalChargeComboBox.Name = "feasibleChemicalElementFormalChargeComboBox";
            feasibleChemicalElementFormalChargeComboBox.Size = new Size(45, 25);
            feasibleChemicalElementFormalChargeComboBox.TabIndex = 11;
            // 
            // chemicalElementFormalChargeDesignateCheckBox
            // 
            chemicalElementFormalChargeDesignateCheckBox.AutoSize = true;
            chemicalElementFormalChargeDesignateCheckBox.Location = new Point(14, 9);
            chemicalElementFormalChargeDesignateCheckBox.Name = "chemicalElementFormalChargeDesignateCheckBox";
            chemicalElementFormalChargeDesignateCheckBox.Size = new Size(176, 21);
            chemicalElementFormalChargeDesignateCheckBox.TabIndex = 10;
            chemicalElementFormalChargeDesignateCheckBox.Text = "Designate formal charge.";
            chemicalElementFormalChargeDesignateCheckBox.UseVisualStyleBackColor = true;
            chemicalElementFormalChargeDesignateCheckBox.CheckedChanged += chemicalElementFormalChargeDesignateCheckBox_CheckedChanged;
            // 
            // feasibleChemicalElementComboBox
            // 
            feasibleChemicalElementComboBox.FormattingEnabled = true;
            feasibleChemicalElementComboBox.Location = new Point(14, 41);
            feasibleChemicalElementComboBox.Name = "feasibleChemicalElementComboBox";
            feasibleChemicalElementComboBox.Size = new Size(63, 25);
            feasibleChemicalElementComboBox.TabIndex = 2;
            // 
            // feasibleChemicalElementsListView
            // 
            feasibleChemicalElementsListView.Columns.AddRange(new ColumnHeader[] { chemicalElementSuperAtomicSymbol, feasibleChemicalElements });
            feasibleChemicalElementsListView.Location = new Point(12, 32);
            feasibleChemicalElementsListView.Name = "feasibleChemicalElementsListView";
            feasibleChemicalElementsListView.Size = new Size(457, 126);
            feasibleChemicalElementsListView.Sorting = SortOrder.Ascending;
            feasibleChemicalElementsListView.TabIndex = 7;
            feasibleChemicalElementsListView.UseCompatibleStateImageBehavior = false;
            feasibleChemicalElementsListView.View = View.Details;
            // 
            // chemicalElementSuperAtomicSymbol
            // 
            chemicalElementSuperAtomicSymbol.Text = "Symbol";
            chemicalElementSuperAtomicSymbol.Width = 80;
            // 
            // feasibleChemicalElements
            // 
            feasibleChemicalElements.Text = "Feasible chemical elements";
            feasibleChemicalElements.Width = 800;
            // 
            // toolMenuItem
            // 
            toolMenuItem.Name = "toolMenuItem";
            toolMenuItem.Size = new Size(54, 23);
            toolMenuItem.Text = "Tools";
            // 
            // nextButton
            // 
            nextButton.Font = new Font("Times New Roman", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            nextButton.Location = new Point(540, 696);
            nextButton.Name = "nextButton";
            nextButton.Size = new Size(96, 32);
            nextButton.TabIndex = 57;
            nextButton.Text = "Next";
            nextButton.UseVisualStyleBackColor = true;
            nextButton.Click += nextButton_Click;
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
            // feasibleChemicalElementGroupConstraintsPanel
            // 
            feasibleChemicalElementGroupConstraintsPanel.BorderStyle = BorderStyle.FixedSingle;
            feasibleChemicalElementGroupConstraintsPanel.Controls.Add(feasibleChemicalElementCategoriesLabel);
            feasibleChemicalElementGroupConstraintsPanel.Controls.Add(panel8);
            feasibleChemicalElementGroupConstraintsPanel.Controls.Add(panel9);
            feasibleChemicalElementGroupConstraintsPanel.Controls.Add(feasibleChemicalElementCategoriesListView);
            feasibleChemicalElementGroupConstraintsPanel.Location = new Point(12, 492);
            feasibleChemicalElementGroupConstraintsPanel.Name = "feasibleChemicalElementGroupConstraintsPanel";
            feasibleChemicalElementGroupConstraintsPanel.Size = new Size(996, 172);
            feasibleChemicalElementGroupConstraintsPanel.TabIndex = 50;
            // 
            // feasibleChemicalElementCategoriesLabel
            // 
            feasibleChemicalElementCategoriesLabel.AutoSize = true;
            feasibleChemicalElementCategoriesLabel.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            feasibleChemicalElementCategoriesLabel.Location = new Point(9, 9);
            feasibleChemicalElementCategoriesLabel.Name = "feasibleChemicalElementCategoriesLabel";
            feasibleChemicalElementCategoriesLabel.Size = new Size(322, 19);
            feasibleChemicalElementCategoriesLabel.TabIndex = 13;
            feasibleChemicalElementCategoriesLabel.Text = "Constraints on feasible groups of chemical elements.";
            // 
            // panel8
            // 
            panel8.BorderStyle = BorderStyle.Fixed3D;
            panel8.Controls.Add(feasibleChemicalElementCategoryConstrainComboBox);
            panel8.Controls.Add(feasibleChemicalElementCategoryClearButton);
            panel8.Controls.Add(feasibleChemicalElementCategoryConstrainButton);
            panel8.Location = new Point(508, 44);
            panel8.Name = "panel8";
            panel8.Size = new Size(187, 99);
            panel8.TabIndex = 12;
            // 
            // feasibleChemicalElementCategoryConstrainComboBox
            // 
            feasibleChemicalElementCategoryConstrainComboBox.FormattingEnabled = true;
            feasibleChemicalElementCategoryConstrainComboBox.Location = new Point(10, 32);
            feasibleChemicalElementCategoryConstrainComboBox.Name = "feasibleChemicalElementCategoryConstrainComboBox";
            feasibleChemicalElementCategoryConstrainComboBox.Size = new Size(54, 25);
            feasibleChemicalElementCategoryConstrainComboBox.TabIndex = 16;
            // 
            // feasibleChemicalElementCategoryClearButton
            // 
            feasibleChemicalElementCategoryClearButton.Location = new Point(76, 50);
            feasibleChemicalElementCategoryClearButton.Name = "feasibleChemicalElementCategoryClearButton";
            feasibleChemicalElementCategoryClearButton.Size = new Size(91, 32);
            feasibleChemicalElementCategoryClearButton.TabIndex = 11;
            feasibleChemicalElementCategoryClearButton.Text = "Clear";
            feasibleChemicalElementCategoryClearButton.UseVisualStyleBackColor = true;
            feasibleChemicalElementCategoryClearButton.Click += feasibleChemicalElementCategoryClearButton_Click;
            // 
            // feasibleChemicalElementCategoryConstrainButton
            // 
            feasibleChemicalElementCategoryConstrainButton.Location = new Point(78, 9);
            feasibleChemicalElementCategoryConstrainButton.Name = "feasibleChemicalElementCategoryConstrainButton";
            feasibleChemicalElementCategoryConstrainButton.Size = new Size(91, 32);
            feasibleChemicalElementCategoryConstrainButton.TabIndex = 3;
            feasibleChemicalElementCategoryConstrainButton.Text = "Constrain";
            feasibleChemicalElementCategoryConstrainButton.UseVisualStyleBackColor = true;
            feasibleChemicalElementCategoryConstrainButton.Click += feasibleChemicalElementCategoryConstrainButton_Click;
            // 
            // panel9
            // 
            panel9.BorderStyle = BorderStyle.Fixed3D;
            panel9.Controls.Add(feasibleChemicalElementCategoryCancelButton);
            panel9.Controls.Add(feasibleChemicalElementCategoryAddButton);
            panel9.Controls.Add(feasibleChemicalElementCategoryComboBox);
            panel9.Location = new Point(716, 45);
            panel9.Name = "panel9";
            panel9.Size = new Size(260, 99);
            panel9.TabIndex = 4;
            // 
            // feasibleChemicalElementCategoryCancelButton
            // 
            feasibleChemicalElementCategoryCancelButton.Location = new Point(114, 50);
            feasibleChemicalElementCategoryCancelButton.Name = "feasibleChemicalElementCategoryCancelButton";
            feasibleChemicalElementCategoryCancelButton.Size = new Size(91, 32);
            feasibleChemicalElementCategoryCancelButton.TabIndex = 6;
            feasibleChemicalElementCategoryCancelButton.Text = "Cancel";
            feasibleChemicalElementCategoryCancelButton.UseVisualStyleBackColor = true;
            feasibleChemicalElementCategoryCancelButton.Click += feasibleChemicalElementCategoryCancelButton_Click;
            // 
            // feasibleChemicalElementCategoryAddButton
            // 
            feasibleChemicalElementCategoryAddButton.Location = new Point(14, 50);
            feasibleChemicalElementCategoryAddButton.Name = "feasibleChemicalElementCategoryAddButton";
            feasibleChemicalElementCategoryAddButton.Size = new Size(91, 32);
            feasibleChemicalElementCategoryAddButton.TabIndex = 4;
            feasibleChemicalElementCategoryAddButton.Text = "Add";
            feasibleChemicalElementCategoryAddButton.UseVisualStyleBackColor = true;
            feasibleChemicalElementCategoryAddButton.Click += feasibleChemicalElementCategoryAddButton_Click;
            // 
            // feasibleChemicalElementCategoryComboBox
            // 
            feasibleChemicalElementCategoryComboBox.FormattingEnabled = true;
            feasibleChemicalElementCategoryComboBox.Location = new Point(14, 14);
            feasibleChemicalElementCategoryComboBox.Name = "feasibleChemicalElementCategoryComboBox";
            feasibleChemicalElementCategoryComboBox.Size = new Size(222, 25);
            feasibleChemicalElementCategoryComboBox.TabIndex = 2;
            // 
            // feasibleChemicalElementCategoriesListView
            // 
            feasibleChemicalElementCategoriesListView.Columns.AddRange(new ColumnHeader[] { categorySuperAtomicSymbol, feasibleChemicalElementCategories });
            feasibleChemicalElementCategoriesListView.Location = new Point(12, 32);
            feasibleChemicalElementCategoriesListView.Name = "feasibleChemicalElementCategoriesListView";
            feasibleChemicalElementCategoriesListView.Size = new Size(461, 122);
            feasibleChemicalElementCategoriesListView.Sorting = SortOrder.Ascending;
            feasibleChemicalElementCategoriesListView.TabIndex = 7;
            feasibleChemicalElementCategoriesListView.UseCompatibleStateImageBehavior = false;
            feasibleChemicalElementCategoriesListView.View = View.Details;
            // 
            // categorySuperAtomicSymbol
            // 
            categorySuperAtomicSymbol.Text = "Symbol";
            categorySuperAtomicSymbol.Width = 80;
            // 
            // feasibleChemicalElementCategories
            // 
            feasibleChemicalElementCategories.Text = "Feasible groups of chemical elements";
            feasibleChemicalElementCategories.Width = 800;
            // 
            // menuStrip
            // 
            menuStrip.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            menuStrip.Items.AddRange(new ToolStripItem[] { FileMenuItem, toolMenuItem });
            menuStrip.Location = new Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new Size(1022, 27);
            menuStrip.TabIndex = 55;
            menuStrip.Text = "menuStrip";
            // 
            // statusStrip
            // 
            statusStrip.Location = new Point(0, 741);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new Size(1022, 22);
            statusStrip.TabIndex = 54;
            statusStrip.Text = "statusStrip";
            // 
            // openFileDialog
            // 
            openFileDialog.FileName = "openFileDialog";
            // 
            // ChemicalElementFeasibilityForm
            // 
            AutoScaleDimensions = new SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1022, 763);
            Controls.Add(backButton);
            Controls.Add(feasibleFormalChargeConstraintsPanel);
            Controls.Add(panel1);
            Controls.Add(feasibleChemicalElementConstraintsPanel);
            Controls.Add(nextButton);
            Controls.Add(feasibleChemicalElementGroupConstraintsPanel);
            Controls.Add(menuStrip);
            Controls.Add(statusStrip);
            Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "ChemicalElementFeasibilityForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "TORSALIX";
            Load += ChemicalElementFeasibilityForm_Load;
            feasibleFormalChargeConstraintsPanel.ResumeLayout(false);
            feasibleFormalChargeConstraintsPanel.PerformLayout();
            panel4.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            feasibleChemicalElementConstraintsPanel.ResumeLayout(false);
            feasibleChemicalElementConstraintsPanel.PerformLayout();
            panel6.ResumeLayout(false);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            feasibleChemicalElementGroupConstraintsPanel.ResumeLayout(false);
            feasibleChemicalElementGroupConstraintsPanel.PerformLayout();
            panel8.ResumeLayout(false);
            panel9.ResumeLayout(false);
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Button backButton;
        private Panel feasibleFormalChargeConstraintsPanel;
        private Label feasibleFormalChargesLabel;
        private Panel panel4;
        private Button feasibleFormalChargeConstrainButton;
        private Button feasibleFormalChargeClearButton;
        private ComboBox feasibleFormalChargeConstrainComboBox;
        private Panel panel5;
        private Button feasibleFormalChargeCancelButton;
        private Button feasibleFormalChargeAddButton;
        private ComboBox feasibleFormalChargeComboBox;
        private ListView feasibleFormalChargesListView;
        private ColumnHeader formalChargeSuperAtomicSymbol;
        private ColumnHeader feasibleFormalCharges;
        private Panel panel1;
        private ComboBox superAtomicSymbolCandidateComboBox;
        private Label superChemicalElementDefinitionLabel;
        private Button superChemicalElementDefineButton;
        public Panel feasibleChemicalElementConstraintsPanel;
        private Label feasibleAtonicAtomicNumbersLabel;
        private Panel panel6;
        private Button feasibleChemicalElementClearButton;
        private ComboBox feasibleChemicalElementConstainComboBox;
        private Button feasibleChemicalElementConstrainButton;
        private Panel panel10;
        private Button feasibleChemicalElementCancelButton;
        private Button feasibleChemicalElementAddButton;
        private ComboBox feasibleChemicalElementFormalChargeComboBox;
        private CheckBox chemicalElementFormalChargeDesignateCheckBox;
        private ComboBox feasibleChemicalElementComboBox;
        private ListView feasibleChemicalElementsListView;
        private ColumnHeader chemicalElementSuperAtomicSymbol;
        private ColumnHeader feasibleChemicalElements;
        private ToolStripMenuItem toolMenuItem;
        private Button nextButton;
        private ToolStripMenuItem FileMenuItem;
        private Panel feasibleChemicalElementGroupConstraintsPanel;
        private Label feasibleChemicalElementCategoriesLabel;
        private Panel panel8;
        private ComboBox feasibleChemicalElementCategoryConstrainComboBox;
        private Button feasibleChemicalElementCategoryClearButton;
        private Button feasibleChemicalElementCategoryConstrainButton;
        private Panel panel9;
        private Button feasibleChemicalElementCategoryCancelButton;
        private Button feasibleChemicalElementCategoryAddButton;
        private ComboBox feasibleChemicalElementCategoryComboBox;
        private ListView feasibleChemicalElementCategoriesListView;
        private ColumnHeader categorySuperAtomicSymbol;
        private ColumnHeader feasibleChemicalElementCategories;
        private MenuStrip menuStrip;
        private StatusStrip statusStrip;
        private ToolStripMenuItem openFileMenuItem;
        private OpenFileDialog openFileDialog;
    }
}
