/*
 * Drives the crystal prediction wizard's pages through FormDriver and checks the files and shared
 * settings they produce. It also checks the file readers and writers and the exhaustive
 * composition generator directly. Most state lives in static members of CrystalPredictor
 * (settings, request list, constraints, supercomputing supporter, generator) that every page
 * reads, so a test that uses them sets or clears what it reads first, through Start, SetSupporter
 * or Clear. The file tests follow one order: set state, write, overwrite the state, read the file
 * back, show a page so its Load fills the controls, then write again and compare with the first
 * write.
 */
using System.Globalization;
using ChemToolkit.Generic;
using Torsalix.ApplicationServices;
using Torsalix.Forms.CrystalPrediction;
using Torsalix.Forms.CrystalPrediction.ExhaustivePredictionMenu;
using Torsalix.IO.CrystalPrediction;
using Torsalix.MathematicalCrystalChemistry.Prediction;

namespace Torsalix.Tests
{
    public class PredictionWizardTests
    {
        /// <summary>
        /// Used as a whole step for pages that only need to move on, and called at the end of steps
        /// that fill a page first.
        /// </summary>
        private static readonly Action<Form> Next = page => FormDriver.Click(page, "nextButton");

        [Fact]
        public void ExecuteWritesTheInputFileAndStartsTheSolverWithIt()
        {
            string work = NewFolder();
            // Start opens the wizard on the computer-setting page with empty settings and no
            // requests, which is why the first page name asserted below is
            // CrystalPredictionComputerSettingForm.
            Start(CrystalPredictor.OperationModes.Execution);
            List<string> pages = null;

            // Steps match pages in order: the work folder is set, one request (Na+_4Cl-_4 with 100
            // initial structures) is added, five pages are passed with Next, and the last page
            // presses Execute. RunWithSolver returns null if the solver's completion message box
            // never appears, and then the final Contains fails.
            string solverOutput = FormDriver.RunWithSolver(() => pages = FormDriver.Run(CrystalPredictor.Execute,
                page => { FormDriver.Find<TextBox>(page, "workFolderTextBox").Text = work; Next(page); },
                page => { AddRequest(page, "Na+_4Cl-_4", 100); Next(page); },
                Next, Next, Next, Next, Next, page => FormDriver.Click(page, "executeButton")));

            // Eight names for eight steps; any further modal page would have been closed by
            // FormDriver and would have added a ninth name.
            Assert.Equal(new[] { "CrystalPredictionComputerSettingForm", "CrystalPredictionChemicalCompositionForm", "AtomicRadiusForm",
                "CoordinationNumberConstraintForm", "InitialStructureGenerationModeSelectForm", "RandomInitialStructureGeneratingForm",
                "IterativeBalanceOptimizationForm", "CrystalPredictionExecutionForm" }, pages);
            // Single holds because Factory and DesignedCrystals are folders, which GetFiles does
            // not list, so the input file must be the only file written into the fresh folder.
            string inputFile = Directory.GetFiles(work).Single();
            Assert.Contains("\tNa+_4  Cl-_4    100", File.ReadAllLines(inputFile));
            Assert.True(Directory.Exists(Path.Combine(work, "Factory")) && Directory.Exists(Path.Combine(work, "DesignedCrystals")));
            // The solver's output must name exactly the file found above, which ties the process
            // the wizard started to the input file it wrote.
            Assert.Contains("crystal prediction, input file " + inputFile + "\n&CRYSTAL_PREDICTION_COMPUTER_SETTINGS\n", solverOutput);
        }

