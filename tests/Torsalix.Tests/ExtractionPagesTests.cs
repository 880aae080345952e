/*
 * Drives the extraction wizard through CrystalExtractor.Execute and checks what each page writes
 * back into the static constraint objects held by CrystalExtractor. Each test first replaces the
 * constraint objects it reads and sets ExtractionFormType to the page to start on. It then passes
 * FormDriver.Run an action that finds controls by name, fills them and clicks a button. Run
 * returns the names of the forms that appeared, so every test checks both the stored values and
 * where navigation went. Tests that pick A or Q in a combo box call ConstrainSymbolsAAndQ first.
 */
using ChemToolkit.Generic;
using Torsalix.ApplicationServices;
using Torsalix.IO.CrystalExtraction;
using Torsalix.MathematicalCrystalChemistry.ChemicalElements;
using Torsalix.MathematicalCrystalChemistry.Extraction;

namespace Torsalix.Tests
{
    public class ExtractionPagesTests
    {
        [Fact]
        public void TheVertexPageStoresASharingAndAFrustrationAndGoesOnToTheEdgePage()
        {
            ConstrainSymbolsAAndQ();
            // Fresh objects mean the Single calls below see only what this run adds, not entries
            // another test left on the static properties.
            CrystalExtractor.CoordinationLinkingConstraints = new CoordinationLinkingConstraints();
            CrystalExtractor.GeometricalFrustrationConstraints = new GeometricalFrustrationConstraints();
            CrystalExtractor.ExtractionFormType = CrystalExtractor.ExtractionFormTypes.VertexSharingConstraints;

            var pages = FormDriver.Run(CrystalExtractor.Execute, page =>
            {
                // Builds A's vertex sharing in steps: A is picked and its constraint started, Q
                // with count 4 is added to it, and the sharing is then stored. The assertion below
                // reads it back as Q4.
                FormDriver.Find<ComboBox>(page, "feasibleVertexSharingElementComboBox").SelectedItem = "A";
                FormDriver.Click(page, "feasibleVertexSharingConstrainButton");
                FormDriver.Find<ComboBox>(page, "additionalFeasibleVertexSharedElementComboBox").SelectedItem = "Q";
                FormDriver.Find<NumericUpDown>(page, "feasibleNumVertexSharingUpDown").Value = 4;
                FormDriver.Click(page, "feasibleVertexSharedElementAddButton");
                FormDriver.Click(page, "feasibleVertexSharingAddButton");
                // The frustration is picked as Q then A, yet the assertion expects the pair keyed
                // by A with value Q, so the stored pair does not follow the picking order.
                FormDriver.Find<ComboBox>(page, "vertexSharedFormerElementComboBox").SelectedItem = "Q";
                FormDriver.Find<ComboBox>(page, "vertexSharedLatterElementComboBox").SelectedItem = "A";
                FormDriver.Click(page, "vertexSharingFrustrationAddButton");
                FormDriver.Click(page, "nextButton");
            });

            // Exactly two names: the page acted on and the edge page that Next leads to.
            Assert.Equal(new[] { "VertexSharingConstraintForm", "EdgeSharingConstraintForm" }, pages);
            Assert.Equal("Q4", CrystalExtractor.CoordinationLinkingConstraints.GetFeasibleVertexSharings(new SuperAtomicSymbol("A")).Single().ToShortString());
            var frustration = CrystalExtractor.GeometricalFrustrationConstraints.GetFeasibleVertexSharingFrustrations().Single();
            Assert.Equal("A-Q", frustration.Key + "-" + frustration.Value);
        }

