/*
 * A Windows Forms step that edits per-element radius constraints and an exclusive radius ratio,
 * all kept in the shared AtomicCoordinationConstraints. On load it copies the ionic chemical
 * system from CrystalPredictionRequest into the constraints, fills both element combo boxes,
 * resets the covalent and ionic editors, shows the ratio and rebuilds the summary list. To edit an
 * element, the user selects it and clicks Update, which loads its stored values into sliders and
 * text boxes and enables them. Constrain checks those values and writes them back, Clear removes
 * the element's entry, and Cancel only resets the editors. Every slider holds a value in
 * thousandths, so 1000 means 1.000. Back and Next first commit the ratio, then set
 * CrystalPredictor.PredictionFormType and close the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ChemToolkit.Generic;
using Torsalix.ApplicationServices;
using Torsalix.IO.CrystalPrediction;
using static Torsalix.ApplicationServices.CrystalPredictor;

namespace Torsalix.Forms.CrystalPrediction
{
    /// <summary>
    /// The form keeps no radius values of its own; every value it shows is read back from
    /// AtomicCoordinationConstraints, so the list view always reflects the stored state rather than
    /// the editor controls.
    /// </summary>
    public class AtomicRadiusForm : Form
    {
        #region -- Constructors --

        /// <summary>
        /// Constructs an instance of this class.
        /// </summary>
        public AtomicRadiusForm()
        {
            // Creates the controls and attaches every event handler; no handler can run before
            // this.
            InitializeComponent();
        }

        #endregion


        #region -- Event --

        /// <summary>
        /// Also called from openFileMenuItem_Click, so each step it calls clears its control before
        /// refilling it and can safely run more than once.
        /// </summary>
        private void AtomicRadiusForm_Load(object sender, EventArgs e)
        {
            // Has to come first, because the combo boxes and the list view all enumerate
            // GetIonicChemicalSystem.
            AtomicCoordinationConstraints.UpdateIonicChemicalSystem(
                CrystalPredictionRequest.GetIonicChemicalSystem());
            InitializeIonicChemicalElementComboBoxes();
            InitializeCovalentRadiusCustimizers();
            InitializeIonicRadiusCustimizers();
            // F3 gives three decimals, for example 0.85 becomes "0.850", which fits the "0.009"
            // mask.
            exclusiveRadiusRatioMaskedTextBox.Text =
                AtomicCoordinationConstraints.ExclusiveRadiusRatio.ToString("F3");
            // The ratio slider runs from 0 to 2000 (0.000 to 2.000). A stored ratio of 2.5 gives
            // 2500 and is clamped to 2000, because assigning a Value above Maximum makes TrackBar
            // throw; the text box still shows "2.500".
            exclusiveRadiusRatioTrackBar.Value = Math.Min(
                (int)(1000 * AtomicCoordinationConstraints.ExclusiveRadiusRatio),
                exclusiveRadiusRatioTrackBar.Maximum);
            UpdateAtomicRadiusListView();
        }

        /// <summary>
        /// Loads the selected element's stored covalent range into the editors. The slider gets the
        /// radius times 1000, truncated by the int cast, so 1.2345 becomes 1234.
        /// </summary>
        private void covalentRadiusUpdateButton_Click(object sender, EventArgs e)
        {
            // With nothing selected, SelectedItem is null and the as cast yields null, so this
            // guard catches it.
            string? symbol = covalentRadiusElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(symbol))
            {
                MessageBox.Show("Select one of the ionic chemical elements.");
                return;
            }
            // The combo box text is parsed back into an ionic element symbol and wrapped as the
            // key that the constraint getters and setters take.
            IonicAtomicNumber ionicAtomicNumber
                = new(IonicElementSymbol.ParseIonicElementSymbol(symbol));
            minCovalentRadiusTrackBar.Value = (int)(
                1000 * AtomicCoordinationConstraints.GetMinCovalentRadius(ionicAtomicNumber));
            minCovalentRadiusMaskedTextBox.Text
                = AtomicCoordinationConstraints.GetMinCovalentRadius(ionicAtomicNumber).ToString("F3");
            maxCovalentRadiusTrackBar.Value = (int)(
                1000 * AtomicCoordinationConstraints.GetMaxCovalentRadius(ionicAtomicNumber));
            maxCovalentRadiusMaskedTextBox.Text
                = AtomicCoordinationConstraints.GetMaxCovalentRadius(ionicAtomicNumber).ToString("F3");
            // The editors are enabled only after the stored values are in place, so they never
            // show the 1.000 defaults for a selected element.
            minCovalentRadiusTrackBar.Enabled = true;
            minCovalentRadiusMaskedTextBox.Enabled = true;
            maxCovalentRadiusTrackBar.Enabled = true;
            maxCovalentRadiusMaskedTextBox.Enabled = true;
            covalentRadiusConstrainButton.Enabled = true;
            covalentRadiusCancelButton.Enabled = true;
        }

        /// <summary>
        /// Removes the element's covalent constraint, rebuilds the list and returns the editors to
        /// their disabled defaults.
        /// </summary>
        private void covalentRadiusClearButton_Click(object sender, EventArgs e)
        {
            string? symbol = covalentRadiusElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(symbol))
            {
                MessageBox.Show("Select one of the ionic chemical elements.");
                return;
            }
            IonicAtomicNumber ionicAtomicNumber
                = new(IonicElementSymbol.ParseIonicElementSymbol(symbol));
            AtomicCoordinationConstraints.RemoveCovalentRadius(ionicAtomicNumber);
            UpdateAtomicRadiusListView();
            InitializeCovalentRadiusCustimizers();
            // Clears the selection, so the next Update, Clear or Constrain needs a fresh choice.
            covalentRadiusElementComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Mirrors the slider into the text box: 1234 becomes 1.234 and is shown as "1.234". Typing
        /// in the text box does not move the slider; Constrain reads only the text boxes.
        /// </summary>
        private void minCovalentRadiusTrackBar_Scroll(object sender, EventArgs e)
        {
            double radius = 1e-3 * minCovalentRadiusTrackBar.Value;
            minCovalentRadiusMaskedTextBox.Text = radius.ToString("F3");
        }

        private void maxCovalentRadiusTrackBar_Scroll(object sender, EventArgs e)
        {
            double radius = 1e-3 * maxCovalentRadiusTrackBar.Value;
            maxCovalentRadiusMaskedTextBox.Text = radius.ToString("F3");
        }

        /// <summary>
        /// Nothing is written unless both values parse, max is at least min and an element is
        /// selected. Equal values pass; min 1.200 with max 0.900 is rejected.
        /// </summary>
        private void covalentRadiusConstrainButton_Click(object sender, EventArgs e)
        {
            double minCovalentRadius = 0;
            double maxCovalentRadius = 0;
            // F3 formatting and TryParse both use the current culture, so text written by this
            // form reads back as the same number.
            if (!double.TryParse(minCovalentRadiusMaskedTextBox.Text, out minCovalentRadius))
            {
                MessageBox.Show("Could not read minimum covalent radius.", "CAUTION");
                return;
            }
            if (!double.TryParse(maxCovalentRadiusMaskedTextBox.Text, out maxCovalentRadius))
            {
                MessageBox.Show("Could not read maximum covalent radius.", "CAUTION");
                return;
            }
            if (maxCovalentRadius < minCovalentRadius)
            {
                MessageBox.Show("Maximum covalent radius is less than the minimum.", "CAUTION");
                return;
            }
            // The element is checked only after the radii, so a missing selection is reported only
            // once both values parse.
            string? symbol = covalentRadiusElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(symbol))
            {
                MessageBox.Show("Select one of the ionic chemical elements.");
                return;
            }
            IonicAtomicNumber ionicAtomicNumber
                = new(IonicElementSymbol.ParseIonicElementSymbol(symbol));
            // After writing, the list is rebuilt from the stored values and the editors are
            // disabled again until the next Update.
            AtomicCoordinationConstraints.UpdateCovalentRadius(
                ionicAtomicNumber, minCovalentRadius, maxCovalentRadius);
            UpdateAtomicRadiusListView();
            InitializeCovalentRadiusCustimizers();
            covalentRadiusElementComboBox.SelectedIndex = -1;
        }

        private void covalentRadiusCancelButton_Click(object sender, EventArgs e)
        {
            InitializeCovalentRadiusCustimizers();
            covalentRadiusElementComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// The same flow as the covalent Update, but it also loads the minimum ionic repulsion
        /// radius.
        /// </summary>
        private void ionicRadiusUpdateButton_Click(object sender, EventArgs e)
        {
            string? symbol = ionicRadiusElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(symbol))
            {
                MessageBox.Show("Select one of the ionic chemical elements.");
                return;
            }
            IonicAtomicNumber ionicAtomicNumber
                = new(IonicElementSymbol.ParseIonicElementSymbol(symbol));
            minIonicRadiusTrackBar.Value = (int)(
                1000 * AtomicCoordinationConstraints.GetMinIonicRadius(ionicAtomicNumber));
            minIonicRadiusMaskedTextBox.Text
                = AtomicCoordinationConstraints.GetMinIonicRadius(ionicAtomicNumber).ToString("F3");
            maxIonicRadiusTrackBar.Value = (int)(
                1000 * AtomicCoordinationConstraints.GetMaxIonicRadius(ionicAtomicNumber));
            maxIonicRadiusMaskedTextBox.Text
                = AtomicCoordinationConstraints.GetMaxIonicRadius(ionicAtomicNumber).ToString("F3");
            // The repulsion radius has no upper bound, so one above the designer maximum 3.000
            // pins the slider to its end, while the text box still shows the stored value.
            minIonicRepulsionRadiusTrackBar.Value = Math.Min((int)(
                1000 * AtomicCoordinationConstraints.GetMinIonicRepulsionRadius(ionicAtomicNumber)),
                minIonicRepulsionRadiusTrackBar.Maximum);
            // The text box gets the unclamped stored value, so it can be larger than the slider
            // position.
            minIonicRepulsionRadiusMaskedTextBox.Text
                = AtomicCoordinationConstraints.GetMinIonicRepulsionRadius(ionicAtomicNumber).ToString("F3");
            minIonicRadiusTrackBar.Enabled = true;
            minIonicRadiusMaskedTextBox.Enabled = true;
            maxIonicRadiusTrackBar.Enabled = true;
            maxIonicRadiusMaskedTextBox.Enabled = true;
            minIonicRepulsionRadiusTrackBar.Enabled = true;
            minIonicRepulsionRadiusMaskedTextBox.Enabled = true;
            ionicRadiusConstrainButton.Enabled = true;
            ionicRadiusCancelButton.Enabled = true;
        }

        /// <summary>
        /// Removes the ionic constraint for the selected element, then refreshes and resets the
        /// same way as the covalent Clear.
        /// </summary>
        private void ionicRadiusClearButton_Click(object sender, EventArgs e)
        {
            string? symbol = ionicRadiusElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(symbol))
            {
                MessageBox.Show("Select one of the ionic chemical elements.");
                return;
            }
            IonicAtomicNumber ionicAtomicNumber
                = new(IonicElementSymbol.ParseIonicElementSymbol(symbol));
            AtomicCoordinationConstraints.RemoveIonicRadius(ionicAtomicNumber);
            UpdateAtomicRadiusListView();
            InitializeIonicRadiusCustimizers();
            ionicRadiusElementComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Maps 0 to 3000 thousandths onto 0.000 to 3.000 in the text box.
        /// </summary>
        private void minIonicRadiusTrackBar_Scroll(object sender, EventArgs e)
        {
            double radius = 1e-3 * minIonicRadiusTrackBar.Value;
            minIonicRadiusMaskedTextBox.Text = radius.ToString("F3");
        }

        private void maxIonicRadiusTrackBar_Scroll(object sender, EventArgs e)
        {
            double radius = 1e-3 * maxIonicRadiusTrackBar.Value;
            maxIonicRadiusMaskedTextBox.Text = radius.ToString("F3");
        }

        /// <summary>
        /// The designer starts this slider at 1400, shown as 1.400.
        /// </summary>
        private void minIonicRepulsionRadiusTrackBar_Scroll(object sender, EventArgs e)
        {
            double radius = 1e-3 * minIonicRepulsionRadiusTrackBar.Value;
            minIonicRepulsionRadiusMaskedTextBox.Text = radius.ToString("F3");
        }

        /// <summary>
        /// All three values must parse. Only the ionic min and max are compared with each other;
        /// the repulsion radius is not checked against that range.
        /// </summary>
        private void ionicRadiusConstrainButton_Click(object sender, EventArgs e)
        {
            double minIonicRadius = 0;
            double maxIonicRadius = 0;
            double minIonicRepulsionRadius = 0;
            if (!double.TryParse(minIonicRadiusMaskedTextBox.Text, out minIonicRadius))
            {
                MessageBox.Show("Could not read minimum ionic radius.", "CAUTION");
                return;
            }
            if (!double.TryParse(maxIonicRadiusMaskedTextBox.Text, out maxIonicRadius))
            {
                MessageBox.Show("Could not read maximum ionic radius.", "CAUTION");
                return;
            }
            if (!double.TryParse(minIonicRepulsionRadiusMaskedTextBox.Text, out minIonicRepulsionRadius))
            {
                MessageBox.Show("Could not read minimum ionic repulsion radius.", "CAUTION");
                return;
            }
            if (maxIonicRadius < minIonicRadius)
            {
                MessageBox.Show("Maximum ionic radius is less than the minimum.", "CAUTION");
                return;
            }
            string? symbol = ionicRadiusElementComboBox.SelectedItem as string;
            if (string.IsNullOrEmpty(symbol))
            {
                MessageBox.Show("Select one of the ionic chemical elements.");
                return;
            }
            IonicAtomicNumber ionicAtomicNumber
                = new(IonicElementSymbol.ParseIonicElementSymbol(symbol));
            // The range is written first and the repulsion radius second. Both run only after
            // every check above has passed.
            AtomicCoordinationConstraints.UpdateIonicRadius(
                ionicAtomicNumber, minIonicRadius, maxIonicRadius);
            AtomicCoordinationConstraints.UpdateMinIonicRepulsionRadius(
                ionicAtomicNumber, minIonicRepulsionRadius);
            UpdateAtomicRadiusListView();
            InitializeIonicRadiusCustimizers();
            ionicRadiusElementComboBox.SelectedIndex = -1;
        }

        private void ionicRadiusCancelButton_Click(object sender, EventArgs e)
        {
            InitializeIonicRadiusCustimizers();
            ionicRadiusElementComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Only moves the text; the ratio is committed by TryReadExclusiveRadiusRatio when Back or
        /// Next is clicked.
        /// </summary>
        private void exclusiveRadiusRatioTrackBar_Scroll(object sender, EventArgs e)
        {
            double value = 1e-3 * exclusiveRadiusRatioTrackBar.Value;
            exclusiveRadiusRatioMaskedTextBox.Text = value.ToString("F3");
        }

        /// <summary>
        /// After the file is read, the Load handler runs again, so the element list, editors, ratio
        /// and summary show the state left by the reader.
        /// </summary>
        private void openFileMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                CrystalPredictionFileReader reader = new()
                {
                    FilePath = openFileDialog.FileName
                };
                reader.Read();
                AtomicRadiusForm_Load(sender, e);
            }
        }

        /// <summary>
        /// If the ratio text cannot be parsed, the form stays open and PredictionFormType is not
        /// changed.
        /// </summary>
        private void backButton_Click(object sender, EventArgs e)
        {
            if (!TryReadExclusiveRadiusRatio()) return;
            CrystalPredictor.PredictionFormType = PredictionFormTypes.ChemicalCompositions;
            Close();
        }

        /// <summary>
        /// Same as Back, but it selects the coordination-number step.
        /// </summary>
        private void nextButton_Click(object sender, EventArgs e)
        {
            if (!TryReadExclusiveRadiusRatio()) return;
            CrystalPredictor.PredictionFormType = PredictionFormTypes.CoordinationNumber;
            Close();
        }

        #endregion


        #region -- Non-Public Methods --

        /// <summary>
        /// Both combo boxes get the same entries in the same order, from each element's text. They
        /// are cleared first so a reload does not add duplicates.
        /// </summary>
        private void InitializeIonicChemicalElementComboBoxes()
        {
            covalentRadiusElementComboBox.Items.Clear();
            ionicRadiusElementComboBox.Items.Clear();
            foreach (var n in AtomicCoordinationConstraints.GetIonicChemicalSystem())
            {
                covalentRadiusElementComboBox.Items.Add($"{n}");
                ionicRadiusElementComboBox.Items.Add($"{n}");
            }
        }

        /// <summary>
        /// Disables the covalent editors and resets them to 1000 and "1.000", the same values the
        /// designer uses.
        /// </summary>
        private void InitializeCovalentRadiusCustimizers()
        {
            minCovalentRadiusTrackBar.Enabled = false;
            minCovalentRadiusMaskedTextBox.Enabled = false;
            maxCovalentRadiusTrackBar.Enabled = false;
            maxCovalentRadiusMaskedTextBox.Enabled = false;
            covalentRadiusConstrainButton.Enabled = false;
            covalentRadiusCancelButton.Enabled = false;
            minCovalentRadiusTrackBar.Value = 1000;
            minCovalentRadiusMaskedTextBox.Text = "1.000";
            maxCovalentRadiusTrackBar.Value = 1000;
            maxCovalentRadiusMaskedTextBox.Text = "1.000";
        }

        /// <summary>
        /// Same as the covalent reset, plus the repulsion editor back to 1400 and "1.400".
        /// </summary>
        private void InitializeIonicRadiusCustimizers()
        {
            minIonicRadiusTrackBar.Enabled = false;
            minIonicRadiusMaskedTextBox.Enabled = false;
            maxIonicRadiusTrackBar.Enabled = false;
            maxIonicRadiusMaskedTextBox.Enabled = false;
            minIonicRepulsionRadiusTrackBar.Enabled = false;
            minIonicRepulsionRadiusMaskedTextBox.Enabled = false;
            ionicRadiusConstrainButton.Enabled = false;
            ionicRadiusCancelButton.Enabled = false;
            minIonicRadiusTrackBar.Value = 1000;
            minIonicRadiusMaskedTextBox.Text = "1.000";
            maxIonicRadiusTrackBar.Value = 1000;
            maxIonicRadiusMaskedTextBox.Text = "1.000";
            minIonicRepulsionRadiusTrackBar.Value = 1400;
            minIonicRepulsionRadiusMaskedTextBox.Text = "1.400";
        }

        /// <summary>
        /// Adds one row per element: the symbol, then five radii formatted with F3, in the order of
        /// the designer's six columns. The list view sorts the rows ascending by symbol.
        /// </summary>
        private void UpdateAtomicRadiusListView()
        {
            atomicRadiusListView.Items.Clear();
            foreach (var n in AtomicCoordinationConstraints.GetIonicChemicalSystem())
            {
                ListViewItem item = new($"{n}");
                item.SubItems.Add(
                    AtomicCoordinationConstraints.GetMinCovalentRadius(n).ToString("F3"));
                item.SubItems.Add(
                    AtomicCoordinationConstraints.GetMaxCovalentRadius(n).ToString("F3"));
                item.SubItems.Add(
                    AtomicCoordinationConstraints.GetMinIonicRadius(n).ToString("F3"));
                item.SubItems.Add(
                    AtomicCoordinationConstraints.GetMaxIonicRadius(n).ToString("F3"));
                item.SubItems.Add(
                    AtomicCoordinationConstraints.GetMinIonicRepulsionRadius(n).ToString("F3"));
                atomicRadiusListView.Items.Add(item);
            }
        }

        /// <summary>
        /// On success it stores the parsed ratio and returns true. On failure it warns and returns
        /// false, and the stored ratio is unchanged. The value is not checked against the slider's
        /// 0.000 to 2.000 range.
        /// </summary>
        private bool TryReadExclusiveRadiusRatio()
        {
            double value = 0;
            if (double.TryParse(exclusiveRadiusRatioMaskedTextBox.Text, out value))
            {
                AtomicCoordinationConstraints.ExclusiveRadiusRatio = value;
                return true;
            }
            MessageBox.Show("Could not read exclusive radius ratio.", "CAUTION");
            return false;
        }

        #endregion


        #region -- Clean-up --

        /// <summary>
        /// Releases all resources used by this instance.
        /// </summary>
        /// <param name="disposing">
        /// <i>true</i> if managed resources should be disposed; otherwise, <i>false</i>.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose and the container
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AtomicRadiusForm));
            this.atomicRadiusListView = new System.Windows.Forms.ListView();
            this.elementSymbol = new System.Windows.Forms.ColumnHeader();
            this.minCovalentRadius = new System.Windows.Forms.ColumnHeader();
            this.maxCovalentRadius = new System.Windows.Forms.ColumnHeader();
            this.minIonicRadius = new System.Windows.Forms.ColumnHeader();
            this.maxIonicRadius = new System.Windows.Forms.ColumnHeader();
            this.minIonicRepulsionRadius = new System.Windows.Forms.ColumnHeader();
            this.covalentRadiusElementComboBox = new System.Windows.Forms.ComboBox();
            this.covalentRadiusClearButton = new System.Windows.Forms.Button();
            this.covalentRadiusUpdateButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.covalentRadiusCancelButton = new System.Windows.Forms.Button();
            this.minCovalentRadiusMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.covalentRadiusConstrainButton = new System.Windows.Forms.Button();
            this.minCovalentRadiusTrackBar = new System.Windows.Forms.TrackBar();
            this.maxCovalentRadiusTrackBar = new System.Windows.Forms.TrackBar();
            this.maxCovalentRadiusAngLabel = new System.Windows.Forms.Label();
            this.maxCovalentRadiusMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.minCovalentRadiusAngLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.minCovalentRadiusLabel = new System.Windows.Forms.Label();
            this.nextButton = new System.Windows.Forms.Button();
            this.backButton = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ionicRadiusClearButton = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.maxIonicRadiusTrackBar = new System.Windows.Forms.TrackBar();
            this.minIonicRepulsionRadiusTrackBar = new System.Windows.Forms.TrackBar();
            this.minIonicRadiusTrackBar = new System.Windows.Forms.TrackBar();
            this.maxIonicRadiusMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.maxIonicRadiusAngLabel = new System.Windows.Forms.Label();
            this.maxIonicRadiusLabel = new System.Windows.Forms.Label();
            this.ionicRadiusCancelButton = new System.Windows.Forms.Button();
            this.minIonicRadiusMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.ionicRadiusConstrainButton = new System.Windows.Forms.Button();
            this.minIonicRepulsionRadiusAngLabel = new System.Windows.Forms.Label();
            this.minIonicRepulsionRadiusMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.minIonicRadiusAngLabel = new System.Windows.Forms.Label();
            this.minIonicRepulsionRadiusLabel = new System.Windows.Forms.Label();
            this.minIonicRadiusLabel = new System.Windows.Forms.Label();
            this.ionicRadiusUpdateButton = new System.Windows.Forms.Button();
            this.ionicRadiusElementComboBox = new System.Windows.Forms.ComboBox();
            this.atomicRadiusLabel = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.exclusiveRadiusRatioTrackBar = new System.Windows.Forms.TrackBar();
            this.exclusiveRadiusRatioLabel = new System.Windows.Forms.Label();
            this.exclusiveRadiusRatioMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minCovalentRadiusTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxCovalentRadiusTrackBar)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxIonicRadiusTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minIonicRepulsionRadiusTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minIonicRadiusTrackBar)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exclusiveRadiusRatioTrackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // atomicRadiusListView
            // 
            this.atomicRadiusListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.elementSymbol,
            this.minCovalentRadius,
            this.maxCovalentRadius,
            this.minIonicRadius,
            this.maxIonicRadius,
            this.minIonicRepulsionRadius});
            this.atomicRadiusListView.Location = new System.Drawing.Point(16, 452);
            this.atomicRadiusListView.Name = "atomicRadiusListView";
            this.atomicRadiusListView.Size = new System.Drawing.Size(1288, 216);
            this.atomicRadiusListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.atomicRadiusListView.TabIndex = 35;
            this.atomicRadiusListView.UseCompatibleStateImageBehavior = false;
            this.atomicRadiusListView.View = System.Windows.Forms.View.Details;
            // 
            // elementSymbol
            // 
            this.elementSymbol.Text = "Element symbol";
            this.elementSymbol.Width = 170;
            // 
            // minCovalentRadius
            // 
            this.minCovalentRadius.Text = "Covalent radius (min)";
            this.minCovalentRadius.Width = 210;
            // 
            // maxCovalentRadius
            // 
            this.maxCovalentRadius.Text = "Covalent radius (max)";
            this.maxCovalentRadius.Width = 210;
            // 
            // minIonicRadius
            // 
            this.minIonicRadius.Text = "Ionic radius (min)";
            this.minIonicRadius.Width = 210;
            // 
            // maxIonicRadius
            // 
            this.maxIonicRadius.Text = "Ionic radius (max)";
            this.maxIonicRadius.Width = 210;
            // 
            // minIonicRepulsionRadius
            // 
            this.minIonicRepulsionRadius.Text = "Ionic repulsion radius (min)";
            this.minIonicRepulsionRadius.Width = 250;
            // 
            // covalentRadiusElementComboBox
            // 
            this.covalentRadiusElementComboBox.FormattingEnabled = true;
            this.covalentRadiusElementComboBox.Location = new System.Drawing.Point(16, 16);
            this.covalentRadiusElementComboBox.Name = "covalentRadiusElementComboBox";
            this.covalentRadiusElementComboBox.Size = new System.Drawing.Size(71, 24);
            this.covalentRadiusElementComboBox.TabIndex = 36;
            // 
            // covalentRadiusClearButton
            // 
            this.covalentRadiusClearButton.Location = new System.Drawing.Point(188, 12);
            this.covalentRadiusClearButton.Name = "covalentRadiusClearButton";
            this.covalentRadiusClearButton.Size = new System.Drawing.Size(80, 32);
            this.covalentRadiusClearButton.TabIndex = 38;
            this.covalentRadiusClearButton.Text = "Clear";
            this.covalentRadiusClearButton.UseVisualStyleBackColor = true;
            this.covalentRadiusClearButton.Click += new System.EventHandler(this.covalentRadiusClearButton_Click);
            // 
            // covalentRadiusUpdateButton
            // 
            this.covalentRadiusUpdateButton.Location = new System.Drawing.Point(100, 12);
            this.covalentRadiusUpdateButton.Name = "covalentRadiusUpdateButton";
            this.covalentRadiusUpdateButton.Size = new System.Drawing.Size(80, 32);
            this.covalentRadiusUpdateButton.TabIndex = 37;
            this.covalentRadiusUpdateButton.Text = "Update";
            this.covalentRadiusUpdateButton.UseVisualStyleBackColor = true;
            this.covalentRadiusUpdateButton.Click += new System.EventHandler(this.covalentRadiusUpdateButton_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.covalentRadiusClearButton);
            this.panel1.Controls.Add(this.covalentRadiusUpdateButton);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.covalentRadiusElementComboBox);
            this.panel1.Location = new System.Drawing.Point(16, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(360, 348);
            this.panel1.TabIndex = 39;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.covalentRadiusCancelButton);
            this.panel5.Controls.Add(this.minCovalentRadiusMaskedTextBox);
            this.panel5.Controls.Add(this.covalentRadiusConstrainButton);
            this.panel5.Controls.Add(this.minCovalentRadiusTrackBar);
            this.panel5.Controls.Add(this.maxCovalentRadiusTrackBar);
            this.panel5.Controls.Add(this.maxCovalentRadiusAngLabel);
            this.panel5.Controls.Add(this.maxCovalentRadiusMaskedTextBox);
            this.panel5.Controls.Add(this.minCovalentRadiusAngLabel);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.minCovalentRadiusLabel);
            this.panel5.Location = new System.Drawing.Point(16, 64);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(324, 264);
            this.panel5.TabIndex = 36;
            // 
            // covalentRadiusCancelButton
            // 
            this.covalentRadiusCancelButton.Location = new System.Drawing.Point(172, 212);
            this.covalentRadiusCancelButton.Name = "covalentRadiusCancelButton";
            this.covalentRadiusCancelButton.Size = new System.Drawing.Size(88, 32);
            this.covalentRadiusCancelButton.TabIndex = 47;
            this.covalentRadiusCancelButton.Text = "Cancel";
            this.covalentRadiusCancelButton.UseVisualStyleBackColor = true;
            this.covalentRadiusCancelButton.Click += new System.EventHandler(this.covalentRadiusCancelButton_Click);
            // 
            // minCovalentRadiusMaskedTextBox
            // 
            this.minCovalentRadiusMaskedTextBox.Location = new System.Drawing.Point(204, 36);
            this.minCovalentRadiusMaskedTextBox.Mask = "0.009";
            this.minCovalentRadiusMaskedTextBox.Name = "minCovalentRadiusMaskedTextBox";
            this.minCovalentRadiusMaskedTextBox.Size = new System.Drawing.Size(52, 24);
            this.minCovalentRadiusMaskedTextBox.TabIndex = 49;
            this.minCovalentRadiusMaskedTextBox.Text = "1000";
            // 
            // covalentRadiusConstrainButton
            // 
            this.covalentRadiusConstrainButton.Location = new System.Drawing.Point(56, 212);
            this.covalentRadiusConstrainButton.Name = "covalentRadiusConstrainButton";
            this.covalentRadiusConstrainButton.Size = new System.Drawing.Size(88, 32);
            this.covalentRadiusConstrainButton.TabIndex = 46;
            this.covalentRadiusConstrainButton.Text = "Constrain";
            this.covalentRadiusConstrainButton.UseVisualStyleBackColor = true;
            this.covalentRadiusConstrainButton.Click += new System.EventHandler(this.covalentRadiusConstrainButton_Click);
            // 
            // minCovalentRadiusTrackBar
            // 
            this.minCovalentRadiusTrackBar.LargeChange = 100;
            this.minCovalentRadiusTrackBar.Location = new System.Drawing.Point(20, 40);
            this.minCovalentRadiusTrackBar.Maximum = 3000;
            this.minCovalentRadiusTrackBar.Name = "minCovalentRadiusTrackBar";
            this.minCovalentRadiusTrackBar.Size = new System.Drawing.Size(176, 45);
            this.minCovalentRadiusTrackBar.SmallChange = 100;
            this.minCovalentRadiusTrackBar.TabIndex = 51;
            this.minCovalentRadiusTrackBar.TickFrequency = 300;
            this.minCovalentRadiusTrackBar.Value = 1000;
            this.minCovalentRadiusTrackBar.Scroll += new System.EventHandler(this.minCovalentRadiusTrackBar_Scroll);
            // 
            // maxCovalentRadiusTrackBar
            // 
            this.maxCovalentRadiusTrackBar.LargeChange = 100;
            this.maxCovalentRadiusTrackBar.Location = new System.Drawing.Point(20, 136);
            this.maxCovalentRadiusTrackBar.Maximum = 3000;
            this.maxCovalentRadiusTrackBar.Name = "maxCovalentRadiusTrackBar";
            this.maxCovalentRadiusTrackBar.Size = new System.Drawing.Size(176, 45);
            this.maxCovalentRadiusTrackBar.SmallChange = 100;
            this.maxCovalentRadiusTrackBar.TabIndex = 50;
            this.maxCovalentRadiusTrackBar.TickFrequency = 300;
            this.maxCovalentRadiusTrackBar.Value = 1000;
            this.maxCovalentRadiusTrackBar.Scroll += new System.EventHandler(this.maxCovalentRadiusTrackBar_Scroll);
            // 
            // maxCovalentRadiusAngLabel
            // 
            this.maxCovalentRadiusAngLabel.AutoSize = true;
            this.maxCovalentRadiusAngLabel.Location = new System.Drawing.Point(260, 140);
            this.maxCovalentRadiusAngLabel.Name = "maxCovalentRadiusAngLabel";
            this.maxCovalentRadiusAngLabel.Size = new System.Drawing.Size(33, 17);
            this.maxCovalentRadiusAngLabel.TabIndex = 49;
            this.maxCovalentRadiusAngLabel.Text = "Ang";
            // 
            // maxCovalentRadiusMaskedTextBox
            // 
            this.maxCovalentRadiusMaskedTextBox.Location = new System.Drawing.Point(204, 136);
            this.maxCovalentRadiusMaskedTextBox.Mask = "0.009";
            this.maxCovalentRadiusMaskedTextBox.Name = "maxCovalentRadiusMaskedTextBox";
            this.maxCovalentRadiusMaskedTextBox.Size = new System.Drawing.Size(52, 24);
            this.maxCovalentRadiusMaskedTextBox.TabIndex = 48;
            this.maxCovalentRadiusMaskedTextBox.Text = "1000";
            // 
            // minCovalentRadiusAngLabel
            // 
            this.minCovalentRadiusAngLabel.AutoSize = true;
            this.minCovalentRadiusAngLabel.Location = new System.Drawing.Point(260, 40);
            this.minCovalentRadiusAngLabel.Name = "minCovalentRadiusAngLabel";
            this.minCovalentRadiusAngLabel.Size = new System.Drawing.Size(33, 17);
            this.minCovalentRadiusAngLabel.TabIndex = 47;
            this.minCovalentRadiusAngLabel.Text = "Ang";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 112);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 17);
            this.label1.TabIndex = 14;
            this.label1.Text = "Maximum covalent radius.";
            // 
            // minCovalentRadiusLabel
            // 
            this.minCovalentRadiusLabel.AutoSize = true;
            this.minCovalentRadiusLabel.Location = new System.Drawing.Point(20, 16);
            this.minCovalentRadiusLabel.Name = "minCovalentRadiusLabel";
            this.minCovalentRadiusLabel.Size = new System.Drawing.Size(159, 17);
            this.minCovalentRadiusLabel.TabIndex = 13;
            this.minCovalentRadiusLabel.Text = "Minimum covalent radius.";
            // 
            // nextButton
            // 
            this.nextButton.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nextButton.Location = new System.Drawing.Point(692, 704);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(84, 32);
            this.nextButton.TabIndex = 45;
            this.nextButton.Text = "Next";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // backButton
            // 
            this.backButton.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backButton.Location = new System.Drawing.Point(548, 704);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(84, 32);
            this.backButton.TabIndex = 44;
            this.backButton.Text = "Back";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip.Location = new System.Drawing.Point(0, 749);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1322, 22);
            this.statusStrip.TabIndex = 42;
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
            this.menuStrip.Size = new System.Drawing.Size(1322, 27);
            this.menuStrip.TabIndex = 43;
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
            this.toolMenuItem.Name = "toolMenuItem";
            this.toolMenuItem.Size = new System.Drawing.Size(54, 23);
            this.toolMenuItem.Text = "Tools";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.ionicRadiusClearButton);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.ionicRadiusUpdateButton);
            this.panel2.Controls.Add(this.ionicRadiusElementComboBox);
            this.panel2.Location = new System.Drawing.Point(396, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(676, 348);
            this.panel2.TabIndex = 46;
            // 
            // ionicRadiusClearButton
            // 
            this.ionicRadiusClearButton.Location = new System.Drawing.Point(188, 12);
            this.ionicRadiusClearButton.Name = "ionicRadiusClearButton";
            this.ionicRadiusClearButton.Size = new System.Drawing.Size(80, 32);
            this.ionicRadiusClearButton.TabIndex = 40;
            this.ionicRadiusClearButton.Text = "Clear";
            this.ionicRadiusClearButton.UseVisualStyleBackColor = true;
            this.ionicRadiusClearButton.Click += new System.EventHandler(this.ionicRadiusClearButton_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.maxIonicRadiusTrackBar);
            this.panel3.Controls.Add(this.minIonicRepulsionRadiusTrackBar);
            this.panel3.Controls.Add(this.minIonicRadiusTrackBar);
            this.panel3.Controls.Add(this.maxIonicRadiusMaskedTextBox);
            this.panel3.Controls.Add(this.maxIonicRadiusAngLabel);
            this.panel3.Controls.Add(this.maxIonicRadiusLabel);
            this.panel3.Controls.Add(this.ionicRadiusCancelButton);
            this.panel3.Controls.Add(this.minIonicRadiusMaskedTextBox);
            this.panel3.Controls.Add(this.ionicRadiusConstrainButton);
            this.panel3.Controls.Add(this.minIonicRepulsionRadiusAngLabel);
            this.panel3.Controls.Add(this.minIonicRepulsionRadiusMaskedTextBox);
            this.panel3.Controls.Add(this.minIonicRadiusAngLabel);
            this.panel3.Controls.Add(this.minIonicRepulsionRadiusLabel);
            this.panel3.Controls.Add(this.minIonicRadiusLabel);
            this.panel3.Location = new System.Drawing.Point(16, 64);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(640, 264);
            this.panel3.TabIndex = 36;
            // 
            // maxIonicRadiusTrackBar
            // 
            this.maxIonicRadiusTrackBar.LargeChange = 100;
            this.maxIonicRadiusTrackBar.Location = new System.Drawing.Point(336, 40);
            this.maxIonicRadiusTrackBar.Maximum = 3000;
            this.maxIonicRadiusTrackBar.Name = "maxIonicRadiusTrackBar";
            this.maxIonicRadiusTrackBar.Size = new System.Drawing.Size(176, 45);
            this.maxIonicRadiusTrackBar.SmallChange = 100;
            this.maxIonicRadiusTrackBar.TabIndex = 58;
            this.maxIonicRadiusTrackBar.TickFrequency = 300;
            this.maxIonicRadiusTrackBar.Value = 1000;
            this.maxIonicRadiusTrackBar.Scroll += new System.EventHandler(this.maxIonicRadiusTrackBar_Scroll);
            // 
            // minIonicRepulsionRadiusTrackBar
            // 
            this.minIonicRepulsionRadiusTrackBar.LargeChange = 100;
            this.minIonicRepulsionRadiusTrackBar.Location = new System.Drawing.Point(16, 136);
            this.minIonicRepulsionRadiusTrackBar.Maximum = 3000;
            this.minIonicRepulsionRadiusTrackBar.Name = "minIonicRepulsionRadiusTrackBar";
            this.minIonicRepulsionRadiusTrackBar.Size = new System.Drawing.Size(176, 45);
            this.minIonicRepulsionRadiusTrackBar.SmallChange = 100;
            this.minIonicRepulsionRadiusTrackBar.TabIndex = 57;
            this.minIonicRepulsionRadiusTrackBar.TickFrequency = 300;
            this.minIonicRepulsionRadiusTrackBar.Value = 1400;
            this.minIonicRepulsionRadiusTrackBar.Scroll += new System.EventHandler(this.minIonicRepulsionRadiusTrackBar_Scroll);
            // 
            // minIonicRadiusTrackBar
            // 
            this.minIonicRadiusTrackBar.LargeChange = 100;
            this.minIonicRadiusTrackBar.Location = new System.Drawing.Point(16, 40);
            this.minIonicRadiusTrackBar.Maximum = 3000;
            this.minIonicRadiusTrackBar.Name = "minIonicRadiusTrackBar";
            this.minIonicRadiusTrackBar.Size = new System.Drawing.Size(176, 45);
            this.minIonicRadiusTrackBar.SmallChange = 100;
            this.minIonicRadiusTrackBar.TabIndex = 56;
            this.minIonicRadiusTrackBar.TickFrequency = 300;
            this.minIonicRadiusTrackBar.Value = 1000;
            this.minIonicRadiusTrackBar.Scroll += new System.EventHandler(this.minIonicRadiusTrackBar_Scroll);
            // 
            // maxIonicRadiusMaskedTextBox
            // 
            this.maxIonicRadiusMaskedTextBox.Location = new System.Drawing.Point(520, 40);
            this.maxIonicRadiusMaskedTextBox.Mask = "0.009";
            this.maxIonicRadiusMaskedTextBox.Name = "maxIonicRadiusMaskedTextBox";
            this.maxIonicRadiusMaskedTextBox.Size = new System.Drawing.Size(52, 24);
            this.maxIonicRadiusMaskedTextBox.TabIndex = 54;
            this.maxIonicRadiusMaskedTextBox.Text = "1000";
            // 
            // maxIonicRadiusAngLabel
            // 
            this.maxIonicRadiusAngLabel.AutoSize = true;
            this.maxIonicRadiusAngLabel.Location = new System.Drawing.Point(576, 44);
            this.maxIonicRadiusAngLabel.Name = "maxIonicRadiusAngLabel";
            this.maxIonicRadiusAngLabel.Size = new System.Drawing.Size(33, 17);
            this.maxIonicRadiusAngLabel.TabIndex = 53;
            this.maxIonicRadiusAngLabel.Text = "Ang";
            // 
            // maxIonicRadiusLabel
            // 
            this.maxIonicRadiusLabel.AutoSize = true;
            this.maxIonicRadiusLabel.Location = new System.Drawing.Point(336, 16);
            this.maxIonicRadiusLabel.Name = "maxIonicRadiusLabel";
            this.maxIonicRadiusLabel.Size = new System.Drawing.Size(141, 17);
            this.maxIonicRadiusLabel.TabIndex = 52;
            this.maxIonicRadiusLabel.Text = "Maximum ionic radius.";
            // 
            // ionicRadiusCancelButton
            // 
            this.ionicRadiusCancelButton.Location = new System.Drawing.Point(340, 212);
            this.ionicRadiusCancelButton.Name = "ionicRadiusCancelButton";
            this.ionicRadiusCancelButton.Size = new System.Drawing.Size(88, 32);
            this.ionicRadiusCancelButton.TabIndex = 47;
            this.ionicRadiusCancelButton.Text = "Cancel";
            this.ionicRadiusCancelButton.UseVisualStyleBackColor = true;
            this.ionicRadiusCancelButton.Click += new System.EventHandler(this.ionicRadiusCancelButton_Click);
            // 
            // minIonicRadiusMaskedTextBox
            // 
            this.minIonicRadiusMaskedTextBox.Location = new System.Drawing.Point(200, 40);
            this.minIonicRadiusMaskedTextBox.Mask = "0.009";
            this.minIonicRadiusMaskedTextBox.Name = "minIonicRadiusMaskedTextBox";
            this.minIonicRadiusMaskedTextBox.Size = new System.Drawing.Size(52, 24);
            this.minIonicRadiusMaskedTextBox.TabIndex = 49;
            this.minIonicRadiusMaskedTextBox.Text = "1000";
            // 
            // ionicRadiusConstrainButton
            // 
            this.ionicRadiusConstrainButton.Location = new System.Drawing.Point(204, 212);
            this.ionicRadiusConstrainButton.Name = "ionicRadiusConstrainButton";
            this.ionicRadiusConstrainButton.Size = new System.Drawing.Size(88, 32);
            this.ionicRadiusConstrainButton.TabIndex = 46;
            this.ionicRadiusConstrainButton.Text = "Constrain";
            this.ionicRadiusConstrainButton.UseVisualStyleBackColor = true;
            this.ionicRadiusConstrainButton.Click += new System.EventHandler(this.ionicRadiusConstrainButton_Click);
            // 
            // minIonicRepulsionRadiusAngLabel
            // 
            this.minIonicRepulsionRadiusAngLabel.AutoSize = true;
            this.minIonicRepulsionRadiusAngLabel.Location = new System.Drawing.Point(256, 140);
            this.minIonicRepulsionRadiusAngLabel.Name = "minIonicRepulsionRadiusAngLabel";
            this.minIonicRepulsionRadiusAngLabel.Size = new System.Drawing.Size(33, 17);
            this.minIonicRepulsionRadiusAngLabel.TabIndex = 49;
            this.minIonicRepulsionRadiusAngLabel.Text = "Ang";
            // 
            // minIonicRepulsionRadiusMaskedTextBox
            // 
            this.minIonicRepulsionRadiusMaskedTextBox.Location = new System.Drawing.Point(200, 136);
            this.minIonicRepulsionRadiusMaskedTextBox.Mask = "0.009";
            this.minIonicRepulsionRadiusMaskedTextBox.Name = "minIonicRepulsionRadiusMaskedTextBox";
            this.minIonicRepulsionRadiusMaskedTextBox.Size = new System.Drawing.Size(52, 24);
            this.minIonicRepulsionRadiusMaskedTextBox.TabIndex = 48;
            this.minIonicRepulsionRadiusMaskedTextBox.Text = "1400";
            // 
            // minIonicRadiusAngLabel
            // 
            this.minIonicRadiusAngLabel.AutoSize = true;
            this.minIonicRadiusAngLabel.Location = new System.Drawing.Point(256, 44);
            this.minIonicRadiusAngLabel.Name = "minIonicRadiusAngLabel";
            this.minIonicRadiusAngLabel.Size = new System.Drawing.Size(33, 17);
            this.minIonicRadiusAngLabel.TabIndex = 47;
            this.minIonicRadiusAngLabel.Text = "Ang";
            // 
            // minIonicRepulsionRadiusLabel
            // 
            this.minIonicRepulsionRadiusLabel.AutoSize = true;
            this.minIonicRepulsionRadiusLabel.Location = new System.Drawing.Point(16, 112);
            this.minIonicRepulsionRadiusLabel.Name = "minIonicRepulsionRadiusLabel";
            this.minIonicRepulsionRadiusLabel.Size = new System.Drawing.Size(193, 17);
            this.minIonicRepulsionRadiusLabel.TabIndex = 14;
            this.minIonicRepulsionRadiusLabel.Text = "Minimum ionic repulsion radius.";
            // 
            // minIonicRadiusLabel
            // 
            this.minIonicRadiusLabel.AutoSize = true;
            this.minIonicRadiusLabel.Location = new System.Drawing.Point(16, 16);
            this.minIonicRadiusLabel.Name = "minIonicRadiusLabel";
            this.minIonicRadiusLabel.Size = new System.Drawing.Size(137, 17);
            this.minIonicRadiusLabel.TabIndex = 13;
            this.minIonicRadiusLabel.Text = "Minimum ionic radius.";
            // 
            // ionicRadiusUpdateButton
            // 
            this.ionicRadiusUpdateButton.Location = new System.Drawing.Point(100, 12);
            this.ionicRadiusUpdateButton.Name = "ionicRadiusUpdateButton";
            this.ionicRadiusUpdateButton.Size = new System.Drawing.Size(80, 32);
            this.ionicRadiusUpdateButton.TabIndex = 39;
            this.ionicRadiusUpdateButton.Text = "Update";
            this.ionicRadiusUpdateButton.UseVisualStyleBackColor = true;
            this.ionicRadiusUpdateButton.Click += new System.EventHandler(this.ionicRadiusUpdateButton_Click);
            // 
            // ionicRadiusElementComboBox
            // 
            this.ionicRadiusElementComboBox.FormattingEnabled = true;
            this.ionicRadiusElementComboBox.Location = new System.Drawing.Point(16, 16);
            this.ionicRadiusElementComboBox.Name = "ionicRadiusElementComboBox";
            this.ionicRadiusElementComboBox.Size = new System.Drawing.Size(71, 24);
            this.ionicRadiusElementComboBox.TabIndex = 36;
            // 
            // atomicRadiusLabel
            // 
            this.atomicRadiusLabel.AutoSize = true;
            this.atomicRadiusLabel.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.atomicRadiusLabel.Location = new System.Drawing.Point(20, 424);
            this.atomicRadiusLabel.Name = "atomicRadiusLabel";
            this.atomicRadiusLabel.Size = new System.Drawing.Size(121, 21);
            this.atomicRadiusLabel.TabIndex = 64;
            this.atomicRadiusLabel.Text = "Atomic radius.";
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.exclusiveRadiusRatioTrackBar);
            this.panel6.Controls.Add(this.exclusiveRadiusRatioLabel);
            this.panel6.Controls.Add(this.exclusiveRadiusRatioMaskedTextBox);
            this.panel6.Location = new System.Drawing.Point(1092, 40);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(212, 155);
            this.panel6.TabIndex = 65;
            // 
            // exclusiveRadiusRatioTrackBar
            // 
            this.exclusiveRadiusRatioTrackBar.LargeChange = 100;
            this.exclusiveRadiusRatioTrackBar.Location = new System.Drawing.Point(14, 77);
            this.exclusiveRadiusRatioTrackBar.Maximum = 2000;
            this.exclusiveRadiusRatioTrackBar.Name = "exclusiveRadiusRatioTrackBar";
            this.exclusiveRadiusRatioTrackBar.Size = new System.Drawing.Size(176, 45);
            this.exclusiveRadiusRatioTrackBar.TabIndex = 0;
            this.exclusiveRadiusRatioTrackBar.TickFrequency = 200;
            this.exclusiveRadiusRatioTrackBar.Scroll += new System.EventHandler(this.exclusiveRadiusRatioTrackBar_Scroll);
            // 
            // exclusiveRadiusRatioLabel
            // 
            this.exclusiveRadiusRatioLabel.AutoSize = true;
            this.exclusiveRadiusRatioLabel.Location = new System.Drawing.Point(14, 12);
            this.exclusiveRadiusRatioLabel.Name = "exclusiveRadiusRatioLabel";
            this.exclusiveRadiusRatioLabel.Size = new System.Drawing.Size(137, 17);
            this.exclusiveRadiusRatioLabel.TabIndex = 6;
            this.exclusiveRadiusRatioLabel.Text = "Exclusive radius ratio.";
            // 
            // exclusiveRadiusRatioMaskedTextBox
            // 
            this.exclusiveRadiusRatioMaskedTextBox.Location = new System.Drawing.Point(16, 40);
            this.exclusiveRadiusRatioMaskedTextBox.Mask = "0.009";
            this.exclusiveRadiusRatioMaskedTextBox.Name = "exclusiveRadiusRatioMaskedTextBox";
            this.exclusiveRadiusRatioMaskedTextBox.Size = new System.Drawing.Size(52, 24);
            this.exclusiveRadiusRatioMaskedTextBox.TabIndex = 3;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // AtomicRadiusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1322, 771);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.atomicRadiusLabel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.atomicRadiusListView);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "AtomicRadiusForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TORSALIX";
            this.Load += new System.EventHandler(this.AtomicRadiusForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minCovalentRadiusTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxCovalentRadiusTrackBar)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxIonicRadiusTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minIonicRepulsionRadiusTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minIonicRadiusTrackBar)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exclusiveRadiusRatioTrackBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IContainer components;
        /// <summary>
        /// Summary table that UpdateAtomicRadiusListView rebuilds in full after every change.
        /// </summary>
        private ListView atomicRadiusListView;
        private ColumnHeader elementSymbol;
        private ColumnHeader minCovalentRadius;
        private ColumnHeader maxCovalentRadius;
        private ComboBox covalentRadiusElementComboBox;
        private Button covalentRadiusClearButton;
        private Button covalentRadiusUpdateButton;
        private Panel panel1;
        private Panel panel5;
        private Label minCovalentRadiusLabel;
        private Button nextButton;
        private Button backButton;
        private StatusStrip statusStrip;
        private MenuStrip menuStrip;
        private ToolStripMenuItem FileMenuItem;
        private ToolStripMenuItem toolMenuItem;
        /// <summary>
        /// Caption for the maximum covalent radius editor.
        /// </summary>
        private Label label1;
        private TrackBar maxCovalentRadiusTrackBar;
        private Label maxCovalentRadiusAngLabel;
        private MaskedTextBox maxCovalentRadiusMaskedTextBox;
        private Label minCovalentRadiusAngLabel;
        private ColumnHeader minIonicRadius;
        private ColumnHeader maxIonicRadius;
        private ColumnHeader minIonicRepulsionRadius;
        private MaskedTextBox minCovalentRadiusMaskedTextBox;
        private Button covalentRadiusCancelButton;
        private Button covalentRadiusConstrainButton;
        private Panel panel2;
        private Panel panel3;
        private MaskedTextBox maxIonicRadiusMaskedTextBox;
        private Label maxIonicRadiusAngLabel;
        private Label maxIonicRadiusLabel;
        private Button ionicRadiusCancelButton;
        private MaskedTextBox minIonicRadiusMaskedTextBox;
        private Button ionicRadiusConstrainButton;
        private Label minIonicRepulsionRadiusAngLabel;
        private MaskedTextBox minIonicRepulsionRadiusMaskedTextBox;
        private Label minIonicRadiusAngLabel;
        private Label minIonicRepulsionRadiusLabel;
        private Label minIonicRadiusLabel;
        private ComboBox ionicRadiusElementComboBox;
        private TrackBar maxIonicRadiusTrackBar;
        private TrackBar minIonicRepulsionRadiusTrackBar;
        private TrackBar minIonicRadiusTrackBar;
        private Button ionicRadiusClearButton;
        private Button ionicRadiusUpdateButton;
        private Label atomicRadiusLabel;
        /// <summary>
        /// Holds the minimum covalent radius in thousandths, from 0 to 3000.
        /// </summary>
        private TrackBar minCovalentRadiusTrackBar;
        private Panel panel6;
        /// <summary>
        /// Holds the exclusive radius ratio in thousandths, from 0 to 2000.
        /// </summary>
        private TrackBar exclusiveRadiusRatioTrackBar;
        private Label exclusiveRadiusRatioLabel;
        private MaskedTextBox exclusiveRadiusRatioMaskedTextBox;
        private ToolStripMenuItem openFileMenuItem;
        /// <summary>
        /// Its chosen path is passed to CrystalPredictionFileReader in openFileMenuItem_Click.
        /// </summary>
        private OpenFileDialog openFileDialog;
    }
}
