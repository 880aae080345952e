using Torsalix.ApplicationServices;
using Torsalix.IO.CrystalExtraction;
using Torsalix.MathematicalCrystalChemistry.ChemicalElements;
using System.Text;
using static Torsalix.ApplicationServices.CrystalExtractor;

namespace Torsalix.Forms.CrystalExtraction
{
    /// <summary>
    /// This class represents the form to define the feasibility of the occurrances of chemical elements.
    /// </summary>
    public partial class ChemicalElementFeasibilityForm : Form
    {
        /// <summary>
        /// This field holds the names of the defined super chemical elements.
        /// </summary>
        private SortedSet<string> _definedSuperChemicalElementNames = null!;

        /// <summary>
        /// This constructor creates a chemical element feasibility form.
        /// </summary>
        public ChemicalElementFeasibilityForm()
        {
            InitializeComponent();
            // Filled from the stored constraints on Load and extended by Define. The three
            // constraint combo boxes always mirror this set.
            _definedSuperChemicalElementNames = [];
        }

        /// <summary>
        /// Invoked when the form is loaded; fills the combo boxes and the list views.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChemicalElementFeasibilityForm_Load(object sender, EventArgs e)
        {
            // Load can run more than once (see the file menu handler), so every list is cleared
            // before it is filled; without this the entries would appear twice.
            feasibleChemicalElementComboBox.Items.Clear();
            feasibleChemicalElementFormalChargeComboBox.Items.Clear();
            feasibleFormalChargeComboBox.Items.Clear();
            feasibleChemicalElementCategoryComboBox.Items.Clear();

            foreach (var atomicNumber in ChemToolkit.Generic.AtomicNumber.GetDefinedAtomicNumbers())
            {
                var elementSymbol = atomicNumber.ToElementSymbol();

                // The displayed symbol text is the only link to the element. The add handler turns
                // it back into an atomic number with ParseElementSymbol.
                feasibleChemicalElementComboBox.Items.Add(elementSymbol.ToString());
            }

            // There are thirteen charges, from -4 to 8 inclusive, and both charge combo boxes get
            // the same text. That text comes from FormalCharge.ToString and is read back with
            // ParseFormalCharge in the add handlers, so the two must round-trip.
            for (short i = -4; i <= 8; ++i)
            {
                var formalCharge = new ChemToolkit.Generic.FormalCharge(i);
                feasibleChemicalElementFormalChargeComboBox.Items.Add(formalCharge.ToString());
                feasibleFormalChargeComboBox.Items.Add(formalCharge.ToString());
            }
           
            foreach (var category in SuperAtomicSymbol.GetAllChemicalElementCategories())
            {
                // Category names are parsed back with ParseChemicalElementCategory when a category
                // is added, so the name text must round-trip.
                feasibleChemicalElementCategoryComboBox.Items.Add(SuperAtomicSymbol.ToChemicalElementCategoryName(category));
            }

            // Editing controls are disabled and cleared first. Then the set names are rebuilt from
            // the stored constraints, and the three list views are redrawn from the same source.
            disableConstrainAtomicNumber();
            disableConstrainFormalCharge();
            disableConstrainChemicalElementCategory();
            updateSuperAtomicSymbolComboBoxes();
            updateFeasibleChemicalElementsListView();
            updateFeasibleFormalChargesListView();
            updateFeasibleChemicalElementCategoriesListView();
            initializeSuperAtomicSymbolCandidates();
        }

        /// <summary>
        /// Invoked when the "define" button for a super symbol is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void superChemicalElementDefineButton_Click(object sender, EventArgs e)
        {
            var superAtomicSymbol = superAtomicSymbolCandidateComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(superAtomicSymbol))
            {
                MessageBox.Show("Select one of the candidates of the symbols for the set of chemical elements.");
                return;
            }


