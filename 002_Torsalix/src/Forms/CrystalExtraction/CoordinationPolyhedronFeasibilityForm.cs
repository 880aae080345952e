/*
 * Edits the feasibility constraints on coordination polyhedra that are held in
 * ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints. There are four kinds:
 * feasible compositions, feasible covalent bond compositions, feasible ionic bond compositions and
 * feasible point symmetries, each keyed by a super-atomic symbol. All four sections follow the
 * same workflow: pick a symbol, press Constrain to enable that section's editor, build an entry,
 * then press Add to store it or Cancel to drop it; Clear removes every stored entry for the picked
 * symbol. A composition draft lives only as text in a read-only box, and
 * ParseSuperChemicalComposition converts it both when a term is appended and when the draft is
 * committed. After each change the matching list view is rebuilt from the shared store, and Back
 * or Next record the next extraction form in ExtractionFormType and close.
 */
using System;
using System.Windows.Forms;
using ChemToolkit.Generic;
using Torsalix.MathematicalCrystalChemistry.ChemicalElements;
using Torsalix.MathematicalCrystalChemistry.Extraction;

namespace Torsalix.Forms.CrystalExtraction
{
    public partial class CoordinationPolyhedronFeasibilityForm : Form
    {
        public CoordinationPolyhedronFeasibilityForm()
        {
            // Creates the controls and wires the event handlers declared in the designer file; the
            // Load handler fills the controls afterwards.
            InitializeComponent();
        }

        /// <summary>
        /// Fills every element picker with symbols from ChemicalElementConstraints and the symmetry
        /// picker with all point symmetries. It then disables all four editors and rebuilds the
        /// four list views from the stored constraints. openFileMenuItem_Click calls this handler
        /// again after reading a file, so each list is cleared first to keep items from doubling.
        /// </summary>
        private void CoordinationPolyhedronFeasibilityForm_Load(object sender, EventArgs e)
        {
            feasibleCoordinationElementsComboBox.Items.Clear();
            feasibleCovalentCoordinationElementsComboBox.Items.Clear();
            feasibleIonicCoordinationElementsComboBox.Items.Clear();
            coordinationSymmetryElementComboBox.Items.Clear();

            additionalCoordinatedElementComboBox.Items.Clear();
            additionalCovalentCoordinatedElementComboBox.Items.Clear();
            additionalIonicCoordinatedElementComboBox.Items.Clear();

            // Each symbol goes into seven combo boxes as its ToString text. The pickers therefore
            // hold strings, which is why the handlers read them with SelectedItem as string and
            // rebuild a SuperAtomicSymbol from that text.
            foreach (SuperAtomicSymbol superAtomicSymbol in ApplicationServices.CrystalExtractor.ChemicalElementConstraints.GetConstrainedSuperAtomicSymbols())
            {
                feasibleCoordinationElementsComboBox.Items.Add(superAtomicSymbol.ToString());
                feasibleCovalentCoordinationElementsComboBox.Items.Add(superAtomicSymbol.ToString());
                feasibleIonicCoordinationElementsComboBox.Items.Add(superAtomicSymbol.ToString());

                coordinationSymmetryElementComboBox.Items.Add(superAtomicSymbol.ToString());

                additionalCoordinatedElementComboBox.Items.Add(superAtomicSymbol.ToString());
                additionalCovalentCoordinatedElementComboBox.Items.Add(superAtomicSymbol.ToString());
                additionalIonicCoordinatedElementComboBox.Items.Add(superAtomicSymbol.ToString());
            }

            additionalFeasibleCoordinationSymmetryComboBox.Items.Clear();
            // The symmetry picker shows ToPointSymmetryName output, and
            // feasibleCoordinationSymmetryAddButton_Click maps the chosen name back with
            // ParsePointSymmetrySymbol. The two conversions must therefore stay inverse for every
            // value that GetAllPointSymmetries returns.
            foreach (CoordinationPolyhedronConstraints.PointSymmetries pointSymmetries in CoordinationPolyhedronConstraints.GetAllPointSymmetries())
            {
                additionalFeasibleCoordinationSymmetryComboBox.Items.Add(CoordinationPolyhedronConstraints.ToPointSymmetryName(pointSymmetries));
            }

            // All editors start disabled and only a Constrain click enables one, so no draft can
            // be built before a target symbol has been picked.
            disableConstrainCoordinationComposition();
            disableConstrainCovalentCoordinationComposition();
            disableConstrainIonicCoordinationComposition();
            disableConstrainCoordinationSymmetry();

            // The list views take their symbols from CoordinationPolyhedronConstraints, not from
            // ChemicalElementConstraints as the pickers do, so a row appears only for a symbol
            // that has stored entries in that category.
            updateFeasibleCoordinationCompositionsListView();
            updateFeasibleCovalentCoordinationCompositionsListView();
            updateFeasibleIonicCoordinationCompositionsListView();

            updateCoordinationSymmetryConstraintsListView();
        }

