using Torsalix.ApplicationServices;
using Torsalix.IO.CrystalPrediction;

namespace Torsalix.Forms.CrystalPrediction
{
    /// <summary>
    /// Wizard page that chooses how initial structures are generated. Only random generation has
    /// a page after this one, so the symmetry-oriented mode is shown but cannot be chosen.
    /// </summary>
    public partial class InitialStructureGenerationModeSelectForm : Form
    {
        public InitialStructureGenerationModeSelectForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on first show and again after a file is opened; checks the button of the stored mode.
        /// </summary>
        private void InitialStructureGenerationModeSelectForm_Load(object sender, EventArgs e)
        {
            if (CrystalPredictor.CrystalDesignParameters.InitialStructureGenerationMode == Torsalix.MathematicalCrystalChemistry.Design.CrystalDesignParameters.InitialStructureGenerationModes.Random)
                randomStructureGenerationRadioButton.Checked = true;
            else
                symmetryOrientedStructureGenerationRadioButton.Checked = true;
        }

        private void openFileMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                new CrystalPredictionFileReader { FilePath = openFileDialog.FileName }.Read();

                InitialStructureGenerationModeSelectForm_Load(sender, e);
            }
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            CrystalPredictor.PredictionFormType = CrystalPredictor.PredictionFormTypes.CoordinationNumber;
            Close();
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            // Random generation is the only mode with a following page, and the input file always
            // says RANDOM.
            CrystalPredictor.CrystalDesignParameters.InitialStructureGenerationMode = Torsalix.MathematicalCrystalChemistry.Design.CrystalDesignParameters.InitialStructureGenerationModes.Random;
            CrystalPredictor.PredictionFormType = CrystalPredictor.PredictionFormTypes.RandomStructureGeneration;
            Close();
        }
    }
}
