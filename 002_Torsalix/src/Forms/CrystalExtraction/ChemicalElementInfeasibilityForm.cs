/*
 * Records, for each super atomic symbol, which atomic numbers or ionic atomic numbers, which
 * formal charges and which chemical element categories are infeasible, storing every entry in
 * ChemicalElementConstraints, reached through the static import of CrystalExtractor. The three
 * sections share one flow: pick a symbol and press Constrain to enable the entry controls, then
 * Add stores one constraint, Cancel resets the controls, and Clear removes that section's
 * constraints for the symbol. After each change the matching list view is rebuilt from the
 * constraint store, so what is shown always comes from the store rather than from earlier UI
 * state. Load fills the option lists, disables the entry controls and refreshes every view, and
 * opening a file runs Load again. Back and Next set CrystalExtractor.ExtractionFormType to the
 * form that should follow and then close this one.
 */
using Torsalix.ApplicationServices;
using static Torsalix.ApplicationServices.CrystalExtractor;

namespace Torsalix.Forms.CrystalExtraction;

public partial class ChemicalElementInfeasibilityForm : Form
{
    public ChemicalElementInfeasibilityForm()
    {
        // Only builds the designer controls; every option list is filled later in the Load
        // handler.
        InitializeComponent();
    }

    /// <summary>
    /// Also called from openFileMenuItem_Click, so each option list is cleared first; without the
    /// clears a second run would append a duplicate of every entry.
    /// </summary>
    private void ChemicalElementInfeasibilityForm_Load(object sender, EventArgs e)
    {
        infeasibleChemicalElementComboBox.Items.Clear(); 
        infeasibleChemicalElementFormalChargeComboBox.Items.Clear(); 
        infeasibleFormalChargeComboBox.Items.Clear();
        infeasibleChemicalElementCategoryComboBox.Items.Clear();

        // Each defined atomic number is shown as its element symbol text, and the Add handler
        // turns that text back into a symbol with ParseElementSymbol, so the display form must
        // stay one that parser accepts.
        foreach (var atomicNumber in ChemToolkit.Generic.AtomicNumber.GetDefinedAtomicNumbers())
        {
            var elementSymbol = atomicNumber.ToElementSymbol();
            infeasibleChemicalElementComboBox.Items.Add(elementSymbol.ToString());
        }

        // Offers 13 charges, -4 through 8 inclusive, as strings in both charge lists; the Add
        // handlers turn them back into charges with ParseFormalCharge.
        for (short charge = -4; charge <= 8; charge++)
        {
            var formalCharge = new ChemToolkit.Generic.FormalCharge(charge);

            infeasibleChemicalElementFormalChargeComboBox.Items.Add(formalCharge.ToString());
            infeasibleFormalChargeComboBox.Items.Add(formalCharge.ToString());
        }

        // Categories are listed by the name from ToChemicalElementCategoryName, which the category
        // Add handler turns back into a category with ParseChemicalElementCategory.
        var chemicalElementCategories = Torsalix.MathematicalCrystalChemistry.ChemicalElements.SuperAtomicSymbol.GetAllChemicalElementCategories();
        foreach (var category in chemicalElementCategories) infeasibleChemicalElementCategoryComboBox.Items.Add(
            Torsalix.MathematicalCrystalChemistry.ChemicalElements.SuperAtomicSymbol.ToChemicalElementCategoryName(category));

        // Entry controls stay disabled until a Constrain button is pressed with a symbol selected.
        disableConstrainAtomicNumber();
        disableConstrainFormalCharge();
        disableConstrainChemicalElementCategory();

        // Both the symbol combo boxes and the list views read GetConstrainedSuperAtomicSymbols, so
        // only those symbols can be chosen or shown.
        updateSuperAtomicSymbolComboBoxes();
        updateInfeasibleChemicalElementsListView();
        updateInfeasibleFormalChargesListView();
        updateInfeasibleChemicalElementCategoriesListView();
    }