        [Fact]
        public void SupercomputerSupportWritesSplitInputFilesJobScriptsAndConfigurations()
        {
            // Only the output folder is a local temp folder; the Unix-style paths given below are
            // checked only as text inside the written scripts.
            string output = NewFolder();
            Start(CrystalPredictor.OperationModes.SupercomputingSupport);

            List<string> pages = FormDriver.Run(CrystalPredictor.Execute,
                page => { FormDriver.Find<TextBox>(page, "workFolderTextBox").Text = "/home/user/work"; Next(page); },
                page => { AddRequest(page, "Na+_1Cl-_1", 10); AddRequest(page, "Na+_2Cl-_2", 20); AddRequest(page, "Mg2+_1O2-_1", 30); Next(page); },
                Next, Next, Next, Next, Next,
                page =>
                {
                    FormDriver.Find<TextBox>(page, "outputFolderTextBox").Text = output;
                    FormDriver.Find<TextBox>(page, "executionCommandTextBox").Text = "mpirun";
                    FormDriver.Find<TextBox>(page, "torsalixPathTextBox").Text = "/opt/torsalix/Torsalix";
                    FormDriver.Find<TextBox>(page, "jobSubmissionFolderTextBox").Text = "/home/user/jobs";
                    FormDriver.Find<TextBox>(page, "jobSubmissionCommandTextBox").Text = "qsub";
                    // Three requests with at most 2 per file split into input_1 (two requests) and
                    // input_2 (one), hence two input files and two job scripts; with at most 1 job
                    // queued, each submission script submits a single job script.
                    FormDriver.Find<NumericUpDown>(page, "maxCrystalPredictingPerFileUpDown").Value = 2;
                    FormDriver.Find<NumericUpDown>(page, "maxJobQueueingUpDown").Value = 1;
                    Next(page);
                },
                messageBox => messageBox.Close(),
                page => FormDriver.Click(page, "executeButton"));

            // Skip(7) drops the computer-setting page through the iterative-balance page, which
            // the previous test already checks.
            Assert.Equal("CrystalPredictionSupercomputerConfigurationForm MessageBoxForm CrystalPredictionExecutionForm", string.Join(" ", pages.Skip(7)));
            string files = Path.Combine(output, "Files");
            // Ordinal ordering keeps the expected order fixed whatever the culture's sort rules.
            Assert.Equal(new[] { "execute_1.qsub", "execute_2.qsub", "input_1.txt", "input_2.txt", "jobSubmision-1.sh", "jobSubmision-2.sh" },
                Directory.GetFiles(files).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal));
            Assert.Equal(new[] { "\tNa+_1  Cl-_1    10", "\tNa+_2  Cl-_2    20" }, File.ReadAllLines(Path.Combine(files, "input_1.txt")).Where(line => line.StartsWith("\t") && line.Contains('_')));
            // The anion is written before the cation, although Mg2+ was typed first.
            Assert.Equal(new[] { "\tO2-_1  Mg2+_1    30" }, File.ReadAllLines(Path.Combine(files, "input_2.txt")).Where(line => line.StartsWith("\t") && line.Contains('_')));
            // The job script points at the input file in the job submission folder, not in the
            // local output folder.
            Assert.EndsWith("mpirun /opt/torsalix/Torsalix --crystal=prediction -i /home/user/jobs/input_2.txt\n", File.ReadAllText(Path.Combine(files, "execute_2.qsub")));
            Assert.Equal("#!/bin/bash\n\nqsub execute_2.qsub\n", File.ReadAllText(Path.Combine(files, "jobSubmision-2.sh")));
            // Both configuration files go to the output folder itself, not into Files.
            Assert.Contains("\tO2-_1  Mg2+_1    30", File.ReadAllLines(Path.Combine(output, "exhausive-prediction-configure.txt")));
            Assert.Contains("\tOutput.Folder.Path\t" + output, File.ReadAllLines(Path.Combine(output, "supercomputer-configure.txt")));
        }

