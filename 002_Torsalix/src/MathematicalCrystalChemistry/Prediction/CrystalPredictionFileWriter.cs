using ChemToolkit.Generic;
using Torsalix.MathematicalCrystalChemistry.Optimization;
using System.Globalization;
using System.Text;

namespace Torsalix.MathematicalCrystalChemistry.Prediction
{
    /// <summary>
    /// Class to write the input file of Torsalix.exe
    /// </summary>
    internal class CrystalPredictionFileWriter
    {
        /// <summary>
        /// The path of the file for crystal structure prediction.
        /// </summary>
        private string _filePath;
        /// <summary>
        /// The computer setting.
        /// </summary>
        private CrystalPredictionComputerSettings _crystalPredictionComputerSettings;
        /// <summary>
        /// The dictionary for crystal structure prediction.
        /// </summary>
        private CrystalPredictionCompositionDictionary _crystalPredictionCompositionDictionary;
        /// <summary>
        /// The dictionary for coordination constraints.
        /// </summary>
        private CoordinationConstraintDictionary _coordinationConstraintDictionary;
        /// <summary>
        /// The design parameters for crystal structure prediction.
        /// </summary>
        private CrystalDesignParameters _crystalDesignParameters;

        /// <summary>
        /// The default constructor.
        /// </summary>
        public CrystalPredictionFileWriter()
        {
            _filePath = "";
            _crystalPredictionComputerSettings  = new CrystalPredictionComputerSettings();
            _crystalPredictionCompositionDictionary  = new CrystalPredictionCompositionDictionary();
            _coordinationConstraintDictionary = new CoordinationConstraintDictionary();
            _crystalDesignParameters = new CrystalDesignParameters();
        }

        /// <summary>
        /// The path of the file for crystal structure prediction.
        /// </summary>
        public string FilePath
        {
            get { return _filePath; }
            set
            {
                // Read the string of folder name.
                FileInfo fileInformation = new FileInfo(value);

                // A path without an extension is rejected. The file itself need not exist, but its
                // parent directory must.
                if (string.IsNullOrEmpty(fileInformation.Extension))
                    throw new ArgumentException("Argument filename does not contain any extension.");

                DirectoryInfo? directoryInfo = fileInformation.Directory;

                // Check if the directory is valid or not.
                if (directoryInfo == null) throw new ArgumentException("Argument file name may not contain the parent directory.");

                if (directoryInfo.Exists)
                {
                    _filePath = value;
                    return;
                }

                throw new DirectoryNotFoundException("Could not find the parent directory of \"" + directoryInfo.Name + "\".");
            }
        }

        /// <summary>
        /// The computer setting.
        /// </summary>
        public CrystalPredictionComputerSettings CrystalPredictionComputerSettings {
            get { return _crystalPredictionComputerSettings; }
            set { _crystalPredictionComputerSettings = value; }
        }
        /// <summary>
        /// The dictionary for crystal structure prediction.
        /// </summary>
        public CrystalPredictionCompositionDictionary CrystalPredictionCompositionDictionary {
            get { return _crystalPredictionCompositionDictionary; }
            set { _crystalPredictionCompositionDictionary = value; }
        }
        /// <summary>
        /// The dictionary for coordination constraints.
        /// </summary>
        public CoordinationConstraintDictionary CoordinationConstraintDictionary { 
            get { return _coordinationConstraintDictionary; }
            set { _coordinationConstraintDictionary = value; }
        }
        /// <summary>
        /// The design parameters for crystal structure prediction.
        /// </summary>
        public CrystalDesignParameters CrystalDesignParameters {
            get { return _crystalDesignParameters; }
            set { _crystalDesignParameters = value; }
        }

