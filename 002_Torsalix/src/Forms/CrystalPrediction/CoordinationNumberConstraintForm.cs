/*
 * Lets the user set, for each element of the ionic chemical system, which coordination numbers are
 * allowed by covalent bonds and by ionic bonds. The sets live in the static
 * AtomicCoordinationConstraints; this form only reads and edits them. Load copies the chemical
 * system from CrystalPredictionRequest into the constraints and then builds every view from it.
 * Each side works in two steps: pick an element and press Update to enable the number editor, then
 * Add a number or Clear the element's set. After any change the list is rebuilt and the editor is
 * locked again. Back and Next only set CrystalPredictor.PredictionFormType and close the form.
 */
using ChemToolkit.Generic;
using Torsalix.ApplicationServices;
using static Torsalix.ApplicationServices.CrystalPredictor;
using Torsalix.IO.CrystalPrediction;
using System;
using System.Windows.Forms;

namespace Torsalix.Forms.CrystalPrediction
{
    public partial class CoordinationNumberConstraintForm : Form
    {
        public CoordinationNumberConstraintForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Also called again after a file is opened. The chemical system has to be set first,
        /// because the combo boxes and the list view read their elements from
        /// AtomicCoordinationConstraints.
        /// </summary>
        private void CoordinationNumberConstraintForm_Load(object sender, EventArgs e)
        {
            // 化学系の設定
            AtomicCoordinationConstraints.UpdateIonicChemicalSystem(CrystalPredictionRequest.GetIonicChemicalSystem());

            this.InitializeIonicChemicalElementComboBoxes();
            this.InitializeCovalentCoordinationNumberCustomizers();
            this.InitializeIonicCoordinationNumberCustomizers();
            this.UpdateFeasibleCoordinationNumberListView();
        }

        /// <summary>
        /// Only unlocks the covalent up-down and its Add and Cancel buttons; the constraints are
        /// not changed until Add is pressed.
        /// </summary>
        private void covalentCoordinationNumberUpdateButton_Click(object sender, EventArgs e)
        {
            if (this.covalentCoordinationElementComboBox.SelectedIndex == -1)
            {
                MessageBox.Show("Select one of the ionic chemical elements.");
            }
            else
            {
                this.feasibleCovalentCoordinationNumberUpDown.Enabled = true;
                this.feasibleCovalentCoordinationNumberAddButton.Enabled = true;
                this.feasibleCovalentCoordinationNumberCancelButton.Enabled = true;
            }
        }

        /// <summary>
        /// Removes every covalent coordination number stored for the selected element. Unlike Add,
        /// it does not need Update to be pressed first.
        /// </summary>
        private void covalentCoordinationNumberCancelButton_Click(object sender, EventArgs e)
        {
            // Selected Item
            if (this.covalentCoordinationElementComboBox.SelectedItem is not string symbol || string.IsNullOrEmpty(symbol))
            {
                MessageBox.Show("Select one of the ionic chemical elements.");
            }
            else
            {
                // The combo items are the element.ToString() texts added in
                // InitializeIonicChemicalElementComboBoxes, so the parser has to accept that text
                // to turn it back into an IonicAtomicNumber.
                var element = new IonicAtomicNumber(IonicElementSymbol.ParseIonicElementSymbol(symbol));
                AtomicCoordinationConstraints.RemoveFeasibleCovalentCoordinationNumbers(element);

                this.UpdateFeasibleCoordinationNumberListView();
                // Locks the editor and clears the selection, so the next edit has to start again
                // from Update.
                this.InitializeCovalentCoordinationNumberCustomizers();
                this.covalentCoordinationElementComboBox.SelectedIndex = -1;
            }

        }