        [Fact]
        public void GenerateExhaustiveChemicalCompositionsFillsTheRequestList()
        {
            // The request list is cleared so that only what the generator adds shows up in the
            // list view.
            CrystalPredictor.CrystalPredictionRequest.Clear();
            var generator = CrystalPredictor.ExhaustiveChemicalCompositionGenerator;
            generator.Clear();
            // Only two-atom compositions are made; with Na+ and Cl- the only charge-neutral one is
            // one of each.
            generator.MinNumAtoms = 2;
            generator.MaxNumAtoms = 2;
            generator.AddFeasibleFormalCharge(ElementSymbol.ParseElementSymbol("Na").ToAtomicNumber(), new FormalCharge(1));
            generator.AddFeasibleFormalCharge(ElementSymbol.ParseElementSymbol("Cl").ToAtomicNumber(), new FormalCharge(-1));
            // Two-atom compositions get 50 initial structures, the count expected in the list.
            generator.AddInitialStructureGenerating(2, 50);
            string[] listed = null;

            // The composition page's first step opens the exhaustive menu as a modal page and
            // stays running until that menu is gone; the composition page then counts as a new
            // page again, so the third step reads its list and closes it.
            FormDriver.Run(() => new CrystalPredictionChemicalCompositionForm().ShowDialog(),
                page => FormDriver.ClickMenu(page, "exhaustiveChemicalCompositionMenuItem"),
                menu => FormDriver.Click(menu, "generateButton"),
                page =>
                {
                    // Each row becomes the composition text and its first sub-item, the number of
                    // initial structures.
                    listed = FormDriver.Find<ListView>(page, "crystalStructurePredictionRequestListView").Items.Cast<ListViewItem>()
                        .Select(item => item.Text + " " + item.SubItems[1].Text).ToArray();
                    page.Close();
                });

            Assert.Equal(new[] { "Na+_1Cl-_1 50" }, listed);
        }

        [Fact]
        public void TheExhaustiveGeneratorListsOnlyChargeNeutralCompositions()
        {
            // A new generator, not the shared one, so nothing needs clearing.
            var generator = new ExhaustiveChemicalCompositionGenerator { MinNumAtoms = 2, MaxNumAtoms = 3 };
            generator.AddFeasibleFormalCharge(ElementSymbol.ParseElementSymbol("Mg").ToAtomicNumber(), new FormalCharge(2));
            generator.AddFeasibleFormalCharge(ElementSymbol.ParseElementSymbol("Cl").ToAtomicNumber(), new FormalCharge(-1));
            generator.AddInitialStructureGenerating(2, 10);
            generator.AddInitialStructureGenerating(3, 10);

            // MgCl, with a net charge of +1, is left out.
            Assert.Equal(new[] { "Mg2+_1Cl-_2" }, generator.GetCrystalPredictionRequest().Keys.Select(composition => composition.ToString()));
        }

        [Fact]
        public void UpdateShowsAStoredRadiusAboveTheRangeOfItsSlider()
        {
            CrystalPredictor.CrystalPredictionRequest.Clear();
            CrystalPredictor.CrystalPredictionRequest.Add(Composition("Fe3+", 2, "O2-", 3), 40);
            // The ionic system is updated from the request so that the page's combo box lists
            // Fe3+.
            CrystalPredictor.AtomicCoordinationConstraints.UpdateIonicChemicalSystem(CrystalPredictor.CrystalPredictionRequest.GetIonicChemicalSystem());
            CrystalPredictor.AtomicCoordinationConstraints.UpdateMinIonicRepulsionRadius(new IonicAtomicNumber(IonicElementSymbol.ParseIonicElementSymbol("Fe3+")), 3.5);
            var page = new AtomicRadiusForm();
            // Show rather than ShowDialog keeps control in the test, which drives the page
            // directly without FormDriver.
            page.Show();

            FormDriver.Find<ComboBox>(page, "ionicRadiusElementComboBox").SelectedItem = "Fe3+";
            FormDriver.Click(page, "ionicRadiusUpdateButton");

            // The expected text uses the same F3 format in the current culture, so under en-US it
            // is 3.500.
            Assert.Equal(3.5.ToString("F3"), FormDriver.Find<MaskedTextBox>(page, "minIonicRepulsionRadiusMaskedTextBox").Text);
            page.Close();
        }