        [Theory]
        [InlineData("Vertex", "EdgeSharingConstraintForm")]
        [InlineData("Edge", "FaceSharingConstraintForm")]
        [InlineData("Face", "ChemicalCompositionConstraintForm")]
        public void AFrustrationRemovedOnASharingPageIsNoLongerStoredAndTheOtherSharingsKeepTheirs(string sharing, string nextPage)
        {
            ConstrainSymbolsAAndQ();
            var frustrations = new GeometricalFrustrationConstraints();
            frustrations.AddFeasibleVertexSharingFrustrations(new SuperAtomicSymbol("A"), new SuperAtomicSymbol("Q"));
            frustrations.AddFeasibleEdgeSharingFrustrations(new SuperAtomicSymbol("A"), new SuperAtomicSymbol("Q"));
            frustrations.AddFeasibleFaceSharingFrustrations(new SuperAtomicSymbol("A"), new SuperAtomicSymbol("Q"));
            CrystalExtractor.GeometricalFrustrationConstraints = frustrations;
            // Builds the enum name from the data row, so Vertex gives VertexSharingConstraints and
            // one body covers all three sharing pages.
            CrystalExtractor.ExtractionFormType = (CrystalExtractor.ExtractionFormTypes)Enum.Parse(typeof(CrystalExtractor.ExtractionFormTypes), sharing + "SharingConstraints");

            var pages = FormDriver.Run(CrystalExtractor.Execute, page =>
            {
                // Control names follow the same pattern: for Edge this selects
                // feasibleEdgeSharingFrustrationsListBox and clicks
                // edgeSharingFrustrationRemoveButton. Index 0 is the single A-Q pair stored for
                // that kind.
                FormDriver.Find<ListBox>(page, "feasible" + sharing + "SharingFrustrationsListBox").SelectedIndex = 0;
                FormDriver.Click(page, sharing.ToLowerInvariant() + "SharingFrustrationRemoveButton");
                FormDriver.Click(page, "nextButton");
            });

            Assert.Equal(new[] { sharing + "SharingConstraintForm", nextPage }, pages);
            var stored = CrystalExtractor.GeometricalFrustrationConstraints;
            var left = new Dictionary<string, int> { ["Vertex"] = stored.GetFeasibleVertexSharingFrustrations().Count,
                ["Edge"] = stored.GetFeasibleEdgeSharingFrustrations().Count, ["Face"] = stored.GetFeasibleFaceSharingFrustrations().Count };
            Assert.Equal(0, left[sharing]);
            // Three pairs were stored and one was removed, so 2 remain. Together with the zero
            // above, this shows the removal touched only the page's own kind of sharing.
            Assert.Equal(2, left.Values.Sum());
        }

        [Fact]
        public void TheInfeasiblePolyhedronPageStoresAnIonicAndACovalentCompositionAndGoesOnToTheVertexPage()
        {
            ConstrainSymbolsAAndQ();
            CrystalExtractor.CoordinationPolyhedronConstraints = new CoordinationPolyhedronConstraints();
            CrystalExtractor.ExtractionFormType = CrystalExtractor.ExtractionFormTypes.InfeasibleCoordinationPolyhedra;

            var pages = FormDriver.Run(CrystalExtractor.Execute, page =>
            {
                // The ionic and covalent halves of the page use matching control names, so one
                // loop stores A's composition Q3 in each.
                foreach (string bond in new[] { "Ionic", "Covalent" })
                {
                    FormDriver.Find<ComboBox>(page, "infeasible" + bond + "CoordinationElementsComboBox").SelectedItem = "A";
                    FormDriver.Click(page, "infeasible" + bond + "CoordinationCompositionConstrainButton");
                    FormDriver.Find<ComboBox>(page, "additional" + bond + "CoordinatedElementComboBox").SelectedItem = "Q";
                    FormDriver.Find<NumericUpDown>(page, "additional" + bond + "CoordinatedElementAddingUpDown").Value = 3;
                    FormDriver.Click(page, "additional" + bond + "CoordinatedElementAddButton");
                    FormDriver.Click(page, "infeasible" + bond + "CoordinationCompositionAddButton");
                }
                FormDriver.Click(page, "nextButton");
            });

            // Next on this page leads to the vertex sharing page, the start page of the first
            // test.
            Assert.Equal(new[] { "CoordinationPolyhedronInfeasibilityForm", "VertexSharingConstraintForm" }, pages);
            var polyhedra = CrystalExtractor.CoordinationPolyhedronConstraints;
            Assert.Equal("Q3", polyhedra.GetInfeasibleIonicCoordinationCompositions(new SuperAtomicSymbol("A")).Single().ToShortString());
            Assert.Equal("Q3", polyhedra.GetInfeasibleCovalentCoordinationCompositions(new SuperAtomicSymbol("A")).Single().ToShortString());
        }

