using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using ChemToolkit.Generic;
using static Torsalix.ApplicationServices.CrystalExtractor;
using Torsalix.IO.CrystalExtraction;
using Torsalix.MathematicalCrystalChemistry.ChemicalElements;

namespace Torsalix.Forms
{
    public partial class FaceSharingConstraintForm : Form
    {
        public FaceSharingConstraintForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load actions of face-sharing constraint form.
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Arguments for action sender.</param>
        private void FaceSharingConstraintForm_Load(object sender, EventArgs e)
        {
            // All six combo boxes are cleared first, because Load runs again after a file is
            // opened. Without the clears, every symbol would be listed twice.
            feasibleFaceSharingElementComboBox.Items.Clear();
            additionalFeasibleFaceSharedElementComboBox.Items.Clear();
            infeasibleFaceSharingElementComboBox.Items.Clear();
            additionalInfeasibleFaceSharedElementComboBox.Items.Clear();

            faceSharedFormerElementComboBox.Items.Clear();
            faceSharedLatterElementComboBox.Items.Clear();

            // Every selector offers the same symbols, taken from ChemicalElementConstraints. A
            // symbol absent there cannot be chosen on this form.
            foreach (SuperAtomicSymbol symbol in ChemicalElementConstraints.GetConstrainedSuperAtomicSymbols())
            {
                feasibleFaceSharingElementComboBox.Items.Add(symbol.ToString());
                additionalFeasibleFaceSharedElementComboBox.Items.Add(symbol.ToString());

                infeasibleFaceSharingElementComboBox.Items.Add(symbol.ToString());
                additionalInfeasibleFaceSharedElementComboBox.Items.Add(symbol.ToString());

                faceSharedFormerElementComboBox.Items.Add(symbol.ToString());
                faceSharedLatterElementComboBox.Items.Add(symbol.ToString());
            }

            // The input panels start disabled and are opened only by the Constrain buttons.
            disableConstrainFeasibleFaceSharings();
            disableConstrainInfeasibleFaceSharedElements();

            updateFeasibleFaceSharingsListView();
            updateInfeasibleFaceSharedElementsListView();

            // The list box is rebuilt from the registered frustrations, so loading a file replaces
            // any unsaved list edits.
            feasibleFaceSharingFrustrationsListBox.Items.Clear();

            foreach(KeyValuePair<SuperAtomicSymbol, SuperAtomicSymbol> pair in GeometricalFrustrationConstraints.GetFeasibleFaceSharingFrustrations())
            {
                StringBuilder builder = new StringBuilder();
                builder.Append(pair.Key.ToString());
                builder.Append('-');
                builder.Append(pair.Value.ToString());

                feasibleFaceSharingFrustrationsListBox.Items.Add(builder.ToString());
            }
        }
                
        /// <summary>
        /// Actions of feasible face sharing constrain button.
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Arguments for action sender.</param>
        private void feasibleFaceSharingConstrainButton_Click(object sender, EventArgs e)
        {
            //// Make sure to select a target super chemical element.
            int index = feasibleFaceSharingElementComboBox.SelectedIndex;
            if (index == -1)
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            //// Enable to add/cancel
            additionalFeasibleFaceSharedElementComboBox.SelectedIndex = -1;
            feasibleNumFaceSharingUpDown.Value = 1;
            additionalFeasibleFaceSharingCompositionTextBox.Text = string.Empty;

            additionalFeasibleFaceSharedElementComboBox.Enabled = true;
            feasibleNumFaceSharingUpDown.Enabled = true;
            feasibleFaceSharedElementAddButton.Enabled = true;
            feasibleFaceSharingAddButton.Enabled = true;
            feasibleFaceSharingCancelButton.Enabled = true;
        }

        /// <summary>
        /// Actions of feasible face sharings clear buttons.
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Arguments for action sender.</param>
        private void feasibleFaceSharingClearButton_Click(object sender, EventArgs e)
        {
            string symbolString = feasibleFaceSharingElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(symbolString))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            SuperAtomicSymbol symbol = new SuperAtomicSymbol(symbolString);
            // This removes every feasible face sharing of the chosen symbol, not a single entry.
            CoordinationLinkingConstraints.RemoveFeasibleFaceSharings(symbol);