        [Fact]
        public void ARadiusOutsideTheFeasibleRangeIsRefusedWithAnExceptionAndLeavesTheStoredOneAsItIs()
        {
            var constraints = new AtomicCoordinationConstraints();
            var iron = new IonicAtomicNumber(IonicElementSymbol.ParseIonicElementSymbol("Fe3+"));
            // Sets a valid covalent range of 0.5 to 0.8 for Fe3+, the value the last assert
            // expects to survive.
            constraints.UpdateCovalentRadius(iron, 0.5, 0.8);

            // Three refused cases: a maximum of 3.5, a minimum above its maximum (0.8 over 0.5),
            // and a negative repulsion radius.
            Assert.Throws<ArgumentOutOfRangeException>(() => constraints.UpdateCovalentRadius(iron, 0.5, 3.5));
            Assert.Throws<ArgumentOutOfRangeException>(() => constraints.UpdateIonicRadius(iron, 0.8, 0.5));
            Assert.Throws<ArgumentOutOfRangeException>(() => constraints.UpdateMinIonicRepulsionRadius(iron, -0.1));
            Assert.Equal(0.8, constraints.GetMaxCovalentRadius(iron));
        }

        [Theory]
        [InlineData("en-US", "/home/user/work")]
        [InlineData("de-DE", "/home/user/my work")]
        public void OpenFileOnAPageReloadsTheSettingsOfAWrittenInputFile(string culture, string workFolder)
        {
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as its decimal separator, and its case also puts a space in the
            // work folder path.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            string file = Path.Combine(NewFolder(), "input.txt");
            CrystalPredictor.ComputerSetting = new CrystalPredictionComputerSetting { TotalThreading = 6, WorkFolderPath = workFolder, MdRecordFrequency = 20 };
            CrystalPredictor.CrystalPredictionRequest.Clear();
            CrystalPredictor.CrystalPredictionRequest.Add(Composition("Fe3+", 2, "O2-", 3), 40);
            CrystalPredictor.AtomicCoordinationConstraints.UpdateIonicChemicalSystem(CrystalPredictor.CrystalPredictionRequest.GetIonicChemicalSystem());
            var iron = new IonicAtomicNumber(IonicElementSymbol.ParseIonicElementSymbol("Fe3+"));
            CrystalPredictor.AtomicCoordinationConstraints.UpdateIonicRadius(iron, 0.5, 0.8);
            CrystalPredictor.AtomicCoordinationConstraints.AddFeasibleIonicCoordinationNumber(iron, 6);
            // Under de-DE this value would be formatted 2,5 by culture-aware code, which the check
            // on the written text below would catch.
            CrystalPredictor.IterativeBalanceParameters.Pressure = 2.5;
            new CrystalPredictionFileWriter { FilePath = file }.CreateFile();
            string written = File.ReadAllText(file);
            // The solver reads decimal points, whatever the culture.
            Assert.DoesNotMatch(@"\d,\d", written);
            // Everything written is reset to defaults so that only the reader can bring the values
            // back.
            CrystalPredictor.ComputerSetting = new CrystalPredictionComputerSetting();
            CrystalPredictor.CrystalPredictionRequest.Clear();
            CrystalPredictor.AtomicCoordinationConstraints.Clear();
            CrystalPredictor.IterativeBalanceParameters.Pressure = 0;

            // What File → Open File does on every page: read the file, then the page's Load.
            new CrystalPredictionFileReader { FilePath = file }.Read();
            var page = new IterativeBalanceOptimizationForm();
            page.Show();

            // The page shows the value in the current culture, 2.500 under en-US and 2,500 under
            // de-DE, while the file keeps a point.
            Assert.Equal(2.5.ToString("F3"), FormDriver.Find<TextBox>(page, "pressureTextBox").Text);
            page.Close();
            // Writing again after reading must give the same text, so any value the reader loses
            // or formats differently shows up as a difference.
            new CrystalPredictionFileWriter { FilePath = file }.CreateFile();
            Assert.Equal(written, File.ReadAllText(file));
            // Puts back the culture saved at the start so later tests on this thread run under it.
            Thread.CurrentThread.CurrentCulture = currentCulture;
        }

