/*
 * Loads the shared CrystalExtractor.SubstructureDefinition values (correlation radius, distance
 * threshold ratio and super chemical system) into the controls when the form loads, and lets the
 * user build a list of super atomic symbols through the combo box. List edits stay local to the
 * list box until Back or Next runs the three TryUpdate methods, which write the values back into
 * the static definition, set CrystalExtractor.ExtractionFormType to pick the next form, and close
 * this one. Open File reads a file with CrystalExtractionFileReader and then re-runs the Load
 * handler so the controls show the definition after the read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Torsalix.ApplicationServices;
using static Torsalix.ApplicationServices.CrystalExtractor;
using Torsalix.MathematicalCrystalChemistry.ChemicalElements;

namespace Torsalix.Forms.CrystalExtraction
{
    /// <summary>
    /// This is a Form to define substructure.
    /// </summary>
    public partial class SubstructureDefinitionForm : Form
    {
        // ////////////////////////////////////////////////////
        // Constructor
        // ////////////////////////////////////////////////////
        public SubstructureDefinitionForm()
        {
            InitializeComponent();
        }

        // ////////////////////////////////////////////////////
        // FormEvents
        // ////////////////////////////////////////////////////
        private void SubstructureDefinitionForm_Load(object sender, EventArgs e)
        {
            // Both values are shown with three decimal places, so 2.5 becomes "2.500".
            this.maxCorrelationRadiusMaskedTextBox.Text = SubstructureDefinition.MaxCorrelationRadius.ToString("F" + 3);
            this.maxCorrelationDistanceThresholdRatioMaskedTextBox.Text = SubstructureDefinition.MaxCorrelationDistanceThresholdRatio.ToString("F" + 3);
            // Clearing first keeps a reload after Open File from duplicating entries.
            this.substructureChemicalSystemListBox.Items.Clear();
            foreach (var symbol in SubstructureDefinition.SuperChemicalSystem)
            {
                this.substructureChemicalSystemListBox.Items.Add(symbol.ToString());
            }
            // The combo box is rebuilt on every load, so its choices follow the current chemical
            // element constraints.
            UpdateSuperAtomicSymbolComboBoxes();
        }

        private void superChemicalElementRemoveButton_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and the click then does nothing;
            // removal never touches the shared definition until Back or Next.
            if (this.substructureChemicalSystemListBox.SelectedIndex != -1)
            {
                int selectedIndex = this.substructureChemicalSystemListBox.SelectedIndex;
                this.substructureChemicalSystemListBox.Items.RemoveAt(selectedIndex);
                this.substructureChemicalSystemListBox.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Rebuilds the list through a SortedSet, so the list stays sorted and a repeated symbol
        /// collapses into one entry; adding "O" to a list holding "O" and "Si" leaves two items.
        /// </summary>
        private void superChemicalElementAddButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.superChemicalElementComboBox.SelectedItem as string))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }
            var symbolSet = new SortedSet<string>();
            foreach (string item in this.substructureChemicalSystemListBox.Items)
            {
                symbolSet.Add(item);
            }
            var selectedItem = this.superChemicalElementComboBox.SelectedItem as string;
            if (selectedItem != null)
            {
                // Only the new item is trimmed; items already in the list are kept as they are.
                symbolSet.Add(selectedItem.Trim());
            }
            this.substructureChemicalSystemListBox.Items.Clear();
            foreach (var item in symbolSet)
            {
                this.substructureChemicalSystemListBox.Items.Add(item);
            }
            // Resetting the selection means the next Add needs a fresh choice, or it shows the
            // prompt above.
            this.superChemicalElementComboBox.SelectedIndex = -1;
        }

        private void superChemicalElementCancelButton_Click(object sender, EventArgs e)
        {
            this.superChemicalElementComboBox.SelectedIndex = -1;
        }

        private void openFileMenuItem_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                new Torsalix.IO.CrystalExtraction.CrystalExtractionFileReader { FilePath = this.openFileDialog.FileName }
                    .Read();
                SubstructureDefinitionForm_Load(sender, e);
            }
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            // Back calls all three updates and ignores their results, so any value that validates
            // is stored, a failing one only shows its message, and the form closes either way.
            this.TryUpdateMaxCorrelationRadius();
            this.TryUpdateMaxCorrelationDistanceThresholdRatio();
            this.TryUpdateSubstructureChemicalSystem();
            CrystalExtractor.ExtractionFormType = CrystalExtractor.ExtractionFormTypes.OutputModeSelect;
            Close();
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            // Next stops at the first failure and keeps the form open, so the radius is checked
            // before the ratio and the element list.
            if (this.TryUpdateMaxCorrelationRadius() == false)
            {
                return;
            }
            if (this.TryUpdateMaxCorrelationDistanceThresholdRatio() == false)
            {
                return;
            }
            if (this.TryUpdateSubstructureChemicalSystem() == false)
            {
                return;
            }
            CrystalExtractor.ExtractionFormType = CrystalExtractor.ExtractionFormTypes.Execution;
            Close();
        }

        // ////////////////////////////////////////////////////
        // Mehtods
        // ////////////////////////////////////////////////////
        private void UpdateSuperAtomicSymbolComboBoxes()
        {
            this.superChemicalElementComboBox.Items.Clear();
            foreach (var super_atomic_symbol in CrystalExtractor.ChemicalElementConstraints.GetConstrainedSuperAtomicSymbols())
            {
                // The combo box holds ToString forms of the symbols, and
                // TryUpdateSubstructureChemicalSystem turns these strings back into
                // SuperAtomicSymbol values.
                this.superChemicalElementComboBox.Items.Add(super_atomic_symbol.ToString());
            }
        }

        private bool TryUpdateMaxCorrelationRadius()
        {
            double maxCorrelationRadius = 0;
            // TryParse uses the current culture; "1.500" gives 1.5, and zero passes because only
            // negative values are rejected.
            if (double.TryParse(this.maxCorrelationRadiusMaskedTextBox.Text, out maxCorrelationRadius))
            {
                if (maxCorrelationRadius < 0)
                {
                    MessageBox.Show("Maximum correlation radius is less than zero.");
                    return false;
                }
                else
                {
                    Torsalix.ApplicationServices.CrystalExtractor.SubstructureDefinition.MaxCorrelationRadius = maxCorrelationRadius;
                    return true;
                }
            }
            else
            {
                MessageBox.Show("Could not read maximum correlation radius.");
                return false;
            }
        }

        private bool TryUpdateMaxCorrelationDistanceThresholdRatio()
        {
            double maxCorrelationDistanceThresholdRatio = 0;
            if (double.TryParse(this.maxCorrelationDistanceThresholdRatioMaskedTextBox.Text, out maxCorrelationDistanceThresholdRatio))
            {
                // The ratio must be at least one; "0.900" is rejected and "1.000" is stored.
                if (maxCorrelationDistanceThresholdRatio < 1)
                {
                    MessageBox.Show("Threshold ratio of correlation distance is less than one.");
                    return false;
                }
                else
                {
                    Torsalix.ApplicationServices.CrystalExtractor.SubstructureDefinition.MaxCorrelationDistanceThresholdRatio = maxCorrelationDistanceThresholdRatio;
                    return true;
                }
            }
            else
            {
                MessageBox.Show("Could not read threshold ratio of correlation distance.");
                return false;
            }
        }

        private bool TryUpdateSubstructureChemicalSystem()
        {
            // An empty list shows a message and returns false, leaving the stored system
            // unchanged.
            if (0 < this.substructureChemicalSystemListBox.Items.Count)
            {
                // The list box replaces the stored system completely; an item that fails the
                // constraint check throws after any earlier items have already been added.
                Torsalix.ApplicationServices.CrystalExtractor.SubstructureDefinition.SuperChemicalSystem.Clear();
                foreach (var item in this.substructureChemicalSystemListBox.Items)
                {
                    var super_atomic_symbol = new SuperAtomicSymbol((string)item);
                    if (CrystalExtractor.ChemicalElementConstraints.IsConstrainedSuperAtomicSymbol(super_atomic_symbol))
                    {
                        Torsalix.ApplicationServices.CrystalExtractor.SubstructureDefinition.SuperChemicalSystem.Add(super_atomic_symbol);
                    }
                    else
                    {
                        // Nothing here catches this exception, so it leaves the click handler that
                        // called the method.
                        throw new InvalidOperationException("There is undefined symbol for the set of chemical elements in substructure chemical system.");
                    }
                }
                return true;
            }
            {
                // This block has no condition and runs only when the list is empty, because the
                // branch above always returns.
                MessageBox.Show("Could not define substructure.");
                return false;
            }
        }
    }
}