        /// <summary>
        /// Opens the composition editor for the symbol chosen in
        /// feasibleCoordinationElementsComboBox. Only the selection index is checked here. The
        /// symbol text is read again when Add is pressed, so if the selection changes between
        /// Constrain and Add, the draft is committed under the newly selected symbol.
        /// </summary>
        private void feasibleCoordinationCompositionConstrainButton_Click(object sender, EventArgs e)
        {
            if (feasibleCoordinationElementsComboBox.SelectedIndex == -1)
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            // Returns the term picker and the count to their starting state: no element chosen and
            // count 1, which matches the designer's Minimum.
            additionalCoordinatedElementComboBox.SelectedIndex = -1;
            additionalCoordinatedElementAddingUpDown.Value = 1;

            additionalCoordinatedElementComboBox.Enabled = true;
            additionalCoordinatedElementAddingUpDown.Enabled = true;
            additionalCoordinatedElementAddButton.Enabled = true;

            feasibleCoordinationCompositionAddButton.Enabled = true;
            feasibleCoordinationCompositionCancelButton.Enabled = true;

            // Emptying the draft box discards any composition left over from an earlier,
            // unfinished edit.
            additionalFeasibleCoordinationCompositionTextBox.Text = string.Empty;
        }

        /// <summary>
        /// Removes every feasible composition stored for the selected symbol through
        /// RemoveFeasibleCoordinationCompositions, then closes the editor, rebuilds the list and
        /// clears the selection. With nothing selected, SelectedItem is null, the as-cast yields
        /// null and a message is shown instead.
        /// </summary>
        private void feasibleCoordinationCompositionClearButton_Click(object sender, EventArgs e)
        {
            string? superAtomicSymbolText = feasibleCoordinationElementsComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(superAtomicSymbolText))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            // The symbol is rebuilt from the text the Load handler put into the picker.
            SuperAtomicSymbol superAtomicSymbol = new SuperAtomicSymbol(superAtomicSymbolText);

            ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints.RemoveFeasibleCoordinationCompositions(superAtomicSymbol);

            disableConstrainCoordinationComposition();

            updateFeasibleCoordinationCompositionsListView();

            feasibleCoordinationElementsComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Appends one symbol-and-count term to the draft composition. The current draft text is
        /// parsed, and the new term is written as the symbol text followed by the count; for
        /// example "Si" with count 4 gives "Si4". That string is parsed into its own composition,
        /// combined into the draft through ChemicalComposition.Add, and written back with
        /// ToShortString. On the first click the box is empty, so parsing yields an empty
        /// composition to add to.
        /// </summary>
        private void additionalCoordinatedElementAddButton_Click(object sender, EventArgs e)
        {
            string? superAtomicSymbolText = additionalCoordinatedElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(superAtomicSymbolText))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            ChemicalComposition<SuperAtomicSymbol> superChemicalComposition = ParseSuperChemicalComposition(additionalFeasibleCoordinationCompositionTextBox.Text);
            ChemicalComposition<SuperAtomicSymbol> additionalSuperChemicalComposition;
            System.Text.StringBuilder stringBuilder = new();
            // The designer sets the up-down Minimum to 1, so the cast sees a count of at least 1.
            // The count is appended as decimal digits, which the parser's digit group reads back.
            ushort stoichiometry = (ushort)additionalCoordinatedElementAddingUpDown.Value;
            stringBuilder.Append(superAtomicSymbolText);
            stringBuilder.Append(stoichiometry);
            additionalSuperChemicalComposition = ParseSuperChemicalComposition(stringBuilder.ToString());
            superChemicalComposition.Add(additionalSuperChemicalComposition);
            // The draft survives only as text, so the next term and the final Add depend on
            // ParseSuperChemicalComposition reading back what ToShortString wrote. Only
            // letter-run-then-digit-run pairs survive that re-parse.
            additionalFeasibleCoordinationCompositionTextBox.Text = superChemicalComposition.ToShortString();

