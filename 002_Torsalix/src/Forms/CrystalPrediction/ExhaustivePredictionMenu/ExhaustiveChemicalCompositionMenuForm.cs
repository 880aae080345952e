/*
 * Lets the user edit, before generation, the settings held by
 * ExhaustiveChemicalCompositionGenerator, which is reached through the static import of
 * CrystalPredictor. These settings are the range of atoms per unit cell, the anion and cation
 * ratio limits, a count of initial structure generations for each number of atoms per unit cell,
 * and the feasible formal charges of each chemical element. The form keeps no copy of them: each
 * handler writes straight into the generator and then rebuilds the two list views from it. Loading
 * the form, or opening a settings file, pushes the generator's values back into the controls. Back
 * clears the generator before closing, while Generate closes only after every atom count in the
 * range has a nonzero count of initial structure generations.
 */
using static Torsalix.ApplicationServices.CrystalPredictor;
using Torsalix.IO.CrystalPrediction;
using ChemToolkit.Generic;
using System;
using System.Text;
using System.Windows.Forms;

namespace Torsalix.Forms.CrystalPrediction.ExhaustivePredictionMenu
{
    /// <summary>
    /// Form for the exhaustive chemical composition menu
    /// </summary>
    public class ExhaustiveChemicalCompositionMenuForm : Form
    {
        /// <summary>
        /// Disposed in Dispose when it is not null; the controls below are created in
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ListView feasibleFormalChargesListView;
        private ColumnHeader elementSymbol;
        private ColumnHeader feasibleFormalCharges;
        /// <summary>
        /// Each of these four up-downs mirrors one generator limit; the designer limits each of
        /// them to 1..1000.
        /// </summary>
        private NumericUpDown minNumAtomsUpDown;
        private NumericUpDown maxNumCationRatioUpDown;
        private NumericUpDown maxNumAtomsUpDown;
        private NumericUpDown maxNumAnionRatioUpDown;
        private Button generateButton;
        private Button backButton;
        private StatusStrip statusStrip;
        private ComboBox formalChargeComboBox;
        private Button chemicalElementAddButton;
        private ComboBox chemicalElementComboBox;
        private Panel panel2;
        private Panel panel5;
        /// <summary>
        /// The lower and upper bound up-downs choose the inclusive range of atoms per unit cell
        /// that Add, Set and Clear act on; the designer limits both to 1..230.
        /// </summary>
        private NumericUpDown lowerBoundMinNumAtomsUpDown;
        private Label fromMinSpaceGroupLabel;
        private Label toMaxSpaceGroupLabel;
        private NumericUpDown upperBoundMinNumAtomsUpDown;
        private Panel panel1;
        private Button chemicalElementClearButton;
        private Panel panel3;
        private Button formalChargeCancelButton;
        private Button formalChargeAddButton;
        private Label additionalFormalChargeLabel;
        private Label maxNumCationRatioLabel;
        private Label maxNumAnionRatioLabel;
        private Label maxNumAtomsLabel;
        private Label minNumAtomsLabel;
        private Panel panel4;
        private Panel panel6;
        private Label initialStructureGeneratingLabel;
        private ListView initialStructureGeneratingListView;
        private ColumnHeader numAtoms;
        private ColumnHeader initialStructureGenerating;
        /// <summary>
        /// The up-down and the track bar show the same count of initial structure generations, and
        /// each one's handler updates the other.
        /// </summary>
        private NumericUpDown initialStructureGeneratingUpDown;
        private TrackBar initialStructureGeneratingTrackBar;
        private Button initialStructureGeneratingAddButton;
        private Button initialStructureGeneratingClearButton;
        private Label numAtomsPerUnitCellLabel;
        private Button initialStructureGeneratingSetButton;
        private Button initialStructureGeneratingCancelButton;
        private MenuStrip menuStrip;
        private ToolStripMenuItem FileMenuItem;
        private ToolStripMenuItem openExhaustiveChemicalCompositionFileMenuItem;
        private ToolStripMenuItem toolMenuItem;
        /// <summary>
        /// Chooses a settings file, which the File menu handler reads into the generator.
        /// </summary>
        private OpenFileDialog openExhaustiveChemicalCompositionFileDialog;

        /// <summary>Constructor</summary>
        public ExhaustiveChemicalCompositionMenuForm()
        {
            // Builds the controls and wires every handler, including Load, but copies no value
            // from the generator; that is done only when Load runs.
            InitializeComponent();
        }

        /// <summary>Load the form</summary>
        /// <param name="sender">This class</param>
        /// <param name="e">System event</param>
        private void ExhaustiveChemicalCompositionMenuForm_Load(object sender, EventArgs e)
        {
            // Setting Value raises ValueChanged, so each handler writes the same value back to the
            // generator. Assigning a value outside the designer range of 1..1000 throws
            // ArgumentOutOfRangeException, so the generator's limits must lie in that range.
            minNumAtomsUpDown.Value = ExhaustiveChemicalCompositionGenerator.MinNumAtoms;
            maxNumAtomsUpDown.Value = ExhaustiveChemicalCompositionGenerator.MaxNumAtoms;
            maxNumAnionRatioUpDown.Value = ExhaustiveChemicalCompositionGenerator.MaxNumAnionRatio;
            maxNumCationRatioUpDown.Value = ExhaustiveChemicalCompositionGenerator.MaxNumCationRatio;

            // Both list views are cleared before they are rebuilt, so this handler can run again
            // after a file is read without leaving duplicate rows.
            UpdateFeasibleFormalChargesListView();
            UpdateInitialStructureGeneratingListView();

            // The combo boxes are filled after the list views. The two Initialize calls that
            // follow put both entry groups back into their disabled state.
            InitializeChemicalElementComboBox();
            InitializeFormalChargeComboBox();

            InitializeInitialStructureGeneratingSetTools();
            InitializeFormalChargeAddTools();
        }

        /// <summary>Set the minimum number of atoms per unit cell</summary>
        /// <param name="sender">This class</param>
        /// <param name="e">System event</param>
        private void minNumAtomsUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The up-down cannot go below 1, so the cast fits in a ushort, and the check keeps a
            // zero limit out of the generator.
            ushort value = (ushort)minNumAtomsUpDown.Value;
            if (0 < value) ExhaustiveChemicalCompositionGenerator.MinNumAtoms = value;
        }

