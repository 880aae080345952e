/*
 * Shows and edits the shared chemical-composition constraints for a crystal extraction as one step
 * of a sequence of forms. On load, it copies the static ChemicalCompositionConstraints values into
 * check boxes, up-down boxes and three list boxes, then fills the three combo boxes from
 * ChemicalElementConstraints. The scalar settings are written back at once by the CheckedChanged
 * and ValueChanged handlers. The three symbol lists are edited only in the list boxes and are
 * written back when Back or Next is clicked, after which ExtractionFormType is set and the form
 * closes. Opening a file re-runs the load step so the controls match the newly read constraints.
 */
using static Torsalix.ApplicationServices.CrystalExtractor;
using Torsalix.MathematicalCrystalChemistry.ChemicalElements;
using Torsalix.IO.CrystalExtraction;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace  Torsalix.Forms.CrystalExtraction
{
    /// <summary>
    /// A class to define the chemical composition constraints in crystal extraction.
    /// </summary>
    public class ChemicalCompositionConstraintForm : Form
    {
        IContainer? components;
        /// <summary>
        /// Designer controls, all created in InitializeComponent before any handler can run, which
        /// is why the handlers dereference them with the null-forgiving operator.
        /// </summary>
        Panel? panel5;
        Panel? panel7;
        /// <summary>
        /// Each of the three symbol groups follows one pattern: a check box that enables the group,
        /// a list box of chosen symbols, a combo box of candidates, and Add, Remove and Cancel
        /// buttons.
        /// </summary>
        Button? infeasibleSuperChemicalElementCancelButton;
        ComboBox? infeasibleSuperChemicalElementComboBox;
        Button? infeasibleSuperChemicalElementAddButton;
        CheckBox? infeasibleSuperChemicalElementsCheckBox;
        Button? infeasibleSuperChemicalElementRemoveButton;
        ListBox? infeasibleSuperChemicalElementsListBox;
        Panel? panel1;
        Panel? panel2;
        Button? necessarySuperChemicalElementCancelButton;
        ComboBox? necessarySuperChemicalElementComboBox;
        Button? necessarySuperChemicalElementAddButton;
        CheckBox? necessarySuperChemicalElementCheckBox;
        Button? necessarySuperChemicalElementRemoveButton;
        ListBox? necessarySuperChemicalElementsListBox;
        Panel? panel4;
        /// <summary>
        /// Each count constraint pairs a check box with an up-down box. The check box decides
        /// whether the stored value is the up-down value or the group's "unconstrained" marker.
        /// </summary>
        CheckBox? feasibleNumCationicChemicalElementsConstraintCheckBox;
        CheckBox? feasibleNumChemicalElementsConstraintCheckBox;
        CheckBox? feasibleNumAnionicChemicalElementsConstraintCheckBox;
        CheckBox? maxNumChemicalElementsConstraintCheckBox;
        CheckBox? maxNumAtomsConstraintCheckBox;
        /// <summary>
        /// InitializeComponent limits every up-down box to the range 1 to 100000 and starts each
        /// one at 1.
        /// </summary>
        NumericUpDown? feasibleNumCationicChemicalElementsUpDown;
        NumericUpDown? feasibleNumAnionicChemicalElementsUpDown;
        NumericUpDown? maxNumAtomsUpDown;
        NumericUpDown? feasibleNumChemicalElementsUpDown;
        NumericUpDown? maxNumChemicalElementsUpDown;
        CheckBox? permitPartialOccupationsCheckBox;
        Panel? panel3;
        Panel? panel6;
        Button? feasibleChemicalSystemSuperChemicalElementCancelButton;
        ComboBox? feasibleChemicalSystemAdditionalSuperChemicalElementComboBox;
        Button? feasibleChemicalSystemSuperChemicalElementAddButton;
        CheckBox? feasibleChemicalSystemCheckBox;
        Button? feasibleChemicalSystemSuperChemicalElementRemoveButton;
        ListBox? feasibleChemicalSystemListBox;
        StatusStrip? statusStrip;
        MenuStrip? menuStrip;
        ToolStripMenuItem? FileMenuItem;
        ToolStripMenuItem? toolMenuItem;
        Button? nextButton;
        Button? backButton;
        ToolStripMenuItem? openFileMenuItem;
        OpenFileDialog? openFileDialog;
        /// <summary>
        /// A constructor.
        /// </summary>
        public ChemicalCompositionConstraintForm()
        {
            // InitializeComponent gives each up-down box its starting value before attaching
            // ValueChanged, so building the form writes nothing into the shared constraints. The
            // stored values are read only when Load fires.
            InitializeComponent();
        }
        /// <summary>
        /// A method to perform the loading event.
        /// </summary>
        private void ChemicalCompositionConstraintForm_Load(object sender, EventArgs e)
        {
            // Assigning Checked can raise permitPartialOccupationsCheckBox_CheckedChanged, which
            // writes the same value straight back, so this round trip leaves the constraint
            // unchanged.
            permitPartialOccupationsCheckBox!.Checked = ChemicalCompositionConstraints.IsFeasiblePartialOccupation;
            // For the two maximum constraints, ushort.MaxValue stands for "no maximum". For
            // example, a stored 12 gives an up-down showing 12 with its box checked, while a
            // stored 65535 gives an up-down parked at 1 with its box unchecked.
            if (ChemicalCompositionConstraints.MaxNumAtomsPerUnitCell == ushort.MaxValue)
            {
                // The value is parked first: its ValueChanged stores it, and unchecking the box
                // then stores the marker again. Enabled is set here as well as through the check
                // box because CheckedChanged fires only when Checked actually changes.
                maxNumAtomsUpDown.Value = 1;
                maxNumAtomsConstraintCheckBox!.Checked = false;
                maxNumAtomsUpDown!.Enabled = false;
            }
            else
            {
                // A stored value outside the up-down range of 1 to 100000 would make this Value
                // assignment throw ArgumentOutOfRangeException. The stored value must therefore
                // lie in that range whenever it is not the marker.
                maxNumAtomsUpDown!.Value = ChemicalCompositionConstraints.MaxNumAtomsPerUnitCell;
                maxNumAtomsConstraintCheckBox!.Checked = true;
                maxNumAtomsUpDown.Enabled = true;
            }
            if (ChemicalCompositionConstraints.MaxNumChemicalElements == ushort.MaxValue)
            {
                maxNumChemicalElementsUpDown.Value = 1;
                maxNumChemicalElementsConstraintCheckBox!.Checked = false;
                maxNumChemicalElementsUpDown!.Enabled = false;
            }
            else
            {
                maxNumChemicalElementsUpDown!.Value = ChemicalCompositionConstraints.MaxNumChemicalElements;
                maxNumChemicalElementsConstraintCheckBox!.Checked = true;
                maxNumChemicalElementsUpDown.Enabled = true;
            }
            // For the three feasible-number constraints, 0 is the marker for "unconstrained"
            // instead of ushort.MaxValue. Because the up-down minimum is 1, a checked box can
            // never store 0 by accident.
            if (ChemicalCompositionConstraints.FeasibleNumChemicalElements == 0)
            {
                feasibleNumChemicalElementsUpDown.Value = 1;
                feasibleNumChemicalElementsConstraintCheckBox!.Checked = false;
                feasibleNumChemicalElementsUpDown!.Enabled = false;
            }
            else
            {
                feasibleNumChemicalElementsUpDown!.Value = ChemicalCompositionConstraints.FeasibleNumChemicalElements;
                feasibleNumChemicalElementsConstraintCheckBox!.Checked = true;
                feasibleNumChemicalElementsUpDown.Enabled = true;
            }
            if (ChemicalCompositionConstraints.FeasibleNumAnionicChemicalElements == 0)
            {
                feasibleNumAnionicChemicalElementsUpDown.Value = 1;
                feasibleNumAnionicChemicalElementsConstraintCheckBox!.Checked = false;
                feasibleNumAnionicChemicalElementsUpDown!.Enabled = false;
            }
            else
            {
                feasibleNumAnionicChemicalElementsUpDown!.Value = ChemicalCompositionConstraints.FeasibleNumAnionicChemicalElements;
                feasibleNumAnionicChemicalElementsConstraintCheckBox!.Checked = true;
                feasibleNumAnionicChemicalElementsUpDown.Enabled = true;
            }
            if (ChemicalCompositionConstraints.FeasibleNumCationicChemicalElements == 0)
            {
                feasibleNumCationicChemicalElementsUpDown.Value = 1;
                feasibleNumCationicChemicalElementsConstraintCheckBox!.Checked = false;
                feasibleNumCationicChemicalElementsUpDown!.Enabled = false;
            }
            else
            {
                feasibleNumCationicChemicalElementsUpDown!.Value = ChemicalCompositionConstraints.FeasibleNumCationicChemicalElements;
                feasibleNumCationicChemicalElementsConstraintCheckBox!.Checked = true;
                feasibleNumCationicChemicalElementsUpDown.Enabled = true;
            }
            // Each list is cleared before it is refilled, so running this method again after a
            // file is opened replaces the old entries instead of adding to them.
            feasibleChemicalSystemListBox!.Items.Clear();
            // The feasible system is tested with IsEmpty() while the other two collections are
            // tested with Count. In every case, an empty collection loads as an unchecked,
            // disabled group.
            if (ChemicalCompositionConstraints.FeasibleSuperChemicalSystem.IsEmpty())
            {
                feasibleChemicalSystemCheckBox!.Checked = false;
                feasibleChemicalSystemListBox!.Enabled = false;
                feasibleChemicalSystemSuperChemicalElementRemoveButton!.Enabled = false;
                feasibleChemicalSystemAdditionalSuperChemicalElementComboBox!.Enabled = false;
                feasibleChemicalSystemSuperChemicalElementAddButton!.Enabled = false;
                feasibleChemicalSystemSuperChemicalElementCancelButton!.Enabled = false;
            }
            else
            {
                feasibleChemicalSystemCheckBox!.Checked = true;
                feasibleChemicalSystemListBox!.Enabled = true;
                feasibleChemicalSystemSuperChemicalElementRemoveButton!.Enabled = true;
                feasibleChemicalSystemAdditionalSuperChemicalElementComboBox!.Enabled = true;
                feasibleChemicalSystemSuperChemicalElementAddButton!.Enabled = true;
                feasibleChemicalSystemSuperChemicalElementCancelButton!.Enabled = true;
                // Each symbol enters the list as its ToString() text. The update methods later
                // rebuild symbols from that text with new SuperAtomicSymbol(itemToken), so the
                // text form has to read back as the same symbol.
                foreach (SuperAtomicSymbol symbol in ChemicalCompositionConstraints.FeasibleSuperChemicalSystem)
                {
                    feasibleChemicalSystemListBox.Items.Add(symbol.ToString());
                }
            }
            necessarySuperChemicalElementsListBox!.Items.Clear();
            if (ChemicalCompositionConstraints.NecessarySuperChemicalElements.Count == 0)
            {
                necessarySuperChemicalElementCheckBox!.Checked = false;
                necessarySuperChemicalElementsListBox!.Enabled = false;
                necessarySuperChemicalElementRemoveButton!.Enabled = false;
                necessarySuperChemicalElementComboBox!.Enabled = false;
                necessarySuperChemicalElementAddButton!.Enabled = false;
                necessarySuperChemicalElementCancelButton!.Enabled = false;
            }
            else
            {
                necessarySuperChemicalElementCheckBox!.Checked = true;
                necessarySuperChemicalElementsListBox!.Enabled = true;
                necessarySuperChemicalElementRemoveButton!.Enabled = true;
                necessarySuperChemicalElementComboBox!.Enabled = true;
                necessarySuperChemicalElementAddButton!.Enabled = true;
                necessarySuperChemicalElementCancelButton!.Enabled = true;
                foreach (SuperAtomicSymbol symbol in ChemicalCompositionConstraints.NecessarySuperChemicalElements)
                {
                    necessarySuperChemicalElementsListBox.Items.Add(symbol.ToString());
                }
            }
            infeasibleSuperChemicalElementsListBox!.Items.Clear();
            if (ChemicalCompositionConstraints.InfeasibleSuperChemicalElements.Count == 0)
            {
                infeasibleSuperChemicalElementsCheckBox!.Checked = false;
                infeasibleSuperChemicalElementsListBox!.Enabled = false;
                infeasibleSuperChemicalElementRemoveButton!.Enabled = false;
                infeasibleSuperChemicalElementComboBox!.Enabled = false;
                infeasibleSuperChemicalElementAddButton!.Enabled = false;
                infeasibleSuperChemicalElementCancelButton!.Enabled = false;
            }
            else
            {
                infeasibleSuperChemicalElementsCheckBox!.Checked = true;
                infeasibleSuperChemicalElementsListBox!.Enabled = true;
                infeasibleSuperChemicalElementRemoveButton!.Enabled = true;
                infeasibleSuperChemicalElementComboBox!.Enabled = true;
                infeasibleSuperChemicalElementAddButton!.Enabled = true;
                infeasibleSuperChemicalElementCancelButton!.Enabled = true;
                foreach (SuperAtomicSymbol symbol in ChemicalCompositionConstraints.InfeasibleSuperChemicalElements)
                {
                    infeasibleSuperChemicalElementsListBox.Items.Add(symbol.ToString());
                }
            }
            // The candidate combo boxes are refilled last. The method clears them first, so
            // repeated loads do not duplicate their items.
            updateSuperAtomicSymbolComboBoxes();
        }
        /// <summary>
        /// A method to perform the check changed event for the partial occupation constraints.
        /// </summary>
        private void permitPartialOccupationsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Partial occupation is written immediately on every toggle, unlike the symbol lists,
            // which wait for Back or Next.
            ChemicalCompositionConstraints.IsFeasiblePartialOccupation = permitPartialOccupationsCheckBox!.Checked;
        }
        /// <summary>
        /// A method to perform the check changed event for the maximum number constraints of atoms.
        /// </summary>
        private void maxNumAtomsConstraintCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Enabled is made to follow Checked and is then used as the test, so the stored value
            // always follows the box state. For example, checking the box with the up-down at 40
            // stores 40, and unchecking it stores 65535.
            maxNumAtomsUpDown!.Enabled = maxNumAtomsConstraintCheckBox!.Checked;
            if (maxNumAtomsUpDown.Enabled)
            {
                // The explicit decimal-to-ushort conversion throws OverflowException for values
                // above 65535, although the up-down allows up to 100000. A value of exactly 65535
                // is stored as the same number that Load reads as "no maximum".
                ChemicalCompositionConstraints.MaxNumAtomsPerUnitCell = (ushort)maxNumAtomsUpDown.Value;
            }
            else
            {
                ChemicalCompositionConstraints.MaxNumAtomsPerUnitCell = ushort.MaxValue;
            }
        }
        /// <summary>
        /// A method to perform the check changed event for the maximum number constraints of chemical elements.
        /// </summary>
        private void maxNumChemicalElementsConstraintCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // This follows the same scheme as the atom maximum: the up-down value is stored when
            // the box is checked, and ushort.MaxValue when it is unchecked.
            maxNumChemicalElementsUpDown!.Enabled = maxNumChemicalElementsConstraintCheckBox!.Checked;
            if (maxNumChemicalElementsUpDown.Enabled)
            {
                ChemicalCompositionConstraints.MaxNumChemicalElements = (ushort)maxNumChemicalElementsUpDown.Value;
            }
            else
            {
                ChemicalCompositionConstraints.MaxNumChemicalElements = ushort.MaxValue;
            }
        }
        /// <summary>
        /// A method to perform the check changed event for the feasible number constraints of chemical elements.
        /// </summary>
        private void feasibleNumChemicalElementsConstraintCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, this stores the up-down value, which is at least 1. When unchecked, it
            // stores 0, which Load reads back as an unchecked box with the up-down parked at 1.
            feasibleNumChemicalElementsUpDown!.Enabled = feasibleNumChemicalElementsConstraintCheckBox!.Checked;
            if (feasibleNumChemicalElementsUpDown.Enabled)
            {
                ChemicalCompositionConstraints.FeasibleNumChemicalElements = (ushort)feasibleNumChemicalElementsUpDown.Value;
            }
            else
            {
                ChemicalCompositionConstraints.FeasibleNumChemicalElements = 0;
            }
        }
        /// <summary>
        /// A method to perform the check changed event for the feasible number constraints of anionic chemical elements.
        /// </summary>
        private void feasibleNumAnionicChemicalElementsConstraintCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // This follows the same check-box scheme as the total feasible element count, using 0
            // as the "unconstrained" value for anionic elements.
            feasibleNumAnionicChemicalElementsUpDown!.Enabled = feasibleNumAnionicChemicalElementsConstraintCheckBox!.Checked;
            if (feasibleNumAnionicChemicalElementsUpDown.Enabled)
            {
                ChemicalCompositionConstraints.FeasibleNumAnionicChemicalElements = (ushort)feasibleNumAnionicChemicalElementsUpDown.Value;
            }
            else
            {
                ChemicalCompositionConstraints.FeasibleNumAnionicChemicalElements = 0;
            }
        }
        /// <summary>
        /// A method to perform the check changed event for the feasible number constraints of cationic chemical elements.
        /// </summary>
        private void feasibleNumCationicChemicalElementsConstraintCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // This follows the same check-box scheme again, using 0 as the "unconstrained" value
            // for cationic elements.
            feasibleNumCationicChemicalElementsUpDown!.Enabled = feasibleNumCationicChemicalElementsConstraintCheckBox!.Checked;
            if (feasibleNumCationicChemicalElementsUpDown.Enabled)
            {
                ChemicalCompositionConstraints.FeasibleNumCationicChemicalElements = (ushort)feasibleNumCationicChemicalElementsUpDown.Value;
            }
            else
            {
                ChemicalCompositionConstraints.FeasibleNumCationicChemicalElements = 0;
            }
        }
        /// <summary>
        /// A method to perform the value changed event for the maximum number constraints of atoms.
        /// </summary>
        private void maxNumAtomsUpDown_ValueChanged(object sender, EventArgs e)
        {
            // This writes on every value change, whatever the check box shows. While the box is
            // unchecked, the up-down is disabled so the user cannot change it, but a programmatic
            // assignment such as the one in Load still writes through here.
            ChemicalCompositionConstraints.MaxNumAtomsPerUnitCell = (ushort)maxNumAtomsUpDown!.Value;
        }
        /// <summary>
        /// A method to perform the value changed event for the maximum number constraints of chemical elements.
        /// </summary>
        private void maxNumChemicalElementsUpDown_ValueChanged(object sender, EventArgs e)
        {
            // This is subject to the same ushort conversion range as the atom maximum. Values
            // above 65535 throw, and 65535 itself is the "no maximum" value.
            ChemicalCompositionConstraints.MaxNumChemicalElements = (ushort)maxNumChemicalElementsUpDown!.Value;

        }
        /// <summary>
        /// A method to perform the value changed event for the feasible number constraints of chemical elements.
        /// </summary>
        private void feasibleNumChemicalElementsUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The up-down minimum of 1 keeps this handler from ever writing the 0 that means
            // "unconstrained".
            ChemicalCompositionConstraints.FeasibleNumChemicalElements = (ushort)feasibleNumChemicalElementsUpDown!.Value;

        }
        /// <summary>
        /// A method to perform the value changed event for the feasible number constraints of anionic chemical elements.
        /// </summary>
        private void feasibleNumAnionicChemicalElementsUpDown_ValueChanged(object sender, EventArgs e)
        {
            // This writes the anionic count immediately, so no commit step is needed for it.
            ChemicalCompositionConstraints.FeasibleNumAnionicChemicalElements = (ushort)feasibleNumAnionicChemicalElementsUpDown!.Value;

        }
        /// <summary>
        /// A method to perform the value changed event for the feasible number constraints of cationic chemical elements.
        /// </summary>
        private void feasibleNumCationicChemicalElementsUpDown_ValueChanged(object sender, EventArgs e)
        {
            // This writes the cationic count immediately, with the same 1 minimum as the other
            // feasible counts.
            ChemicalCompositionConstraints.FeasibleNumCationicChemicalElements = (ushort)feasibleNumCationicChemicalElementsUpDown!.Value;
        }
        /// <summary>
        /// A method to perform the checked changed event for the feasible chemical system constraints.
        /// </summary>
        private void feasibleChemicalSystemCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only Enabled changes here. The list keeps its entries while disabled, and they are
            // committed at Back or Next only if the box is checked by then.
            feasibleChemicalSystemListBox!.Enabled = feasibleChemicalSystemCheckBox!.Checked;
            feasibleChemicalSystemSuperChemicalElementRemoveButton!.Enabled = feasibleChemicalSystemCheckBox.Checked;
            feasibleChemicalSystemAdditionalSuperChemicalElementComboBox!.Enabled = feasibleChemicalSystemCheckBox.Checked;
            feasibleChemicalSystemSuperChemicalElementAddButton!.Enabled = feasibleChemicalSystemCheckBox.Checked;
            feasibleChemicalSystemSuperChemicalElementCancelButton!.Enabled = feasibleChemicalSystemCheckBox.Checked;
        }
        /// <summary>
        /// A method to perform the click event for the remove button for the additional constraints for the feasible chemical system.
        /// </summary>
        private void feasibleChemicalSystemSuperChemicalElementRemoveButton_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no row is selected, so clicking Remove with nothing
            // selected does nothing.
            if (feasibleChemicalSystemListBox!.SelectedIndex != -1)
            {
                int index = feasibleChemicalSystemListBox.SelectedIndex;
                feasibleChemicalSystemListBox.Items.RemoveAt(index);
                // The selection is cleared after removal, so a second click without a new
                // selection removes nothing more.
                feasibleChemicalSystemListBox.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// A method to perform the click event for the add button for the additional constraints for the feasible chemical system.
        /// </summary>
        private void feasibleChemicalSystemSuperChemicalElementAddButton_Click(object sender, EventArgs e)
        {
            // The combo items are the strings added by updateSuperAtomicSymbolComboBoxes.
            // SelectedItem is null when nothing is chosen, which fails the type pattern and leads
            // to the same message as an empty string.
            if(feasibleChemicalSystemAdditionalSuperChemicalElementComboBox!.SelectedItem is String symbol)
            {
                if (string.IsNullOrEmpty(symbol))
                {
                    MessageBox.Show("Select one of the sets of chemical elements.");
                }
                else
                {
                    // The current entries and the trimmed new symbol are merged through a
                    // SortedSet, which removes duplicates and sorts by the default string comparer
                    // before the list is rebuilt. For example, a list of B and D plus a chosen "A
                    // " becomes A, B, D, and choosing B again leaves the list unchanged.
                    SortedSet<String> itemSet = new();
                    foreach (String name in feasibleChemicalSystemListBox!.Items)
                    {
                        itemSet.Add(name);
                    }
                    itemSet.Add(symbol.Trim());
                    feasibleChemicalSystemListBox.Items.Clear();
                    foreach (String name in itemSet)
                    {
                        feasibleChemicalSystemListBox.Items.Add(name);
                    }
                    // Clearing the combo selection after a successful add means the same symbol
                    // has to be picked again before another click adds anything.
                    feasibleChemicalSystemAdditionalSuperChemicalElementComboBox.SelectedIndex = -1;
                }
            }
            else
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
            }
        }
        /// <summary>
        /// A method to perform the click event for the cancel button for the additional constraints for the feasible chemical system.
        /// </summary>
        private void feasibleChemicalSystemSuperChemicalElementCancelButton_Click(object sender, EventArgs e)
        {
            // Cancel only clears the pending combo choice. The list box and the stored constraints
            // are left untouched.
            feasibleChemicalSystemAdditionalSuperChemicalElementComboBox!.SelectedIndex = -1;
        }
        /// <summary>
        /// A method to perform the checked changed event for the necessary chemical system constraints.
        /// </summary>
        private void necessarySuperChemicalElementCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The necessary-element group follows the same enable-only toggle as the feasible
            // system. Its contents are kept and matter only if the box is checked when the form is
            // left.
            necessarySuperChemicalElementsListBox!.Enabled = necessarySuperChemicalElementCheckBox!.Checked;
            necessarySuperChemicalElementRemoveButton!.Enabled = necessarySuperChemicalElementCheckBox.Checked;
            necessarySuperChemicalElementComboBox!.Enabled = necessarySuperChemicalElementCheckBox.Checked;
            necessarySuperChemicalElementAddButton!.Enabled = necessarySuperChemicalElementCheckBox.Checked;
            necessarySuperChemicalElementCancelButton!.Enabled = necessarySuperChemicalElementCheckBox.Checked;
        }
        /// <summary>
        /// A method to perform the click event for the remove button for the necessary constraints.
        /// </summary>
        private void necessarySuperChemicalElementRemoveButton_Click(object sender, EventArgs e)
        {
            // This uses the same selection guard as the feasible-system remove. Nothing is removed
            // without a selected row, and the selection is reset afterwards.
            if (necessarySuperChemicalElementsListBox!.SelectedIndex != -1)
            {
                int index = necessarySuperChemicalElementsListBox.SelectedIndex;
                necessarySuperChemicalElementsListBox.Items.RemoveAt(index);
                necessarySuperChemicalElementsListBox.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// A method to perform the click event for the add button for the necessary constraints.
        /// </summary>
        private void necessarySuperChemicalElementAddButton_Click(object sender, EventArgs e)
        {
            // This adds to the necessary-element list using the same string-pattern check and
            // sorted, de-duplicating rebuild as the feasible-system add. The shared constraints
            // change only when Back or Next commits the list.
            if(necessarySuperChemicalElementComboBox!.SelectedItem is String symbol)
            {
                if (string.IsNullOrEmpty(symbol))
                {
                    MessageBox.Show("Select one of the sets of chemical elements.");
                }
                else
                {
                    // The SortedSet keeps each symbol text once and in sorted order, so adding an
                    // entry that is already listed has no visible effect.
                    SortedSet<String> itemSet = new();
                    foreach (String name in necessarySuperChemicalElementsListBox!.Items)
                    {
                        itemSet.Add(name);
                    }
                    itemSet.Add(symbol.Trim());
                    necessarySuperChemicalElementsListBox.Items.Clear();
                    foreach (String name in itemSet)
                    {
                        necessarySuperChemicalElementsListBox.Items.Add(name);
                    }
                    necessarySuperChemicalElementComboBox.SelectedIndex = -1;
                }
            }
            else
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
            }
        }
        /// <summary>
        /// A method to perform the click event for the cancel button for the necessary constraints.
        /// </summary>
        private void necessarySuperChemicalElementCancelButton_Click(object sender, EventArgs e)
        {
            // This clears only the pending necessary-element choice in the combo box.
            necessarySuperChemicalElementComboBox!.SelectedIndex = -1;
        }
        /// <summary>
        /// A method to perform the checked changed event for the infeasible chemical system constraints.
        /// </summary>
        private void infeasibleSuperChemicalElementsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // This enables or disables every control of the infeasible group together, leaving the
            // list contents in place.
            infeasibleSuperChemicalElementsListBox!.Enabled = infeasibleSuperChemicalElementsCheckBox!.Checked;
            infeasibleSuperChemicalElementRemoveButton!.Enabled = infeasibleSuperChemicalElementsCheckBox.Checked;
            infeasibleSuperChemicalElementComboBox!.Enabled = infeasibleSuperChemicalElementsCheckBox.Checked;
            infeasibleSuperChemicalElementAddButton!.Enabled = infeasibleSuperChemicalElementsCheckBox.Checked;
            infeasibleSuperChemicalElementCancelButton!.Enabled = infeasibleSuperChemicalElementsCheckBox.Checked;
        }
        /// <summary>
        /// A method to perform the click event for the remove button for the infeasible constraints.
        /// </summary>
        private void infeasibleSuperChemicalElementRemoveButton_Click(object sender, EventArgs e)
        {
            // When nothing is selected, SelectedIndex is -1 and the click has no effect.
            if (infeasibleSuperChemicalElementsListBox!.SelectedIndex != -1)
            {
                int index = infeasibleSuperChemicalElementsListBox.SelectedIndex;
                infeasibleSuperChemicalElementsListBox.Items.RemoveAt(index);
                infeasibleSuperChemicalElementsListBox.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// A method to perform the click event for the add button for the infeasible constraints.
        /// </summary>
        private void infeasibleSuperChemicalElementAddButton_Click(object sender, EventArgs e)
        {
            // The infeasible list uses the same add path: it rejects a missing or empty selection
            // with a message, and otherwise merges the trimmed symbol into a sorted,
            // duplicate-free list.
            if(infeasibleSuperChemicalElementComboBox!.SelectedItem is String symbol)
            {
                if (string.IsNullOrEmpty(symbol))
                {
                    MessageBox.Show("Select one of the sets of chemical elements.");
                }
                else
                {
                    SortedSet<String> itemSet = new();
                    foreach (String name in infeasibleSuperChemicalElementsListBox!.Items)
                    {
                        itemSet.Add(name);
                    }
                    itemSet.Add(symbol.Trim());
                    infeasibleSuperChemicalElementsListBox.Items.Clear();
                    foreach (String name in itemSet)
                    {
                        infeasibleSuperChemicalElementsListBox.Items.Add(name);
                    }
                    // Resetting the combo box readies it for the next pick without re-adding the
                    // last one.
                    infeasibleSuperChemicalElementComboBox.SelectedIndex = -1;
                }
            }
            else
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
            }
        }
        /// <summary>
        /// A method to perform the click event for the cancel button for the infeasible constraints.
        /// </summary>
        private void infeasibleSuperChemicalElementCancelButton_Click(object sender, EventArgs e)
        {
            // This clears only the pending infeasible-element choice in the combo box.
            infeasibleSuperChemicalElementComboBox!.SelectedIndex = -1;
        }
        /// <summary>
        /// A method to perform the click event for the item to open existing file.
        /// </summary>
        private void openFileMenuItem_Click(object sender, EventArgs e)
        {
            // Only a confirmed dialog proceeds. Cancelling the dialog leaves the controls and the
            // constraints as they were.
            if (openFileDialog!.ShowDialog() == DialogResult.OK)
            {
                // The reader is given the chosen path and reads that file.
                var reader = new CrystalExtractionFileReader();
                reader.FilePath = openFileDialog.FileName;
                reader.Read();
                // The load handler is run again so that every control, list and combo box matches
                // whatever the read left in the shared constraint objects. List edits that have
                // not yet been committed are replaced in the process.
                ChemicalCompositionConstraintForm_Load(sender, e);
            }
        }
        /// <summary>
        /// A method to perform the click event for the back button.
        /// </summary>
        private void backButton_Click(object sender, EventArgs e)
        {
            // The three symbol lists are committed in a fixed order: feasible, necessary, then
            // infeasible. If one of them throws on an unrecognised symbol, the later lists are not
            // rewritten, and the form type is not set and the form does not close.
            updateFeasibleSuperChemicalSystem();
            updateNecessarySuperChemicalElement();
            updateInfeasibleSuperChemicalElements();
            // ExtractionFormType comes from the statically imported CrystalExtractor. It is set to
            // the face-sharing step before the form closes.
            ExtractionFormType = ExtractionFormTypes.FaceSharingConstraints;
            Close();
        }
        /// <summary>
        /// A method to perform the click event for the next button.
        /// </summary>
        private void nextButton_Click(object sender, EventArgs e)
        {
            // Next commits the lists in the same order as Back, with the same effect if one
            // throws.
            updateFeasibleSuperChemicalSystem();
            updateNecessarySuperChemicalElement();
            updateInfeasibleSuperChemicalElements();
            // This records the atomic-environment step as the target before the form closes.
            ExtractionFormType = ExtractionFormTypes.AtomicEnvironmentConstraints;
            Close();
        }
        /// <summary>
        /// A method to update the combo boxes of the sets of chemical elements.
        /// </summary>
        private void updateSuperAtomicSymbolComboBoxes()
        {
            // All three combo boxes are cleared first, so calling this more than once leaves each
            // with one copy of each candidate.
            feasibleChemicalSystemAdditionalSuperChemicalElementComboBox!.Items.Clear();
            necessarySuperChemicalElementComboBox!.Items.Clear();
            infeasibleSuperChemicalElementComboBox!.Items.Clear();
            // Every constrained symbol is added as its ToString() text to all three combo boxes,
            // so the three groups always offer the same candidates.
            foreach (var symbol in ChemicalElementConstraints.GetConstrainedSuperAtomicSymbols())
            {
                feasibleChemicalSystemAdditionalSuperChemicalElementComboBox.Items.Add(symbol.ToString());
                necessarySuperChemicalElementComboBox.Items.Add(symbol.ToString());
                infeasibleSuperChemicalElementComboBox.Items.Add(symbol.ToString());
            }
        }
        /// <summary>
        /// A method to update the feasible chemical system contained in the chemical composition constraints.
        /// </summary>
        private void updateFeasibleSuperChemicalSystem()
        {
            // The stored set is cleared, then filled only when the box is checked and the list holds
            // at least one entry. The set is cleared before the entries are validated. An invalid
            // entry therefore throws with the set holding only the symbols that came before it.
            ChemicalCompositionConstraints.FeasibleSuperChemicalSystem.Clear();
            if (feasibleChemicalSystemCheckBox!.Checked && 0 < feasibleChemicalSystemListBox!.Items.Count)
            {
                // Each list row is visited in display order, so the rows are added to the stored
                // set in the sorted order the add handler produced.
                foreach (String? itemToken in feasibleChemicalSystemListBox!.Items)
                {
                    // Null rows are skipped without error.
                    if (itemToken is not null)
                    {
                        // The row text is parsed back into a symbol and accepted only if
                        // ChemicalElementConstraints still lists it. Rows added from the combo box
                        // come from that same list, while rows loaded from a file are checked here
                        // for the first time.
                        SuperAtomicSymbol symbol = new(itemToken);
                        if (ChemicalElementConstraints.IsConstrainedSuperAtomicSymbol(symbol))
                        {
                            ChemicalCompositionConstraints.FeasibleSuperChemicalSystem.Add(symbol);
                        }
                        else
                        {
                            throw new System.InvalidOperationException("There is undefined symbol for the set of chemical elements in feasible chemical system.");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A method to update the necessary chemical system contained in the chemical composition constraints.
        /// </summary>
        private void updateNecessarySuperChemicalElement()
        {
            // The necessary set is cleared, then filled only when the box is checked and the list
            // is non-empty. Clearing comes before validation, so a throw leaves the set partly filled.
            ChemicalCompositionConstraints.NecessarySuperChemicalElements.Clear();
            if (necessarySuperChemicalElementCheckBox!.Checked && 0 < necessarySuperChemicalElementsListBox!.Items.Count)
            {
                foreach (String? itemToken in necessarySuperChemicalElementsListBox!.Items)
                {
                    if (itemToken is not null)
                    {
                        // Each necessary-element row is rebuilt from its text and validated
                        // against the same symbol source as the combo boxes.
                        SuperAtomicSymbol symbol = new(itemToken);
                        if (ChemicalElementConstraints.IsConstrainedSuperAtomicSymbol(symbol))
                        {
                            // A valid symbol is added to the shared necessary-element collection,
                            // which Load reads back the next time it runs.
                            ChemicalCompositionConstraints.NecessarySuperChemicalElements.Add(symbol);
                        }
                        else
                        {
                            throw new System.InvalidOperationException("There is undefined symbol for the necessary set of chemical elements.");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A method to update the infeasible chemical system contained in the chemical composition constraints.
        /// </summary>
        private void updateInfeasibleSuperChemicalElements()
        {
            // The infeasible set is cleared, then filled only when the box is checked and the list
            // is non-empty. Clearing comes before validation, so a throw leaves the set partly filled.
            ChemicalCompositionConstraints.InfeasibleSuperChemicalElements.Clear();
            if (infeasibleSuperChemicalElementsCheckBox!.Checked && 0 < infeasibleSuperChemicalElementsListBox!.Items.Count)
            {
                foreach (String? itemToken in infeasibleSuperChemicalElementsListBox!.Items)
                {
                    if (itemToken is not null)
                    {
                        // Each infeasible row is rebuilt and validated the same way, and an
                        // unrecognised row stops the commit with an exception.
                        SuperAtomicSymbol symbol = new(itemToken);
                        if (ChemicalElementConstraints.IsConstrainedSuperAtomicSymbol(symbol))
                        {
                            // A valid symbol is added to the shared infeasible-element collection.
                            ChemicalCompositionConstraints.InfeasibleSuperChemicalElements.Add(symbol);
                        }
                        else
                        {
                            throw new System.InvalidOperationException("There is undefined symbol for the infeasible set of chemical elements.");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A method to dispose the components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call (disposing is true) and
            // only when it exists. base.Dispose then disposes the form and the controls it
            // contains.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// A method to initialize the components.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new(typeof(ChemicalCompositionConstraintForm));
            panel5 = new Panel();
            panel7 = new Panel();
            infeasibleSuperChemicalElementCancelButton = new Button();
            infeasibleSuperChemicalElementComboBox = new ComboBox();
            infeasibleSuperChemicalElementAddButton = new Button();
            infeasibleSuperChemicalElementsCheckBox = new CheckBox();
            infeasibleSuperChemicalElementRemoveButton = new Button();
            infeasibleSuperChemicalElementsListBox = new ListBox();
            panel1 = new Panel();
            panel2 = new Panel();
            necessarySuperChemicalElementCancelButton = new Button();
            necessarySuperChemicalElementComboBox = new ComboBox();
            necessarySuperChemicalElementAddButton = new Button();
            necessarySuperChemicalElementCheckBox = new CheckBox();
            necessarySuperChemicalElementRemoveButton = new Button();
            necessarySuperChemicalElementsListBox = new ListBox();
            panel4 = new Panel();
            feasibleNumCationicChemicalElementsConstraintCheckBox = new CheckBox();
            feasibleNumChemicalElementsConstraintCheckBox = new CheckBox();
            feasibleNumAnionicChemicalElementsConstraintCheckBox = new CheckBox();
            maxNumChemicalElementsConstraintCheckBox = new CheckBox();
            maxNumAtomsConstraintCheckBox = new CheckBox();
            feasibleNumCationicChemicalElementsUpDown = new NumericUpDown();
            feasibleNumAnionicChemicalElementsUpDown = new NumericUpDown();
            maxNumAtomsUpDown = new NumericUpDown();
            feasibleNumChemicalElementsUpDown = new NumericUpDown();
            maxNumChemicalElementsUpDown = new NumericUpDown();
            permitPartialOccupationsCheckBox = new CheckBox();
            panel3 = new Panel();
            panel6 = new Panel();
            feasibleChemicalSystemSuperChemicalElementCancelButton = new Button();
            feasibleChemicalSystemAdditionalSuperChemicalElementComboBox = new ComboBox();
            feasibleChemicalSystemSuperChemicalElementAddButton = new Button();
            feasibleChemicalSystemCheckBox = new CheckBox();
            feasibleChemicalSystemSuperChemicalElementRemoveButton = new Button();
            feasibleChemicalSystemListBox = new ListBox();
            statusStrip = new StatusStrip();
            menuStrip = new MenuStrip();
            FileMenuItem = new ToolStripMenuItem();
            openFileMenuItem = new ToolStripMenuItem();
            toolMenuItem = new ToolStripMenuItem();
            nextButton = new Button();
            backButton = new Button();
            openFileDialog = new OpenFileDialog();
            panel5.SuspendLayout();
            panel7.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)feasibleNumCationicChemicalElementsUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)feasibleNumAnionicChemicalElementsUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)maxNumAtomsUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)feasibleNumChemicalElementsUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)maxNumChemicalElementsUpDown).BeginInit();
            panel3.SuspendLayout();
            panel6.SuspendLayout();
            menuStrip.SuspendLayout();
            SuspendLayout();
            //
            // panel5
            //
            panel5.BorderStyle = BorderStyle.FixedSingle;
            panel5.Controls.Add(panel7);
            panel5.Controls.Add(infeasibleSuperChemicalElementsCheckBox);
            panel5.Controls.Add(infeasibleSuperChemicalElementRemoveButton);
            panel5.Controls.Add(infeasibleSuperChemicalElementsListBox);
            panel5.Location = new Point(532, 380);
            panel5.Name = "panel5";
            panel5.Size = new Size(530, 154);
            panel5.TabIndex = 26;
            //
            // panel7
            //
            panel7.BorderStyle = BorderStyle.Fixed3D;
            panel7.Controls.Add(infeasibleSuperChemicalElementCancelButton);
            panel7.Controls.Add(infeasibleSuperChemicalElementComboBox);
            panel7.Controls.Add(infeasibleSuperChemicalElementAddButton);
            panel7.Location = new Point(270, 36);
            panel7.Name = "panel7";
            panel7.Size = new Size(242, 95);
            panel7.TabIndex = 25;
            //
            // infeasibleSuperChemicalElementCancelButton
            //
            infeasibleSuperChemicalElementCancelButton.Location = new Point(123, 45);
            infeasibleSuperChemicalElementCancelButton.Name = "infeasibleSuperChemicalElementCancelButton";
            infeasibleSuperChemicalElementCancelButton.Size = new Size(101, 32);
            infeasibleSuperChemicalElementCancelButton.TabIndex = 26;
            infeasibleSuperChemicalElementCancelButton.Text = "Cancel";
            infeasibleSuperChemicalElementCancelButton.UseVisualStyleBackColor = true;
            infeasibleSuperChemicalElementCancelButton.Click += infeasibleSuperChemicalElementCancelButton_Click;
            //
            // infeasibleSuperChemicalElementComboBox
            //
            infeasibleSuperChemicalElementComboBox.FormattingEnabled = true;
            infeasibleSuperChemicalElementComboBox.Location = new Point(14, 9);
            infeasibleSuperChemicalElementComboBox.Name = "infeasibleSuperChemicalElementComboBox";
            infeasibleSuperChemicalElementComboBox.Size = new Size(59, 25);
            infeasibleSuperChemicalElementComboBox.TabIndex = 4;
            //
            // infeasibleSuperChemicalElementAddButton
            //
            infeasibleSuperChemicalElementAddButton.Location = new Point(14, 45);
            infeasibleSuperChemicalElementAddButton.Name = "infeasibleSuperChemicalElementAddButton";
            infeasibleSuperChemicalElementAddButton.Size = new Size(101, 32);
            infeasibleSuperChemicalElementAddButton.TabIndex = 5;
            infeasibleSuperChemicalElementAddButton.Text = "Add";
            infeasibleSuperChemicalElementAddButton.UseVisualStyleBackColor = true;
            infeasibleSuperChemicalElementAddButton.Click += infeasibleSuperChemicalElementAddButton_Click;
            //
            // infeasibleSuperChemicalElementsCheckBox
            //
            infeasibleSuperChemicalElementsCheckBox.AutoSize = true;
            infeasibleSuperChemicalElementsCheckBox.Location = new Point(14, 9);
            infeasibleSuperChemicalElementsCheckBox.Name = "infeasibleSuperChemicalElementsCheckBox";
            infeasibleSuperChemicalElementsCheckBox.Size = new Size(323, 21);
            infeasibleSuperChemicalElementsCheckBox.TabIndex = 24;
            infeasibleSuperChemicalElementsCheckBox.Text = "Constrain the infeasible sets of chemical elements.";
            infeasibleSuperChemicalElementsCheckBox.UseVisualStyleBackColor = true;
            infeasibleSuperChemicalElementsCheckBox.CheckedChanged += infeasibleSuperChemicalElementsCheckBox_CheckedChanged;
            //
            // infeasibleSuperChemicalElementRemoveButton
            //
            infeasibleSuperChemicalElementRemoveButton.Location = new Point(151, 36);
            infeasibleSuperChemicalElementRemoveButton.Name = "infeasibleSuperChemicalElementRemoveButton";
            infeasibleSuperChemicalElementRemoveButton.Size = new Size(73, 36);
            infeasibleSuperChemicalElementRemoveButton.TabIndex = 6;
            infeasibleSuperChemicalElementRemoveButton.Text = "Remove";
            infeasibleSuperChemicalElementRemoveButton.UseVisualStyleBackColor = true;
            infeasibleSuperChemicalElementRemoveButton.Click += infeasibleSuperChemicalElementRemoveButton_Click;
            //
            // infeasibleSuperChemicalElementsListBox
            //
            infeasibleSuperChemicalElementsListBox.FormattingEnabled = true;
            infeasibleSuperChemicalElementsListBox.HorizontalScrollbar = true;
            infeasibleSuperChemicalElementsListBox.Location = new Point(31, 35);
            infeasibleSuperChemicalElementsListBox.Name = "infeasibleSuperChemicalElementsListBox";
            infeasibleSuperChemicalElementsListBox.Size = new Size(114, 72);
            infeasibleSuperChemicalElementsListBox.TabIndex = 1;
            //
            // panel1
            //
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(necessarySuperChemicalElementCheckBox);
            panel1.Controls.Add(necessarySuperChemicalElementRemoveButton);
            panel1.Controls.Add(necessarySuperChemicalElementsListBox);
            panel1.Location = new Point(532, 208);
            panel1.Name = "panel1";
            panel1.Size = new Size(530, 154);
            panel1.TabIndex = 25;
            //
            // panel2
            //
            panel2.BorderStyle = BorderStyle.Fixed3D;
            panel2.Controls.Add(necessarySuperChemicalElementCancelButton);
            panel2.Controls.Add(necessarySuperChemicalElementComboBox);
            panel2.Controls.Add(necessarySuperChemicalElementAddButton);
            panel2.Location = new Point(270, 36);
            panel2.Name = "panel2";
            panel2.Size = new Size(242, 95);
            panel2.TabIndex = 25;
            //
            // necessarySuperChemicalElementCancelButton
            //
            necessarySuperChemicalElementCancelButton.Location = new Point(123, 45);
            necessarySuperChemicalElementCancelButton.Name = "necessarySuperChemicalElementCancelButton";
            necessarySuperChemicalElementCancelButton.Size = new Size(101, 32);
            necessarySuperChemicalElementCancelButton.TabIndex = 7;
            necessarySuperChemicalElementCancelButton.Text = "Cancel";
            necessarySuperChemicalElementCancelButton.UseVisualStyleBackColor = true;
            necessarySuperChemicalElementCancelButton.Click += necessarySuperChemicalElementCancelButton_Click;
            //
            // necessarySuperChemicalElementComboBox
            //
            necessarySuperChemicalElementComboBox.FormattingEnabled = true;
            necessarySuperChemicalElementComboBox.Location = new Point(14, 9);
            necessarySuperChemicalElementComboBox.Name = "necessarySuperChemicalElementComboBox";
            necessarySuperChemicalElementComboBox.Size = new Size(59, 25);
            necessarySuperChemicalElementComboBox.TabIndex = 4;
            //
            // necessarySuperChemicalElementAddButton
            //
            necessarySuperChemicalElementAddButton.Location = new Point(14, 45);
            necessarySuperChemicalElementAddButton.Name = "necessarySuperChemicalElementAddButton";
            necessarySuperChemicalElementAddButton.Size = new Size(101, 32);
            necessarySuperChemicalElementAddButton.TabIndex = 5;
            necessarySuperChemicalElementAddButton.Text = "Add";
            necessarySuperChemicalElementAddButton.UseVisualStyleBackColor = true;
            necessarySuperChemicalElementAddButton.Click += necessarySuperChemicalElementAddButton_Click;
            //
            // necessarySuperChemicalElementCheckBox
            //
            necessarySuperChemicalElementCheckBox.AutoSize = true;
            necessarySuperChemicalElementCheckBox.Location = new Point(14, 9);
            necessarySuperChemicalElementCheckBox.Name = "necessarySuperChemicalElementCheckBox";
            necessarySuperChemicalElementCheckBox.Size = new Size(327, 21);
            necessarySuperChemicalElementCheckBox.TabIndex = 24;
            necessarySuperChemicalElementCheckBox.Text = "Constrain the necessary sets of chemical elements.";
            necessarySuperChemicalElementCheckBox.UseVisualStyleBackColor = true;
            necessarySuperChemicalElementCheckBox.CheckedChanged += necessarySuperChemicalElementCheckBox_CheckedChanged;
            //
            // necessarySuperChemicalElementRemoveButton
            //
            necessarySuperChemicalElementRemoveButton.Location = new Point(151, 32);
            necessarySuperChemicalElementRemoveButton.Name = "necessarySuperChemicalElementRemoveButton";
            necessarySuperChemicalElementRemoveButton.Size = new Size(73, 36);
            necessarySuperChemicalElementRemoveButton.TabIndex = 6;
            necessarySuperChemicalElementRemoveButton.Text = "Remove";
            necessarySuperChemicalElementRemoveButton.UseVisualStyleBackColor = true;
            necessarySuperChemicalElementRemoveButton.Click += necessarySuperChemicalElementRemoveButton_Click;
            //
            // necessarySuperChemicalElementsListBox
            //
            necessarySuperChemicalElementsListBox.FormattingEnabled = true;
            necessarySuperChemicalElementsListBox.HorizontalScrollbar = true;
            necessarySuperChemicalElementsListBox.Location = new Point(32, 36);
            necessarySuperChemicalElementsListBox.Name = "necessarySuperChemicalElementsListBox";
            necessarySuperChemicalElementsListBox.Size = new Size(114, 72);
            necessarySuperChemicalElementsListBox.TabIndex = 1;
            //
            // panel4
            //
            panel4.BorderStyle = BorderStyle.FixedSingle;
            panel4.Controls.Add(feasibleNumCationicChemicalElementsConstraintCheckBox);
            panel4.Controls.Add(feasibleNumChemicalElementsConstraintCheckBox);
            panel4.Controls.Add(feasibleNumAnionicChemicalElementsConstraintCheckBox);
            panel4.Controls.Add(maxNumChemicalElementsConstraintCheckBox);
            panel4.Controls.Add(maxNumAtomsConstraintCheckBox);
            panel4.Controls.Add(feasibleNumCationicChemicalElementsUpDown);
            panel4.Controls.Add(feasibleNumAnionicChemicalElementsUpDown);
            panel4.Controls.Add(maxNumAtomsUpDown);
            panel4.Controls.Add(feasibleNumChemicalElementsUpDown);
            panel4.Controls.Add(maxNumChemicalElementsUpDown);
            panel4.Controls.Add(permitPartialOccupationsCheckBox);
            panel4.Location = new Point(12, 39);
            panel4.Name = "panel4";
            panel4.Size = new Size(500, 385);
            panel4.TabIndex = 24;
            //
            // feasibleNumCationicChemicalElementsConstraintCheckBox
            //
            feasibleNumCationicChemicalElementsConstraintCheckBox.AutoSize = true;
            feasibleNumCationicChemicalElementsConstraintCheckBox.Location = new Point(14, 322);
            feasibleNumCationicChemicalElementsConstraintCheckBox.Name = "feasibleNumCationicChemicalElementsConstraintCheckBox";
            feasibleNumCationicChemicalElementsConstraintCheckBox.Size = new Size(339, 21);
            feasibleNumCationicChemicalElementsConstraintCheckBox.TabIndex = 23;
            feasibleNumCationicChemicalElementsConstraintCheckBox.Text = "Constrain the feasible number of the kinds of cations.";
            feasibleNumCationicChemicalElementsConstraintCheckBox.UseVisualStyleBackColor = true;
            feasibleNumCationicChemicalElementsConstraintCheckBox.CheckedChanged += feasibleNumCationicChemicalElementsConstraintCheckBox_CheckedChanged;
            //
            // feasibleNumChemicalElementsConstraintCheckBox
            //
            feasibleNumChemicalElementsConstraintCheckBox.AutoSize = true;
            feasibleNumChemicalElementsConstraintCheckBox.Location = new Point(14, 186);
            feasibleNumChemicalElementsConstraintCheckBox.Name = "feasibleNumChemicalElementsConstraintCheckBox";
            feasibleNumChemicalElementsConstraintCheckBox.Size = new Size(406, 21);
            feasibleNumChemicalElementsConstraintCheckBox.TabIndex = 22;
            feasibleNumChemicalElementsConstraintCheckBox.Text = "Constrain the feasible number of the kinds of chemical elements.";
            feasibleNumChemicalElementsConstraintCheckBox.UseVisualStyleBackColor = true;
            feasibleNumChemicalElementsConstraintCheckBox.CheckedChanged += feasibleNumChemicalElementsConstraintCheckBox_CheckedChanged;
            //
            // feasibleNumAnionicChemicalElementsConstraintCheckBox
            //
            feasibleNumAnionicChemicalElementsConstraintCheckBox.AutoSize = true;
            feasibleNumAnionicChemicalElementsConstraintCheckBox.Location = new Point(14, 254);
            feasibleNumAnionicChemicalElementsConstraintCheckBox.Name = "feasibleNumAnionicChemicalElementsConstraintCheckBox";
            feasibleNumAnionicChemicalElementsConstraintCheckBox.Size = new Size(335, 21);
            feasibleNumAnionicChemicalElementsConstraintCheckBox.TabIndex = 21;
            feasibleNumAnionicChemicalElementsConstraintCheckBox.Text = "Constrain the feasible number of the kinds of anions.";
            feasibleNumAnionicChemicalElementsConstraintCheckBox.UseVisualStyleBackColor = true;
            feasibleNumAnionicChemicalElementsConstraintCheckBox.CheckedChanged += feasibleNumAnionicChemicalElementsConstraintCheckBox_CheckedChanged;
            //
            // maxNumChemicalElementsConstraintCheckBox
            //
            maxNumChemicalElementsConstraintCheckBox.AutoSize = true;
            maxNumChemicalElementsConstraintCheckBox.Location = new Point(14, 118);
            maxNumChemicalElementsConstraintCheckBox.Name = "maxNumChemicalElementsConstraintCheckBox";
            maxNumChemicalElementsConstraintCheckBox.Size = new Size(418, 21);
            maxNumChemicalElementsConstraintCheckBox.TabIndex = 20;
            maxNumChemicalElementsConstraintCheckBox.Text = "Constrain the maximum number of the kinds of chemical elements.";
            maxNumChemicalElementsConstraintCheckBox.UseVisualStyleBackColor = true;
            maxNumChemicalElementsConstraintCheckBox.CheckedChanged += maxNumChemicalElementsConstraintCheckBox_CheckedChanged;
            //
            // maxNumAtomsConstraintCheckBox
            //
            maxNumAtomsConstraintCheckBox.AutoSize = true;
            maxNumAtomsConstraintCheckBox.Location = new Point(14, 50);
            maxNumAtomsConstraintCheckBox.Name = "maxNumAtomsConstraintCheckBox";
            maxNumAtomsConstraintCheckBox.Size = new Size(345, 21);
            maxNumAtomsConstraintCheckBox.TabIndex = 19;
            maxNumAtomsConstraintCheckBox.Text = "Constrain the maximum number of atoms per unit cell.";
            maxNumAtomsConstraintCheckBox.UseVisualStyleBackColor = true;
            maxNumAtomsConstraintCheckBox.CheckedChanged += maxNumAtomsConstraintCheckBox_CheckedChanged;
            //
            // feasibleNumCationicChemicalElementsUpDown
            //
            feasibleNumCationicChemicalElementsUpDown.Location = new Point(32, 345);
            feasibleNumCationicChemicalElementsUpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            feasibleNumCationicChemicalElementsUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            feasibleNumCationicChemicalElementsUpDown.Name = "feasibleNumCationicChemicalElementsUpDown";
            feasibleNumCationicChemicalElementsUpDown.Size = new Size(91, 25);
            feasibleNumCationicChemicalElementsUpDown.TabIndex = 18;
            feasibleNumCationicChemicalElementsUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            feasibleNumCationicChemicalElementsUpDown.ValueChanged += feasibleNumCationicChemicalElementsUpDown_ValueChanged;
            //
            // feasibleNumAnionicChemicalElementsUpDown
            //
            feasibleNumAnionicChemicalElementsUpDown.Location = new Point(32, 277);
            feasibleNumAnionicChemicalElementsUpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            feasibleNumAnionicChemicalElementsUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            feasibleNumAnionicChemicalElementsUpDown.Name = "feasibleNumAnionicChemicalElementsUpDown";
            feasibleNumAnionicChemicalElementsUpDown.Size = new Size(91, 25);
            feasibleNumAnionicChemicalElementsUpDown.TabIndex = 17;
            feasibleNumAnionicChemicalElementsUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            feasibleNumAnionicChemicalElementsUpDown.ValueChanged += feasibleNumAnionicChemicalElementsUpDown_ValueChanged;
            //
            // maxNumAtomsUpDown
            //
            maxNumAtomsUpDown.Location = new Point(37, 73);
            maxNumAtomsUpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            maxNumAtomsUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            maxNumAtomsUpDown.Name = "maxNumAtomsUpDown";
            maxNumAtomsUpDown.Size = new Size(91, 25);
            maxNumAtomsUpDown.TabIndex = 6;
            maxNumAtomsUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            maxNumAtomsUpDown.ValueChanged += maxNumAtomsUpDown_ValueChanged;
            //
            // feasibleNumChemicalElementsUpDown
            //
            feasibleNumChemicalElementsUpDown.Location = new Point(37, 209);
            feasibleNumChemicalElementsUpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            feasibleNumChemicalElementsUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            feasibleNumChemicalElementsUpDown.Name = "feasibleNumChemicalElementsUpDown";
            feasibleNumChemicalElementsUpDown.Size = new Size(91, 25);
            feasibleNumChemicalElementsUpDown.TabIndex = 11;
            feasibleNumChemicalElementsUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            feasibleNumChemicalElementsUpDown.ValueChanged += feasibleNumChemicalElementsUpDown_ValueChanged;
            //
            // maxNumChemicalElementsUpDown
            //
            maxNumChemicalElementsUpDown.Location = new Point(37, 141);
            maxNumChemicalElementsUpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            maxNumChemicalElementsUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            maxNumChemicalElementsUpDown.Name = "maxNumChemicalElementsUpDown";
            maxNumChemicalElementsUpDown.Size = new Size(91, 25);
            maxNumChemicalElementsUpDown.TabIndex = 10;
            maxNumChemicalElementsUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            maxNumChemicalElementsUpDown.ValueChanged += maxNumChemicalElementsUpDown_ValueChanged;
            //
            // permitPartialOccupationsCheckBox
            //
            permitPartialOccupationsCheckBox.AutoSize = true;
            permitPartialOccupationsCheckBox.Location = new Point(14, 9);
            permitPartialOccupationsCheckBox.Name = "permitPartialOccupationsCheckBox";
            permitPartialOccupationsCheckBox.Size = new Size(183, 21);
            permitPartialOccupationsCheckBox.TabIndex = 5;
            permitPartialOccupationsCheckBox.Text = "Permit partial occupations.";
            permitPartialOccupationsCheckBox.UseVisualStyleBackColor = true;
            permitPartialOccupationsCheckBox.CheckedChanged += permitPartialOccupationsCheckBox_CheckedChanged;
            //
            // panel3
            //
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(panel6);
            panel3.Controls.Add(feasibleChemicalSystemCheckBox);
            panel3.Controls.Add(feasibleChemicalSystemSuperChemicalElementRemoveButton);
            panel3.Controls.Add(feasibleChemicalSystemListBox);
            panel3.Location = new Point(532, 39);
            panel3.Name = "panel3";
            panel3.Size = new Size(530, 154);
            panel3.TabIndex = 23;
            //
            // panel6
            //
            panel6.BorderStyle = BorderStyle.Fixed3D;
            panel6.Controls.Add(feasibleChemicalSystemSuperChemicalElementCancelButton);
            panel6.Controls.Add(feasibleChemicalSystemAdditionalSuperChemicalElementComboBox);
            panel6.Controls.Add(feasibleChemicalSystemSuperChemicalElementAddButton);
            panel6.Location = new Point(270, 36);
            panel6.Name = "panel6";
            panel6.Size = new Size(242, 95);
            panel6.TabIndex = 25;
            //
            // feasibleChemicalSystemSuperChemicalElementCancelButton
            //
            feasibleChemicalSystemSuperChemicalElementCancelButton.Location = new Point(123, 45);
            feasibleChemicalSystemSuperChemicalElementCancelButton.Name = "feasibleChemicalSystemSuperChemicalElementCancelButton";
            feasibleChemicalSystemSuperChemicalElementCancelButton.Size = new Size(101, 32);
            feasibleChemicalSystemSuperChemicalElementCancelButton.TabIndex = 6;
            feasibleChemicalSystemSuperChemicalElementCancelButton.Text = "Cancel";
            feasibleChemicalSystemSuperChemicalElementCancelButton.UseVisualStyleBackColor = true;
            feasibleChemicalSystemSuperChemicalElementCancelButton.Click += feasibleChemicalSystemSuperChemicalElementCancelButton_Click;
            //
            // feasibleChemicalSystemAdditionalSuperChemicalElementComboBox
            //
            feasibleChemicalSystemAdditionalSuperChemicalElementComboBox.FormattingEnabled = true;
            feasibleChemicalSystemAdditionalSuperChemicalElementComboBox.Location = new Point(14, 9);
            feasibleChemicalSystemAdditionalSuperChemicalElementComboBox.Name = "feasibleChemicalSystemAdditionalSuperChemicalElementComboBox";
            feasibleChemicalSystemAdditionalSuperChemicalElementComboBox.Size = new Size(59, 25);
            feasibleChemicalSystemAdditionalSuperChemicalElementComboBox.TabIndex = 4;
            //
            // feasibleChemicalSystemSuperChemicalElementAddButton
            //
            feasibleChemicalSystemSuperChemicalElementAddButton.Location = new Point(14, 45);
            feasibleChemicalSystemSuperChemicalElementAddButton.Name = "feasibleChemicalSystemSuperChemicalElementAddButton";
            feasibleChemicalSystemSuperChemicalElementAddButton.Size = new Size(101, 32);
            feasibleChemicalSystemSuperChemicalElementAddButton.TabIndex = 5;
            feasibleChemicalSystemSuperChemicalElementAddButton.Text = "Add";
            feasibleChemicalSystemSuperChemicalElementAddButton.UseVisualStyleBackColor = true;
            feasibleChemicalSystemSuperChemicalElementAddButton.Click += feasibleChemicalSystemSuperChemicalElementAddButton_Click;
            //
            // feasibleChemicalSystemCheckBox
            //
            feasibleChemicalSystemCheckBox.AutoSize = true;
            feasibleChemicalSystemCheckBox.Location = new Point(14, 9);
            feasibleChemicalSystemCheckBox.Name = "feasibleChemicalSystemCheckBox";
            feasibleChemicalSystemCheckBox.Size = new Size(413, 21);
            feasibleChemicalSystemCheckBox.TabIndex = 24;
            feasibleChemicalSystemCheckBox.Text = "Constrain feasible chemical system via sets of chemical elements.";
            feasibleChemicalSystemCheckBox.UseVisualStyleBackColor = true;
            feasibleChemicalSystemCheckBox.CheckedChanged += feasibleChemicalSystemCheckBox_CheckedChanged;
            //
            // feasibleChemicalSystemSuperChemicalElementRemoveButton
            //
            feasibleChemicalSystemSuperChemicalElementRemoveButton.Location = new Point(151, 32);
            feasibleChemicalSystemSuperChemicalElementRemoveButton.Name = "feasibleChemicalSystemSuperChemicalElementRemoveButton";
            feasibleChemicalSystemSuperChemicalElementRemoveButton.Size = new Size(73, 36);
            feasibleChemicalSystemSuperChemicalElementRemoveButton.TabIndex = 6;
            feasibleChemicalSystemSuperChemicalElementRemoveButton.Text = "Remove";
            feasibleChemicalSystemSuperChemicalElementRemoveButton.UseVisualStyleBackColor = true;
            feasibleChemicalSystemSuperChemicalElementRemoveButton.Click += feasibleChemicalSystemSuperChemicalElementRemoveButton_Click;
            //
            // feasibleChemicalSystemListBox
            //
            feasibleChemicalSystemListBox.FormattingEnabled = true;
            feasibleChemicalSystemListBox.HorizontalScrollbar = true;
            feasibleChemicalSystemListBox.Location = new Point(32, 36);
            feasibleChemicalSystemListBox.Name = "feasibleChemicalSystemListBox";
            feasibleChemicalSystemListBox.Size = new Size(114, 72);
            feasibleChemicalSystemListBox.TabIndex = 1;
            //
            // statusStrip
            //
            statusStrip.Location = new Point(0, 610);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new Size(1077, 22);
            statusStrip.TabIndex = 35;
            statusStrip.Text = "statusStrip";
            //
            // menuStrip
            //
            menuStrip.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            menuStrip.Items.AddRange(new ToolStripItem[] { FileMenuItem, toolMenuItem });
            menuStrip.Location = new Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new Size(1077, 27);
            menuStrip.TabIndex = 36;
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
            // nextButton
            //
            nextButton.Font = new Font("Times New Roman", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            nextButton.Location = new Point(564, 564);
            nextButton.Name = "nextButton";
            nextButton.Size = new Size(96, 32);
            nextButton.TabIndex = 41;
            nextButton.Text = "Next";
            nextButton.UseVisualStyleBackColor = true;
            nextButton.Click += nextButton_Click;
            //
            // backButton
            //
            backButton.Font = new Font("Times New Roman", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            backButton.Location = new Point(416, 564);
            backButton.Name = "backButton";
            backButton.Size = new Size(95, 32);
            backButton.TabIndex = 40;
            backButton.Text = "Back";
            backButton.UseVisualStyleBackColor = true;
            backButton.Click += backButton_Click;
            //
            // openFileDialog
            //
            openFileDialog.FileName = "openFileDialog";
            //
            // ChemicalCompositionConstraintForm
            //
            AutoScaleDimensions = new SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1077, 632);
            Controls.Add(nextButton);
            Controls.Add(backButton);
            Controls.Add(statusStrip);
            Controls.Add(menuStrip);
            Controls.Add(panel5);
            Controls.Add(panel1);
            Controls.Add(panel4);
            Controls.Add(panel3);
            Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "ChemicalCompositionConstraintForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "TORSALIX";
            Load += ChemicalCompositionConstraintForm_Load;
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel7.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)feasibleNumCationicChemicalElementsUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)feasibleNumAnionicChemicalElementsUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)maxNumAtomsUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)feasibleNumChemicalElementsUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)maxNumChemicalElementsUpDown).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel6.ResumeLayout(false);
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