        [Fact]
        public void OpenSupercomputerConfigurationRestoresWhatTheFileHolds()
        {
            string file = Path.Combine(NewFolder(), "supercomputer-configure.txt");
            var generator = CrystalPredictor.ExhaustiveChemicalCompositionGenerator;
            // With mpi and 7 the state is: output folder /home/user/mpi output, flags -mpi and
            // --fast, 7 predictions per file and 8 queued jobs.
            SetSupporter("mpi", 7);
            generator.Clear();
            generator.MinNumAtoms = 2;
            generator.MaxNumAtoms = 4;
            generator.MaxNumAnionRatio = 3;
            generator.MaxNumCationRatio = 5;
            generator.AddFeasibleFormalCharge(ElementSymbol.ParseElementSymbol("Fe").ToAtomicNumber(), new FormalCharge(2));
            // Fe is given two charges, 2 and 3, so the file must hold more than one charge for one
            // element.
            generator.AddFeasibleFormalCharge(ElementSymbol.ParseElementSymbol("Fe").ToAtomicNumber(), new FormalCharge(3));
            generator.AddFeasibleFormalCharge(ElementSymbol.ParseElementSymbol("O").ToAtomicNumber(), new FormalCharge(-2));
            generator.AddInitialStructureGenerating(2, 10);
            generator.AddInitialStructureGenerating(4, 30);
            new CrystalPredictionSupercomputingFileWriter { FilePath = file }.CreateFile();
            string written = File.ReadAllText(file);
            // The stale values and the extra 9-atom entry must all be replaced by the read; were
            // the read to merge, the list below would hold three entries instead of two.
            SetSupporter("stale", 1);
            generator.Clear();
            generator.AddInitialStructureGenerating(9, 9);

            // What both Open commands do: read the file, then the page's Load.
            new CrystalPredictionSupercomputingFileReader { FilePath = file }.Read();
            var configurationPage = new CrystalPredictionSupercomputerConfigurationForm();
            var exhaustiveMenu = new ExhaustiveChemicalCompositionMenuForm();
            configurationPage.Show();
            exhaustiveMenu.Show();

            // The space in the folder name must survive the round trip.
            Assert.Equal("/home/user/mpi output", FormDriver.Find<TextBox>(configurationPage, "outputFolderTextBox").Text);
            Assert.Equal(new[] { "-mpi", "--fast" }, FormDriver.Find<ListBox>(configurationPage, "executionFlagsListBox").Items.Cast<string>());
            Assert.Equal(2, FormDriver.Find<ListView>(exhaustiveMenu, "initialStructureGeneratingListView").Items.Count);
            configurationPage.Close();
            exhaustiveMenu.Close();
            new CrystalPredictionSupercomputingFileWriter { FilePath = file }.CreateFile();
            Assert.Equal(written, File.ReadAllText(file));
        }

        [Fact]
        public void AFlagRemovedOnTheSupercomputerPageIsGoneFromTheJobScripts()
        {
            // Leaves two execution flags (-mpi, --fast) and one job submission flag (-q=mpi), so
            // removing index 0 of each leaves --fast and nothing.
            SetSupporter("mpi", 7);

            FormDriver.Run(() => new CrystalPredictionSupercomputerConfigurationForm().ShowDialog(), page =>
            {
                FormDriver.Find<ListBox>(page, "executionFlagsListBox").SelectedIndex = 0;
                FormDriver.Click(page, "executionFlagRemoveButton");
                FormDriver.Find<ListBox>(page, "jobSubmissionFlagsListBox").SelectedIndex = 0;
                FormDriver.Click(page, "jobSubmissionFlagRemoveButton");
                // The page is left with Back; the asserts then read the shared supporter's
                // writers.
                FormDriver.Click(page, "backButton");
            });

            Assert.Equal(new[] { "--fast" }, CrystalPredictor.SupercomputingSupporter.JobScriptWriter.GetExecutionFlags());
            Assert.Empty(CrystalPredictor.SupercomputingSupporter.JobSubmissionScriptWriter.GetJobSubmissionFlags());
        }