        /// <summary>Set the maximum number of atoms per unit cell</summary>
        /// <param name="sender">This class</param>
        /// <param name="e">System event</param>
        private void maxNumAtomsUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Works like the minimum handler. Nothing here checks that the maximum is not below
            // the minimum; if it is, the Generate check runs no iterations and passes.
            ushort value = (ushort)maxNumAtomsUpDown.Value;
            if (0 < value) ExhaustiveChemicalCompositionGenerator.MaxNumAtoms = value;
        }

        /// <summary>Set the maximum number of anion ratio per unit cell</summary>
        /// <param name="sender">This class</param>
        /// <param name="e">System event</param>
        private void maxNumAnionRatioUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Only a positive ratio reaches the generator; the designer minimum of 1 keeps the
            // up-down from showing zero.
            ushort value = (ushort)maxNumAnionRatioUpDown.Value;
            if (0 < value) ExhaustiveChemicalCompositionGenerator.MaxNumAnionRatio = value;
        }

        /// <summary>Set the maximum number of cation ratio per unit cell</summary>
        /// <param name="sender">This class</param>
        /// <param name="e">System event</param>
        private void maxNumCationRatioUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Same rule as the anion ratio: a positive value is stored and zero is ignored.
            ushort value = (ushort)maxNumCationRatioUpDown.Value;
            if (0 < value) ExhaustiveChemicalCompositionGenerator.MaxNumCationRatio = value;
        }

        /// <summary>Press the initialStructureGeneratingAddButton.</summary>
        /// <param name="sender">This class</param>
        /// <param name="e">System event</param>
        private void initialStructureGeneratingAddButton_Click(object sender, EventArgs e)
        {
            // Declare variables

            // Lower bound of the number of atoms per unit cell.
            ushort lowerBound = (ushort)lowerBoundMinNumAtomsUpDown.Value;

            // Upper bound of the number of atoms per unit cell.
            ushort upperBound = (ushort)upperBoundMinNumAtomsUpDown.Value;

            // Add stores nothing. It only checks the bounds and enables the count controls, and
            // Set commits the count.
            if (upperBound < lowerBound)
            {
                // Shown when the range is reversed, for example from 7 to 3; the count controls
                // stay disabled.
                MessageBox.Show("The maximum number of atoms per unit cell is less than the minimum.");
                return;
            }
            else
            {
                // The set preparing for setting the number of initial structure generations.
                initialStructureGeneratingSetButton.Enabled = true;
                // Set, Cancel, the up-down and the track bar are enabled together and disabled
                // together again by InitializeInitialStructureGeneratingSetTools.
                initialStructureGeneratingCancelButton.Enabled = true;
                initialStructureGeneratingUpDown.Enabled = true;
                initialStructureGeneratingTrackBar.Enabled = true;
            }
        }

        /// <summary>Click the initial structure generating clear button</summary>
        /// <param name="sender">This class</param>
        /// <param name="e">System event</param>
        private void initialStructureGeneratingClearButton_Click(object sender, EventArgs e)
        {
            // Lower bound of the number of atoms per unit cell.
            ushort lowerBound = (ushort)lowerBoundMinNumAtomsUpDown.Value;

            // Upper bound of the number of atoms per unit cell.
            ushort upperBound = (ushort)upperBoundMinNumAtomsUpDown.Value;

            // A reversed range is reset to 1..1 with no message and nothing is removed.
            if (upperBound < lowerBound)
            {
                // Initialilze tools to add initial structure generating method.
                lowerBoundMinNumAtomsUpDown.Value = 1;
                // Resetting both bounds to 1 and then disabling the count controls puts this panel
                // back in its starting state.
                upperBoundMinNumAtomsUpDown.Value = 1;
                InitializeInitialStructureGeneratingSetTools();
                return;
            }
            else
            {
                // Clear the setting for the number of atoms per unit cell.
                for (ushort i = lowerBound; i <= upperBound; i++)
                {
                    // Removes the count for each atom count in the inclusive range; for example,
                    // from 4 to 6 removes the entries for 4, 5 and 6. The upper bound is at most
                    // 230, so the ushort loop always ends.
                    ExhaustiveChemicalCompositionGenerator.RemoveInitialStructureGenerating(i);
                }
                // Update the initial structure generating listview.
                UpdateInitialStructureGeneratingListView();

                // Initialilze tools to add initial structure generating method.
                lowerBoundMinNumAtomsUpDown.Value = 1;
                // After a clear, the bounds go back to 1 and the count controls are disabled, as
                // after Set or Cancel.
                upperBoundMinNumAtomsUpDown.Value = 1;
                InitializeInitialStructureGeneratingSetTools();
            }
        }

        /// <summary>Set the number of the initial structure generations</summary>
        /// <param name="sender">This class</param>
        /// <param name="e">System event</param>
        private void initialStructureGeneratingUpDown_ValueChanged(object sender, EventArgs e)
        {
            // A TrackBar throws ArgumentOutOfRangeException when Value is set above its Maximum of
            // 1,000,000, while the up-down allows far larger counts. The value is therefore
            // capped: an up-down value of 2,500,000 moves the track bar to 1,000,000 and keeps the
            // full count in the up-down.
            initialStructureGeneratingTrackBar.Value = (int)Math.Min(initialStructureGeneratingUpDown.Value, initialStructureGeneratingTrackBar.Maximum);
        }

        /// <summary>Set the number of the initial structure generations</summary>
        /// <param name="sender">This class</param>
        /// <param name="e">System event</param>
        private void initialStructureGeneratingTrackBar_Scroll(object sender, EventArgs e)
        {
            // The track bar range 0..1,000,000 lies inside the up-down range, so this assignment
            // always fits; it then triggers the up-down handler, which sets the track bar to the
            // value it already has.
            initialStructureGeneratingUpDown.Value = initialStructureGeneratingTrackBar.Value;
        }

        /// <summary>Press the initialStructureGeneratingSetButton.</summary>
        /// <param name="sender">This class</param>
        /// <param name="e">System event</param>
        private void initialStructureGeneratingSetButton_Click(object sender, EventArgs e)
        {
            // Declare variables

            // Lower bound of the number of atoms per unit cell.
            ushort lowerBound = (ushort)lowerBoundMinNumAtomsUpDown.Value;
            // Upper bound of the number of atoms per unit cell.
            ushort upperBound = (ushort)upperBoundMinNumAtomsUpDown.Value;

            // The range is checked again here because the bound up-downs stay editable after Add
            // enabled Set.
            if (upperBound < lowerBound)
            {
                MessageBox.Show("The maximum number of atoms per unit cell is less than the minimum.");
                return;
            }
            // The number of initial structure generations.
            ulong numInitialStructureGenerating = (ulong)initialStructureGeneratingUpDown.Value;

            // Set the number of initial structure generations.
            if (numInitialStructureGenerating == 0)
            {
                // A zero count is refused here because the Generate check treats zero as "no
                // initial structure generation".
                MessageBox.Show("The number of initial structure generations is zero.");
                return;
            }
            // Stores the same count for each atom count in the inclusive range; for example, from
            // 2 to 4 with 50,000 stores 50,000 for 2, 3 and 4. Whatever
            // AddInitialStructureGenerating does with an existing entry decides what happens to
            // counts already set.
            for (ushort i = lowerBound; i <= upperBound; i++)
            {
                ExhaustiveChemicalCompositionGenerator.AddInitialStructureGenerating(i, numInitialStructureGenerating);
            }

            // Update the initial structure generating list view.
            UpdateInitialStructureGeneratingListView();

            // Initialize tools to set the number of initial structure generations.
            lowerBoundMinNumAtomsUpDown.Value = 1;
            // The bounds are reset only after the list view is rebuilt, so the rows already show
            // the new counts.
            upperBoundMinNumAtomsUpDown.Value = 1;
            InitializeInitialStructureGeneratingSetTools();
        }

        /// <summary>Press the initialStructureGeneratingCancelButton.</summary>
        /// <param name="sender">This class</param>
        /// <param name="e">System event</param>
        private void initialStructureGeneratingCancelButton_Click(object sender, EventArgs e)
        {
            // Initialize tools to set the number of initial structure generations.
            lowerBoundMinNumAtomsUpDown.Value = 1;
            // Cancel discards the entry without touching the generator and returns the panel to
            // the same state as after a commit.
            upperBoundMinNumAtomsUpDown.Value = 1;
            InitializeInitialStructureGeneratingSetTools();
        }

        /// <summary>Select the chemical element</summary>
        /// <param name="sender">This class</param>
        /// <param name="e">System event</param>
        private void chemicalElementComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Initialize tools to add the feasible formal charge.
            InitializeFormalChargeAddTools();
        }

        /// <summary>Press the chemicalElementAddButton</summary>
        /// <param name="sender">This class</param>
        /// <param name="e">System event</param>
        private void chemicalElementAddButton_Click(object sender, EventArgs e)
        {
            // Do not select the chemical element.
            if (string.IsNullOrEmpty(chemicalElementComboBox.SelectedItem as string))
            {
                // Nothing is enabled unless an element is selected.
                MessageBox.Show("Select one of chemical elements.");
                return;
            }

            // Initialize formal charge combo box and populate correct item
            InitializeFormalChargeAddTools();

            // Prepares to add feasible formal charges.
            formalChargeComboBox.Enabled = true;
            // The charge combo box, its Add button and its Cancel button are enabled only here,
            // after the combo box selection was cleared by InitializeFormalChargeAddTools.
            formalChargeAddButton.Enabled = true;
            formalChargeCancelButton.Enabled = true;
        }

        /// <summary>Press the chemicalElementClearButton</summary>
        /// <param name="sender">This class</param>
        /// <param name="e">System event</param>
        private void chemicalElementClearButton_Click(object sender, EventArgs e)
        {
            // Declare variables

            // Chemical element symbol.
            string symbol = chemicalElementComboBox.SelectedItem as string;

            // Check whether the chemical element is selected.
            if (string.IsNullOrEmpty(symbol))
            {
                // Without a selected element there is nothing to remove.
                MessageBox.Show("Select one of chemical elements.");
                return;
            }

            // Chemical element.
            ElementSymbol element = ElementSymbol.ParseElementSymbol(symbol);

            // Remove the selected chemical element.
            ExhaustiveChemicalCompositionGenerator.RemoveFeasibleFormalCharges(element.ToAtomicNumber());

            // Update feasible formal charges list view.
            UpdateFeasibleFormalChargesListView();
            // The list view is rebuilt from the generator, so the cleared element's row
            // disappears.
            UpdateFeasibleFormalChargesListView();

            // Initialize chemical element combo box.
            chemicalElementComboBox.SelectedIndex = -1;

            // Initialize formal charge add tools.
            InitializeFormalChargeAddTools();
        }

        /// <summary>Press the formalChargeAddButton</summary>
        /// <param name="sender">This class</param>
        /// <param name="e">System event</param>
        private void formalChargeAddButton_Click(object sender, EventArgs e)
        {
            // Declare variables

            // Chemical element symbol.
            string symbol = chemicalElementComboBox.SelectedItem as string;

            // Check whether the chemical element is selected.
            if (string.IsNullOrEmpty(symbol))
            {
                // The element is checked first, then the charge; each failure shows its own
                // message and adds nothing.
                MessageBox.Show("Select one of chemical elements.");
                return;
            }

            // Formal charge.
            string charge = formalChargeComboBox.SelectedItem as string;

            // Check whether the formal charge is selected.
            if (string.IsNullOrEmpty(charge))
            {
                // A charge must be picked from the combo box, which lists only the nonzero charges
                // from -4 to +8.
                MessageBox.Show("Select one of formal charges.");
                return;
            }

            // Chemical element.
            AtomicNumber TargetNumAtomsNumber = ElementSymbol.ParseElementSymbol(symbol).ToAtomicNumber();

            // Formal charge.
            FormalCharge formalCharge = FormalCharge.ParseFormalCharge(charge);

            // Each flag starts true and ends true only if every charge already stored for the
            // element, and the new charge too, is of that kind. With no stored charges, the new
            // charge alone decides.
            bool anionCheck = true;
            bool cationCheck = true;

            // For example, if -2 is stored and +1 is new, -2 clears cationCheck and +1 clears
            // anionCheck, so the charge is refused. If -2 is stored and -1 is new, anionCheck
            // stays true and -1 is added.
            foreach(FormalCharge charges in ExhaustiveChemicalCompositionGenerator.GetFeasibleFormalCharges(TargetNumAtomsNumber)) 
            {
                // If the formal charge set is not all anion, 
                // don't allow the new formal charge to be added.
                if (!charges.IsAnion())
                {
                    anionCheck = false;
                }

                // If the formal charge set is not all cation, 
                // don't allow the new formal charge to be added.
                if (!charges.IsCation())
                {
                    cationCheck = false;
                }
            }

            // If the formal charge set is not all anion, 
            // don't allow the new formal charge to be added.
            if (!formalCharge.IsAnion())
            {
                // The new charge is tested after the stored ones, so one charge of the other kind
                // is enough to clear a flag.
                anionCheck = false;
            }
            // If the formal charge set is not all cation, 
            // don't allow the new formal charge to be added.
            if (!formalCharge.IsCation())
            {
                // A charge that is neither anionic nor cationic clears both flags here.
                cationCheck = false;
            }

            // If the formal charge is either anion or cation, 
            // add the formal charge.
            if (anionCheck | cationCheck)
            {
                // Add the formal charge.
                ExhaustiveChemicalCompositionGenerator.AddFeasibleFormalCharge(TargetNumAtomsNumber, formalCharge);

                // Update feasible formal charges list view.
                UpdateFeasibleFormalChargesListView();
            }
            else
            {
                // Shown when the stored charges and the new one are not all anions or all cations;
                // the generator is left as it was.
                MessageBox.Show("Do not mix the anionic and cationic formal charges");
            }
        }

        /// <summary>Press the formalChargeCancelButton</summary>
        /// <param name="sender">This class</param>
        /// <param name="e">System event</param>
        private void formalChargeCancelButton_Click(object sender, EventArgs e)
        {
            // Initialize chemical element combo box.
            chemicalElementComboBox.SelectedIndex = -1;

            // Initialize formal charge add tools.
            InitializeFormalChargeAddTools();
        }

        /// <summary>Press the openExhaustiveChemicalCompositionFileMenuItem</summary>
        /// <param name="sender">This class</param>
        /// <param name="e">System event</param>
        private void openExhaustiveChemicalCompositionFileMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user confirms a file in the dialog.
            if (openExhaustiveChemicalCompositionFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Declare variables

                // Reader for a file of crystal prediction settings.
                CrystalPredictionSupercomputingFileReader reader = new()
                {
                    FilePath = openExhaustiveChemicalCompositionFileDialog.FileName
                };

                // Read the file of exhaustive chemical composition setting for crystal prediction.
                reader.Read();

                // Load the form
                ExhaustiveChemicalCompositionMenuForm_Load(sender, e);
            }
        }

        /// <summary>Press the backButton</summary>
        /// <param name="sender">This class</param>
        /// <param name="e">System event</param>
        private void backButton_Click(object sender, EventArgs e)
        {
            // Clear to manage exhaustive chemical compositions.
            ExhaustiveChemicalCompositionGenerator.Clear();

            // Close the form.
            Close();
        }

        /// <summary>Press the generateButton</summary>
        /// <param name="sender">This class</param>
        /// <param name="e">System event</param>
        private void generateButton_Click(object sender, EventArgs e)
        {
            // Checks whether or not the manager has been prepared for generating the exhaustive chemical compositions.
            if (!IsValidInitialStructureGeneratings()) return;

            // The exhaustive chemical compositions is going to be generated.
            Close();
        }

        /// <summary>
        /// Check whether the manager has been prepared for generating the exhaustive chemical compositions.
        /// </summary>
        /// <returns>true if the manager has been prepared for generating the exhaustive chemical compositions; false otherwise</returns>
        private bool IsValidInitialStructureGeneratings()
        {
            // Walks every atom count from MinNumAtoms to MaxNumAtoms inclusive and stops at the
            // first one whose count is zero. For example, with a range of 2 to 4 and counts set
            // only for 2 and 4, the message names 3 and false is returned.
            for (ushort i = ExhaustiveChemicalCompositionGenerator.MinNumAtoms; i <= ExhaustiveChemicalCompositionGenerator.MaxNumAtoms; i++)
            {
                // Get the initial structure generating number.
                ulong numInitialStructureGeneratings = ExhaustiveChemicalCompositionGenerator.GetInitialStructureGenerating(i);

                // A count that is zero fails the check; Set never stores zero, so this marks an
                // atom count that was never set or was cleared.
                if (numInitialStructureGeneratings == 0)
                {
                    StringBuilder stringBuilder = new();
                    stringBuilder.Append("When the number of atoms per unit cell is ");
                    stringBuilder.Append(i.ToString());
                    stringBuilder.Append(", there is no initial structure generation.");
                    MessageBox.Show(stringBuilder.ToString());

                    return false;
                }
            }
            // Reached when every atom count in the range has a nonzero count, or when the minimum
            // is above the maximum and the loop body never runs.
            return true;
        }

        /// <summary>Initialize the chemical element combo box</summary>
        private void InitializeChemicalElementComboBox()
        {
            // Clearing first keeps a repeated Load from adding each symbol twice.
            chemicalElementComboBox.Items.Clear();
            // One entry is added for each atomic number that GetDefinedAtomicNumbers returns,
            // shown as its element symbol text.
            foreach (AtomicNumber atomicNumber in AtomicNumber.GetDefinedAtomicNumbers())
            {
                ElementSymbol tempElementSymbol = atomicNumber.ToElementSymbol();
                chemicalElementComboBox.Items.Add(tempElementSymbol.ToString());
            }
        }

        /// <summary>Initialize the formal charge combo box</summary>
        private void InitializeFormalChargeComboBox()
        {
            formalChargeComboBox.Items.Clear();
            // Fills the combo box with the twelve nonzero charges from -4 to +8; zero is skipped
            // because the add check relies on each charge being an anion or a cation.
            for (short i = -4; i <= 8; i++)
            {
                if (i != 0)
                {
                    FormalCharge tempFormalCharge = new(i);
                    formalChargeComboBox.Items.Add(tempFormalCharge.ToString());
                }
            }
        }

        /// <summary>Initialize the tools to set the initial structure generating variables</summary>
        private void InitializeInitialStructureGeneratingSetTools()
        {
            // Setting the up-down to 0 raises its ValueChanged handler, which also moves the track
            // bar to 0; the next line sets the track bar explicitly as well.
            initialStructureGeneratingUpDown.Value = 0;
            initialStructureGeneratingTrackBar.Value = 0;
            initialStructureGeneratingSetButton.Enabled = false;
            initialStructureGeneratingCancelButton.Enabled = false;
            initialStructureGeneratingUpDown.Enabled = false;
            initialStructureGeneratingTrackBar.Enabled = false;
        }

        /// <summary>Initialize the tools to add formal charges</summary>
        private void InitializeFormalChargeAddTools()
        {
            // SelectedIndex -1 clears the selection, so the formal charge Add handler reports that
            // no charge is selected until the user picks one again.
            formalChargeComboBox.SelectedIndex = -1;
            formalChargeComboBox.Enabled = false;
            formalChargeAddButton.Enabled = false;
            formalChargeCancelButton.Enabled = false;
        }


        /// <summary>Update the initial structure generating list view.</summary>
        private void UpdateInitialStructureGeneratingListView()
        {
            // Builds one row per atom count that has an entry, with the count of initial structure
            // generations beside it. The designer's ascending Sorting orders the rows by comparing
            // this first column as text.
            initialStructureGeneratingListView.Items.Clear();
            foreach (ushort numAtoms in ExhaustiveChemicalCompositionGenerator.GetTargetNumAtoms())
            {
                ListViewItem item = new(numAtoms.ToString());

                item.SubItems.Add(ExhaustiveChemicalCompositionGenerator.GetInitialStructureGenerating(numAtoms).ToString());

                initialStructureGeneratingListView.Items.Add(item);
            }
        }

        /// <summary>Update the feasible formal charges list view.</summary>
        private void UpdateFeasibleFormalChargesListView()
        {
            feasibleFormalChargesListView.Items.Clear();

            // Builds one row per element of the generator's chemical system, keyed by the atomic
            // number's text, with its feasible charges in the second column.
            foreach (AtomicNumber atomicNumber in ExhaustiveChemicalCompositionGenerator.GetChemicalSystem())
            {
                StringBuilder stringBuilder = new();
                foreach (FormalCharge feasibleFormalCharge in ExhaustiveChemicalCompositionGenerator.GetFeasibleFormalCharges(atomicNumber))
                {
                    // The separator is written only before the second and later charges, so three
                    // charges give the first one followed by two spaces before each of the others,
                    // with no leading or trailing spaces.
                    if (0 < stringBuilder.Length)
                    {
                        stringBuilder.Append("  ");
                        stringBuilder.Append(feasibleFormalCharge.ToString());
                    }
                    else
                    {
                        stringBuilder.Append(feasibleFormalCharge.ToString());
                    }
                }

                ListViewItem item = new(atomicNumber.ToString());
                item.SubItems.Add(stringBuilder.ToString());

                feasibleFormalChargesListView.Items.Add(item);
            }
        }

        /// <summary>
        /// Releses the unmanaged resources used by the Form and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose and only when it was created;
            // the base class then disposes the form and its controls.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExhaustiveChemicalCompositionMenuForm));
            feasibleFormalChargesListView = new ListView();
            elementSymbol = new ColumnHeader();
            feasibleFormalCharges = new ColumnHeader();
            minNumAtomsUpDown = new NumericUpDown();
            maxNumCationRatioUpDown = new NumericUpDown();
            maxNumAtomsUpDown = new NumericUpDown();
            maxNumAnionRatioUpDown = new NumericUpDown();
            generateButton = new Button();
            backButton = new Button();
            statusStrip = new StatusStrip();
            formalChargeComboBox = new ComboBox();
            chemicalElementAddButton = new Button();
            chemicalElementComboBox = new ComboBox();
            panel2 = new Panel();
            maxNumCationRatioLabel = new Label();
            maxNumAnionRatioLabel = new Label();
            maxNumAtomsLabel = new Label();
            minNumAtomsLabel = new Label();
            panel5 = new Panel();
            numAtomsPerUnitCellLabel = new Label();
            initialStructureGeneratingAddButton = new Button();
            lowerBoundMinNumAtomsUpDown = new NumericUpDown();
            initialStructureGeneratingClearButton = new Button();
            fromMinSpaceGroupLabel = new Label();
            toMaxSpaceGroupLabel = new Label();
            upperBoundMinNumAtomsUpDown = new NumericUpDown();
            panel1 = new Panel();
            panel3 = new Panel();
            formalChargeCancelButton = new Button();
            formalChargeAddButton = new Button();
            additionalFormalChargeLabel = new Label();
            chemicalElementClearButton = new Button();
            panel4 = new Panel();
            panel6 = new Panel();
            initialStructureGeneratingSetButton = new Button();
            initialStructureGeneratingCancelButton = new Button();
            initialStructureGeneratingUpDown = new NumericUpDown();
            initialStructureGeneratingTrackBar = new TrackBar();
            initialStructureGeneratingLabel = new Label();
            initialStructureGeneratingListView = new ListView();
            numAtoms = new ColumnHeader();
            initialStructureGenerating = new ColumnHeader();
            menuStrip = new MenuStrip();
            FileMenuItem = new ToolStripMenuItem();
            openExhaustiveChemicalCompositionFileMenuItem = new ToolStripMenuItem();
            toolMenuItem = new ToolStripMenuItem();
            openExhaustiveChemicalCompositionFileDialog = new OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)minNumAtomsUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)maxNumCationRatioUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)maxNumAtomsUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)maxNumAnionRatioUpDown).BeginInit();
            panel2.SuspendLayout();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lowerBoundMinNumAtomsUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)upperBoundMinNumAtomsUpDown).BeginInit();
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)initialStructureGeneratingUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)initialStructureGeneratingTrackBar).BeginInit();
            menuStrip.SuspendLayout();
            SuspendLayout();
            // 
            // feasibleFormalChargesListView
            // 
            feasibleFormalChargesListView.Columns.AddRange(new ColumnHeader[] { elementSymbol, feasibleFormalCharges });
            feasibleFormalChargesListView.Location = new System.Drawing.Point(16, 16);
            feasibleFormalChargesListView.Name = "feasibleFormalChargesListView";
            feasibleFormalChargesListView.Size = new System.Drawing.Size(452, 144);
            feasibleFormalChargesListView.Sorting = SortOrder.Ascending;
            feasibleFormalChargesListView.TabIndex = 49;
            feasibleFormalChargesListView.UseCompatibleStateImageBehavior = false;
            feasibleFormalChargesListView.View = View.Details;
            // 
            // elementSymbol
            //
            elementSymbol.Text = "Element symbol";
            elementSymbol.Width = 180;
            //
            // feasibleFormalCharges
            //
            feasibleFormalCharges.Text = "Feasible formal charges";
            feasibleFormalCharges.Width = 250;
            // 
            // minNumAtomsUpDown
            // 
            minNumAtomsUpDown.Location = new System.Drawing.Point(16, 36);
            minNumAtomsUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            minNumAtomsUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            minNumAtomsUpDown.Name = "minNumAtomsUpDown";
            minNumAtomsUpDown.Size = new System.Drawing.Size(68, 25);
            minNumAtomsUpDown.TabIndex = 66;
            minNumAtomsUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            minNumAtomsUpDown.ValueChanged += minNumAtomsUpDown_ValueChanged;
            // 
            // maxNumCationRatioUpDown
            // 
            maxNumCationRatioUpDown.Location = new System.Drawing.Point(348, 104);
            maxNumCationRatioUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            maxNumCationRatioUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            maxNumCationRatioUpDown.Name = "maxNumCationRatioUpDown";
            maxNumCationRatioUpDown.Size = new System.Drawing.Size(72, 25);
            maxNumCationRatioUpDown.TabIndex = 67;
            maxNumCationRatioUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            maxNumCationRatioUpDown.ValueChanged += maxNumCationRatioUpDown_ValueChanged;
            // 
            // maxNumAtomsUpDown
            // 
            maxNumAtomsUpDown.Location = new System.Drawing.Point(16, 104);
            maxNumAtomsUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            maxNumAtomsUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            maxNumAtomsUpDown.Name = "maxNumAtomsUpDown";
            maxNumAtomsUpDown.Size = new System.Drawing.Size(68, 25);
            maxNumAtomsUpDown.TabIndex = 68;
            maxNumAtomsUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            maxNumAtomsUpDown.ValueChanged += maxNumAtomsUpDown_ValueChanged;
            // 
            // maxNumAnionRatioUpDown
            // 
            maxNumAnionRatioUpDown.Location = new System.Drawing.Point(348, 36);
            maxNumAnionRatioUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            maxNumAnionRatioUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            maxNumAnionRatioUpDown.Name = "maxNumAnionRatioUpDown";
            maxNumAnionRatioUpDown.Size = new System.Drawing.Size(68, 25);
            maxNumAnionRatioUpDown.TabIndex = 69;
            maxNumAnionRatioUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            maxNumAnionRatioUpDown.ValueChanged += maxNumAnionRatioUpDown_ValueChanged;
            // 
            // generateButton
            // 
            generateButton.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            generateButton.Location = new System.Drawing.Point(448, 764);
            generateButton.Name = "generateButton";
            generateButton.Size = new System.Drawing.Size(92, 32);
            generateButton.TabIndex = 74;
            generateButton.Text = "Generate";
            generateButton.UseVisualStyleBackColor = true;
            generateButton.Click += generateButton_Click;
            // 
            // backButton
            // 
            backButton.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            backButton.Location = new System.Drawing.Point(308, 764);
            backButton.Name = "backButton";
            backButton.Size = new System.Drawing.Size(92, 32);
            backButton.TabIndex = 73;
            backButton.Text = "Back";
            backButton.UseVisualStyleBackColor = true;
            backButton.Click += backButton_Click;
            //
            // statusStrip
            // 
            statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            statusStrip.Location = new System.Drawing.Point(0, 807);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new System.Drawing.Size(850, 22);
            statusStrip.TabIndex = 71;
            statusStrip.Text = "statusStrip";
            // 
            // formalChargeComboBox
            // 
            formalChargeComboBox.FormattingEnabled = true;
            formalChargeComboBox.Location = new System.Drawing.Point(20, 44);
            formalChargeComboBox.Name = "formalChargeComboBox";
            formalChargeComboBox.Size = new System.Drawing.Size(53, 25);
            formalChargeComboBox.TabIndex = 77;
            // 
            // chemicalElementAddButton
            // 
            chemicalElementAddButton.Location = new System.Drawing.Point(596, 16);
            chemicalElementAddButton.Name = "chemicalElementAddButton";
            chemicalElementAddButton.Size = new System.Drawing.Size(80, 32);
            chemicalElementAddButton.TabIndex = 76;
            chemicalElementAddButton.Text = "Add";
            chemicalElementAddButton.UseVisualStyleBackColor = true;
            chemicalElementAddButton.Click += chemicalElementAddButton_Click;
            //
            // chemicalElementComboBox
            //
            chemicalElementComboBox.FormattingEnabled = true;
            chemicalElementComboBox.Location = new System.Drawing.Point(508, 20);
            chemicalElementComboBox.Name = "chemicalElementComboBox";
            chemicalElementComboBox.Size = new System.Drawing.Size(76, 25);
            chemicalElementComboBox.TabIndex = 75;
            chemicalElementComboBox.SelectedIndexChanged += chemicalElementComboBox_SelectedIndexChanged;
            // 
            // panel2
            // 
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(maxNumCationRatioLabel);
            panel2.Controls.Add(maxNumAnionRatioLabel);
            panel2.Controls.Add(maxNumAtomsLabel);
            panel2.Controls.Add(minNumAtomsLabel);
            panel2.Controls.Add(minNumAtomsUpDown);
            panel2.Controls.Add(maxNumAtomsUpDown);
            panel2.Controls.Add(maxNumAnionRatioUpDown);
            panel2.Controls.Add(maxNumCationRatioUpDown);
            panel2.Location = new System.Drawing.Point(16, 40);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(708, 148);
            panel2.TabIndex = 78;
            // 
            // maxNumCationRatioLabel
            // 
            maxNumCationRatioLabel.AutoSize = true;
            maxNumCationRatioLabel.Location = new System.Drawing.Point(344, 80);
            maxNumCationRatioLabel.Name = "maxNumCationRatioLabel";
            maxNumCationRatioLabel.Size = new System.Drawing.Size(326, 17);
            maxNumCationRatioLabel.TabIndex = 81;
            maxNumCationRatioLabel.Text = "Maximum ratio of the numbers of cations per unit cell.";
            // 
            // maxNumAnionRatioLabel
            // 
            maxNumAnionRatioLabel.AutoSize = true;
            maxNumAnionRatioLabel.Location = new System.Drawing.Point(344, 12);
            maxNumAnionRatioLabel.Name = "maxNumAnionRatioLabel";
            maxNumAnionRatioLabel.Size = new System.Drawing.Size(322, 17);
            maxNumAnionRatioLabel.TabIndex = 80;
            maxNumAnionRatioLabel.Text = "Maximum ratio of the numbers of anions per unit cell.";
            // 
            // maxNumAtomsLabel
            // 
            maxNumAtomsLabel.AutoSize = true;
            maxNumAtomsLabel.Location = new System.Drawing.Point(16, 80);
            maxNumAtomsLabel.Name = "maxNumAtomsLabel";
            maxNumAtomsLabel.Size = new System.Drawing.Size(246, 17);
            maxNumAtomsLabel.TabIndex = 79;
            maxNumAtomsLabel.Text = "Maximum number of atoms per unit cell.";
            // 
            // minNumAtomsLabel
            // 
            minNumAtomsLabel.AutoSize = true;
            minNumAtomsLabel.Location = new System.Drawing.Point(12, 12);
            minNumAtomsLabel.Name = "minNumAtomsLabel";
            minNumAtomsLabel.Size = new System.Drawing.Size(242, 17);
            minNumAtomsLabel.TabIndex = 78;
            minNumAtomsLabel.Text = "Minimum number of atoms per unit cell.";
            // 
            // panel5
            // 
            panel5.BorderStyle = BorderStyle.Fixed3D;
            panel5.Controls.Add(numAtomsPerUnitCellLabel);
            panel5.Controls.Add(initialStructureGeneratingAddButton);
            panel5.Controls.Add(lowerBoundMinNumAtomsUpDown);
            panel5.Controls.Add(initialStructureGeneratingClearButton);
            panel5.Controls.Add(fromMinSpaceGroupLabel);
            panel5.Controls.Add(toMaxSpaceGroupLabel);
            panel5.Controls.Add(upperBoundMinNumAtomsUpDown);
            panel5.Location = new System.Drawing.Point(18, 172);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(286, 140);
            panel5.TabIndex = 79;
            // 
            // numAtomsPerUnitCellLabel
            // 
            numAtomsPerUnitCellLabel.AutoSize = true;
            numAtomsPerUnitCellLabel.Location = new System.Drawing.Point(16, 12);
            numAtomsPerUnitCellLabel.Name = "numAtomsPerUnitCellLabel";
            numAtomsPerUnitCellLabel.Size = new System.Drawing.Size(206, 17);
            numAtomsPerUnitCellLabel.TabIndex = 85;
            numAtomsPerUnitCellLabel.Text = "The number of atoms per unit cell";
            // 
            // initialStructureGeneratingAddButton
            // 
            initialStructureGeneratingAddButton.Location = new System.Drawing.Point(52, 88);
            initialStructureGeneratingAddButton.Name = "initialStructureGeneratingAddButton";
            initialStructureGeneratingAddButton.Size = new System.Drawing.Size(76, 32);
            initialStructureGeneratingAddButton.TabIndex = 84;
            initialStructureGeneratingAddButton.Text = "Add";
            initialStructureGeneratingAddButton.UseVisualStyleBackColor = true;
            initialStructureGeneratingAddButton.Click += initialStructureGeneratingAddButton_Click;
            // 
            // lowerBoundMinNumAtomsUpDown
            // 
            lowerBoundMinNumAtomsUpDown.Location = new System.Drawing.Point(72, 40);
            lowerBoundMinNumAtomsUpDown.Maximum = new decimal(new int[] { 230, 0, 0, 0 });
            lowerBoundMinNumAtomsUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            lowerBoundMinNumAtomsUpDown.Name = "lowerBoundMinNumAtomsUpDown";
            lowerBoundMinNumAtomsUpDown.Size = new System.Drawing.Size(60, 25);
            lowerBoundMinNumAtomsUpDown.TabIndex = 15;
            lowerBoundMinNumAtomsUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // initialStructureGeneratingClearButton
            // 
            initialStructureGeneratingClearButton.Location = new System.Drawing.Point(152, 88);
            initialStructureGeneratingClearButton.Name = "initialStructureGeneratingClearButton";
            initialStructureGeneratingClearButton.Size = new System.Drawing.Size(76, 32);
            initialStructureGeneratingClearButton.TabIndex = 83;
            initialStructureGeneratingClearButton.Text = "Clear";
            initialStructureGeneratingClearButton.UseVisualStyleBackColor = true;
            initialStructureGeneratingClearButton.Click += initialStructureGeneratingClearButton_Click;
            // 
            // fromMinSpaceGroupLabel
            // 
            fromMinSpaceGroupLabel.AutoSize = true;
            fromMinSpaceGroupLabel.Location = new System.Drawing.Point(28, 44);
            fromMinSpaceGroupLabel.Name = "fromMinSpaceGroupLabel";
            fromMinSpaceGroupLabel.Size = new System.Drawing.Size(36, 17);
            fromMinSpaceGroupLabel.TabIndex = 13;
            fromMinSpaceGroupLabel.Text = "from";
            // 
            // toMaxSpaceGroupLabel
            // 
            toMaxSpaceGroupLabel.AutoSize = true;
            toMaxSpaceGroupLabel.Location = new System.Drawing.Point(144, 44);
            toMaxSpaceGroupLabel.Name = "toMaxSpaceGroupLabel";
            toMaxSpaceGroupLabel.Size = new System.Drawing.Size(19, 17);
            toMaxSpaceGroupLabel.TabIndex = 14;
            toMaxSpaceGroupLabel.Text = "to";
            // 
            // upperBoundMinNumAtomsUpDown
            // 
            upperBoundMinNumAtomsUpDown.Location = new System.Drawing.Point(172, 40);
            upperBoundMinNumAtomsUpDown.Maximum = new decimal(new int[] { 230, 0, 0, 0 });
            upperBoundMinNumAtomsUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            upperBoundMinNumAtomsUpDown.Name = "upperBoundMinNumAtomsUpDown";
            upperBoundMinNumAtomsUpDown.Size = new System.Drawing.Size(60, 25);
            upperBoundMinNumAtomsUpDown.TabIndex = 16;
            upperBoundMinNumAtomsUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(chemicalElementComboBox);
            panel1.Controls.Add(chemicalElementAddButton);
            panel1.Controls.Add(panel3);
            panel1.Controls.Add(chemicalElementClearButton);
            panel1.Controls.Add(feasibleFormalChargesListView);
            panel1.Location = new System.Drawing.Point(16, 552);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(816, 180);
            panel1.TabIndex = 81;
            // 
            // panel3
            // 
            panel3.BorderStyle = BorderStyle.Fixed3D;
            panel3.Controls.Add(formalChargeCancelButton);
            panel3.Controls.Add(formalChargeAddButton);
            panel3.Controls.Add(additionalFormalChargeLabel);
            panel3.Controls.Add(formalChargeComboBox);
            panel3.Location = new System.Drawing.Point(508, 64);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(284, 96);
            panel3.TabIndex = 36;
            //
            // formalChargeCancelButton
            // 
            formalChargeCancelButton.Location = new System.Drawing.Point(176, 40);
            formalChargeCancelButton.Name = "formalChargeCancelButton";
            formalChargeCancelButton.Size = new System.Drawing.Size(80, 32);
            formalChargeCancelButton.TabIndex = 47;
            formalChargeCancelButton.Text = "Cancel";
            formalChargeCancelButton.UseVisualStyleBackColor = true;
            formalChargeCancelButton.Click += formalChargeCancelButton_Click;
            // 
            // formalChargeAddButton
            // 
            formalChargeAddButton.Location = new System.Drawing.Point(88, 40);
            formalChargeAddButton.Name = "formalChargeAddButton";
            formalChargeAddButton.Size = new System.Drawing.Size(78, 32);
            formalChargeAddButton.TabIndex = 46;
            formalChargeAddButton.Text = "Add";
            formalChargeAddButton.UseVisualStyleBackColor = true;
            formalChargeAddButton.Click += formalChargeAddButton_Click;
            // 
            // additionalFormalChargeLabel
            // 
            additionalFormalChargeLabel.AutoSize = true;
            additionalFormalChargeLabel.Location = new System.Drawing.Point(12, 12);
            additionalFormalChargeLabel.Name = "additionalFormalChargeLabel";
            additionalFormalChargeLabel.Size = new System.Drawing.Size(206, 17);
            additionalFormalChargeLabel.TabIndex = 13;
            additionalFormalChargeLabel.Text = "Additional feasible formal charge.";
            // 
            // chemicalElementClearButton
            // 
            chemicalElementClearButton.Location = new System.Drawing.Point(684, 16);
            chemicalElementClearButton.Name = "chemicalElementClearButton";
            chemicalElementClearButton.Size = new System.Drawing.Size(80, 32);
            chemicalElementClearButton.TabIndex = 38;
            chemicalElementClearButton.Text = "Clear";
            chemicalElementClearButton.UseVisualStyleBackColor = true;
            chemicalElementClearButton.Click += chemicalElementClearButton_Click;
            // 
            // panel4
            // 
            panel4.BorderStyle = BorderStyle.FixedSingle;
            panel4.Controls.Add(panel6);
            panel4.Controls.Add(panel5);
            panel4.Controls.Add(initialStructureGeneratingListView);
            panel4.Location = new System.Drawing.Point(16, 204);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(816, 332);
            panel4.TabIndex = 82;
            // 
            // panel6
            // 
            panel6.BorderStyle = BorderStyle.Fixed3D;
            panel6.Controls.Add(initialStructureGeneratingSetButton);
            panel6.Controls.Add(initialStructureGeneratingCancelButton);
            panel6.Controls.Add(initialStructureGeneratingUpDown);
            panel6.Controls.Add(initialStructureGeneratingTrackBar);
            panel6.Controls.Add(initialStructureGeneratingLabel);
            panel6.Location = new System.Drawing.Point(328, 172);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(468, 140);
            panel6.TabIndex = 36;
            // 
            // initialStructureGeneratingSetButton
            // 
            initialStructureGeneratingSetButton.Location = new System.Drawing.Point(160, 32);
            initialStructureGeneratingSetButton.Name = "initialStructureGeneratingSetButton";
            initialStructureGeneratingSetButton.Size = new System.Drawing.Size(76, 32);
            initialStructureGeneratingSetButton.TabIndex = 86;
            initialStructureGeneratingSetButton.Text = "Set";
            initialStructureGeneratingSetButton.UseVisualStyleBackColor = true;
            initialStructureGeneratingSetButton.Click += initialStructureGeneratingSetButton_Click;
            // 
            // initialStructureGeneratingCancelButton
            // 
            initialStructureGeneratingCancelButton.Location = new System.Drawing.Point(244, 32);
            initialStructureGeneratingCancelButton.Name = "initialStructureGeneratingCancelButton";
            initialStructureGeneratingCancelButton.Size = new System.Drawing.Size(76, 32);
            initialStructureGeneratingCancelButton.TabIndex = 85;
            initialStructureGeneratingCancelButton.Text = "Cancel";
            initialStructureGeneratingCancelButton.UseVisualStyleBackColor = true;
            initialStructureGeneratingCancelButton.Click += initialStructureGeneratingCancelButton_Click;
            // 
            // initialStructureGeneratingUpDown
            // 
            initialStructureGeneratingUpDown.Increment = new decimal(new int[] { 10000, 0, 0, 0 });
            initialStructureGeneratingUpDown.Location = new System.Drawing.Point(20, 36);
            initialStructureGeneratingUpDown.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
            initialStructureGeneratingUpDown.Name = "initialStructureGeneratingUpDown";
            initialStructureGeneratingUpDown.Size = new System.Drawing.Size(120, 25);
            initialStructureGeneratingUpDown.TabIndex = 17;
            initialStructureGeneratingUpDown.ValueChanged += initialStructureGeneratingUpDown_ValueChanged;
            // 
            // initialStructureGeneratingTrackBar
            // 
            initialStructureGeneratingTrackBar.LargeChange = 100000;
            initialStructureGeneratingTrackBar.Location = new System.Drawing.Point(20, 80);
            initialStructureGeneratingTrackBar.Maximum = 1000000;
            initialStructureGeneratingTrackBar.Name = "initialStructureGeneratingTrackBar";
            initialStructureGeneratingTrackBar.Size = new System.Drawing.Size(424, 45);
            initialStructureGeneratingTrackBar.SmallChange = 10000;
            initialStructureGeneratingTrackBar.TabIndex = 83;
            initialStructureGeneratingTrackBar.TickFrequency = 50000;
            initialStructureGeneratingTrackBar.Scroll += initialStructureGeneratingTrackBar_Scroll;
            // 
            // initialStructureGeneratingLabel
            // 
            initialStructureGeneratingLabel.AutoSize = true;
            initialStructureGeneratingLabel.Location = new System.Drawing.Point(16, 12);
            initialStructureGeneratingLabel.Name = "initialStructureGeneratingLabel";
            initialStructureGeneratingLabel.Size = new System.Drawing.Size(260, 17);
            initialStructureGeneratingLabel.TabIndex = 13;
            initialStructureGeneratingLabel.Text = "The number of initial structure generations.";
            // 
            // initialStructureGeneratingListView
            // 
            initialStructureGeneratingListView.Columns.AddRange(new ColumnHeader[] { numAtoms, initialStructureGenerating });
            initialStructureGeneratingListView.Location = new System.Drawing.Point(16, 12);
            initialStructureGeneratingListView.Name = "initialStructureGeneratingListView";
            initialStructureGeneratingListView.Size = new System.Drawing.Size(780, 136);
            initialStructureGeneratingListView.Sorting = SortOrder.Ascending;
            initialStructureGeneratingListView.TabIndex = 49;
            initialStructureGeneratingListView.UseCompatibleStateImageBehavior = false;
            initialStructureGeneratingListView.View = View.Details;
            // 
            // numAtoms
            // 
            numAtoms.Text = "Number of atoms per unit cell";
            numAtoms.Width = 400;
            // 
            // initialStructureGenerating
            // 
            initialStructureGenerating.Text = "Number of initial structure generations";
            initialStructureGenerating.Width = 350;
            // 
            // menuStrip
            // 
            menuStrip.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            menuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            menuStrip.Items.AddRange(new ToolStripItem[] { FileMenuItem, toolMenuItem });
            menuStrip.Location = new System.Drawing.Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new System.Drawing.Size(850, 27);
            menuStrip.TabIndex = 83;
            menuStrip.Text = "menuStrip";
            // 
            // FileMenuItem
            // 
            FileMenuItem.DropDownItems.AddRange(new ToolStripItem[] { openExhaustiveChemicalCompositionFileMenuItem });
            FileMenuItem.Name = "FileMenuItem";
            FileMenuItem.Size = new System.Drawing.Size(43, 23);
            FileMenuItem.Text = "File";
            // 
            // openExhaustiveChemicalCompositionFileMenuItem
            //
            openExhaustiveChemicalCompositionFileMenuItem.Name = "openExhaustiveChemicalCompositionFileMenuItem";
            openExhaustiveChemicalCompositionFileMenuItem.Size = new System.Drawing.Size(370, 24);
            openExhaustiveChemicalCompositionFileMenuItem.Text = "Open File for Exhausive Chemical Compositions";
            openExhaustiveChemicalCompositionFileMenuItem.Click += openExhaustiveChemicalCompositionFileMenuItem_Click;
            // 
            // toolMenuItem
            // 
            toolMenuItem.Name = "toolMenuItem";
            toolMenuItem.Size = new System.Drawing.Size(54, 23);
            toolMenuItem.Text = "Tools";
            // 
            // openExhaustiveChemicalCompositionFileDialog
            //
            openExhaustiveChemicalCompositionFileDialog.FileName = "openExhaustiveChemicalCompositionFileDialog";
            // 
            // ExhaustiveChemicalCompositionMenuForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(850, 829);
            Controls.Add(menuStrip);
            Controls.Add(panel4);
            Controls.Add(panel1);
            Controls.Add(panel2);
            Controls.Add(generateButton);
            Controls.Add(backButton);
            Controls.Add(statusStrip);
            Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "ExhaustiveChemicalCompositionMenuForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "TORSALIX";
            Load += ExhaustiveChemicalCompositionMenuForm_Load;
            ((System.ComponentModel.ISupportInitialize)minNumAtomsUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)maxNumCationRatioUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)maxNumAtomsUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)maxNumAnionRatioUpDown).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)lowerBoundMinNumAtomsUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)upperBoundMinNumAtomsUpDown).EndInit();
            panel1.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel4.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)initialStructureGeneratingUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)initialStructureGeneratingTrackBar).EndInit();
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
