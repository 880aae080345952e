/*
 * Edits the parameters of the iterative balance optimization stage of crystal structure prediction
 * by moving values between input boxes and the static settings in CrystalDesignParameters and
 * IterativeBalanceParameters. On load, the form copies the current settings into the boxes.
 * Opening a file runs the reader and then repeats that copy. Back and Next parse all eight boxes
 * in a fixed order, store each value as soon as it parses, and stop at the first failure with a
 * message. On success they set CrystalPredictor.PredictionFormType and close the form, so whoever
 * shows the form decides what opens next.
 */
using System;
using System.Windows.Forms;
using Torsalix.ApplicationServices;
using static Torsalix.ApplicationServices.CrystalPredictor;
using Torsalix.IO.CrystalPrediction;

namespace Torsalix.Forms.CrystalPrediction
{
    public class IterativeBalanceOptimizationForm:Form
    {
        public IterativeBalanceOptimizationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles are written with "F3", so 1.5 shows as "1.500". This fits the "0.009" masks,
        /// which take one digit before the decimal separator and two or three after it. A value of
        /// 10 or more becomes "10.000", which does not fit that mask pattern.
        /// </summary>
        private void IterativeBalanceOptimizationForm_Load(object sender, EventArgs e)
        {
            // No format is given here because the box uses an all-digit mask of eight optional
            // places, so values up to 99999999 fit.
            maxStructuralOptimizingMaskedTextBox.Text = CrystalDesignParameters.MaxStructuralOptimizing.ToString();
            interatomicDistanceTracerCutoffRatioMaskedTextBox.Text = CrystalDesignParameters.InteratomicDistanceTracerCutoffRatio.ToString("F3");
            interatomicDistanceConstrainerCutoffRatioMaskedTextBox.Text = CrystalDesignParameters.InteratomicDistanceConstrainerCutoffRatio.ToString("F3");
            pressureTextBox.Text = IterativeBalanceParameters.Pressure.ToString("F3");
            attractiveForceConstantTextBox.Text = IterativeBalanceParameters.AttractiveForceConstant.ToString("F3");
            repulsiveForceConstantTextBox.Text = IterativeBalanceParameters.RepulsiveForceConstant.ToString("F3");
            maxUnitCellDisplacementFactorMaskedTextBox.Text = IterativeBalanceParameters.MaxUnitCellDisplacementFactor.ToString("F3");
            preciseFeasibleErrorRateMaskedTextBox.Text = CrystalDesignParameters.FeasibleErrorRate.ToString("F3");
        }

        private void openFileMenuItem_Click(object sender, EventArgs e)
        {
            if(openFileDialog.ShowDialog() == DialogResult.OK)
            {
                CrystalPredictionFileReader reader = new CrystalPredictionFileReader();
                reader.FilePath = openFileDialog.FileName;
                reader.Read();

                // The load handler is rerun so that the boxes show whatever settings are current
                // after Read returns. The handler ignores sender and e, so passing the menu
                // click's arguments through does no harm.
                IterativeBalanceOptimizationForm_Load(sender, e);
            }
        }

        /// <summary>
        /// Back runs the same eight reads as Next, so an unreadable box blocks leaving in either
        /// direction. If, for example, the pressure box fails, the three values read before it have
        /// already been stored and stay changed.
        /// </summary>
        private void backButton_Click(object sender, EventArgs e)
        {
            if (!TryReadMaxStructuralOptimizing()) return;
            if (!TryReadInteratomicDistanceTracerCutoffRatio()) return;
            if (!TryReadInteratomicDistanceConstrainerCutoffRatio()) return;
            if (!TryReadPressure()) return;
            if (!TryReadAttractiveForceConstant()) return;
            if (!TryReadRepulsiveForceConstant()) return;
            if (!TryReadMaxUnitCellDisplacementFactor()) return;
            if (!TryReadPreciseFeasibleErrorRate()) return;

            // Picks the random structure generation form as the one to return to; the form itself
            // only closes.
            CrystalPredictor.PredictionFormType = CrystalPredictor.PredictionFormTypes.RandomStructureGeneration;
            this.Close();
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            if (!TryReadMaxStructuralOptimizing()) return;
            if (!TryReadInteratomicDistanceTracerCutoffRatio()) return;
            if (!TryReadInteratomicDistanceConstrainerCutoffRatio()) return;
            if (!TryReadPressure()) return;
            if (!TryReadAttractiveForceConstant()) return;
            if (!TryReadRepulsiveForceConstant()) return;
            if (!TryReadMaxUnitCellDisplacementFactor()) return;
            if (!TryReadPreciseFeasibleErrorRate()) return;

            // Only Execution and SupercomputingSupport lead anywhere. Any other mode throws after
            // all eight values have already been saved.
            if (CrystalPredictor.OperationMode == CrystalPredictor.OperationModes.Execution)
            {
                CrystalPredictor.PredictionFormType = CrystalPredictor.PredictionFormTypes.Execution;
                this.Close();
            }
            else if (CrystalPredictor.OperationMode == CrystalPredictor.OperationModes.SupercomputingSupport)
            {
                CrystalPredictor.PredictionFormType = CrystalPredictor.PredictionFormTypes.SupercomputingConfiguration;
                this.Close();
            }
            else
                throw new InvalidOperationException("Operation mode of crystal structure prediction is invalid.");
        }

