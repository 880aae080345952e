/*
 * Moves crystal-extraction settings between the static ComputerSetting and SpaceGroupConstraints,
 * the executable's appSettings and the controls on this form. On load, the config file fills the
 * two folder boxes first, and any non-empty paths in ComputerSetting then replace them. The
 * checkbox and threading handlers write changes back straight away. Next checks the folders and
 * parses the four distance fields, storing each value as it goes. It then sets the space group
 * range, rewrites the config file, selects the next form type and closes. Opening a settings file
 * reads it and reruns the load handler so the controls show the state that results.
 */
using Torsalix.ApplicationServices;
using static Torsalix.ApplicationServices.CrystalExtractor;
using Torsalix.IO.CrystalExtraction;
using System.Configuration;

namespace Torsalix.Forms.CrystalExtraction
{
    public partial class CrystalExtractionComputerSettingForm : Form
    {
        public CrystalExtractionComputerSettingForm()
        {
            InitializeComponent();
        }

        private void CrystalExtractionComputerSettingForm_Load(object sender, EventArgs e)
        {
            // Runs first so that ComputerSetting paths override the config values below; an empty
            // ComputerSetting path leaves the config value in the box.
            this.ReadConfigurationFile();

            // NumericUpDown rejects values outside its 1 to 1000 range with
            // ArgumentOutOfRangeException. A changed value raises ValueChanged, which writes the
            // same number back to ComputerSetting.
            this.maxThreadingUpDown.Value = ComputerSetting.ExtractionThreading;

            if (!string.IsNullOrEmpty(ComputerSetting.CifDatabaseFolderPath))
            {
                this.cifFolderTextBox.Text = ComputerSetting.CifDatabaseFolderPath;
            }
            if (!string.IsNullOrEmpty(ComputerSetting.WorkFolderPath))
            {
                this.outputFolderTextBox.Text = ComputerSetting.WorkFolderPath;
            }

            // Changing Checked raises CheckedChanged, whose handler copies the same value back to
            // ComputerSetting.
            if (ComputerSetting.EnableCovalentBonds)
            {
                this.enableCovalentBondCheckBox.Checked = true;
            }

            else
            {
                this.enableCovalentBondCheckBox.Checked = false;
            }
            this.enableSymmetrizationCheckBox.Checked = ComputerSetting.EnableSymmetrization;

            // The list holds only one entry, so index 0 is the only choice; nextButton_Click never
            // reads this selection.
            this.createChemicalBondModeComboBox.SelectedIndex = 0;

            // F3 writes exactly three decimals to match the mask's "0.009" pattern, which has one
            // integer digit; for example 1.2 is shown as "1.200".
            this.chemicalBondThresholdMaskedTextBox.Text = ComputerSetting.ChemicalBondingThresholdDistance.ToString("F3");
            this.lowerBoundFeasibleDistanceMaskedTextBox.Text = ComputerSetting.LowerBoundInteratomicDistance.ToString("F3");
            this.atomOverlapThresholdMaskedTextBox.Text = ComputerSetting.AtomOverlapThresholdDistance.ToString("F3");
            this.spaceGroupPrecisionMaskedTextBox.Text = ComputerSetting.SpaceGroupPrecision.ToString("F3");

            // The full range 1 to 230 counts as no constraint, so the checkbox is cleared and both
            // up-downs are disabled; any narrower range turns the constraint on and shows its
            // bounds.
            if(SpaceGroupConstraints.MinSpaceGroupNumber == 1 && SpaceGroupConstraints.MaxSpaceGroupNumber == 230)
            {
                this.spaceGroupConstraintCheckBox.Checked = false;
                this.minSpaceGroupUpDown.Enabled = false;
                this.maxSpaceGroupUpDown.Enabled = false;
                this.minSpaceGroupUpDown.Value = 1;
                this.maxSpaceGroupUpDown.Value = 230;
            }

            else
            {
                this.spaceGroupConstraintCheckBox.Checked = true;
                this.minSpaceGroupUpDown.Enabled = true;
                this.maxSpaceGroupUpDown.Enabled = true;

                this.minSpaceGroupUpDown.Value = SpaceGroupConstraints.MinSpaceGroupNumber;
                this.maxSpaceGroupUpDown.Value = SpaceGroupConstraints.MaxSpaceGroupNumber;
            }
        }

        private void maxThreadingUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The up-down shows no decimal places and is limited to 1 to 1000, so the cast always
            // yields a whole number that fits in a ushort.
            ComputerSetting.ExtractionThreading = (ushort)this.maxThreadingUpDown.Value;
        }

        private void selectCifFolderButton_Click(object sender, EventArgs e)
        {
            if(this.cifDatabaseFolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // Only the text box changes here; ComputerSetting gets the path in
                // nextButton_Click, and only after Directory.Exists confirms it.
                this.cifFolderTextBox.Text = this.cifDatabaseFolderBrowserDialog.SelectedPath;
            }
        }

        private void selectOutputFolderButton_Click(object sender, EventArgs e)
        {
            if(this.workFolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.outputFolderTextBox.Text = this.workFolderBrowserDialog.SelectedPath;
            }
        }