        private static void Start(CrystalPredictor.OperationModes mode)
        {
            CrystalPredictor.OperationMode = mode;
            // Puts the wizard back on its first page, where Execute starts.
            CrystalPredictor.PredictionFormType = CrystalPredictor.PredictionFormTypes.ComputerSetting;
            CrystalPredictor.ComputerSetting = new CrystalPredictionComputerSetting();
            CrystalPredictor.CrystalPredictionRequest.Clear();
        }

        /// <summary>
        /// Fills every supporter field from the text and number so that two calls with different
        /// arguments give states that differ in each field.
        /// </summary>
        private static void SetSupporter(string text, ushort number)
        {
            var supporter = CrystalPredictor.SupercomputingSupporter;
            supporter.OutputFolderPath = "/home/user/" + text + " output";
            supporter.MaxCrystalPredictionPerFile = number;
            // The cast is needed because ushort plus int is int; 7 gives 8.
            supporter.MaxJobQueuing = (ushort)(number + 1);
            supporter.JobScriptWriter.HeaderOptions = new List<string> { "#PBS -N " + text };
            supporter.JobScriptWriter.ExecutionOptions = new List<string> { "module load " + text, "cd $PBS_O_WORKDIR" };
            supporter.JobScriptWriter.ExecutionCommand = text + "run";
            supporter.JobScriptWriter.TorsalixFilePath = "/opt/" + text + "/Torsalix";
            supporter.JobScriptWriter.JobSubmissionFolderPath = "/home/user/" + text;
            supporter.JobSubmissionScriptWriter.JobSubmissionCommand = text + "sub";
            // Clearing before adding keeps repeated calls from piling up flags.
            supporter.JobScriptWriter.ClearExecutionFlags();
            supporter.JobScriptWriter.AddExecutionFlag("-" + text);
            supporter.JobScriptWriter.AddExecutionFlag("--fast");
            supporter.JobSubmissionScriptWriter.ClearJobSubmissionFlags();
            supporter.JobSubmissionScriptWriter.AddJobSubmissionFlag("-q=" + text);
        }

        /// <summary>
        /// Composition text takes the form Na+_4Cl-_4, each ion followed by an underscore and its
        /// count; the count typed is the number of initial structures.
        /// </summary>
        private static void AddRequest(Form page, string composition, int count)
        {
            FormDriver.Find<TextBox>(page, "ionicChemicalCompositionTextBox").Text = composition;
            FormDriver.Find<MaskedTextBox>(page, "initialStructureGeneratingMaskedTextBox").Text = count.ToString();
            FormDriver.Click(page, "ionicChemicalCompositionAddButton");
        }

        /// <summary>
        /// Builds a two-ion composition, for example Fe3+ 2 and O2- 3.
        /// </summary>
        private static ChemicalComposition<IonicAtomicNumber> Composition(string ion1, ushort count1, string ion2, ushort count2)
        {
            var composition = new ChemicalComposition<IonicAtomicNumber>();
            composition.Add(new IonicAtomicNumber(IonicElementSymbol.ParseIonicElementSymbol(ion1)), count1);
            composition.Add(new IonicAtomicNumber(IonicElementSymbol.ParseIonicElementSymbol(ion2)), count2);
            return composition;
        }

        private static string NewFolder()
        {
            // A random name under the temp folder gives a new empty folder on each call.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }
    }
}