        /// <summary>
        /// Create a file by using the currentData.
        /// </summary>
        public void CreateFile()
        {
            StringBuilder fileTextBuilder = new StringBuilder();

            // Make and add the texts of parameter blocks.
            fileTextBuilder.Append(writeHeaderTexts());
            // CrystalPredictionFileReader locates blocks by their "&" flag, so no text written
            // here, in the header or in any value, may contain '&' without ending a block early.
            // That reader does not read the COVALENT_RADIUS, METALLIC_RADIUS or
            // FEASIBLE_COVALENT_COORDINATION_NUMBERS blocks.
            fileTextBuilder.Append(WriteCrystalPredictionComputerSettings());
            fileTextBuilder.Append(writeStructuralOptimizationNumericalOptions());
            fileTextBuilder.Append(writeInteratomicDistanceConstraints());
            fileTextBuilder.Append(WriteIonicRadii());
            fileTextBuilder.Append(WriteCovalentRadii());
            fileTextBuilder.Append(WriteMetallicRadii());
            fileTextBuilder.Append(WriteIonicCoordinationCompositions());
            fileTextBuilder.Append(WriteCovalentCoordinationNumbers());
            fileTextBuilder.Append(WriteCrystalDesignRequests());

            // Put contents to the file.
            string fileTexts = fileTextBuilder.ToString();

            // FileMode.Create overwrites an existing file, replacing all of its content.
            StreamWriter fileWriter = new StreamWriter(new FileStream(_filePath, FileMode.Create));
            fileWriter.Write(fileTexts);
            fileWriter.Close();
        }

        /// <summary>
        /// Write the header texts for the file of Torsalix++.exe
        /// </summary>
        /// <returns>The texts of the header for the file of the crystal structure prediction.</returns>
        private StringBuilder writeHeaderTexts()
        {
            StringBuilder fileHeaderBuilder = new StringBuilder();
            fileHeaderBuilder.AppendLine("=============================================================================");
            fileHeaderBuilder.AppendLine();
            fileHeaderBuilder.AppendLine("\t\tInput file for Torsalix++.exe");
            fileHeaderBuilder.AppendLine();
            fileHeaderBuilder.AppendLine("=============================================================================");
            fileHeaderBuilder.AppendLine();
            fileHeaderBuilder.AppendLine();

            return fileHeaderBuilder;
        }

        /// <summary>
        /// Write the parameter block of "CRYSTAL_PREDICTION_COMPUTER_SETTINGS".
        /// </summary>
        /// <returns>The texts of the header for the computer setting of the crystal structure prediction.</returns>
        private StringBuilder WriteCrystalPredictionComputerSettings()
        {
            StringBuilder fileTextBuilder = new StringBuilder();

            //  Write the computer option.
            fileTextBuilder.AppendLine("&CRYSTAL_PREDICTION_COMPUTER_SETTINGS");
            fileTextBuilder.Append("\tMaximum.Number.of.Total.Threading\t\t\t");
            fileTextBuilder.AppendLine(_crystalPredictionComputerSettings.PredictionThreading.ToString());
            fileTextBuilder.Append("\tMaximum.Number.of.Threading.per.Crystal.Design\t");
            fileTextBuilder.AppendLine(_crystalPredictionComputerSettings.StructuralOptimizationThreading.ToString());
            fileTextBuilder.Append("\tWork.Folder.Path\t\t\t\t\"");
            fileTextBuilder.Append(_crystalPredictionComputerSettings.WorkFolderPath);
            fileTextBuilder.AppendLine("\"");
            fileTextBuilder.Append("\tInfeasible.Crystal.Data.Outputs\t\t\t\t");
            // False writes the key with no value, and the reader turns that empty word back into
            // false.
            fileTextBuilder.AppendLine(ToNecessityText(_crystalPredictionComputerSettings.NeedInfeasibleCrystals));
            fileTextBuilder.Append("\tExceptional.Crystal.Data.Outputs\t\t\t");
            fileTextBuilder.AppendLine(ToNecessityText(_crystalPredictionComputerSettings.NeedExceptionalCrystals));
            fileTextBuilder.Append("\tP1.Symmetry.Crystal.Data.Outputs\t\t\t");
            fileTextBuilder.AppendLine(ToNecessityText(_crystalPredictionComputerSettings.NeedP1SymmetryCrystals));
            fileTextBuilder.Append("\tMD.Record.Frequency");

            // A zero frequency writes the key alone. The reader skips a one-token line, so reading
            // the file back keeps the reader's default instead of 0.
            if (_crystalPredictionComputerSettings.MdRecordFrequency != 0)
            {
                fileTextBuilder.Append("\t\t\t");
                fileTextBuilder.AppendLine(_crystalPredictionComputerSettings.MdRecordFrequency.ToString());
            }
            else
            {
                fileTextBuilder.AppendLine();
            }
            fileTextBuilder.AppendLine();
            fileTextBuilder.AppendLine();

            return fileTextBuilder;
        }