        private void enableCovalentBondCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ComputerSetting.EnableCovalentBonds = this.enableCovalentBondCheckBox.Checked;
        }

        private void enableSymmetrizationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ComputerSetting.EnableSymmetrization = this.enableSymmetrizationCheckBox.Checked;
        }

        private void spaceGroupConstraintCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only the enabled state changes here; nextButton_Click reads an up-down only while it
            // is enabled, so clearing the box means the range 1 to 230.
            this.minSpaceGroupLabel.Enabled = this.spaceGroupConstraintCheckBox.Checked;
            this.maxSpaceGroupLabel.Enabled = this.spaceGroupConstraintCheckBox.Checked;
            this.minSpaceGroupUpDown.Enabled = this.spaceGroupConstraintCheckBox.Checked;
            this.maxSpaceGroupUpDown.Enabled = this.spaceGroupConstraintCheckBox.Checked;
        }

        private void openFileMenuItem_Click(object sender, EventArgs e)
        {
            if(this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                var reader = new CrystalExtractionFileReader() { FilePath = this.openFileDialog.FileName };
                reader.Read();
                // Reruns the whole load sequence, config file included, so every control shows the
                // settings as they stand after the read.
                this.CrystalExtractionComputerSettingForm_Load(sender, e);
            }
        }

        /// <summary>
        /// Checks run in order: cif folder, output folder, then the four numeric fields. The first
        /// failure shows a message and returns, leaving the form open and the config file
        /// untouched.
        /// </summary>
        private void nextButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.cifFolderTextBox.Text))
            {
                MessageBox.Show("Select folder path to cif files.");
                return;
            }

            if (Directory.Exists(this.cifFolderTextBox.Text))
            {
                ComputerSetting.CifDatabaseFolderPath = this.cifFolderTextBox.Text;
            }

            else
            {
                MessageBox.Show($"Could not find the folder of \"{this.cifFolderTextBox.Text}\".");
                return;
            }

            if (string.IsNullOrEmpty(this.outputFolderTextBox.Text))
            {
                MessageBox.Show("Select folder path to output files.");
                return;
            }

            if (Directory.Exists(this.outputFolderTextBox.Text))
            {
                ComputerSetting.WorkFolderPath = this.outputFolderTextBox.Text;
            }

            else
            {
                MessageBox.Show($"Could not find the folder of \"{this.outputFolderTextBox.Text}\".");
                return;
            }

            ComputerSetting.EnableCovalentBonds = this.enableCovalentBondCheckBox.Checked;

            double chemicalBondingThresholdNumber = 0.0;
            // A parse failure shows a message and returns. By then the folder paths and any earlier
            // values are already stored in ComputerSetting.
            if (double.TryParse(this.chemicalBondThresholdMaskedTextBox.Text, out chemicalBondingThresholdNumber))
            {
                ComputerSetting.ChemicalBondingThresholdDistance = chemicalBondingThresholdNumber;
            }

            else
            {
                MessageBox.Show("Could not read the ratio of chemical bonding criterion.");
                return;
            }

            double lowerBoundDistance = 0.0;
            if (double.TryParse(this.lowerBoundFeasibleDistanceMaskedTextBox.Text, out lowerBoundDistance))
            {
                ComputerSetting.LowerBoundInteratomicDistance = lowerBoundDistance;
            }

            else
            {
                MessageBox.Show("Could not read lower bound of feasible interatomic distance..");
                return;
            }

            double thresholdOverlapedDistance = 0.0;
            if (double.TryParse(this.atomOverlapThresholdMaskedTextBox.Text, out thresholdOverlapedDistance))
            {
                ComputerSetting.AtomOverlapThresholdDistance = thresholdOverlapedDistance;
            }

            else
            {
                MessageBox.Show("Could not read threshold interatomic distance to regard the same position.");
                return;
            }

            double spaceGroupPrecision = 0.0;
            if (double.TryParse(this.spaceGroupPrecisionMaskedTextBox.Text, out spaceGroupPrecision))
            {
                ComputerSetting.SpaceGroupPrecision = spaceGroupPrecision;
            }
            else
            {
                MessageBox.Show("Could not read space group precision.");
                return;
            }

            // These defaults apply to any disabled up-down. With the constraint box cleared, the
            // stored range is 1 to 230, which the load handler reads back as unconstrained.
            ushort minSpaceGroupNumber = 1;
            ushort maxSpaceGroupNumber = 230;

            if (this.minSpaceGroupUpDown.Enabled)
            {
                minSpaceGroupNumber = (ushort)this.minSpaceGroupUpDown.Value;
            }
            if (this.maxSpaceGroupUpDown.Enabled)
            {
                maxSpaceGroupNumber = (ushort)this.maxSpaceGroupUpDown.Value;
            }
            SpaceGroupConstraints.SetFeasibleSpaceGroupNumberRange(minSpaceGroupNumber, maxSpaceGroupNumber);

            // Reached only when every check above has passed, so the config file only ever
            // receives folders that existed at that moment.
            this.UpdateConfigurationFile();

            // Tells CrystalExtractor which form comes next before this one closes.
            CrystalExtractor.ExtractionFormType = ExtractionFormTypes.FeasibleChemicalElements;

            this.Close();
        }

        private void ReadConfigurationFile()
        {
            // A missing key gives an empty box instead of null.
            this.cifFolderTextBox.Text = ConfigurationManager.AppSettings["CifDatabaseFolderPath"] ?? "";
            this.outputFolderTextBox.Text = ConfigurationManager.AppSettings["CrystalExtractionWorkFolderPath"] ?? "";
        }

        private void UpdateConfigurationFile()
        {
            var configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Clear removes every appSettings key in the executable's config, so after Save only
            // the two keys added below remain.
            configuration.AppSettings.Settings.Clear();

            configuration.AppSettings.Settings.Add("CifDatabaseFolderPath", this.cifFolderTextBox.Text);

            configuration.AppSettings.Settings.Add("CrystalExtractionWorkFolderPath", this.outputFolderTextBox.Text);

            configuration.Save();
        }
    }
}
