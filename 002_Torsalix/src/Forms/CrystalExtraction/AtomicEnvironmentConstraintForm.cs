/*
 * Edits the shared settings in AtomicEnvironmentConstraints: four check boxes for what must be
 * identified, and six limits that each pair a check box with an up-down. Load copies the stored
 * values into the controls, and each handler writes its control straight back (the up-down
 * handlers only while enabled), so edits take effect at once with no apply step. A limit of
 * UInt16.MaxValue means no limit, and loadLimit and the limit handlers keep that marker in step
 * with the check box. Opening a file replaces the settings and reruns Load, while Back and Next
 * only record the next step in CrystalExtractor and close.
 */
using Torsalix.ApplicationServices;
using Torsalix.IO.CrystalExtraction;
using System;
using static Torsalix.ApplicationServices.CrystalExtractor;

namespace Torsalix.Forms.CrystalExtraction
{
    /// <summary>
    /// This class represents the form to define the constraints on atomic environments.
    /// </summary>
    public partial class AtomicEnvironmentConstraintForm : Form
    {
        public AtomicEnvironmentConstraintForm()
        {
            InitializeComponent();
        }

        private void AtomicEnvironmentConstraintForm_Load(object sender, EventArgs e)
        {
            // Assigning Checked raises CheckedChanged, which writes the same flag straight back.
            identifyAtomSiteCheckBox.Checked = AtomicEnvironmentConstraints.MustIdentifyAtomSite;
            identifySiteSymmetryCheckBox.Checked = AtomicEnvironmentConstraints.MustIdentifySiteSymmetry;
            identifyCoordinationPolyhedronCheckBox.Checked = AtomicEnvironmentConstraints.MustIdentifyCoordinationPolyhedron;
            identifyCoordinationPolyhedraLinkingCheckBox.Checked = AtomicEnvironmentConstraints.MustIdensityCoordinationPolyhedraLinking;

            // Each limit goes through loadLimit, which sets both its check box and its up-down.
            // Each pair's handlers touch only that pair, so the order of these six calls does not
            // matter.
            loadLimit(maxNumAtomicEnvironmentConstraintCheckBox, maxNumAtomicEnvironmentUpDown, AtomicEnvironmentConstraints.MaxNumAtomicEnvironment);
            loadLimit(maxNumAnionicEnvironmentConstraintCheckBox, maxNumAnionicEnvironmentUpDown, AtomicEnvironmentConstraints.MaxNumAnionicEnvironment);
            loadLimit(maxNumCationicEnvironmentConstraintCheckBox, maxNumCationicEnvironmentUpDown, AtomicEnvironmentConstraints.MaxNumCationicEnvironment);
            loadLimit(maxNumAtomicEnvironmentPerElementConstraintCheckBox, maxNumAtomicEnvironmentPerElementUpDown, AtomicEnvironmentConstraints.MaxNumAtomicEnvironmentPerElement);
            loadLimit(maxNumAtomicEnvironmentPerAnionicElementConstraintCheckBox, maxNumAtomicEnvironmentPerAnionicElementUpDown, AtomicEnvironmentConstraints.MaxNumAtomicEnvironmentPerAnionicElement);
            loadLimit(maxNumAtomicEnvironmentPerCationicElementConstraintCheckBox, maxNumAtomicEnvironmentPerCationicElementUpDown, AtomicEnvironmentConstraints.MaxNumAtomicEnvironmentPerCationicElement);
        }

        private void identifyAtomSiteCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Writes on every toggle, including the one Load causes, so the stored flag follows
            // the box without any save step.
            AtomicEnvironmentConstraints.MustIdentifyAtomSite = identifyAtomSiteCheckBox.Checked;
        }