        /// <summary>
        /// Write the parameter block of "STRUCTURAL_OPTIMIZATION_NUMERICAL_OPTIONS".
        /// </summary>
        /// <returns>The texts of the header for the numerical parameters of makin chemically feasible initial crystal structures.</returns>
        private StringBuilder writeStructuralOptimizationNumericalOptions()
        {
            StringBuilder fileTextBuilder = new StringBuilder();
            fileTextBuilder.AppendLine("&STRUCTURAL_OPTIMIZATION_NUMERICAL_OPTIONS");
            fileTextBuilder.Append("\tMaximum.Steps.of.Structural.Optimization\t");
            fileTextBuilder.AppendLine(_crystalDesignParameters.MaxStructuralOptimizing.ToString());
            fileTextBuilder.Append("\tInteratomic.Distance.Tracer.Cutoff.Ratio\t");
            // The invariant culture gives a decimal point, which the reader's double.TryParse
            // expects too.
            fileTextBuilder.AppendLine(_crystalDesignParameters.InteratomicDistanceTracerCutoffRatio.ToString(CultureInfo.InvariantCulture));
            fileTextBuilder.Append("\tInteratomic.Distance.Constrainer.Cutoff.Ratio\t");
            fileTextBuilder.AppendLine(_crystalDesignParameters.InteratomicDistanceConstraintsCutoffRatio.ToString(CultureInfo.InvariantCulture));
            fileTextBuilder.AppendLine();
            fileTextBuilder.AppendLine();

            return fileTextBuilder;
        }

        /// <summary>
        /// Write the parameter block of "INTERATOMIC_DISTANCE_CONSTRAINTS".
        /// </summary>
        /// <returns>The texts of the header for the coordination constraints.</returns>
        private StringBuilder writeInteratomicDistanceConstraints()
        {
            StringBuilder fileTextBuilder = new StringBuilder();
            fileTextBuilder.AppendLine("&INTERATOMIC_DISTANCE_CONSTRAINTS");
            fileTextBuilder.Append("\tMinimum.Exclusion.Distance.Ratio\t\t");
            fileTextBuilder.AppendLine(_coordinationConstraintDictionary.MinExclusionDistanceRatio.ToString(CultureInfo.InvariantCulture));
            fileTextBuilder.AppendLine();
            fileTextBuilder.AppendLine();

            return fileTextBuilder;
        }

