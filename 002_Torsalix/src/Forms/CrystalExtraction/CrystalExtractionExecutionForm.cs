using System;
using System.Windows.Forms;
using Torsalix.ApplicationServices;
using static Torsalix.ApplicationServices.CrystalExtractor;

namespace Torsalix.Forms.CrystalExtraction
{
    /// <summary>
    /// This is a Form to start the crystal structure extraction.
    /// </summary>
    public partial class CrystalExtractionExecutionForm : Form
    {
        // ////////////////////////////////////////////////////
        // Constructor
        // ////////////////////////////////////////////////////
        public CrystalExtractionExecutionForm()
        {
            InitializeComponent();
        }

        // ////////////////////////////////////////////////////
        // FormEvents
        // ////////////////////////////////////////////////////
        private void openFileMenuItem_Click(object sender, EventArgs e)
        {
            // This page shows no setting, so there is nothing to reload after reading.
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                new Torsalix.IO.CrystalExtraction.CrystalExtractionFileReader { FilePath = this.openFileDialog.FileName }
                    .Read();
            }
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            // Returns to the page the output criterion led here from.
            if (ComputerSetting.CrystalOutputCriterion == Torsalix.MathematicalCrystalChemistry.Extraction.CrystalExtractionComputerSetting.CrystalOutputCriterions.Substructure_type)
            {
                CrystalExtractor.ExtractionFormType = CrystalExtractor.ExtractionFormTypes.SubstructureDefinition;
            }
            else
            {
                CrystalExtractor.ExtractionFormType = CrystalExtractor.ExtractionFormTypes.OutputModeSelect;
            }
            Close();
        }

        private void executeButton_Click(object sender, EventArgs e)
        {
            // Activated makes CrystalExtractor.Execute write the input file and start the solver
            // once the dialog loop has ended, which None does.
            CrystalExtractor.Activated = true;
            CrystalExtractor.ExtractionFormType = CrystalExtractor.ExtractionFormTypes.None;
            Close();
        }
    }
}