            //// Disable
            disableConstrainFeasibleFaceSharings();

            //// Update listview.
            updateFeasibleFaceSharingsListView();
            feasibleFaceSharingElementComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Actions of additional feasible face-shared elements add button.
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Arguments for action sender.</param>
        private void feasibleFaceSharedElementAddButton_Click(object sender, EventArgs e)
        {
            //// Get target super chemical element.
            string targetElementCharacter = additionalFeasibleFaceSharedElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(targetElementCharacter))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            //// Add face-shared super chemical element.
            ChemicalComposition<SuperAtomicSymbol> faceShare = ParseSuperChemicalComposition(additionalFeasibleFaceSharingCompositionTextBox.Text);

            ChemicalComposition<SuperAtomicSymbol> superAtomicCharacter;
            StringBuilder feasibleFaceSharedElementBuilder = new StringBuilder();
            // The up-down has a minimum of 1 and the default maximum, so the cast always fits a
            // ushort and the count is never zero.
            ushort num = (ushort)feasibleNumFaceSharingUpDown.Value;
            feasibleFaceSharedElementBuilder.Append(targetElementCharacter);
            // The symbol and the count are joined and parsed, so the new part goes through the
            // same path as the existing text. A value of 3 for symbol X gives "X3".
            feasibleFaceSharedElementBuilder.Append(num);

            superAtomicCharacter = ParseSuperChemicalComposition(feasibleFaceSharedElementBuilder.ToString());

            faceShare.Add(superAtomicCharacter);

            //// Update text.
            additionalFeasibleFaceSharingCompositionTextBox.Text = faceShare.ToShortString();

            //// Initialize selection.
            additionalFeasibleFaceSharedElementComboBox.SelectedIndex = -1;
            feasibleNumFaceSharingUpDown.Value = 1;
        }

        /// <summary>
        /// Actions of feasible face-sharing additional constrain button.
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Arguments for action sender.</param>
        private void feasibleFaceSharingAddButton_Click(object sender, EventArgs e)
        {
            string symbol = feasibleFaceSharingElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(symbol))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            // The text box is filled only by the element add button, so empty text means nothing
            // has been added yet.
            string faceSharingText = additionalFeasibleFaceSharingCompositionTextBox.Text;
            if (string.IsNullOrEmpty(faceSharingText))
            {
                MessageBox.Show("Fill in the additional feasible face sharings.");
                return;
            }

            //// Initialize the text.
            additionalFeasibleFaceSharingCompositionTextBox.Text = string.Empty;

            SuperAtomicSymbol targetSymbol = new SuperAtomicSymbol(symbol);
            ChemicalComposition<SuperAtomicSymbol> chemComposition = ParseSuperChemicalComposition(faceSharingText);

            CoordinationLinkingConstraints.AddFeasibleFaceSharing(targetSymbol, chemComposition);

            //// Update listview.
            updateFeasibleFaceSharingsListView();

            //// Disable to constrain.
            disableConstrainFeasibleFaceSharings();

            // Deselecting last means the next Constrain click has to pick a symbol again.
            feasibleFaceSharingElementComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Actions of feasible face shared element constrain cancel button.
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Arguments for action sender.</param>
        private void feasibleFaceSharingCancelButton_Click(object sender, EventArgs e)
        {
            // Clearing the selection together with disabling makes the user press Constrain again
            // before adding.
            feasibleFaceSharingElementComboBox.SelectedIndex = -1;
            disableConstrainFeasibleFaceSharings();            
        }

        /// <summary>
        /// Actions of infeasible face-shared elemet constrain button.
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Arguments for action sender.</param>
        private void infeasibleFaceSharingConstrainButton_Click(object sender, EventArgs e)
        {
            //// Make sure to select a target super chemical element.
            int index = infeasibleFaceSharingElementComboBox.SelectedIndex;
            if (index == -1)
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            //// Enable to add/cancel
            additionalInfeasibleFaceSharedElementComboBox.SelectedIndex = -1;

            additionalInfeasibleFaceSharedElementComboBox.Enabled = true;
            infeasibleFaceSharedElementAddButton.Enabled = true;
            infeasibleFaceSharedElementCancelButton.Enabled = true;
        }