        /// <summary>
        /// Write the texts of the parameter block "IONIC_RADIUS".
        /// </summary>
        /// <returns>The texts of the header for the settings of the allowed ionic radius.</returns>
        private StringBuilder WriteIonicRadii()
        {
            StringBuilder radiusTextBuilder = new StringBuilder();
            radiusTextBuilder.AppendLine("&IONIC_RADIUS");
            foreach(IonicAtomicNumber anion in _coordinationConstraintDictionary.GetChemicalSystem())
            {
                double minIonicRadius = _coordinationConstraintDictionary.GetMinIonicRadius(anion);
                double maxIonicRadius = _coordinationConstraintDictionary.GetMaxIonicRadius(anion);
                double minIonicRepulsionRadius = _coordinationConstraintDictionary.GetMinIonicRepulsionRadius(anion);

                radiusTextBuilder.Append('\t');
                radiusTextBuilder.Append(anion.ToString());
                radiusTextBuilder.Append("     ");
                // Radii are formatted with the invariant culture. The reader expects exactly
                // three numbers after the symbol, each made of digits with an optional '.'.
                radiusTextBuilder.Append(minIonicRadius.ToString(CultureInfo.InvariantCulture));
                radiusTextBuilder.Append("    ");
                radiusTextBuilder.Append(maxIonicRadius.ToString(CultureInfo.InvariantCulture));
                radiusTextBuilder.Append("    ");
                radiusTextBuilder.Append(minIonicRepulsionRadius.ToString(CultureInfo.InvariantCulture));
                radiusTextBuilder.AppendLine();
            }
            radiusTextBuilder.AppendLine();
            radiusTextBuilder.AppendLine();

            return radiusTextBuilder;
        }

        /// <summary>
        /// Write the texts of the parameter block "COVALENT_RADIUS".
        /// </summary>
        /// <returns>The texts of the header for the settings of the allowed covalent radius.</returns>
        private StringBuilder WriteCovalentRadii()
        {
            StringBuilder radiusTextBuilder = new StringBuilder();
            radiusTextBuilder.AppendLine("&COVALENT_RADIUS");
            foreach (IonicAtomicNumber anion in _coordinationConstraintDictionary.GetChemicalSystem())
            {
                // Covalent and metallic limits are fixed at 0 and 10000 for every species instead
                // of being taken from the dictionary.
                double minCovalentRadius = 0.0;
                double maxCovalentRadius = 10000.0;

                radiusTextBuilder.Append('\t');
                radiusTextBuilder.Append(anion.ToString());
                radiusTextBuilder.Append("     ");
                radiusTextBuilder.Append(minCovalentRadius);
                radiusTextBuilder.Append("    ");
                radiusTextBuilder.Append(maxCovalentRadius);
                radiusTextBuilder.AppendLine();
            }
            radiusTextBuilder.AppendLine();
            radiusTextBuilder.AppendLine();

            return radiusTextBuilder;
        }

        /// <summary>
        /// Write the texts of the parameter block "METALLIC_RADIUS".
        /// </summary>
        /// <returns>The texts of the header for the settings of the allowed metallic radius.</returns>
        private StringBuilder WriteMetallicRadii()
        {
            StringBuilder radiusTextBuilder = new StringBuilder();
            radiusTextBuilder.AppendLine("&METALLIC_RADIUS");
            foreach (IonicAtomicNumber anion in _coordinationConstraintDictionary.GetChemicalSystem())
            {
                double minMetallicRadius = 0.0;
                double maxMetallicRadius = 10000.0;

                radiusTextBuilder.Append('\t');
                radiusTextBuilder.Append(anion.ToString());
                radiusTextBuilder.Append("     ");
                radiusTextBuilder.Append(minMetallicRadius);
                radiusTextBuilder.Append("    ");
                radiusTextBuilder.Append(maxMetallicRadius);
                radiusTextBuilder.AppendLine();
            }
            radiusTextBuilder.AppendLine();
            radiusTextBuilder.AppendLine();

            return radiusTextBuilder;
        }