            // A name that is already defined is ignored, so Define can be pressed twice without
            // creating duplicate entries.
            if (!string.IsNullOrEmpty(superAtomicSymbol) && !_definedSuperChemicalElementNames.Contains(superAtomicSymbol))
            {
                _definedSuperChemicalElementNames.Add(superAtomicSymbol);

                // All three constraint combo boxes are rebuilt from the sorted set, so they always
                // list the same names in the same order. Clearing them also drops any current
                // selection.
                feasibleChemicalElementConstainComboBox.Items.Clear();
                feasibleFormalChargeConstrainComboBox.Items.Clear();
                feasibleChemicalElementCategoryConstrainComboBox.Items.Clear();

                foreach (var definedSuperChemicalElementName in _definedSuperChemicalElementNames)
                {
                    feasibleChemicalElementConstainComboBox.Items.Add(definedSuperChemicalElementName);
                    feasibleFormalChargeConstrainComboBox.Items.Add(definedSuperChemicalElementName);
                    feasibleChemicalElementCategoryConstrainComboBox.Items.Add(definedSuperChemicalElementName);
                }
            }

            // The candidate selection is reset whether or not the name was new.
            superAtomicSymbolCandidateComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Invoked when the "constrain" button is clicked for the constraints on the feasible atomic numbers.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void feasibleChemicalElementConstrainButton_Click(object sender, EventArgs e)
        {
            // Constrain only enables the editing controls. Nothing is stored until Add is pressed.
            if (feasibleChemicalElementConstainComboBox.SelectedIndex == -1)
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            chemicalElementFormalChargeDesignateCheckBox.Enabled = true;
            feasibleChemicalElementComboBox.Enabled = true;
            feasibleChemicalElementAddButton.Enabled = true;
            feasibleChemicalElementCancelButton.Enabled = true;
        }

        /// <summary>
        /// Invoked when the "clear" button is clicked for the constraints on the feasible atomic numbers.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void feasibleChemicalElementClearButton_Click(object sender, EventArgs e)
        {
            var constrainedSuperAtomicSymbol = feasibleChemicalElementConstainComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(constrainedSuperAtomicSymbol))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            // The symbol text was already captured above, so clearing the selection here does not
            // affect which set is cleared.
            feasibleChemicalElementConstainComboBox.SelectedIndex = -1;

            // A SuperAtomicSymbol is rebuilt from the combo box text each time. The text written
            // by ToString when the combo boxes are filled must therefore read back as the same
            // symbol.
            var superAtomicSymbol = new SuperAtomicSymbol(constrainedSuperAtomicSymbol);
            // Clearing removes both the plain and the ionic atomic numbers of the set. The set
            // then gets no row in the list view, because empty sets are skipped there.
            ChemicalElementConstraints.RemoveFeasibleAtomicNumbers(superAtomicSymbol);
            ChemicalElementConstraints.RemoveFeasibleIonicAtomicNumbers(superAtomicSymbol);

            updateFeasibleChemicalElementsListView();
            disableConstrainAtomicNumber();
        }

        /// <summary>
        /// Invoked when checked status of the check box for designating the formal charge for an atomic number is changed for constraints on the feasible atomic numbers.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chemicalElementFormalChargeDesignateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking also clears the charge, so a later check starts with no charge selected.
            feasibleChemicalElementFormalChargeComboBox.Enabled = chemicalElementFormalChargeDesignateCheckBox.Checked;
            if (!feasibleChemicalElementFormalChargeComboBox.Enabled)
            {
                feasibleChemicalElementFormalChargeComboBox.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Invoked when the "add" button is clicked for the constraints on the feasible atomic numbers.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void feasibleChemicalElementAddButton_Click(object sender, EventArgs e)
        {
            var constrainedSuperAtomicSymbol = feasibleChemicalElementConstainComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(constrainedSuperAtomicSymbol))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            var elementSymbol = feasibleChemicalElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(elementSymbol))
            {
                MessageBox.Show("Select one of chemical elements.");
                return;
            }

            var superAtomicSymbol = new SuperAtomicSymbol(constrainedSuperAtomicSymbol);
            var atomicNumber = ChemToolkit.Generic.ElementSymbol.ParseElementSymbol(elementSymbol);

