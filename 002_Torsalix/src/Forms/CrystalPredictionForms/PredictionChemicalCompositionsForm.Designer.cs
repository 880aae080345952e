namespace Torsalix.Forms.CrystalPredictionForms
{
    partial class PredictionChemicalCompositionsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PredictionChemicalCompositionsForm));
            progressPictureBox = new System.Windows.Forms.PictureBox();
            additionalChemicalCompositionGroupBox = new System.Windows.Forms.GroupBox();
            label1 = new System.Windows.Forms.Label();
            crystalGeneratingGroupBox = new System.Windows.Forms.GroupBox();
            crystalGeneratingTackBarLabel = new System.Windows.Forms.Label();
            crystalGeneratingNoteLabel = new System.Windows.Forms.Label();
            crystalGeneratingLabel = new System.Windows.Forms.Label();
            maxCrystalGeneratingUpDown = new System.Windows.Forms.NumericUpDown();
            minCrystalGeneratingLabel = new System.Windows.Forms.Label();
            crystalGeneratingMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            crystalGeneratingTrackBar = new System.Windows.Forms.TrackBar();
            chemicalCompositionCustomizeGroupBox = new System.Windows.Forms.GroupBox();
            chemicalCompositionNoteLabel = new System.Windows.Forms.Label();
            customizeChemicalCompositionLabel = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            elementSymbolMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            formalChargeMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            additionalChemicalCompositionLabel = new System.Windows.Forms.Label();
            AddAtomsButton = new System.Windows.Forms.Button();
            numAtomsMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            additionalChemicalCompositionTextBox = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            addAdditionalChemicalCompositionButton = new System.Windows.Forms.Button();
            clearAdditionalChemicalCompositionButton = new System.Windows.Forms.Button();
            chemicalCompositionListBox = new System.Windows.Forms.ListBox();
            removeChemicalCompositionButton = new System.Windows.Forms.Button();
            backButton = new System.Windows.Forms.Button();
            nextButton = new System.Windows.Forms.Button();
            menuStrip = new System.Windows.Forms.MenuStrip();
            fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            openFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolsStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            exhaustiveCrystalStructurePredictionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            label4 = new System.Windows.Forms.Label();
            statusStrip = new System.Windows.Forms.StatusStrip();
            toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            panel = new System.Windows.Forms.Panel();
            tabKeyNoteLabel = new System.Windows.Forms.Label();
            toolTip = new System.Windows.Forms.ToolTip(components);
            openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)progressPictureBox).BeginInit();
            additionalChemicalCompositionGroupBox.SuspendLayout();
            crystalGeneratingGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)maxCrystalGeneratingUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)crystalGeneratingTrackBar).BeginInit();
            chemicalCompositionCustomizeGroupBox.SuspendLayout();
            menuStrip.SuspendLayout();
            statusStrip.SuspendLayout();
            panel.SuspendLayout();
            SuspendLayout();
            // 
            // progressPictureBox
            // 
            progressPictureBox.Dock = System.Windows.Forms.DockStyle.Top;
            progressPictureBox.Image = (System.Drawing.Image)resources.GetObject("progressPictureBox.Image");
            progressPictureBox.Location = new System.Drawing.Point(0, 29);
            progressPictureBox.Name = "progressPictureBox";
            progressPictureBox.Size = new System.Drawing.Size(1240, 203);
            progressPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            progressPictureBox.TabIndex = 0;
            progressPictureBox.TabStop = false;
            // 
            // additionalChemicalCompositionGroupBox
            // 
            additionalChemicalCompositionGroupBox.Controls.Add(label1);
            additionalChemicalCompositionGroupBox.Controls.Add(crystalGeneratingGroupBox);
            additionalChemicalCompositionGroupBox.Controls.Add(chemicalCompositionCustomizeGroupBox);
            additionalChemicalCompositionGroupBox.Controls.Add(label3);
            additionalChemicalCompositionGroupBox.Controls.Add(addAdditionalChemicalCompositionButton);
            additionalChemicalCompositionGroupBox.Controls.Add(clearAdditionalChemicalCompositionButton);
            additionalChemicalCompositionGroupBox.Location = new System.Drawing.Point(8, 32);
            additionalChemicalCompositionGroupBox.Name = "additionalChemicalCompositionGroupBox";
            additionalChemicalCompositionGroupBox.Size = new System.Drawing.Size(1210, 304);
            additionalChemicalCompositionGroupBox.TabIndex = 1;
            additionalChemicalCompositionGroupBox.TabStop = false;
            additionalChemicalCompositionGroupBox.Enter += groupBox1_Enter;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(14, 47);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(785, 19);
            label1.TabIndex = 24;
            label1.Text = "(If you execute the exhaustive search for crystal structures, use \"advanced setting of chemical compositions\" in the \"Tools\" memu.)";
            // 
            // crystalGeneratingGroupBox
            // 
            crystalGeneratingGroupBox.Controls.Add(crystalGeneratingTackBarLabel);
            crystalGeneratingGroupBox.Controls.Add(crystalGeneratingNoteLabel);
            crystalGeneratingGroupBox.Controls.Add(crystalGeneratingLabel);
            crystalGeneratingGroupBox.Controls.Add(maxCrystalGeneratingUpDown);
            crystalGeneratingGroupBox.Controls.Add(minCrystalGeneratingLabel);
            crystalGeneratingGroupBox.Controls.Add(crystalGeneratingMaskedTextBox);
            crystalGeneratingGroupBox.Controls.Add(crystalGeneratingTrackBar);
            crystalGeneratingGroupBox.Location = new System.Drawing.Point(536, 72);
            crystalGeneratingGroupBox.Name = "crystalGeneratingGroupBox";
            crystalGeneratingGroupBox.Size = new System.Drawing.Size(566, 214);
            crystalGeneratingGroupBox.TabIndex = 2;
            crystalGeneratingGroupBox.TabStop = false;
            // 
            // crystalGeneratingTackBarLabel
            // 
            crystalGeneratingTackBarLabel.AutoSize = true;
            crystalGeneratingTackBarLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            crystalGeneratingTackBarLabel.Location = new System.Drawing.Point(6, 131);
            crystalGeneratingTackBarLabel.Name = "crystalGeneratingTackBarLabel";
            crystalGeneratingTackBarLabel.Size = new System.Drawing.Size(465, 19);
            crystalGeneratingTackBarLabel.TabIndex = 1;
            crystalGeneratingTackBarLabel.Text = "Fill in the blank or use track bar to set the number of crystal structure seeds.";
            // 
            // crystalGeneratingNoteLabel
            // 
            crystalGeneratingNoteLabel.AutoSize = true;
            crystalGeneratingNoteLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            crystalGeneratingNoteLabel.Location = new System.Drawing.Point(6, 51);
            crystalGeneratingNoteLabel.Name = "crystalGeneratingNoteLabel";
            crystalGeneratingNoteLabel.Size = new System.Drawing.Size(445, 19);
            crystalGeneratingNoteLabel.TabIndex = 5;
            crystalGeneratingNoteLabel.Text = "(A randomly generated structure is optimized to find an optimal solution.)";
            // 
            // crystalGeneratingLabel
            // 
            crystalGeneratingLabel.AutoSize = true;
            crystalGeneratingLabel.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            crystalGeneratingLabel.Location = new System.Drawing.Point(6, 25);
            crystalGeneratingLabel.Name = "crystalGeneratingLabel";
            crystalGeneratingLabel.Size = new System.Drawing.Size(395, 24);
            crystalGeneratingLabel.TabIndex = 6;
            crystalGeneratingLabel.Text = "Fill in the number of crystal structure seeds.";
            // 
            // maxCrystalGeneratingUpDown
            // 
            maxCrystalGeneratingUpDown.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            maxCrystalGeneratingUpDown.Increment = new decimal(new int[] { 10000, 0, 0, 0 });
            maxCrystalGeneratingUpDown.Location = new System.Drawing.Point(464, 176);
            maxCrystalGeneratingUpDown.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            maxCrystalGeneratingUpDown.Minimum = new decimal(new int[] { 10000, 0, 0, 0 });
            maxCrystalGeneratingUpDown.Name = "maxCrystalGeneratingUpDown";
            maxCrystalGeneratingUpDown.Size = new System.Drawing.Size(96, 25);
            maxCrystalGeneratingUpDown.TabIndex = 4;
            maxCrystalGeneratingUpDown.ThousandsSeparator = true;
            maxCrystalGeneratingUpDown.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            maxCrystalGeneratingUpDown.ValueChanged += maxCrystalGeneratingUpDown_ValueChanged;
            // 
            // minCrystalGeneratingLabel
            // 
            minCrystalGeneratingLabel.AutoSize = true;
            minCrystalGeneratingLabel.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            minCrystalGeneratingLabel.Location = new System.Drawing.Point(13, 177);
            minCrystalGeneratingLabel.Name = "minCrystalGeneratingLabel";
            minCrystalGeneratingLabel.Size = new System.Drawing.Size(15, 17);
            minCrystalGeneratingLabel.TabIndex = 3;
            minCrystalGeneratingLabel.Text = "0";
            // 
            // crystalGeneratingMaskedTextBox
            // 
            crystalGeneratingMaskedTextBox.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            crystalGeneratingMaskedTextBox.Location = new System.Drawing.Point(24, 82);
            crystalGeneratingMaskedTextBox.Mask = "0999999999999";
            crystalGeneratingMaskedTextBox.Name = "crystalGeneratingMaskedTextBox";
            crystalGeneratingMaskedTextBox.Size = new System.Drawing.Size(152, 32);
            crystalGeneratingMaskedTextBox.TabIndex = 0;
            toolTip.SetToolTip(crystalGeneratingMaskedTextBox, "e.g., 1000.");
            // 
            // crystalGeneratingTrackBar
            // 
            crystalGeneratingTrackBar.LargeChange = 1000;
            crystalGeneratingTrackBar.Location = new System.Drawing.Point(6, 150);
            crystalGeneratingTrackBar.Maximum = 10000;
            crystalGeneratingTrackBar.Name = "crystalGeneratingTrackBar";
            crystalGeneratingTrackBar.Size = new System.Drawing.Size(514, 45);
            crystalGeneratingTrackBar.SmallChange = 100;
            crystalGeneratingTrackBar.TabIndex = 2;
            crystalGeneratingTrackBar.TickFrequency = 1000;
            crystalGeneratingTrackBar.Scroll += crystalGeneratingTrackBar_Scroll;
            // 
            // chemicalCompositionCustomizeGroupBox
            // 
            chemicalCompositionCustomizeGroupBox.Controls.Add(chemicalCompositionNoteLabel);
            chemicalCompositionCustomizeGroupBox.Controls.Add(customizeChemicalCompositionLabel);
            chemicalCompositionCustomizeGroupBox.Controls.Add(label5);
            chemicalCompositionCustomizeGroupBox.Controls.Add(elementSymbolMaskedTextBox);
            chemicalCompositionCustomizeGroupBox.Controls.Add(formalChargeMaskedTextBox);
            chemicalCompositionCustomizeGroupBox.Controls.Add(additionalChemicalCompositionLabel);
            chemicalCompositionCustomizeGroupBox.Controls.Add(AddAtomsButton);
            chemicalCompositionCustomizeGroupBox.Controls.Add(numAtomsMaskedTextBox);
            chemicalCompositionCustomizeGroupBox.Controls.Add(additionalChemicalCompositionTextBox);
            chemicalCompositionCustomizeGroupBox.Location = new System.Drawing.Point(8, 72);
            chemicalCompositionCustomizeGroupBox.Name = "chemicalCompositionCustomizeGroupBox";
            chemicalCompositionCustomizeGroupBox.Size = new System.Drawing.Size(512, 214);
            chemicalCompositionCustomizeGroupBox.TabIndex = 1;
            chemicalCompositionCustomizeGroupBox.TabStop = false;
            // 
            // chemicalCompositionNoteLabel
            // 
            chemicalCompositionNoteLabel.AutoSize = true;
            chemicalCompositionNoteLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chemicalCompositionNoteLabel.Location = new System.Drawing.Point(6, 51);
            chemicalCompositionNoteLabel.Name = "chemicalCompositionNoteLabel";
            chemicalCompositionNoteLabel.Size = new System.Drawing.Size(314, 19);
            chemicalCompositionNoteLabel.TabIndex = 7;
            chemicalCompositionNoteLabel.Text = "(Current version cannot assign the formal charges.)";
            // 
            // customizeChemicalCompositionLabel
            // 
            customizeChemicalCompositionLabel.AutoSize = true;
            customizeChemicalCompositionLabel.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            customizeChemicalCompositionLabel.Location = new System.Drawing.Point(6, 25);
            customizeChemicalCompositionLabel.Name = "customizeChemicalCompositionLabel";
            customizeChemicalCompositionLabel.Size = new System.Drawing.Size(477, 24);
            customizeChemicalCompositionLabel.TabIndex = 10;
            customizeChemicalCompositionLabel.Text = "Customize chemical composition with formal charge.";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label5.Location = new System.Drawing.Point(32, 97);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(208, 23);
            label5.TabIndex = 6;
            label5.Text = "Add atoms per unit cell.";
            // 
            // elementSymbolMaskedTextBox
            // 
            elementSymbolMaskedTextBox.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            elementSymbolMaskedTextBox.Location = new System.Drawing.Point(272, 88);
            elementSymbolMaskedTextBox.Mask = "L??";
            elementSymbolMaskedTextBox.Name = "elementSymbolMaskedTextBox";
            elementSymbolMaskedTextBox.Size = new System.Drawing.Size(48, 35);
            elementSymbolMaskedTextBox.TabIndex = 0;
            toolTip.SetToolTip(elementSymbolMaskedTextBox, "Fill in the element symbol such as Re.");
            // 
            // formalChargeMaskedTextBox
            // 
            formalChargeMaskedTextBox.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            formalChargeMaskedTextBox.Location = new System.Drawing.Point(320, 80);
            formalChargeMaskedTextBox.Mask = "###";
            formalChargeMaskedTextBox.Name = "formalChargeMaskedTextBox";
            formalChargeMaskedTextBox.Size = new System.Drawing.Size(32, 26);
            formalChargeMaskedTextBox.TabIndex = 1;
            toolTip.SetToolTip(formalChargeMaskedTextBox, "Fill in the formal charge such as 2+, -, or 3-.");
            // 
            // additionalChemicalCompositionLabel
            // 
            additionalChemicalCompositionLabel.AutoSize = true;
            additionalChemicalCompositionLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            additionalChemicalCompositionLabel.Location = new System.Drawing.Point(6, 146);
            additionalChemicalCompositionLabel.Name = "additionalChemicalCompositionLabel";
            additionalChemicalCompositionLabel.Size = new System.Drawing.Size(378, 19);
            additionalChemicalCompositionLabel.TabIndex = 5;
            additionalChemicalCompositionLabel.Text = "Chemical composition: The number of atoms per unit cell";
            // 
            // AddAtomsButton
            // 
            AddAtomsButton.Location = new System.Drawing.Point(416, 96);
            AddAtomsButton.Name = "AddAtomsButton";
            AddAtomsButton.Size = new System.Drawing.Size(81, 32);
            AddAtomsButton.TabIndex = 3;
            AddAtomsButton.Text = "Add";
            AddAtomsButton.UseVisualStyleBackColor = true;
            AddAtomsButton.Click += AddAtomsButton_Click;
            // 
            // numAtomsMaskedTextBox
            // 
            numAtomsMaskedTextBox.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            numAtomsMaskedTextBox.Location = new System.Drawing.Point(320, 112);
            numAtomsMaskedTextBox.Mask = "0999";
            numAtomsMaskedTextBox.Name = "numAtomsMaskedTextBox";
            numAtomsMaskedTextBox.Size = new System.Drawing.Size(40, 26);
            numAtomsMaskedTextBox.TabIndex = 2;
            toolTip.SetToolTip(numAtomsMaskedTextBox, "Fill in the number of the ionic chemical element per unit cell such as 7.");
            // 
            // additionalChemicalCompositionTextBox
            // 
            additionalChemicalCompositionTextBox.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            additionalChemicalCompositionTextBox.Location = new System.Drawing.Point(6, 166);
            additionalChemicalCompositionTextBox.Name = "additionalChemicalCompositionTextBox";
            additionalChemicalCompositionTextBox.ReadOnly = true;
            additionalChemicalCompositionTextBox.Size = new System.Drawing.Size(448, 32);
            additionalChemicalCompositionTextBox.TabIndex = 4;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(14, 24);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(1127, 23);
            label3.TabIndex = 0;
            label3.Text = "Add chemical compositions of which crystal structures are predicted, and the number of crystal structure generations for the prediction.";
            label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // addAdditionalChemicalCompositionButton
            // 
            addAdditionalChemicalCompositionButton.Location = new System.Drawing.Point(1112, 246);
            addAdditionalChemicalCompositionButton.Name = "addAdditionalChemicalCompositionButton";
            addAdditionalChemicalCompositionButton.Size = new System.Drawing.Size(93, 40);
            addAdditionalChemicalCompositionButton.TabIndex = 3;
            addAdditionalChemicalCompositionButton.Text = "Add";
            addAdditionalChemicalCompositionButton.UseVisualStyleBackColor = true;
            addAdditionalChemicalCompositionButton.Click += addAdditionalChemicalCompositionButton_Click;
            // 
            // clearAdditionalChemicalCompositionButton
            // 
            clearAdditionalChemicalCompositionButton.Location = new System.Drawing.Point(1112, 192);
            clearAdditionalChemicalCompositionButton.Name = "clearAdditionalChemicalCompositionButton";
            clearAdditionalChemicalCompositionButton.Size = new System.Drawing.Size(93, 40);
            clearAdditionalChemicalCompositionButton.TabIndex = 4;
            clearAdditionalChemicalCompositionButton.Text = "Clear";
            clearAdditionalChemicalCompositionButton.UseVisualStyleBackColor = true;
            clearAdditionalChemicalCompositionButton.Click += clearAdditionalChemicalCompositionButton_Click;
            // 
            // chemicalCompositionListBox
            // 
            chemicalCompositionListBox.FormattingEnabled = true;
            chemicalCompositionListBox.Location = new System.Drawing.Point(16, 384);
            chemicalCompositionListBox.Name = "chemicalCompositionListBox";
            chemicalCompositionListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            chemicalCompositionListBox.Size = new System.Drawing.Size(1088, 424);
            chemicalCompositionListBox.TabIndex = 2;
            // 
            // removeChemicalCompositionButton
            // 
            removeChemicalCompositionButton.Location = new System.Drawing.Point(1120, 384);
            removeChemicalCompositionButton.Name = "removeChemicalCompositionButton";
            removeChemicalCompositionButton.Size = new System.Drawing.Size(93, 40);
            removeChemicalCompositionButton.TabIndex = 4;
            removeChemicalCompositionButton.Text = "Remove";
            removeChemicalCompositionButton.UseVisualStyleBackColor = true;
            removeChemicalCompositionButton.Click += removeChemicalCompositionButton_Click;
            // 
            // backButton
            // 
            backButton.Location = new System.Drawing.Point(440, 824);
            backButton.Name = "backButton";
            backButton.Size = new System.Drawing.Size(104, 39);
            backButton.TabIndex = 5;
            backButton.Text = "Back";
            backButton.UseVisualStyleBackColor = true;
            backButton.Click += backButton_Click;
            // 
            // nextButton
            // 
            nextButton.Location = new System.Drawing.Point(688, 824);
            nextButton.Name = "nextButton";
            nextButton.Size = new System.Drawing.Size(104, 39);
            nextButton.TabIndex = 6;
            nextButton.Text = "Next";
            nextButton.UseVisualStyleBackColor = true;
            nextButton.Click += nextButton_Click;
            // 
            // menuStrip
            // 
            menuStrip.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { fileToolStripMenuItem, toolsStripMenuItem });
            menuStrip.Location = new System.Drawing.Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new System.Drawing.Size(1240, 29);
            menuStrip.TabIndex = 7;
            menuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { openFileToolStripMenuItem });
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new System.Drawing.Size(49, 25);
            fileToolStripMenuItem.Text = "File";
            // 
            // openFileToolStripMenuItem
            // 
            openFileToolStripMenuItem.Name = "openFileToolStripMenuItem";
            openFileToolStripMenuItem.Size = new System.Drawing.Size(153, 26);
            openFileToolStripMenuItem.Text = "Open File";
            openFileToolStripMenuItem.Click += openFileToolStripMenuItem_Click;
            // 
            // toolsStripMenuItem
            // 
            toolsStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { exhaustiveCrystalStructurePredictionToolStripMenuItem });
            toolsStripMenuItem.Name = "toolsStripMenuItem";
            toolsStripMenuItem.Size = new System.Drawing.Size(65, 25);
            toolsStripMenuItem.Text = "Tools";
            // 
            // exhaustiveCrystalStructurePredictionToolStripMenuItem
            // 
            exhaustiveCrystalStructurePredictionToolStripMenuItem.Enabled = false;
            exhaustiveCrystalStructurePredictionToolStripMenuItem.Name = "exhaustiveCrystalStructurePredictionToolStripMenuItem";
            exhaustiveCrystalStructurePredictionToolStripMenuItem.Size = new System.Drawing.Size(372, 26);
            exhaustiveCrystalStructurePredictionToolStripMenuItem.Text = "Exhaustive Crystal Structure Prediction";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            label4.Location = new System.Drawing.Point(16, 360);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(521, 19);
            label4.TabIndex = 3;
            label4.Text = "The list of ionic chemical compositions of which crystal structures are predicted.";
            // 
            // statusStrip
            // 
            statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripStatusLabel });
            statusStrip.Location = new System.Drawing.Point(0, 1112);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new System.Drawing.Size(1240, 24);
            statusStrip.TabIndex = 10;
            statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel
            // 
            toolStripStatusLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            toolStripStatusLabel.Name = "toolStripStatusLabel";
            toolStripStatusLabel.Size = new System.Drawing.Size(216, 19);
            toolStripStatusLabel.Text = "Mode: Crystal structure prediction";
            // 
            // panel
            // 
            panel.Controls.Add(tabKeyNoteLabel);
            panel.Controls.Add(additionalChemicalCompositionGroupBox);
            panel.Controls.Add(label4);
            panel.Controls.Add(nextButton);
            panel.Controls.Add(removeChemicalCompositionButton);
            panel.Controls.Add(backButton);
            panel.Controls.Add(chemicalCompositionListBox);
            panel.Location = new System.Drawing.Point(8, 236);
            panel.Name = "panel";
            panel.Size = new System.Drawing.Size(1232, 876);
            panel.TabIndex = 0;
            // 
            // tabKeyNoteLabel
            // 
            tabKeyNoteLabel.AutoSize = true;
            tabKeyNoteLabel.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            tabKeyNoteLabel.Location = new System.Drawing.Point(8, 8);
            tabKeyNoteLabel.Name = "tabKeyNoteLabel";
            tabKeyNoteLabel.Size = new System.Drawing.Size(580, 22);
            tabKeyNoteLabel.TabIndex = 0;
            tabKeyNoteLabel.Text = "Note: \"Tab\", \"Shift + Tab\", and \"Enter\" key is avaibable.";
            // 
            // toolTip
            // 
            toolTip.AutomaticDelay = 200;
            // 
            // openFileDialog
            // 
            openFileDialog.AddExtension = false;
            openFileDialog.FileName = "openFileDialog";
            openFileDialog.ReadOnlyChecked = true;
            // 
            // PredictionChemicalCompositionsForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(1249, 961);
            Controls.Add(panel);
            Controls.Add(statusStrip);
            Controls.Add(progressPictureBox);
            Controls.Add(menuStrip);
            Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = menuStrip;
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            Name = "PredictionChemicalCompositionsForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "TORSALIX";
            Load += PredictionChemicalCompositionsForm_Load;
            ((System.ComponentModel.ISupportInitialize)progressPictureBox).EndInit();
            additionalChemicalCompositionGroupBox.ResumeLayout(false);
            additionalChemicalCompositionGroupBox.PerformLayout();
            crystalGeneratingGroupBox.ResumeLayout(false);
            crystalGeneratingGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)maxCrystalGeneratingUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)crystalGeneratingTrackBar).EndInit();
            chemicalCompositionCustomizeGroupBox.ResumeLayout(false);
            chemicalCompositionCustomizeGroupBox.PerformLayout();
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            panel.ResumeLayout(false);
            panel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.PictureBox progressPictureBox;
        private System.Windows.Forms.GroupBox additionalChemicalCompositionGroupBox;
        private System.Windows.Forms.ListBox chemicalCompositionListBox;
        private System.Windows.Forms.Button removeChemicalCompositionButton;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.Label crystalGeneratingLabel;
        private System.Windows.Forms.TrackBar crystalGeneratingTrackBar;
        private System.Windows.Forms.TextBox additionalChemicalCompositionTextBox;
        private System.Windows.Forms.Button AddAtomsButton;
        private System.Windows.Forms.Label customizeChemicalCompositionLabel;
        private System.Windows.Forms.MaskedTextBox crystalGeneratingMaskedTextBox;
        private System.Windows.Forms.MaskedTextBox numAtomsMaskedTextBox;
        private System.Windows.Forms.MaskedTextBox formalChargeMaskedTextBox;
        private System.Windows.Forms.MaskedTextBox elementSymbolMaskedTextBox;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsStripMenuItem;
        private System.Windows.Forms.Button addAdditionalChemicalCompositionButton;
        private System.Windows.Forms.Button clearAdditionalChemicalCompositionButton;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label additionalChemicalCompositionLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.Label minCrystalGeneratingLabel;
        private System.Windows.Forms.NumericUpDown maxCrystalGeneratingUpDown;
        private System.Windows.Forms.GroupBox chemicalCompositionCustomizeGroupBox;
        private System.Windows.Forms.GroupBox crystalGeneratingGroupBox;
        private System.Windows.Forms.Label crystalGeneratingNoteLabel;
        private System.Windows.Forms.Label crystalGeneratingTackBarLabel;
        private System.Windows.Forms.Label chemicalCompositionNoteLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem openFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exhaustiveCrystalStructurePredictionToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Label tabKeyNoteLabel;
    }
}
