/*
 * Drives a crystal structure prediction run from process-wide static state: settings,
 * compositions, constraints and design parameters live in static fields, and each setter stores a
 * clone of the value given. Execute clears the activation flag and runs the dialog chain. Only if
 * Activated has become true by the end does it write an input file, create two work subfolders and
 * start an external executable on that file. The loop keeps showing the dialog that matches
 * CrystalPredictionFormType, stopping when it is None or a dialog leaves it unchanged.
 */
using System.Diagnostics;
using System.Text;
using Torsalix.Forms.CrystalPredictionForms;
using Torsalix.Models.Computers;
using Torsalix.Models.Chemicals;
using Torsalix.MathematicalCrystalChemistry.Optimization;

namespace Torsalix.MathematicalCrystalChemistry.Prediction
{
    class CrystalPredictor
    {
        /// <summary>
        /// Selects which dialog showForms opens next; None ends the sequence, and it is also the
        /// starting value.
        /// </summary>
        public enum CrystalPredictionFormTypes
        {
            None,
            PredictionComputerSettings,
            PredictionChemicalCompositions,
            PredictionConstraints,
            PredictionNumericalOptions,
            PredictionExecution
        }

        private static bool _activated = false;
        private static CrystalPredictionFormTypes _crystalPredictionFormType = CrystalPredictionFormTypes.None;
        private static CrystalPredictionComputerSettings _crystalPredictionComputerSettings = new CrystalPredictionComputerSettings();
        private static CrystalPredictionCompositionDictionary _crystalPredictionCompositionDictionary = new CrystalPredictionCompositionDictionary();
        private static CoordinationConstraintDictionary _coordinationConstraintDictionary = new CoordinationConstraintDictionary();
        private static CrystalDesignParameters _crystalDesignParameters = new CrystalDesignParameters();


        /// <summary>
        /// Private so no instances are made; every member is static and shared across the process.
        /// </summary>
        private CrystalPredictor()
        {
        }

        public static bool Activated
        {
            get => _activated;
            set => _activated = value;
        }

        public static CrystalPredictionFormTypes CrystalPredictionFormType
        {
            get => _crystalPredictionFormType;
            set => _crystalPredictionFormType = value;
        }

        public static CrystalPredictionComputerSettings CrystalPredictionComputerSettings
        {
            get => _crystalPredictionComputerSettings;
            // Stores a clone, so later edits to the object passed in do not reach the stored
            // settings; assigning null throws a NullReferenceException at the Clone call.
            set => _crystalPredictionComputerSettings = (CrystalPredictionComputerSettings)value.Clone();
        }

        public static CrystalPredictionCompositionDictionary CrystalPredictionCompositionDictionary
        {
            get => _crystalPredictionCompositionDictionary;
            set => _crystalPredictionCompositionDictionary = (CrystalPredictionCompositionDictionary)value.Clone();
        }

        public static CoordinationConstraintDictionary CoordinationConstraintDictionary
        {
            get => _coordinationConstraintDictionary;
            set => _coordinationConstraintDictionary = (CoordinationConstraintDictionary)value.Clone();
        }

        public static CrystalDesignParameters CrystalDesignParameters
        {
            get => _crystalDesignParameters;
            set => _crystalDesignParameters = (CrystalDesignParameters)value.Clone();
        }


        public static void Execute()
        {
            // Reset first so a true left over from an earlier run cannot start a new one unless it
            // is set again during this run's dialogs.
            _activated = false;
            showForms();


            if (_activated)
            {
                string inputFilePath = createInputFile();
                createSubWorkFolders();

                Process process = new Process();
                // Resolved against the current working directory, not the application's install
                // folder, so a changed working directory changes which executable runs.
                process.StartInfo.FileName = Path.Combine(Directory.GetCurrentDirectory(), "C++", "Torsalix 2025.exe");
                // Exited is only raised when EnableRaisingEvents is true; the message is shown
                // whatever exit code the process returns.
                process.EnableRaisingEvents = true;
                process.Exited += (object _, EventArgs _) => { MessageBox.Show("crystal structure prediction is complete."); };
                StringBuilder sb = new StringBuilder();
                // The input path is wrapped in quotes so spaces in folder or file names stay one
                // argument.
                sb.Append("--crystal=prediction -i \"" + inputFilePath + "\"");
                process.StartInfo.Arguments = sb.ToString();
                // Start does not wait, so Execute returns while the external prediction is still
                // running.
                process.Start();
            }
        }


