/*
 * Drives the crystal extraction wizard through its pages with FormDriver and checks which pages
 * appear and what the stores on CrystalExtractor hold afterwards. Other tests check what reaches
 * the configuration file, and that CrystalExtractionFileReader reads back unchanged the input file
 * CrystalExtractionFileWriter wrote. CrystalExtractor keeps its settings and constraints in static
 * stores that all tests share, so each test first replaces them, with ResetStores or a new
 * ComputerSetting, and sets ExtractionFormType to choose the first page. KeepingConfigFile
 * restores the host's config file, which the computer-settings page writes, while Fill and Write
 * supply the round-trip data.
 */
using System.Configuration;
using System.Globalization;
using ChemToolkit.Generic;
using Torsalix.ApplicationServices;
using Torsalix.IO.CrystalExtraction;
using Torsalix.MathematicalCrystalChemistry.ChemicalElements;
using Torsalix.MathematicalCrystalChemistry.Extraction;
using Extractor = Torsalix.ApplicationServices.CrystalExtractor;
using Criterions = Torsalix.MathematicalCrystalChemistry.Extraction.CrystalExtractionComputerSetting.CrystalOutputCriterions;

namespace Torsalix.Tests
{
    public class ExtractionWizardTests
    {
        [Fact]
        public void TheWizardFromTheWelcomeChoiceWritesTheInputFileAndStartsTheSolverWithIt()
        {
            // The folder name holds a space and '&', so the path must pass unchanged into the file
            // and into what the solver prints; the random parent folder is deleted at the end.
            string work = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "work & dir");
            Directory.CreateDirectory(work);
            ResetStores();
            // Set from inside the solver run, so the page names can be checked after it.
            List<string> pages = null;
            // The welcome window's choice, as Program.Main runs it before CrystalExtractor.Execute.
            WelcomeFormTests.Choose("extractButton");
            Action<Form> next = page => FormDriver.Click(page, "nextButton");

            // One handler per page shown, in turn: the computer-settings page gets both folders,
            // nine pages are passed with Next, the output-mode page picks crystal structure type
            // and the execution page starts the run. That makes 1 + 9 + 1 + 1 = 12 handlers for
            // the 12 pages listed below. RunWithSolver returns what the solver printed.
            string solverOutput = FormDriver.RunWithSolver(() => pages = KeepingConfigFile(() => FormDriver.Run(Extractor.Execute,
                page => { FormDriver.Find<TextBox>(page, "cifFolderTextBox").Text = work; FormDriver.Find<TextBox>(page, "outputFolderTextBox").Text = work; next(page); },
                next, next, next, next, next, next, next, next, next,
                page => { FormDriver.Find<RadioButton>(page, "crystalStructureTypeRadioButton").Checked = true; next(page); },
                page => FormDriver.Click(page, "executeButton"))));

            Assert.Equal(new[] { "CrystalExtractionComputerSettingForm", "ChemicalElementFeasibilityForm", "ChemicalElementInfeasibilityForm",
                "CoordinationPolyhedronFeasibilityForm", "CoordinationPolyhedronInfeasibilityForm", "VertexSharingConstraintForm", "EdgeSharingConstraintForm",
                "FaceSharingConstraintForm", "ChemicalCompositionConstraintForm", "AtomicEnvironmentConstraintForm", "CrystalExtractionOutputModeSelectForm",
                "CrystalExtractionExecutionForm" }, pages);
            // The radio choice on the output-mode page is stored as the output criterion.
            Assert.Equal(Criterions.Crystal_structure_type, Extractor.ComputerSetting.CrystalOutputCriterion);
            // The work folder must hold exactly one file, the input file the wizard wrote.
            string inputFile = Assert.Single(Directory.GetFiles(work));
            // The solver prints the mode and the input path, then the file's '&' headers in order,
            // so the computer-settings section must come first.
            Assert.Contains("crystal extraction, input file " + inputFile + "\n&CRYSTAL_EXTRACTION_COMPUTER_SETTINGS\n", solverOutput);
            Directory.Delete(Path.GetDirectoryName(work), true);
        }

