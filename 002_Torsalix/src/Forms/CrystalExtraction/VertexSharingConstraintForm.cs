/*
 * Edits three kinds of vertex-sharing constraints in a Windows Forms step: feasible vertex-sharing
 * compositions per symbol, infeasible vertex-shared symbol pairs, and vertex-sharing frustration
 * pairs. The first two are written into the static CoordinationLinkingConstraints store as soon as
 * Add or Clear is clicked, and their list views are then rebuilt from that store. Frustrations are
 * edited only in a list box and are copied into GeometricalFrustrationConstraints when Back or
 * Next is clicked. Each constraint panel follows one order: pick a symbol, press Constrain to
 * enable the sub-controls, then Add, Cancel or Clear, which reset and disable them again.
 */
using ChemToolkit.Generic;
using Torsalix.ApplicationServices;
using static Torsalix.ApplicationServices.CrystalExtractor;
using Torsalix.IO.CrystalExtraction;
using Torsalix.MathematicalCrystalChemistry.ChemicalElements;
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Torsalix.Forms.CrystalExtraction
{
    public partial class VertexSharingConstraintForm : Form
    {
        /// <summary>
        /// InitializeComponent only creates the controls; all combo box and list contents are
        /// filled in the Load handler.
        /// </summary>
        public VertexSharingConstraintForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the whole form from the constraint stores. The open-file handler calls it again
        /// after a read, so any list-box frustration edits not yet committed are replaced by what
        /// GeometricalFrustrationConstraints holds.
        /// </summary>
        private void VertexSharingConstraintForm_Load(object sender, EventArgs e)
        {
            // The clears are needed because this handler can run more than once, and without them
            // each rerun would append a second copy of every symbol.
            feasibleVertexSharingElementComboBox.Items.Clear();
            additionalFeasibleVertexSharedElementComboBox.Items.Clear();
            infeasibleVertexSharingElementComboBox.Items.Clear();
            additionalInfeasibleVertexSharedElementComboBox.Items.Clear();
            vertexSharedFormerElementComboBox.Items.Clear();
            vertexSharedLatterElementComboBox.Items.Clear();
            // All six combo boxes get the same symbol strings. This matters because the click
            // handlers rebuild SuperAtomicSymbol values from the selected text.
            foreach (SuperAtomicSymbol superSymbol in ChemicalElementConstraints.GetConstrainedSuperAtomicSymbols())
            {
                feasibleVertexSharingElementComboBox.Items.Add(superSymbol.ToString());
                additionalFeasibleVertexSharedElementComboBox.Items.Add(superSymbol.ToString());
                infeasibleVertexSharingElementComboBox.Items.Add(superSymbol.ToString());
                additionalInfeasibleVertexSharedElementComboBox.Items.Add(superSymbol.ToString());
                vertexSharedFormerElementComboBox.Items.Add(superSymbol.ToString());
                vertexSharedLatterElementComboBox.Items.Add(superSymbol.ToString());
            }

            // The sub-controls start disabled, so a composition or infeasible element can only be
            // added after Constrain has been pressed with a symbol chosen.
            disableConstrainFeasibleVertexSharings();
            disableConstrainInfeasibleVertexSharedElements();

            updateFeasibleVertexSharingsListView();
            updateInfeasibleVertexSharedElementsListView();

            feasibleVertexSharingFrustrationsListBox.Items.Clear();
            foreach (var pair in GeometricalFrustrationConstraints.GetFeasibleVertexSharingFrustrations())
            {
                StringBuilder builder = new StringBuilder();
                // Uses the same "X-Y" text that updateFeasibleVertexSharingFrustations splits on
                // '-'.
                builder.Append(pair.Key.ToString()); builder.Append('-'); builder.Append(pair.Value.ToString());
                feasibleVertexSharingFrustrationsListBox.Items.Add(builder.ToString());
            }
        }

        private void feasibleVertexSharingConstrainButton_Click(object sender, EventArgs e)
        {
            // Unlike the other handlers, this one tests SelectedIndex rather than the selected
            // text, but both reject the no-selection case.
            if (feasibleVertexSharingElementComboBox.SelectedIndex == -1)
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            // Starts a fresh composition each time Constrain is pressed, so text left from an
            // earlier attempt is not carried over to a new symbol.
            additionalFeasibleVertexSharedElementComboBox.SelectedIndex = -1;
            feasibleNumVertexSharingUpDown.Value = 1;
            additionalFeasibleVertexSharingCompositionTextBox.Text = string.Empty;

            additionalFeasibleVertexSharedElementComboBox.Enabled = true;
            feasibleNumVertexSharingUpDown.Enabled = true;
            feasibleVertexSharedElementAddButton.Enabled = true;
            feasibleVertexSharingAddButton.Enabled = true;
            feasibleVertexSharingCancelButton.Enabled = true;
        }

        private void feasibleVertexSharingClearButton_Click(object sender, EventArgs e)
        {
            string feasibleSelectedItem = feasibleVertexSharingElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(feasibleSelectedItem))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            // Rebuilds the symbol from the combo box text.
            SuperAtomicSymbol superSymbol = new SuperAtomicSymbol(feasibleSelectedItem);
            // Removes every feasible vertex sharing recorded for this symbol, not just one entry.
            CoordinationLinkingConstraints.RemoveFeasibleVertexSharings(superSymbol);

            // Resets the sub-controls before the list is redrawn, so a half-built composition for
            // the cleared symbol is discarded.
            disableConstrainFeasibleVertexSharings();
            updateFeasibleVertexSharingsListView();
            feasibleVertexSharingElementComboBox.SelectedIndex = -1;
        }

        private void feasibleVertexSharedElementAddButton_Click(object sender, EventArgs e)
        {
            string incrementSelectedItem = additionalFeasibleVertexSharedElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(incrementSelectedItem))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            // Whatever is already in the text box is parsed back into a composition. An empty box
            // yields an empty composition, so the first increment starts from nothing.
            ChemicalComposition<SuperAtomicSymbol> composition = ParseSuperChemicalComposition(additionalFeasibleVertexSharingCompositionTextBox.Text);

            ChemicalComposition<SuperAtomicSymbol> increment;
            StringBuilder builder = new StringBuilder();
            // The up-down value is a decimal and is cast to ushort. It is reset to 1 after each
            // add and by the disable step.
            ushort quantity = (ushort)feasibleNumVertexSharingUpDown.Value;
            // Builds text such as "X3" from the selected symbol "X" and a quantity of 3, so the
            // increment goes through the same parser as the typed text.
            builder.Append(incrementSelectedItem); builder.Append(quantity);
            increment = ParseSuperChemicalComposition(builder.ToString());

            // The increment is merged into the existing composition, and the box is rewritten from
            // ToShortString. The Add button later re-parses this text with the letters-then-digits
            // pattern, so the shown form must stay parseable by it.
            composition.Add(increment);
            additionalFeasibleVertexSharingCompositionTextBox.Text = composition.ToShortString();
            additionalFeasibleVertexSharedElementComboBox.SelectedIndex = -1;
            feasibleNumVertexSharingUpDown.Value = 1;
        }

        private void feasibleVertexSharingAddButton_Click(object sender, EventArgs e)
        {
            string feasibleSelectedItem = feasibleVertexSharingElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(feasibleSelectedItem))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            // The text is captured before the box is cleared, and the stored composition is parsed
            // from this copy.
            string additionalFeasibleVertexSharings = additionalFeasibleVertexSharingCompositionTextBox.Text;
            if (string.IsNullOrEmpty(additionalFeasibleVertexSharings))
            {
                MessageBox.Show("Fill in the additional feasible vertex sharings.");
                return;
            }

            additionalFeasibleVertexSharingCompositionTextBox.Text = string.Empty;

            SuperAtomicSymbol superSymbol = new SuperAtomicSymbol(feasibleSelectedItem);
            ChemicalComposition<SuperAtomicSymbol> composition = ParseSuperChemicalComposition(additionalFeasibleVertexSharings);
            // The whole accumulated composition is stored as one feasible vertex sharing for the
            // chosen symbol.
            CoordinationLinkingConstraints.AddFeasibleVertexSharing(superSymbol, composition);

            updateFeasibleVertexSharingsListView();
            disableConstrainFeasibleVertexSharings();
            feasibleVertexSharingElementComboBox.SelectedIndex = -1;
        }

        private void feasibleVertexSharingCancelButton_Click(object sender, EventArgs e)
        {
            feasibleVertexSharingElementComboBox.SelectedIndex = -1;
            disableConstrainFeasibleVertexSharings();
        }

        private void infeasibleVertexSharingConstrainButton_Click(object sender, EventArgs e)
        {
            if (infeasibleVertexSharingElementComboBox.SelectedIndex == -1)
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            // Only the element picker is reset here; the infeasible panel has no quantity or
            // composition text of its own.
            additionalInfeasibleVertexSharedElementComboBox.SelectedIndex = -1;

            additionalInfeasibleVertexSharedElementComboBox.Enabled = true;
            infeasibleVertexSharedElementAddButton.Enabled = true;
            infeasibleVertexSharedElementCancelButton.Enabled = true;
        }

        private void infeasibleVertexSharingClearButton_Click(object sender, EventArgs e)
        {
            string infeasibleSelectedItem = infeasibleVertexSharingElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(infeasibleSelectedItem))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            SuperAtomicSymbol superSymbol = new SuperAtomicSymbol(infeasibleSelectedItem);
            // Drops every infeasible vertex-shared element recorded for the chosen symbol.
            CoordinationLinkingConstraints.RemoveInfeasibleVertexSharedSuperChemicalElements(superSymbol);

            disableConstrainInfeasibleVertexSharedElements();
            updateInfeasibleVertexSharedElementsListView();
            infeasibleVertexSharingElementComboBox.SelectedIndex = -1;
        }

        private void infeasibleVertexSharedElementAddButton_Click(object sender, EventArgs e)
        {
            // The symbol from the main infeasible combo box is the one whose vertices are shared,
            // and the second combo box names the element paired with it as infeasible.
            string vertexSharedSelectedItem = infeasibleVertexSharingElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(vertexSharedSelectedItem))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            string infeasibleSelectedItem = additionalInfeasibleVertexSharedElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(infeasibleSelectedItem))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            additionalFeasibleVertexSharingCompositionTextBox.Text = string.Empty;

            SuperAtomicSymbol vertexSharedSuperSymbol = new SuperAtomicSymbol(vertexSharedSelectedItem);
            SuperAtomicSymbol infeasibleSuperSymbol = new SuperAtomicSymbol(infeasibleSelectedItem);
            // Each click records a single pair. To mark several elements, the user repeats
            // Constrain and Add, because Add disables the panel again.
            CoordinationLinkingConstraints.AddInfeasibleVertexSharedSuperChemicalElements(vertexSharedSuperSymbol, infeasibleSuperSymbol);

            updateInfeasibleVertexSharedElementsListView();
            disableConstrainInfeasibleVertexSharedElements();
            infeasibleVertexSharingElementComboBox.SelectedIndex = -1;
        }

        private void infeasibleVertexSharedElementCancelButton_Click(object sender, EventArgs e)
        {
            infeasibleVertexSharingElementComboBox.SelectedIndex = -1;
            disableConstrainInfeasibleVertexSharedElements();
        }

        private void vertexSharingFrustrationRemoveButton_Click(object sender, EventArgs e)
        {
            // A click with nothing selected does nothing, with no message shown. A removal changes
            // only the list box until Back or Next commits it.
            if (feasibleVertexSharingFrustrationsListBox.SelectedIndex != -1)
            {
                int selectedIndex = feasibleVertexSharingFrustrationsListBox.SelectedIndex;
                feasibleVertexSharingFrustrationsListBox.Items.RemoveAt(selectedIndex);
                feasibleVertexSharingFrustrationsListBox.SelectedIndex = -1;
            }
        }

        private void vertexSharingFrustrationAddButton_Click(object sender, EventArgs e)
        {
            // The two pickers are read separately; picking the same symbol in both is allowed and
            // gives an entry such as "X-X".
            string formerSuperAtomicSymbol = vertexSharedFormerElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(formerSuperAtomicSymbol))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            string latterSuperAtomicSymbol = vertexSharedLatterElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(latterSuperAtomicSymbol))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            // Takes a snapshot of the current entries so a pair already listed is not added twice.
            SortedSet<string> stringSet = new SortedSet<string>();
            foreach (string str in feasibleVertexSharingFrustrationsListBox.Items)
            {
                stringSet.Add(str);
            }

            string newString = string.Empty;
            {
                StringBuilder builder = new StringBuilder();
                // Normalises the pair order so that picking Y then X and picking X then Y both
                // give "X-Y". For example, "Y".CompareTo("X") is positive, so the else branch
                // writes latter-former. Equal symbols fall into the first branch.
                if (formerSuperAtomicSymbol.CompareTo(latterSuperAtomicSymbol) < 1)
                {
                    builder.Append(formerSuperAtomicSymbol); builder.Append('-'); builder.Append(latterSuperAtomicSymbol);
                }
                else
                {
                    builder.Append(latterSuperAtomicSymbol); builder.Append('-'); builder.Append(formerSuperAtomicSymbol);
                }

                newString = builder.ToString();
                // A duplicate is skipped without any message, and the pickers are still cleared
                // below.
                if (!stringSet.Contains(newString))
                {
                    feasibleVertexSharingFrustrationsListBox.Items.Add(newString);
                }

                vertexSharedFormerElementComboBox.SelectedIndex = -1;
                vertexSharedLatterElementComboBox.SelectedIndex = -1;
            }
        }

        private void vertexSharingFrustrationClearButton_Click(object sender, EventArgs e)
        {
            // Only resets the two pickers; the frustration list itself is left untouched.
            vertexSharedFormerElementComboBox.SelectedIndex = -1;
            vertexSharedLatterElementComboBox.SelectedIndex = -1;
        }

        private void openFileMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The reader is given the chosen path and reads it. The form is then reloaded so
                // its controls reflect the constraint stores after the read.
                CrystalExtractionFileReader extractionFileReader = new CrystalExtractionFileReader();
                extractionFileReader.FilePath = openFileDialog.FileName;
                extractionFileReader.Read();

                // Calling the Load handler also disables both constrain panels and clears the
                // current combo box selections.
                VertexSharingConstraintForm_Load(sender, e);
            }
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            // Frustrations must be committed before closing, because until then they exist only in
            // the list box. The same call is made on both Back and Next.
            updateFeasibleVertexSharingFrustations();

            // Records the previous step as the next form to show, then closes this one.
            CrystalExtractor.ExtractionFormType = CrystalExtractor.ExtractionFormTypes.InfeasibleCoordinationPolyhedra;
            this.Close();
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            updateFeasibleVertexSharingFrustations();

            // Records the edge-sharing step as the next form to show.
            CrystalExtractor.ExtractionFormType = CrystalExtractor.ExtractionFormTypes.EdgeSharingConstraints;
            this.Close();
        }

        // private methods

        private void disableConstrainFeasibleVertexSharings()
        {
            // Clears the composition being built as well as disabling the panel, so Add, Cancel,
            // Clear and a fresh load all leave no partial composition behind.
            additionalFeasibleVertexSharedElementComboBox.SelectedIndex = -1;
            feasibleNumVertexSharingUpDown.Value = 1;
            additionalFeasibleVertexSharingCompositionTextBox.Text = string.Empty;

            additionalFeasibleVertexSharedElementComboBox.Enabled = false;
            feasibleNumVertexSharingUpDown.Enabled = false;
            feasibleVertexSharedElementAddButton.Enabled = false;
            feasibleVertexSharingAddButton.Enabled = false;
            feasibleVertexSharingCancelButton.Enabled = false;
        }

        private void disableConstrainInfeasibleVertexSharedElements()
        {
            // Mirrors the feasible disable step, but the infeasible panel has only a picker and
            // two buttons to reset.
            additionalInfeasibleVertexSharedElementComboBox.SelectedIndex = -1;

            additionalInfeasibleVertexSharedElementComboBox.Enabled = false;
            infeasibleVertexSharedElementAddButton.Enabled = false;
            infeasibleVertexSharedElementCancelButton.Enabled = false;
        }

        /// <summary>
        /// Rebuilds one row per symbol that has at least one feasible vertex sharing. Symbols
        /// constrained only in other ways get no row.
        /// </summary>
        private void updateFeasibleVertexSharingsListView()
        {
            feasibleVertexSharingsListView.Items.Clear();
            foreach (var superSymbol in CoordinationLinkingConstraints.GetConstrainedSuperAtomicSymbols())
            {
                StringBuilder builder = new StringBuilder();
                foreach (var composition in CoordinationLinkingConstraints.GetFeasibleVertexSharings(superSymbol))
                {
                    // Separates compositions with two spaces, so a symbol with compositions A and
                    // B shows "A  B" in its second column.
                    if (builder.Length > 0)
                    {
                        builder.Append("  "); builder.Append(composition.ToShortString());
                    }
                    else
                    {
                        builder.Append(composition.ToShortString());
                    }
                }

                // An empty builder means no compositions were found for the symbol in the loop
                // above, so no row is added.
                if (builder.Length > 0)
                {
                    ListViewItem newListViewItem = new ListViewItem(superSymbol.ToString());
                    newListViewItem.SubItems.Add(builder.ToString());

                    feasibleVertexSharingsListView.Items.Add(newListViewItem);
                }
            }
        }

        /// <summary>
        /// Update the list view control items for the infeasible vertex-shared element settings.
        /// </summary>
        private void updateInfeasibleVertexSharedElementsListView()
        {
            infeasibleVertexSharedElementsListView.Items.Clear();
            // Walks the same constrained-symbol list as the feasible view, but only symbols with
            // at least one infeasible partner produce a row.
            foreach (var superSymbol in CoordinationLinkingConstraints.GetConstrainedSuperAtomicSymbols())
            {
                StringBuilder builder = new StringBuilder();
                foreach (var impossibleSuperSymbol in CoordinationLinkingConstraints.GetInfeasibleVertexSharedSuperChemicalElements(superSymbol))
                {
                    // Uses the same two-space separator as the feasible view, listing each
                    // infeasible partner symbol once per entry returned.
                    if (builder.Length > 0)
                    {
                        builder.Append("  "); builder.Append(impossibleSuperSymbol.ToString());
                    }
                    else
                    {
                        builder.Append(impossibleSuperSymbol.ToString());
                    }
                }

                if (builder.Length > 0)
                {
                    ListViewItem newListViewItem = new ListViewItem(superSymbol.ToString());
                    newListViewItem.SubItems.Add(builder.ToString());

                    infeasibleVertexSharedElementsListView.Items.Add(newListViewItem);
                }
            }
        }

        /// <summary>
        /// Builds a composition from letter-run and digit-run pairs. For example, "X2Y1" gives X
        /// with 2 and Y with 1. Text with no digits after a letter run, such as "X", has no match
        /// and yields an empty composition, and characters outside the pattern are skipped.
        /// </summary>
        private ChemicalComposition<SuperAtomicSymbol> ParseSuperChemicalComposition(string compositionGeneratingText)
        {
            ChemicalComposition<SuperAtomicSymbol> composition = new ChemicalComposition<SuperAtomicSymbol>();
            foreach (Match match in Regex.Matches(compositionGeneratingText, @"([A-Za-z]+)(\d+)"))
            {
                SuperAtomicSymbol superSymbol = new SuperAtomicSymbol(match.Groups[1].ToString());
                // A digit run too large for ushort, above 65535, makes Convert.ToUInt16 throw an
                // OverflowException.
                ushort num = Convert.ToUInt16(match.Groups[2].ToString());

                composition.Add(superSymbol, num);
            }

            return composition;
        }

        /// <summary>
        /// Replaces the vertex-sharing frustrations in GeometricalFrustrationConstraints with the
        /// entries in the frustration list box. Until this runs, adds and removals live only in the
        /// list box.
        /// </summary>
        private void updateFeasibleVertexSharingFrustations()
        {
            // The store is emptied first so that it ends up holding exactly the list-box entries.
            // If an entry throws below, the store keeps only the entries added before it.
            GeometricalFrustrationConstraints.ClearFeasibleVertexSharingFrustrations();
            foreach (object mutualVertexSharingConstraintCandidate in feasibleVertexSharingFrustrationsListBox.Items)
            {
                // Each entry must be "X-Y" text. Splitting "X-Y" gives two parts, while text with
                // no '-' or with more than one '-' reaches the throw below.
                string[] splittedStrings = ((string)mutualVertexSharingConstraintCandidate).Split('-');

                if (splittedStrings.Length == 2)
                {
                    // Trim lets entries with spaces around the dash, such as "X - Y", still parse.
                    SuperAtomicSymbol formerSuperSymbol = new SuperAtomicSymbol(splittedStrings[0].Trim());
                    SuperAtomicSymbol latterSuperSymbol = new SuperAtomicSymbol(splittedStrings[1].Trim());

                    GeometricalFrustrationConstraints.AddFeasibleVertexSharingFrustrations(formerSuperSymbol, latterSuperSymbol);
                }
                else
                {
                    throw new InvalidOperationException("List box for vertex sharing frustrations is invalid.");
                }
            }
        }
    }
}
