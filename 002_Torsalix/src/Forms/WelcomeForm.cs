using Torsalix.ApplicationServices;

namespace Torsalix.Forms
{
    /// <summary>
    /// The first window: each button chooses the job that Program runs after this window closes.
    /// Closing it without a choice ends the program.
    /// </summary>
    public partial class WelcomeForm : Form
    {
        public WelcomeForm()
        {
            InitializeComponent();
        }

        private void predictButton_Click(object sender, EventArgs e)
        {
            startPrediction(CrystalPredictor.OperationModes.Execution);
        }

        private void supercomputerButton_Click(object sender, EventArgs e)
        {
            startPrediction(CrystalPredictor.OperationModes.SupercomputingSupport);
        }

        private void extractButton_Click(object sender, EventArgs e)
        {
            CrystalExtractor.Activated = true;
            CrystalExtractor.ExtractionFormType = CrystalExtractor.ExtractionFormTypes.ComputerSettings;
            Close();
        }

        private void startPrediction(CrystalPredictor.OperationModes operationMode)
        {
            CrystalPredictor.Activated = true;
            CrystalPredictor.OperationMode = operationMode;
            CrystalPredictor.PredictionFormType = CrystalPredictor.PredictionFormTypes.ComputerSetting;
            Close();
        }
    }
}