        /// <summary>
        /// Actions of infeasible face-shared elements clear button.
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Arguments for action sender.</param>
        private void infeasibleFaceSharingClearButton_Click(object sender, EventArgs e)
        {
            string symbolString = infeasibleFaceSharingElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(symbolString))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            SuperAtomicSymbol symbol = new SuperAtomicSymbol(symbolString);
            CoordinationLinkingConstraints.RemoveInfeasibleFaceSharedSuperChemicalElements(symbol);

            //// Disable
            disableConstrainInfeasibleFaceSharedElements();

            //// Update listview.
            updateInfeasibleFaceSharedElementsListView();
            infeasibleFaceSharingElementComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Actions of additional infeasible face-shared elements add button.
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Arguments for action sender.</param>
        private void infeasibleFaceSharedElementAddButton_Click(object sender, EventArgs e)
        {
            //// Make sure to select a target super chemical element.
            string symbolString = infeasibleFaceSharingElementComboBox.SelectedItem as string;
            // The target symbol is checked again here, because the add button stays enabled while
            // the symbol selector can still change.
            if (string.IsNullOrEmpty(symbolString))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            //// Make sure to select an infeasible face-shared chemical element.
            string targetElementString = additionalInfeasibleFaceSharedElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(targetElementString))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            //// Initialize the feasible face-sharing composition text.
            additionalFeasibleFaceSharingCompositionTextBox.Text = string.Empty;

            SuperAtomicSymbol symbol = new SuperAtomicSymbol(symbolString);
            SuperAtomicSymbol targetSymbol = new SuperAtomicSymbol(targetElementString);

            // The pair is stored as target symbol first and face-shared element second, which
            // matches the order shown in the list view.
            CoordinationLinkingConstraints.AddInfeasibleFaceSharedSuperChemicalElements(symbol, targetSymbol);

            //// Update listview.
            updateInfeasibleFaceSharedElementsListView();

            //// Disable to constrain.
            disableConstrainInfeasibleFaceSharedElements();

            infeasibleFaceSharingElementComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Actions of infeasible face-shared element constrain cancel button.
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Arguments for action sender.</param>
        private void infeasibleFaceSharedElementCancelButton_Click(object sender, EventArgs e)
        {
            infeasibleFaceSharingElementComboBox.SelectedIndex = -1;
            disableConstrainInfeasibleFaceSharedElements();
        }
        
        private void faceSharingFrustrationRemoveButton_Click(object sender, EventArgs e)
        {
            // Does nothing when no entry is selected.
            if (feasibleFaceSharingFrustrationsListBox.SelectedIndex != -1)
            {
                int index = feasibleFaceSharingFrustrationsListBox.SelectedIndex;
                feasibleFaceSharingFrustrationsListBox.Items.RemoveAt(index);
                feasibleFaceSharingFrustrationsListBox.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Actions of add button for face sharing frustration.
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Arguments for action sender.</param>
        private void faceSharingFrustrationAddButton_Click(object sender, EventArgs e)
        {
            //// Make sure to select chemical elements
            string targetFormerElement = faceSharedFormerElementComboBox.SelectedItem as string;
            // Both ends of the pair must be chosen. The same symbol on both sides is accepted and
            // gives "X-X".
            if (string.IsNullOrEmpty(targetFormerElement))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }
            string targetLatterElement = faceSharedLatterElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(targetLatterElement))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            // This is a snapshot of the current entries, used only to avoid adding a pair that is
            // already listed.
            SortedSet<string> stringSet = new SortedSet<string>();
            foreach(string editedString in feasibleFaceSharingFrustrationsListBox.Items)
            {
                stringSet.Add(editedString);
            }

            string addString = string.Empty;
            StringBuilder builder = new StringBuilder();

            //// Get sorted connection string
            if (targetFormerElement.CompareTo(targetLatterElement) < 1)
            {
                builder.Append(targetFormerElement);
                builder.Append('-');
                builder.Append(targetLatterElement);
            }
            else
            {
                builder.Append(targetLatterElement);
                builder.Append('-');
                builder.Append(targetFormerElement);
            }

            addString = builder.ToString();

            //// Add the string
            if (!stringSet.Contains(addString))
            {
                feasibleFaceSharingFrustrationsListBox.Items.Add(addString);
            }

            //// Make un-selected
            faceSharedFormerElementComboBox.SelectedIndex = -1;
            faceSharedLatterElementComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Actions of clear button in face sharing frustration.
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Arguments for action sender.</param>
        private void faceSharingFrustrationClearButton_Click(object sender, EventArgs e)
        {
            faceSharedFormerElementComboBox.SelectedIndex = -1;
            faceSharedLatterElementComboBox.SelectedIndex = -1;
        }
        
        /// <summary>
        /// Actions of open file menu item.
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Arguments for action sender.</param>
        private void openFileMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult res = openFileDialog.ShowDialog();
            if (res == DialogResult.OK)
            {
                CrystalExtractionFileReader reader = new CrystalExtractionFileReader() { FilePath = openFileDialog.FileName };
                // Read loads the file into the constraint stores. Load is then re-run to refresh
                // every list and selector from them.
                reader.Read();

                // Load does not use sender or e, so passing the menu item's arguments is harmless.
                FaceSharingConstraintForm_Load(sender, e);
            }
        }

