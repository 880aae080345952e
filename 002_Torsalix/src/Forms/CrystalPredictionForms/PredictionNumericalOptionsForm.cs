/*
 * Acts as one wizard step that edits the crystal design parameters held on CrystalPredictor. The
 * Load handler copies the current values into the controls, and the Back and Next handlers parse
 * the text boxes and write the values back. Each of those two handlers then records which step
 * follows in CrystalPredictionFormType and closes the form. Open File replaces all of
 * CrystalPredictor's settings with those read from a file, then reruns the Load handler so the
 * controls show the new values. The track bar and the numeric up-down only shape what goes into
 * the maximum-optimization text box; that text box is what gets saved.
 */
using Torsalix.MathematicalCrystalChemistry.Optimization;
using Torsalix.MathematicalCrystalChemistry.Prediction;
using System;
using System.Windows.Forms;

namespace Torsalix.Forms.CrystalPredictionForms
{
    public partial class PredictionNumericalOptionsForm : Form
    {
        /// <summary>
        /// Form-local choice list, translated to display text by ToCrystalSeedGeneratorName and to
        /// CrystalDesignParameters.CrystalSeedGenerationModes by matching that text.
        /// </summary>
        private enum CrystalSeedGeneratorTypes { fullRandomSampling, symmetricRandomSampling }
        private CrystalSeedGeneratorTypes _crystalSeedGeneratorType;
        #region Constructor
        public PredictionNumericalOptionsForm()
        {
            InitializeComponent();
        }
        #endregion
        #region Event
        private void PredictionNumericalOptionsForm_Load(object sender, EventArgs e)
        {
            #region Crystal seed generator
            // Clearing drops the item added in the designer, so the list ends up with exactly one
            // entry, the full random sampling name.
            this.crystalSeedGeneratorComboBox.Items.Clear();
            this.crystalSeedGeneratorComboBox.Items.Add(ToCrystalSeedGeneratorName(CrystalSeedGeneratorTypes.fullRandomSampling));

            // For any other mode no item is selected. Setting SelectedIndex raises
            // SelectedIndexChanged, which writes the same mode back.
            if(CrystalPredictor.CrystalDesignParameters.CrystalSeedGenerationMode == CrystalDesignParameters.CrystalSeedGenerationModes.fullRandomSampling)
            {
                this.crystalSeedGeneratorComboBox.SelectedIndex = 0;
            }
            #endregion
            #region Initial stuctural optimization
            // The track bar only accepts values inside its Minimum..Maximum range, which the
            // designer sets to 0..1000000 until the up-down changes it.
            this.maxStructuralOptimizingTrackBar.Value = (int)CrystalPredictor.CrystalDesignParameters.MaxStructuralOptimizing;
            // This text, not the track bar, is what Back and Next parse and store.
            this.maxStructuralOptimizingMaskedTextBox.Text = CrystalPredictor.CrystalDesignParameters.MaxStructuralOptimizing.ToString();
            #endregion
            #region Interatomic distance tracer
            // ToString and the later double.TryParse both use the current culture, so a value that
            // fits the mask round-trips.
            this.interatomicDistanceTracerCutoffRatioMaskedTextBox.Text = CrystalPredictor.CrystalDesignParameters.InteratomicDistanceTracerCutoffRatio.ToString();
            #endregion
            #region Interatomic distance constraint
            this.interatomicDistanceConstraintCutoffRatioMaskedTextBox.Text = CrystalPredictor.CrystalDesignParameters.InteratomicDistanceConstraintsCutoffRatio.ToString();
            #endregion
        }
        private void crystalSeedGeneratorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The result is null when nothing is selected, so the empty check below also covers
            // SelectedIndex -1.
            string selectedText = this.crystalSeedGeneratorComboBox.SelectedItem as string;
            
            if(string.IsNullOrEmpty(selectedText))
            {
                this.crystalSeedGeneratorComboBox.SelectedIndex = -1;
                return;
            }

