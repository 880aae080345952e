/*
 * Lets the user build the list of ionic chemical compositions to predict crystal structures for,
 * each paired with a count of initial structure generations, and keeps that list in the shared
 * CrystalPredictionRequest collection rather than in the form. A draft composition is assembled
 * ion by ion from the element, charge and count pickers and shown as text. Only that text is
 * parsed back by TryParseIonicChemicalComposition when the pair is added. Every change to the
 * request collection is followed by UpdateIonicChemicalCompositionComboBox and
 * UpdateCrystalStructurePredictionRequestListView, which rebuild both views from it. The
 * collection can also be filled from a file or from the exhaustive generator, and the Back and
 * Next buttons set CrystalPredictor.PredictionFormType before closing the form.
 */
using Torsalix.ApplicationServices;
using static Torsalix.ApplicationServices.CrystalPredictor;
using Torsalix.Forms.CrystalPrediction.ExhaustivePredictionMenu;
using Torsalix.IO.CrystalPrediction;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ChemToolkit.Generic;
using IonicChemicalComposition = ChemToolkit.Generic.ChemicalComposition<ChemToolkit.Generic.IonicAtomicNumber>;

namespace Torsalix.Forms.CrystalPrediction
{
    /// <summary>
    /// Holds only the draft composition as its own state; the controls declared at the end are
    /// created and wired to the handlers in InitializeComponent, and the pickers stay empty until
    /// the Load handler fills them.
    /// </summary>
    public class CrystalPredictionChemicalCompositionForm : Form
    {
        /// <value>
        /// The set of additional ionic chemical compositions.
        /// </value>
        private IonicChemicalComposition _additionalIonicChemicalComposition;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the CrystalPredictionChemicalCompositionForm class.
        /// </summary>
        public CrystalPredictionChemicalCompositionForm()
        {
            // InitializeComponent must run first, because it creates the controls and attaches the
            // Load handler that later fills them.
            InitializeComponent();
            // The draft starts empty, and the Load handler clears it again each time it runs.
            _additionalIonicChemicalComposition = new IonicChemicalComposition();
        }

        /// <summary>
        /// Event handler called when Load event activates.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CrystalPredictionChemicalCompositionForm_Load(object sender, EventArgs e)
        {
            // Load also runs from openFileMenuItem_Click, so each Initialize method clears its
            // items before refilling them, which keeps entries from being duplicated.
            InitializeChemicalElementComboBox();
            InitializeFormalChargeComboBox();
            InitializeIonicAtomAddTools();

            // Discards any half-built draft; the text box is emptied below so the two stay in
            // step.
            _additionalIonicChemicalComposition.Clear();

            ionicChemicalCompositionComboBox.SelectedIndex = -1;
            ionicChemicalCompositionTextBox.Text = "";

            // The text box and the track bar are both reset to 0, and
            // ionicChemicalCompositionAddButton_Click rejects zero, so the user must pick a count
            // before adding.
            initialStructureGeneratingMaskedTextBox.Text = "0";
            initialStructureGeneratingTrackBar.Value = 0;

            // Both views are rebuilt from the shared request collection, so entries it already
            // holds appear as soon as the form loads.
            UpdateIonicChemicalCompositionComboBox();
            UpdateCrystalStructurePredictionRequestListView();
        }

        /// <summary>
        /// Event handler called when Click event of ionicChemicalCompositionCopyButton activates.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ionicChemicalCompositionCopyButton_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when the index is -1, so an empty selection fails the pattern
            // test and shows the message instead of parsing.
            if (ionicChemicalCompositionComboBox.SelectedItem is not string ionicChemicalCompositionName || string.IsNullOrEmpty(ionicChemicalCompositionName))
            {
                MessageBox.Show("Select one of ionic chemical compositionss.");
                return;
            }

            IonicChemicalComposition ionicChemicalComposition = new IonicChemicalComposition();
            // Combo entries come from the request keys' ToString, so this parse is expected to
            // succeed; if that text does not fit the parser's pattern, an exception is thrown
            // rather than a message shown.
            if (TryParseIonicChemicalComposition(ionicChemicalCompositionName, ref ionicChemicalComposition) is true)
            {
                // The draft is replaced, not merged, so ions added earlier are dropped; later ion
                // Add clicks extend the copied composition.
                _additionalIonicChemicalComposition = ionicChemicalComposition;
                ionicChemicalCompositionTextBox.Text = _additionalIonicChemicalComposition.ToString();

                ionicChemicalCompositionComboBox.SelectedIndex = -1;

                // Resets the element, charge and count pickers so the next ion starts from no
                // selection and a count of 1.
                InitializeIonicAtomAddTools();
            }
            else
            {
                throw new InvalidOperationException("Could not read one of listed ionic chemical compositions.");
            }
        }