            // Resetting the picker and count after each term prepares the editor for the next
            // term, with no earlier choice left selected.
            additionalCoordinatedElementComboBox.SelectedIndex = -1;
            additionalCoordinatedElementAddingUpDown.Value = 1;
        }

        /// <summary>
        /// Commits the draft as one feasible composition for the symbol selected in the left
        /// picker. Both a selected symbol and a non-empty draft are required. The draft text is
        /// parsed and passed to AddFeasibleCoordinationCompositions, after which the list is
        /// rebuilt and the editor and selection are reset.
        /// </summary>
        private void feasibleCoordinationCompositionAddButton_Click(object sender, EventArgs e)
        {
            string? superAtomicSymbolText = feasibleCoordinationElementsComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(superAtomicSymbolText))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            string combinationText = additionalFeasibleCoordinationCompositionTextBox.Text;
            if (string.IsNullOrEmpty(combinationText))
            {
                MessageBox.Show("Fill in the additional feasible composition of coordination polyhedron.");
                return;
            }

            // The draft text was already copied to combinationText above, so emptying the box here
            // does not lose it.
            additionalFeasibleCoordinationCompositionTextBox.Text = string.Empty;
            
            SuperAtomicSymbol superAtomicSymbol = new SuperAtomicSymbol(superAtomicSymbolText);
            ChemicalComposition<SuperAtomicSymbol> superChemicalComposition = ParseSuperChemicalComposition(combinationText);

            // The store receives the composition parsed from the draft, not the draft text itself.
            ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints.AddFeasibleCoordinationCompositions(superAtomicSymbol, superChemicalComposition);

            updateFeasibleCoordinationCompositionsListView();

            disableConstrainCoordinationComposition();

            // Clearing the element selection means the next edit needs a fresh pick, so an old
            // target does not carry over.
            feasibleCoordinationElementsComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Cancel discards the draft: the left selection is cleared, and
        /// disableConstrainCoordinationComposition empties and disables the editor. The store is
        /// not touched.
        /// </summary>
        private void feasibleCoordinationCompositionCancelButton_Click(object sender, EventArgs e)
        {
            feasibleCoordinationElementsComboBox.SelectedIndex = -1;

            disableConstrainCoordinationComposition();
        }

        /// <summary>
        /// Covalent counterpart of feasibleCoordinationCompositionConstrainButton_Click. It
        /// requires a selection in the covalent picker, then resets and enables the covalent term
        /// editor and empties its draft box.
        /// </summary>
        private void feasibleCovalentCoordinationCompositionConstrainButton_Click(object sender, EventArgs e)
        {
            if (feasibleCovalentCoordinationElementsComboBox.SelectedIndex == -1)
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            additionalCovalentCoordinatedElementComboBox.SelectedIndex = -1;
            additionalCovalentCoordinatedElementAddingUpDown.Value = 1;

            additionalCovalentCoordinatedElementComboBox.Enabled = true;
            additionalCovalentCoordinatedElementAddingUpDown.Enabled = true;
            additionalCovalentCoordinatedElementAddButton.Enabled = true;

            feasibleCovalentCoordinationCompositionAddButton.Enabled = true;
            feasibleCovalentCoordinationCompositionCancelButton.Enabled = true;

            additionalFeasibleCovalentCoordinationCompositionTextBox.Text = string.Empty;
        }

        /// <summary>
        /// Removes all stored covalent compositions for the selected symbol through
        /// RemoveFeasibleCovalentCoordinationCompositions. Here the list is rebuilt before the
        /// editor is disabled, the reverse of the plain composition handler; the order has no
        /// effect because the two steps touch different controls.
        /// </summary>
        private void feasibleCovalentCoordinationCompositionClearButton_Click(object sender, EventArgs e)
        {
            string? superAtomicSymbolText = feasibleCovalentCoordinationElementsComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(superAtomicSymbolText))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            SuperAtomicSymbol superAtomicSymbol = new SuperAtomicSymbol(superAtomicSymbolText);

            ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints.RemoveFeasibleCovalentCoordinationCompositions(superAtomicSymbol);

            updateFeasibleCovalentCoordinationCompositionsListView();

            disableConstrainCovalentCoordinationComposition();

            feasibleCovalentCoordinationElementsComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Appends a term to the covalent draft with the same parse, combine and ToShortString
        /// round trip as additionalCoordinatedElementAddButton_Click. The draft is re-parsed from
        /// its text on every click, and the box's ReadOnly setting from the designer keeps users
        /// from typing into it.
        /// </summary>
        private void additionalCovalentCoordinatedElementAddButton_Click(object sender, EventArgs e)
        {
            string? superAtomicSymbolText = additionalCovalentCoordinatedElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(superAtomicSymbolText))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            ChemicalComposition<SuperAtomicSymbol> superChemicalComposition = ParseSuperChemicalComposition(additionalFeasibleCovalentCoordinationCompositionTextBox.Text);
            ChemicalComposition<SuperAtomicSymbol> additionalSuperChemicalComposition;
            System.Text.StringBuilder stringBuilder = new();
            ushort stoichiometry = (ushort)additionalCovalentCoordinatedElementAddingUpDown.Value;
            stringBuilder.Append(superAtomicSymbolText);
            stringBuilder.Append(stoichiometry);
            additionalSuperChemicalComposition = ParseSuperChemicalComposition(stringBuilder.ToString());
            superChemicalComposition.Add(additionalSuperChemicalComposition);
            additionalFeasibleCovalentCoordinationCompositionTextBox.Text = superChemicalComposition.ToShortString();