        [Fact]
        public void TheAtomicEnvironmentPageStoresItsChoicesAndGoesOnToTheOutputModePage()
        {
            CrystalExtractor.AtomicEnvironmentConstraints = new AtomicEnvironmentConstraints();
            CrystalExtractor.ExtractionFormType = CrystalExtractor.ExtractionFormTypes.AtomicEnvironmentConstraints;

            var pages = FormDriver.Run(CrystalExtractor.Execute, page =>
            {
                FormDriver.Find<CheckBox>(page, "identifySiteSymmetryCheckBox").Checked = false;
                FormDriver.Find<CheckBox>(page, "maxNumAtomicEnvironmentConstraintCheckBox").Checked = true;
                // The limit of 12 counts only because its box is checked first.
                FormDriver.Find<NumericUpDown>(page, "maxNumAtomicEnvironmentUpDown").Value = 12;
                FormDriver.Click(page, "nextButton");
            });

            Assert.Equal(new[] { "AtomicEnvironmentConstraintForm", "CrystalExtractionOutputModeSelectForm" }, pages);
            Assert.False(CrystalExtractor.AtomicEnvironmentConstraints.MustIdentifySiteSymmetry);
            Assert.Equal(12, CrystalExtractor.AtomicEnvironmentConstraints.MaxNumAtomicEnvironment);
            // The anionic box was never touched on a fresh object, and the test expects
            // ushort.MaxValue, the same value the next test expects after unchecking a stored
            // limit.
            Assert.Equal(ushort.MaxValue, CrystalExtractor.AtomicEnvironmentConstraints.MaxNumAnionicEnvironment);
        }

        [Fact]
        public void UncheckingAStoredLimitStoresTheUnconstrainedMarkerAndBackReturnsToTheCompositionPage()
        {
            CrystalExtractor.AtomicEnvironmentConstraints = new AtomicEnvironmentConstraints { MaxNumAnionicEnvironment = 7 };
            CrystalExtractor.ExtractionFormType = CrystalExtractor.ExtractionFormTypes.AtomicEnvironmentConstraints;
            bool shownChecked = false;

            var pages = FormDriver.Run(CrystalExtractor.Execute, page =>
            {
                var constrain = FormDriver.Find<CheckBox>(page, "maxNumAnionicEnvironmentConstraintCheckBox");
                // Read while the page is open: a stored 7 must show as a checked box holding 7.
                shownChecked = constrain.Checked && FormDriver.Find<NumericUpDown>(page, "maxNumAnionicEnvironmentUpDown").Value == 7;
                constrain.Checked = false;
                // Back is clicked instead of Next, so the assertion on the stored value shows that
                // leaving backwards also writes the unchecked limit.
                FormDriver.Click(page, "backButton");
            });

            Assert.True(shownChecked);
            Assert.Equal(new[] { "AtomicEnvironmentConstraintForm", "ChemicalCompositionConstraintForm" }, pages);
            Assert.Equal(ushort.MaxValue, CrystalExtractor.AtomicEnvironmentConstraints.MaxNumAnionicEnvironment);
        }