            // When the box is checked, an element is stored together with its charge instead of a
            // plain atomic number.
            if (chemicalElementFormalChargeDesignateCheckBox.Checked)
            {
                var formalChargeString = feasibleChemicalElementFormalChargeComboBox.SelectedItem as string;
                if (string.IsNullOrEmpty(formalChargeString))
                {
                    MessageBox.Show("Select one of formal charges.");
                    // Returning here leaves the editing controls enabled, so a charge can still be
                    // picked and Add pressed again.
                    return;
                }
                var formalCharge = ChemToolkit.Generic.FormalCharge.ParseFormalCharge(formalChargeString);
                var ionicAtomicNumber = new ChemToolkit.Generic.IonicAtomicNumber(atomicNumber.ToAtomicNumber(), formalCharge);

                ChemicalElementConstraints.AddFeasibleIonicAtomicNumber(superAtomicSymbol, ionicAtomicNumber);
                updateFeasibleChemicalElementsListView();

                // After each Add the set selection is cleared and the controls are disabled. To
                // add another element, the set must be selected again and Constrain pressed.
                feasibleChemicalElementConstainComboBox.SelectedIndex = -1;
            }
            else
            {
                ChemicalElementConstraints.AddFeasibleAtomicNumber(superAtomicSymbol, atomicNumber.ToAtomicNumber());
                updateFeasibleChemicalElementsListView();

                feasibleChemicalElementConstainComboBox.SelectedIndex = -1;
            }
            disableConstrainAtomicNumber();
        }

        /// <summary>
        /// Invoked when the "cancel" button is clicked for the constraints on the feasible atomic numbers.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void feasibleChemicalElementCancelButton_Click(object sender, EventArgs e)
        {
            feasibleChemicalElementConstainComboBox.SelectedIndex = -1;
            disableConstrainAtomicNumber();
        }

        /// <summary>
        /// Invoked when the "constrain" button is clicked for the constraints on the feasible formal charges.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void feasibleFormalChargeConstrainButton_Click(object sender, EventArgs e)
        {
            if (feasibleFormalChargeConstrainComboBox.SelectedIndex == -1)
            {
                MessageBox.Show("Select one of the formal charges.");
                return;
            }

            feasibleFormalChargeComboBox.Enabled = true;
            feasibleFormalChargeAddButton.Enabled = true;
            feasibleFormalChargeCancelButton.Enabled = true;
        }

        /// <summary>
        /// Invoked when the "clear" button is clicked for the constraints on the feasible formal charges.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void feasibleFormalChargeClearButton_Click(object sender, EventArgs e)
        {
            var constrainedSuperAtomicSymbol = feasibleFormalChargeConstrainComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(constrainedSuperAtomicSymbol))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            feasibleFormalChargeConstrainComboBox.SelectedIndex = -1;

            var superAtomicSymbol = new SuperAtomicSymbol(constrainedSuperAtomicSymbol);
            ChemicalElementConstraints.RemoveFeasibleFormalCharges(superAtomicSymbol);

            updateFeasibleFormalChargesListView();
            disableConstrainFormalCharge();
        }

        /// <summary>
        /// Invoked when the "add" button is clicked for the constraints on the feasible formal charges.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void feasibleFormalChargeAddButton_Click(object sender, EventArgs e)
        {
            var constrainedSuperAtomicSymbol = feasibleFormalChargeConstrainComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(constrainedSuperAtomicSymbol))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                // A missing set disables the editing controls. A missing charge below returns with
                // them still enabled.
                disableConstrainFormalCharge();
                return;
            }

            var formalChargeString = feasibleFormalChargeComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(formalChargeString))
            {
                MessageBox.Show("Select one of formal charges.");
                return;
            }

            var superAtomicSymbol = new SuperAtomicSymbol(constrainedSuperAtomicSymbol);
            var formalCharge = ChemToolkit.Generic.FormalCharge.ParseFormalCharge(formalChargeString);
            ChemicalElementConstraints.AddFeasibleFormalCharge(superAtomicSymbol, formalCharge);

            updateFeasibleFormalChargesListView();

            feasibleFormalChargeConstrainComboBox.SelectedIndex = -1;
            disableConstrainFormalCharge();
        }

        /// <summary>
        /// Invoked when the "cancel" button is clicked for the constraints on the feasible formal charges.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void feasibleFormalChargeCancelButton_Click(object sender, EventArgs e)
        {
            feasibleFormalChargeConstrainComboBox.SelectedIndex = -1;
            disableConstrainFormalCharge();
        }

        /// <summary>
        /// Invoked when the "constrain" button is clicked for the constraints on the feasible groups of chemical elements.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void feasibleChemicalElementCategoryConstrainButton_Click(object sender, EventArgs e)
        {
            if (feasibleChemicalElementCategoryConstrainComboBox.SelectedIndex == -1)
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }
            feasibleChemicalElementCategoryComboBox.Enabled = true;
            feasibleChemicalElementCategoryAddButton.Enabled = true;
            feasibleChemicalElementCategoryCancelButton.Enabled = true;
        }

        /// <summary>
        /// Invoked when the "clear" button is clicked for the constraints on the feasible groups of chemical elements.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void feasibleChemicalElementCategoryClearButton_Click(object sender, EventArgs e)
        {
            var constrainedSuperAtomicSymbol = feasibleChemicalElementCategoryConstrainComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(constrainedSuperAtomicSymbol))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            var superAtomicSymbol = new SuperAtomicSymbol(constrainedSuperAtomicSymbol);
            ChemicalElementConstraints.RemoveFeasibleChemicalElementCategories(superAtomicSymbol);

            updateFeasibleChemicalElementCategoriesListView();
            disableConstrainChemicalElementCategory();
            feasibleChemicalElementCategoryConstrainComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Invoked when the "add" button is clicked for the constraints on the feasible groups of chemical elements.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void feasibleChemicalElementCategoryAddButton_Click(object sender, EventArgs e)
        {
            var constrainedSuperAtomicSymbol = feasibleChemicalElementCategoryConstrainComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(constrainedSuperAtomicSymbol))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                // As in the formal charge handler, a missing set disables the controls, while a
                // missing category keeps them enabled.
                disableConstrainChemicalElementCategory();
                return;
            }

            var categoyName = feasibleChemicalElementCategoryComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(categoyName))
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }
           

            var superAtomicSymbol = new SuperAtomicSymbol(constrainedSuperAtomicSymbol);
            var category = SuperAtomicSymbol.ParseChemicalElementCategory(categoyName);
            ChemicalElementConstraints.AddFeasibleChemicalElementCategory(superAtomicSymbol, category);

            updateFeasibleChemicalElementCategoriesListView();

            feasibleChemicalElementCategoryConstrainComboBox.SelectedIndex = -1;
            disableConstrainChemicalElementCategory();
        }

        /// <summary>
        /// Invoked when the "cancel" button is clicked for the constraints on the feasible groups of chemical elements.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void feasibleChemicalElementCategoryCancelButton_Click(object sender, EventArgs e)
        {
            feasibleChemicalElementCategoryConstrainComboBox.SelectedIndex = -1;
            disableConstrainChemicalElementCategory();
        }

        /// <summary>
        /// Invoked when the file menu item "open a data file to read" is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void openFileMenuItem_Click(object sender, EventArgs e)
        {
            // Only an OK result reads the file. Cancelling leaves every constraint and control as
            // it was.
            var openFileDialogResult = openFileDialog.ShowDialog();
            if (openFileDialogResult == DialogResult.OK)
            {
                var reader = new CrystalExtractionFileReader()
                {
                    FilePath = openFileDialog.FileName
                };

                reader.Read();

                // Rerunning the Load handler clears and refills every combo box and list view from
                // ChemicalElementConstraints. It also disables all editing controls and resets the
                // candidate list, so any half-finished edit is dropped.
                ChemicalElementFeasibilityForm_Load(sender, e);
            }
        }

        /// <summary>
        /// Invoked when the back button is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backButton_Click(object sender, EventArgs e)
        {
            // The step to show next is recorded in CrystalExtractor.ExtractionFormType before
            // Close, so it is already set when this form closes.
            CrystalExtractor.ExtractionFormType = CrystalExtractor.ExtractionFormTypes.ComputerSettings;
            Close();
        }

        /// <summary>
        /// Invoked when the next button is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nextButton_Click(object sender, EventArgs e)
        {
            // The next step is recorded the same way as for Back.
            CrystalExtractor.ExtractionFormType = CrystalExtractor.ExtractionFormTypes.InfeasibleChemicalElements;
            Close();
        }

        /// <summary>
        /// Disables the controls to constrain the feasibility of atomic numbers.
        /// </summary>
        private void disableConstrainAtomicNumber()
        {
            feasibleChemicalElementComboBox.SelectedIndex = -1;
            feasibleChemicalElementFormalChargeComboBox.SelectedIndex = -1;
            // Setting Checked to false raises CheckedChanged, which disables the charge combo box
            // and clears its selection as well, so the two lines around this are a second,
            // explicit pass over the same state.
            chemicalElementFormalChargeDesignateCheckBox.Checked = false;
            chemicalElementFormalChargeDesignateCheckBox.Enabled = false;
            feasibleChemicalElementFormalChargeComboBox.Enabled = false;
            feasibleChemicalElementComboBox.Enabled = false;
            feasibleChemicalElementAddButton.Enabled = false;
            feasibleChemicalElementCancelButton.Enabled = false;
        }

        /// <summary>
        /// Disables the controls to constrain the feasibility of formal charges.
        /// </summary>
        private void disableConstrainFormalCharge()
        {
            feasibleFormalChargeComboBox.SelectedIndex = -1;
            feasibleFormalChargeComboBox.Enabled = false;
            feasibleFormalChargeAddButton.Enabled = false;
            feasibleFormalChargeCancelButton.Enabled = false;
        }

        /// <summary>
        /// Disables the controls to constrain the feasibility of groups of chemical elements.
        /// </summary>
        private void disableConstrainChemicalElementCategory()
        {
            feasibleChemicalElementCategoryComboBox.SelectedIndex = -1;
            feasibleChemicalElementCategoryComboBox.Enabled = false;
            feasibleChemicalElementCategoryAddButton.Enabled = false;
            feasibleChemicalElementCategoryCancelButton.Enabled = false;
        }

        /// <summary>
        /// Updates the combo boxes of super symbols.
        /// </summary>
        private void updateSuperAtomicSymbolComboBoxes()
        {
            // The local name set is rebuilt only from ChemicalElementConstraints. A name added
            // with Define alone is never stored there by this form, so it disappears from the
            // three combo boxes whenever Load runs again, for example after a file is opened.
            _definedSuperChemicalElementNames.Clear();
            feasibleChemicalElementConstainComboBox.Items.Clear();
            feasibleFormalChargeConstrainComboBox.Items.Clear();
            feasibleChemicalElementCategoryConstrainComboBox.Items.Clear();

            foreach (var superAtomicSymbol in ChemicalElementConstraints.GetConstrainedSuperAtomicSymbols())
            {
                _definedSuperChemicalElementNames.Add(superAtomicSymbol.ToString());
                feasibleChemicalElementConstainComboBox.Items.Add(superAtomicSymbol.ToString());
                feasibleFormalChargeConstrainComboBox.Items.Add(superAtomicSymbol.ToString());
                feasibleChemicalElementCategoryConstrainComboBox.Items.Add(superAtomicSymbol.ToString());
            }
        }

        /// <summary>
        /// Updates the list view to display the feasible atomic numbers and ionic atomic numbers.
        /// </summary>
        private void updateFeasibleChemicalElementsListView()
        {
            feasibleChemicalElementsListView.Items.Clear();

            foreach (var superAtomicSymbol in ChemicalElementConstraints.GetConstrainedSuperAtomicSymbols())
            {
                var stringBuilder = new StringBuilder();

                foreach (var atomicNumber in ChemicalElementConstraints.GetFeasibleAtomicNumbers(superAtomicSymbol))
                {
                    // Entries are joined with two spaces and no trailing separator. For example,
                    // plain atomic numbers for Fe and O give "Fe  O". Plain atomic numbers are
                    // always listed before ionic ones.
                    if (stringBuilder.Length > 0)
                    {
                        stringBuilder.Append("  ");
                        stringBuilder.Append((string)atomicNumber.ToElementSymbol());
                    }
                    else
                    {
                        stringBuilder.Append((string)atomicNumber.ToElementSymbol());
                    }
                }

                foreach (var ionicAtomicNumber in ChemicalElementConstraints.GetFeasibleIonicAtomicNumbers(superAtomicSymbol))
                {
                    if (stringBuilder.Length > 0)
                    {
                        stringBuilder.Append("  ");
                        stringBuilder.Append(ionicAtomicNumber.ToString());
                    }
                    else
                    {
                        stringBuilder.Append(ionicAtomicNumber.ToString());
                    }
                }

                // A set that has neither plain nor ionic atomic numbers gets no row. Rows are
                // ordered by the symbol column, because the list view sorts ascending.
                if (stringBuilder.Length > 0)
                {
                    var item = new ListViewItem((string)superAtomicSymbol);
                    item.SubItems.Add(stringBuilder.ToString());
                    feasibleChemicalElementsListView.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Updates the list view to display the feasible formal charges.
        /// </summary>
        private void updateFeasibleFormalChargesListView()
        {
            feasibleFormalChargesListView.Items.Clear();

            foreach (var superAtomicSymbol in ChemicalElementConstraints.GetConstrainedSuperAtomicSymbols())
            {
                var stringBuilder = new StringBuilder();

                foreach (var formalCharge in ChemicalElementConstraints.GetFeasibleFormalCharges(superAtomicSymbol))
                {
                    if (stringBuilder.Length > 0)
                    {
                        stringBuilder.Append("  ");
                        stringBuilder.Append(formalCharge.ToString());
                    }
                    else
                    {
                        stringBuilder.Append(formalCharge.ToString());
                    }
                }

                // Sets without feasible formal charges get no row.
                if (stringBuilder.Length > 0)
                {
                    var item = new ListViewItem((string)superAtomicSymbol);
                    item.SubItems.Add(stringBuilder.ToString());
                    feasibleFormalChargesListView.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Updates the list view to display the feasible groups of chemical elements.
        /// </summary>
        private void updateFeasibleChemicalElementCategoriesListView()
        {
            feasibleChemicalElementCategoriesListView.Items.Clear();

            foreach (var superAtomicSymbol in ChemicalElementConstraints.GetConstrainedSuperAtomicSymbols())
            {
                var stringBuilder = new StringBuilder();

                foreach (var category in ChemicalElementConstraints.GetFeasibleChemicalElementCategories(superAtomicSymbol))
                {
                    if (stringBuilder.Length > 0)
                    {
                        stringBuilder.Append("  ");
                        stringBuilder.Append(SuperAtomicSymbol.ToChemicalElementCategoryName(category));
                    }
                    else
                    {
                        stringBuilder.Append(SuperAtomicSymbol.ToChemicalElementCategoryName(category));
                    }
                }

                // Sets without feasible categories get no row.
                if (stringBuilder.Length > 0)
                {
                    var item = new ListViewItem((string)superAtomicSymbol);
                    item.SubItems.Add(stringBuilder.ToString());
                    feasibleChemicalElementCategoriesListView.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Initializes the super symbol combo box.
        /// </summary>
        private void initializeSuperAtomicSymbolCandidates()
        {
            // The candidate combo box is not sorted, so the order of these calls is the order the
            // user sees. The list is rebuilt on every Load, which also clears the selection.
            superAtomicSymbolCandidateComboBox.Items.Clear();

            superAtomicSymbolCandidateComboBox.Items.Add("A");
            superAtomicSymbolCandidateComboBox.Items.Add("G");
            superAtomicSymbolCandidateComboBox.Items.Add("J");
            superAtomicSymbolCandidateComboBox.Items.Add("K");
            superAtomicSymbolCandidateComboBox.Items.Add("L");
            superAtomicSymbolCandidateComboBox.Items.Add("M");
            superAtomicSymbolCandidateComboBox.Items.Add("N");
            superAtomicSymbolCandidateComboBox.Items.Add("Q");
            superAtomicSymbolCandidateComboBox.Items.Add("R");
            superAtomicSymbolCandidateComboBox.Items.Add("X");
            superAtomicSymbolCandidateComboBox.Items.Add("Y");
            superAtomicSymbolCandidateComboBox.Items.Add("Z");
            superAtomicSymbolCandidateComboBox.Items.Add("Bb");
            superAtomicSymbolCandidateComboBox.Items.Add("Cc");
            superAtomicSymbolCandidateComboBox.Items.Add("Dd");
            superAtomicSymbolCandidateComboBox.Items.Add("Ee");
            superAtomicSymbolCandidateComboBox.Items.Add("Ff");
            superAtomicSymbolCandidateComboBox.Items.Add("Hh");
            superAtomicSymbolCandidateComboBox.Items.Add("Ii");
            superAtomicSymbolCandidateComboBox.Items.Add("Oo");
            superAtomicSymbolCandidateComboBox.Items.Add("Pp");
            superAtomicSymbolCandidateComboBox.Items.Add("Ss");
            superAtomicSymbolCandidateComboBox.Items.Add("Tt");
            superAtomicSymbolCandidateComboBox.Items.Add("Uu");
            superAtomicSymbolCandidateComboBox.Items.Add("Vv");
            superAtomicSymbolCandidateComboBox.Items.Add("Ww");
        }
    }
}
