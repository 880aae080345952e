/*
 * Lays out a window with two bordered groups: a list of allowed total formal charges with a picker
 * from 5- to 5+, and a panel pairing an original chemical element, optionally with a charge from
 * 10- to 10+, with replacement elements. Charges are strings written magnitude first, sign last,
 * so zero is "0+". The replacement-side inputs start disabled.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Torsalix.Forms.CrystalAppraisal
{
    public class ChemicalElementReplacementForm : Form
    {
        private IContainer components = null;
        private Panel panel3;
        private Label totalFormalChargeLabel;
        private Panel panel6;
        private Button totalFormalChargeCancelButton;
        private ComboBox additionalTotalFormalChargeComboBox;
        private Button totalFormalChargeAddButton;
        private Button totalFormalChargeRemoveButton;
        private ListBox totalFormalChargeListBox;
        private Panel panel1;
        private Panel panel2;
        private Button originalChemicalElementClearButton;
        private Button originalChemicalElementReplaceButton;
        private ComboBox originalFormalChargeComboBox;
        private CheckBox originalFormalChargeCheckBox;
        private ComboBox originalChemicalElementComboBox;
        private Label label1;
        private Panel panel10;
        private Button replacedChemicalElementCancelButton;
        private Button replacedChemicalElementAddButton;
        private ComboBox replacedFormalChargeComboBox;
        private CheckBox replacedFormalChargeCheckBox;
        private ComboBox replacedChemicalElementComboBox;
        /// <summary>
        /// The second column is 2000 pixels wide, so long replacement lists scroll sideways.
        /// </summary>
        private ListView replacedChemicalElementListView;
        private ColumnHeader originalChemicalElement;
        private ColumnHeader replacedChemicalElements;
        public ChemicalElementReplacementForm()
        {
            InitializeComponent();
        }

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
        /// Layout stays suspended while properties are set and resumes once at the end, avoiding
        /// repeated recalculation.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel3 = new Panel();
            this.totalFormalChargeLabel = new Label();
            this.panel6 = new Panel();
            this.totalFormalChargeCancelButton = new Button();
            this.additionalTotalFormalChargeComboBox = new ComboBox();
            this.totalFormalChargeAddButton = new Button();
            this.totalFormalChargeRemoveButton = new Button();
            this.totalFormalChargeListBox = new ListBox();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.originalChemicalElementClearButton = new Button();
            this.originalChemicalElementReplaceButton = new Button();
            this.originalFormalChargeComboBox = new ComboBox();
            this.originalFormalChargeCheckBox = new CheckBox();
            this.originalChemicalElementComboBox = new ComboBox();
            this.label1 = new Label();
            this.panel10 = new Panel();
            this.replacedChemicalElementCancelButton = new Button();
            this.replacedChemicalElementAddButton = new Button();
            this.replacedFormalChargeComboBox = new ComboBox();
            this.replacedFormalChargeCheckBox = new CheckBox();
            this.replacedChemicalElementComboBox = new ComboBox();
            this.replacedChemicalElementListView = new ListView();
            this.originalChemicalElement = new ColumnHeader();
            this.replacedChemicalElements = new ColumnHeader();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.totalFormalChargeLabel);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.totalFormalChargeRemoveButton);
            this.panel3.Controls.Add(this.totalFormalChargeListBox);
            this.panel3.Location = new Point(138, 53);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(525, 149);
            this.panel3.TabIndex = 45;
            this.totalFormalChargeLabel.AutoSize = true;
            this.totalFormalChargeLabel.Location = new Point(14, 9);
            this.totalFormalChargeLabel.Name = "totalFormalChargeLabel";
            this.totalFormalChargeLabel.Size = new Size(202, 17);
            this.totalFormalChargeLabel.TabIndex = 26;
            this.totalFormalChargeLabel.Text = "Feasible sums of formal charges.";
            this.panel6.BorderStyle = BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.totalFormalChargeCancelButton);
            this.panel6.Controls.Add(this.additionalTotalFormalChargeComboBox);
            this.panel6.Controls.Add(this.totalFormalChargeAddButton);
            this.panel6.Location = new Point(265, 32);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(242, 95);
            this.panel6.TabIndex = 25;
            this.totalFormalChargeCancelButton.Location = new Point(123, 45);
            this.totalFormalChargeCancelButton.Name = "totalFormalChargeCancelButton";
            this.totalFormalChargeCancelButton.Size = new Size(101, 32);
            this.totalFormalChargeCancelButton.TabIndex = 6;
            this.totalFormalChargeCancelButton.Text = "Cancel";
            this.totalFormalChargeCancelButton.UseVisualStyleBackColor = true;
            this.additionalTotalFormalChargeComboBox.FormattingEnabled = true;
            this.additionalTotalFormalChargeComboBox.Items.AddRange(new object[] { "5-", "4-", "3-", "2-", "1-", "0+", "1+", "2+", "3+", "4+", "5+" });
            this.additionalTotalFormalChargeComboBox.Location = new Point(14, 9);
            this.additionalTotalFormalChargeComboBox.Name = "additionalTotalFormalChargeComboBox";
            this.additionalTotalFormalChargeComboBox.Size = new Size(59, 25);
            this.additionalTotalFormalChargeComboBox.TabIndex = 4;
            this.totalFormalChargeAddButton.Location = new Point(14, 45);
            this.totalFormalChargeAddButton.Name = "totalFormalChargeAddButton";
            this.totalFormalChargeAddButton.Size = new Size(101, 32);
            this.totalFormalChargeAddButton.TabIndex = 5;
            this.totalFormalChargeAddButton.Text = "Add";
            this.totalFormalChargeAddButton.UseVisualStyleBackColor = true;
            this.totalFormalChargeRemoveButton.Location = new Point(142, 27);
            this.totalFormalChargeRemoveButton.Name = "totalFormalChargeRemoveButton";
            this.totalFormalChargeRemoveButton.Size = new Size(73, 36);
            this.totalFormalChargeRemoveButton.TabIndex = 6;
            this.totalFormalChargeRemoveButton.Text = "Remove";
            this.totalFormalChargeRemoveButton.UseVisualStyleBackColor = true;
            this.totalFormalChargeListBox.FormattingEnabled = true;
            this.totalFormalChargeListBox.HorizontalScrollbar = true;
            this.totalFormalChargeListBox.Location = new Point(23, 32);
            this.totalFormalChargeListBox.Name = "totalFormalChargeListBox";
            this.totalFormalChargeListBox.Size = new Size(114, 72);
            this.totalFormalChargeListBox.TabIndex = 1;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.panel10);
            this.panel1.Controls.Add(this.replacedChemicalElementListView);
            this.panel1.Location = new Point(135, 255);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(644, 390);
            this.panel1.TabIndex = 44;
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.originalChemicalElementClearButton);
            this.panel2.Controls.Add(this.originalChemicalElementReplaceButton);
            this.panel2.Controls.Add(this.originalFormalChargeComboBox);
            this.panel2.Controls.Add(this.originalFormalChargeCheckBox);
            this.panel2.Controls.Add(this.originalChemicalElementComboBox);
            this.panel2.Location = new Point(18, 32);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(292, 126);
            this.panel2.TabIndex = 36;
            this.originalChemicalElementClearButton.Location = new Point(114, 82);
            this.originalChemicalElementClearButton.Name = "originalChemicalElementClearButton";
            this.originalChemicalElementClearButton.Size = new Size(91, 32);
            this.originalChemicalElementClearButton.TabIndex = 12;
            this.originalChemicalElementClearButton.Text = "Clear";
            this.originalChemicalElementClearButton.UseVisualStyleBackColor = true;
            this.originalChemicalElementReplaceButton.Location = new Point(14, 82);
            this.originalChemicalElementReplaceButton.Name = "originalChemicalElementReplaceButton";
            this.originalChemicalElementReplaceButton.Size = new Size(91, 32);
            this.originalChemicalElementReplaceButton.TabIndex = 5;
            this.originalChemicalElementReplaceButton.Text = "Replace";
            this.originalChemicalElementReplaceButton.UseVisualStyleBackColor = true;
            this.originalFormalChargeComboBox.Enabled = false;
            this.originalFormalChargeComboBox.FormattingEnabled = true;
            this.originalFormalChargeComboBox.Items.AddRange(new object[] { "10-", "9-", "8-", "7-", "6-", "5-", "4-", "3-", "2-", "1-", "0+", "1+", "2+", "3+", "4+", "5+", "6+", "7+", "8+", "9+", "10+" });
            this.originalFormalChargeComboBox.Location = new Point(87, 41);
            this.originalFormalChargeComboBox.Name = "originalFormalChargeComboBox";
            this.originalFormalChargeComboBox.Size = new Size(45, 25);
            this.originalFormalChargeComboBox.TabIndex = 11;
            this.originalFormalChargeCheckBox.AutoSize = true;
            this.originalFormalChargeCheckBox.Location = new Point(14, 9);
            this.originalFormalChargeCheckBox.Name = "originalFormalChargeCheckBox";
            this.originalFormalChargeCheckBox.Size = new Size(176, 21);
            this.originalFormalChargeCheckBox.TabIndex = 10;
            this.originalFormalChargeCheckBox.Text = "Designate formal charge.";
            this.originalFormalChargeCheckBox.UseVisualStyleBackColor = true;
            this.originalChemicalElementComboBox.FormattingEnabled = true;
            this.originalChemicalElementComboBox.Location = new Point(14, 41);
            this.originalChemicalElementComboBox.Name = "originalChemicalElementComboBox";
            this.originalChemicalElementComboBox.Size = new Size(63, 25);
            this.originalChemicalElementComboBox.TabIndex = 2;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Times New Roman", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(14, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(264, 16);
            this.label1.TabIndex = 35;
            this.label1.Text = "List of the replacement of chemical elements.";
            this.panel10.BorderStyle = BorderStyle.Fixed3D;
            this.panel10.Controls.Add(this.replacedChemicalElementCancelButton);
            this.panel10.Controls.Add(this.replacedChemicalElementAddButton);
            this.panel10.Controls.Add(this.replacedFormalChargeComboBox);
            this.panel10.Controls.Add(this.replacedFormalChargeCheckBox);
            this.panel10.Controls.Add(this.replacedChemicalElementComboBox);
            this.panel10.Location = new Point(334, 32);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(292, 126);
            this.panel10.TabIndex = 33;
            this.replacedChemicalElementCancelButton.Enabled = false;
            this.replacedChemicalElementCancelButton.Location = new Point(114, 82);
            this.replacedChemicalElementCancelButton.Name = "replacedChemicalElementCancelButton";
            this.replacedChemicalElementCancelButton.Size = new Size(91, 32);
            this.replacedChemicalElementCancelButton.TabIndex = 12;
            this.replacedChemicalElementCancelButton.Text = "Cancel";
            this.replacedChemicalElementCancelButton.UseVisualStyleBackColor = true;
            this.replacedChemicalElementAddButton.Enabled = false;
            this.replacedChemicalElementAddButton.Location = new Point(14, 82);
            this.replacedChemicalElementAddButton.Name = "replacedChemicalElementAddButton";
            this.replacedChemicalElementAddButton.Size = new Size(91, 32);
            this.replacedChemicalElementAddButton.TabIndex = 5;
            this.replacedChemicalElementAddButton.Text = "Add";
            this.replacedChemicalElementAddButton.UseVisualStyleBackColor = true;
            this.replacedFormalChargeComboBox.Enabled = false;
            this.replacedFormalChargeComboBox.FormattingEnabled = true;
            this.replacedFormalChargeComboBox.Items.AddRange(new object[] { "10-", "9-", "8-", "7-", "6-", "5-", "4-", "3-", "2-", "1-", "0+", "1+", "2+", "3+", "4+", "5+", "6+", "7+", "8+", "9+", "10+" });
            this.replacedFormalChargeComboBox.Location = new Point(87, 41);
            this.replacedFormalChargeComboBox.Name = "replacedFormalChargeComboBox";
            this.replacedFormalChargeComboBox.Size = new Size(45, 25);
            this.replacedFormalChargeComboBox.TabIndex = 11;
            this.replacedFormalChargeCheckBox.AutoSize = true;
            this.replacedFormalChargeCheckBox.Enabled = false;
            this.replacedFormalChargeCheckBox.Location = new Point(14, 9);
            this.replacedFormalChargeCheckBox.Name = "replacedFormalChargeCheckBox";
            this.replacedFormalChargeCheckBox.Size = new Size(176, 21);
            this.replacedFormalChargeCheckBox.TabIndex = 10;
            this.replacedFormalChargeCheckBox.Text = "Designate formal charge.";
            this.replacedFormalChargeCheckBox.UseVisualStyleBackColor = true;
            this.replacedChemicalElementComboBox.Enabled = false;
            this.replacedChemicalElementComboBox.FormattingEnabled = true;
            this.replacedChemicalElementComboBox.Location = new Point(14, 41);
            this.replacedChemicalElementComboBox.Name = "replacedChemicalElementComboBox";
            this.replacedChemicalElementComboBox.Size = new Size(63, 25);
            this.replacedChemicalElementComboBox.TabIndex = 2;
            this.replacedChemicalElementListView.Columns.AddRange(new ColumnHeader[] { this.originalChemicalElement, this.replacedChemicalElements });
            this.replacedChemicalElementListView.Location = new Point(18, 172);
            this.replacedChemicalElementListView.Name = "replacedChemicalElementListView";
            this.replacedChemicalElementListView.Size = new Size(607, 199);
            this.replacedChemicalElementListView.TabIndex = 31;
            this.replacedChemicalElementListView.UseCompatibleStateImageBehavior = false;
            this.replacedChemicalElementListView.View = View.Details;
            this.originalChemicalElement.Text = "Chemical element";
            this.originalChemicalElement.Width = 150;
            this.replacedChemicalElements.Text = "Replaced chemical elements";
            this.replacedChemicalElements.Width = 2000;
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(914, 772);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "ChemicalElementReplacementForm";
            this.Text = "ChemicalElementReplacementForm";
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
