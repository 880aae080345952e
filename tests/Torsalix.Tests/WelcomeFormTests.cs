/*
 * Each welcome-page choice is tested by clicking its button on a shown welcome form, then checking
 * that the form is hidden and that the static wizard stores were switched. The right store should
 * be activated, its mode set and its first page type chosen.
 */
using Torsalix.ApplicationServices;
using Torsalix.Forms;

// The wizards keep their state in static stores, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Torsalix.Tests
{
    public class WelcomeFormTests
    {
        [Theory]
        [InlineData("predictButton", false)]
        [InlineData("supercomputerButton", true)]
        public void APredictionChoiceOpensTheComputerSettingPageInItsMode(string button, bool supercomputing)
        {
            var mode = supercomputing ? CrystalPredictor.OperationModes.SupercomputingSupport : CrystalPredictor.OperationModes.Execution;
            // Both flags are cleared first because the static stores keep values from earlier
            // tests.
            CrystalPredictor.Activated = false;
            CrystalExtractor.Activated = false;
            // The store starts in the opposite mode, so the mode check can pass only if the click
            // set it.
            CrystalPredictor.OperationMode = supercomputing ? CrystalPredictor.OperationModes.Execution : CrystalPredictor.OperationModes.SupercomputingSupport;

            Assert.False(Choose(button).Visible);

            Assert.True(CrystalPredictor.Activated);
            Assert.False(CrystalExtractor.Activated);
            Assert.Equal(mode, CrystalPredictor.OperationMode);
            Assert.Equal(CrystalPredictor.PredictionFormTypes.ComputerSetting, CrystalPredictor.PredictionFormType);
        }

        [Fact]
        public void TheExtractionChoiceOpensTheComputerSettingsPage()
        {
            CrystalPredictor.Activated = false;
            CrystalExtractor.Activated = false;

            Assert.False(Choose("extractButton").Visible);

            Assert.True(CrystalExtractor.Activated);
            Assert.False(CrystalPredictor.Activated);
            Assert.Equal(CrystalExtractor.ExtractionFormTypes.ComputerSettings, CrystalExtractor.ExtractionFormType);
        }

        internal static WelcomeForm Choose(string button)
        {
            var form = new WelcomeForm();
            // Shown first, because PerformClick does nothing on a button that cannot be selected,
            // as on a hidden form.
            form.Show();
            ((Button)form.Controls[button]).PerformClick();
            return form;
        }
    }
}