        private static void showForms()
        {
            // For example, if the settings dialog changes the type to
            // PredictionChemicalCompositions, the next pass opens that dialog; if it changes it to
            // None, the loop ends.
            while (_crystalPredictionFormType is not CrystalPredictionFormTypes.None)
            {
                if (_crystalPredictionFormType is CrystalPredictionFormTypes.PredictionComputerSettings)
                {
                    new PredictionComputerSettingsForm().ShowDialog();
                    // An unchanged type means this dialog picked no next step, so the sequence
                    // stops here instead of reopening the same dialog forever.
                    if (_crystalPredictionFormType is CrystalPredictionFormTypes.PredictionComputerSettings)
                        break;
                }

                else if (_crystalPredictionFormType is CrystalPredictionFormTypes.PredictionChemicalCompositions)
                {
                    new PredictionChemicalCompositionsForm().ShowDialog();
                    if (_crystalPredictionFormType is CrystalPredictionFormTypes.PredictionChemicalCompositions)
                        break;
                }

                else if (_crystalPredictionFormType is CrystalPredictionFormTypes.PredictionConstraints)
                {
                    new PredictionConstraintsForm().ShowDialog();
                    if (_crystalPredictionFormType is CrystalPredictionFormTypes.PredictionConstraints)
                        break;
                }

                else if (_crystalPredictionFormType is CrystalPredictionFormTypes.PredictionNumericalOptions)
                {
                    new PredictionNumericalOptionsForm().ShowDialog();
                    if (_crystalPredictionFormType is CrystalPredictionFormTypes.PredictionNumericalOptions)
                        break;
                }
                
                else if (_crystalPredictionFormType is CrystalPredictionFormTypes.PredictionExecution)
                {
                    new PredictionExecutionForm().ShowDialog();
                    if (_crystalPredictionFormType is CrystalPredictionFormTypes.PredictionExecution)
                        break;
                }

                else
                {
                    // Any value without a matching dialog ends the sequence.
                    break;
                }
            }
        }




        private static string createInputFile()
        {
            string filePath;
            string filename = _crystalPredictionComputerSettings.InputFilename;
            if (string.IsNullOrEmpty(filename))
            {
                // The timestamp format follows the current culture, so only ':', '/' and ' ' are
                // replaced; a time part 10:05:00 becomes 10-05-00, and any other separator a
                // culture uses is kept.
                filename = DateTime.Now.ToString(); 
                filename = filename.Replace(":", "-");
                filename = filename.Replace("/", "-");
                filename = filename.Replace(" ", "_");
                filename += ".txt";
            }
            // A name taken from the settings is used as given, with no extension added.
            filePath = Path.Combine(_crystalPredictionComputerSettings.WorkFolderPath, filename);

            var cpfw = new CrystalPredictionFileWriter
            {
                FilePath = filePath,
                CrystalPredictionComputerSettings = _crystalPredictionComputerSettings,
                CrystalPredictionCompositionDictionary = _crystalPredictionCompositionDictionary,
                CoordinationConstraintDictionary = _coordinationConstraintDictionary,
                CrystalDesignParameters = _crystalDesignParameters,
            };
            // The writer receives the live static objects, not copies, so the file reflects their
            // state at this moment.
            cpfw.CreateFile();

            return filePath;
        }


        private static void createSubWorkFolders()
        {
            // DirectoryInfo.Create also creates missing parent folders and does nothing if the
            // folder already exists, so repeated runs are not blocked here.
            var factory = new DirectoryInfo(_crystalPredictionComputerSettings.GetCrystalFactoryFolderPath());
            factory.Create();

            var crystal = new DirectoryInfo(_crystalPredictionComputerSettings.GetDesignedCrystalsFolderPath());
            crystal.Create();
        }
    }
}
