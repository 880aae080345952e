namespace Torsalix.Forms.CrystalExtraction;

partial class ChemicalElementInfeasibilityForm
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChemicalElementInfeasibilityForm));
        infeasibleFormalChargeCancelButton = new Button();
        infeasibleFormalChargeComboBox = new ComboBox();
        infeasibleFormalChargesLabel = new Label();
        panel4 = new Panel();
        infeasibleFormalChargeConstrainButton = new Button();
        infeasibleFormalChargeClearButton = new Button();
        infeasibleFormalChargeConstrainComboBox = new ComboBox();
        formalChargeSuperAtomicSymbol = new ColumnHeader();
        infeasibleFormalCharges = new ColumnHeader();
        feasibleChemicalElementGroupConstraintsPanel = new Panel();
        infeasibleChemicalElementCategoriesLabel = new Label();
        panel8 = new Panel();
        infeasibleChemicalElementCategoryConstrainComboBox = new ComboBox();
        infeasibleChemicalElementCategoryClearButton = new Button();
        infeasibleChemicalElementCategoryConstrainButton = new Button();
        panel9 = new Panel();
        infeasibleChemicalElementCategoryCancelButton = new Button();
        infeasibleChemicalElementCategoryAddButton = new Button();
        infeasibleChemicalElementCategoryComboBox = new ComboBox();
        infeasibleChemicalElementCategoriesListView = new ListView();
        categorySuperAtomicSymbol = new ColumnHeader();
        infeasibleChemicalElementCategories = new ColumnHeader();
        infeasibleFormalChargeAddButton = new Button();
        statusStrip = new StatusStrip();
        menuStrip = new MenuStrip();
        FileMenuItem = new ToolStripMenuItem();
        openFileMenuItem = new ToolStripMenuItem();
        toolMenuItem = new ToolStripMenuItem();
        backButton = new Button();
        panel5 = new Panel();
        feasibleChemicalElementConstraintsPanel = new Panel();
        infeasibleAtonicAtomicNumbersLabel = new Label();
        panel6 = new Panel();
        infeasibleChemicalElementClearButton = new Button();
        infeasibleChemicalElementConstrainComboBox = new ComboBox();
        infeasibleChemicalElementConstrainButton = new Button();
        panel10 = new Panel();
        infeasibleChemicalElementCancelButton = new Button();
        infeasibleChemicalElementAddButton = new Button();
        infeasibleChemicalElementFormalChargeComboBox = new ComboBox();
        chemicalElementFormalChargeDesignateCheckBox = new CheckBox();
        infeasibleChemicalElementComboBox = new ComboBox();
        infeasibleChemicalElementsListView = new ListView();
        chemicalElementSuperAtomicSymbol = new ColumnHeader();
        infeasibleChemicalElements = new ColumnHeader();
        nextButton = new Button();
        feasibleFormalChargeConstraintsPanel = new Panel();
        infeasibleFormalChargesListView = new ListView();
        openFileDialog = new OpenFileDialog();
        panel4.SuspendLayout();
        feasibleChemicalElementGroupConstraintsPanel.SuspendLayout();
        panel8.SuspendLayout();
        panel9.SuspendLayout();
        menuStrip.SuspendLayout();
        panel5.SuspendLayout();
        feasibleChemicalElementConstraintsPanel.SuspendLayout();
        panel6.SuspendLayout();
        panel10.SuspendLayout();
        feasibleFormalChargeConstraintsPanel.SuspendLayout();
        SuspendLayout();
        // 
        // infeasibleFormalChargeCancelButton
        // 
        infeasibleFormalChargeCancelButton.Location = new Point(114, 50);
        infeasibleFormalChargeCancelButton.Name = "infeasibleFormalChargeCancelButton";
        infeasibleFormalChargeCancelButton.Size = new Size(91, 32);
        infeasibleFormalChargeCancelButton.TabIndex = 5;
        infeasibleFormalChargeCancelButton.Text = "Cancel";
        infeasibleFormalChargeCancelButton.UseVisualStyleBackColor = true;
        infeasibleFormalChargeCancelButton.Click += infeasibleFormalChargeCancelButton_Click;
        // 
        // infeasibleFormalChargeComboBox
        // 
        infeasibleFormalChargeComboBox.FormattingEnabled = true;
        infeasibleFormalChargeComboBox.Location = new Point(13, 14);
        infeasibleFormalChargeComboBox.Name = "infeasibleFormalChargeComboBox";
        infeasibleFormalChargeComboBox.Size = new Size(51, 25);
        infeasibleFormalChargeComboBox.TabIndex = 2;
        // 
        // infeasibleFormalChargesLabel
        // 
        infeasibleFormalChargesLabel.AutoSize = true;
        infeasibleFormalChargesLabel.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        infeasibleFormalChargesLabel.Location = new Point(5, 9);
        infeasibleFormalChargesLabel.Name = "infeasibleFormalChargesLabel";
        infeasibleFormalChargesLabel.Size = new Size(251, 19);
        infeasibleFormalChargesLabel.TabIndex = 16;
        infeasibleFormalChargesLabel.Text = "Constraints on infeasible formal charges.";
        // 
        // panel4
        // 
        panel4.BorderStyle = BorderStyle.Fixed3D;
        panel4.Controls.Add(infeasibleFormalChargeConstrainButton);
        panel4.Controls.Add(infeasibleFormalChargeClearButton);
        panel4.Controls.Add(infeasibleFormalChargeConstrainComboBox);
        panel4.Location = new Point(512, 32);
        panel4.Name = "panel4";
        panel4.Size = new Size(186, 99);
        panel4.TabIndex = 12;
        // 
        // infeasibleFormalChargeConstrainButton
        // 
        infeasibleFormalChargeConstrainButton.Location = new Point(76, 9);
        infeasibleFormalChargeConstrainButton.Name = "infeasibleFormalChargeConstrainButton";
        infeasibleFormalChargeConstrainButton.Size = new Size(91, 32);
        infeasibleFormalChargeConstrainButton.TabIndex = 3;
        infeasibleFormalChargeConstrainButton.Text = "Constrain";
        infeasibleFormalChargeConstrainButton.UseVisualStyleBackColor = true;
        infeasibleFormalChargeConstrainButton.Click += infeasibleFormalChargeConstrainButton_Click;
        // 
        // infeasibleFormalChargeClearButton
        // 
        infeasibleFormalChargeClearButton.Location = new Point(76, 50);
        infeasibleFormalChargeClearButton.Name = "infeasibleFormalChargeClearButton";
        infeasibleFormalChargeClearButton.Size = new Size(91, 32);
        infeasibleFormalChargeClearButton.TabIndex = 15;
        infeasibleFormalChargeClearButton.Text = "Clear";
        infeasibleFormalChargeClearButton.UseVisualStyleBackColor = true;
        infeasibleFormalChargeClearButton.Click += infeasibleFormalChargeClearButton_Click;
        // 
        // infeasibleFormalChargeConstrainComboBox
        // 
        infeasibleFormalChargeConstrainComboBox.FormattingEnabled = true;
        infeasibleFormalChargeConstrainComboBox.Location = new Point(12, 27);
        infeasibleFormalChargeConstrainComboBox.Name = "infeasibleFormalChargeConstrainComboBox";
        infeasibleFormalChargeConstrainComboBox.Size = new Size(53, 25);
        infeasibleFormalChargeConstrainComboBox.TabIndex = 14;
        // 
        // formalChargeSuperAtomicSymbol
        // 
        formalChargeSuperAtomicSymbol.Text = "Symbol";
        formalChargeSuperAtomicSymbol.Width = 80;
        // 
        // infeasibleFormalCharges
        // 
        infeasibleFormalCharges.Text = "Infeasible formal charges";
        infeasibleFormalCharges.Width = 800;
        // 
        // feasibleChemicalElementGroupConstraintsPanel
        // 
        feasibleChemicalElementGroupConstraintsPanel.BorderStyle = BorderStyle.FixedSingle;
        feasibleChemicalElementGroupConstraintsPanel.Controls.Add(infeasibleChemicalElementCategoriesLabel);
        feasibleChemicalElementGroupConstraintsPanel.Controls.Add(panel8);
        feasibleChemicalElementGroupConstraintsPanel.Controls.Add(panel9);
        feasibleChemicalElementGroupConstraintsPanel.Controls.Add(infeasibleChemicalElementCategoriesListView);
        feasibleChemicalElementGroupConstraintsPanel.Location = new Point(12, 396);
        feasibleChemicalElementGroupConstraintsPanel.Name = "feasibleChemicalElementGroupConstraintsPanel";
        feasibleChemicalElementGroupConstraintsPanel.Size = new Size(996, 172);
        feasibleChemicalElementGroupConstraintsPanel.TabIndex = 42;
        // 
        // infeasibleChemicalElementCategoriesLabel
        // 
        infeasibleChemicalElementCategoriesLabel.AutoSize = true;
        infeasibleChemicalElementCategoriesLabel.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        infeasibleChemicalElementCategoriesLabel.Location = new Point(9, 9);
        infeasibleChemicalElementCategoriesLabel.Name = "infeasibleChemicalElementCategoriesLabel";
        infeasibleChemicalElementCategoriesLabel.Size = new Size(332, 19);
        infeasibleChemicalElementCategoriesLabel.TabIndex = 13;
        infeasibleChemicalElementCategoriesLabel.Text = "Constraints on infeasible groups of chemical elements.";
        // 
        // panel8
        // 
        panel8.BorderStyle = BorderStyle.Fixed3D;
        panel8.Controls.Add(infeasibleChemicalElementCategoryConstrainComboBox);
        panel8.Controls.Add(infeasibleChemicalElementCategoryClearButton);
        panel8.Controls.Add(infeasibleChemicalElementCategoryConstrainButton);
        panel8.Location = new Point(512, 45);
        panel8.Name = "panel8";
        panel8.Size = new Size(187, 99);
        panel8.TabIndex = 12;
        // 
        // infeasibleChemicalElementCategoryConstrainComboBox
        // 
        infeasibleChemicalElementCategoryConstrainComboBox.FormattingEnabled = true;
        infeasibleChemicalElementCategoryConstrainComboBox.Location = new Point(10, 32);
        infeasibleChemicalElementCategoryConstrainComboBox.Name = "infeasibleChemicalElementCategoryConstrainComboBox";
        infeasibleChemicalElementCategoryConstrainComboBox.Size = new Size(54, 25);
        infeasibleChemicalElementCategoryConstrainComboBox.TabIndex = 16;
        // 
        // infeasibleChemicalElementCategoryClearButton
        // 
        infeasibleChemicalElementCategoryClearButton.Location = new Point(78, 50);
        infeasibleChemicalElementCategoryClearButton.Name = "infeasibleChemicalElementCategoryClearButton";
        infeasibleChemicalElementCategoryClearButton.Size = new Size(91, 32);
        infeasibleChemicalElementCategoryClearButton.TabIndex = 11;
        infeasibleChemicalElementCategoryClearButton.Text = "Clear";
        infeasibleChemicalElementCategoryClearButton.UseVisualStyleBackColor = true;
        infeasibleChemicalElementCategoryClearButton.Click += infeasibleChemicalElementCategoryClearButton_Click;
        // 
        // infeasibleChemicalElementCategoryConstrainButton
        // 
        infeasibleChemicalElementCategoryConstrainButton.Location = new Point(78, 9);
        infeasibleChemicalElementCategoryConstrainButton.Name = "infeasibleChemicalElementCategoryConstrainButton";
        infeasibleChemicalElementCategoryConstrainButton.Size = new Size(91, 32);
        infeasibleChemicalElementCategoryConstrainButton.TabIndex = 3;
        infeasibleChemicalElementCategoryConstrainButton.Text = "Constrain";
        infeasibleChemicalElementCategoryConstrainButton.UseVisualStyleBackColor = true;
        infeasibleChemicalElementCategoryConstrainButton.Click += infeasibleChemicalElementCategoryConstrainButton_Click;
        // 
        // panel9
        // 
        panel9.BorderStyle = BorderStyle.Fixed3D;
        panel9.Controls.Add(infeasibleChemicalElementCategoryCancelButton);
        panel9.Controls.Add(infeasibleChemicalElementCategoryAddButton);
        panel9.Controls.Add(infeasibleChemicalElementCategoryComboBox);
        panel9.Location = new Point(720, 45);
        panel9.Name = "panel9";
        panel9.Size = new Size(255, 99);
        panel9.TabIndex = 4;
        // 
        // infeasibleChemicalElementCategoryCancelButton
        // 
        infeasibleChemicalElementCategoryCancelButton.Location = new Point(114, 50);
        infeasibleChemicalElementCategoryCancelButton.Name = "infeasibleChemicalElementCategoryCancelButton";
        infeasibleChemicalElementCategoryCancelButton.Size = new Size(91, 32);
        infeasibleChemicalElementCategoryCancelButton.TabIndex = 6;
        infeasibleChemicalElementCategoryCancelButton.Text = "Cancel";
        infeasibleChemicalElementCategoryCancelButton.UseVisualStyleBackColor = true;
        infeasibleChemicalElementCategoryCancelButton.Click += infeasibleChemicalElementCategoryCancelButton_Click;
        // 
        // infeasibleChemicalElementCategoryAddButton
        // 
        infeasibleChemicalElementCategoryAddButton.Location = new Point(14, 50);
        infeasibleChemicalElementCategoryAddButton.Name = "infeasibleChemicalElementCategoryAddButton";
        infeasibleChemicalElementCategoryAddButton.Size = new Size(91, 32);
        infeasibleChemicalElementCategoryAddButton.TabIndex = 4;
        infeasibleChemicalElementCategoryAddButton.Text = "Add";
        infeasibleChemicalElementCategoryAddButton.UseVisualStyleBackColor = true;
        infeasibleChemicalElementCategoryAddButton.Click += infeasibleChemicalElementCategoryAddButton_Click;
        // 
        // infeasibleChemicalElementCategoryComboBox
        // 
        infeasibleChemicalElementCategoryComboBox.FormattingEnabled = true;
        infeasibleChemicalElementCategoryComboBox.Location = new Point(14, 14);
        infeasibleChemicalElementCategoryComboBox.Name = "infeasibleChemicalElementCategoryComboBox";
        infeasibleChemicalElementCategoryComboBox.Size = new Size(218, 25);
        infeasibleChemicalElementCategoryComboBox.TabIndex = 2;
        // 
        // infeasibleChemicalElementCategoriesListView
        // 
        infeasibleChemicalElementCategoriesListView.Columns.AddRange(new ColumnHeader[] { categorySuperAtomicSymbol, infeasibleChemicalElementCategories });
        infeasibleChemicalElementCategoriesListView.Location = new Point(9, 32);
        infeasibleChemicalElementCategoriesListView.Name = "infeasibleChemicalElementCategoriesListView";
        infeasibleChemicalElementCategoriesListView.Size = new Size(461, 122);
        infeasibleChemicalElementCategoriesListView.Sorting = SortOrder.Ascending;
        infeasibleChemicalElementCategoriesListView.TabIndex = 7;
        infeasibleChemicalElementCategoriesListView.UseCompatibleStateImageBehavior = false;
        infeasibleChemicalElementCategoriesListView.View = View.Details;
        // 
        // categorySuperAtomicSymbol
        // 
        categorySuperAtomicSymbol.Text = "Symbol";
        categorySuperAtomicSymbol.Width = 80;
        // 
        // infeasibleChemicalElementCategories
        // 
        infeasibleChemicalElementCategories.Text = "Infeasible groups of chemical elements";
        infeasibleChemicalElementCategories.Width = 800;
        // 
        // infeasibleFormalChargeAddButton
        // 
        infeasibleFormalChargeAddButton.Location = new Point(14, 50);
        infeasibleFormalChargeAddButton.Name = "infeasibleFormalChargeAddButton";
        infeasibleFormalChargeAddButton.Size = new Size(91, 32);
        infeasibleFormalChargeAddButton.TabIndex = 4;
        infeasibleFormalChargeAddButton.Text = "Add";
        infeasibleFormalChargeAddButton.UseVisualStyleBackColor = true;
        infeasibleFormalChargeAddButton.Click += infeasibleFormalChargeAddButton_Click;
        // 
        // statusStrip
        // 
        statusStrip.Location = new Point(0, 654);
        statusStrip.Name = "statusStrip";
        statusStrip.Size = new Size(1022, 22);
        statusStrip.TabIndex = 46;
        statusStrip.Text = "statusStrip";
        // 
        // menuStrip
        // 
        menuStrip.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        menuStrip.Items.AddRange(new ToolStripItem[] { FileMenuItem, toolMenuItem });
        menuStrip.Location = new Point(0, 0);
        menuStrip.Name = "menuStrip";
        menuStrip.Size = new Size(1022, 27);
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
        // backButton
        // 
        backButton.Font = new Font("Times New Roman", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
        backButton.Location = new Point(388, 608);
        backButton.Name = "backButton";
        backButton.Size = new Size(95, 32);
        backButton.TabIndex = 48;
        backButton.Text = "Back";
        backButton.UseVisualStyleBackColor = true;
        backButton.Click += backButton_Click;
        // 
        // panel5
        // 
        panel5.BorderStyle = BorderStyle.Fixed3D;
        panel5.Controls.Add(infeasibleFormalChargeCancelButton);
        panel5.Controls.Add(infeasibleFormalChargeAddButton);
        panel5.Controls.Add(infeasibleFormalChargeComboBox);
        panel5.Location = new Point(720, 32);
        panel5.Name = "panel5";
        panel5.Size = new Size(255, 99);
        panel5.TabIndex = 4;
        // 
        // feasibleChemicalElementConstraintsPanel
        // 
        feasibleChemicalElementConstraintsPanel.BorderStyle = BorderStyle.FixedSingle;
        feasibleChemicalElementConstraintsPanel.Controls.Add(infeasibleAtonicAtomicNumbersLabel);
        feasibleChemicalElementConstraintsPanel.Controls.Add(panel6);
        feasibleChemicalElementConstraintsPanel.Controls.Add(panel10);
        feasibleChemicalElementConstraintsPanel.Controls.Add(infeasibleChemicalElementsListView);
        feasibleChemicalElementConstraintsPanel.Location = new Point(12, 40);
        feasibleChemicalElementConstraintsPanel.Name = "feasibleChemicalElementConstraintsPanel";
        feasibleChemicalElementConstraintsPanel.Size = new Size(996, 176);
        feasibleChemicalElementConstraintsPanel.TabIndex = 44;
        // 
        // infeasibleAtonicAtomicNumbersLabel
        // 
        infeasibleAtonicAtomicNumbersLabel.AutoSize = true;
        infeasibleAtonicAtomicNumbersLabel.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        infeasibleAtonicAtomicNumbersLabel.Location = new Point(9, 9);
        infeasibleAtonicAtomicNumbersLabel.Name = "infeasibleAtonicAtomicNumbersLabel";
        infeasibleAtonicAtomicNumbersLabel.Size = new Size(406, 19);
        infeasibleAtonicAtomicNumbersLabel.TabIndex = 13;
        infeasibleAtonicAtomicNumbersLabel.Text = "Constraints on infeasible atomic numbers or ionic atomic numbers.";
        // 
        // panel6
        // 
        panel6.BorderStyle = BorderStyle.Fixed3D;
        panel6.Controls.Add(infeasibleChemicalElementClearButton);
        panel6.Controls.Add(infeasibleChemicalElementConstrainComboBox);
        panel6.Controls.Add(infeasibleChemicalElementConstrainButton);
        panel6.Location = new Point(512, 50);
        panel6.Name = "panel6";
        panel6.Size = new Size(187, 99);
        panel6.TabIndex = 12;
        // 
        // infeasibleChemicalElementClearButton
        // 
        infeasibleChemicalElementClearButton.Location = new Point(78, 50);
        infeasibleChemicalElementClearButton.Name = "infeasibleChemicalElementClearButton";
        infeasibleChemicalElementClearButton.Size = new Size(91, 32);
        infeasibleChemicalElementClearButton.TabIndex = 11;
        infeasibleChemicalElementClearButton.Text = "Clear";
        infeasibleChemicalElementClearButton.UseVisualStyleBackColor = true;
        infeasibleChemicalElementClearButton.Click += infeasibleChemicalElementClearButton_Click;
        // 
        // infeasibleChemicalElementConstrainComboBox
        // 
        infeasibleChemicalElementConstrainComboBox.FormattingEnabled = true;
        infeasibleChemicalElementConstrainComboBox.Location = new Point(14, 32);
        infeasibleChemicalElementConstrainComboBox.Name = "infeasibleChemicalElementConstrainComboBox";
        infeasibleChemicalElementConstrainComboBox.Size = new Size(54, 25);
        infeasibleChemicalElementConstrainComboBox.TabIndex = 1;
        // 
        // infeasibleChemicalElementConstrainButton
        // 
        infeasibleChemicalElementConstrainButton.Location = new Point(78, 9);
        infeasibleChemicalElementConstrainButton.Name = "infeasibleChemicalElementConstrainButton";
        infeasibleChemicalElementConstrainButton.Size = new Size(91, 32);
        infeasibleChemicalElementConstrainButton.TabIndex = 3;
        infeasibleChemicalElementConstrainButton.Text = "Constrain";
        infeasibleChemicalElementConstrainButton.UseVisualStyleBackColor = true;
        infeasibleChemicalElementConstrainButton.Click += infeasibleChemicalElementConstrainButton_Click;
        // 
        // panel10
        // 
        panel10.BorderStyle = BorderStyle.Fixed3D;
        panel10.Controls.Add(infeasibleChemicalElementCancelButton);
        panel10.Controls.Add(infeasibleChemicalElementAddButton);
        panel10.Controls.Add(infeasibleChemicalElementFormalChargeComboBox);
        panel10.Controls.Add(chemicalElementFormalChargeDesignateCheckBox);
        panel10.Controls.Add(infeasibleChemicalElementComboBox);
        panel10.Location = new Point(720, 32);
        panel10.Name = "panel10";
        panel10.Size = new Size(255, 126);
        panel10.TabIndex = 4;
        // 
        // infeasibleChemicalElementCancelButton
        // 
        infeasibleChemicalElementCancelButton.Location = new Point(114, 82);
        infeasibleChemicalElementCancelButton.Name = "infeasibleChemicalElementCancelButton";
        infeasibleChemicalElementCancelButton.Size = new Size(91, 32);
        infeasibleChemicalElementCancelButton.TabIndex = 12;
        infeasibleChemicalElementCancelButton.Text = "Cancel";
        infeasibleChemicalElementCancelButton.UseVisualStyleBackColor = true;
        infeasibleChemicalElementCancelButton.Click += infeasibleChemicalElementCancelButton_Click;
        // 
        // infeasibleChemicalElementAddButton
        // 
        infeasibleChemicalElementAddButton.Location = new Point(14, 82);
        infeasibleChemicalElementAddButton.Name = "infeasibleChemicalElementAddButton";
        infeasibleChemicalElementAddButton.Size = new Size(91, 32);
        infeasibleChemicalElementAddButton.TabIndex = 5;
        infeasibleChemicalElementAddButton.Text = "Add";
        infeasibleChemicalElementAddButton.UseVisualStyleBackColor = true;
        infeasibleChemicalElementAddButton.Click += infeasibleChemicalElementAddButton_Click;
        // 
        // infeasibleChemicalElementFormalChargeComboBox
        // 
        infeasibleChemicalElementFormalChargeComboBox.FormattingEnabled = true;
        infeasibleChemicalElementFormalChargeComboBox.Location = new Point(87, 41);
        infeasibleChemicalElementFormalChargeComboBox.Name = "infeasibleChemicalElementFormalChargeComboBox";
        infeasibleChemicalElementFormalChargeComboBox.Size = new Size(45, 25);
        infeasibleChemicalElementFormalChargeComboBox.TabIndex = 11;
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
        // infeasibleChemicalElementComboBox
        // 
        infeasibleChemicalElementComboBox.FormattingEnabled = true;
        infeasibleChemicalElementComboBox.Location = new Point(14, 41);
        infeasibleChemicalElementComboBox.Name = "infeasibleChemicalElementComboBox";
        infeasibleChemicalElementComboBox.Size = new Size(63, 25);
        infeasibleChemicalElementComboBox.TabIndex = 2;
        // 
        // infeasibleChemicalElementsListView
        // 
        infeasibleChemicalElementsListView.Columns.AddRange(new ColumnHeader[] { chemicalElementSuperAtomicSymbol, infeasibleChemicalElements });
        infeasibleChemicalElementsListView.Location = new Point(9, 32);
        infeasibleChemicalElementsListView.Name = "infeasibleChemicalElementsListView";
        infeasibleChemicalElementsListView.Size = new Size(457, 126);
        infeasibleChemicalElementsListView.Sorting = SortOrder.Ascending;
        infeasibleChemicalElementsListView.TabIndex = 7;
        infeasibleChemicalElementsListView.UseCompatibleStateImageBehavior = false;
        infeasibleChemicalElementsListView.View = View.Details;
        // 
        // chemicalElementSuperAtomicSymbol
        // 
        chemicalElementSuperAtomicSymbol.Text = "Symbol";
        chemicalElementSuperAtomicSymbol.Width = 80;
        // 
        // infeasibleChemicalElements
        // 
        infeasibleChemicalElements.Text = "Infeasible chemical elements";
        infeasibleChemicalElements.Width = 800;
        // 
        // nextButton
        // 
        nextButton.Font = new Font("Times New Roman", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
        nextButton.Location = new Point(536, 608);
        nextButton.Name = "nextButton";
        nextButton.Size = new Size(96, 32);
        nextButton.TabIndex = 49;
        nextButton.Text = "Next";
        nextButton.UseVisualStyleBackColor = true;
        nextButton.Click += nextButton_Click;
        // 
        // feasibleFormalChargeConstraintsPanel
        // 
        feasibleFormalChargeConstraintsPanel.BorderStyle = BorderStyle.FixedSingle;
        feasibleFormalChargeConstraintsPanel.Controls.Add(infeasibleFormalChargesLabel);
        feasibleFormalChargeConstraintsPanel.Controls.Add(panel4);
        feasibleFormalChargeConstraintsPanel.Controls.Add(panel5);
        feasibleFormalChargeConstraintsPanel.Controls.Add(infeasibleFormalChargesListView);
        feasibleFormalChargeConstraintsPanel.Location = new Point(13, 232);
        feasibleFormalChargeConstraintsPanel.Name = "feasibleFormalChargeConstraintsPanel";
        feasibleFormalChargeConstraintsPanel.Size = new Size(995, 148);
        feasibleFormalChargeConstraintsPanel.TabIndex = 43;
        // 
        // infeasibleFormalChargesListView
        // 
        infeasibleFormalChargesListView.Columns.AddRange(new ColumnHeader[] { formalChargeSuperAtomicSymbol, infeasibleFormalCharges });
        infeasibleFormalChargesListView.Location = new Point(9, 32);
        infeasibleFormalChargesListView.Name = "infeasibleFormalChargesListView";
        infeasibleFormalChargesListView.Size = new Size(457, 99);
        infeasibleFormalChargesListView.Sorting = SortOrder.Ascending;
        infeasibleFormalChargesListView.TabIndex = 7;
        infeasibleFormalChargesListView.UseCompatibleStateImageBehavior = false;
        infeasibleFormalChargesListView.View = View.Details;
        // 
        // openFileDialog
        // 
        openFileDialog.FileName = "openFileDialog";
        // 
        // ChemicalElementInfeasibilityForm
        // 
        AutoScaleDimensions = new SizeF(8F, 17F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(1022, 676);
        Controls.Add(feasibleChemicalElementGroupConstraintsPanel);
        Controls.Add(statusStrip);
        Controls.Add(menuStrip);
        Controls.Add(backButton);
        Controls.Add(feasibleChemicalElementConstraintsPanel);
        Controls.Add(nextButton);
        Controls.Add(feasibleFormalChargeConstraintsPanel);
        Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        Icon = (Icon)resources.GetObject("$this.Icon");
        Name = "ChemicalElementInfeasibilityForm";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "TORSALIX";
        Load += ChemicalElementInfeasibilityForm_Load;
        panel4.ResumeLayout(false);
        feasibleChemicalElementGroupConstraintsPanel.ResumeLayout(false);
        feasibleChemicalElementGroupConstraintsPanel.PerformLayout();
        panel8.ResumeLayout(false);
        panel9.ResumeLayout(false);
        menuStrip.ResumeLayout(false);
        menuStrip.PerformLayout();
        panel5.ResumeLayout(false);
        feasibleChemicalElementConstraintsPanel.ResumeLayout(false);
        feasibleChemicalElementConstraintsPanel.PerformLayout();
        panel6.ResumeLayout(false);
        panel10.ResumeLayout(false);
        panel10.PerformLayout();
        feasibleFormalChargeConstraintsPanel.ResumeLayout(false);
        feasibleFormalChargeConstraintsPanel.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    private Button infeasibleFormalChargeCancelButton;
    private ComboBox infeasibleFormalChargeComboBox;
    private Label infeasibleFormalChargesLabel;
    private Panel panel4;
    private Button infeasibleFormalChargeConstrainButton;
    private Button infeasibleFormalChargeClearButton;
    private ComboBox infeasibleFormalChargeConstrainComboBox;
    private ColumnHeader formalChargeSuperAtomicSymbol;
    private ColumnHeader infeasibleFormalCharges;
    private Panel feasibleChemicalElementGroupConstraintsPanel;
    private Label infeasibleChemicalElementCategoriesLabel;
    private Panel panel8;
    private ComboBox infeasibleChemicalElementCategoryConstrainComboBox;
    private Button infeasibleChemicalElementCategoryClearButton;
    private Button infeasibleChemicalElementCategoryConstrainButton;
    private Panel panel9;
    private Button infeasibleChemicalElementCategoryCancelButton;
    private Button infeasibleChemicalElementCategoryAddButton;
    private ComboBox infeasibleChemicalElementCategoryComboBox;
    private ListView infeasibleChemicalElementCategoriesListView;
    private ColumnHeader categorySuperAtomicSymbol;
    private ColumnHeader infeasibleChemicalElementCategories;
    private Button infeasibleFormalChargeAddButton;
    private StatusStrip statusStrip;
    private MenuStrip menuStrip;
    private ToolStripMenuItem FileMenuItem;
    private ToolStripMenuItem toolMenuItem;
    private Button backButton;
    private Panel panel5;
    public Panel feasibleChemicalElementConstraintsPanel;
    private Label infeasibleAtonicAtomicNumbersLabel;
    private Panel panel6;
    private Button infeasibleChemicalElementClearButton;
    private ComboBox infeasibleChemicalElementConstrainComboBox;
    private Button infeasibleChemicalElementConstrainButton;
    private Panel panel10;
    private Button infeasibleChemicalElementCancelButton;
    private Button infeasibleChemicalElementAddButton;
    private ComboBox infeasibleChemicalElementFormalChargeComboBox;
    private CheckBox chemicalElementFormalChargeDesignateCheckBox;
    private ComboBox infeasibleChemicalElementComboBox;
    private ListView infeasibleChemicalElementsListView;
    private ColumnHeader chemicalElementSuperAtomicSymbol;
    private ColumnHeader infeasibleChemicalElements;
    private Button nextButton;
    private Panel feasibleFormalChargeConstraintsPanel;
    private ListView infeasibleFormalChargesListView;
    private ToolStripMenuItem openFileMenuItem;
    private OpenFileDialog openFileDialog;
}