        private void feasibleCovalentCoordinationNumberAddButton_Click(object sender, EventArgs e)
        {
            // Selected Item
            if (this.covalentCoordinationElementComboBox.SelectedItem is not string symbol || string.IsNullOrEmpty(symbol))
            {
                MessageBox.Show("Select one of the ionic chemical elements.");
            }
            else
            {
                var element = new IonicAtomicNumber(IonicElementSymbol.ParseIonicElementSymbol(symbol));
                // The decimal cast cannot overflow a ushort, because the up-down limits its value
                // to the range 1 to 25.
                var feasibleNumber = (ushort)this.feasibleCovalentCoordinationNumberUpDown.Value;
                AtomicCoordinationConstraints.AddFeasibleCovalentCoordinationNumber(element, feasibleNumber);

                this.UpdateFeasibleCoordinationNumberListView();
                this.InitializeCovalentCoordinationNumberCustomizers();
                this.covalentCoordinationElementComboBox.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Throws away the pending edit without touching the constraints: the editor is locked, its
        /// value goes back to 1 and the element is deselected.
        /// </summary>
        private void feasibleCovalentCoordinationNumberCancelButton_Click(object sender, EventArgs e)
        {
            this.InitializeCovalentCoordinationNumberCustomizers();
            this.covalentCoordinationElementComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// The ionic twin of the covalent Update handler; it enables only the ionic editor
        /// controls.
        /// </summary>
        private void ionicCoordinationNumberUpdateButton_Click(object sender, EventArgs e)
        {
            if (this.ionicCoordinationElementComboBox.SelectedIndex == -1)
            {
                MessageBox.Show("Select one of the ionic chemical elements.");
            }
            else
            {
                this.feasibleIonicCoordinationNumberUpDown.Enabled = true;
                this.feasibleIonicCoordinationNumberAddButton.Enabled = true;
                this.feasibleIonicCoordinationNumberCancelButton.Enabled = true;
            }
        }

        /// <summary>
        /// Removes the selected element's whole ionic set, then rebuilds the list and resets the
        /// ionic editor.
        /// </summary>
        private void ionicCoordinationNumberClearButton_Click(object sender, EventArgs e)
        {
            // Selected Item
            if (this.ionicCoordinationElementComboBox.SelectedItem is not string symbol || string.IsNullOrEmpty(symbol))
            {
                MessageBox.Show("Select one of the ionic chemical elements.");
            }
            else
            {
                var element = new IonicAtomicNumber(IonicElementSymbol.ParseIonicElementSymbol(symbol));
                AtomicCoordinationConstraints.RemoveFeasibleIonicCoordinationNumbers(element);

                this.UpdateFeasibleCoordinationNumberListView();
                this.InitializeIonicCoordinationNumberCustomizers();
                this.ionicCoordinationElementComboBox.SelectedIndex = -1;
            }
        }

        private void feasibleIonicCoordinationNumberAddButton_Click(object sender, EventArgs e)
        {
            // Selected Item
            if (this.ionicCoordinationElementComboBox.SelectedItem is not string symbol || string.IsNullOrEmpty(symbol))
            {
                MessageBox.Show("Select one of the ionic chemical elements.");
            }
            else
            {
                var element = new IonicAtomicNumber(IonicElementSymbol.ParseIonicElementSymbol(symbol));
                // The value is limited to 1..25 by the up-down, so the cast to ushort keeps it
                // unchanged.
                var feasibleNumber = (ushort)this.feasibleIonicCoordinationNumberUpDown.Value;
                AtomicCoordinationConstraints.AddFeasibleIonicCoordinationNumber(element, feasibleNumber);

                this.UpdateFeasibleCoordinationNumberListView();
                this.InitializeIonicCoordinationNumberCustomizers();
                this.ionicCoordinationElementComboBox.SelectedIndex = -1;
            }
        }

        private void feasibleIonicCoordinationNumberCancelButton_Click(object sender, EventArgs e)
        {
            this.InitializeIonicCoordinationNumberCustomizers();
            this.ionicCoordinationElementComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Does nothing if the dialog is cancelled. After the reader runs, Load is run again so the
        /// combo boxes, editors and list reflect whatever state the read left behind.
        /// </summary>
        private void openFileMenuItem_Click(object sender, EventArgs e)
        {
            if(this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                CrystalPredictionFileReader cpfr = new() { FilePath = this.openFileDialog.FileName };
                cpfr.Read();

                this.CoordinationNumberConstraintForm_Load(sender, e);
            }
        }

        /// <summary>
        /// Navigation works only by setting the shared form type before closing; this form does not
        /// open the next form itself.
        /// </summary>
        private void backButton_Click(object sender, EventArgs e)
        {
            CrystalPredictor.PredictionFormType = PredictionFormTypes.AtomicRadius;
            this.Close();
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            CrystalPredictor.PredictionFormType = PredictionFormTypes.GenerationModeSelect;
            this.Close();
        }

        /// <summary>
        /// Both combo boxes get the same element texts, in the order of the chemical system. They
        /// are cleared first so that a reload after opening a file does not duplicate entries.
        /// </summary>
        private void InitializeIonicChemicalElementComboBoxes()
        {
            this.covalentCoordinationElementComboBox.Items.Clear();
            this.ionicCoordinationElementComboBox.Items.Clear();
            var ionicChemicalSystem = AtomicCoordinationConstraints.GetIonicChemicalSystem();
            foreach (var element in ionicChemicalSystem)
            {
                this.covalentCoordinationElementComboBox.Items.Add(element.ToString());
                this.ionicCoordinationElementComboBox.Items.Add(element.ToString());
            }
        }

        /// <summary>
        /// Resetting Value to 1 keeps it at the up-down's Minimum, so the assignment is always in
        /// range.
        /// </summary>
        private void InitializeCovalentCoordinationNumberCustomizers()
        {
            this.feasibleCovalentCoordinationNumberUpDown.Enabled = false;
            this.feasibleCovalentCoordinationNumberAddButton.Enabled = false;
            this.feasibleCovalentCoordinationNumberCancelButton.Enabled = false;
            this.feasibleCovalentCoordinationNumberUpDown.Value = 1;
        }

        private void InitializeIonicCoordinationNumberCustomizers()
        {
            this.feasibleIonicCoordinationNumberUpDown.Enabled = false;
            this.feasibleIonicCoordinationNumberAddButton.Enabled = false;
            this.feasibleIonicCoordinationNumberCancelButton.Enabled = false;
            this.feasibleIonicCoordinationNumberUpDown.Value = 1;
        }

        /// <summary>
        /// Rebuilds the whole list with one row per element: the symbol, then the covalent set,
        /// then the ionic set. The ListView sorts ascending by text, so rows may appear in a
        /// different order from the chemical system.
        /// </summary>
        private void UpdateFeasibleCoordinationNumberListView()
        {
            this.feasibleCoordinationNumbersListView.Items.Clear();
            var ionicChemicalSystem = AtomicCoordinationConstraints.GetIonicChemicalSystem();
            foreach (var element in ionicChemicalSystem)
            {
                ListViewItem item = new(element.ToString());

                var feasibleCovalentCoordinationNumber = AtomicCoordinationConstraints.GetFeasibleCovalentCoordinationNumbers(element);
                System.Text.StringBuilder builder1 = new();
                // Joins the numbers with two spaces. For example {4, 6} produces "4", then "4  6".
                // The Length check adds the separator only before the second and later numbers.
                foreach (var number in feasibleCovalentCoordinationNumber)
                {
                    if (builder1.Length > 0)
                    {
                        builder1.Append("  ");
                        builder1.Append(number.ToString());
                    }
                    else
                    {
                        builder1.Append(number.ToString());
                    }
                }

                // An empty set is shown as "Any", which reads as no restriction for that element.
                if(builder1.Length == 0)
                {
                    builder1.Append("Any");
                }

                var feasibleIonicCoordinationNumber = AtomicCoordinationConstraints.GetFeasibleIonicCoordinationNumbers(element);
                System.Text.StringBuilder builder2 = new();
                // Same joining rule as the covalent column, applied to the ionic set.
                foreach (var number in feasibleIonicCoordinationNumber)
                {
                    if (builder2.Length > 0)
                    {
                        builder2.Append("  ");
                        builder2.Append(number.ToString());
                    }
                    else
                    {
                        builder2.Append(number.ToString());
                    }
                }
                if(builder2.Length == 0)
                {
                    builder2.Append("Any");
                }

                // Sub-items are added in column order: the covalent text goes into the second
                // column and the ionic text into the third.
                item.SubItems.Add(builder1.ToString());
                item.SubItems.Add(builder2.ToString());

                this.feasibleCoordinationNumbersListView.Items.Add(item);
            }
        }
    }
}