        /// <summary>
        /// Event handler called when Click event of ionicChemicalCompositionEraseButton activates.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ionicChemicalCompositionEraseButton_Click(object sender, EventArgs e)
        {
            if (ionicChemicalCompositionComboBox.SelectedItem is not string ionicChemicalCompositionName || string.IsNullOrEmpty(ionicChemicalCompositionName))
            {
                MessageBox.Show("Select one of ionic chemical compositionss.");
                return;
            }

            IonicChemicalComposition ionicChemicalComposition = new IonicChemicalComposition();
            if (TryParseIonicChemicalComposition(ionicChemicalCompositionName, ref ionicChemicalComposition))
            {
                // Removal uses the composition re-parsed from the entry's text, not the combo
                // index, so it relies on that composition matching the stored key.
                CrystalPredictionRequest.Remove(ionicChemicalComposition);

                // The draft is cleared as well, even when it held something unrelated to the
                // removed entry.
                _additionalIonicChemicalComposition.Clear();

                ionicChemicalCompositionComboBox.SelectedIndex = -1;
                ionicChemicalCompositionTextBox.Text = "";

                InitializeIonicAtomAddTools();

                UpdateCrystalStructurePredictionRequestListView();
                UpdateIonicChemicalCompositionComboBox();
            }
            else
            {
                throw new InvalidOperationException("Could not read one of listed ionic chemical compositions.");
            }
        }

        /// <summary>
        /// Event handler called when Click event of ionicChemicalElementAddButton activates.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ionicChemicalElementAddButton_Click(object sender, EventArgs e)
        {
            if (chemicalElementComboBox.SelectedItem is not string chemicalElementSymbol || string.IsNullOrEmpty(chemicalElementSymbol))
            {
                MessageBox.Show("Select one of chemical elements.");
                return;
            }

            if (formalChargeComboBox.SelectedItem is not string formalChargeName || string.IsNullOrEmpty(formalChargeName))
            {
                MessageBox.Show("Select one of formal charges.");
                return;
            }

            // The designer sets Minimum to 1 and leaves Maximum at the NumericUpDown default of
            // 100, so the decimal fits in a ushort without going negative.
            ushort numberOfIonicChemicalElement = (ushort)numIonicChemicalElementUpDown.Value;

            // The symbol and charge strings are the ones the two Initialize methods produced with
            // ToString, so parsing them back gives the element and charge of the new ion.
            ElementSymbol elementSymbol = ElementSymbol.ParseElementSymbol(chemicalElementSymbol);
            IonicAtomicNumber ionicAtomicNumber;
            FormalCharge formalCharge = FormalCharge.ParseFormalCharge(formalChargeName);
            ionicAtomicNumber = new IonicAtomicNumber(elementSymbol.ToAtomicNumber(), formalCharge);

            // The ion and its count go into the draft, and the draft's text is redisplayed; that
            // text is what the composition Add button later parses.
            _additionalIonicChemicalComposition.Add(ionicAtomicNumber, numberOfIonicChemicalElement);
            ionicChemicalCompositionTextBox.Text = _additionalIonicChemicalComposition.ToString();

            // The request combo is deselected after every draft edit, so Copy and Remove need a
            // fresh selection.
            ionicChemicalCompositionComboBox.SelectedIndex = -1;

            InitializeIonicAtomAddTools();
        }

        /// <summary>
        /// Event handler called when Click event of ionicChemicalCompositionClearButton activates.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ionicChemicalCompositionClearButton_Click(object sender, EventArgs e)
        {
            // Only the draft and the ion pickers are reset; the request collection and the
            // generation count are left alone.
            _additionalIonicChemicalComposition.Clear();

            ionicChemicalCompositionComboBox.SelectedIndex = -1;
            ionicChemicalCompositionTextBox.Text = "";

            InitializeIonicAtomAddTools();
        }

        /// <summary>
        /// Event handler called when Scroll event of initialStructureGeneratingTrackBar activates.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void initialStructureGeneratingTrackBar_Scroll(object sender, EventArgs e)
        {
            // The sync runs one way only: dragging copies the bar's value, from 0 to 10000, into
            // the text box. Typing in the text box does not move the bar, so the text box holds
            // the value that Add reads.
            initialStructureGeneratingMaskedTextBox.Text = initialStructureGeneratingTrackBar.Value.ToString();
        }

        /// <summary>
        /// Event handler called when Click event of ionicChemicalCompositionAddButton activates.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ionicChemicalCompositionAddButton_Click(object sender, EventArgs e)
        {
            IonicChemicalComposition newIonicAtomicCompotision = new IonicChemicalComposition();
            ulong newMaxNumber = 0;

            // The text box is the source, not _additionalIonicChemicalComposition, so text typed
            // there directly is parsed and added; the draft is only cleared afterwards.
            string newIonicAtomicCompotisionName = ionicChemicalCompositionTextBox.Text;
            // The mask allows up to ten digits, at most 9999999999, which fits in a ulong; empty
            // text makes ulong.TryParse fail below.
            string maxNumberName = initialStructureGeneratingMaskedTextBox.Text;

            // The checks run in order: composition, then number, then positive value. Each failure
            // shows its own message and leaves every input as it was.
            if (TryParseIonicChemicalComposition(newIonicAtomicCompotisionName, ref newIonicAtomicCompotision) is true)
            {
                if (ulong.TryParse(maxNumberName, out newMaxNumber) is true)
                {
                    // Zero is rejected. For example, the "0" left by a reset reaches here and
                    // shows the zero message.
                    if (0 < newMaxNumber)
                    {
                        // Only here does a typed composition reach the shared request, paired with
                        // the parsed count; for example, the text "500" is stored as 500.
                        CrystalPredictionRequest.Add(newIonicAtomicCompotision, newMaxNumber);

                        UpdateIonicChemicalCompositionComboBox();
                        UpdateCrystalStructurePredictionRequestListView();

                        // After a successful add, both input panels get the same full reset that
                        // Cancel performs.
                        _additionalIonicChemicalComposition.Clear();

                        ionicChemicalCompositionComboBox.SelectedIndex = -1;
                        ionicChemicalCompositionTextBox.Text = "";
                        InitializeIonicAtomAddTools();

                        initialStructureGeneratingMaskedTextBox.Text = "0";
                        initialStructureGeneratingTrackBar.Value = 0;
                    }
                    else
                    {
                        MessageBox.Show("The number of initial structure generations is zero.");
                    }
                }
                else
                {
                    MessageBox.Show("Could not read the number of initial structure generation.");
                }
            }
            else
            {
                MessageBox.Show("Could not read the ionic chemical composition.");
            }
        }