        /// <summary>
        /// Actions of back button.
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Arguments for action sender.</param>
        private void backButton_Click(object sender, EventArgs e)
        {
            // The list box is the only copy of the frustration pairs edited on this form. They are
            // registered only here and in the next button, so they must be registered before the
            // form closes.
            updateFeasibleFaceSharingFrustations();

            // This is set before Close so the chosen step is in place once the form has closed.
            ExtractionFormType = ExtractionFormTypes.EdgeSharingConstraints;
            Close();
        }

        /// <summary>
        /// Actions of next button.
        /// </summary>
        /// <param name="sender">Action sender.</param>
        /// <param name="e">Arguments for action sender.</param>
        private void nextButton_Click(object sender, EventArgs e)
        {
            // This registers the listed frustration pairs before leaving, as the back button does.
            updateFeasibleFaceSharingFrustations();

            ExtractionFormType = ExtractionFormTypes.ChemicalCompositionConstraints;
            Close();
        }

        #region MyCodes
        /// <summary>
        /// Reset and disable the controls for adding feasible face sharings.
        /// </summary>
        private void disableConstrainFeasibleFaceSharings()
        {
            // This resets the values as well as disabling the controls, so a half-built
            // composition is discarded on cancel, add or clear.
            additionalFeasibleFaceSharedElementComboBox.SelectedIndex = -1;
            feasibleNumFaceSharingUpDown.Value = 1;
            additionalFeasibleFaceSharingCompositionTextBox.Text = string.Empty;

            additionalFeasibleFaceSharedElementComboBox.Enabled = false;
            feasibleNumFaceSharingUpDown.Enabled = false;
            feasibleFaceSharedElementAddButton.Enabled = false;
            feasibleFaceSharingAddButton.Enabled = false;
            feasibleFaceSharingCancelButton.Enabled = false;
        }

        /// <summary>
        /// Reset and disable the controls for adding infeasible face-shared elements.
        /// </summary>
        private void disableConstrainInfeasibleFaceSharedElements()
        {
            // Only the selection and the enabled state are reset, because this panel has no text
            // or count to clear.
            additionalInfeasibleFaceSharedElementComboBox.SelectedIndex = -1;

            additionalInfeasibleFaceSharedElementComboBox.Enabled = false;
            infeasibleFaceSharedElementAddButton.Enabled = false;
            infeasibleFaceSharedElementCancelButton.Enabled = false;
        }