        [Fact]
        public void TheSubstructureChoiceGoesThroughTheSubstructurePageAndBackReturnsToTheChoice()
        {
            ResetStores();
            // Starts on the output-mode page instead of the first wizard page.
            Extractor.ExtractionFormType = Extractor.ExtractionFormTypes.OutputModeSelect;

            // Picks substructure type and goes on, goes back from the substructure page, then
            // closes the message box that appears.
            var pages = FormDriver.Run(Extractor.Execute,
                page => { FormDriver.Find<RadioButton>(page, "substructureTypeRadioButton").Checked = true; FormDriver.Click(page, "nextButton"); },
                page => FormDriver.Click(page, "backButton"),
                messageBox => messageBox.Close());

            // Back stores the page's fields too, and tells that no substructure is defined yet.
            Assert.Equal(new[] { "CrystalExtractionOutputModeSelectForm", "SubstructureDefinitionForm", "MessageBoxForm", "CrystalExtractionOutputModeSelectForm" }, pages);
            // The choice stays stored after Back.
            Assert.Equal(Criterions.Substructure_type, Extractor.ComputerSetting.CrystalOutputCriterion);
        }

        [Theory]
        [InlineData("en-US")]
        [InlineData("de-DE")]
        public void OpenFileReloadsEverySectionTheWizardWrote(string culture)
        {
            // The thread culture is swapped, and set back at the end, to check that number
            // formatting does not follow it; de-DE writes decimal commas.
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            ResetStores();
            Fill();
            // Write returns the file's text for the comparisons below.
            string written = Write(Path.Combine(folder, "written.txt"));
            // Every section holds something, so every section is read back below.
            Assert.DoesNotMatch(@"\n&\w+\n\n", written);
            // The solver reads decimal points, whatever the culture.
            Assert.DoesNotMatch(@"\d,\d", written);

            ResetStores();
            // This entry is not in the file; since the rewritten text must equal the written one,
            // the entry must not outlast Read.
            Extractor.ChemicalElementConstraints.AddFeasibleAtomicNumber(new SuperAtomicSymbol("Z"), ElementSymbol.ParseElementSymbol("Cu").ToAtomicNumber());
            // As the File > Open File handlers of the pages read a file.
            new CrystalExtractionFileReader { FilePath = Path.Combine(folder, "written.txt") }.Read();

            // Every section read back and written again gives the same text, character for
            // character.
            Assert.Equal(written, Write(Path.Combine(folder, "rewritten.txt")));
            Directory.Delete(folder, true);
            Thread.CurrentThread.CurrentCulture = currentCulture;
        }

