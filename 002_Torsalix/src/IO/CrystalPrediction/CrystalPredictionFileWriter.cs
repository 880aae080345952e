/*
 * Builds the crystal prediction input file as plain text and writes it in one go to the path held
 * in FilePath. Each private writer returns its own StringBuilder holding one section: an "&NAME"
 * line, tab-indented key and value lines, then three blank lines. CreateFile appends these
 * sections in a fixed order and writes the result. Values are read through the static import of
 * CrystalPredictor, so the file reflects whatever those shared settings hold when CreateFile runs.
 * The two CreateFile overloads differ only in where the compositions of the last section come
 * from.
 */
using ChemToolkit.Generic;
using static Torsalix.ApplicationServices.CrystalPredictor;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Torsalix.IO.CrystalPrediction
{
    /// <summary>
    /// Holds nothing but the output path; every section is read from shared settings, so one
    /// instance can write several files by changing FilePath between CreateFile calls.
    /// </summary>
    internal class CrystalPredictionFileWriter
    {
        /// <summary>
        /// Output path exactly as last accepted by FilePath, not turned into a full path. It starts
        /// empty, so FilePath must be set before CreateFile, or the FileStream constructor throws
        /// on the empty path.
        /// </summary>
        private string _filePath;

        public CrystalPredictionFileWriter()
        {
            _filePath = "";
        }

        /// <summary>
        /// Path of the file CreateFile writes; reading it returns the value last accepted by the
        /// setter.
        /// </summary>
        public string FilePath
        {
            get { return _filePath; }
            // Checks the path before storing it: it must have an extension and a parent folder,
            // and that folder must already exist. On any failure an exception is thrown and the
            // previous path is kept. A null or empty value makes the FileInfo constructor throw
            // before these checks run.
            set
            {
                var fileInfo = new System.IO.FileInfo(value);

                // Extension is empty for a name with no extension part, e.g. "input", which is
                // rejected, while "input.txt" passes this check.
                if (string.IsNullOrEmpty(fileInfo.Extension))
                {
                    throw new ArgumentException("Argument filename does not contain any extension.");
                }
                else
                {
                    var directoryInfo = fileInfo.Directory;

                    // A path with no parent folder, such as a root, gives a null Directory.
                    if (directoryInfo == null)
                    {
                        throw new ArgumentException("Argument file name may not contain the parent directory.");
                    }
                    else
                    {
                        // FileInfo resolves a relative name against the current directory, so for
                        // "out.txt" the folder checked is the current directory; the setter never
                        // creates a missing folder.
                        if (directoryInfo.Exists == true)
                        {
                            // The raw value is stored, so a relative path is resolved again
                            // against the current directory when the file is written.
                            _filePath = value;
                        }
                        else
                        {
                            // The message carries the folder's own name, not its full path.
                            throw new System.IO.DirectoryNotFoundException("Could not find the parent directory of \"" + directoryInfo.Name + "\".");
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Writes the whole input file, taking the design requests from the shared
        /// CrystalPredictionRequest; the append order below is the order of the sections in the
        /// file.
        /// </summary>
        public void CreateFile()
        {
            var fileContent = new StringBuilder();

            fileContent.Append(writeHeaderTexts());
            fileContent.Append(WriteCrystalPredictionComputerSettings());
            fileContent.Append(writeStructuralOptimizationNumericalOptions());
            fileContent.Append(writeInitialStructureGenerationParameters());
            fileContent.Append(writeGlobalOptimizationParameters());
            fileContent.Append(writeLocalOptimizationParameters());
            fileContent.Append(writePreciseOptimizationParameters());
            fileContent.Append(writeInteratomicDistanceConstraints());
            fileContent.Append(WriteCovalentRadii());
            fileContent.Append(WriteIonicRadii());
            fileContent.Append(WriteCovalentCoordinationNumbers());
            fileContent.Append(WriteIonicCoordinationNumbers());
            fileContent.Append(WriteCrystalDesignRequest());

            var allFileContent = fileContent.ToString();
            // FileMode.Create replaces any existing file at the path; the StreamWriter uses its
            // default UTF-8 encoding, and Close flushes the text and releases the file.
            var dataWriter = new System.IO.StreamWriter(new System.IO.FileStream(_filePath, System.IO.FileMode.Create));
            dataWriter.Write(allFileContent);
            dataWriter.Close();
        }

        /// <summary>
        /// Produces the same file as the parameterless overload except that the last section lists
        /// the given dictionary, which maps each composition to a count written at the end of its
        /// line, instead of the shared CrystalPredictionRequest.
        /// </summary>
        public void CreateFile(Dictionary<ChemicalComposition<IonicAtomicNumber>, UInt64> crystalDesignRequest)
        {
            var fileContent = new StringBuilder();

            fileContent.Append(writeHeaderTexts());
            fileContent.Append(WriteCrystalPredictionComputerSettings());
            fileContent.Append(writeStructuralOptimizationNumericalOptions());
            fileContent.Append(writeInitialStructureGenerationParameters());
            fileContent.Append(writeGlobalOptimizationParameters());
            fileContent.Append(writeLocalOptimizationParameters());
            fileContent.Append(writePreciseOptimizationParameters());
            fileContent.Append(writeInteratomicDistanceConstraints());
            fileContent.Append(WriteCovalentRadii());
            fileContent.Append(WriteIonicRadii());
            fileContent.Append(WriteCovalentCoordinationNumbers());
            fileContent.Append(WriteIonicCoordinationNumbers());
            fileContent.Append(WriteCrystalDesignRequest(crystalDesignRequest));

            var allFileContent = fileContent.ToString();
            var dataWriter = new System.IO.StreamWriter(new System.IO.FileStream(_filePath, System.IO.FileMode.Create));
            dataWriter.Write(allFileContent);
            dataWriter.Close();
        }

        /// <summary>
        /// Returns a fixed banner: separator lines around a title, followed by two blank lines.
        /// </summary>
        private StringBuilder writeHeaderTexts()
        {
            var fileContent = new StringBuilder();

            fileContent.AppendLine("=============================================================================");
            fileContent.AppendLine();
            fileContent.AppendLine("\t\tInput file for Torsalix 2026.exe");
            fileContent.AppendLine();
            fileContent.AppendLine("=============================================================================");
            fileContent.AppendLine();
            fileContent.AppendLine();

            return fileContent;
        }

        /// <summary>
        /// Writes run-wide settings from ComputerSetting, plus the space group precision from
        /// CrystalDesignParameters.
        /// </summary>
        private StringBuilder WriteCrystalPredictionComputerSettings()
        {
            var fileContent = new StringBuilder();

            fileContent.AppendLine("&CRYSTAL_PREDICTION_COMPUTER_SETTINGS");
            fileContent.Append("\tMaximum.Number.of.Total.Threading\t\t");
            // Thread counts are appended as they are, directly after the tabs that follow each
            // key.
            fileContent.Append(ComputerSetting.TotalThreading);
            fileContent.AppendLine();
            fileContent.Append("\tMaximum.Number.of.Threading.per.Crystal.Design\t");
            fileContent.Append(ComputerSetting.StructuralOptimizationThreading);
            fileContent.AppendLine();

            // The work folder path is wrapped in double quotes; any quote character inside the
            // path is written unchanged.
            fileContent.Append("\tWork.Folder.Path\t\t\t\t\"");
            fileContent.Append(ComputerSetting.WorkFolderPath);
            fileContent.AppendLine("\"");
            fileContent.Append("\tInfeasible.Crystal.Data.Outputs\t\t\t");
            // ToNecessityText gives "ON" for true and nothing for false, so a false setting leaves
            // its key line ending in tabs.
            fileContent.AppendLine(ToNecessityText(ComputerSetting.NeedInfeasibleCrystals));
            fileContent.Append("\tExceptional.Crystal.Data.Outputs\t\t");
            fileContent.AppendLine(ToNecessityText(ComputerSetting.NeedExceptionalCrystals));
            fileContent.Append("\tMD.Record.Frequency");
            // A frequency of zero writes the bare key with no tabs or value; any other value
            // follows three tabs, e.g. 50 gives the key, three tabs and "50".
            if (ComputerSetting.MdRecordFrequency == 0)
            {
                fileContent.AppendLine();
            }
            else
            {
                fileContent.Append("\t\t\t");
                fileContent.AppendLine(ComputerSetting.MdRecordFrequency.ToString());
            }

            fileContent.Append("\tSpace.Group.Precision\t\t\t\t");
            // "F3" rounds to three decimals, e.g. 0.0125 becomes "0.013"; the decimal separator
            // is always a point, whatever the current culture.
            fileContent.Append(CrystalDesignParameters.SpaceGroupPrecision.ToString("F3", CultureInfo.InvariantCulture));
            fileContent.AppendLine();
            // Minimum and maximum share one line, separated by two spaces, e.g. 3 and 15 give "3
            // 15"; their order is not checked here.
            fileContent.Append("\tFeasible.Space.Group.Number.Range\t\t");
            fileContent.Append(ComputerSetting.MinFeasibleSpaceGroupNumber);
            fileContent.Append("  ");
            fileContent.Append(ComputerSetting.MaxFeasibleSpaceGroupNumber);
            fileContent.AppendLine();

            fileContent.AppendLine();
            fileContent.AppendLine();
            fileContent.AppendLine();

            return fileContent;
        }

        /// <summary>
        /// Writes the step limit of structural optimization and two distance ratios from
        /// CrystalDesignParameters.
        /// </summary>
        private StringBuilder writeStructuralOptimizationNumericalOptions()
        {
            var fileContent = new StringBuilder();

            fileContent.AppendLine("&STRUCTURAL_OPTIMIZATION_NUMERICAL_OPTIONS");
            fileContent.Append("\tMaximum.Steps.of.Structural.Optimization\t");
            // The step limit is written with plain ToString and no format string.
            fileContent.AppendLine(CrystalDesignParameters.MaxStructuralOptimizing.ToString());
            fileContent.Append("\tInteratomic.Distance.Tracer.Cutoff.Ratio\t");
            // The ratios are rounded to three decimals, e.g. 1.5 becomes "1.500".
            fileContent.AppendLine(CrystalDesignParameters.InteratomicDistanceTracerCutoffRatio.ToString("F3", CultureInfo.InvariantCulture));
            fileContent.Append("\tInteratomic.Distance.Constrainer.Cutoff.Ratio\t");
            fileContent.AppendLine(CrystalDesignParameters.InteratomicDistanceConstrainerCutoffRatio.ToString("F3", CultureInfo.InvariantCulture));

            fileContent.AppendLine();
            fileContent.AppendLine();
            fileContent.AppendLine();

            return fileContent;
        }

        /// <summary>
        /// Writes RANDOM as the generation mode in every case, followed by packing and lattice
        /// limits from RandomStructureGeneratingParameters.
        /// </summary>
        private StringBuilder writeInitialStructureGenerationParameters()
        {

            var fileContent = new StringBuilder();

            fileContent.AppendLine("&INITIAL_STRUCTURE_GENERATION");
            fileContent.AppendLine("\tGeneration.Mode\t\t\tRANDOM");
            fileContent.Append("\tInitial.Packing.Fraction\t");
            fileContent.Append(RandomStructureGeneratingParameters.InitialPackingFraction.ToString("F3", CultureInfo.InvariantCulture));
            fileContent.AppendLine();
            fileContent.Append("\tMaximum.Lattice.Length.Ratio\t");
            fileContent.Append(RandomStructureGeneratingParameters.MaxLatticeLengthRatio.ToString("F3", CultureInfo.InvariantCulture));
            fileContent.AppendLine();
            fileContent.Append("\tMaximum.Lattice.Angle\t\t");
            // The angles get no format string, so they keep the default shortest form, e.g. 120
            // gives "120" and 89.5 gives "89.5", unlike the three-decimal values beside them.
            fileContent.Append(RandomStructureGeneratingParameters.MaxLatticeAngle.ToString(CultureInfo.InvariantCulture));
            fileContent.AppendLine();
            fileContent.Append("\tMinimum.Lattice.Angle\t\t");
            fileContent.Append(RandomStructureGeneratingParameters.MinLatticeAngle.ToString(CultureInfo.InvariantCulture));
            fileContent.AppendLine();

            fileContent.AppendLine();
            fileContent.AppendLine();
            fileContent.AppendLine();

            return fileContent;
        }

        /// <summary>
        /// Writes four values from IterativeBalanceParameters, each rounded to three decimals; the
        /// local and precise sections read the same four properties, so all three sections carry
        /// equal values.
        /// </summary>
        private StringBuilder writeGlobalOptimizationParameters()
        {
            var fileContent = new StringBuilder();

            fileContent.AppendLine("&GLOBAL_STRUCTURAL_OPTIMIZATION");
            fileContent.Append("\tPressure\t\t\t\t");
            fileContent.Append(IterativeBalanceParameters.Pressure.ToString("F3", CultureInfo.InvariantCulture));
            fileContent.AppendLine();
            fileContent.Append("\tAttractive.Force.Constants\t\t");
            fileContent.Append(IterativeBalanceParameters.AttractiveForceConstant.ToString("F3", CultureInfo.InvariantCulture));
            fileContent.AppendLine();
            fileContent.Append("\tRepulsive.Force.Constants\t\t");
            fileContent.Append(IterativeBalanceParameters.RepulsiveForceConstant.ToString("F3", CultureInfo.InvariantCulture));
            fileContent.AppendLine();
            fileContent.Append("\tMaximum.Unit.Cell.Displacement.Factor\t");
            fileContent.Append(IterativeBalanceParameters.MaxUnitCellDisplacementFactor.ToString("F3", CultureInfo.InvariantCulture));
            fileContent.AppendLine();

            fileContent.AppendLine();
            fileContent.AppendLine();
            fileContent.AppendLine();

            return fileContent;
        }

        /// <summary>
        /// Same keys and the same four IterativeBalanceParameters values as the global section,
        /// under a different section name.
        /// </summary>
        private StringBuilder writeLocalOptimizationParameters()
        {
            var fileContent = new StringBuilder();

            fileContent.AppendLine("&LOCAL_STRUCTURAL_OPTIMIZATION");
            fileContent.Append("\tPressure\t\t\t\t");
            fileContent.Append(IterativeBalanceParameters.Pressure.ToString("F3", CultureInfo.InvariantCulture));
            fileContent.AppendLine();
            fileContent.Append("\tAttractive.Force.Constants\t\t");
            fileContent.Append(IterativeBalanceParameters.AttractiveForceConstant.ToString("F3", CultureInfo.InvariantCulture));
            fileContent.AppendLine();
            fileContent.Append("\tRepulsive.Force.Constants\t\t");
            fileContent.Append(IterativeBalanceParameters.RepulsiveForceConstant.ToString("F3", CultureInfo.InvariantCulture));
            fileContent.AppendLine();
            fileContent.Append("\tMaximum.Unit.Cell.Displacement.Factor\t");
            fileContent.Append(IterativeBalanceParameters.MaxUnitCellDisplacementFactor.ToString("F3", CultureInfo.InvariantCulture));
            fileContent.AppendLine();

            fileContent.AppendLine();
            fileContent.AppendLine();
            fileContent.AppendLine();

            return fileContent;
        }

        /// <summary>
        /// Repeats the four IterativeBalanceParameters values with one extra tab on each key line
        /// and adds one more key.
        /// </summary>
        private StringBuilder writePreciseOptimizationParameters()
        {
            var fileContent = new StringBuilder();

            fileContent.AppendLine("&PRECISE_STRUCTURAL_OPTIMIZATION");
            fileContent.Append("\tPressure\t\t\t\t\t");
            fileContent.Append(IterativeBalanceParameters.Pressure.ToString("F3", CultureInfo.InvariantCulture));
            fileContent.AppendLine();
            fileContent.Append("\tAttractive.Force.Constants\t\t\t");
            fileContent.Append(IterativeBalanceParameters.AttractiveForceConstant.ToString("F3", CultureInfo.InvariantCulture));
            fileContent.AppendLine();
            fileContent.Append("\tRepulsive.Force.Constants\t\t\t");
            fileContent.Append(IterativeBalanceParameters.RepulsiveForceConstant.ToString("F3", CultureInfo.InvariantCulture));
            fileContent.AppendLine();
            fileContent.Append("\tMaximum.Unit.Cell.Displacement.Factor\t\t");
            fileContent.Append(IterativeBalanceParameters.MaxUnitCellDisplacementFactor.ToString("F3", CultureInfo.InvariantCulture));
            fileContent.AppendLine();
            fileContent.Append("\tFeasible.Geometrical.Constraint.Error.Rate\t");
            // FeasibleErrorRate is the one value in this section taken from
            // CrystalDesignParameters instead of IterativeBalanceParameters.
            fileContent.Append(CrystalDesignParameters.FeasibleErrorRate.ToString("F3", CultureInfo.InvariantCulture));
            fileContent.AppendLine();

            fileContent.AppendLine();
            fileContent.AppendLine();
            fileContent.AppendLine();

            return fileContent;
        }

        /// <summary>
        /// Writes a single value, the exclusion distance ratio from AtomicCoordinationConstraints,
        /// rounded to three decimals.
        /// </summary>
        private StringBuilder writeInteratomicDistanceConstraints()
        {
            var fileContent = new StringBuilder();

            fileContent.AppendLine("&INTERATOMIC_DISTANCE_CONSTRAINTS");
            fileContent.Append("\tMinimum.Exclusion.Distance.Ratio\t");
            fileContent.Append(AtomicCoordinationConstraints.ExclusiveRadiusRatio.ToString("F3", CultureInfo.InvariantCulture));
            fileContent.AppendLine();

            fileContent.AppendLine();
            fileContent.AppendLine();
            fileContent.AppendLine();

            return fileContent;
        }

        /// <summary>
        /// One line per element in the order GetIonicChemicalSystem yields them: a tab, the
        /// element's ToString text, four spaces, then minimum and maximum covalent radius separated
        /// by two spaces, e.g. 0.7 and 0.9 give "0.700  0.900".
        /// </summary>
        private StringBuilder WriteCovalentRadii()
        {
            var fileContent = new StringBuilder();

            fileContent.AppendLine("&COVALENT_RADIUS");

            // Each element-keyed section calls GetIonicChemicalSystem afresh, so the four sections
            // list elements in matching order as long as that call returns a stable order.
            foreach (var atAtom in AtomicCoordinationConstraints.GetIonicChemicalSystem())
            {
                var minRadius = AtomicCoordinationConstraints.GetMinCovalentRadius(atAtom);
                var maxRadius = AtomicCoordinationConstraints.GetMaxCovalentRadius(atAtom);

                fileContent.Append('\t');
                fileContent.Append(atAtom.ToString());
                fileContent.Append("    ");
                fileContent.Append(minRadius.ToString("F3", CultureInfo.InvariantCulture));
                fileContent.Append("  ");
                fileContent.Append(maxRadius.ToString("F3", CultureInfo.InvariantCulture));
                fileContent.AppendLine();
            }

            fileContent.AppendLine();
            fileContent.AppendLine();
            fileContent.AppendLine();

            return fileContent;
        }

        /// <summary>
        /// Same layout as the covalent section with a third column, the minimum ionic repulsion
        /// radius, also rounded to three decimals.
        /// </summary>
        private StringBuilder WriteIonicRadii()
        {
            var fileContent = new StringBuilder();

            fileContent.AppendLine("&IONIC_RADIUS");

            foreach (var atAtom in AtomicCoordinationConstraints.GetIonicChemicalSystem())
            {
                var minRadius = AtomicCoordinationConstraints.GetMinIonicRadius(atAtom);
                var maxRadius = AtomicCoordinationConstraints.GetMaxIonicRadius(atAtom);
                var minRepulsionRadius = AtomicCoordinationConstraints.GetMinIonicRepulsionRadius(atAtom);

                fileContent.Append('\t');
                fileContent.Append(atAtom.ToString());
                fileContent.Append("    ");
                fileContent.Append(minRadius.ToString("F3", CultureInfo.InvariantCulture));
                fileContent.Append("  ");
                fileContent.Append(maxRadius.ToString("F3", CultureInfo.InvariantCulture));
                fileContent.Append("  ");
                fileContent.Append(minRepulsionRadius.ToString("F3", CultureInfo.InvariantCulture));
                fileContent.AppendLine();
            }

            fileContent.AppendLine();
            fileContent.AppendLine();
            fileContent.AppendLine();

            return fileContent;
        }

        /// <summary>
        /// Writes each element followed by four spaces and its feasible covalent coordination
        /// numbers.
        /// </summary>
        private StringBuilder WriteCovalentCoordinationNumbers()
        {
            var fileContent = new StringBuilder();

            fileContent.AppendLine("&FEASIBLE_COVALENT_COORDINATION_NUMBERS");

            foreach (var atAtom in AtomicCoordinationConstraints.GetIonicChemicalSystem())
            {
                fileContent.Append('\t');
                fileContent.Append(atAtom.ToString());
                fileContent.Append("    ");

                // Numbers are joined by three spaces with no leading or trailing separator: the
                // first goes in bare, each later one after the separator, e.g. 4, 6 and 8 give "4
                // 6   8". An element with no numbers gets just its name and the four spaces.
                var numbersBuilder = new StringBuilder();
                foreach (ushort aCn in AtomicCoordinationConstraints.GetFeasibleCovalentCoordinationNumbers(atAtom))
                {
                    if (0 < numbersBuilder.Length)
                    {
                        numbersBuilder.Append("   ");
                        numbersBuilder.Append(aCn);
                    }
                    else
                    {
                        numbersBuilder.Append(aCn);
                    }
                }

                fileContent.Append(numbersBuilder);
                fileContent.AppendLine();
            }

            fileContent.AppendLine();
            fileContent.AppendLine();
            fileContent.AppendLine();

            return fileContent;
        }

        /// <summary>
        /// Same layout as the covalent coordination section, with the numbers taken from
        /// GetFeasibleIonicCoordinationNumbers.
        /// </summary>
        private StringBuilder WriteIonicCoordinationNumbers()
        {
            var fileContent = new StringBuilder();

            fileContent.AppendLine("&FEASIBLE_IONIC_COORDINATION_NUMBERS");

            foreach (var atAtom in AtomicCoordinationConstraints.GetIonicChemicalSystem())
            {
                fileContent.Append('\t');
                fileContent.Append(atAtom.ToString());
                fileContent.Append("    ");

                var numbersBuilder = new StringBuilder();
                // Joined the same way as the covalent numbers, e.g. a single number 6 gives just
                // "6".
                foreach (ushort aCn in AtomicCoordinationConstraints.GetFeasibleIonicCoordinationNumbers(atAtom))
                {
                    if (0 < numbersBuilder.Length)
                    {
                        numbersBuilder.Append("   ");
                        numbersBuilder.Append(aCn);
                    }
                    else
                    {
                        numbersBuilder.Append(aCn);
                    }
                }

                fileContent.Append(numbersBuilder);
                fileContent.AppendLine();
            }

            fileContent.AppendLine();
            fileContent.AppendLine();
            fileContent.AppendLine();

            return fileContent;
        }

        /// <summary>
        /// Lists each composition from the shared CrystalPredictionRequest on its own line; line
        /// order follows the enumeration order of that collection, and with no requests the section
        /// is only its header and the three blank lines.
        /// </summary>
        private StringBuilder WriteCrystalDesignRequest()
        {
            var fileContent = new StringBuilder();

            fileContent.AppendLine("&CRYSTAL_STRUCTURE_PREDICTION");

            foreach (var requestInfo in CrystalPredictionRequest)
            {
                fileContent.Append('\t');

                // Each pair of the composition is written as key, underscore, value and two
                // spaces; two more spaces then separate the last pair from the count, e.g. pairs A
                // to 1 and B to 2 with count 5 give a tab and "A_1  B_2    5".
                foreach (var atomInfo in requestInfo.Key)
                {
                    fileContent.Append(atomInfo.Key.ToString());
                    fileContent.Append('_');
                    fileContent.Append(atomInfo.Value.ToString());
                    fileContent.Append("  ");
                }

                fileContent.Append("  ");
                fileContent.AppendLine(requestInfo.Value.ToString());
            }


            fileContent.AppendLine();
            fileContent.AppendLine();
            fileContent.AppendLine();

            return fileContent;
        }

        /// <summary>
        /// Same line format as the parameterless version, but reading the given dictionary, whose
        /// enumeration order decides the line order; a null dictionary throws once the foreach
        /// starts.
        /// </summary>
        private StringBuilder WriteCrystalDesignRequest(Dictionary<ChemicalComposition<IonicAtomicNumber>, UInt64> crystalDesignRequest)
        {
            var fileContent = new StringBuilder();

            fileContent.AppendLine("&CRYSTAL_STRUCTURE_PREDICTION");

            foreach (var requestInfo in crystalDesignRequest)
            {
                fileContent.Append('\t');

                foreach (var atomInfo in requestInfo.Key)
                {
                    fileContent.Append(atomInfo.Key.ToString());
                    fileContent.Append('_');
                    fileContent.Append(atomInfo.Value.ToString());
                    fileContent.Append("  ");
                }

                fileContent.Append("  ");
                fileContent.AppendLine(requestInfo.Value.ToString());
            }


            fileContent.AppendLine();
            fileContent.AppendLine();
            fileContent.AppendLine();

            return fileContent;
        }

        /// <summary>
        /// Maps true to "ON" and false to an empty string.
        /// </summary>
        private string ToNecessityText(bool value)
        {
            if (value == true)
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