    /// <summary>
    /// Stores nothing; it only checks that a symbol is selected and unlocks the entry controls. The
    /// charge combo box stays disabled until the designate check box is ticked.
    /// </summary>
    private void infeasibleChemicalElementConstrainButton_Click(object sender, EventArgs e)
    {
        if (infeasibleChemicalElementConstrainComboBox.SelectedIndex == -1)
        {
            MessageBox.Show("Select one of the sets of chemical elements.");
            return;
        }

        chemicalElementFormalChargeDesignateCheckBox.Enabled = true;
        infeasibleChemicalElementComboBox.Enabled = true;
        infeasibleChemicalElementAddButton.Enabled = true;
        infeasibleChemicalElementCancelButton.Enabled = true;
    }

    private void infeasibleChemicalElementClearButton_Click(object sender, EventArgs e)
    {

        // The pattern captures the selected symbol text before the selection is reset below, so
        // the reset does not lose the value used for removal.
        if (infeasibleChemicalElementConstrainComboBox.SelectedItem is not string { Length: > 0 } superAtomicSymbolString)
        {
            MessageBox.Show("Select one of the sets of chemical elements.");
            return;
        }

        infeasibleChemicalElementConstrainComboBox.SelectedIndex = -1;

        var superAtomicSymbol = new Torsalix.MathematicalCrystalChemistry.ChemicalElements.SuperAtomicSymbol(superAtomicSymbolString);
        // Clear drops both kinds of element constraint for the symbol, the plain atomic numbers
        // and the atomic numbers paired with a charge.
        ChemicalElementConstraints.RemoveInfeasibleAtomicNumbers(superAtomicSymbol);
        ChemicalElementConstraints.RemoveInfeasibleIonicAtomicNumbers(superAtomicSymbol);

        updateInfeasibleChemicalElementsListView();
        disableConstrainAtomicNumber();
    }

    private void chemicalElementFormalChargeDesignateCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // Unticking also clears the charge selection, so a charge picked earlier is not left
        // selected in a disabled box.
        infeasibleChemicalElementFormalChargeComboBox.Enabled = chemicalElementFormalChargeDesignateCheckBox.Checked;
        if (!infeasibleChemicalElementFormalChargeComboBox.Enabled) infeasibleChemicalElementFormalChargeComboBox.SelectedIndex = -1;
    }

    /// <summary>
    /// With the check box ticked it stores an ionic atomic number built from the chosen element's
    /// atomic number and the parsed charge; otherwise it stores the bare atomic number. Each early
    /// return leaves the entry controls enabled so the user can fix the selection, and only a
    /// stored entry reaches disableConstrainAtomicNumber.
    /// </summary>
    private void infeasibleChemicalElementAddButton_Click(object sender, EventArgs e)
    {
        if (infeasibleChemicalElementConstrainComboBox.SelectedItem is not string { Length: > 0 } superAtomicSymbolString)
        {
            MessageBox.Show("Select one of the sets of chemical elements.");
            return;
        }

        if (infeasibleChemicalElementComboBox.SelectedItem is not string { Length: > 0 } symbolString)
        {
            MessageBox.Show("Select one of chemical elements.");
            return;
        }

        var superAtomicSymbol = new Torsalix.MathematicalCrystalChemistry.ChemicalElements.SuperAtomicSymbol(superAtomicSymbolString);
        var symbol = ChemToolkit.Generic.ElementSymbol.ParseElementSymbol(symbolString);

        if (chemicalElementFormalChargeDesignateCheckBox.Checked)
        {
            if (infeasibleChemicalElementFormalChargeComboBox.SelectedItem is not string { Length: > 0 } formalChargeString)
            {
                MessageBox.Show("Select one of formal charges.");
                return;
            }

            var formalCharge = ChemToolkit.Generic.FormalCharge.ParseFormalCharge(formalChargeString);
            var ionicAtomicNumber = new ChemToolkit.Generic.IonicAtomicNumber(symbol.ToAtomicNumber(), formalCharge);
            ChemicalElementConstraints.AddInfeasibleIonicAtomicNumber(superAtomicSymbol, ionicAtomicNumber);

            updateInfeasibleChemicalElementsListView();
            // The symbol selection is reset after every addition, so adding another entry means
            // selecting the symbol and pressing Constrain again.
            infeasibleChemicalElementConstrainComboBox.SelectedIndex = -1;
        }
        else
        {
            ChemicalElementConstraints.AddInfeasibleAtomicNumber(superAtomicSymbol, symbol.ToAtomicNumber());

            updateInfeasibleChemicalElementsListView();
            infeasibleChemicalElementConstrainComboBox.SelectedIndex = -1;
        }

        disableConstrainAtomicNumber();
    }

    private void infeasibleChemicalElementCancelButton_Click(object sender, EventArgs e)
    {
        infeasibleChemicalElementConstrainComboBox.SelectedIndex = -1;
        disableConstrainAtomicNumber();
    }

    /// <summary>
    /// Same gating as the element section: it checks for a selected symbol and enables the charge
    /// combo box and its Add and Cancel buttons.
    /// </summary>
    private void infeasibleFormalChargeConstrainButton_Click(object sender, EventArgs e)
    {
        if (infeasibleFormalChargeConstrainComboBox.SelectedIndex == -1)
        {
            MessageBox.Show("Select one of the formal charges.");
            return;
        }

        infeasibleFormalChargeComboBox.Enabled = true;
        infeasibleFormalChargeAddButton.Enabled = true;
        infeasibleFormalChargeCancelButton.Enabled = true;
    }

    /// <summary>
    /// Removes every infeasible formal charge recorded for the selected symbol; the symbol text is
    /// captured before the selection is reset.
    /// </summary>
    private void infeasibleFormalChargeClearButton_Click(object sender, EventArgs e)
    {

        if (infeasibleFormalChargeConstrainComboBox.SelectedItem is not string { Length: > 0 } superAtomicSymbolString)
        {
            MessageBox.Show("Select one of the sets of chemical elements.");
            return;
        }

        infeasibleFormalChargeConstrainComboBox.SelectedIndex = -1;

        var superAtomicSymbol = new Torsalix.MathematicalCrystalChemistry.ChemicalElements.SuperAtomicSymbol(superAtomicSymbolString);
        ChemicalElementConstraints.RemoveInfeasibleFormalCharges(superAtomicSymbol);

        updateInfeasibleFormalChargesListView();
        disableConstrainFormalCharge();
    }

    /// <summary>
    /// With no symbol selected the message is shown and control still falls through to
    /// disableConstrainFormalCharge, which locks the entry controls. With no charge selected it
    /// returns early and leaves them enabled.
    /// </summary>
    private void infeasibleFormalChargeAddButton_Click(object sender, EventArgs e)
    {
        if (infeasibleFormalChargeConstrainComboBox.SelectedItem is not string { Length: > 0 } superAtomicSymbolString)
        {
            MessageBox.Show("Select one of the sets of chemical elements.");
        }
        else
        {
            if (infeasibleFormalChargeComboBox.SelectedItem is not string { Length: > 0 } formalChargeString)
            {
                MessageBox.Show("Select one of formal charges.");
                return;
            }

            var superAtomicSymbol = new Torsalix.MathematicalCrystalChemistry.ChemicalElements.SuperAtomicSymbol(superAtomicSymbolString);
            var formalCharge = ChemToolkit.Generic.FormalCharge.ParseFormalCharge(formalChargeString);
            // Each Add stores one charge for the symbol; the list view then shows all stored
            // charges for that symbol on one row.
            ChemicalElementConstraints.AddInfeasibleFormalCharge(superAtomicSymbol, formalCharge);

            updateInfeasibleFormalChargesListView();
            infeasibleFormalChargeConstrainComboBox.SelectedIndex = -1;
        }

        disableConstrainFormalCharge();
    }

    /// <summary>
    /// Resets both the symbol selection and the entry controls without touching any stored
    /// constraint.
    /// </summary>
    private void infeasibleFormalChargeCancelButton_Click(object sender, EventArgs e)
    {
        infeasibleFormalChargeConstrainComboBox.SelectedIndex = -1;
        disableConstrainFormalCharge();
    }

    /// <summary>
    /// Same gating as the other Constrain buttons, applied to the category entry controls.
    /// </summary>
    private void infeasibleChemicalElementCategoryConstrainButton_Click(object sender, EventArgs e)
    {
        if (infeasibleChemicalElementCategoryConstrainComboBox.SelectedIndex == -1)
        {
            MessageBox.Show("Select one of the sets of chemical elements.");
            return;
        }

        infeasibleChemicalElementCategoryComboBox.Enabled = true;
        infeasibleChemicalElementCategoryAddButton.Enabled = true;
        infeasibleChemicalElementCategoryCancelButton.Enabled = true;
    }

    private void infeasibleChemicalElementCategoryClearButton_Click(object sender, EventArgs e)
    {
        if (infeasibleChemicalElementCategoryConstrainComboBox.SelectedItem is not string { Length: > 0 } superAtomicSymbolString)
        {
            MessageBox.Show("Select one of the sets of chemical elements.");
            return;
        }

        var superAtomicSymbol = new Torsalix.MathematicalCrystalChemistry.ChemicalElements.SuperAtomicSymbol(superAtomicSymbolString);
        // Removes every infeasible category recorded for the symbol before the list view is
        // rebuilt.
        ChemicalElementConstraints.RemoveInfeasibleChemicalElementCategories(superAtomicSymbol);

        updateInfeasibleChemicalElementCategoriesListView();
        disableConstrainChemicalElementCategory();

        // Here the selection is reset after the removal rather than before it; the symbol text was
        // already captured, so the order does not change what is removed.
        infeasibleChemicalElementCategoryConstrainComboBox.SelectedIndex = -1;
    }

    /// <summary>
    /// Follows the formal charge Add: a missing symbol falls through to disabling the controls,
    /// while a missing category returns early and leaves them enabled.
    /// </summary>
    private void infeasibleChemicalElementCategoryAddButton_Click(object sender, EventArgs e)
    {
        if (infeasibleChemicalElementCategoryConstrainComboBox.SelectedItem is not string { Length: > 0 } superAtomicSymbolString)
        {
            MessageBox.Show("Select one of the sets of chemical elements.");
        }
        else
        {
            if (infeasibleChemicalElementCategoryComboBox.SelectedItem is not string { Length: > 0 } chemicalElementCategoryString)
            {
                MessageBox.Show("Select one of the sets of chemical elements.");
                return;
            }

            var superAtomicSymbol = new Torsalix.MathematicalCrystalChemistry.ChemicalElements.SuperAtomicSymbol(superAtomicSymbolString);
            var chemicalElementCategory = Torsalix.MathematicalCrystalChemistry.ChemicalElements.SuperAtomicSymbol.ParseChemicalElementCategory(chemicalElementCategoryString);
            ChemicalElementConstraints.AddInfeasibleChemicalElementCategory(superAtomicSymbol, chemicalElementCategory);

            updateInfeasibleChemicalElementCategoriesListView();
            infeasibleChemicalElementCategoryConstrainComboBox.SelectedIndex = -1;
        }

        disableConstrainChemicalElementCategory();
    }

    /// <summary>
    /// Resets the symbol selection and the category entry controls; stored constraints are
    /// untouched.
    /// </summary>
    private void infeasibleChemicalElementCategoryCancelButton_Click(object sender, EventArgs e)
    {
        infeasibleChemicalElementCategoryConstrainComboBox.SelectedIndex = -1;
        disableConstrainChemicalElementCategory();
    }


    /// <summary>
    /// If the dialog is cancelled nothing changes. After a read, Load runs again so every option
    /// list and list view is rebuilt from the constraint store and the super atomic symbols it now
    /// returns.
    /// </summary>
    private void openFileMenuItem_Click(object sender, EventArgs e)
    {
        if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            var fileReader = new Torsalix.IO.CrystalExtraction.CrystalExtractionFileReader
            {
                FilePath = openFileDialog.FileName,
            };
            fileReader.Read();

            ChemicalElementInfeasibilityForm_Load(sender, e);
        }
    }

    /// <summary>
    /// The next form to show is recorded in CrystalExtractor.ExtractionFormType before this form
    /// closes.
    /// </summary>
    private void backButton_Click(object sender, EventArgs e)
    {
        Torsalix.ApplicationServices.CrystalExtractor.ExtractionFormType = Torsalix.ApplicationServices.CrystalExtractor.ExtractionFormTypes.FeasibleChemicalElements;
        Close();
    }

    /// <summary>
    /// Records the coordination polyhedra step as the next form, then closes this one.
    /// </summary>
    private void nextButton_Click(object sender, EventArgs e)
    {
        Torsalix.ApplicationServices.CrystalExtractor.ExtractionFormType = Torsalix.ApplicationServices.CrystalExtractor.ExtractionFormTypes.FeasibleCoordinationPolyhedra;
        Close();
    }


    /// <summary>
    /// Setting Checked to false raises CheckedChanged only when the box was ticked, and that
    /// handler also disables and resets the charge box. The explicit lines below cover the case
    /// where it was not ticked.
    /// </summary>
    private void disableConstrainAtomicNumber()
    {
        infeasibleChemicalElementComboBox.SelectedIndex = -1;
        infeasibleChemicalElementFormalChargeComboBox.SelectedIndex = -1;
        chemicalElementFormalChargeDesignateCheckBox.Checked = false;

        chemicalElementFormalChargeDesignateCheckBox.Enabled = false;
        infeasibleChemicalElementFormalChargeComboBox.Enabled = false;
        infeasibleChemicalElementComboBox.Enabled = false;
        infeasibleChemicalElementAddButton.Enabled = false;
        infeasibleChemicalElementCancelButton.Enabled = false;
    }

    /// <summary>
    /// Clears the charge choice and locks the charge entry controls until Constrain is pressed
    /// again.
    /// </summary>
    private void disableConstrainFormalCharge()
    {
        infeasibleFormalChargeComboBox.SelectedIndex = -1;
        infeasibleFormalChargeComboBox.Enabled = false;
        infeasibleFormalChargeAddButton.Enabled = false;
        infeasibleFormalChargeCancelButton.Enabled = false;
    }

    /// <summary>
    /// Clears the category choice and locks the category entry controls until Constrain is pressed
    /// again.
    /// </summary>
    private void disableConstrainChemicalElementCategory()
    {
        infeasibleChemicalElementCategoryComboBox.SelectedIndex = -1;
        infeasibleChemicalElementCategoryComboBox.Enabled = false;
        infeasibleChemicalElementCategoryAddButton.Enabled = false;
        infeasibleChemicalElementCategoryCancelButton.Enabled = false;
    }

    /// <summary>
    /// All three symbol combo boxes get the same strings, and the Add and Clear handlers build a
    /// SuperAtomicSymbol from the selected string, so the ToString form must be accepted by that
    /// constructor.
    /// </summary>
    private void updateSuperAtomicSymbolComboBoxes()
    {
        infeasibleChemicalElementConstrainComboBox.Items.Clear();
        infeasibleFormalChargeConstrainComboBox.Items.Clear();
        infeasibleChemicalElementCategoryConstrainComboBox.Items.Clear();

        var superAtomicSymbols = ChemicalElementConstraints.GetConstrainedSuperAtomicSymbols();

        foreach(var superAtomicSymbol in superAtomicSymbols)
        {
            infeasibleChemicalElementConstrainComboBox.Items.Add(superAtomicSymbol.ToString());
            infeasibleFormalChargeConstrainComboBox.Items.Add(superAtomicSymbol.ToString());
            infeasibleChemicalElementCategoryConstrainComboBox.Items.Add(superAtomicSymbol.ToString());
        }
    }

    /// <summary>
    /// Rebuilds the view with one row per symbol: the symbol in the first column and its entries in
    /// the second. Plain atomic numbers come first, then ionic ones, all separated by two spaces;
    /// two atomic numbers and one ionic entry give "A  B  C".
    /// </summary>
    private void updateInfeasibleChemicalElementsListView()
    {
        infeasibleChemicalElementsListView.Items.Clear();

        var superAtomicSymbols = ChemicalElementConstraints.GetConstrainedSuperAtomicSymbols();
        foreach (var superAtomicSymbol in superAtomicSymbols)
        {
            System.Text.StringBuilder infeasibleSymbol = new();

            foreach(var atomicNumber in ChemicalElementConstraints.GetInfeasibleAtomicNumbers(superAtomicSymbol))
            {
                // A separator goes before every entry except the first. Because the test is on the
                // builder's length, the first ionic entry after atomic numbers also gets one.
                if(infeasibleSymbol.Length > 0)
                {
                    infeasibleSymbol.Append("  ");
                    infeasibleSymbol.Append((string)atomicNumber.ToElementSymbol());
                }
                else
                {
                    infeasibleSymbol.Append((string)atomicNumber.ToElementSymbol());
                }
            }

            foreach (var ionicAtomicNumber in ChemicalElementConstraints.GetInfeasibleIonicAtomicNumbers(superAtomicSymbol))
            {
                if (infeasibleSymbol.Length > 0)
                {
                    infeasibleSymbol.Append("  ");
                    infeasibleSymbol.Append(ionicAtomicNumber.ToString());
                }
                else
                {
                    infeasibleSymbol.Append(ionicAtomicNumber.ToString());
                }
            }

            // Symbols without any entry get no row. The list view sorts rows ascending by the
            // symbol text.
            if(infeasibleSymbol.Length > 0)
            {
                var item = new ListViewItem((string)superAtomicSymbol);
                item.SubItems.Add(infeasibleSymbol.ToString());
                infeasibleChemicalElementsListView.Items.Add(item);
            }
        }
    }

    /// <summary>
    /// Builds one row per symbol listing its infeasible charges, two spaces apart; two charges read
    /// "X  Y".
    /// </summary>
    private void updateInfeasibleFormalChargesListView()
    {
        infeasibleFormalChargesListView.Items.Clear();

        var superAtomicSymbols = ChemicalElementConstraints.GetConstrainedSuperAtomicSymbols();
        foreach (var superAtomicSymbol in superAtomicSymbols)
        {
            System.Text.StringBuilder infeasibleSymbol = new();

            foreach (var formalCharge in ChemicalElementConstraints.GetInfeasibleFormalCharges(superAtomicSymbol))
            {
                if (infeasibleSymbol.Length > 0)
                {
                    infeasibleSymbol.Append("  ");
                    infeasibleSymbol.Append(formalCharge.ToString());
                }
                else
                {
                    infeasibleSymbol.Append(formalCharge.ToString());
                }
            }

            // Rows are only added for symbols with at least one stored charge.
            if (infeasibleSymbol.Length > 0)
            {
                var item = new ListViewItem((string)superAtomicSymbol);
                item.SubItems.Add(infeasibleSymbol.ToString());
                infeasibleFormalChargesListView.Items.Add(item);
            }
        }
    }

    /// <summary>
    /// Builds one row per symbol listing its infeasible category names, two spaces apart, in the
    /// order GetInfeasibleChemicalElementCategories returns them.
    /// </summary>
    private void updateInfeasibleChemicalElementCategoriesListView()
    {
        infeasibleChemicalElementCategoriesListView.Items.Clear();

        var superAtomicSymbols = ChemicalElementConstraints.GetConstrainedSuperAtomicSymbols();
        foreach (var superAtomicSymbol in superAtomicSymbols)
        {
            System.Text.StringBuilder infeasibleSymbol = new();

            var infeasibleCategories = ChemicalElementConstraints.GetInfeasibleChemicalElementCategories(superAtomicSymbol);
            foreach (var category in infeasibleCategories)
            {
                string categoryString = Torsalix.MathematicalCrystalChemistry.ChemicalElements.SuperAtomicSymbol.ToChemicalElementCategoryName(category);

                if (infeasibleSymbol.Length > 0)
                {
                    infeasibleSymbol.Append("  ");
                    infeasibleSymbol.Append(categoryString);
                }
                else
                {
                    infeasibleSymbol.Append(categoryString);
                }
            }

            // Symbols without any infeasible category get no row.
            if (infeasibleSymbol.Length > 0)
            {
                var item = new ListViewItem((string)superAtomicSymbol);
                item.SubItems.Add(infeasibleSymbol.ToString());
                infeasibleChemicalElementCategoriesListView.Items.Add(item);
            }
        }
    }
}