        /// <summary>
        /// Event handler called when Click event of ionicChemicalCompositionCancelButton activates.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ionicChemicalCompositionCancelButton_Click(object sender, EventArgs e)
        {
            // The same reset as after a successful Add, but the request collection is left
            // unchanged.
            _additionalIonicChemicalComposition.Clear();
            ionicChemicalCompositionComboBox.SelectedIndex = -1;
            ionicChemicalCompositionTextBox.Text = "";
            InitializeIonicAtomAddTools();
            initialStructureGeneratingMaskedTextBox.Text = "0";
            initialStructureGeneratingTrackBar.Value = 0;
        }

        /// <summary>
        /// Event handler called when Click event of crystalStructurePredictionClearButton activates.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void crystalStructurePredictionClearButton_Click(object sender, EventArgs e)
        {
            // Empties the whole shared request; the draft, the pickers and the count keep their
            // state.
            CrystalPredictionRequest.Clear();

            UpdateIonicChemicalCompositionComboBox();
            UpdateCrystalStructurePredictionRequestListView();
        }

        /// <summary>
        /// Event handler called when Click event of openFileMenuItem activates.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void openFileMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = openFileDialog.ShowDialog();
            if (result is DialogResult.OK)
            {
                CrystalPredictionFileReader reader = new CrystalPredictionFileReader()
                {
                    FilePath = openFileDialog.FileName
                };
                // Exceptions from Read are not caught here and propagate out of the click handler.
                reader.Read();

                // Re-running the Load handler resets the pickers, the draft and the count, and
                // rebuilds both views from whatever the reader left in the request collection.
                CrystalPredictionChemicalCompositionForm_Load(sender, e);
            }
        }

        /// <summary>
        /// Event handler called when Click event of exhaustiveChemicalCompositionMenuItem activates.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exhaustiveChemicalCompositionMenuItem_Click(object sender, EventArgs e)
        {
            // The request is cleared before the dialog opens and again after it closes, then
            // filled from the generator. It therefore ends up holding only the generator's pairs,
            // and the dialog's result is not checked.
            CrystalPredictionRequest.Clear();

            ExhaustiveChemicalCompositionMenuForm exhaustiveChemicalCompositionMenuForm = new ExhaustiveChemicalCompositionMenuForm();
            exhaustiveChemicalCompositionMenuForm.ShowDialog();

            CrystalPredictionRequest.Clear();
            // Each pair is a composition and its count of initial structure generations, copied
            // over as is.
            foreach (KeyValuePair<IonicChemicalComposition, ulong> newCrystalPredictionRequest in ExhaustiveChemicalCompositionGenerator.GetCrystalPredictionRequest())
            {
                CrystalPredictionRequest.Add(newCrystalPredictionRequest.Key, newCrystalPredictionRequest.Value);
            }

            UpdateIonicChemicalCompositionComboBox();
            UpdateCrystalStructurePredictionRequestListView();
        }

        /// <summary>
        /// Event handler called when Click event of backButton activates.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backButton_Click(object sender, EventArgs e)
        {
            // Records that the computer-setting step comes next and closes this form, leaving the
            // request collection as it is.
            CrystalPredictor.PredictionFormType = CrystalPredictor.PredictionFormTypes.ComputerSetting;
            this.Close();
        }

        /// <summary>
        /// Event handler called when Click event of nextButton activates.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nextButton_Click(object sender, EventArgs e)
        {
            // Records that the atomic-radius step comes next and closes this form, keeping the
            // request collection as built.
            CrystalPredictor.PredictionFormType = CrystalPredictor.PredictionFormTypes.AtomicRadius;
            this.Close();
        }

        /// <summary>
        /// Initialize chemicalElementComboBox.
        /// </summary>
        private void InitializeChemicalElementComboBox()
        {
            chemicalElementComboBox.Items.Clear();

            // Adds one symbol string per defined atomic number, in the order
            // GetDefinedAtomicNumbers returns them.
            AtomicNumber[] atomicNumbers = AtomicNumber.GetDefinedAtomicNumbers();
            foreach (AtomicNumber atomicNumber in atomicNumbers)
            {
                var elementSymbol = atomicNumber.ToElementSymbol();
                chemicalElementComboBox.Items.Add(elementSymbol.ToString());
            }
        }

        /// <summary>
        /// Initialize formalChargeComboBox.
        /// </summary>
        private void InitializeFormalChargeComboBox()
        {
            formalChargeComboBox.Items.Clear();

            // Lists thirteen charges, -4 through +8 inclusive; charges outside this range can
            // still arrive through parsed text.
            for (short formalChargeValue = -4;
                formalChargeValue <= 8;
                formalChargeValue++)
            {
                FormalCharge formalCharge = new FormalCharge(formalChargeValue);
                formalChargeComboBox.Items.Add(formalCharge.ToString());
            }
        }

        /// <summary>
        /// Initialize tools in the ionic atom area.
        /// </summary>
        private void InitializeIonicAtomAddTools()
        {
            // An index of -1 clears the selection, so the ion Add handler sees a null SelectedItem
            // until the user picks again; the count returns to the designer Minimum of 1.
            chemicalElementComboBox.SelectedIndex = -1;
            formalChargeComboBox.SelectedIndex = -1;
            numIonicChemicalElementUpDown.Value = 1;
        }

        /// <summary>
        /// Update ionicChemicalCompositionComboBox.
        /// </summary>
        private void UpdateIonicChemicalCompositionComboBox()
        {
            // Rebuilt from scratch in the collection's enumeration order; each entry's text is
            // what Copy and Remove parse back.
            ionicChemicalCompositionComboBox.Items.Clear();
            foreach (var ionicChemicalCompositionCrystalPredictionRequest in CrystalPredictionRequest)
            {
                ionicChemicalCompositionComboBox.Items.Add(ionicChemicalCompositionCrystalPredictionRequest.Key.ToString());
            }
        }

        /// <summary>
        /// Update crystalStructurePredictionRequestListView.
        /// </summary>
        private void UpdateCrystalStructurePredictionRequestListView()
        {
            // The designer sets Sorting to Ascending, so rows appear sorted by composition text
            // rather than in collection order; the second column shows the generation count.
            crystalStructurePredictionRequestListView.Items.Clear();
            foreach (var ionicChemicalCompositionCrystalPredictionRequest in CrystalPredictionRequest)
            {
                ListViewItem item = new ListViewItem(ionicChemicalCompositionCrystalPredictionRequest.Key.ToString());
                item.SubItems.Add(ionicChemicalCompositionCrystalPredictionRequest.Value.ToString());
                crystalStructurePredictionRequestListView.Items.Add(item);
            }
        }

        /// <summary>
        /// Parse a string and convert into an IonicChemicalComposition object.
        /// </summary>
        /// <param name="ionicChemicalCompositionName"></param>
        /// <param name="ionicChemicalComposition"></param>
        /// <returns></returns>
        private bool TryParseIonicChemicalComposition(string ionicChemicalCompositionName, ref IonicChemicalComposition ionicChemicalComposition)
        {
            // The test is not anchored, so any substring of the form symbol, optional digits,
            // optional sign, underscore and digits passes; text such as "x Na_2 y" is accepted and
            // yields Na with count 2.
            if (Regex.IsMatch(ionicChemicalCompositionName, @"([A-Z]{1}[a-z]?\d*[+-]?[_]{1}\d+)+") is true)
            {
                // The caller's object is cleared in place, and only after the check passes, so on
                // failure it is left untouched.
                ionicChemicalComposition.Clear();

                // Neutral atoms: the symbol must be followed directly by the underscore, so
                // charged tokens never match here; for example, "O_3" gives O, charge 0, count 3.
                MatchCollection matchCollection0 = Regex.Matches(ionicChemicalCompositionName, @"([A-Z]{1}[a-z]?)[_]{1}(\d+)");
                foreach (Match matchResult in matchCollection0)
                {
                    ElementSymbol elementSymbol = new ElementSymbol(matchResult.Groups[1].ToString());
                    // Convert.ToUInt16 throws OverflowException for counts above 65535, and none
                    // of the callers catch it.
                    ushort numberOfAtomicNumber = Convert.ToUInt16(matchResult.Groups[2].ToString());
                    ionicChemicalComposition.Add(
                        new IonicAtomicNumber(elementSymbol.ToAtomicNumber(), new FormalCharge((short)0)),
                        numberOfAtomicNumber);
                }

                // A plus sign without digits means +1; for example, "Na+_2" gives Na, charge +1,
                // count 2.
                MatchCollection matchCollection1 = Regex.Matches(ionicChemicalCompositionName, @"([A-Z]{1}[a-z]?)[+]{1}[_]{1}(\d+)");
                foreach (Match matchResult in matchCollection1)
                {
                    ElementSymbol elementSymbol = new ElementSymbol(matchResult.Groups[1].ToString());
                    ushort numberOfAtomicNumber = Convert.ToUInt16(matchResult.Groups[2].ToString());
                    ionicChemicalComposition.Add(
                        new IonicAtomicNumber(elementSymbol.ToAtomicNumber(), new FormalCharge((short)1)),
                        numberOfAtomicNumber);
                }

                // A minus sign without digits means -1; for example, "Cl-_4" gives Cl, charge -1,
                // count 4.
                MatchCollection matchCollection2 = Regex.Matches(ionicChemicalCompositionName, @"([A-Z]{1}[a-z]?)[-]{1}[_]{1}(\d+)");
                foreach (Match matchResult in matchCollection2)
                {
                    ElementSymbol elementSymbol = new ElementSymbol(matchResult.Groups[1].ToString());
                    ushort numberOfAtomicNumber = Convert.ToUInt16(matchResult.Groups[2].ToString());
                    ionicChemicalComposition.Add(
                        new IonicAtomicNumber(elementSymbol.ToAtomicNumber(), new FormalCharge((short)-1)),
                        numberOfAtomicNumber);
                }

                // Digits before the plus sign give the charge; for example, "Fe3+_2" gives Fe,
                // charge +3, count 2.
                MatchCollection matchCollection3 = Regex.Matches(ionicChemicalCompositionName, @"([A-Z]{1}[a-z]?)(\d+)[+]{1}[_]{1}(\d+)");
                foreach (Match matchResult in matchCollection3)
                {
                    ElementSymbol elementSymbol = new ElementSymbol(matchResult.Groups[1].ToString());
                    FormalCharge formalCharge = new FormalCharge(Convert.ToInt16(matchResult.Groups[2].ToString()));
                    ushort numberOfAtomicNumber = Convert.ToUInt16(matchResult.Groups[3].ToString());
                    ionicChemicalComposition.Add(
                        new IonicAtomicNumber(elementSymbol.ToAtomicNumber(), formalCharge),
                        numberOfAtomicNumber);
                }

                MatchCollection matchCollection4 = Regex.Matches(ionicChemicalCompositionName, @"([A-Z]{1}[a-z]?)(\d+)[-]{1}[_]{1}(\d+)");
                foreach (Match matchResult in matchCollection4)
                {
                    ElementSymbol elementSymbol = new ElementSymbol(matchResult.Groups[1].ToString());
                    // The digits are the magnitude and are negated; for example, "O2-_3" yields
                    // digits 2, charge -2, count 3.
                    FormalCharge formalCharge = new FormalCharge((short)(Convert.ToInt16(matchResult.Groups[2].ToString()) * -1));
                    ushort numberOfAtomicNumber = Convert.ToUInt16(matchResult.Groups[3].ToString());
                    ionicChemicalComposition.Add(
                        new IonicAtomicNumber(elementSymbol.ToAtomicNumber(), formalCharge),
                        numberOfAtomicNumber);
                }

                // Returns true once the loose check passes, even if no token matched a specific
                // pattern; for example, "Fe3_2" has digits but no sign, passes the check and adds
                // nothing.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only during explicit disposal, then lets
            // the base Form release the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コード デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrystalPredictionChemicalCompositionForm));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exhaustiveChemicalCompositionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.crystalStructurePredictionRequestListView = new System.Windows.Forms.ListView();
            this.ionicChemicalComposition = new System.Windows.Forms.ColumnHeader();
            this.initialStructureGenerating = new System.Windows.Forms.ColumnHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ionicChemicalCompositionClearButton = new System.Windows.Forms.Button();
            this.ionicChemicalCompositionLabel = new System.Windows.Forms.Label();
            this.formalChargeComboBox = new System.Windows.Forms.ComboBox();
            this.ionicChemicalElementAddButton = new System.Windows.Forms.Button();
            this.ionicChemicalCompositionTextBox = new System.Windows.Forms.TextBox();
            this.ionicChemicalCompositionCopyButton = new System.Windows.Forms.Button();
            this.ionicChemicalCompositionEraseButton = new System.Windows.Forms.Button();
            this.chemicalElementComboBox = new System.Windows.Forms.ComboBox();
            this.numIonicChemicalElementUpDown = new System.Windows.Forms.NumericUpDown();
            this.ionicChemicalCompositionComboBox = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.initialStructureGeneratingLabel = new System.Windows.Forms.Label();
            this.initialStructureGeneratingMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.initialStructureGeneratingTrackBar = new System.Windows.Forms.TrackBar();
            this.ionicChemicalCompositionCancelButton = new System.Windows.Forms.Button();
            this.ionicChemicalCompositionAddButton = new System.Windows.Forms.Button();
            this.crystalStructurePredictionClearButton = new System.Windows.Forms.Button();
            this.nextButton = new System.Windows.Forms.Button();
            this.backButton = new System.Windows.Forms.Button();
            this.crystalStructurePredictionLabel = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIonicChemicalElementUpDown)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.initialStructureGeneratingTrackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip.Location = new System.Drawing.Point(0, 741);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(886, 22);
            this.statusStrip.TabIndex = 44;
            this.statusStrip.Text = "statusStrip";
            // 
            // menuStrip
            // 
            this.menuStrip.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenuItem,
            this.toolMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(886, 27);
            this.menuStrip.TabIndex = 45;
            this.menuStrip.Text = "menuStrip";
            // 
            // FileMenuItem
            // 
            this.FileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFileMenuItem});
            this.FileMenuItem.Name = "FileMenuItem";
            this.FileMenuItem.Size = new System.Drawing.Size(43, 23);
            this.FileMenuItem.Text = "File";
            // 
            // openFileMenuItem
            // 
            this.openFileMenuItem.Name = "openFileMenuItem";
            this.openFileMenuItem.Size = new System.Drawing.Size(138, 24);
            this.openFileMenuItem.Text = "Open File";
            this.openFileMenuItem.Click += new System.EventHandler(this.openFileMenuItem_Click);
            // 
            // toolMenuItem
            // 
            this.toolMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exhaustiveChemicalCompositionMenuItem});
            this.toolMenuItem.Name = "toolMenuItem";
            this.toolMenuItem.Size = new System.Drawing.Size(54, 23);
            this.toolMenuItem.Text = "Tools";
            // 
            // exhaustiveChemicalCompositionMenuItem
            // 
            this.exhaustiveChemicalCompositionMenuItem.Name = "exhaustiveChemicalCompositionMenuItem";
            this.exhaustiveChemicalCompositionMenuItem.Size = new System.Drawing.Size(348, 24);
            this.exhaustiveChemicalCompositionMenuItem.Text = "Generate Exhaustive Chemical Compositions";
            this.exhaustiveChemicalCompositionMenuItem.Click += new System.EventHandler(this.exhaustiveChemicalCompositionMenuItem_Click);
            // 
            // crystalStructurePredictionRequestListView
            // 
            this.crystalStructurePredictionRequestListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ionicChemicalComposition,
            this.initialStructureGenerating});
            this.crystalStructurePredictionRequestListView.Location = new System.Drawing.Point(16, 344);
            this.crystalStructurePredictionRequestListView.Name = "crystalStructurePredictionRequestListView";
            this.crystalStructurePredictionRequestListView.Size = new System.Drawing.Size(760, 324);
            this.crystalStructurePredictionRequestListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.crystalStructurePredictionRequestListView.TabIndex = 46;
            this.crystalStructurePredictionRequestListView.UseCompatibleStateImageBehavior = false;
            this.crystalStructurePredictionRequestListView.View = System.Windows.Forms.View.Details;
            // 
            // ionicChemicalComposition
            // 
            this.ionicChemicalComposition.Text = "Ionic chemical composition";
            this.ionicChemicalComposition.Width = 400;
            // 
            // initialStructureGenerating
            // 
            this.initialStructureGenerating.Text = "The number of initial structure generations";
            this.initialStructureGenerating.Width = 340;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.ionicChemicalCompositionCancelButton);
            this.panel2.Controls.Add(this.ionicChemicalCompositionAddButton);
            this.panel2.Location = new System.Drawing.Point(16, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(852, 248);
            this.panel2.TabIndex = 50;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.ionicChemicalCompositionClearButton);
            this.panel3.Controls.Add(this.ionicChemicalCompositionLabel);
            this.panel3.Controls.Add(this.formalChargeComboBox);
            this.panel3.Controls.Add(this.ionicChemicalElementAddButton);
            this.panel3.Controls.Add(this.ionicChemicalCompositionTextBox);
            this.panel3.Controls.Add(this.ionicChemicalCompositionCopyButton);
            this.panel3.Controls.Add(this.ionicChemicalCompositionEraseButton);
            this.panel3.Controls.Add(this.chemicalElementComboBox);
            this.panel3.Controls.Add(this.numIonicChemicalElementUpDown);
            this.panel3.Controls.Add(this.ionicChemicalCompositionComboBox);
            this.panel3.Location = new System.Drawing.Point(16, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(496, 168);
            this.panel3.TabIndex = 61;
            // 
            // ionicChemicalCompositionClearButton
            // 
            this.ionicChemicalCompositionClearButton.Location = new System.Drawing.Point(312, 116);
            this.ionicChemicalCompositionClearButton.Name = "ionicChemicalCompositionClearButton";
            this.ionicChemicalCompositionClearButton.Size = new System.Drawing.Size(80, 32);
            this.ionicChemicalCompositionClearButton.TabIndex = 64;
            this.ionicChemicalCompositionClearButton.Text = "Clear";
            this.ionicChemicalCompositionClearButton.UseVisualStyleBackColor = true;
            this.ionicChemicalCompositionClearButton.Click += new System.EventHandler(this.ionicChemicalCompositionClearButton_Click);
            // 
            // ionicChemicalCompositionLabel
            // 
            this.ionicChemicalCompositionLabel.AutoSize = true;
            this.ionicChemicalCompositionLabel.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ionicChemicalCompositionLabel.Location = new System.Drawing.Point(16, 96);
            this.ionicChemicalCompositionLabel.Name = "ionicChemicalCompositionLabel";
            this.ionicChemicalCompositionLabel.Size = new System.Drawing.Size(178, 17);
            this.ionicChemicalCompositionLabel.TabIndex = 62;
            this.ionicChemicalCompositionLabel.Text = "Ionic chemical composition";
            // 
            // formalChargeComboBox
            // 
            this.formalChargeComboBox.FormattingEnabled = true;
            this.formalChargeComboBox.Location = new System.Drawing.Point(196, 56);
            this.formalChargeComboBox.Name = "formalChargeComboBox";
            this.formalChargeComboBox.Size = new System.Drawing.Size(48, 24);
            this.formalChargeComboBox.TabIndex = 62;
            // 
            // ionicChemicalElementAddButton
            // 
            this.ionicChemicalElementAddButton.Location = new System.Drawing.Point(308, 52);
            this.ionicChemicalElementAddButton.Name = "ionicChemicalElementAddButton";
            this.ionicChemicalElementAddButton.Size = new System.Drawing.Size(80, 32);
            this.ionicChemicalElementAddButton.TabIndex = 58;
            this.ionicChemicalElementAddButton.Text = "Add";
            this.ionicChemicalElementAddButton.UseVisualStyleBackColor = true;
            this.ionicChemicalElementAddButton.Click += new System.EventHandler(this.ionicChemicalElementAddButton_Click);
            // 
            // ionicChemicalCompositionTextBox
            // 
            this.ionicChemicalCompositionTextBox.Location = new System.Drawing.Point(12, 120);
            this.ionicChemicalCompositionTextBox.Name = "ionicChemicalCompositionTextBox";
            this.ionicChemicalCompositionTextBox.Size = new System.Drawing.Size(288, 24);
            this.ionicChemicalCompositionTextBox.TabIndex = 63;
            // 
            // ionicChemicalCompositionCopyButton
            // 
            this.ionicChemicalCompositionCopyButton.Location = new System.Drawing.Point(308, 12);
            this.ionicChemicalCompositionCopyButton.Name = "ionicChemicalCompositionCopyButton";
            this.ionicChemicalCompositionCopyButton.Size = new System.Drawing.Size(80, 32);
            this.ionicChemicalCompositionCopyButton.TabIndex = 60;
            this.ionicChemicalCompositionCopyButton.Text = "Copy";
            this.ionicChemicalCompositionCopyButton.UseVisualStyleBackColor = true;
            this.ionicChemicalCompositionCopyButton.Click += new System.EventHandler(this.ionicChemicalCompositionCopyButton_Click);
            // 
            // ionicChemicalCompositionEraseButton
            // 
            this.ionicChemicalCompositionEraseButton.Location = new System.Drawing.Point(396, 12);
            this.ionicChemicalCompositionEraseButton.Name = "ionicChemicalCompositionEraseButton";
            this.ionicChemicalCompositionEraseButton.Size = new System.Drawing.Size(80, 32);
            this.ionicChemicalCompositionEraseButton.TabIndex = 61;
            this.ionicChemicalCompositionEraseButton.Text = "Remove";
            this.ionicChemicalCompositionEraseButton.UseVisualStyleBackColor = true;
            this.ionicChemicalCompositionEraseButton.Click += new System.EventHandler(this.ionicChemicalCompositionEraseButton_Click);
            // 
            // chemicalElementComboBox
            // 
            this.chemicalElementComboBox.FormattingEnabled = true;
            this.chemicalElementComboBox.Location = new System.Drawing.Point(128, 56);
            this.chemicalElementComboBox.Name = "chemicalElementComboBox";
            this.chemicalElementComboBox.Size = new System.Drawing.Size(60, 24);
            this.chemicalElementComboBox.TabIndex = 56;
            // 
            // numIonicChemicalElementUpDown
            // 
            this.numIonicChemicalElementUpDown.Location = new System.Drawing.Point(252, 56);
            this.numIonicChemicalElementUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numIonicChemicalElementUpDown.Name = "numIonicChemicalElementUpDown";
            this.numIonicChemicalElementUpDown.Size = new System.Drawing.Size(48, 24);
            this.numIonicChemicalElementUpDown.TabIndex = 57;
            this.numIonicChemicalElementUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ionicChemicalCompositionComboBox
            // 
            this.ionicChemicalCompositionComboBox.FormattingEnabled = true;
            this.ionicChemicalCompositionComboBox.Location = new System.Drawing.Point(12, 16);
            this.ionicChemicalCompositionComboBox.Name = "ionicChemicalCompositionComboBox";
            this.ionicChemicalCompositionComboBox.Size = new System.Drawing.Size(288, 24);
            this.ionicChemicalCompositionComboBox.TabIndex = 59;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.initialStructureGeneratingLabel);
            this.panel1.Controls.Add(this.initialStructureGeneratingMaskedTextBox);
            this.panel1.Controls.Add(this.initialStructureGeneratingTrackBar);
            this.panel1.Location = new System.Drawing.Point(532, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 168);
            this.panel1.TabIndex = 60;
            // 
            // initialStructureGeneratingLabel
            // 
            this.initialStructureGeneratingLabel.AutoSize = true;
            this.initialStructureGeneratingLabel.Location = new System.Drawing.Point(16, 16);
            this.initialStructureGeneratingLabel.Name = "initialStructureGeneratingLabel";
            this.initialStructureGeneratingLabel.Size = new System.Drawing.Size(260, 17);
            this.initialStructureGeneratingLabel.TabIndex = 56;
            this.initialStructureGeneratingLabel.Text = "The number of initial structure generations.";
            // 
            // initialStructureGeneratingMaskedTextBox
            // 
            this.initialStructureGeneratingMaskedTextBox.Location = new System.Drawing.Point(16, 48);
            this.initialStructureGeneratingMaskedTextBox.Mask = "9999999999";
            this.initialStructureGeneratingMaskedTextBox.Name = "initialStructureGeneratingMaskedTextBox";
            this.initialStructureGeneratingMaskedTextBox.Size = new System.Drawing.Size(78, 24);
            this.initialStructureGeneratingMaskedTextBox.TabIndex = 59;
            // 
            // initialStructureGeneratingTrackBar
            // 
            this.initialStructureGeneratingTrackBar.LargeChange = 1000;
            this.initialStructureGeneratingTrackBar.Location = new System.Drawing.Point(16, 96);
            this.initialStructureGeneratingTrackBar.Maximum = 10000;
            this.initialStructureGeneratingTrackBar.Name = "initialStructureGeneratingTrackBar";
            this.initialStructureGeneratingTrackBar.Size = new System.Drawing.Size(260, 45);
            this.initialStructureGeneratingTrackBar.SmallChange = 100;
            this.initialStructureGeneratingTrackBar.TabIndex = 57;
            this.initialStructureGeneratingTrackBar.TickFrequency = 1000;
            this.initialStructureGeneratingTrackBar.Scroll += new System.EventHandler(this.initialStructureGeneratingTrackBar_Scroll);
            // 
            // ionicChemicalCompositionCancelButton
            // 
            this.ionicChemicalCompositionCancelButton.Location = new System.Drawing.Point(448, 200);
            this.ionicChemicalCompositionCancelButton.Name = "ionicChemicalCompositionCancelButton";
            this.ionicChemicalCompositionCancelButton.Size = new System.Drawing.Size(84, 32);
            this.ionicChemicalCompositionCancelButton.TabIndex = 13;
            this.ionicChemicalCompositionCancelButton.Text = "Cancel";
            this.ionicChemicalCompositionCancelButton.UseVisualStyleBackColor = true;
            this.ionicChemicalCompositionCancelButton.Click += new System.EventHandler(this.ionicChemicalCompositionCancelButton_Click);
            // 
            // ionicChemicalCompositionAddButton
            // 
            this.ionicChemicalCompositionAddButton.Location = new System.Drawing.Point(316, 200);
            this.ionicChemicalCompositionAddButton.Name = "ionicChemicalCompositionAddButton";
            this.ionicChemicalCompositionAddButton.Size = new System.Drawing.Size(84, 32);
            this.ionicChemicalCompositionAddButton.TabIndex = 4;
            this.ionicChemicalCompositionAddButton.Text = "Add";
            this.ionicChemicalCompositionAddButton.UseVisualStyleBackColor = true;
            this.ionicChemicalCompositionAddButton.Click += new System.EventHandler(this.ionicChemicalCompositionAddButton_Click);
            // 
            // crystalStructurePredictionClearButton
            // 
            this.crystalStructurePredictionClearButton.Location = new System.Drawing.Point(788, 344);
            this.crystalStructurePredictionClearButton.Name = "crystalStructurePredictionClearButton";
            this.crystalStructurePredictionClearButton.Size = new System.Drawing.Size(79, 32);
            this.crystalStructurePredictionClearButton.TabIndex = 58;
            this.crystalStructurePredictionClearButton.Text = "Clear";
            this.crystalStructurePredictionClearButton.UseVisualStyleBackColor = true;
            this.crystalStructurePredictionClearButton.Click += new System.EventHandler(this.crystalStructurePredictionClearButton_Click);
            // 
            // nextButton
            // 
            this.nextButton.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nextButton.Location = new System.Drawing.Point(472, 696);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(84, 32);
            this.nextButton.TabIndex = 60;
            this.nextButton.Text = "Next";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // backButton
            // 
            this.backButton.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backButton.Location = new System.Drawing.Point(332, 696);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(84, 32);
            this.backButton.TabIndex = 59;
            this.backButton.Text = "Back";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // crystalStructurePredictionLabel
            // 
            this.crystalStructurePredictionLabel.AutoSize = true;
            this.crystalStructurePredictionLabel.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crystalStructurePredictionLabel.Location = new System.Drawing.Point(20, 316);
            this.crystalStructurePredictionLabel.Name = "crystalStructurePredictionLabel";
            this.crystalStructurePredictionLabel.Size = new System.Drawing.Size(222, 21);
            this.crystalStructurePredictionLabel.TabIndex = 63;
            this.crystalStructurePredictionLabel.Text = "Crystal structure prediction.";
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // CrystalPredictionChemicalCompositionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 763);
            this.Controls.Add(this.crystalStructurePredictionLabel);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.crystalStructurePredictionClearButton);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.crystalStructurePredictionRequestListView);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "CrystalPredictionChemicalCompositionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TORSALIX";
            this.Load += new System.EventHandler(this.CrystalPredictionChemicalCompositionForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIonicChemicalElementUpDown)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.initialStructureGeneratingTrackBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion コード デザイナーで生成されたコード

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem FileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolMenuItem;
        private System.Windows.Forms.ListView crystalStructurePredictionRequestListView;
        private System.Windows.Forms.ColumnHeader ionicChemicalComposition;
        private System.Windows.Forms.ColumnHeader initialStructureGenerating;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button ionicChemicalCompositionCancelButton;
        private System.Windows.Forms.Button ionicChemicalCompositionAddButton;
        /// <summary>
        /// Range 0 to 10000 with steps of 100 and pages of 1000; its Scroll handler writes into the
        /// masked text box.
        /// </summary>
        private System.Windows.Forms.TrackBar initialStructureGeneratingTrackBar;
        private System.Windows.Forms.Label initialStructureGeneratingLabel;
        private System.Windows.Forms.Button crystalStructurePredictionClearButton;
        /// <summary>
        /// Holds the generation count as up to ten digits; it is parsed with ulong.TryParse when a
        /// composition is added.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox initialStructureGeneratingMaskedTextBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox formalChargeComboBox;
        private System.Windows.Forms.Button ionicChemicalElementAddButton;
        private System.Windows.Forms.TextBox ionicChemicalCompositionTextBox;
        private System.Windows.Forms.Button ionicChemicalCompositionCopyButton;
        private System.Windows.Forms.Button ionicChemicalCompositionEraseButton;
        private System.Windows.Forms.ComboBox chemicalElementComboBox;
        /// <summary>
        /// Designer Minimum and starting value are both 1; InitializeIonicAtomAddTools restores 1.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numIonicChemicalElementUpDown;
        /// <summary>
        /// Lists the text of every request key; its selection is what Copy and Remove parse.
        /// </summary>
        private System.Windows.Forms.ComboBox ionicChemicalCompositionComboBox;
        private System.Windows.Forms.Label ionicChemicalCompositionLabel;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.Label crystalStructurePredictionLabel;
        private System.Windows.Forms.Button ionicChemicalCompositionClearButton;
        private System.Windows.Forms.ToolStripMenuItem openFileMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolStripMenuItem exhaustiveChemicalCompositionMenuItem;
    }
}