        /// <summary>
        /// Each TryRead method follows the same contract: on success it writes the setting and
        /// returns true, and on failure it leaves the setting as it was, shows a caution box and
        /// returns false. uint.TryParse rejects empty text, a minus sign and anything above
        /// uint.MaxValue.
        /// </summary>
        private bool TryReadMaxStructuralOptimizing()
        {
            uint value;
            if (uint.TryParse(maxStructuralOptimizingMaskedTextBox.Text, out value))
            {
                CrystalDesignParameters.MaxStructuralOptimizing = value;
                return true;
            }

            MessageBox.Show("Could not read maximum steps of structural optimization.", "CAUTION");
            return false;
        }

        /// <summary>
        /// double.TryParse and the "F3" formatting in the load handler both use the current
        /// culture, so a value shown by the form reads back the same way.
        /// </summary>
        private bool TryReadInteratomicDistanceTracerCutoffRatio()
        {
            double value;
            if (double.TryParse(interatomicDistanceTracerCutoffRatioMaskedTextBox.Text, out value))
            {
                CrystalDesignParameters.InteratomicDistanceTracerCutoffRatio = value;
                return true;
            }

            MessageBox.Show("Could not read cutoff ratio of interatomic distance tracers.", "CAUTION");
            return false;
        }

        private bool TryReadInteratomicDistanceConstrainerCutoffRatio()
        {
            double value;
            if (double.TryParse(interatomicDistanceConstrainerCutoffRatioMaskedTextBox.Text, out value))
            {
                CrystalDesignParameters.InteratomicDistanceConstrainerCutoffRatio = value;
                return true;
            }

            MessageBox.Show("Could not read cutoff ratio of interatomic distance constrainers.", "CAUTION");
            return false;
        }

        /// <summary>
        /// The pressure box is an unmasked TextBox, so any text double.TryParse accepts, including
        /// negative numbers and exponent notation, is stored as it is.
        /// </summary>
        private bool TryReadPressure()
        {
            double value;
            if (double.TryParse(pressureTextBox.Text, out value))
            {
                IterativeBalanceParameters.Pressure = value;
                return true;
            }

            MessageBox.Show("Could not read pressure.", "CAUTION");
            return false;
        }

        /// <summary>
        /// Like pressure, this reads an unmasked box. The "F3" display rounds the shown value, for
        /// example 0.12345 becomes 0.123, and pressing Back or Next then stores the rounded value.
        /// </summary>
        private bool TryReadAttractiveForceConstant()
        {
            double value;
            if (double.TryParse(attractiveForceConstantTextBox.Text, out value))
            {
                IterativeBalanceParameters.AttractiveForceConstant = value;
                return true;
            }

            MessageBox.Show("Could not read attractive force constant.", "CAUTION");
            return false;
        }

        private bool TryReadRepulsiveForceConstant()
        {
            double value;
            if (double.TryParse(repulsiveForceConstantTextBox.Text, out value))
            {
                IterativeBalanceParameters.RepulsiveForceConstant = value;
                return true;
            }

            MessageBox.Show("Could not read repulsive force constant.", "CAUTION");
            return false;
        }

        /// <summary>
        /// The parsed value goes into IterativeBalanceParameters.MaxUnitCellDisplacementFactor, and
        /// the box it comes from uses the same "0.009" mask as the cutoff ratio boxes.
        /// </summary>
        private bool TryReadMaxUnitCellDisplacementFactor()
        {
            double value;
            if (double.TryParse(maxUnitCellDisplacementFactorMaskedTextBox.Text, out value))
            {
                IterativeBalanceParameters.MaxUnitCellDisplacementFactor = value;
                return true;
            }

            MessageBox.Show("Could not read initial packing fraction.", "CAUTION");
            return false;
        }

