/*
 * Edits three kinds of edge-sharing constraints for the crystal-extraction sequence. The first is
 * the feasible edge-sharing compositions for each super atomic symbol. The second is the elements
 * that a symbol may not share an edge with. The third is the pairs of symbols whose edge sharing
 * is a needed geometrical frustration. Feasible and infeasible edits go straight to
 * CoordinationLinkingConstraints, and their list views are then rebuilt from that store.
 * Frustration pairs stay only in the list box until Back or Next writes them to
 * GeometricalFrustrationConstraints. Those two buttons also pick the next form through
 * CrystalExtractor.ExtractionFormType and then close this one.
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
    public partial class EdgeSharingConstraintForm : Form
    {
        public EdgeSharingConstraintForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the whole screen from the static constraint stores, so it runs both on form
        /// load and after a file is opened. All six combo boxes get the same symbols from
        /// ChemicalElementConstraints. Both input panels are reset and disabled, and both list
        /// views and the frustration list box are refilled.
        /// </summary>
        private void EdgeSharingConstraintForm_Load(object sender, EventArgs e)
        {
            // These clears matter because this method runs again after Open File; without them
            // every symbol would be listed twice.
            feasibleEdgeSharingElementComboBox.Items.Clear();
            additionalFeasibleEdgeSharedElementComboBox.Items.Clear();
            infeasibleEdgeSharingElementComboBox.Items.Clear();
            additionalInfeasibleEdgeSharedElementComboBox.Items.Clear();
            edgeSharedFormerElementComboBox.Items.Clear();
            edgeSharedLatterElementComboBox.Items.Clear();
            foreach (SuperAtomicSymbol superSymbol in ChemicalElementConstraints.GetConstrainedSuperAtomicSymbols())
            {
                feasibleEdgeSharingElementComboBox.Items.Add(superSymbol.ToString());
                additionalFeasibleEdgeSharedElementComboBox.Items.Add(superSymbol.ToString());
                infeasibleEdgeSharingElementComboBox.Items.Add(superSymbol.ToString());
                additionalInfeasibleEdgeSharedElementComboBox.Items.Add(superSymbol.ToString());
                edgeSharedFormerElementComboBox.Items.Add(superSymbol.ToString());
                edgeSharedLatterElementComboBox.Items.Add(superSymbol.ToString());
            }

            // Input panels start disabled, and only a Constrain click enables them, which gives
            // each panel a select-then-edit order.
            disableConstrainFeasibleEdgeSharings();
            disableConstrainInfeasibleEdgeSharedElements();

            updateFeasibleEdgeSharingsListView();
            updateInfeasibleEdgeSharedElementsListView();

            // Each stored pair is shown as "Key-Value". updateFeasibleEdgeSharingFrustations
            // splits on '-' and expects exactly two parts, so this format and that parser must
            // stay in step.
            feasibleEdgeSharingFrustrationsListBox.Items.Clear();
            foreach (var pair in GeometricalFrustrationConstraints.GetFeasibleEdgeSharingFrustrations())
            {
                StringBuilder builder = new StringBuilder();
                builder.Append(pair.Key.ToString()); builder.Append('-'); builder.Append(pair.Value.ToString());
                feasibleEdgeSharingFrustrationsListBox.Items.Add(builder.ToString());
            }
        }

        /// <summary>
        /// Opens the composition-building panel for the symbol chosen in the left combo box. Its
        /// inputs are reset first, so every new composition starts empty with a quantity of 1.
        /// </summary>
        private void feasibleEdgeSharingConstrainButton_Click(object sender, EventArgs e)
        {
            if (feasibleEdgeSharingElementComboBox.SelectedIndex == -1)
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            additionalFeasibleEdgeSharedElementComboBox.SelectedIndex = -1;
            feasibleNumEdgeSharingUpDown.Value = 1;
            additionalFeasibleEdgeSharingCompositionTextBox.Text = string.Empty;

            additionalFeasibleEdgeSharedElementComboBox.Enabled = true;
            feasibleNumEdgeSharingUpDown.Enabled = true;
            feasibleEdgeSharedElementAddButton.Enabled = true;
            feasibleEdgeSharingAddButton.Enabled = true;
            feasibleEdgeSharingCancelButton.Enabled = true;
        }

        /// <summary>
        /// Removes every feasible edge sharing stored for the selected symbol, not a single
        /// composition, and then refreshes the list view.
        /// </summary>
        private void feasibleEdgeSharingClearButton_Click(object sender, EventArgs e)
        {
            string feasibleSelectedItem = feasibleEdgeSharingElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(feasibleSelectedItem))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            SuperAtomicSymbol superSymbol = new SuperAtomicSymbol(feasibleSelectedItem);
            CoordinationLinkingConstraints.RemoveFeasibleEdgeSharings(superSymbol);

            disableConstrainFeasibleEdgeSharings();
            updateFeasibleEdgeSharingsListView();
            feasibleEdgeSharingElementComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Adds one symbol and quantity to the composition being built in the read-only text box.
        /// The current text is parsed back into a composition, the new term is added, and the
        /// result is written back with ToShortString. That output must therefore stay matchable by
        /// the pattern in ParseSuperChemicalComposition.
        /// </summary>
        private void feasibleEdgeSharedElementAddButton_Click(object sender, EventArgs e)
        {
            string incrementSelectedItem = additionalFeasibleEdgeSharedElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(incrementSelectedItem))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            // When the text box is empty, the parse yields an empty composition, so the first Add
            // starts from nothing.
            ChemicalComposition<SuperAtomicSymbol> composition = ParseSuperChemicalComposition(additionalFeasibleEdgeSharingCompositionTextBox.Text);

            ChemicalComposition<SuperAtomicSymbol> increment;
            StringBuilder builder = new StringBuilder();
            // The up-down control has a minimum of 1 in the designer, so the quantity is never 0.
            // For example, choosing "O" with 3 builds "O3", which parses to one term of O with 3.
            ushort quantity = (ushort)feasibleNumEdgeSharingUpDown.Value;
            builder.Append(incrementSelectedItem); builder.Append(quantity);
            increment = ParseSuperChemicalComposition(builder.ToString());

            composition.Add(increment);
            additionalFeasibleEdgeSharingCompositionTextBox.Text = composition.ToShortString();
            additionalFeasibleEdgeSharedElementComboBox.SelectedIndex = -1;
            feasibleNumEdgeSharingUpDown.Value = 1;
        }

        /// <summary>
        /// Commits the built composition as one feasible edge sharing for the selected symbol. It
        /// needs both a selected symbol and a non-empty built composition.
        /// </summary>
        private void feasibleEdgeSharingAddButton_Click(object sender, EventArgs e)
        {
            string feasibleSelectedItem = feasibleEdgeSharingElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(feasibleSelectedItem))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            string additionalFeasibleEdgeSharings = additionalFeasibleEdgeSharingCompositionTextBox.Text;
            if (string.IsNullOrEmpty(additionalFeasibleEdgeSharings))
            {
                MessageBox.Show("Fill in the additional feasible edge sharings.");
                return;
            }

            // The text has already been copied to a local, so clearing the box here does not lose
            // the composition parsed below.
            additionalFeasibleEdgeSharingCompositionTextBox.Text = string.Empty;

            SuperAtomicSymbol superSymbol = new SuperAtomicSymbol(feasibleSelectedItem);
            ChemicalComposition<SuperAtomicSymbol> composition = ParseSuperChemicalComposition(additionalFeasibleEdgeSharings);
            CoordinationLinkingConstraints.AddFeasibleEdgeSharing(superSymbol, composition);

            // After this, the list view is refreshed and the panel closes again, so each Add needs
            // a fresh Constrain click.
            updateFeasibleEdgeSharingsListView();
            disableConstrainFeasibleEdgeSharings();
            feasibleEdgeSharingElementComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Drops the selection and any half-built composition without writing anything to the
        /// store.
        /// </summary>
        private void feasibleEdgeSharingCancelButton_Click(object sender, EventArgs e)
        {
            feasibleEdgeSharingElementComboBox.SelectedIndex = -1;
            disableConstrainFeasibleEdgeSharings();
        }

        /// <summary>
        /// Enables the panel for picking one element that may not share an edge with the selected
        /// symbol. This panel has no building step, so a single Add commits the pair.
        /// </summary>
        private void infeasibleEdgeSharingConstrainButton_Click(object sender, EventArgs e)
        {
            if (infeasibleEdgeSharingElementComboBox.SelectedIndex == -1)
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            additionalInfeasibleEdgeSharedElementComboBox.SelectedIndex = -1;

            additionalInfeasibleEdgeSharedElementComboBox.Enabled = true;
            infeasibleEdgeSharedElementAddButton.Enabled = true;
            infeasibleEdgeSharedElementCancelButton.Enabled = true;
        }

        /// <summary>
        /// Removes all infeasible edge-shared elements stored for the selected symbol, then
        /// refreshes.
        /// </summary>
        private void infeasibleEdgeSharingClearButton_Click(object sender, EventArgs e)
        {
            string infeasibleSelectedItem = infeasibleEdgeSharingElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(infeasibleSelectedItem))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            SuperAtomicSymbol superSymbol = new SuperAtomicSymbol(infeasibleSelectedItem);
            CoordinationLinkingConstraints.RemoveInfeasibleEdgeSharedSuperChemicalElements(superSymbol);

            disableConstrainInfeasibleEdgeSharedElements();
            updateInfeasibleEdgeSharedElementsListView();
            infeasibleEdgeSharingElementComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Both combo boxes must have a selection. The symbol chosen in the second one is stored as
        /// infeasible to edge-share with the symbol chosen in the first.
        /// </summary>
        private void infeasibleEdgeSharedElementAddButton_Click(object sender, EventArgs e)
        {
            string edgeSharedSelectedItem = infeasibleEdgeSharingElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(edgeSharedSelectedItem))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            string infeasibleSelectedItem = additionalInfeasibleEdgeSharedElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(infeasibleSelectedItem))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            additionalFeasibleEdgeSharingCompositionTextBox.Text = string.Empty;

            SuperAtomicSymbol edgeSharedSuperSymbol = new SuperAtomicSymbol(edgeSharedSelectedItem);
            SuperAtomicSymbol infeasibleSuperSymbol = new SuperAtomicSymbol(infeasibleSelectedItem);
            // The pair is written straight to CoordinationLinkingConstraints, unlike frustration
            // pairs, which wait for Back or Next.
            CoordinationLinkingConstraints.AddInfeasibleEdgeSharedSuperChemicalElements(edgeSharedSuperSymbol, infeasibleSuperSymbol);

            updateInfeasibleEdgeSharedElementsListView();
            disableConstrainInfeasibleEdgeSharedElements();
            infeasibleEdgeSharingElementComboBox.SelectedIndex = -1;
        }

        private void infeasibleEdgeSharedElementCancelButton_Click(object sender, EventArgs e)
        {
            infeasibleEdgeSharingElementComboBox.SelectedIndex = -1;
            disableConstrainInfeasibleEdgeSharedElements();
        }

        /// <summary>
        /// Removes only the list box entry. The stored frustration set does not change until
        /// updateFeasibleEdgeSharingFrustations runs on Back or Next.
        /// </summary>
        private void edgeSharingFrustrationRemoveButton_Click(object sender, EventArgs e)
        {
            if (feasibleEdgeSharingFrustrationsListBox.SelectedIndex != -1)
            {
                int selectedIndex = feasibleEdgeSharingFrustrationsListBox.SelectedIndex;
                feasibleEdgeSharingFrustrationsListBox.Items.RemoveAt(selectedIndex);
                feasibleEdgeSharingFrustrationsListBox.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Adds an unordered frustration pair to the list box. The two symbols are put in order so
        /// that a pair entered either way round gives the same text, and duplicates are then
        /// skipped.
        /// </summary>
        private void edgeSharingFrustrationAddButton_Click(object sender, EventArgs e)
        {
            string formerSuperAtomicSymbol = edgeSharedFormerElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(formerSuperAtomicSymbol))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            string latterSuperAtomicSymbol = edgeSharedLatterElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(latterSuperAtomicSymbol))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            // The current entries are copied into a set only for the membership test below.
            SortedSet<string> stringSet = new SortedSet<string>();
            foreach (string str in feasibleEdgeSharingFrustrationsListBox.Items)
            {
                stringSet.Add(str);
            }

            string newString = string.Empty;
            {
                StringBuilder builder = new StringBuilder();
                // CompareTo below 1 means less than or equal to 0, so the smaller string comes
                // first. For example, former "O" and latter "Fe" both yield "Fe-O", and "O" with
                // "O" yields "O-O".
                if (formerSuperAtomicSymbol.CompareTo(latterSuperAtomicSymbol) < 1)
                {
                    builder.Append(formerSuperAtomicSymbol); builder.Append('-'); builder.Append(latterSuperAtomicSymbol);
                }
                else
                {
                    builder.Append(latterSuperAtomicSymbol); builder.Append('-'); builder.Append(formerSuperAtomicSymbol);
                }

                newString = builder.ToString();
                if (!stringSet.Contains(newString))
                {
                    feasibleEdgeSharingFrustrationsListBox.Items.Add(newString);
                }

                // Both selections are reset whether or not the pair was new.
                edgeSharedFormerElementComboBox.SelectedIndex = -1;
                edgeSharedLatterElementComboBox.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Resets only the two selections and leaves the list box as it is.
        /// </summary>
        private void edgeSharingFrustrationClearButton_Click(object sender, EventArgs e)
        {
            edgeSharedFormerElementComboBox.SelectedIndex = -1;
            edgeSharedLatterElementComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Reads a crystal-extraction file through CrystalExtractionFileReader and then reruns the
        /// Load handler, so every control shows the stores as they are after the read. Any unsaved
        /// list box edits are replaced by what GeometricalFrustrationConstraints then returns.
        /// </summary>
        private void openFileMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                CrystalExtractionFileReader extractionFileReader = new CrystalExtractionFileReader();
                extractionFileReader.FilePath = openFileDialog.FileName;
                extractionFileReader.Read();

                EdgeSharingConstraintForm_Load(sender, e);
            }
        }

        /// <summary>
        /// The list box contents are written to the store before the form closes, because otherwise
        /// the pending adds and removals would be lost.
        /// </summary>
        private void backButton_Click(object sender, EventArgs e)
        {
            updateFeasibleEdgeSharingFrustations();

            CrystalExtractor.ExtractionFormType = CrystalExtractor.ExtractionFormTypes.VertexSharingConstraints;
            this.Close();
        }

        /// <summary>
        /// This works the same way as Back, but it selects the face-sharing constraint form as the
        /// next step.
        /// </summary>
        private void nextButton_Click(object sender, EventArgs e)
        {
            updateFeasibleEdgeSharingFrustations();

            CrystalExtractor.ExtractionFormType = CrystalExtractor.ExtractionFormTypes.FaceSharingConstraints;
            this.Close();
        }

        // private methods

        private void disableConstrainFeasibleEdgeSharings()
        {
            // Returns the feasible panel to its idle state, with no element selected, a quantity
            // of 1 and no built composition, and disables its controls until Constrain is clicked
            // again.
            additionalFeasibleEdgeSharedElementComboBox.SelectedIndex = -1;
            feasibleNumEdgeSharingUpDown.Value = 1;
            additionalFeasibleEdgeSharingCompositionTextBox.Text = string.Empty;

            additionalFeasibleEdgeSharedElementComboBox.Enabled = false;
            feasibleNumEdgeSharingUpDown.Enabled = false;
            feasibleEdgeSharedElementAddButton.Enabled = false;
            feasibleEdgeSharingAddButton.Enabled = false;
            feasibleEdgeSharingCancelButton.Enabled = false;
        }

        /// <summary>
        /// Returns the infeasible panel to its idle state: the selection is cleared and the inputs
        /// are disabled.
        /// </summary>
        private void disableConstrainInfeasibleEdgeSharedElements()
        {
            additionalInfeasibleEdgeSharedElementComboBox.SelectedIndex = -1;

            additionalInfeasibleEdgeSharedElementComboBox.Enabled = false;
            infeasibleEdgeSharedElementAddButton.Enabled = false;
            infeasibleEdgeSharedElementCancelButton.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the feasible list view with one row for each constrained symbol from
        /// CoordinationLinkingConstraints. The row shows the symbol and its compositions in
        /// ToShortString form, joined by two spaces, so compositions A and B appear as "A  B".
        /// </summary>
        private void updateFeasibleEdgeSharingsListView()
        {
            feasibleEdgeSharingsListView.Items.Clear();
            foreach (var superSymbol in CoordinationLinkingConstraints.GetConstrainedSuperAtomicSymbols())
            {
                StringBuilder builder = new StringBuilder();
                foreach (var composition in CoordinationLinkingConstraints.GetFeasibleEdgeSharings(superSymbol))
                {
                    if (builder.Length > 0)
                    {
                        builder.Append("  "); builder.Append(composition.ToShortString());
                    }
                    else
                    {
                        builder.Append(composition.ToShortString());
                    }
                }

                // Symbols with no feasible edge sharings get no row. The list view's ascending
                // sort orders the rows by symbol text.
                if (builder.Length > 0)
                {
                    ListViewItem newListViewItem = new ListViewItem(superSymbol.ToString());
                    newListViewItem.SubItems.Add(builder.ToString());

                    feasibleEdgeSharingsListView.Items.Add(newListViewItem);
                }
            }
        }

        /// <summary>
        /// Update the list view control items for the infeasible edge-shared element settings.
        /// </summary>
        private void updateInfeasibleEdgeSharedElementsListView()
        {
            // Walks the same constrained-symbol list as the feasible view. Each symbol's
            // infeasible elements are joined by two spaces, and symbols without any are skipped.
            infeasibleEdgeSharedElementsListView.Items.Clear();
            foreach (var superSymbol in CoordinationLinkingConstraints.GetConstrainedSuperAtomicSymbols())
            {
                StringBuilder builder = new StringBuilder();
                foreach (var impossibleSuperSymbol in CoordinationLinkingConstraints.GetInfeasibleEdgeSharedSuperChemicalElements(superSymbol))
                {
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

                    infeasibleEdgeSharedElementsListView.Items.Add(newListViewItem);
                }
            }
        }

        /// <summary>
        /// Turns text such as "Si1O2" into a composition with Si at 1 and O at 2. Each match is a
        /// run of letters followed by digits. Anything that does not match is skipped, so "O" alone
        /// or an empty string gives an empty composition. A count above 65535 makes
        /// Convert.ToUInt16 throw.
        /// </summary>
        private ChemicalComposition<SuperAtomicSymbol> ParseSuperChemicalComposition(string compositionGeneratingText)
        {
            ChemicalComposition<SuperAtomicSymbol> composition = new ChemicalComposition<SuperAtomicSymbol>();
            foreach (Match match in Regex.Matches(compositionGeneratingText, @"([A-Za-z]+)(\d+)"))
            {
                SuperAtomicSymbol superSymbol = new SuperAtomicSymbol(match.Groups[1].ToString());
                ushort num = Convert.ToUInt16(match.Groups[2].ToString());

                composition.Add(superSymbol, num);
            }

            return composition;
        }

        /// <summary>
        /// Replaces the edge-sharing frustrations in GeometricalFrustrationConstraints with the
        /// entries in the frustration list box. Until this runs, adds and removals live only in the
        /// list box.
        /// </summary>
        private void updateFeasibleEdgeSharingFrustations()
        {
            // The stored frustrations are cleared first, so the list box replaces the set rather
            // than merging into it. Entries removed from the list box therefore disappear from the
            // store.
            GeometricalFrustrationConstraints.ClearFeasibleEdgeSharingFrustrations();
            foreach (object mutualEdgeSharingConstraintCandidate in feasibleEdgeSharingFrustrationsListBox.Items)
            {
                // Entries are "X-Y" strings built by the Load handler or the Add handler.
                // Splitting on '-' gives the two symbols, which are trimmed of whitespace.
                string[] splittedStrings = ((string)mutualEdgeSharingConstraintCandidate).Split('-');

                if (splittedStrings.Length == 2)
                {
                    SuperAtomicSymbol formerSuperSymbol = new SuperAtomicSymbol(splittedStrings[0].Trim());
                    SuperAtomicSymbol latterSuperSymbol = new SuperAtomicSymbol(splittedStrings[1].Trim());

                    GeometricalFrustrationConstraints.AddFeasibleEdgeSharingFrustrations(formerSuperSymbol, latterSuperSymbol);
                }
                else
                {
                    // An entry that does not split into exactly two parts stops the write with an
                    // exception. This happens after the clear above, so the entries added before
                    // it stay in the store.
                    throw new InvalidOperationException("List box for edge sharing frustrations is invalid.");
                }
            }
        }
    }
}