        private void identifySiteSymmetryCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            AtomicEnvironmentConstraints.MustIdentifySiteSymmetry = identifySiteSymmetryCheckBox.Checked;
        }

        private void identifyCoordinationPolyhedronCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            AtomicEnvironmentConstraints.MustIdentifyCoordinationPolyhedron = identifyCoordinationPolyhedronCheckBox.Checked;
        }

        private void identifyCoordinationPolyhedraLinkingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            AtomicEnvironmentConstraints.MustIdensityCoordinationPolyhedraLinking = identifyCoordinationPolyhedraLinkingCheckBox.Checked;
        }

        private void maxNumAtomicEnvironmentConstraintCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking stores UInt16.MaxValue, the marker that Load reads back as no limit; the
            // up-down keeps its number for when the box is checked again.
            maxNumAtomicEnvironmentUpDown.Enabled = maxNumAtomicEnvironmentConstraintCheckBox.Checked;
            // Value is a decimal. The cast drops any fraction and throws OverflowException outside
            // 0 to 65535. An up-down value of 65535 would be stored as the no-limit marker and
            // reload as an unchecked box.
            AtomicEnvironmentConstraints.MaxNumAtomicEnvironment = maxNumAtomicEnvironmentUpDown.Enabled ? (UInt16)maxNumAtomicEnvironmentUpDown.Value : UInt16.MaxValue;
        }

        private void maxNumAnionicEnvironmentConstraintCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            maxNumAnionicEnvironmentUpDown.Enabled = maxNumAnionicEnvironmentConstraintCheckBox.Checked;
            // Same pattern as the handler above, for the anionic limit. The four limit handlers
            // below repeat it, each for its own pair.
            AtomicEnvironmentConstraints.MaxNumAnionicEnvironment = maxNumAnionicEnvironmentUpDown.Enabled ? (UInt16)maxNumAnionicEnvironmentUpDown.Value : UInt16.MaxValue;
        }

        private void maxNumCationicEnvironmentConstraintCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            maxNumCationicEnvironmentUpDown.Enabled = maxNumCationicEnvironmentConstraintCheckBox.Checked;
            AtomicEnvironmentConstraints.MaxNumCationicEnvironment = maxNumCationicEnvironmentUpDown.Enabled ? (UInt16)maxNumCationicEnvironmentUpDown.Value : UInt16.MaxValue;
        }

        private void maxNumAtomicEnvironmentPerElementConstraintCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            maxNumAtomicEnvironmentPerElementUpDown.Enabled = maxNumAtomicEnvironmentPerElementConstraintCheckBox.Checked;
            AtomicEnvironmentConstraints.MaxNumAtomicEnvironmentPerElement = maxNumAtomicEnvironmentPerElementUpDown.Enabled ? (UInt16)maxNumAtomicEnvironmentPerElementUpDown.Value : UInt16.MaxValue;
        }

        private void maxNumAtomicEnvironmentPerAnionicElementConstraintCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            maxNumAtomicEnvironmentPerAnionicElementUpDown.Enabled = maxNumAtomicEnvironmentPerAnionicElementConstraintCheckBox.Checked;
            AtomicEnvironmentConstraints.MaxNumAtomicEnvironmentPerAnionicElement = maxNumAtomicEnvironmentPerAnionicElementUpDown.Enabled ? (UInt16)maxNumAtomicEnvironmentPerAnionicElementUpDown.Value : UInt16.MaxValue;
        }

        private void maxNumAtomicEnvironmentPerCationicElementConstraintCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            maxNumAtomicEnvironmentPerCationicElementUpDown.Enabled = maxNumAtomicEnvironmentPerCationicElementConstraintCheckBox.Checked;
            AtomicEnvironmentConstraints.MaxNumAtomicEnvironmentPerCationicElement = maxNumAtomicEnvironmentPerCationicElementUpDown.Enabled ? (UInt16)maxNumAtomicEnvironmentPerCationicElementUpDown.Value : UInt16.MaxValue;
        }

        // A disabled up-down stores nothing: Load parks it at 1 when a limit is unset, and that
        // must not overwrite the UInt16.MaxValue marker.

        private void maxNumAtomicEnvironmentUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Example: with the box checked, moving the up-down from 4 to 5 stores 5 at once. With
            // the box unchecked, Load setting Value to 1 leaves the stored 65535 untouched.
            if (maxNumAtomicEnvironmentUpDown.Enabled)
            {
                AtomicEnvironmentConstraints.MaxNumAtomicEnvironment = (UInt16)maxNumAtomicEnvironmentUpDown.Value;
            }
        }

        private void maxNumAnionicEnvironmentUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (maxNumAnionicEnvironmentUpDown.Enabled)
            {
                AtomicEnvironmentConstraints.MaxNumAnionicEnvironment = (UInt16)maxNumAnionicEnvironmentUpDown.Value;
            }
        }

        private void maxNumCationicEnvironmentUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (maxNumCationicEnvironmentUpDown.Enabled)
            {
                AtomicEnvironmentConstraints.MaxNumCationicEnvironment = (UInt16)maxNumCationicEnvironmentUpDown.Value;
            }
        }

        private void maxNumAtomicEnvironmentPerElementUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (maxNumAtomicEnvironmentPerElementUpDown.Enabled)
            {
                AtomicEnvironmentConstraints.MaxNumAtomicEnvironmentPerElement = (UInt16)maxNumAtomicEnvironmentPerElementUpDown.Value;
            }
        }

        private void maxNumAtomicEnvironmentPerAnionicElementUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (maxNumAtomicEnvironmentPerAnionicElementUpDown.Enabled)
            {
                AtomicEnvironmentConstraints.MaxNumAtomicEnvironmentPerAnionicElement = (UInt16)maxNumAtomicEnvironmentPerAnionicElementUpDown.Value;
            }
        }

        private void maxNumAtomicEnvironmentPerCationicElementUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (maxNumAtomicEnvironmentPerCationicElementUpDown.Enabled)
            {
                AtomicEnvironmentConstraints.MaxNumAtomicEnvironmentPerCationicElement = (UInt16)maxNumAtomicEnvironmentPerCationicElementUpDown.Value;
            }
        }

        private void openFileMenuItem_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves both the stored settings and the controls as they were.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Nothing is kept from the reader itself. The next line reloads the controls from
                // AtomicEnvironmentConstraints, so the form shows only what the read leaves there.
                new CrystalExtractionFileReader { FilePath = openFileDialog.FileName }.Read();

                // Load is called directly to refresh the controls. It does not use its sender or
                // event arguments, so passing the menu's own works.
                AtomicEnvironmentConstraintForm_Load(sender, e);
            }
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            // This form opens nothing itself. It records ChemicalCompositionConstraints as the
            // next step and closes, and settings already written by the handlers are not undone.
            CrystalExtractor.ExtractionFormType = CrystalExtractor.ExtractionFormTypes.ChemicalCompositionConstraints;
            this.Close();
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            // As with Back, every edit is already stored, so Next needs no save before recording
            // OutputModeSelect and closing.
            CrystalExtractor.ExtractionFormType = CrystalExtractor.ExtractionFormTypes.OutputModeSelect;
            this.Close();
        }

        // private methods

        /// <summary>
        /// UInt16.MaxValue marks a limit as unset. The up-down's minimum is 1, so it cannot show
        /// that marker; instead the box is unchecked, the up-down disabled and parked at 1.
        /// Enabled is set here as well, since CheckedChanged fires only when Checked changes.
        /// </summary>
        private void loadLimit(CheckBox constraintCheckBox, NumericUpDown upDown, UInt16 limit)
        {
            // Example: a stored limit of 65535 takes this branch, while 12 takes the other branch
            // and shows 12 with the box checked.
            if (limit == UInt16.MaxValue)
            {
                // Clearing Checked first lets its handler, if it fires, store the marker and
                // disable the up-down. Value is set only after Enabled is false, so the
                // ValueChanged handler skips writing 1 over the marker.
                constraintCheckBox.Checked = false;
                upDown.Enabled = false;
                upDown.Value = 1;
            }
            else
            {
                // Value is set before Checked so that the CheckedChanged raised by the next line,
                // which stores the up-down's Value, stores this limit rather than the old one. A
                // stored 0, below the up-down's minimum of 1, would make this assignment throw
                // ArgumentOutOfRangeException.
                upDown.Value = limit;
                constraintCheckBox.Checked = true;
                upDown.Enabled = true;
            }
        }
    }
}
