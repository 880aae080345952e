/*
 * Lets the user build ionic chemical compositions one atom type at a time, pair each with a
 * random-sampling count, and keep each pair as one line of text in the list box. On load, and
 * after a file is opened, the list box is filled from the shared CrystalPredictor composition
 * dictionary. Back and Next rebuild that dictionary by parsing every list line back into a
 * composition and a count, then record which form comes next and close this one. The list box text
 * is the only working copy between loading and closing, so the text written for each line must
 * stay parseable by ToIonicChemicalComposition and ToCrystalGenerating.
 */
using ChemToolkit.Generic;
using Torsalix.MathematicalCrystalChemistry.Prediction;
using System.Text;
using System.Text.RegularExpressions;

namespace Torsalix.Forms.CrystalPredictionForms
{
    public partial class PredictionChemicalCompositionsForm : Form
    {
        // Additioanl chemical composition
        private ChemicalComposition<IonicAtomicNumber> _additionalIonicChemicalComposition;

        /// <summary>
        /// Constructor
        /// </summary>
        public PredictionChemicalCompositionsForm()
        {
            InitializeComponent();
            // The composition starts empty and grows with each successful Add click until
            // ClearAdditionalChemicalCompositions empties it.
            _additionalIonicChemicalComposition = new ChemicalComposition<IonicAtomicNumber>();
        }