        [Fact]
        public void UncheckingTheElementSetsOnTheCompositionPageDropsThemWhenItGoesOn()
        {
            ConstrainSymbolsAAndQ();
            var compositions = new ChemicalCompositionConstraints();
            compositions.FeasibleSuperChemicalSystem.Add(new SuperAtomicSymbol("A"));
            compositions.NecessarySuperChemicalElements.Add(new SuperAtomicSymbol("A"));
            compositions.InfeasibleSuperChemicalElements.Add(new SuperAtomicSymbol("Q"));
            CrystalExtractor.ChemicalCompositionConstraints = compositions;
            CrystalExtractor.ExtractionFormType = CrystalExtractor.ExtractionFormTypes.ChemicalCompositionConstraints;

            var pages = FormDriver.Run(CrystalExtractor.Execute, page =>
            {
                // All three sets were filled above. Unchecking their boxes must leave them empty
                // once Next stores the page.
                foreach (string box in new[] { "feasibleChemicalSystemCheckBox", "necessarySuperChemicalElementCheckBox", "infeasibleSuperChemicalElementsCheckBox" })
                    FormDriver.Find<CheckBox>(page, box).Checked = false;
                FormDriver.Click(page, "nextButton");
            });

            Assert.Equal(new[] { "ChemicalCompositionConstraintForm", "AtomicEnvironmentConstraintForm" }, pages);
            Assert.True(CrystalExtractor.ChemicalCompositionConstraints.FeasibleSuperChemicalSystem.IsEmpty());
            Assert.Empty(CrystalExtractor.ChemicalCompositionConstraints.NecessarySuperChemicalElements);
            Assert.Empty(CrystalExtractor.ChemicalCompositionConstraints.InfeasibleSuperChemicalElements);
        }

        [Fact]
        public void OpenFileOnTheCompositionPageReloadsALimitThatTheFileLeavesUnset()
        {
            // A folder of its own, which the dialog opens in next time: Mono's file dialog can deadlock while it
            // makes thumbnails of the images in its folder.
            string file = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "input.txt");
            // The file is written from a fresh composition object, so the read should leave the
            // atom limit at ushort.MaxValue, as the assertion below expects.
            CrystalExtractor.ChemicalCompositionConstraints = new ChemicalCompositionConstraints();
            new CrystalExtractionFileWriter { FilePath = file }.CreateFile();
            CrystalExtractor.ExtractionFormType = CrystalExtractor.ExtractionFormTypes.ChemicalCompositionConstraints;
            bool shownUnset = false;

            var pages = FormDriver.Run(CrystalExtractor.Execute, page =>
            {
                // Setting a limit of 5 before opening gives the reload something to undo.
                FormDriver.Find<CheckBox>(page, "maxNumAtomsConstraintCheckBox").Checked = true;
                FormDriver.Find<NumericUpDown>(page, "maxNumAtomsUpDown").Value = 5;
                // The second delegate passed to Run answers the open dialog with the file path.
                // The dialog also shows up in pages as DialogForm.
                FormDriver.ClickMenu(page, "openFileMenuItem");
                shownUnset = !FormDriver.Find<CheckBox>(page, "maxNumAtomsConstraintCheckBox").Checked;
                // Closing the page directly ends the run without Next or Back, so the stored limit
                // checked below is what the file read left.
                page.Close();
            }, dialog => FormDriver.OpenFile(dialog, file));

            Assert.Equal(new[] { "ChemicalCompositionConstraintForm", "DialogForm" }, pages);
            Assert.True(shownUnset);
            Assert.Equal(ushort.MaxValue, CrystalExtractor.ChemicalCompositionConstraints.MaxNumAtomsPerUnitCell);
            File.Delete(file);
        }

        /// <summary>Symbol A stands for Si and Q for O, the symbols that the pages offer in their pickers.</summary>
        private static void ConstrainSymbolsAAndQ()
        {
            // A new object replaces whatever another test stored, so A and Q are the only symbols
            // constrained.
            var elements = new ChemicalElementConstraints();
            elements.AddFeasibleAtomicNumber(new SuperAtomicSymbol("A"), ElementSymbol.ParseElementSymbol("Si").ToAtomicNumber());
            elements.AddFeasibleAtomicNumber(new SuperAtomicSymbol("Q"), ElementSymbol.ParseElementSymbol("O").ToAtomicNumber());
            CrystalExtractor.ChemicalElementConstraints = elements;
        }
    }
}
