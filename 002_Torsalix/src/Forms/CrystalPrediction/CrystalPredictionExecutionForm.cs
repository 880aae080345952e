using Torsalix.ApplicationServices;
using Torsalix.IO.CrystalPrediction;

namespace Torsalix.Forms.CrystalPrediction
{
    /// <summary>
    /// Last wizard page. Execute is the only place that turns the prediction on, so closing this
    /// page any other way writes and starts nothing.
    /// </summary>
    public partial class CrystalPredictionExecutionForm : Form
    {
        public CrystalPredictionExecutionForm()
        {
            InitializeComponent();
        }

        private void openFileMenuItem_Click(object sender, EventArgs e)
        {
            // The page shows no settings, so there is nothing to reload after the read.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                new CrystalPredictionFileReader { FilePath = openFileDialog.FileName }.Read();
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            // Back mirrors the forward step of the iterative balance page for each mode.
            if (CrystalPredictor.OperationMode == CrystalPredictor.OperationModes.Execution)
                CrystalPredictor.PredictionFormType = CrystalPredictor.PredictionFormTypes.IterativeBalanceOptimization;
            else
                CrystalPredictor.PredictionFormType = CrystalPredictor.PredictionFormTypes.SupercomputingConfiguration;
            Close();
        }

        private void executeButton_Click(object sender, EventArgs e)
        {
            // Execute reset Activated before the pages were shown; setting it here lets Execute
            // write the files once the wizard loop has ended on None.
            CrystalPredictor.Activated = true;
            CrystalPredictor.PredictionFormType = CrystalPredictor.PredictionFormTypes.None;
            Close();
        }
    }
}