        [Fact]
        public void TheComputerSettingsPageKeepsItsFoldersInTheConfigFileForTheNextStart()
        {
            // Folder names with '&' and a space, each under its own random parent that is deleted
            // at the end.
            string cif = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "cif & db");
            string work = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "work dir");
            Directory.CreateDirectory(cif);
            Directory.CreateDirectory(work);
            // A fresh setting, and the wizard opens on the computer-settings page.
            Extractor.ComputerSetting = new CrystalExtractionComputerSetting();
            Extractor.ExtractionFormType = Extractor.ExtractionFormTypes.ComputerSettings;

            // The settings are read inside the call, before KeepingConfigFile puts the old file
            // back.
            var settings = KeepingConfigFile(() =>
            {
                var pages = FormDriver.Run(Extractor.Execute, page =>
                {
                    FormDriver.Find<TextBox>(page, "cifFolderTextBox").Text = cif;
                    FormDriver.Find<TextBox>(page, "outputFolderTextBox").Text = work;
                    FormDriver.Click(page, "nextButton");
                });
                Assert.Equal(new[] { "CrystalExtractionComputerSettingForm", "ChemicalElementFeasibilityForm" }, pages);
                // The next start reads the same file through ConfigurationManager.AppSettings.
                return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
            });

            // The folders are kept under these two keys.
            Assert.Equal(cif, settings["CifDatabaseFolderPath"].Value);
            Assert.Equal(work, settings["CrystalExtractionWorkFolderPath"].Value);
            Directory.Delete(Path.GetDirectoryName(cif), true);
            Directory.Delete(Path.GetDirectoryName(work), true);
        }

        [Fact]
        public void TheComputerSettingsPageShowsTheStoredSymmetrization()
        {
            Extractor.ComputerSetting = new CrystalExtractionComputerSetting();
            Extractor.ExtractionFormType = Extractor.ExtractionFormTypes.ComputerSettings;
            // Overwritten by the handler with the box's state; the handler then closes the page.
            bool shown = true;

            FormDriver.Run(Extractor.Execute, page => { shown = FormDriver.Find<CheckBox>(page, "enableSymmetrizationCheckBox").Checked; page.Close(); });

            // The box must show the value a new CrystalExtractionComputerSetting holds.
            Assert.Equal(Extractor.ComputerSetting.EnableSymmetrization, shown);
        }

        [Fact]
        public void NextWithAnEmptyNumberTellsSoAndStaysOnTheComputerSettingsPage()
        {
            // The temp folder exists and serves as both folders.
            string folder = Path.GetTempPath();
            Extractor.ComputerSetting = new CrystalExtractionComputerSetting();
            Extractor.ExtractionFormType = Extractor.ExtractionFormTypes.ComputerSettings;

            var pages = FormDriver.Run(Extractor.Execute, page =>
            {
                FormDriver.Find<TextBox>(page, "cifFolderTextBox").Text = folder;
                FormDriver.Find<TextBox>(page, "outputFolderTextBox").Text = folder;
                // An empty mask leaves the space-group precision without a number.
                FormDriver.Find<MaskedTextBox>(page, "spaceGroupPrecisionMaskedTextBox").Text = "";
                FormDriver.Click(page, "nextButton");
            });

            // Next shows a message box, and the same page returns instead of the next one.
            Assert.Equal(new[] { "CrystalExtractionComputerSettingForm", "MessageBoxForm", "CrystalExtractionComputerSettingForm" }, pages);
            // The stored page stays on computer settings.
            Assert.Equal(Extractor.ExtractionFormTypes.ComputerSettings, Extractor.ExtractionFormType);
        }

        /// <summary>
        /// The computer-settings page saves its folders into the test host's config file; it is put back afterwards.
        /// </summary>
        private static T KeepingConfigFile<T>(Func<T> run)
        {
            // Path of the test host's config file. If it did not exist before, it is deleted
            // afterwards; otherwise its old text is written back. Both happen in finally, so this
            // holds even when run throws.
            string configFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            string configText = File.Exists(configFile) ? File.ReadAllText(configFile) : null;
            try
            {
                return run();
            }
            finally
            {
                if (configText == null)
                    File.Delete(configFile);
                else
                    File.WriteAllText(configFile, configText);
            }
        }

        /// <summary>
        /// Replaces all nine static stores with new instances, so no values from an earlier test
        /// remain.
        /// </summary>
        private static void ResetStores()
        {
            Extractor.ComputerSetting = new CrystalExtractionComputerSetting();
            Extractor.SpaceGroupConstraints = new SpaceGroupConstraints();
            Extractor.ChemicalElementConstraints = new ChemicalElementConstraints();
            Extractor.CoordinationPolyhedronConstraints = new CoordinationPolyhedronConstraints();
            Extractor.CoordinationLinkingConstraints = new CoordinationLinkingConstraints();
            Extractor.GeometricalFrustrationConstraints = new GeometricalFrustrationConstraints();
            Extractor.ChemicalCompositionConstraints = new ChemicalCompositionConstraints();
            Extractor.AtomicEnvironmentConstraints = new AtomicEnvironmentConstraints();
            Extractor.SubstructureDefinition = new SubstructureDefinition();
        }

        /// <summary>
        /// Values in every section, none of them a default (after the sample input file).
        /// </summary>
        private static void Fill()
        {
            // Three super atomic symbols used across all sections below.
            SuperAtomicSymbol a = new("A"), g = new("G"), q = new("Q");
            var setting = Extractor.ComputerSetting;
            setting.ExtractionThreading = 8;
            // Paths with a space and '&' check that such characters survive the round trip.
            setting.CifDatabaseFolderPath = "/data/cif & db";
            setting.WorkFolderPath = "/data/work dir";
            setting.CrystalOutputCriterion = Criterions.Substructure_type;
            setting.ChemicalBondCriterion = CrystalExtractionComputerSetting.ChemicalBondCriterions.Atomic_radius;
            setting.EnableCovalentBonds = true;
            setting.EnableSymmetrization = true;
            // Fractional values such as 0.25 would be written with a comma under de-DE if
            // formatting followed the culture.
            setting.AtomOverlapThresholdDistance = 0.25;
            setting.LowerBoundInteratomicDistance = 0.75;
            setting.ChemicalBondingThresholdDistance = 1.25;
            setting.SpaceGroupPrecision = 0.5;
            Extractor.SpaceGroupConstraints.SetFeasibleSpaceGroupNumberRange(2, 194);

            var elements = Extractor.ChemicalElementConstraints;
            // Feasible entries of each kind (atomic numbers, ions, charges and categories) spread
            // over A, G and Q.
            elements.AddFeasibleAtomicNumber(a, Element("Si"));
            elements.AddFeasibleAtomicNumber(a, Element("Ti"));
            elements.AddFeasibleIonicAtomicNumber(a, new IonicAtomicNumber(Element("Fe"), new FormalCharge(3)));
            elements.AddFeasibleIonicAtomicNumber(a, new IonicAtomicNumber(Element("Si"), new FormalCharge(0)));
            elements.AddFeasibleFormalCharge(a, new FormalCharge(1));
            elements.AddFeasibleFormalCharge(a, new FormalCharge(4));
            elements.AddFeasibleChemicalElementCategory(a, SuperAtomicSymbol.ChemicalElementCategories.Transition_element);
            elements.AddFeasibleChemicalElementCategory(g, SuperAtomicSymbol.ChemicalElementCategories.Alkali_metal);
            elements.AddFeasibleAtomicNumber(q, Element("O"));
            elements.AddFeasibleFormalCharge(q, new FormalCharge(-2));
            elements.AddFeasibleFormalCharge(q, new FormalCharge(-1));
            // One infeasible entry of each kind, so the infeasibility section is filled too.
            elements.AddInfeasibleAtomicNumber(a, Element("Fe"));
            elements.AddInfeasibleIonicAtomicNumber(a, new IonicAtomicNumber(Element("Mn"), new FormalCharge(-1)));
            elements.AddInfeasibleFormalCharge(g, new FormalCharge(2));
            elements.AddInfeasibleChemicalElementCategory(a, SuperAtomicSymbol.ChemicalElementCategories.Lanthanide);

            var polyhedra = Extractor.CoordinationPolyhedronConstraints;
            // Plain, covalent and ionic coordination compositions, plus point symmetries, for the
            // polyhedron sections.
            polyhedra.AddFeasibleCoordinationCompositions(a, Composition(q, 4));
            polyhedra.AddFeasibleCoordinationCompositions(a, Composition(q, 6));
            polyhedra.AddFeasibleCovalentCoordinationCompositions(a, Composition(q, 4));
            polyhedra.AddFeasibleIonicCoordinationCompositions(a, Composition(q, 6));
            polyhedra.AddFeasibleCoordinationSymmetry(a, CoordinationPolyhedronConstraints.PointSymmetries.S4);
            polyhedra.AddFeasibleCoordinationSymmetry(a, CoordinationPolyhedronConstraints.PointSymmetries.m);
            polyhedra.AddInfeasibleCoordinationCompositions(q, Composition(a, 2, q, 1));
            polyhedra.AddInfeasibleCovalentCoordinationCompositions(q, Composition(a, 3));
            polyhedra.AddInfeasibleIonicCoordinationCompositions(q, Composition(g, 1, a, 1));

            var linkings = Extractor.CoordinationLinkingConstraints;
            // Sharing rules and frustrations for vertex, edge and face, for the linking sections.
            linkings.AddFeasibleVertexSharing(q, Composition(a, 2, q, 1));
            linkings.AddFeasibleEdgeSharing(q, Composition(a, 2));
            linkings.AddFeasibleFaceSharing(a, Composition(q, 4));
            linkings.AddInfeasibleVertexSharedSuperChemicalElements(a, g);
            linkings.AddInfeasibleEdgeSharedSuperChemicalElements(a, a);
            linkings.AddInfeasibleEdgeSharedSuperChemicalElements(a, g);
            linkings.AddInfeasibleFaceSharedSuperChemicalElements(a, a);
            Extractor.GeometricalFrustrationConstraints.AddFeasibleVertexSharingFrustrations(q, a);
            Extractor.GeometricalFrustrationConstraints.AddFeasibleEdgeSharingFrustrations(a, a);
            Extractor.GeometricalFrustrationConstraints.AddFeasibleFaceSharingFrustrations(a, g);

            var composition = Extractor.ChemicalCompositionConstraints;
            composition.IsFeasiblePartialOccupation = true;
            composition.MaxNumAtomsPerUnitCell = 120;
            composition.MaxNumChemicalElements = 4;
            composition.FeasibleNumChemicalElements = 3;
            composition.FeasibleNumAnionicChemicalElements = 1;
            composition.FeasibleNumCationicChemicalElements = 2;
            composition.FeasibleSuperChemicalSystem.Add(a);
            composition.FeasibleSuperChemicalSystem.Add(g);
            composition.FeasibleSuperChemicalSystem.Add(q);
            composition.NecessarySuperChemicalElements.Add(a);
            composition.NecessarySuperChemicalElements.Add(q);
            composition.InfeasibleSuperChemicalElements.Add(g);

            var environments = Extractor.AtomicEnvironmentConstraints;
            environments.MustIdentifyAtomSite = true;
            environments.MustIdentifySiteSymmetry = false;
            environments.MustIdentifyCoordinationPolyhedron = false;
            environments.MustIdensityCoordinationPolyhedraLinking = false;
            environments.MaxNumAtomicEnvironment = 12;
            environments.MaxNumAnionicEnvironment = 5;
            environments.MaxNumCationicEnvironment = 6;
            environments.MaxNumAtomicEnvironmentPerElement = 4;
            environments.MaxNumAtomicEnvironmentPerAnionicElement = 2;
            environments.MaxNumAtomicEnvironmentPerCationicElement = 3;

            // The substructure section: radius, ratio and a super chemical system of A and Q.
            Extractor.SubstructureDefinition.MaxCorrelationRadius = 4.5;
            Extractor.SubstructureDefinition.MaxCorrelationDistanceThresholdRatio = 1.5;
            Extractor.SubstructureDefinition.SuperChemicalSystem.Add(a);
            Extractor.SubstructureDefinition.SuperChemicalSystem.Add(q);
        }

        private static AtomicNumber Element(string symbol)
        {
            return ElementSymbol.ParseElementSymbol(symbol).ToAtomicNumber();
        }

        /// <summary>
        /// Builds a composition of one symbol, or of two when other is given; called with A, 2, Q,
        /// 1 it holds A2 and Q1.
        /// </summary>
        private static ChemicalComposition<SuperAtomicSymbol> Composition(SuperAtomicSymbol symbol, ushort count, SuperAtomicSymbol other = null, ushort otherCount = 0)
        {
            var composition = new ChemicalComposition<SuperAtomicSymbol>();
            composition.Add(symbol, count);
            if (other != null)
                composition.Add(other, otherCount);
            return composition;
        }

        /// <summary>
        /// Writes the current stores to filePath and returns the file's text.
        /// </summary>
        private static string Write(string filePath)
        {
            new CrystalExtractionFileWriter { FilePath = filePath }.CreateFile();
            return File.ReadAllText(filePath);
        }
    }
}
