/*
 * Edits the random-structure generation parameters held in ApplicationServices.CrystalPredictor:
 * loading copies them into the masked text boxes, and Next or Back parses the boxes back into
 * those parameters, sets which prediction form comes next and closes. Opening a file runs
 * CrystalPredictionFileReader and then reruns the load handler so the boxes show the shared
 * parameters again. Both buttons read the same fields in the same order, and the first field that
 * fails shows a caution and keeps the form open.
 */
using Torsalix.IO.CrystalPrediction;
using System;
using System.Windows.Forms;

namespace Torsalix.Forms.CrystalPrediction;
public partial class RandomInitialStructureGeneratingForm : Form
{
    public RandomInitialStructureGeneratingForm()
    {
        InitializeComponent();
    }


    private void RandomInitialStructureGeneratingForm_Load(object sender, EventArgs e)
    {
        // "F2" writes two decimals, so 0.5 shows as "0.50", matching the box's mask of one digit
        // before the point and up to two after it.
        initialPackingFractionMaskedTextBox.Text = ApplicationServices.CrystalPredictor.RandomStructureGeneratingParameters.InitialPackingFraction.ToString("F2");
        maxLatticeLengthRatioMaskedTextBox.Text = ApplicationServices.CrystalPredictor.RandomStructureGeneratingParameters.MaxLatticeLengthRatio.ToString("F2");

        maxLatticeAngleMaskedTextBox.Text = ApplicationServices.CrystalPredictor.RandomStructureGeneratingParameters.MaxLatticeAngle.ToString();
        minLatticeAngleMaskedTextBox.Text = ApplicationServices.CrystalPredictor.RandomStructureGeneratingParameters.MinLatticeAngle.ToString();
    }

    private void openFileMenuItem_Click(object sender, EventArgs e)
    {
        if (openFileDialog.ShowDialog() == DialogResult.OK)
        {
            var reader = new CrystalPredictionFileReader() { FilePath = openFileDialog.FileName };
            reader.Read();

            // Rerunning the load handler is what refreshes the boxes after the read; without it
            // they would keep their old text.
            RandomInitialStructureGeneratingForm_Load(sender, e);
        }
    }


    /// <summary>
    /// Back saves the edited values just as Next does, so leaving by either button keeps them; only
    /// the chosen next form differs.
    /// </summary>
    private void backButton_Click(object sender, EventArgs e)
    {
        // Each read stores its value before the next is tried, so a failure later on leaves
        // earlier fields already saved.
        if (!TryReadInitialPackingFraction()) return;
        if (!TryReadMaxLatticeLengthRatio()) return;
        if (!TryReadFeasibleLatticeAngleRange()) return;

        ApplicationServices.CrystalPredictor.PredictionFormType = ApplicationServices.CrystalPredictor.PredictionFormTypes.GenerationModeSelect;

        Close();
    }

    private void nextButton_Click(object sender, EventArgs e)
    {

        if (!TryReadInitialPackingFraction()) return;
        if (!TryReadMaxLatticeLengthRatio()) return;
        if (!TryReadFeasibleLatticeAngleRange()) return;

        ApplicationServices.CrystalPredictor.PredictionFormType = ApplicationServices.CrystalPredictor.PredictionFormTypes.IterativeBalanceOptimization;

        Close();
    }

    private bool TryReadInitialPackingFraction()
    {
        double initialPackingFraction = 0;
        // On a failed parse the stored fraction is left as it was.
        if (double.TryParse(initialPackingFractionMaskedTextBox.Text, out initialPackingFraction))
        {
            ApplicationServices.CrystalPredictor.RandomStructureGeneratingParameters.InitialPackingFraction = initialPackingFraction;
        }
        else { _ = MessageBox.Show("Could not read initial packing fraction.", "CAUTION"); return false; }
        return true;
    }

    private bool TryReadMaxLatticeLengthRatio()
    {
        double maxLatticeLengthRatio = 0;
        if (double.TryParse(maxLatticeLengthRatioMaskedTextBox.Text, out maxLatticeLengthRatio))
        {
            ApplicationServices.CrystalPredictor.RandomStructureGeneratingParameters.MaxLatticeLengthRatio = maxLatticeLengthRatio;
        }
        else { _ = MessageBox.Show("Could not read maximum lattice length ratio.", "CAUTION"); return false; }
        return true;
    }
    /// <summary>
    /// Nothing is stored unless both angles parse and the maximum is not below the minimum; equal
    /// values, such as 90 and 90, are accepted and stored together.
    /// </summary>
    private bool TryReadFeasibleLatticeAngleRange()
    {
        double minLatticeAngle = 0;
        double maxLatticeAngle = 0;

        if (double.TryParse(minLatticeAngleMaskedTextBox.Text, out minLatticeAngle))
        {
            if (double.TryParse(maxLatticeAngleMaskedTextBox.Text, out maxLatticeAngle))
            {
                if (maxLatticeAngle < minLatticeAngle) { _ = MessageBox.Show("The maximum lattice angle is less than the minimum.", "CAUTION"); return false; }

                ApplicationServices.CrystalPredictor.RandomStructureGeneratingParameters.SetLatticeAngleRange(minLatticeAngle, maxLatticeAngle);
            }
            else { _ = MessageBox.Show("Could not read maximum lattice angle.", "CAUTION"); return false; }
        }
        else { _ = MessageBox.Show("Could not read minimum lattice angle.", "CAUTION"); return false; }
        return true;
    }
}