            // The mode is chosen by comparing display text, so the combo items must match
            // ToCrystalSeedGeneratorName exactly.
            if(selectedText == ToCrystalSeedGeneratorName(CrystalSeedGeneratorTypes.fullRandomSampling))
            {
                CrystalPredictor.CrystalDesignParameters.CrystalSeedGenerationMode = CrystalDesignParameters.CrystalSeedGenerationModes.fullRandomSampling;
            }
            else if(selectedText == ToCrystalSeedGeneratorName(CrystalSeedGeneratorTypes.symmetricRandomSampling))
            {
                CrystalPredictor.CrystalDesignParameters.CrystalSeedGenerationMode = CrystalDesignParameters.CrystalSeedGenerationModes.symmetricRandomSampling;
            }
            else
            {
                // When the text is not recognized, the mode is left unchanged.
                MessageBox.Show("Could not identify the crystal seed generation mode.", "WARNING");
            }
        }
        private void maxStructuralOptimizingTrackBar_Scroll(object sender, EventArgs e)
        {
            // The link runs one way only: typing in the text box does not move the track bar.
            this.maxStructuralOptimizingMaskedTextBox.Text = this.maxStructuralOptimizingTrackBar.Value.ToString();
        }
        private void maxStructuralOptimizingUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The up-down runs from 1,000,000 to 999,999,999 in steps of 1,000,000. For example,
            // 5,000,000 gives a large step of 500,000, a small step of 50,000 and a tick every
            // 500,000.
            this.maxStructuralOptimizingTrackBar.Maximum = (int)this.maxStructuralOptimizingUpDown.Value;
            this.maxStructuralOptimizingTrackBar.LargeChange = this.maxStructuralOptimizingTrackBar.Maximum / 10;
            this.maxStructuralOptimizingTrackBar.SmallChange = this.maxStructuralOptimizingTrackBar.Maximum / 100;
            this.maxStructuralOptimizingTrackBar.TickFrequency = this.maxStructuralOptimizingTrackBar.LargeChange;
        }
        private void backButton_Click(object sender, EventArgs e)
        {
            // A field that fails to parse leaves its stored value unchanged. Unlike Next, Back
            // stores ratios below one without any check.
            uint maxStructuralOptimizing = 0;
            double interatomicDistanceTracerCutoffRatio = 0, interatomicDistanceConstraintCutoffRatio = 0;

            if(uint.TryParse(this.maxStructuralOptimizingMaskedTextBox.Text, out maxStructuralOptimizing))
            {
                CrystalPredictor.CrystalDesignParameters.MaxStructuralOptimizing = maxStructuralOptimizing;
            }
            if(double.TryParse(this.interatomicDistanceTracerCutoffRatioMaskedTextBox.Text, out interatomicDistanceTracerCutoffRatio))
            {
                CrystalPredictor.CrystalDesignParameters.InteratomicDistanceTracerCutoffRatio = interatomicDistanceTracerCutoffRatio;
            }
            if(double.TryParse(this.interatomicDistanceConstraintCutoffRatioMaskedTextBox.Text, out interatomicDistanceConstraintCutoffRatio))
            {
                CrystalPredictor.CrystalDesignParameters.InteratomicDistanceConstraintsCutoffRatio = interatomicDistanceConstraintCutoffRatio;
            }
            // Records which step follows, because Close alone does not say whether the user went
            // back or forward.
            CrystalPredictor.CrystalPredictionFormType = CrystalPredictor.CrystalPredictionFormTypes.PredictionConstraints;

            this.Close();
        }
        private void nextButton_Click(object sender, EventArgs e)
        {
            uint maxStructuralOptimizing = 0;
            double interatomicDistanceTracerCutoffRatio = 0, interatomicDistanceConstraintCutoffRatio = 0;

            // The maximum is stored before the ratio checks run. A rejected ratio below therefore
            // still keeps this value, and a rejected constraint ratio still keeps the tracer
            // ratio.
            if (uint.TryParse(this.maxStructuralOptimizingMaskedTextBox.Text, out maxStructuralOptimizing))
            {
                CrystalPredictor.CrystalDesignParameters.MaxStructuralOptimizing = maxStructuralOptimizing;
            }
            if (double.TryParse(this.interatomicDistanceTracerCutoffRatioMaskedTextBox.Text, out interatomicDistanceTracerCutoffRatio))
            {
                // For example, 0.5 shows the caution message and returns: the form stays open and
                // CrystalPredictionFormType is left unchanged.
                if(interatomicDistanceTracerCutoffRatio < 1)
                {
                    MessageBox.Show("The cutoff ratio of interatomic distance tracer is less than one", "CAUTION");
                    return;
                }
                CrystalPredictor.CrystalDesignParameters.InteratomicDistanceTracerCutoffRatio = interatomicDistanceTracerCutoffRatio;
            }
            if (double.TryParse(this.interatomicDistanceConstraintCutoffRatioMaskedTextBox.Text, out interatomicDistanceConstraintCutoffRatio))
            {
                if (interatomicDistanceConstraintCutoffRatio < 1)
                {
                    MessageBox.Show("The cutoff ratio of interatomic distance constraints is less than one", "CAUTION");
                    return;
                }

                CrystalPredictor.CrystalDesignParameters.InteratomicDistanceConstraintsCutoffRatio = interatomicDistanceConstraintCutoffRatio;
            }
            // This is only reached when neither ratio was rejected.
            CrystalPredictor.CrystalPredictionFormType = CrystalPredictor.CrystalPredictionFormTypes.PredictionExecution;

            this.Close();
        }
        #endregion
        #region Method
        /// <summary>
        /// Returns the same strings the designer uses for the combo item and tab titles. A value
        /// cast outside the two enum members throws.
        /// </summary>
        private string ToCrystalSeedGeneratorName(CrystalSeedGeneratorTypes crystalSeedGeneratorType)
        {
            if(crystalSeedGeneratorType == CrystalSeedGeneratorTypes.fullRandomSampling)
            {
                return "Full random sampling";
            }
            else if(crystalSeedGeneratorType == CrystalSeedGeneratorTypes.symmetricRandomSampling)
            {
                return "Random sampling under symmetry constraints";
            }
            else
            {
                throw new ArgumentOutOfRangeException("Argument crystal seed generator type is out of definitions.");
            }
        }

        private void openFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If the dialog is cancelled, nothing is read and no setting changes.
            if(this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                CrystalPredictionFileReader crystalPredictionFileReader = new CrystalPredictionFileReader
                {
                    FilePath = this.openFileDialog.FileName,
                };

                crystalPredictionFileReader.Read();

                // All four shared settings are replaced together with the reader's results,
                // including CrystalDesignParameters as a whole.
                CrystalPredictor.CrystalPredictionComputerSettings = crystalPredictionFileReader.CrystalPredictionComputerSettings;
                CrystalPredictor.CrystalPredictionCompositionDictionary = crystalPredictionFileReader.CrystalPredictionCompositionDictionary;
                CrystalPredictor.CoordinationConstraintDictionary = crystalPredictionFileReader.CoordinationConstraintDictionary;
                CrystalPredictor.CrystalDesignParameters = crystalPredictionFileReader.CrystalDesignParameters;

                // Calling the Load handler directly refreshes every control from the newly loaded
                // CrystalDesignParameters.
                PredictionNumericalOptionsForm_Load(sender, e);
            }
        }
        #endregion
    }
}