        /// <summary>
        /// Update the list view of the feasible face sharings.
        /// </summary>
        private void updateFeasibleFaceSharingsListView()
        {
            feasibleFaceSharingsListView.Items.Clear();

            // Only symbols that have at least one feasible face sharing get a row. Compositions
            // are separated by two spaces. Rows are ordered by the list view's ascending sort, not
            // by insertion.
            foreach (SuperAtomicSymbol symbol in CoordinationLinkingConstraints.GetConstrainedSuperAtomicSymbols())
            {
                StringBuilder builder = new StringBuilder();

                foreach (ChemicalComposition<SuperAtomicSymbol> chemComp in CoordinationLinkingConstraints.GetFeasibleFaceSharings(symbol))
                {
                    if (builder.Length > 0)
                    {
                        builder.Append("  ");
                        builder.Append(chemComp.ToShortString());
                    }
                    else
                    {
                        builder.Append(chemComp.ToShortString());
                    }
                }

                // A constrained symbol with no feasible face sharings is left out of the view.
                if (builder.Length > 0)
                {
                    ListViewItem item = new ListViewItem(symbol.ToString());
                    item.SubItems.Add(builder.ToString());
                    
                    feasibleFaceSharingsListView.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Update the list view of the infeasible face-shared chemical elements.
        /// </summary>
        private void updateInfeasibleFaceSharedElementsListView()
        {
            infeasibleFaceSharedElementsListView.Items.Clear();

            // The row format and the rule for skipping empty symbols are the same as in the
            // feasible face sharings view.
            foreach (SuperAtomicSymbol symbol in CoordinationLinkingConstraints.GetConstrainedSuperAtomicSymbols())
            {
                StringBuilder builder = new StringBuilder();

                foreach (SuperAtomicSymbol target in CoordinationLinkingConstraints.GetInfeasibleFaceSharedSuperChemicalElements(symbol))
                {
                    if (builder.Length > 0)
                    {
                        builder.Append("  ");
                        builder.Append(target.ToString());
                    }
                    else
                    {
                        builder.Append(target.ToString());
                    }
                }

                // A symbol with no infeasible face-shared elements gets no row.
                if (builder.Length > 0)
                {
                    ListViewItem item = new ListViewItem(symbol.ToString());
                    item.SubItems.Add(builder.ToString());

                    infeasibleFaceSharedElementsListView.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Parse super chemical composition.
        /// </summary>
        /// <param name="compositionGeneratingText">A text that generates a super chemical composition.</param>
        /// <returns>A super chemical composition.</returns>
        private ChemicalComposition<SuperAtomicSymbol> ParseSuperChemicalComposition(string compositionGeneratingText)
        {
            ChemicalComposition<SuperAtomicSymbol> composition = new ChemicalComposition<SuperAtomicSymbol>();

            System.Text.RegularExpressions.MatchCollection matches;
            // Only a run of letters directly followed by digits is taken. For example, "Ab2Cd10"
            // gives Ab:2 and Cd:10, but a symbol with no count is skipped without notice. Empty
            // text gives an empty composition.
            matches = System.Text.RegularExpressions.Regex.Matches(compositionGeneratingText, "([A-Za-z]+)(\\d+)");

            foreach (System.Text.RegularExpressions.Match match in matches)
            {
                SuperAtomicSymbol element = new SuperAtomicSymbol(match.Groups[1].ToString());
                // A count above 65535 makes Convert.ToUInt16 throw OverflowException. The digit
                // group is never empty, so FormatException cannot occur here.
                ushort multi = Convert.ToUInt16(match.Groups[2].ToString());
                composition.Add(element, multi);
            }

            return composition;
        }

        /// <summary>
        /// Update and register the feasible face-sharing frustrations.
        /// </summary>
        private void updateFeasibleFaceSharingFrustations()
        {
            // The list box holds every pair, so the registered ones are replaced, not added to.
            GeometricalFrustrationConstraints.ClearFeasibleFaceSharingFrustrations();
            foreach (object obj in feasibleFaceSharingFrustrationsListBox.Items)
            {
                // Entries are written only as "X-Y", by Load and by the add button. A symbol
                // containing '-' would split into more than two parts and hit the exception below.
                string[] symbols = ((string)obj).Split('-');
                if (symbols.Length == 2)
                {
                    SuperAtomicSymbol former = new SuperAtomicSymbol(symbols[0].Trim());
                    SuperAtomicSymbol latter = new SuperAtomicSymbol(symbols[1].Trim());

                    GeometricalFrustrationConstraints.AddFeasibleFaceSharingFrustrations(former, latter);
                }
                else
                {
                    // This throws from the Back or Next handler before Close is reached, so the
                    // form stays open.
                    throw new InvalidOperationException("List box for face sharing frustrations is invalid.");
                }
            }
        }
        #endregion        
    }
}