        /// <summary>
        /// Write the texts of the parameter block "FEASIBLE_COORDINATION_COMPOSITIONS".
        /// </summary>
        /// <returns>The texts of the header for the settings of the feasible ionic coordination numbers.</returns>
        private StringBuilder WriteIonicCoordinationCompositions()
        { 
            StringBuilder coordinationNumberBuilder = new StringBuilder();
            coordinationNumberBuilder.AppendLine("&FEASIBLE_COORDINATION_COMPOSITIONS");

            foreach (IonicAtomicNumber anion in _coordinationConstraintDictionary.GetChemicalSystem())
            {
                // A species with no feasible compositions gets no line, so no written line holds a
                // bare symbol.
                if (_coordinationConstraintDictionary.GetFeasibleIonicCoordinationCompositions(anion).Count > 0)
                {
                    coordinationNumberBuilder.Append('\t');
                    coordinationNumberBuilder.Append(anion.ToString());
                    coordinationNumberBuilder.Append("   ");

                    foreach (ChemicalComposition<AtomicNumber> composition in _coordinationConstraintDictionary.GetFeasibleIonicCoordinationCompositions(anion))
                    {
                        coordinationNumberBuilder.Append("  ");
                        coordinationNumberBuilder.Append(composition.ToShortString());
                    }
                    coordinationNumberBuilder.AppendLine();
                }
            }
            coordinationNumberBuilder.AppendLine();
            coordinationNumberBuilder.AppendLine();

            return coordinationNumberBuilder;
        }

        /// <summary>
        /// Write the texts of the parameter block "FEASIBLE_COVALENT_COORDINATION_NUMBERS".
        /// </summary>
        /// <returns>The texts of the header for the settings of the feasible covalent coordination numbers.</returns>
        private StringBuilder WriteCovalentCoordinationNumbers()
        { 
            StringBuilder coordinationNumberBuilder = new StringBuilder();
            coordinationNumberBuilder.AppendLine("&FEASIBLE_COVALENT_COORDINATION_NUMBERS");

            foreach (IonicAtomicNumber anion in _coordinationConstraintDictionary.GetChemicalSystem())
            {
                // Only species with an anionic formal charge are listed, each with 0.
                if (anion.FormalCharge.IsAnion())
                {
                    coordinationNumberBuilder.Append('\t');
                    coordinationNumberBuilder.Append(anion.ToString());
                    coordinationNumberBuilder.AppendLine("   0");
                }
            }
            coordinationNumberBuilder.AppendLine();
            coordinationNumberBuilder.AppendLine();

            return coordinationNumberBuilder;
        }

        /// <summary>
        /// Write the parameter block of "CRYSTAL_STRUCTURE_PREDICTION".
        /// </summary>
        /// <returns>The parameter block texts written into a string.</returns>
        private StringBuilder WriteCrystalDesignRequests()
        {
            StringBuilder crystalDesigningRequests = new StringBuilder();
            crystalDesigningRequests.AppendLine("&CRYSTAL_STRUCTURE_PREDICTION");

            foreach (KeyValuePair<ChemicalComposition<IonicAtomicNumber>, ulong> pair in _crystalPredictionCompositionDictionary)
            {
                crystalDesigningRequests.Append('\t');

                // Each species is written as symbol_count followed by spaces, with the crystal
                // count last. ReadCrystalStructurePrediction relies on this order because it takes
                // the final number on the line as the count.
                foreach (KeyValuePair<IonicAtomicNumber, ushort> pair2 in pair.Key)
                {
                    crystalDesigningRequests.Append(pair2.Key.ToString());
                    crystalDesigningRequests.Append("_");
                    crystalDesigningRequests.Append(pair2.Value);
                    crystalDesigningRequests.Append("  ");
                }

                crystalDesigningRequests.Append(' ');
                crystalDesigningRequests.AppendLine(pair.Value.ToString());
            }
            crystalDesigningRequests.AppendLine();
            crystalDesigningRequests.AppendLine();

            return crystalDesigningRequests;
        }

        /// <summary>
        /// Convert the necessity to the text. When its necessity is true, "ON" is returned. Otherwise, an empty text is returned.
        /// </summary>
        /// <param name="value">The necessity.</param>
        /// <returns>The text, "ON" or an empty text.</returns>
        private string ToNecessityText(bool value)
        {
            if (value)
            {
                return "ON";
            }
            else
            {
                return "";
            }
        }
    }
}