        // Load setting of a chemical composition list
        private void PredictionChemicalCompositionsForm_Load(object sender, EventArgs e)
        {
            // Clearing first matters because this handler is also called again after a file is
            // opened; without it, the file's entries would be appended to the old lines.
            chemicalCompositionListBox.Items.Clear();
            foreach(var pair in CrystalPredictor.CrystalPredictionCompositionDictionary)
            {
                var stringBuilder = new StringBuilder();
                stringBuilder.Append(pair.Key.ToString());
                // This label text is what ToCrystalGenerating searches for: the label followed by
                // one whitespace and digits. For example, a line ending in
                // "Number-of-random-sampling: 5000" reads back as 5000.
                stringBuilder.Append("       Number-of-random-sampling: ");
                stringBuilder.Append(pair.Value);
                chemicalCompositionListBox.Items.Add(stringBuilder.ToString());
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        // Add atoms in a unit cell
        private void AddAtomsButton_Click(object sender, EventArgs e)
        {
            var ionicAtomicNumber = new IonicAtomicNumber();
            ushort numAtomsPerCell;

            // Check element symbols and formal charges
            ElementSymbol elementSymbol;
            FormalCharge formalCharge;

            // Symbol: Check out of range of Periodic Table
            var symbolString = elementSymbolMaskedTextBox.Text.Trim();
            // The symbol is checked before any charge or count is read, so a bad symbol stops the
            // click before the other boxes are examined.
            if (ElementSymbol.IsValidElementSymbolText(symbolString))
            {
                elementSymbol = new ElementSymbol(symbolString);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Element symbol is out of definitions.", "CAUTION");
                return;
            }

            // Charge: Check patterns
            var chargeString = formalChargeMaskedTextBox.Text.Trim();
            // An empty charge box is accepted, and the FormalCharge is built with no argument.
            if (string.IsNullOrEmpty(chargeString))
            {
                formalCharge = new FormalCharge();
            }
            else if (chargeString == "-")
            {
                formalCharge = new FormalCharge(-1);
            }
            else if (chargeString == "+")
            {
                formalCharge = new FormalCharge(1);
            }
            else if (Regex.IsMatch(chargeString, @"([1-9]+)[-]{1}"))
            {
                formalCharge = new FormalCharge(
                    (short)(Convert.ToInt16(Regex.Match(chargeString, @"([\d]+)").Value) * -1)
                    );
            }
            else if (Regex.IsMatch(chargeString, @"([1-9]+)[+]{1}"))
            {
                // Checked only after the negative pattern fails. "2+" gives +2, while "+2" puts
                // the sign first and falls through to the error.
                formalCharge = new FormalCharge(
                    Convert.ToInt16(Regex.Match(chargeString, @"([\d]+)").Value)
                    );
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Input formal charge is invalid.", "CAUTION");
                return;
            }

            // Create an ionic atomic number
            ionicAtomicNumber = new IonicAtomicNumber(elementSymbol.ToAtomicNumber(), formalCharge);

            // Check amount of atoms in a unit cell
            numAtomsPerCell = 0;
            // The "0999" mask allows one to four digits, so any parsed value is at most 9999 and
            // fits a ushort. An empty box fails the parse, and zero is rejected separately.
            if (ushort.TryParse(this.numAtomsMaskedTextBox.Text, out numAtomsPerCell))
            {
                if (numAtomsPerCell == 0)
                {
                    System.Windows.Forms.MessageBox.Show("The number of atoms per unit cell is zero.", "CAUTION");
                    return;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Could not read the number of atoms per unit cell.", "CAUTION");
                return;
            }

            // Add atoms in a unit cell
            _additionalIonicChemicalComposition.Add(ionicAtomicNumber, numAtomsPerCell);
            // The displayed text is what the composition Add button copies into the list, so this
            // ToString output is the text later parsed by ToIonicChemicalComposition.
            additionalChemicalCompositionTextBox.Text = _additionalIonicChemicalComposition.ToString();

            // Initialize boxes
            elementSymbolMaskedTextBox.Text = "";
            // The boxes are cleared only after a successful add. Each failed check above returns
            // early and leaves the user's input in place for correction.
            formalChargeMaskedTextBox.Text = "";
            numAtomsMaskedTextBox.Text = "";
        }

        // Slide the scroll bar for the number of crystal structure seeds
        private void crystalGeneratingTrackBar_Scroll(object sender, EventArgs e)
        {
            // Only the text box is read when a composition is added. Moving the bar updates the
            // text, but typing a number does not move the bar.
            this.crystalGeneratingMaskedTextBox.Text = crystalGeneratingTrackBar.Value.ToString();
        }

        // Number of crystal structure seeds is changed
        private void maxCrystalGeneratingUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The bar's steps scale with the maximum chosen in the up-down, which ranges from
            // 10000 to 99999999 in steps of 10000. For a maximum of 50000, LargeChange is 5000,
            // SmallChange is 500, and ticks fall every 5000.
            crystalGeneratingTrackBar.Maximum = (int)maxCrystalGeneratingUpDown.Value;
            crystalGeneratingTrackBar.LargeChange = crystalGeneratingTrackBar.Maximum / 10;
            crystalGeneratingTrackBar.SmallChange = crystalGeneratingTrackBar.Maximum / 100;
            crystalGeneratingTrackBar.TickFrequency = crystalGeneratingTrackBar.LargeChange;
        }

        // Clear all values
        private void clearAdditionalChemicalCompositionButton_Click(object sender, EventArgs e)
        {
            ClearAdditionalChemicalCompositions();
        }

        // Add an ionic chemical composition
        private void addAdditionalChemicalCompositionButton_Click(object sender, EventArgs e)
        {
            ulong randomSamplingCount = 0;
            // Only the seed count is checked here. The composition text box may be empty, and the
            // count may be 0. Such a line is still listed, but Back and Next drop it, because its
            // composition parses as empty or its count is not positive.
            if(ulong.TryParse(crystalGeneratingMaskedTextBox.Text, out randomSamplingCount))
            {
                var stringBuilder = new StringBuilder();
                stringBuilder.Append(additionalChemicalCompositionTextBox.Text);
                stringBuilder.Append("       Number-of-random-sampling: ");
                stringBuilder.Append(randomSamplingCount);
                chemicalCompositionListBox.Items.Add(stringBuilder.ToString());
                // Resetting after a successful add starts the next composition from no atoms and a
                // default track bar.
                ClearAdditionalChemicalCompositions();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Fill in the number of crystal structure seeds.", "CAUTION");
            }
        }

        // Remove an additional chemical composition
        private void removeChemicalCompositionButton_Click(object sender, EventArgs e)
        {
            // Selected indices are copied out first because removing items while enumerating
            // SelectedIndices would change that collection mid-loop.
            var indicesToRemove = new List<int>();
            foreach(int index in chemicalCompositionListBox.SelectedIndices)
            {
                indicesToRemove.Add(index);
            }
            // SelectedIndices runs in ascending order, so reversing removes from the highest index
            // down. With items 1 and 3 selected, 3 is removed before 1, so the earlier removal
            // does not shift the later index.
            indicesToRemove.Reverse();
            foreach(var index in indicesToRemove)
            {
                chemicalCompositionListBox.Items.RemoveAt(index);
            }
        }

        // Back
        private void backButton_Click(object sender, EventArgs e)
        {
            // Save a list of (additional) ionic chemical compositions
            CrystalPredictor.CrystalPredictionCompositionDictionary.Clear();
            // The dictionary was cleared above so that lines removed from the list box do not
            // survive. Each remaining line is re-parsed from its text, and a line is stored only
            // if it yields atoms and a positive sample count.
            foreach(string? compositionGeneratingText in chemicalCompositionListBox.Items)
            {
                if (!string.IsNullOrEmpty(compositionGeneratingText))
                {
                    var ionicChemicalComposition = ToIonicChemicalComposition(compositionGeneratingText);
                    ulong randomSamplingCount = ToCrystalGenerating(compositionGeneratingText);
                    if (!ionicChemicalComposition.IsEmpty() && randomSamplingCount > 0)
                    {
                        CrystalPredictor.CrystalPredictionCompositionDictionary.Add(
                            ionicChemicalComposition,
                            randomSamplingCount);
                    }
                }
            }

            // Only this stored value differs from nextButton_Click; the list is saved the same way
            // in both handlers before closing.
            CrystalPredictor.CrystalPredictionFormType = CrystalPredictor.CrystalPredictionFormTypes.PredictionComputerSettings;
            Close();
        }

        // Next
        private void nextButton_Click(object sender, EventArgs e)
        {
            // Load list of ionic chemical compositions
            CrystalPredictor.CrystalPredictionCompositionDictionary.Clear();
            // Same rebuilding as backButton_Click: clear the dictionary, parse each non-empty
            // line, and keep only entries with atoms and a positive count.
            foreach(string compositionGeneratingText in chemicalCompositionListBox.Items)
            {
                if (!string.IsNullOrEmpty(compositionGeneratingText))
                {
                    var ionicChemicalComposition = ToIonicChemicalComposition(compositionGeneratingText);
                    ulong randomSamplingCount = ToCrystalGenerating(compositionGeneratingText);
                    if(!ionicChemicalComposition.IsEmpty() && randomSamplingCount > 0)
                    {
                        CrystalPredictor.CrystalPredictionCompositionDictionary.Add(
                            ionicChemicalComposition,
                            randomSamplingCount);
                    }
                }
            }

            // Records the constraints form as the next step, where Back records the
            // computer-settings form.
            CrystalPredictor.CrystalPredictionFormType = CrystalPredictor.CrystalPredictionFormTypes.PredictionConstraints;
            Close();
        }

        // Initialize values
        private void ClearAdditionalChemicalCompositions()
        {
            _additionalIonicChemicalComposition.Clear();
            // Value is set to 0 before the range is reset; 0 lies inside any range the bar can
            // have. The remaining values restore a 10000 maximum, whatever maximum the up-down had
            // set.
            crystalGeneratingTrackBar.Value = 0;
            crystalGeneratingTrackBar.Maximum = 10000;
            crystalGeneratingTrackBar.LargeChange = 1000;
            crystalGeneratingTrackBar.SmallChange = 100;
            crystalGeneratingTrackBar.TickFrequency = 10000;
            elementSymbolMaskedTextBox.Text = "";
            formalChargeMaskedTextBox.Text = "";
            numAtomsMaskedTextBox.Text = "";
            additionalChemicalCompositionTextBox.Text = "";
            crystalGeneratingMaskedTextBox.Text = "";
        }

        // Convert from a text for a list of ionic chemical compositions
        private ChemicalComposition<IonicAtomicNumber> ToIonicChemicalComposition(string compositionGeneratingText)
        {
            // Five patterns are applied one after another, each for one token shape. "Na_4" gives
            // Na with charge 0 and 4 atoms; "Na+_4" gives charge +1; "O-_2" gives -1; "Fe3+_2"
            // gives +3 with 2 atoms; "O2-_6" gives -2 with 6 atoms. Every pattern requires an
            // underscore, so the appended "Number-of-random-sampling" text matches none of them.
            var buffChemicalComposition = new ChemicalComposition<IonicAtomicNumber>();

            // Set neutral composition
            string unitCellCompositionPattern1 = @"([A-Z]{1}[a-z]?)[_]{1}(\d+)";
            // The underscore must directly follow the symbol, so charged tokens such as "Na+_4" or
            // "Fe3+_2" are not picked up here as neutral.
            foreach (Match matchUnitCellComposition in Regex.Matches(compositionGeneratingText, unitCellCompositionPattern1))
            {
                var elementSymbol = new ElementSymbol(matchUnitCellComposition.Groups[1].ToString());
                ushort numAtoms = Convert.ToUInt16(matchUnitCellComposition.Groups[2].ToString());
                buffChemicalComposition.Add(new IonicAtomicNumber(
                    elementSymbol.ToAtomicNumber(),
                    new FormalCharge(0)),
                    numAtoms);
            }

            // Set cationic composition
            string unitCellCompositionPattern2 = @"([A-Z]{1}[a-z]?)[+]{1}[_]{1}(\d+)";
            foreach (Match matchUnitCellComposition in Regex.Matches(compositionGeneratingText, unitCellCompositionPattern2))
            {
                var elementSymbol = new ElementSymbol(matchUnitCellComposition.Groups[1].ToString());
                ushort numAtoms = Convert.ToUInt16(matchUnitCellComposition.Groups[2].ToString());
                buffChemicalComposition.Add(new IonicAtomicNumber(
                    elementSymbol.ToAtomicNumber(),
                    new FormalCharge(1)),
                    numAtoms);
            }

            // Set anionic composition
            string unitCellCompositionPattern3 = @"([A-Z]{1}[a-z]?)[-]{1}[_]{1}(\d+)";
            foreach (Match matchUnitCellComposition in Regex.Matches(compositionGeneratingText, unitCellCompositionPattern3))
            {
                var elementSymbol = new ElementSymbol(matchUnitCellComposition.Groups[1].ToString());
                ushort numAtoms = Convert.ToUInt16(matchUnitCellComposition.Groups[2].ToString());
                buffChemicalComposition.Add(new IonicAtomicNumber(
                    elementSymbol.ToAtomicNumber(),
                    new FormalCharge(-1)),
                    numAtoms);
            }

            // Set cationic composition
            string unitCellCompositionPattern4 = @"([A-Z]{1}[a-z]?)(\d+)[+]{1}[_]{1}(\d+)";
            // The charge digits sit between the symbol and the sign, so "Fe3+_2" is matched here
            // and not by the single-charge pattern above, which needs the sign right after the
            // symbol.
            foreach (Match matchUnitCellComposition in Regex.Matches(compositionGeneratingText, unitCellCompositionPattern4))
            {
                var elementSymbol = new ElementSymbol(matchUnitCellComposition.Groups[1].ToString());
                var formalCharge = new FormalCharge(Convert.ToInt16(matchUnitCellComposition.Groups[2].ToString()));
                ushort numAtoms = Convert.ToUInt16(matchUnitCellComposition.Groups[3].ToString());
                buffChemicalComposition.Add(new IonicAtomicNumber(
                    elementSymbol.ToAtomicNumber(),
                    formalCharge),
                    numAtoms);
            }

            // Set anionic composition
            string unitCellCompositionPattern5 = @"([A-Z]{1}[a-z]?)(\d+)[-]{1}[_]{1}(\d+)";
            foreach (Match matchUnitCellComposition in Regex.Matches(compositionGeneratingText, unitCellCompositionPattern5))
            {
                var elementSymbol = new ElementSymbol(matchUnitCellComposition.Groups[1].ToString());
                // Group 2 holds only the charge magnitude; the sign comes from the pattern itself,
                // so the value is negated here.
                var formalCharge = new FormalCharge((short)(Convert.ToInt16(matchUnitCellComposition.Groups[2].ToString()) * -1));
                ushort numAtoms = Convert.ToUInt16(matchUnitCellComposition.Groups[3].ToString());
                buffChemicalComposition.Add(new IonicAtomicNumber(
                    elementSymbol.ToAtomicNumber(),
                    formalCharge),
                    numAtoms);
            }

            return buffChemicalComposition;
        }

        // Convert from a text for random sampling
        private ulong ToCrystalGenerating(string compositionGeneratingText)
        {
            // The count stays 0 when the label is absent, and Back and Next treat a count of 0 as
            // invalid and skip the line.
            var buffRandomSamplingCount = (ulong)0;

            string generatingStringPattern = @"(Number-of-random-sampling:)[\s]{1}([\d]+)";
            var matchGenerating = Regex.Match(compositionGeneratingText, generatingStringPattern);
            if (matchGenerating.Success)
            {
                buffRandomSamplingCount = Convert.ToUInt64(matchGenerating.Groups[2].ToString());
            }

            return buffRandomSamplingCount;
        }

        // Open file to set prediction conditions
        private void openFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reading the file replaces four shared CrystalPredictor settings at once. Reloading
            // then clears the list box and refills it from the file's compositions, discarding any
            // lines not yet saved by Back or Next.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                var predictionFileReader = new CrystalPredictionFileReader();
                predictionFileReader.FilePath = openFileDialog.FileName;
                predictionFileReader.Read();
                CrystalPredictor.CrystalPredictionComputerSettings = predictionFileReader.CrystalPredictionComputerSettings;
                CrystalPredictor.CrystalPredictionCompositionDictionary = predictionFileReader.CrystalPredictionCompositionDictionary;
                CrystalPredictor.CoordinationConstraintDictionary = predictionFileReader.CoordinationConstraintDictionary;
                CrystalPredictor.CrystalDesignParameters = predictionFileReader.CrystalDesignParameters;
                PredictionChemicalCompositionsForm_Load(sender, e);
            }
        }
    }
}