            additionalCovalentCoordinatedElementComboBox.SelectedIndex = -1;
            additionalCovalentCoordinatedElementAddingUpDown.Value = 1;
        }

        /// <summary>
        /// Commits the covalent draft to AddFeasibleCovalentCoordinationCompositions under the
        /// symbol selected in the covalent picker, with the same checks and reset order as the
        /// plain composition Add.
        /// </summary>
        private void feasibleCovalentCoordinationCompositionAddButton_Click(object sender, EventArgs e)
        {
            string? superAtomicSymbolText = feasibleCovalentCoordinationElementsComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(superAtomicSymbolText))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            string combinationText = additionalFeasibleCovalentCoordinationCompositionTextBox.Text;
            if (string.IsNullOrEmpty(combinationText))
            {
                MessageBox.Show("Fill in the additional feasible composition of covalent bonds in coordination polyhedron.");
                return;
            }

            // Safe to empty here, because combinationText already holds the covalent draft.
            additionalFeasibleCovalentCoordinationCompositionTextBox.Text = string.Empty;

            SuperAtomicSymbol superAtomicSymbol = new SuperAtomicSymbol(superAtomicSymbolText);
            ChemicalComposition<SuperAtomicSymbol> superChemicalComposition = ParseSuperChemicalComposition(combinationText);

            ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints.AddFeasibleCovalentCoordinationCompositions(superAtomicSymbol, superChemicalComposition);

            updateFeasibleCovalentCoordinationCompositionsListView();

            disableConstrainCovalentCoordinationComposition();

            feasibleCovalentCoordinationElementsComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Discards the covalent draft and disables its editor; stored covalent compositions stay
        /// as they are.
        /// </summary>
        private void feasibleCovalentCoordinationCompositionCancelButton_Click(object sender, EventArgs e)
        {
            feasibleCovalentCoordinationElementsComboBox.SelectedIndex = -1;

            disableConstrainCovalentCoordinationComposition();
        }

        /// <summary>
        /// Ionic counterpart of the composition Constrain handler. It requires a selection in the
        /// ionic picker, then resets and enables the ionic term editor and empties its draft box.
        /// </summary>
        private void feasibleIonicCoordinationCompositionConstrainButton_Click(object sender, EventArgs e)
        {
            if (feasibleIonicCoordinationElementsComboBox.SelectedIndex == -1)
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            additionalIonicCoordinatedElementComboBox.SelectedIndex = -1;
            additionalIonicCoordinatedElementAddingUpDown.Value = 1;

            additionalIonicCoordinatedElementComboBox.Enabled = true;
            additionalIonicCoordinatedElementAddingUpDown.Enabled = true;
            additionalIonicCoordinatedElementAddButton.Enabled = true;

            feasibleIonicCoordinationCompositionAddButton.Enabled = true;
            feasibleIonicCoordinationCompositionCancelButton.Enabled = true;

            additionalFeasibleIonicCoordinationCompositionTextBox.Text = string.Empty;
        }

        /// <summary>
        /// Removes all ionic compositions stored for the selected symbol through
        /// RemoveFeasibleIonicCoordinationCompositions, then resets the editor, the list and the
        /// selection.
        /// </summary>
        private void feasibleIonicCoordinationCompositionClearButton_Click(object sender, EventArgs e)
        {
            string? superAtomicSymbolText = feasibleIonicCoordinationElementsComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(superAtomicSymbolText))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            SuperAtomicSymbol superAtomicSymbol = new SuperAtomicSymbol(superAtomicSymbolText);

            ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints.RemoveFeasibleIonicCoordinationCompositions(superAtomicSymbol);

            disableConstrainIonicCoordinationComposition();

            updateFeasibleIonicCoordinationCompositionsListView();

            feasibleIonicCoordinationElementsComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Adds one symbol-count term to the ionic draft, using the same parse, combine and
        /// ToShortString round trip as the other two composition sections.
        /// </summary>
        private void additionalIonicCoordinatedElementAddButton_Click(object sender, EventArgs e)
        {
            string? superAtomicSymbolText = additionalIonicCoordinatedElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(superAtomicSymbolText))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            ChemicalComposition<SuperAtomicSymbol> superChemicalComposition = ParseSuperChemicalComposition(additionalFeasibleIonicCoordinationCompositionTextBox.Text);
            ChemicalComposition<SuperAtomicSymbol> additionalSuperChemicalComposition;
            System.Text.StringBuilder stringBuilder = new();
            ushort stoichiometry = (ushort)additionalIonicCoordinatedElementAddingUpDown.Value;
            stringBuilder.Append(superAtomicSymbolText);
            stringBuilder.Append(stoichiometry);
            additionalSuperChemicalComposition = ParseSuperChemicalComposition(stringBuilder.ToString());
            superChemicalComposition.Add(additionalSuperChemicalComposition);
            additionalFeasibleIonicCoordinationCompositionTextBox.Text = superChemicalComposition.ToShortString();

            additionalIonicCoordinatedElementComboBox.SelectedIndex = -1;
            additionalIonicCoordinatedElementAddingUpDown.Value = 1;
        }

        /// <summary>
        /// Commits the ionic draft through AddFeasibleIonicCoordinationCompositions. A missing
        /// symbol or an empty draft box is refused with a message before anything is stored.
        /// </summary>
        private void feasibleIonicCoordinationCompositionAddButton_Click(object sender, EventArgs e)
        {
            string? superAtomicSymbolText = feasibleIonicCoordinationElementsComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(superAtomicSymbolText))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            string combinationText = additionalFeasibleIonicCoordinationCompositionTextBox.Text;
            if (string.IsNullOrEmpty(combinationText))
            {
                MessageBox.Show("Fill in the additional feasible composition of ionic bonds in coordination polyhedron.");
                return;
            }

            additionalFeasibleIonicCoordinationCompositionTextBox.Text = string.Empty;

            SuperAtomicSymbol superAtomicSymbol = new SuperAtomicSymbol(superAtomicSymbolText);
            ChemicalComposition<SuperAtomicSymbol> superChemicalComposition = ParseSuperChemicalComposition(combinationText);

            ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints.AddFeasibleIonicCoordinationCompositions(superAtomicSymbol, superChemicalComposition);

            updateFeasibleIonicCoordinationCompositionsListView();

            disableConstrainIonicCoordinationComposition();

            feasibleIonicCoordinationElementsComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Cancels only the ionic edit; the stored constraints are unchanged.
        /// </summary>
        private void feasibleIonicCoordinationCompositionCancelButton_Click(object sender, EventArgs e)
        {
            feasibleIonicCoordinationElementsComboBox.SelectedIndex = -1;

            disableConstrainIonicCoordinationComposition();
        }

        /// <summary>
        /// Enables the symmetry picker and its Add and Cancel buttons for the symbol selected in
        /// coordinationSymmetryElementComboBox. Unlike the composition sections there is no draft:
        /// each Add commits exactly one point symmetry.
        /// </summary>
        private void coordinationSymmetryConstrainButton_Click(object sender, EventArgs e)
        {
            if (coordinationSymmetryElementComboBox.SelectedIndex == -1)
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            // The symmetry choice is reset, so every new edit needs an explicit pick.
            additionalFeasibleCoordinationSymmetryComboBox.SelectedIndex = -1;

            additionalFeasibleCoordinationSymmetryComboBox.Enabled = true;
            feasibleCoordinationSymmetryAddButton.Enabled = true;
            feasibleCoordinationSymmetryCancelButton.Enabled = true;
        }

        /// <summary>
        /// Removes every feasible symmetry stored for the selected symbol through
        /// RemoveFeasibleCoordinationSymmetries, then disables the editor, rebuilds the list and
        /// clears both pickers.
        /// </summary>
        private void coordinationSymmetryClearButton_Click(object sender, EventArgs e)
        {
            string? superAtomicSymbolText = coordinationSymmetryElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(superAtomicSymbolText))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            SuperAtomicSymbol superAtomicSymbol = new SuperAtomicSymbol(superAtomicSymbolText);

            ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints.RemoveFeasibleCoordinationSymmetries(superAtomicSymbol);

            disableConstrainCoordinationSymmetry();

            updateCoordinationSymmetryConstraintsListView();

            coordinationSymmetryElementComboBox.SelectedIndex = -1;
            additionalFeasibleCoordinationSymmetryComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Commits one point symmetry for the selected symbol, and both the symbol and a symmetry
        /// name must be selected. The name was produced by ToPointSymmetryName in the Load handler;
        /// ParsePointSymmetrySymbol turns it back into an enum value before
        /// AddFeasibleCoordinationSymmetry stores it.
        /// </summary>
        private void feasibleCoordinationSymmetryAddButton_Click(object sender, EventArgs e)
        {
            string? superAtomicSymbolText = coordinationSymmetryElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(superAtomicSymbolText))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            string? pointSymmetryText = additionalFeasibleCoordinationSymmetryComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(pointSymmetryText))
            {
                MessageBox.Show("Select one of the point symmetry of coordination polyhedron.");
                return;
            }

            SuperAtomicSymbol superAtomicSymbol = new SuperAtomicSymbol(superAtomicSymbolText);
            // The picker is filled only from ToPointSymmetryName output, so the selected text is
            // one of those names.
            CoordinationPolyhedronConstraints.PointSymmetries pointSymmetries = CoordinationPolyhedronConstraints.ParsePointSymmetrySymbol(pointSymmetryText);

            ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints.AddFeasibleCoordinationSymmetry(superAtomicSymbol, pointSymmetries);

            updateCoordinationSymmetryConstraintsListView();

            disableConstrainCoordinationSymmetry();

            coordinationSymmetryElementComboBox.SelectedIndex = -1;
            additionalFeasibleCoordinationSymmetryComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Clears both pickers and disables the symmetry editor; stored symmetries are not changed.
        /// </summary>
        private void feasibleCoordinationSymmetryCancelButton_Click(object sender, EventArgs e)
        {
            coordinationSymmetryElementComboBox.SelectedIndex = -1;
            additionalFeasibleCoordinationSymmetryComboBox.SelectedIndex = -1;

            disableConstrainCoordinationSymmetry();
        }

        /// <summary>
        /// Loads constraints from a chosen file through CrystalExtractionFileReader, then reruns
        /// the Load handler so the pickers, editors and all four list views show what was read.
        /// Nothing happens if the dialog is dismissed.
        /// </summary>
        private void openFileMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                Torsalix.IO.CrystalExtraction.CrystalExtractionFileReader crystalExtractionFileReader =
                   new Torsalix.IO.CrystalExtraction.CrystalExtractionFileReader
                   {
                       FilePath = openFileDialog.FileName
                   };
                crystalExtractionFileReader.Read();
                // Calling the Load handler directly reuses its clear-and-refill steps; the sender
                // and event arguments are passed through, but that handler does not read them.
                CoordinationPolyhedronFeasibilityForm_Load(sender, e);
            }
        }

        /// <summary>
        /// Sets ExtractionFormType to InfeasibleChemicalElements and closes the form. Nothing here
        /// undoes edits already sent to ApplicationServices.CrystalExtractor.
        /// </summary>
        private void backButton_Click(object sender, EventArgs e)
        {
            ApplicationServices.CrystalExtractor.ExtractionFormType = ApplicationServices.CrystalExtractor.ExtractionFormTypes.InfeasibleChemicalElements;
            Close();
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            // Follows the same pattern as backButton_Click, but records
            // InfeasibleCoordinationPolyhedra as the next form.
            ApplicationServices.CrystalExtractor.ExtractionFormType = ApplicationServices.CrystalExtractor.ExtractionFormTypes.InfeasibleCoordinationPolyhedra;
            Close();
        }

        /// <summary>
        /// Returns the composition editor to its idle state: no element chosen, count 1, every
        /// editor control disabled and the draft box empty. It runs at load and after Add, Clear
        /// and Cancel, so a draft never outlives the action that ends it.
        /// </summary>
        private void disableConstrainCoordinationComposition()
        {
            additionalCoordinatedElementComboBox.SelectedIndex = -1;
            additionalCoordinatedElementAddingUpDown.Value = 1;

            additionalCoordinatedElementComboBox.Enabled = false;
            additionalCoordinatedElementAddingUpDown.Enabled = false;
            additionalCoordinatedElementAddButton.Enabled = false;

            feasibleCoordinationCompositionAddButton.Enabled = false;
            feasibleCoordinationCompositionCancelButton.Enabled = false;

            additionalFeasibleCoordinationCompositionTextBox.Text = string.Empty;
        }

        /// <summary>
        /// Covalent copy of disableConstrainCoordinationComposition; it leaves the covalent picker
        /// and its Constrain and Clear buttons untouched.
        /// </summary>
        private void disableConstrainCovalentCoordinationComposition()
        {
            additionalCovalentCoordinatedElementComboBox.SelectedIndex = -1;
            additionalCovalentCoordinatedElementAddingUpDown.Value = 1;

            additionalCovalentCoordinatedElementComboBox.Enabled = false;
            additionalCovalentCoordinatedElementAddingUpDown.Enabled = false;
            additionalCovalentCoordinatedElementAddButton.Enabled = false;

            feasibleCovalentCoordinationCompositionAddButton.Enabled = false;
            feasibleCovalentCoordinationCompositionCancelButton.Enabled = false;

            additionalFeasibleCovalentCoordinationCompositionTextBox.Text = string.Empty;
        }

        /// <summary>
        /// Ionic copy of disableConstrainCoordinationComposition; the ionic picker and its
        /// Constrain and Clear buttons keep their state.
        /// </summary>
        private void disableConstrainIonicCoordinationComposition()
        {
            additionalIonicCoordinatedElementComboBox.SelectedIndex = -1;
            additionalIonicCoordinatedElementAddingUpDown.Value = 1;

            additionalIonicCoordinatedElementComboBox.Enabled = false;
            additionalIonicCoordinatedElementAddingUpDown.Enabled = false;
            additionalIonicCoordinatedElementAddButton.Enabled = false;

            feasibleIonicCoordinationCompositionAddButton.Enabled = false;
            feasibleIonicCoordinationCompositionCancelButton.Enabled = false;

            additionalFeasibleIonicCoordinationCompositionTextBox.Text = string.Empty;
        }

        /// <summary>
        /// Clears the symmetry choice and disables the symmetry picker with its Add and Cancel
        /// buttons. The element picker, Constrain and Clear are left as they are, so a new edit can
        /// start.
        /// </summary>
        private void disableConstrainCoordinationSymmetry()
        {
            additionalFeasibleCoordinationSymmetryComboBox.SelectedIndex = -1;
            
            additionalFeasibleCoordinationSymmetryComboBox.Enabled = false;
            feasibleCoordinationSymmetryAddButton.Enabled = false;
            feasibleCoordinationSymmetryCancelButton.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the composition list from scratch. For each symbol from
        /// GetConstrainedSuperAtomicSymbols, the ToShortString forms of its feasible compositions
        /// are joined with two spaces; for example, entries "A1B2" and "C3" give "A1B2  C3". The
        /// designer's ascending Sorting orders the rows by symbol text.
        /// </summary>
        private void updateFeasibleCoordinationCompositionsListView()
        {
            feasibleCoordinationCompositionsListView.Items.Clear();
            foreach (SuperAtomicSymbol superAtomicSymbol in ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints.GetConstrainedSuperAtomicSymbols())
            {
                System.Text.StringBuilder stringBuilder = new();
                foreach (ChemicalComposition<SuperAtomicSymbol> combination in ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints.GetFeasibleCoordinationCompositions(superAtomicSymbol))
                {
                    // The separator goes only between entries, so the first entry is appended
                    // without leading spaces.
                    if (stringBuilder.Length > 0)
                    {
                        _ = stringBuilder.Append("  ");
                        _ = stringBuilder.Append(combination.ToShortString());
                    }
                    else
                    {
                        _ = stringBuilder.Append(combination.ToShortString());
                    }
                }

                // A symbol with no compositions in this category gets no row, which is how Clear
                // makes a symbol's row disappear on the next rebuild.
                if (stringBuilder.Length > 0)
                {
                    ListViewItem item = new(superAtomicSymbol.ToString());
                    _ = item.SubItems.Add(stringBuilder.ToString());
                    _ = feasibleCoordinationCompositionsListView.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Same rebuild for covalent compositions, reading
        /// GetFeasibleCovalentCoordinationCompositions for each symbol.
        /// </summary>
        private void updateFeasibleCovalentCoordinationCompositionsListView()
        {
            feasibleCovalentCoordinationCompositionsListView.Items.Clear();
            foreach (SuperAtomicSymbol superAtomicSymbol in ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints.GetConstrainedSuperAtomicSymbols())
            {
                System.Text.StringBuilder stringBuilder = new();
                foreach (ChemicalComposition<SuperAtomicSymbol> combination in ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints.GetFeasibleCovalentCoordinationCompositions(superAtomicSymbol))
                {
                    if (stringBuilder.Length > 0)
                    {
                        _ = stringBuilder.Append("  ");
                        _ = stringBuilder.Append(combination.ToShortString());
                    }
                    else
                    {
                        _ = stringBuilder.Append(combination.ToShortString());
                    }
                }

                if (stringBuilder.Length > 0)
                {
                    ListViewItem item = new(superAtomicSymbol.ToString());
                    _ = item.SubItems.Add(stringBuilder.ToString());
                    _ = feasibleCovalentCoordinationCompositionsListView.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Same rebuild for ionic compositions, reading GetFeasibleIonicCoordinationCompositions
        /// for each symbol.
        /// </summary>
        private void updateFeasibleIonicCoordinationCompositionsListView()
        {
            feasibleIonicCoordinationCompositionsListView.Items.Clear();
            foreach (SuperAtomicSymbol superAtomicSymbol in ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints.GetConstrainedSuperAtomicSymbols())
            {
                System.Text.StringBuilder stringBuilder = new();
                foreach (ChemicalComposition<SuperAtomicSymbol> combination in ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints.GetFeasibleIonicCoordinationCompositions(superAtomicSymbol))
                {
                    if (stringBuilder.Length > 0)
                    {
                        _ = stringBuilder.Append("  ");
                        _ = stringBuilder.Append(combination.ToShortString());
                    }
                    else
                    {
                        _ = stringBuilder.Append(combination.ToShortString());
                    }
                }

                if (stringBuilder.Length > 0)
                {
                    ListViewItem item = new(superAtomicSymbol.ToString());
                    _ = item.SubItems.Add(stringBuilder.ToString());
                    _ = feasibleIonicCoordinationCompositionsListView.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Same rebuild for point symmetries. Each value is shown through ToPointSymmetryName, the
        /// same names the symmetry picker offers.
        /// </summary>
        private void updateCoordinationSymmetryConstraintsListView()
        {
            coordinationSymmetryConstraintsListView.Items.Clear();
            foreach (SuperAtomicSymbol superAtomicSymbol in ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints.GetConstrainedSuperAtomicSymbols())
            {
                System.Text.StringBuilder stringBuilder = new();
                foreach (CoordinationPolyhedronConstraints.PointSymmetries combination in ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints.GetFeasibleCoordinationSymmetries(superAtomicSymbol))
                {
                    if (stringBuilder.Length > 0)
                    {
                        _ = stringBuilder.Append("  ");
                        _ = stringBuilder.Append(CoordinationPolyhedronConstraints.ToPointSymmetryName(combination));
                    }
                    else
                    {
                        _ = stringBuilder.Append(CoordinationPolyhedronConstraints.ToPointSymmetryName(combination));
                    }
                }

                if (stringBuilder.Length > 0)
                {
                    ListViewItem item = new(superAtomicSymbol.ToString());
                    _ = item.SubItems.Add(stringBuilder.ToString());
                    _ = coordinationSymmetryConstraintsListView.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Turns text into a composition by collecting every run of ASCII letters that is directly
        /// followed by digits; for example, "Ab12Cd3" gives Ab with 12 and Cd with 3. Characters
        /// outside such pairs are skipped, so empty text, or a symbol written without a count, adds
        /// nothing.
        /// </summary>
        private ChemicalComposition<SuperAtomicSymbol> ParseSuperChemicalComposition(string compositionGeneratingText)
        {
            ChemicalComposition<SuperAtomicSymbol> superChemicalComposition = new();
            System.Text.RegularExpressions.MatchCollection matches = System.Text.RegularExpressions.Regex.Matches(compositionGeneratingText, @"([A-Za-z]+)(\d+)");

            foreach (System.Text.RegularExpressions.Match match in matches)
            {
                SuperAtomicSymbol superAtomicSymbol = new(match.Groups[1].ToString());
                // Convert.ToUInt16 throws OverflowException for a digit run above 65535.
                ushort stoichiometry = Convert.ToUInt16(match.Groups[2].ToString());
                // Pairs reach ChemicalComposition.Add in text order, so a symbol that appears
                // twice in the text is passed to Add twice.
                superChemicalComposition.Add(superAtomicSymbol, stoichiometry);
            }

            return superChemicalComposition;
        }
    }
}
