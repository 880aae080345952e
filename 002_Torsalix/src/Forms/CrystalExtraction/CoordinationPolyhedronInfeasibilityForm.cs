/*
 * Edits three parallel sets of forbidden compositions, each kept per super-atomic symbol:
 * compositions of the whole coordination polyhedron, compositions of its covalent bonds, and
 * compositions of its ionic bonds. Each set has its own section: a symbol selector with Constrain
 * and Clear buttons, a builder panel, and a list view. Constrain enables the builder. The builder
 * grows a composition in a read-only text box one element and count at a time. Add parses that
 * text and hands it to the shared CrystalExtractor.CoordinationPolyhedronConstraints store, then
 * rebuilds the section's list view from the store. Load fills the six symbol combo boxes from
 * ChemicalElementConstraints. Back and Next record the next step in ExtractionFormType and close
 * the form.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using ChemToolkit.Generic;

namespace Torsalix.Forms.CrystalExtraction
{
    /// <summary>
    /// Holds no constraint data of its own. Every change goes straight into
    /// CrystalExtractor.CoordinationPolyhedronConstraints, and the list views are always rebuilt
    /// from that store rather than edited in place.
    /// </summary>
    public class CoordinationPolyhedronInfeasibilityForm : Form
    {
        /// <summary>
        /// Dispose releases this container only when it has been set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button infeasibleCovalentCoordinationCompositionClearButton;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button infeasibleCovalentCoordinationCompositionCancelButton;
        private System.Windows.Forms.Button additionalCovalentCoordinatedElementAddButton;
        /// <summary>
        /// Read-only text box holding the covalent composition being built, in
        /// ChemicalComposition.ToShortString form. It is the only state carried from one builder
        /// click to the next, because each click re-parses it.
        /// </summary>
        private System.Windows.Forms.TextBox additionalInfeasibleCovalentCoordinationCompositionTextBox;
        private System.Windows.Forms.Button infeasibleCovalentCoordinationCompositionAddButton;
        /// <summary>
        /// Count for the next covalent element to append. The designer sets its minimum to 1, and
        /// the value is cast to ushort when read.
        /// </summary>
        private System.Windows.Forms.NumericUpDown additionalCovalentCoordinatedElementAddingUpDown;
        private System.Windows.Forms.ComboBox additionalCovalentCoordinatedElementComboBox;
        /// <summary>
        /// Two-column detail view (symbol, joined compositions), sorted ascending on the symbol
        /// text.
        /// </summary>
        private System.Windows.Forms.ListView infeasibleCovalentCoordinationCompositionsListView;
        private System.Windows.Forms.ColumnHeader covalentCoordinationSuperAtomicSymbol;
        private System.Windows.Forms.ColumnHeader infeasibleCovalentCoordinationCompositions;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label coordinationCompositionInfeasibilityLabel;
        private System.Windows.Forms.ListView infeasibleCoordinationCompositionsListView;
        private System.Windows.Forms.ColumnHeader coordinationSuperAtomicSymbol;
        private System.Windows.Forms.ColumnHeader infeasibleCoordinationComposition;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Chooses which super-atomic symbol the general section's Constrain, Clear and Add act on.
        /// Its items are the strings produced by SuperAtomicSymbol.ToString in the Load handler.
        /// </summary>
        private System.Windows.Forms.ComboBox infeasibleCoordinationElementsComboBox;
        private System.Windows.Forms.Button infeasibleCoordinationCompositionConstrainButton;
        private System.Windows.Forms.Button infeasibleCoordinationCompositionClearButton;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button infeasibleCoordinationCompositionCancelButton;
        private System.Windows.Forms.Button additionalCoordinatedElementAddButton;
        /// <summary>
        /// Same role as the covalent builder text box, for general coordination compositions.
        /// Because it is read-only, only the builder's Add button and the reset helpers change it.
        /// </summary>
        private System.Windows.Forms.TextBox additionalInfeasibleCoordinationCompositionTextBox;
        private System.Windows.Forms.ComboBox additionalCoordinatedElementComboBox;
        private System.Windows.Forms.Button infeasibleCoordinationCompositionAddButton;
        private System.Windows.Forms.NumericUpDown additionalCoordinatedElementAddingUpDown;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem FileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolMenuItem;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.ComboBox infeasibleCovalentCoordinationElementsComboBox;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label ionicCoordinationCompositionInfeasibilityLabel;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Button infeasibleIonicCoordinationCompositionClearButton;
        private System.Windows.Forms.ComboBox infeasibleIonicCoordinationElementsComboBox;
        private System.Windows.Forms.Button infeasibleIonicCoordinationCompositionConstrainButton;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Button infeasibleIonicCoordinationCompositionCancelButton;
        private System.Windows.Forms.Button additionalIonicCoordinatedElementAddButton;
        /// <summary>
        /// Builder text box for ionic compositions. It is re-parsed on each ionic builder click and
        /// cleared by the ionic Add and reset paths.
        /// </summary>
        private System.Windows.Forms.TextBox additionalInfeasibleIonicCoordinationCompositionTextBox;
        private System.Windows.Forms.Button infeasibleIonicCoordinationCompositionAddButton;
        private System.Windows.Forms.NumericUpDown additionalIonicCoordinatedElementAddingUpDown;
        private System.Windows.Forms.ComboBox additionalIonicCoordinatedElementComboBox;
        private System.Windows.Forms.ListView infeasibleIonicCoordinationCompositionsListView;
        private System.Windows.Forms.ColumnHeader ionicSuperAtomicSymbol;
        private System.Windows.Forms.ColumnHeader infeasibleIonicCoordinationCompositions;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button infeasibleCovalentCoordinationCompositionConstrainButton;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label covalentCoordinationCompositionInfeasibilityLabel;
        private System.Windows.Forms.ToolStripMenuItem openFileMenuItem;
        /// <summary>
        /// Chooses the file that openFileMenuItem_Click passes to CrystalExtractionFileReader.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog;

        /// <summary>
        /// Only builds the controls. The combo boxes and list views are filled by the Load handler,
        /// which InitializeComponent wires to the Load event.
        /// </summary>
        public CoordinationPolyhedronInfeasibilityForm()
        {
            InitializeComponent();
        }

        // Events

        private void CoordinationPolyhedronInfeasibilityForm_Load(object sender, EventArgs e)
        {
            // Clearing first matters because openFileMenuItem_Click calls this handler again after
            // reading a file. Without the clears, every symbol would be listed twice after a
            // reload.
            infeasibleCoordinationElementsComboBox.Items.Clear();
            infeasibleCovalentCoordinationElementsComboBox.Items.Clear();
            infeasibleIonicCoordinationElementsComboBox.Items.Clear();

            additionalCoordinatedElementComboBox.Items.Clear();
            additionalCovalentCoordinatedElementComboBox.Items.Clear();
            additionalIonicCoordinatedElementComboBox.Items.Clear();

            // All six combo boxes get the same symbols, taken from ChemicalElementConstraints. The
            // list views instead read symbols from CoordinationPolyhedronConstraints, a separate
            // store.
            foreach (var superAtomicSymbol in Torsalix.ApplicationServices.CrystalExtractor.ChemicalElementConstraints.GetConstrainedSuperAtomicSymbols())
            {
                infeasibleCoordinationElementsComboBox.Items.Add(superAtomicSymbol.ToString());
                infeasibleCovalentCoordinationElementsComboBox.Items.Add(superAtomicSymbol.ToString());
                infeasibleIonicCoordinationElementsComboBox.Items.Add(superAtomicSymbol.ToString());
                additionalCoordinatedElementComboBox.Items.Add(superAtomicSymbol.ToString());
                additionalCovalentCoordinatedElementComboBox.Items.Add(superAtomicSymbol.ToString());
                additionalIonicCoordinatedElementComboBox.Items.Add(superAtomicSymbol.ToString());
            }

            // Every builder panel starts disabled, so Constrain must be clicked before any
            // composition can be built.
            disableConstrainCoordinationComposition();
            disableConstrainCovalentCoordinationComposition();
            disableConstrainIonicCoordinationComposition();

            // Shows whatever the store already holds, for example constraints set earlier or
            // loaded from a file.
            updateInfeasibleCoordinationCompositionsListView();
            updateInfeasibleCovalentCoordinationCompositionsListView();
            updateInfeasibleIonicCoordinationCompositionsListView();
        }

        /// <summary>
        /// Only opens the general builder for the selected symbol; the store is not touched. It
        /// checks SelectedIndex rather than the item, so any selected entry passes.
        /// </summary>
        private void infeasibleCoordinationCompositionConstrainButton_Click(object sender, EventArgs e)
        {
            if (infeasibleCoordinationElementsComboBox.SelectedIndex == -1)
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            // Resets the builder so a composition left over from an earlier session cannot carry
            // into this one.
            additionalCoordinatedElementComboBox.SelectedIndex = -1;
            additionalCoordinatedElementAddingUpDown.Value = 1;
            additionalCoordinatedElementComboBox.Enabled = true;
            additionalCoordinatedElementAddingUpDown.Enabled = true;
            additionalCoordinatedElementAddButton.Enabled = true;
            infeasibleCoordinationCompositionAddButton.Enabled = true;
            infeasibleCoordinationCompositionCancelButton.Enabled = true;
            additionalInfeasibleCoordinationCompositionTextBox.Text = string.Empty;
        }

        /// <summary>
        /// Removes every general infeasible composition stored for the selected symbol. Covalent
        /// and ionic entries for that symbol are not affected.
        /// </summary>
        private void infeasibleCoordinationCompositionClearButton_Click(object sender, EventArgs e)
        {
            if (infeasibleCoordinationElementsComboBox.SelectedItem is not string element ||
                string.IsNullOrEmpty(element))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            // Rebuilds the symbol from its combo-box text, which relies on the constructor
            // accepting the ToString form written in the Load handler.
            var superAtomicSymbol = new MathematicalCrystalChemistry.ChemicalElements.SuperAtomicSymbol(element);
            ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints
                .RemoveInfeasibleCoordinationCompositions(superAtomicSymbol);
            // The order of these two calls does not matter. The reset touches only builder
            // controls and the refresh touches only the list view; the covalent Clear calls them
            // in the reverse order.
            disableConstrainCoordinationComposition();
            updateInfeasibleCoordinationCompositionsListView();

            // Deselecting forces a fresh choice before the next Constrain, Clear or Add.
            infeasibleCoordinationElementsComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Appends one element and count to the composition in the text box. It parses the current
        /// text, parses a one-element string built from the combo box and the up-down, adds the two
        /// with ChemicalComposition.Add, and writes the result back. For example, text holding O2
        /// with N and count 3 gives a composition with O 2 and N 3. How counts for a symbol already
        /// present combine is up to ChemicalComposition.Add.
        /// </summary>
        private void additionalCoordinatedElementAddButton_Click(object sender, EventArgs e)
        {
            if (additionalCoordinatedElementComboBox.SelectedItem is not string element ||
                string.IsNullOrEmpty(element))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            // An empty text box yields no regex matches and so an empty composition, which is how
            // the first click starts from nothing.
            var composition = ParseSuperChemicalComposition(additionalInfeasibleCoordinationCompositionTextBox.Text);

            var generatingStringBuilder = new StringBuilder();
            // The cast cannot lose digits here: the minimum is 1, and the default NumericUpDown
            // maximum of 100 fits a ushort.
            var count = (ushort)additionalCoordinatedElementAddingUpDown.Value;
            generatingStringBuilder.Append(element);
            // Appending the ushort writes its decimal digits, so N and 3 become N3.
            // ParseSuperChemicalComposition reads that back as one letters-then-digits match.
            generatingStringBuilder.Append(count);
            var additionalComposition = ParseSuperChemicalComposition(generatingStringBuilder.ToString());

            composition.Add(additionalComposition);
            additionalInfeasibleCoordinationCompositionTextBox.Text = composition.ToShortString();
            additionalCoordinatedElementComboBox.SelectedIndex = -1;
            // Returns the picker to its starting state for the next element. The text box keeps
            // the accumulated composition.
            additionalCoordinatedElementAddingUpDown.Value = 1;
        }

        /// <summary>
        /// Commits the composition built in the text box as one infeasible general composition for
        /// the selected symbol. Both a selected symbol and non-empty text are required; each
        /// failure shows a message and changes nothing.
        /// </summary>
        private void infeasibleCoordinationCompositionAddButton_Click(object sender, EventArgs e)
        {
            if (infeasibleCoordinationElementsComboBox.SelectedItem is not string symbol ||
                string.IsNullOrEmpty(symbol))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }
            var compositionString = additionalInfeasibleCoordinationCompositionTextBox.Text;
            if (string.IsNullOrEmpty(compositionString))
            {
                MessageBox.Show("Fill in the additional infeasible composition of coordination polyhedron.");
                return;
            }

            // The box is cleared before parsing; compositionString still holds the text, so the
            // parse below is unaffected.
            additionalInfeasibleCoordinationCompositionTextBox.Text = string.Empty;

            var element = new MathematicalCrystalChemistry.ChemicalElements.SuperAtomicSymbol(symbol);
            var coordinationComposition = ParseSuperChemicalComposition(compositionString);
            // The store receives the whole parsed composition at once, keyed by the selected
            // symbol.
            ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints
                .AddInfeasibleCoordinationCompositions(element, coordinationComposition);
            updateInfeasibleCoordinationCompositionsListView();
            // After a commit the builder is locked again, so another composition needs another
            // Constrain click.
            disableConstrainCoordinationComposition();

            infeasibleCoordinationElementsComboBox.SelectedIndex = -1;
        }

        private void infeasibleCoordinationCompositionCancelButton_Click(object sender, EventArgs e)
        {
            infeasibleCoordinationElementsComboBox.SelectedIndex = -1;
            disableConstrainCoordinationComposition();
        }

        /// <summary>
        /// Covalent counterpart of the general Constrain handler. It enables only the covalent
        /// builder panel.
        /// </summary>
        private void infeasibleCovalentCoordinationCompositionConstrainButton_Click(object sender, EventArgs e)
        {
            if (infeasibleCovalentCoordinationElementsComboBox.SelectedIndex == -1)
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            additionalCovalentCoordinatedElementComboBox.SelectedIndex = -1;
            additionalCovalentCoordinatedElementAddingUpDown.Value = 1;
            additionalCovalentCoordinatedElementComboBox.Enabled = true;

            additionalCovalentCoordinatedElementAddingUpDown.Enabled = true;
            additionalCovalentCoordinatedElementAddButton.Enabled = true;
            infeasibleCovalentCoordinationCompositionAddButton.Enabled = true;
            infeasibleCovalentCoordinationCompositionCancelButton.Enabled = true;
            additionalInfeasibleCovalentCoordinationCompositionTextBox.Text = string.Empty;
        }

        /// <summary>
        /// Removes every covalent infeasible composition stored for the selected symbol, then
        /// refreshes the covalent list view and resets its builder.
        /// </summary>
        private void infeasibleCovalentCoordinationCompositionClearButton_Click(object sender, EventArgs e)
        {
            if (infeasibleCovalentCoordinationElementsComboBox.SelectedItem is not string element ||
                string.IsNullOrEmpty(element))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            var superAtomicSymbol = new MathematicalCrystalChemistry.ChemicalElements.SuperAtomicSymbol(element);
            ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints
                .RemoveInfeasibleCovalentCoordinationCompositions(superAtomicSymbol);
            updateInfeasibleCovalentCoordinationCompositionsListView();
            disableConstrainCovalentCoordinationComposition();

            infeasibleCovalentCoordinationElementsComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Same accumulate-by-reparsing step as the general builder, using the covalent text box,
        /// combo box and up-down.
        /// </summary>
        private void additionalCovalentCoordinatedElementAddButton_Click(object sender, EventArgs e)
        {
            if (additionalCovalentCoordinatedElementComboBox.SelectedItem is not string element ||
                string.IsNullOrEmpty(element))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            var composition = ParseSuperChemicalComposition(
                additionalInfeasibleCovalentCoordinationCompositionTextBox.Text);

            var generatingStringBuilder = new StringBuilder();
            var count = (ushort)additionalCovalentCoordinatedElementAddingUpDown.Value;
            generatingStringBuilder.Append(element);
            generatingStringBuilder.Append(count);
            var additionalComposition = ParseSuperChemicalComposition(generatingStringBuilder.ToString());

            composition.Add(additionalComposition);
            additionalInfeasibleCovalentCoordinationCompositionTextBox.Text = composition.ToShortString();
            additionalCovalentCoordinatedElementComboBox.SelectedIndex = -1;
            additionalCovalentCoordinatedElementAddingUpDown.Value = 1;
        }

        /// <summary>
        /// Commits the covalent builder text through AddInfeasibleCovalentCoordinationCompositions,
        /// with the same symbol and empty-text checks as the general Add.
        /// </summary>
        private void infeasibleCovalentCoordinationCompositionAddButton_Click(object sender, EventArgs e)
        {
            if (infeasibleCovalentCoordinationElementsComboBox.SelectedItem is not string symbol ||
                string.IsNullOrEmpty(symbol))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }
            var compositionString = additionalInfeasibleCovalentCoordinationCompositionTextBox.Text;
            if (string.IsNullOrEmpty(compositionString))
            {
                MessageBox.Show("Fill in the additional feasible composition of covalent bonds in coordination polyhedron.");
                return;
            }

            // Cleared early as in the general Add; the parse uses the captured compositionString.
            additionalInfeasibleCovalentCoordinationCompositionTextBox.Text = string.Empty;

            var element = new MathematicalCrystalChemistry.ChemicalElements.SuperAtomicSymbol(symbol);
            var coordinationComposition = ParseSuperChemicalComposition(compositionString);
            ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints
                .AddInfeasibleCovalentCoordinationCompositions(element, coordinationComposition);
            updateInfeasibleCovalentCoordinationCompositionsListView();
            disableConstrainCovalentCoordinationComposition();

            infeasibleCovalentCoordinationElementsComboBox.SelectedIndex = -1;
        }

        private void infeasibleCovalentCoordinationCompositionCancelButton_Click(object sender, EventArgs e)
        {
            infeasibleCovalentCoordinationElementsComboBox.SelectedIndex = -1;
            disableConstrainCovalentCoordinationComposition();
        }

        /// <summary>
        /// Ionic counterpart of the Constrain handler. It enables only the ionic builder panel.
        /// </summary>
        private void infeasibleIonicCoordinationCompositionConstrainButton_Click(object sender, EventArgs e)
        {
            if (infeasibleIonicCoordinationElementsComboBox.SelectedIndex == -1)
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            additionalIonicCoordinatedElementComboBox.SelectedIndex = -1;
            additionalIonicCoordinatedElementAddingUpDown.Value = 1;
            additionalIonicCoordinatedElementComboBox.Enabled = true;
            additionalIonicCoordinatedElementAddingUpDown.Enabled = true;
            additionalIonicCoordinatedElementAddButton.Enabled = true;
            infeasibleIonicCoordinationCompositionAddButton.Enabled = true;
            infeasibleIonicCoordinationCompositionCancelButton.Enabled = true;
            additionalInfeasibleIonicCoordinationCompositionTextBox.Text = string.Empty;
        }

        /// <summary>
        /// Removes every ionic infeasible composition for the selected symbol. It then resets the
        /// ionic builder and rebuilds the ionic list view.
        /// </summary>
        private void infeasibleIonicCoordinationCompositionClearButton_Click(object sender, EventArgs e)
        {
            if (infeasibleIonicCoordinationElementsComboBox.SelectedItem is not string element ||
                string.IsNullOrEmpty(element))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            var superAtomicSymbol = new MathematicalCrystalChemistry.ChemicalElements.SuperAtomicSymbol(element);
            ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints
                .RemoveInfeasibleIonicCoordinationCompositions(superAtomicSymbol);
            disableConstrainIonicCoordinationComposition();
            updateInfeasibleIonicCoordinationCompositionsListView();

            infeasibleIonicCoordinationElementsComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Ionic version of the builder step: parse the text box, add one element with its count,
        /// and write the combined composition back.
        /// </summary>
        private void additionalIonicCoordinatedElementAddButton_Click(object sender, EventArgs e)
        {
            if (additionalIonicCoordinatedElementComboBox.SelectedItem is not string element ||
                string.IsNullOrEmpty(element))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            var composition = ParseSuperChemicalComposition(additionalInfeasibleIonicCoordinationCompositionTextBox.Text);

            var generatingStringBuilder = new StringBuilder();
            var count = (ushort)additionalIonicCoordinatedElementAddingUpDown.Value;
            generatingStringBuilder.Append(element);
            generatingStringBuilder.Append(count);
            var additionalComposition = ParseSuperChemicalComposition(generatingStringBuilder.ToString());

            composition.Add(additionalComposition);
            additionalInfeasibleIonicCoordinationCompositionTextBox.Text = composition.ToShortString();
            additionalIonicCoordinatedElementComboBox.SelectedIndex = -1;
            additionalIonicCoordinatedElementAddingUpDown.Value = 1;
        }

        /// <summary>
        /// Commits the ionic builder text through AddInfeasibleIonicCoordinationCompositions after
        /// the same two checks as the other Add handlers.
        /// </summary>
        private void infeasibleIonicCoordinationCompositionAddButton_Click(object sender, EventArgs e)
        {
            if (infeasibleIonicCoordinationElementsComboBox.SelectedItem is not string symbol ||
                string.IsNullOrEmpty(symbol))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }
            var compositionString = additionalInfeasibleIonicCoordinationCompositionTextBox.Text;
            if (string.IsNullOrEmpty(compositionString))
            {
                MessageBox.Show("Fill in the additional feasible composition of ionic bonds in coordination polyhedron.");
                return;
            }

            additionalInfeasibleIonicCoordinationCompositionTextBox.Text = string.Empty;

            var element = new MathematicalCrystalChemistry.ChemicalElements.SuperAtomicSymbol(symbol);
            var coordinationComposition = ParseSuperChemicalComposition(compositionString);
            ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints
                .AddInfeasibleIonicCoordinationCompositions(element, coordinationComposition);
            updateInfeasibleIonicCoordinationCompositionsListView();
            disableConstrainIonicCoordinationComposition();

            infeasibleIonicCoordinationElementsComboBox.SelectedIndex = -1;
        }

        private void infeasibleIonicCoordinationCompositionCancelButton_Click(object sender, EventArgs e)
        {
            infeasibleIonicCoordinationElementsComboBox.SelectedIndex = -1;
            disableConstrainIonicCoordinationComposition();
        }

        /// <summary>
        /// A cancelled dialog leaves everything as it was. After a successful read, the Load
        /// handler is rerun so the combo boxes, builders and all three list views reflect whatever
        /// the reader placed in the shared stores. The Load handler ignores the sender and event
        /// arguments passed on here.
        /// </summary>
        private void openFileMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The reader is configured only through FilePath, and Read fills state outside
                // this form; nothing is returned to it.
                var crystalReader = new IO.CrystalExtraction.CrystalExtractionFileReader() { FilePath = openFileDialog.FileName };
                crystalReader.Read();
                CoordinationPolyhedronInfeasibilityForm_Load(sender, e);
            }
        }

        /// <summary>
        /// Nothing needs saving before closing, because every edit was already written to the
        /// store. The form only records that the feasible-polyhedra step comes next.
        /// </summary>
        private void backButton_Click(object sender, EventArgs e)
        {
            ApplicationServices.CrystalExtractor.ExtractionFormType =
                ApplicationServices.CrystalExtractor.ExtractionFormTypes.FeasibleCoordinationPolyhedra;
            Close();
        }

        /// <summary>
        /// Same as Back, but selects the vertex-sharing constraints step.
        /// </summary>
        private void nextButton_Click(object sender, EventArgs e)
        {
            ApplicationServices.CrystalExtractor.ExtractionFormType =
                ApplicationServices.CrystalExtractor.ExtractionFormTypes.VertexSharingConstraints;
            Close();
        }

        // Utilities
        private void disableConstrainCoordinationComposition()
        {
            additionalCoordinatedElementComboBox.SelectedIndex = -1;
            additionalCoordinatedElementAddingUpDown.Value = 1;
            additionalCoordinatedElementComboBox.Enabled = false;
            additionalCoordinatedElementAddingUpDown.Enabled = false;
            additionalCoordinatedElementAddButton.Enabled = false;
            infeasibleCoordinationCompositionAddButton.Enabled = false;
            infeasibleCoordinationCompositionCancelButton.Enabled = false;
            additionalInfeasibleCoordinationCompositionTextBox.Text = string.Empty;
        }

        /// <summary>
        /// Covalent version of the builder reset; it touches only controls of the covalent builder
        /// panel.
        /// </summary>
        private void disableConstrainCovalentCoordinationComposition()
        {
            additionalCovalentCoordinatedElementComboBox.SelectedIndex = -1;
            additionalCovalentCoordinatedElementAddingUpDown.Value = 1;
            additionalCovalentCoordinatedElementComboBox.Enabled = false;
            additionalCovalentCoordinatedElementAddingUpDown.Enabled = false;
            additionalCovalentCoordinatedElementAddButton.Enabled = false;
            infeasibleCovalentCoordinationCompositionAddButton.Enabled = false;
            infeasibleCovalentCoordinationCompositionCancelButton.Enabled = false;
            additionalInfeasibleCovalentCoordinationCompositionTextBox.Text = string.Empty;
        }

        /// <summary>
        /// Ionic version of the builder reset; it touches only controls of the ionic builder panel.
        /// </summary>
        private void disableConstrainIonicCoordinationComposition()
        {
            additionalIonicCoordinatedElementComboBox.SelectedIndex = -1;
            additionalIonicCoordinatedElementAddingUpDown.Value = 1;
            additionalIonicCoordinatedElementComboBox.Enabled = false;
            additionalIonicCoordinatedElementAddingUpDown.Enabled = false;
            additionalIonicCoordinatedElementAddButton.Enabled = false;
            infeasibleIonicCoordinationCompositionAddButton.Enabled = false;
            infeasibleIonicCoordinationCompositionCancelButton.Enabled = false;
            additionalInfeasibleIonicCoordinationCompositionTextBox.Text = string.Empty;
        }

        /// <summary>
        /// Rebuilds the general list view from the store. For each symbol the store reports, its
        /// general infeasible compositions are joined into one string with two spaces between
        /// entries. Compositions A and B become "A  B".
        /// </summary>
        private void updateInfeasibleCoordinationCompositionsListView()
        {
            infeasibleCoordinationCompositionsListView.Items.Clear();
            // The symbols come from CoordinationPolyhedronConstraints, not from the element list
            // used for the combo boxes.
            foreach (var symbol in ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints.GetConstrainedSuperAtomicSymbols())
            {
                // Forbidden coordination compositions
                var forbiddenCoordinationStringBuilder = new StringBuilder();
                foreach (var coordinationComposition in ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints.GetInfeasibleCoordinationCompositions(symbol))
                {
                    // The separator goes only between entries, so the joined text never starts
                    // with spaces.
                    if (forbiddenCoordinationStringBuilder.Length > 0)
                    {
                        forbiddenCoordinationStringBuilder.Append("  ");
                        forbiddenCoordinationStringBuilder.Append(coordinationComposition.ToShortString());
                    }
                    else
                    {
                        forbiddenCoordinationStringBuilder.Append(coordinationComposition.ToShortString());
                    }
                }
                // A symbol with no general entries gets no row, even if it has covalent or ionic
                // entries; those show only in their own list views.
                if (forbiddenCoordinationStringBuilder.Length > 0)
                {
                    var items = new ListViewItem(symbol.ToString());
                    items.SubItems.Add(forbiddenCoordinationStringBuilder.ToString());
                    infeasibleCoordinationCompositionsListView.Items.Add(items);
                }
            }
        }

        /// <summary>
        /// Same rebuild as the general list view, reading
        /// GetInfeasibleCovalentCoordinationCompositions for each symbol.
        /// </summary>
        private void updateInfeasibleCovalentCoordinationCompositionsListView()
        {
            infeasibleCovalentCoordinationCompositionsListView.Items.Clear();
            foreach (var symbol in ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints.GetConstrainedSuperAtomicSymbols())
            {
                // Forbidden coordination compositions
                var forbiddenCoordinationStringBuilder = new StringBuilder();
                foreach (var coordinationComposition in ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints.GetInfeasibleCovalentCoordinationCompositions(symbol))
                {
                    if (forbiddenCoordinationStringBuilder.Length > 0)
                    {
                        forbiddenCoordinationStringBuilder.Append("  ");
                        forbiddenCoordinationStringBuilder.Append(coordinationComposition.ToShortString());
                    }
                    else
                    {
                        forbiddenCoordinationStringBuilder.Append(coordinationComposition.ToShortString());
                    }
                }
                if (forbiddenCoordinationStringBuilder.Length > 0)
                {
                    var items = new ListViewItem(symbol.ToString());
                    items.SubItems.Add(forbiddenCoordinationStringBuilder.ToString());
                    infeasibleCovalentCoordinationCompositionsListView.Items.Add(items);
                }
            }
        }

        /// <summary>
        /// Same rebuild again, reading GetInfeasibleIonicCoordinationCompositions for each symbol.
        /// </summary>
        private void updateInfeasibleIonicCoordinationCompositionsListView()
        {
            infeasibleIonicCoordinationCompositionsListView.Items.Clear();
            foreach (var symbol in ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints.GetConstrainedSuperAtomicSymbols())
            {
                // Forbidden coordination compositions
                var forbiddenCoordinationStringBuilder = new StringBuilder();
                foreach (var coordinationComposition in ApplicationServices.CrystalExtractor.CoordinationPolyhedronConstraints.GetInfeasibleIonicCoordinationCompositions(symbol))
                {
                    if (forbiddenCoordinationStringBuilder.Length > 0)
                    {
                        forbiddenCoordinationStringBuilder.Append("  ");
                        forbiddenCoordinationStringBuilder.Append(coordinationComposition.ToShortString());
                    }
                    else
                    {
                        forbiddenCoordinationStringBuilder.Append(coordinationComposition.ToShortString());
                    }
                }
                if (forbiddenCoordinationStringBuilder.Length > 0)
                {
                    var items = new ListViewItem(symbol.ToString());
                    items.SubItems.Add(forbiddenCoordinationStringBuilder.ToString());
                    infeasibleIonicCoordinationCompositionsListView.Items.Add(items);
                }
            }
        }

        /// <summary>
        /// Turns builder text into a composition by scanning for runs of letters followed by
        /// digits. Fe2O3 yields Fe 2 and O 3. Letters with no digits after them, such as Fe alone,
        /// produce nothing, and other characters such as spaces are skipped. A count above 65535
        /// makes Convert.ToUInt16 throw OverflowException.
        /// </summary>
        private static ChemicalComposition<MathematicalCrystalChemistry.ChemicalElements.SuperAtomicSymbol>
            ParseSuperChemicalComposition(string compositionGeneratingText)
        {
            var composition = new ChemicalComposition<MathematicalCrystalChemistry.ChemicalElements.SuperAtomicSymbol>();
            foreach (Match match in Regex.Matches(compositionGeneratingText, @"([A-Za-z]+)(\d+)"))
            {
                var elementSymbol =
                    new MathematicalCrystalChemistry.ChemicalElements.SuperAtomicSymbol(match.Groups[1].ToString());
                var atomCount = Convert.ToUInt16(match.Groups[2].ToString());
                composition.Add(elementSymbol, atomCount);
            }
            return composition;
        }

        /// <summary>
        /// Standard Form disposal: release the components container when disposing, then let the
        /// base class release the controls.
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
        /// Lays out three stacked sections: general at the top (panel1), covalent in the middle
        /// (panel4) and ionic at the bottom (panel10). Each holds a list view, a selector panel and
        /// a builder panel whose text box is read-only and whose up-down has minimum 1. It also
        /// wires every button's Click handler, the Open File menu item and the form's Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CoordinationPolyhedronInfeasibilityForm));
            this.infeasibleCovalentCoordinationCompositionClearButton = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.infeasibleCovalentCoordinationCompositionCancelButton = new System.Windows.Forms.Button();
            this.additionalCovalentCoordinatedElementAddButton = new System.Windows.Forms.Button();
            this.additionalInfeasibleCovalentCoordinationCompositionTextBox = new System.Windows.Forms.TextBox();
            this.infeasibleCovalentCoordinationCompositionAddButton = new System.Windows.Forms.Button();
            this.additionalCovalentCoordinatedElementAddingUpDown = new System.Windows.Forms.NumericUpDown();
            this.additionalCovalentCoordinatedElementComboBox = new System.Windows.Forms.ComboBox();
            this.infeasibleCovalentCoordinationCompositionsListView = new System.Windows.Forms.ListView();
            this.covalentCoordinationSuperAtomicSymbol = new System.Windows.Forms.ColumnHeader();
            this.infeasibleCovalentCoordinationCompositions = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.coordinationCompositionInfeasibilityLabel = new System.Windows.Forms.Label();
            this.infeasibleCoordinationCompositionsListView = new System.Windows.Forms.ListView();
            this.coordinationSuperAtomicSymbol = new System.Windows.Forms.ColumnHeader();
            this.infeasibleCoordinationComposition = new System.Windows.Forms.ColumnHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this.infeasibleCoordinationElementsComboBox = new System.Windows.Forms.ComboBox();
            this.infeasibleCoordinationCompositionConstrainButton = new System.Windows.Forms.Button();
            this.infeasibleCoordinationCompositionClearButton = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.infeasibleCoordinationCompositionCancelButton = new System.Windows.Forms.Button();
            this.additionalCoordinatedElementAddButton = new System.Windows.Forms.Button();
            this.additionalInfeasibleCoordinationCompositionTextBox = new System.Windows.Forms.TextBox();
            this.additionalCoordinatedElementComboBox = new System.Windows.Forms.ComboBox();
            this.infeasibleCoordinationCompositionAddButton = new System.Windows.Forms.Button();
            this.additionalCoordinatedElementAddingUpDown = new System.Windows.Forms.NumericUpDown();
            this.nextButton = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backButton = new System.Windows.Forms.Button();
            this.infeasibleCovalentCoordinationElementsComboBox = new System.Windows.Forms.ComboBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.ionicCoordinationCompositionInfeasibilityLabel = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.infeasibleIonicCoordinationCompositionClearButton = new System.Windows.Forms.Button();
            this.infeasibleIonicCoordinationElementsComboBox = new System.Windows.Forms.ComboBox();
            this.infeasibleIonicCoordinationCompositionConstrainButton = new System.Windows.Forms.Button();
            this.panel12 = new System.Windows.Forms.Panel();
            this.infeasibleIonicCoordinationCompositionCancelButton = new System.Windows.Forms.Button();
            this.additionalIonicCoordinatedElementAddButton = new System.Windows.Forms.Button();
            this.additionalInfeasibleIonicCoordinationCompositionTextBox = new System.Windows.Forms.TextBox();
            this.infeasibleIonicCoordinationCompositionAddButton = new System.Windows.Forms.Button();
            this.additionalIonicCoordinatedElementAddingUpDown = new System.Windows.Forms.NumericUpDown();
            this.additionalIonicCoordinatedElementComboBox = new System.Windows.Forms.ComboBox();
            this.infeasibleIonicCoordinationCompositionsListView = new System.Windows.Forms.ListView();
            this.ionicSuperAtomicSymbol = new System.Windows.Forms.ColumnHeader();
            this.infeasibleIonicCoordinationCompositions = new System.Windows.Forms.ColumnHeader();
            this.panel5 = new System.Windows.Forms.Panel();
            this.infeasibleCovalentCoordinationCompositionConstrainButton = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.covalentCoordinationCompositionInfeasibilityLabel = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.panel6.SuspendLayout();
            this.additionalCovalentCoordinatedElementAddingUpDown.BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.additionalCoordinatedElementAddingUpDown.BeginInit();
            this.menuStrip.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.additionalIonicCoordinatedElementAddingUpDown.BeginInit();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // infeasibleCovalentCoordinationCompositionClearButton
            // 
            this.infeasibleCovalentCoordinationCompositionClearButton.Location = new System.Drawing.Point(78, 54);
            this.infeasibleCovalentCoordinationCompositionClearButton.Name = "infeasibleCovalentCoordinationCompositionClearButton";
            this.infeasibleCovalentCoordinationCompositionClearButton.Size = new System.Drawing.Size(91, 36);
            this.infeasibleCovalentCoordinationCompositionClearButton.TabIndex = 11;
            this.infeasibleCovalentCoordinationCompositionClearButton.Text = "Clear";
            this.infeasibleCovalentCoordinationCompositionClearButton.UseVisualStyleBackColor = true;
            this.infeasibleCovalentCoordinationCompositionClearButton.Click += new System.EventHandler(this.infeasibleCovalentCoordinationCompositionClearButton_Click);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.infeasibleCovalentCoordinationCompositionCancelButton);
            this.panel6.Controls.Add(this.additionalCovalentCoordinatedElementAddButton);
            this.panel6.Controls.Add(this.additionalInfeasibleCovalentCoordinationCompositionTextBox);
            this.panel6.Controls.Add(this.infeasibleCovalentCoordinationCompositionAddButton);
            this.panel6.Controls.Add(this.additionalCovalentCoordinatedElementAddingUpDown);
            this.panel6.Controls.Add(this.additionalCovalentCoordinatedElementComboBox);
            this.panel6.Location = new System.Drawing.Point(718, 14);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(269, 140);
            this.panel6.TabIndex = 4;
            // 
            // infeasibleCovalentCoordinationCompositionCancelButton
            // 
            this.infeasibleCovalentCoordinationCompositionCancelButton.Location = new System.Drawing.Point(114, 86);
            this.infeasibleCovalentCoordinationCompositionCancelButton.Name = "infeasibleCovalentCoordinationCompositionCancelButton";
            this.infeasibleCovalentCoordinationCompositionCancelButton.Size = new System.Drawing.Size(91, 36);
            this.infeasibleCovalentCoordinationCompositionCancelButton.TabIndex = 14;
            this.infeasibleCovalentCoordinationCompositionCancelButton.Text = "Cancel";
            this.infeasibleCovalentCoordinationCompositionCancelButton.UseVisualStyleBackColor = true;
            this.infeasibleCovalentCoordinationCompositionCancelButton.Click += new System.EventHandler(this.infeasibleCovalentCoordinationCompositionCancelButton_Click);
            // 
            // additionalCovalentCoordinatedElementAddButton
            // 
            this.additionalCovalentCoordinatedElementAddButton.Location = new System.Drawing.Point(133, 5);
            this.additionalCovalentCoordinatedElementAddButton.Name = "additionalCovalentCoordinatedElementAddButton";
            this.additionalCovalentCoordinatedElementAddButton.Size = new System.Drawing.Size(91, 36);
            this.additionalCovalentCoordinatedElementAddButton.TabIndex = 12;
            this.additionalCovalentCoordinatedElementAddButton.Text = "Add";
            this.additionalCovalentCoordinatedElementAddButton.UseVisualStyleBackColor = true;
            this.additionalCovalentCoordinatedElementAddButton.Click += new System.EventHandler(this.additionalCovalentCoordinatedElementAddButton_Click);
            // 
            // additionalInfeasibleCovalentCoordinationCompositionTextBox
            // 
            this.additionalInfeasibleCovalentCoordinationCompositionTextBox.Location = new System.Drawing.Point(14, 50);
            this.additionalInfeasibleCovalentCoordinationCompositionTextBox.Name = "additionalInfeasibleCovalentCoordinationCompositionTextBox";
            this.additionalInfeasibleCovalentCoordinationCompositionTextBox.ReadOnly = true;
            this.additionalInfeasibleCovalentCoordinationCompositionTextBox.Size = new System.Drawing.Size(237, 25);
            this.additionalInfeasibleCovalentCoordinationCompositionTextBox.TabIndex = 5;
            // 
            // infeasibleCovalentCoordinationCompositionAddButton
            // 
            this.infeasibleCovalentCoordinationCompositionAddButton.Location = new System.Drawing.Point(14, 86);
            this.infeasibleCovalentCoordinationCompositionAddButton.Name = "infeasibleCovalentCoordinationCompositionAddButton";
            this.infeasibleCovalentCoordinationCompositionAddButton.Size = new System.Drawing.Size(91, 36);
            this.infeasibleCovalentCoordinationCompositionAddButton.TabIndex = 4;
            this.infeasibleCovalentCoordinationCompositionAddButton.Text = "Add";
            this.infeasibleCovalentCoordinationCompositionAddButton.UseVisualStyleBackColor = true;
            this.infeasibleCovalentCoordinationCompositionAddButton.Click += new System.EventHandler(this.infeasibleCovalentCoordinationCompositionAddButton_Click);
            // 
            // additionalCovalentCoordinatedElementAddingUpDown
            // 
            this.additionalCovalentCoordinatedElementAddingUpDown.Location = new System.Drawing.Point(78, 14);
            this.additionalCovalentCoordinatedElementAddingUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.additionalCovalentCoordinatedElementAddingUpDown.Name = "additionalCovalentCoordinatedElementAddingUpDown";
            this.additionalCovalentCoordinatedElementAddingUpDown.Size = new System.Drawing.Size(46, 25);
            this.additionalCovalentCoordinatedElementAddingUpDown.TabIndex = 6;
            this.additionalCovalentCoordinatedElementAddingUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // additionalCovalentCoordinatedElementComboBox
            // 
            this.additionalCovalentCoordinatedElementComboBox.FormattingEnabled = true;
            this.additionalCovalentCoordinatedElementComboBox.Location = new System.Drawing.Point(14, 14);
            this.additionalCovalentCoordinatedElementComboBox.Name = "additionalCovalentCoordinatedElementComboBox";
            this.additionalCovalentCoordinatedElementComboBox.Size = new System.Drawing.Size(54, 25);
            this.additionalCovalentCoordinatedElementComboBox.TabIndex = 2;
            // 
            // infeasibleCovalentCoordinationCompositionsListView
            // 
            this.infeasibleCovalentCoordinationCompositionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.covalentCoordinationSuperAtomicSymbol,
            this.infeasibleCovalentCoordinationCompositions});
            this.infeasibleCovalentCoordinationCompositionsListView.Location = new System.Drawing.Point(14, 32);
            this.infeasibleCovalentCoordinationCompositionsListView.Name = "infeasibleCovalentCoordinationCompositionsListView";
            this.infeasibleCovalentCoordinationCompositionsListView.Size = new System.Drawing.Size(457, 122);
            this.infeasibleCovalentCoordinationCompositionsListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.infeasibleCovalentCoordinationCompositionsListView.TabIndex = 7;
            this.infeasibleCovalentCoordinationCompositionsListView.UseCompatibleStateImageBehavior = false;
            this.infeasibleCovalentCoordinationCompositionsListView.View = System.Windows.Forms.View.Details;
            // 
            // covalentCoordinationSuperAtomicSymbol
            // 
            this.covalentCoordinationSuperAtomicSymbol.Text = "Symbol";
            this.covalentCoordinationSuperAtomicSymbol.Width = 80;
            // 
            // infeasibleCovalentCoordinationCompositions
            // 
            this.infeasibleCovalentCoordinationCompositions.Text = "Infeasible compositions of covalent bonds";
            this.infeasibleCovalentCoordinationCompositions.Width = 800;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.coordinationCompositionInfeasibilityLabel);
            this.panel1.Controls.Add(this.infeasibleCoordinationCompositionsListView);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(12, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1001, 167);
            this.panel1.TabIndex = 42;
            // 
            // coordinationCompositionInfeasibilityLabel
            // 
            this.coordinationCompositionInfeasibilityLabel.AutoSize = true;
            this.coordinationCompositionInfeasibilityLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.coordinationCompositionInfeasibilityLabel.Location = new System.Drawing.Point(14, 9);
            this.coordinationCompositionInfeasibilityLabel.Name = "coordinationCompositionInfeasibilityLabel";
            this.coordinationCompositionInfeasibilityLabel.Size = new System.Drawing.Size(409, 19);
            this.coordinationCompositionInfeasibilityLabel.TabIndex = 35;
            this.coordinationCompositionInfeasibilityLabel.Text = "Constraints on infeasible compositions of coordination polyhedron.";
            // 
            // infeasibleCoordinationCompositionsListView
            // 
            this.infeasibleCoordinationCompositionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.coordinationSuperAtomicSymbol,
            this.infeasibleCoordinationComposition});
            this.infeasibleCoordinationCompositionsListView.Location = new System.Drawing.Point(14, 32);
            this.infeasibleCoordinationCompositionsListView.Name = "infeasibleCoordinationCompositionsListView";
            this.infeasibleCoordinationCompositionsListView.Size = new System.Drawing.Size(457, 122);
            this.infeasibleCoordinationCompositionsListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.infeasibleCoordinationCompositionsListView.TabIndex = 34;
            this.infeasibleCoordinationCompositionsListView.UseCompatibleStateImageBehavior = false;
            this.infeasibleCoordinationCompositionsListView.View = System.Windows.Forms.View.Details;
            // 
            // coordinationSuperAtomicSymbol
            // 
            this.coordinationSuperAtomicSymbol.Text = "Symbol";
            this.coordinationSuperAtomicSymbol.Width = 80;
            // 
            // infeasibleCoordinationComposition
            // 
            this.infeasibleCoordinationComposition.Text = "Infeasible compositions of coordination polyhedron";
            this.infeasibleCoordinationComposition.Width = 800;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.infeasibleCoordinationElementsComboBox);
            this.panel3.Controls.Add(this.infeasibleCoordinationCompositionConstrainButton);
            this.panel3.Controls.Add(this.infeasibleCoordinationCompositionClearButton);
            this.panel3.Location = new System.Drawing.Point(517, 36);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(191, 108);
            this.panel3.TabIndex = 4;
            // 
            // infeasibleCoordinationElementsComboBox
            // 
            this.infeasibleCoordinationElementsComboBox.FormattingEnabled = true;
            this.infeasibleCoordinationElementsComboBox.Location = new System.Drawing.Point(14, 36);
            this.infeasibleCoordinationElementsComboBox.Name = "infeasibleCoordinationElementsComboBox";
            this.infeasibleCoordinationElementsComboBox.Size = new System.Drawing.Size(52, 25);
            this.infeasibleCoordinationElementsComboBox.TabIndex = 12;
            // 
            // infeasibleCoordinationCompositionConstrainButton
            // 
            this.infeasibleCoordinationCompositionConstrainButton.Location = new System.Drawing.Point(78, 9);
            this.infeasibleCoordinationCompositionConstrainButton.Name = "infeasibleCoordinationCompositionConstrainButton";
            this.infeasibleCoordinationCompositionConstrainButton.Size = new System.Drawing.Size(94, 36);
            this.infeasibleCoordinationCompositionConstrainButton.TabIndex = 13;
            this.infeasibleCoordinationCompositionConstrainButton.Text = "Constrain";
            this.infeasibleCoordinationCompositionConstrainButton.UseVisualStyleBackColor = true;
            this.infeasibleCoordinationCompositionConstrainButton.Click += new System.EventHandler(this.infeasibleCoordinationCompositionConstrainButton_Click);
            // 
            // infeasibleCoordinationCompositionClearButton
            // 
            this.infeasibleCoordinationCompositionClearButton.Location = new System.Drawing.Point(78, 54);
            this.infeasibleCoordinationCompositionClearButton.Name = "infeasibleCoordinationCompositionClearButton";
            this.infeasibleCoordinationCompositionClearButton.Size = new System.Drawing.Size(96, 36);
            this.infeasibleCoordinationCompositionClearButton.TabIndex = 11;
            this.infeasibleCoordinationCompositionClearButton.Text = "Clear";
            this.infeasibleCoordinationCompositionClearButton.UseVisualStyleBackColor = true;
            this.infeasibleCoordinationCompositionClearButton.Click += new System.EventHandler(this.infeasibleCoordinationCompositionClearButton_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.infeasibleCoordinationCompositionCancelButton);
            this.panel2.Controls.Add(this.additionalCoordinatedElementAddButton);
            this.panel2.Controls.Add(this.additionalInfeasibleCoordinationCompositionTextBox);
            this.panel2.Controls.Add(this.additionalCoordinatedElementComboBox);
            this.panel2.Controls.Add(this.infeasibleCoordinationCompositionAddButton);
            this.panel2.Controls.Add(this.additionalCoordinatedElementAddingUpDown);
            this.panel2.Location = new System.Drawing.Point(722, 14);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(265, 140);
            this.panel2.TabIndex = 4;
            // 
            // infeasibleCoordinationCompositionCancelButton
            // 
            this.infeasibleCoordinationCompositionCancelButton.Location = new System.Drawing.Point(114, 86);
            this.infeasibleCoordinationCompositionCancelButton.Name = "infeasibleCoordinationCompositionCancelButton";
            this.infeasibleCoordinationCompositionCancelButton.Size = new System.Drawing.Size(91, 36);
            this.infeasibleCoordinationCompositionCancelButton.TabIndex = 13;
            this.infeasibleCoordinationCompositionCancelButton.Text = "Cancel";
            this.infeasibleCoordinationCompositionCancelButton.UseVisualStyleBackColor = true;
            this.infeasibleCoordinationCompositionCancelButton.Click += new System.EventHandler(this.infeasibleCoordinationCompositionCancelButton_Click);
            // 
            // additionalCoordinatedElementAddButton
            // 
            this.additionalCoordinatedElementAddButton.Location = new System.Drawing.Point(133, 5);
            this.additionalCoordinatedElementAddButton.Name = "additionalCoordinatedElementAddButton";
            this.additionalCoordinatedElementAddButton.Size = new System.Drawing.Size(91, 36);
            this.additionalCoordinatedElementAddButton.TabIndex = 12;
            this.additionalCoordinatedElementAddButton.Text = "Add";
            this.additionalCoordinatedElementAddButton.UseVisualStyleBackColor = true;
            this.additionalCoordinatedElementAddButton.Click += new System.EventHandler(this.additionalCoordinatedElementAddButton_Click);
            // 
            // additionalInfeasibleCoordinationCompositionTextBox
            // 
            this.additionalInfeasibleCoordinationCompositionTextBox.Location = new System.Drawing.Point(14, 50);
            this.additionalInfeasibleCoordinationCompositionTextBox.Name = "additionalInfeasibleCoordinationCompositionTextBox";
            this.additionalInfeasibleCoordinationCompositionTextBox.ReadOnly = true;
            this.additionalInfeasibleCoordinationCompositionTextBox.Size = new System.Drawing.Size(233, 25);
            this.additionalInfeasibleCoordinationCompositionTextBox.TabIndex = 5;
            // 
            // additionalCoordinatedElementComboBox
            // 
            this.additionalCoordinatedElementComboBox.FormattingEnabled = true;
            this.additionalCoordinatedElementComboBox.Location = new System.Drawing.Point(14, 14);
            this.additionalCoordinatedElementComboBox.Name = "additionalCoordinatedElementComboBox";
            this.additionalCoordinatedElementComboBox.Size = new System.Drawing.Size(54, 25);
            this.additionalCoordinatedElementComboBox.TabIndex = 2;
            // 
            // infeasibleCoordinationCompositionAddButton
            // 
            this.infeasibleCoordinationCompositionAddButton.Location = new System.Drawing.Point(14, 86);
            this.infeasibleCoordinationCompositionAddButton.Name = "infeasibleCoordinationCompositionAddButton";
            this.infeasibleCoordinationCompositionAddButton.Size = new System.Drawing.Size(91, 36);
            this.infeasibleCoordinationCompositionAddButton.TabIndex = 4;
            this.infeasibleCoordinationCompositionAddButton.Text = "Add";
            this.infeasibleCoordinationCompositionAddButton.UseVisualStyleBackColor = true;
            this.infeasibleCoordinationCompositionAddButton.Click += new System.EventHandler(this.infeasibleCoordinationCompositionAddButton_Click);
            // 
            // additionalCoordinatedElementAddingUpDown
            // 
            this.additionalCoordinatedElementAddingUpDown.Location = new System.Drawing.Point(78, 14);
            this.additionalCoordinatedElementAddingUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.additionalCoordinatedElementAddingUpDown.Name = "additionalCoordinatedElementAddingUpDown";
            this.additionalCoordinatedElementAddingUpDown.Size = new System.Drawing.Size(46, 25);
            this.additionalCoordinatedElementAddingUpDown.TabIndex = 6;
            this.additionalCoordinatedElementAddingUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nextButton
            // 
            this.nextButton.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.nextButton.Location = new System.Drawing.Point(540, 616);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(96, 32);
            this.nextButton.TabIndex = 49;
            this.nextButton.Text = "Next";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Location = new System.Drawing.Point(0, 662);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1026, 22);
            this.statusStrip.TabIndex = 46;
            this.statusStrip.Text = "statusStrip";
            // 
            // menuStrip
            // 
            this.menuStrip.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenuItem,
            this.toolMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1026, 27);
            this.menuStrip.TabIndex = 47;
            this.menuStrip.Text = "menuStrip";
            // 
            // FileMenuItem
            // 
            this.FileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFileMenuItem});
            this.FileMenuItem.Name = "FileMenuItem";
            this.FileMenuItem.Size = new System.Drawing.Size(43, 23);
            this.FileMenuItem.Text = "File";
            // 
            // openFileMenuItem
            // 
            this.openFileMenuItem.Name = "openFileMenuItem";
            this.openFileMenuItem.Size = new System.Drawing.Size(138, 24);
            this.openFileMenuItem.Text = "Open File";
            this.openFileMenuItem.Click += new System.EventHandler(this.openFileMenuItem_Click);
            // 
            // toolMenuItem
            // 
            this.toolMenuItem.Name = "toolMenuItem";
            this.toolMenuItem.Size = new System.Drawing.Size(54, 23);
            this.toolMenuItem.Text = "Tools";
            // 
            // backButton
            // 
            this.backButton.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.backButton.Location = new System.Drawing.Point(392, 616);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(95, 32);
            this.backButton.TabIndex = 48;
            this.backButton.Text = "Back";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // infeasibleCovalentCoordinationElementsComboBox
            // 
            this.infeasibleCovalentCoordinationElementsComboBox.FormattingEnabled = true;
            this.infeasibleCovalentCoordinationElementsComboBox.Location = new System.Drawing.Point(14, 36);
            this.infeasibleCovalentCoordinationElementsComboBox.Name = "infeasibleCovalentCoordinationElementsComboBox";
            this.infeasibleCovalentCoordinationElementsComboBox.Size = new System.Drawing.Size(54, 25);
            this.infeasibleCovalentCoordinationElementsComboBox.TabIndex = 1;
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.ionicCoordinationCompositionInfeasibilityLabel);
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Controls.Add(this.panel12);
            this.panel10.Controls.Add(this.infeasibleIonicCoordinationCompositionsListView);
            this.panel10.Location = new System.Drawing.Point(12, 412);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1001, 172);
            this.panel10.TabIndex = 45;
            // 
            // ionicCoordinationCompositionInfeasibilityLabel
            // 
            this.ionicCoordinationCompositionInfeasibilityLabel.AutoSize = true;
            this.ionicCoordinationCompositionInfeasibilityLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ionicCoordinationCompositionInfeasibilityLabel.Location = new System.Drawing.Point(14, 9);
            this.ionicCoordinationCompositionInfeasibilityLabel.Name = "ionicCoordinationCompositionInfeasibilityLabel";
            this.ionicCoordinationCompositionInfeasibilityLabel.Size = new System.Drawing.Size(496, 19);
            this.ionicCoordinationCompositionInfeasibilityLabel.TabIndex = 12;
            this.ionicCoordinationCompositionInfeasibilityLabel.Text = "Constraints on infeasible compositions of ionic bonds in coordination polyhedron.";
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel11.Controls.Add(this.infeasibleIonicCoordinationCompositionClearButton);
            this.panel11.Controls.Add(this.infeasibleIonicCoordinationElementsComboBox);
            this.panel11.Controls.Add(this.infeasibleIonicCoordinationCompositionConstrainButton);
            this.panel11.Location = new System.Drawing.Point(517, 36);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(187, 108);
            this.panel11.TabIndex = 11;
            // 
            // infeasibleIonicCoordinationCompositionClearButton
            // 
            this.infeasibleIonicCoordinationCompositionClearButton.Location = new System.Drawing.Point(78, 54);
            this.infeasibleIonicCoordinationCompositionClearButton.Name = "infeasibleIonicCoordinationCompositionClearButton";
            this.infeasibleIonicCoordinationCompositionClearButton.Size = new System.Drawing.Size(91, 36);
            this.infeasibleIonicCoordinationCompositionClearButton.TabIndex = 11;
            this.infeasibleIonicCoordinationCompositionClearButton.Text = "Clear";
            this.infeasibleIonicCoordinationCompositionClearButton.UseVisualStyleBackColor = true;
            this.infeasibleIonicCoordinationCompositionClearButton.Click += new System.EventHandler(this.infeasibleIonicCoordinationCompositionClearButton_Click);
            // 
            // infeasibleIonicCoordinationElementsComboBox
            // 
            this.infeasibleIonicCoordinationElementsComboBox.FormattingEnabled = true;
            this.infeasibleIonicCoordinationElementsComboBox.Location = new System.Drawing.Point(14, 36);
            this.infeasibleIonicCoordinationElementsComboBox.Name = "infeasibleIonicCoordinationElementsComboBox";
            this.infeasibleIonicCoordinationElementsComboBox.Size = new System.Drawing.Size(54, 25);
            this.infeasibleIonicCoordinationElementsComboBox.TabIndex = 1;
            // 
            // infeasibleIonicCoordinationCompositionConstrainButton
            // 
            this.infeasibleIonicCoordinationCompositionConstrainButton.Enabled = true;
            this.infeasibleIonicCoordinationCompositionConstrainButton.Location = new System.Drawing.Point(78, 9);
            this.infeasibleIonicCoordinationCompositionConstrainButton.Name = "infeasibleIonicCoordinationCompositionConstrainButton";
            this.infeasibleIonicCoordinationCompositionConstrainButton.Size = new System.Drawing.Size(91, 36);
            this.infeasibleIonicCoordinationCompositionConstrainButton.TabIndex = 3;
            this.infeasibleIonicCoordinationCompositionConstrainButton.Text = "Constrain";
            this.infeasibleIonicCoordinationCompositionConstrainButton.UseVisualStyleBackColor = true;
            this.infeasibleIonicCoordinationCompositionConstrainButton.Click += new System.EventHandler(this.infeasibleIonicCoordinationCompositionConstrainButton_Click);
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel12.Controls.Add(this.infeasibleIonicCoordinationCompositionCancelButton);
            this.panel12.Controls.Add(this.additionalIonicCoordinatedElementAddButton);
            this.panel12.Controls.Add(this.additionalInfeasibleIonicCoordinationCompositionTextBox);
            this.panel12.Controls.Add(this.infeasibleIonicCoordinationCompositionAddButton);
            this.panel12.Controls.Add(this.additionalIonicCoordinatedElementAddingUpDown);
            this.panel12.Controls.Add(this.additionalIonicCoordinatedElementComboBox);
            this.panel12.Location = new System.Drawing.Point(718, 14);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(269, 145);
            this.panel12.TabIndex = 4;
            // 
            // infeasibleIonicCoordinationCompositionCancelButton
            // 
            this.infeasibleIonicCoordinationCompositionCancelButton.Location = new System.Drawing.Point(114, 91);
            this.infeasibleIonicCoordinationCompositionCancelButton.Name = "infeasibleIonicCoordinationCompositionCancelButton";
            this.infeasibleIonicCoordinationCompositionCancelButton.Size = new System.Drawing.Size(91, 36);
            this.infeasibleIonicCoordinationCompositionCancelButton.TabIndex = 15;
            this.infeasibleIonicCoordinationCompositionCancelButton.Text = "Cancel";
            this.infeasibleIonicCoordinationCompositionCancelButton.UseVisualStyleBackColor = true;
            this.infeasibleIonicCoordinationCompositionCancelButton.Click += new System.EventHandler(this.infeasibleIonicCoordinationCompositionCancelButton_Click);
            // 
            // additionalIonicCoordinatedElementAddButton
            // 
            this.additionalIonicCoordinatedElementAddButton.Location = new System.Drawing.Point(133, 5);
            this.additionalIonicCoordinatedElementAddButton.Name = "additionalIonicCoordinatedElementAddButton";
            this.additionalIonicCoordinatedElementAddButton.Size = new System.Drawing.Size(91, 36);
            this.additionalIonicCoordinatedElementAddButton.TabIndex = 12;
            this.additionalIonicCoordinatedElementAddButton.Text = "Add";
            this.additionalIonicCoordinatedElementAddButton.UseVisualStyleBackColor = true;
            this.additionalIonicCoordinatedElementAddButton.Click += new System.EventHandler(this.additionalIonicCoordinatedElementAddButton_Click);
            // 
            // additionalInfeasibleIonicCoordinationCompositionTextBox
            // 
            this.additionalInfeasibleIonicCoordinationCompositionTextBox.Location = new System.Drawing.Point(14, 54);
            this.additionalInfeasibleIonicCoordinationCompositionTextBox.Name = "additionalInfeasibleIonicCoordinationCompositionTextBox";
            this.additionalInfeasibleIonicCoordinationCompositionTextBox.ReadOnly = true;
            this.additionalInfeasibleIonicCoordinationCompositionTextBox.Size = new System.Drawing.Size(237, 25);
            this.additionalInfeasibleIonicCoordinationCompositionTextBox.TabIndex = 5;
            // 
            // infeasibleIonicCoordinationCompositionAddButton
            // 
            this.infeasibleIonicCoordinationCompositionAddButton.Location = new System.Drawing.Point(14, 91);
            this.infeasibleIonicCoordinationCompositionAddButton.Name = "infeasibleIonicCoordinationCompositionAddButton";
            this.infeasibleIonicCoordinationCompositionAddButton.Size = new System.Drawing.Size(91, 36);
            this.infeasibleIonicCoordinationCompositionAddButton.TabIndex = 4;
            this.infeasibleIonicCoordinationCompositionAddButton.Text = "Add";
            this.infeasibleIonicCoordinationCompositionAddButton.UseVisualStyleBackColor = true;
            this.infeasibleIonicCoordinationCompositionAddButton.Click += new System.EventHandler(this.infeasibleIonicCoordinationCompositionAddButton_Click);
            // 
            // additionalIonicCoordinatedElementAddingUpDown
            // 
            this.additionalIonicCoordinatedElementAddingUpDown.Location = new System.Drawing.Point(78, 14);
            this.additionalIonicCoordinatedElementAddingUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.additionalIonicCoordinatedElementAddingUpDown.Name = "additionalIonicCoordinatedElementAddingUpDown";
            this.additionalIonicCoordinatedElementAddingUpDown.Size = new System.Drawing.Size(46, 25);
            this.additionalIonicCoordinatedElementAddingUpDown.TabIndex = 6;
            this.additionalIonicCoordinatedElementAddingUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // additionalIonicCoordinatedElementComboBox
            // 
            this.additionalIonicCoordinatedElementComboBox.FormattingEnabled = true;
            this.additionalIonicCoordinatedElementComboBox.Location = new System.Drawing.Point(14, 14);
            this.additionalIonicCoordinatedElementComboBox.Name = "additionalIonicCoordinatedElementComboBox";
            this.additionalIonicCoordinatedElementComboBox.Size = new System.Drawing.Size(54, 25);
            this.additionalIonicCoordinatedElementComboBox.TabIndex = 2;
            // 
            // infeasibleIonicCoordinationCompositionsListView
            // 
            this.infeasibleIonicCoordinationCompositionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ionicSuperAtomicSymbol,
            this.infeasibleIonicCoordinationCompositions});
            this.infeasibleIonicCoordinationCompositionsListView.Location = new System.Drawing.Point(14, 32);
            this.infeasibleIonicCoordinationCompositionsListView.Name = "infeasibleIonicCoordinationCompositionsListView";
            this.infeasibleIonicCoordinationCompositionsListView.Size = new System.Drawing.Size(457, 122);
            this.infeasibleIonicCoordinationCompositionsListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.infeasibleIonicCoordinationCompositionsListView.TabIndex = 7;
            this.infeasibleIonicCoordinationCompositionsListView.UseCompatibleStateImageBehavior = false;
            this.infeasibleIonicCoordinationCompositionsListView.View = System.Windows.Forms.View.Details;
            // 
            // ionicSuperAtomicSymbol
            // 
            this.ionicSuperAtomicSymbol.Text = "Symbol";
            this.ionicSuperAtomicSymbol.Width = 80;
            // 
            // infeasibleIonicCoordinationCompositions
            // 
            this.infeasibleIonicCoordinationCompositions.Text = "Infeasible compositions of ionic bonds";
            this.infeasibleIonicCoordinationCompositions.Width = 800;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.infeasibleCovalentCoordinationCompositionClearButton);
            this.panel5.Controls.Add(this.infeasibleCovalentCoordinationElementsComboBox);
            this.panel5.Controls.Add(this.infeasibleCovalentCoordinationCompositionConstrainButton);
            this.panel5.Location = new System.Drawing.Point(517, 36);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(187, 108);
            this.panel5.TabIndex = 11;
            // 
            // infeasibleCovalentCoordinationCompositionConstrainButton
            // 
            this.infeasibleCovalentCoordinationCompositionConstrainButton.Enabled = true;
            this.infeasibleCovalentCoordinationCompositionConstrainButton.Location = new System.Drawing.Point(78, 9);
            this.infeasibleCovalentCoordinationCompositionConstrainButton.Name = "infeasibleCovalentCoordinationCompositionConstrainButton";
            this.infeasibleCovalentCoordinationCompositionConstrainButton.Size = new System.Drawing.Size(91, 36);
            this.infeasibleCovalentCoordinationCompositionConstrainButton.TabIndex = 3;
            this.infeasibleCovalentCoordinationCompositionConstrainButton.Text = "Constrain";
            this.infeasibleCovalentCoordinationCompositionConstrainButton.UseVisualStyleBackColor = true;
            this.infeasibleCovalentCoordinationCompositionConstrainButton.Click += new System.EventHandler(this.infeasibleCovalentCoordinationCompositionConstrainButton_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.covalentCoordinationCompositionInfeasibilityLabel);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.infeasibleCovalentCoordinationCompositionsListView);
            this.panel4.Location = new System.Drawing.Point(12, 228);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1001, 167);
            this.panel4.TabIndex = 43;
            // 
            // covalentCoordinationCompositionInfeasibilityLabel
            // 
            this.covalentCoordinationCompositionInfeasibilityLabel.AutoSize = true;
            this.covalentCoordinationCompositionInfeasibilityLabel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.covalentCoordinationCompositionInfeasibilityLabel.Location = new System.Drawing.Point(14, 9);
            this.covalentCoordinationCompositionInfeasibilityLabel.Name = "covalentCoordinationCompositionInfeasibilityLabel";
            this.covalentCoordinationCompositionInfeasibilityLabel.Size = new System.Drawing.Size(518, 19);
            this.covalentCoordinationCompositionInfeasibilityLabel.TabIndex = 12;
            this.covalentCoordinationCompositionInfeasibilityLabel.Text = "Constraints on infeasible compositions of covalent bonds in coordination polyhedro" +
    "n.";
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // CoordinationPolyhedronInfeasibilityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1026, 684);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel4);
            this.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CoordinationPolyhedronInfeasibilityForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TORSALIX";
            this.Load += new System.EventHandler(this.CoordinationPolyhedronInfeasibilityForm_Load);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.additionalCovalentCoordinatedElementAddingUpDown.EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.additionalCoordinatedElementAddingUpDown.EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.additionalIonicCoordinatedElementAddingUpDown.EndInit();
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
