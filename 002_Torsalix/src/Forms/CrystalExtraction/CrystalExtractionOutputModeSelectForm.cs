using System;
using System.Windows.Forms;
using Torsalix.ApplicationServices;
using static Torsalix.ApplicationServices.CrystalExtractor;

namespace Torsalix.Forms.CrystalExtraction
{
    /// <summary>
    /// This is a Form to choose the criterion to output optimal crystals.
    /// </summary>
    public partial class CrystalExtractionOutputModeSelectForm : Form
    {
        // ////////////////////////////////////////////////////
        // Constructor
        // ////////////////////////////////////////////////////
        public CrystalExtractionOutputModeSelectForm()
        {
            InitializeComponent();
        }

        // ////////////////////////////////////////////////////
        // FormEvents
        // ////////////////////////////////////////////////////
        private void CrystalExtractionOutputModeSelectForm_Load(object sender, EventArgs e)
        {
            // The two buttons share one panel, so checking one clears the other.
            if (ComputerSetting.CrystalOutputCriterion == Torsalix.MathematicalCrystalChemistry.Extraction.CrystalExtractionComputerSetting.CrystalOutputCriterions.Substructure_type)
            {
                this.substructureTypeRadioButton.Checked = true;
            }
            else
            {
                this.crystalStructureTypeRadioButton.Checked = true;
            }
        }

        private void openFileMenuItem_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                new Torsalix.IO.CrystalExtraction.CrystalExtractionFileReader { FilePath = this.openFileDialog.FileName }
                    .Read();
                // Re-runs the load handler so the button of the criterion just read is checked.
                CrystalExtractionOutputModeSelectForm_Load(sender, e);
            }
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            CrystalExtractor.ExtractionFormType = CrystalExtractor.ExtractionFormTypes.AtomicEnvironmentConstraints;
            Close();
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            // A substructure type needs the substructure to be defined on the next page; a
            // crystal-structure type goes straight to the execution page.
            if (this.substructureTypeRadioButton.Checked)
            {
                ComputerSetting.CrystalOutputCriterion = Torsalix.MathematicalCrystalChemistry.Extraction.CrystalExtractionComputerSetting.CrystalOutputCriterions.Substructure_type;
                CrystalExtractor.ExtractionFormType = CrystalExtractor.ExtractionFormTypes.SubstructureDefinition;
            }
            else
            {
                ComputerSetting.CrystalOutputCriterion = Torsalix.MathematicalCrystalChemistry.Extraction.CrystalExtractionComputerSetting.CrystalOutputCriterions.Crystal_structure_type;
                CrystalExtractor.ExtractionFormType = CrystalExtractor.ExtractionFormTypes.Execution;
            }
            Close();
        }
    }
}