        /// <summary>
        /// The result is stored in CrystalDesignParameters rather than IterativeBalanceParameters,
        /// alongside the step count and the two cutoff ratios.
        /// </summary>
        private bool TryReadPreciseFeasibleErrorRate()
        {
            double value;
            if (double.TryParse(preciseFeasibleErrorRateMaskedTextBox.Text, out value))
            {
                CrystalDesignParameters.FeasibleErrorRate = value;
                return true;
            }

            MessageBox.Show("Could not read feasible error rate.", "CAUTION");
            return false;
        }

        /// <summary>
        /// Releases the container's components only when disposing is true and the container
        /// exists, then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control, sets the masks that limit what the cutoff, displacement
        /// and error rate boxes accept, and attaches the Open File, Back, Next and Load handlers.
        /// The constructor calls it before the form is shown, so the boxes exist by the time Load
        /// copies settings into them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IterativeBalanceOptimizationForm));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.repulsiveForceConstantTextBox = new System.Windows.Forms.TextBox();
            this.attractiveForceConstantTextBox = new System.Windows.Forms.TextBox();
            this.pressureTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.preciseFeasibleErrorRateMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.preciseFeasibleErrorRateLabel = new System.Windows.Forms.Label();
            this.maxUnitCellDisplacementFactorMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.maxUnitCellDisplacementFactorLabel = new System.Windows.Forms.Label();
            this.repulsiveForceConstantLabel = new System.Windows.Forms.Label();
            this.attractiveForceConstantLabel = new System.Windows.Forms.Label();
            this.pressureLabel = new System.Windows.Forms.Label();
            this.interatomicDistanceConstrainerCutoffRatioMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.interatomicDistanceConstraintCutoffRatioLabel = new System.Windows.Forms.Label();
            this.interatomicDistanceTracerCutoffRatioMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.interatomicDistanceTracerCutoffRatioLabel = new System.Windows.Forms.Label();
            this.interatomicDistanceConstraintCutoffRatioAngLabel = new System.Windows.Forms.Label();
            this.interatomicDistanceTracerCutoffRatioAngLabel = new System.Windows.Forms.Label();
            this.maxStructuralOptimizingLabel = new System.Windows.Forms.Label();
            this.maxStructuralOptimizingMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.nextButton = new System.Windows.Forms.Button();
            this.backButton = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip.Location = new System.Drawing.Point(0, 405);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(689, 22);
            this.statusStrip.TabIndex = 46;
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
            this.menuStrip.Size = new System.Drawing.Size(689, 27);
            this.menuStrip.TabIndex = 47;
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
            this.panel2.Controls.Add(this.repulsiveForceConstantTextBox);
            this.panel2.Controls.Add(this.attractiveForceConstantTextBox);
            this.panel2.Controls.Add(this.pressureTextBox);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.preciseFeasibleErrorRateMaskedTextBox);
            this.panel2.Controls.Add(this.preciseFeasibleErrorRateLabel);
            this.panel2.Controls.Add(this.maxUnitCellDisplacementFactorMaskedTextBox);
            this.panel2.Controls.Add(this.maxUnitCellDisplacementFactorLabel);
            this.panel2.Controls.Add(this.repulsiveForceConstantLabel);
            this.panel2.Controls.Add(this.attractiveForceConstantLabel);
            this.panel2.Controls.Add(this.pressureLabel);
            this.panel2.Controls.Add(this.interatomicDistanceConstrainerCutoffRatioMaskedTextBox);
            this.panel2.Controls.Add(this.interatomicDistanceConstraintCutoffRatioLabel);
            this.panel2.Controls.Add(this.interatomicDistanceTracerCutoffRatioMaskedTextBox);
            this.panel2.Controls.Add(this.interatomicDistanceTracerCutoffRatioLabel);
            this.panel2.Controls.Add(this.interatomicDistanceConstraintCutoffRatioAngLabel);
            this.panel2.Controls.Add(this.interatomicDistanceTracerCutoffRatioAngLabel);
            this.panel2.Controls.Add(this.maxStructuralOptimizingLabel);
            this.panel2.Controls.Add(this.maxStructuralOptimizingMaskedTextBox);
            this.panel2.Location = new System.Drawing.Point(16, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(656, 292);
            this.panel2.TabIndex = 48;
            // 
            // repulsiveForceConstantTextBox
            // 
            this.repulsiveForceConstantTextBox.Location = new System.Drawing.Point(360, 176);
            this.repulsiveForceConstantTextBox.Name = "repulsiveForceConstantTextBox";
            this.repulsiveForceConstantTextBox.Size = new System.Drawing.Size(80, 25);
            this.repulsiveForceConstantTextBox.TabIndex = 60;
            // 
            // attractiveForceConstantTextBox
            // 
            this.attractiveForceConstantTextBox.Location = new System.Drawing.Point(360, 104);
            this.attractiveForceConstantTextBox.Name = "attractiveForceConstantTextBox";
            this.attractiveForceConstantTextBox.Size = new System.Drawing.Size(76, 25);
            this.attractiveForceConstantTextBox.TabIndex = 59;
            // 
            // pressureTextBox
            // 
            this.pressureTextBox.Location = new System.Drawing.Point(360, 32);
            this.pressureTextBox.Name = "pressureTextBox";
            this.pressureTextBox.Size = new System.Drawing.Size(76, 25);
            this.pressureTextBox.TabIndex = 58;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(80, 252);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 17);
            this.label1.TabIndex = 57;
            this.label1.Text = "Ang";
            // 
            // preciseFeasibleErrorRateMaskedTextBox
            // 
            this.preciseFeasibleErrorRateMaskedTextBox.Location = new System.Drawing.Point(20, 248);
            this.preciseFeasibleErrorRateMaskedTextBox.Mask = "0.009";
            this.preciseFeasibleErrorRateMaskedTextBox.Name = "preciseFeasibleErrorRateMaskedTextBox";
            this.preciseFeasibleErrorRateMaskedTextBox.Size = new System.Drawing.Size(56, 25);
            this.preciseFeasibleErrorRateMaskedTextBox.TabIndex = 56;
            // 
            // preciseFeasibleErrorRateLabel
            // 
            this.preciseFeasibleErrorRateLabel.AutoSize = true;
            this.preciseFeasibleErrorRateLabel.Location = new System.Drawing.Point(16, 224);
            this.preciseFeasibleErrorRateLabel.Name = "preciseFeasibleErrorRateLabel";
            this.preciseFeasibleErrorRateLabel.Size = new System.Drawing.Size(208, 17);
            this.preciseFeasibleErrorRateLabel.TabIndex = 55;
            this.preciseFeasibleErrorRateLabel.Text = "Feasible error rate for constraints.";
            // 
            // maxUnitCellDisplacementFactorMaskedTextBox
            // 
            this.maxUnitCellDisplacementFactorMaskedTextBox.Location = new System.Drawing.Point(360, 248);
            this.maxUnitCellDisplacementFactorMaskedTextBox.Mask = "0.009";
            this.maxUnitCellDisplacementFactorMaskedTextBox.Name = "maxUnitCellDisplacementFactorMaskedTextBox";
            this.maxUnitCellDisplacementFactorMaskedTextBox.Size = new System.Drawing.Size(56, 25);
            this.maxUnitCellDisplacementFactorMaskedTextBox.TabIndex = 53;
            // 
            // maxUnitCellDisplacementFactorLabel
            // 
            this.maxUnitCellDisplacementFactorLabel.AutoSize = true;
            this.maxUnitCellDisplacementFactorLabel.Location = new System.Drawing.Point(356, 224);
            this.maxUnitCellDisplacementFactorLabel.Name = "maxUnitCellDisplacementFactorLabel";
            this.maxUnitCellDisplacementFactorLabel.Size = new System.Drawing.Size(260, 17);
            this.maxUnitCellDisplacementFactorLabel.TabIndex = 52;
            this.maxUnitCellDisplacementFactorLabel.Text = "Maximum displacement factor for unit cell.";
            // 
            // repulsiveForceConstantLabel
            // 
            this.repulsiveForceConstantLabel.AutoSize = true;
            this.repulsiveForceConstantLabel.Location = new System.Drawing.Point(356, 152);
            this.repulsiveForceConstantLabel.Name = "repulsiveForceConstantLabel";
            this.repulsiveForceConstantLabel.Size = new System.Drawing.Size(157, 17);
            this.repulsiveForceConstantLabel.TabIndex = 45;
            this.repulsiveForceConstantLabel.Text = "Repulsive force constant.";
            // 
            // attractiveForceConstantLabel
            // 
            this.attractiveForceConstantLabel.AutoSize = true;
            this.attractiveForceConstantLabel.Location = new System.Drawing.Point(356, 80);
            this.attractiveForceConstantLabel.Name = "attractiveForceConstantLabel";
            this.attractiveForceConstantLabel.Size = new System.Drawing.Size(159, 17);
            this.attractiveForceConstantLabel.TabIndex = 43;
            this.attractiveForceConstantLabel.Text = "Attractive force constant.";
            // 
            // pressureLabel
            // 
            this.pressureLabel.AutoSize = true;
            this.pressureLabel.Location = new System.Drawing.Point(356, 8);
            this.pressureLabel.Name = "pressureLabel";
            this.pressureLabel.Size = new System.Drawing.Size(64, 17);
            this.pressureLabel.TabIndex = 41;
            this.pressureLabel.Text = "Pressure.";
            // 
            // interatomicDistanceConstrainerCutoffRatioMaskedTextBox
            // 
            this.interatomicDistanceConstrainerCutoffRatioMaskedTextBox.Location = new System.Drawing.Point(20, 176);
            this.interatomicDistanceConstrainerCutoffRatioMaskedTextBox.Mask = "0.009";
            this.interatomicDistanceConstrainerCutoffRatioMaskedTextBox.Name = "interatomicDistanceConstrainerCutoffRatioMaskedTextBox";
            this.interatomicDistanceConstrainerCutoffRatioMaskedTextBox.Size = new System.Drawing.Size(56, 25);
            this.interatomicDistanceConstrainerCutoffRatioMaskedTextBox.TabIndex = 40;
            // 
            // interatomicDistanceConstraintCutoffRatioLabel
            // 
            this.interatomicDistanceConstraintCutoffRatioLabel.AutoSize = true;
            this.interatomicDistanceConstraintCutoffRatioLabel.Location = new System.Drawing.Point(16, 152);
            this.interatomicDistanceConstraintCutoffRatioLabel.Name = "interatomicDistanceConstraintCutoffRatioLabel";
            this.interatomicDistanceConstraintCutoffRatioLabel.Size = new System.Drawing.Size(284, 17);
            this.interatomicDistanceConstraintCutoffRatioLabel.TabIndex = 39;
            this.interatomicDistanceConstraintCutoffRatioLabel.Text = "Cutoff ratio of interatomic distance constraints.";
            // 
            // interatomicDistanceTracerCutoffRatioMaskedTextBox
            // 
            this.interatomicDistanceTracerCutoffRatioMaskedTextBox.Location = new System.Drawing.Point(20, 104);
            this.interatomicDistanceTracerCutoffRatioMaskedTextBox.Mask = "0.009";
            this.interatomicDistanceTracerCutoffRatioMaskedTextBox.Name = "interatomicDistanceTracerCutoffRatioMaskedTextBox";
            this.interatomicDistanceTracerCutoffRatioMaskedTextBox.Size = new System.Drawing.Size(56, 25);
            this.interatomicDistanceTracerCutoffRatioMaskedTextBox.TabIndex = 38;
            // 
            // interatomicDistanceTracerCutoffRatioLabel
            // 
            this.interatomicDistanceTracerCutoffRatioLabel.AutoSize = true;
            this.interatomicDistanceTracerCutoffRatioLabel.Location = new System.Drawing.Point(16, 80);
            this.interatomicDistanceTracerCutoffRatioLabel.Name = "interatomicDistanceTracerCutoffRatioLabel";
            this.interatomicDistanceTracerCutoffRatioLabel.Size = new System.Drawing.Size(262, 17);
            this.interatomicDistanceTracerCutoffRatioLabel.TabIndex = 37;
            this.interatomicDistanceTracerCutoffRatioLabel.Text = "Cutoff ratio of interatomic distance tracers.";
            // 
            // interatomicDistanceConstraintCutoffRatioAngLabel
            // 
            this.interatomicDistanceConstraintCutoffRatioAngLabel.AutoSize = true;
            this.interatomicDistanceConstraintCutoffRatioAngLabel.Location = new System.Drawing.Point(80, 180);
            this.interatomicDistanceConstraintCutoffRatioAngLabel.Name = "interatomicDistanceConstraintCutoffRatioAngLabel";
            this.interatomicDistanceConstraintCutoffRatioAngLabel.Size = new System.Drawing.Size(33, 17);
            this.interatomicDistanceConstraintCutoffRatioAngLabel.TabIndex = 31;
            this.interatomicDistanceConstraintCutoffRatioAngLabel.Text = "Ang";
            // 
            // interatomicDistanceTracerCutoffRatioAngLabel
            // 
            this.interatomicDistanceTracerCutoffRatioAngLabel.AutoSize = true;
            this.interatomicDistanceTracerCutoffRatioAngLabel.Location = new System.Drawing.Point(80, 108);
            this.interatomicDistanceTracerCutoffRatioAngLabel.Name = "interatomicDistanceTracerCutoffRatioAngLabel";
            this.interatomicDistanceTracerCutoffRatioAngLabel.Size = new System.Drawing.Size(33, 17);
            this.interatomicDistanceTracerCutoffRatioAngLabel.TabIndex = 32;
            this.interatomicDistanceTracerCutoffRatioAngLabel.Text = "Ang";
            // 
            // maxStructuralOptimizingLabel
            // 
            this.maxStructuralOptimizingLabel.AutoSize = true;
            this.maxStructuralOptimizingLabel.Location = new System.Drawing.Point(14, 9);
            this.maxStructuralOptimizingLabel.Name = "maxStructuralOptimizingLabel";
            this.maxStructuralOptimizingLabel.Size = new System.Drawing.Size(253, 17);
            this.maxStructuralOptimizingLabel.TabIndex = 6;
            this.maxStructuralOptimizingLabel.Text = "Maximum steps of structural optimization.";
            // 
            // maxStructuralOptimizingMaskedTextBox
            // 
            this.maxStructuralOptimizingMaskedTextBox.Location = new System.Drawing.Point(20, 32);
            this.maxStructuralOptimizingMaskedTextBox.Mask = "99999999";
            this.maxStructuralOptimizingMaskedTextBox.Name = "maxStructuralOptimizingMaskedTextBox";
            this.maxStructuralOptimizingMaskedTextBox.Size = new System.Drawing.Size(92, 25);
            this.maxStructuralOptimizingMaskedTextBox.TabIndex = 3;
            // 
            // nextButton
            // 
            this.nextButton.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nextButton.Location = new System.Drawing.Point(368, 360);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(84, 32);
            this.nextButton.TabIndex = 52;
            this.nextButton.Text = "Next";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // backButton
            // 
            this.backButton.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backButton.Location = new System.Drawing.Point(236, 360);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(84, 32);
            this.backButton.TabIndex = 51;
            this.backButton.Text = "Back";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // IterativeBalanceOptimizationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(689, 427);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "IterativeBalanceOptimizationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TORSALIX";
            this.Load += new System.EventHandler(this.IterativeBalanceOptimizationForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem FileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolMenuItem;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.MaskedTextBox maxUnitCellDisplacementFactorMaskedTextBox;
        private System.Windows.Forms.Label maxUnitCellDisplacementFactorLabel;
        private System.Windows.Forms.Label repulsiveForceConstantLabel;
        private System.Windows.Forms.Label attractiveForceConstantLabel;
        private System.Windows.Forms.Label pressureLabel;
        private System.Windows.Forms.MaskedTextBox interatomicDistanceConstrainerCutoffRatioMaskedTextBox;
        private System.Windows.Forms.Label interatomicDistanceConstraintCutoffRatioLabel;
        private System.Windows.Forms.MaskedTextBox interatomicDistanceTracerCutoffRatioMaskedTextBox;
        private System.Windows.Forms.Label interatomicDistanceTracerCutoffRatioLabel;
        private System.Windows.Forms.Label interatomicDistanceConstraintCutoffRatioAngLabel;
        private System.Windows.Forms.Label interatomicDistanceTracerCutoffRatioAngLabel;
        private System.Windows.Forms.Label maxStructuralOptimizingLabel;
        private System.Windows.Forms.MaskedTextBox maxStructuralOptimizingMaskedTextBox;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.Button backButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox preciseFeasibleErrorRateMaskedTextBox;
        private System.Windows.Forms.Label preciseFeasibleErrorRateLabel;
        /// <summary>
        /// The three plain TextBox fields for the force constants and pressure have no mask, unlike
        /// the other inputs, so they accept signs and any number of digits.
        /// </summary>
        private System.Windows.Forms.TextBox repulsiveForceConstantTextBox;
        private System.Windows.Forms.TextBox attractiveForceConstantTextBox;
        private System.Windows.Forms.TextBox pressureTextBox;
        private System.Windows.Forms.ToolStripMenuItem openFileMenuItem;
        /// <summary>
        /// The dialog keeps its last chosen path between openings, and the reader is handed that
        /// path each time the user confirms with OK.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
