using ChemToolkit.Generic;
using Torsalix.MathematicalCrystalChemistry.Optimization;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Torsalix.MathematicalCrystalChemistry.Prediction
{
    /// <summary>
    /// Class to read the input file of Torsalix.exe
    /// </summary>
    internal class CrystalPredictionFileReader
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
        public CrystalPredictionFileReader()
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
                if (File.Exists(value))
                {
                    _filePath = value;
                    return;
                }

                StringBuilder exceptionMessage = new StringBuilder("");
                exceptionMessage.Append("Could not find the file of \"");
                exceptionMessage.Append(value);
                exceptionMessage.Append("\".");
                throw new FileNotFoundException(exceptionMessage.ToString());
            }
        }

        /// <summary>
        /// The computer setting.
        /// </summary>
        public CrystalPredictionComputerSettings CrystalPredictionComputerSettings { get => _crystalPredictionComputerSettings; }
        /// <summary>
        /// The dictionary for crystal structure prediction.
        /// </summary>
        public CrystalPredictionCompositionDictionary CrystalPredictionCompositionDictionary { get => _crystalPredictionCompositionDictionary; }
        /// <summary>
        /// The dictionary for coordination constraints.
        /// </summary>
        public CoordinationConstraintDictionary CoordinationConstraintDictionary { get => _coordinationConstraintDictionary; }
        /// <summary>
        /// The design parameters for crystal structure prediction.
        /// </summary>
        public CrystalDesignParameters CrystalDesignParameters { get => _crystalDesignParameters; }

        /// <summary>
        /// Read the file of crystal structure prediction data.
        /// </summary>
        public void Read()
        {
            // Initialize.
            _crystalPredictionComputerSettings = CrystalPredictor.CrystalPredictionComputerSettings;
            // Both this line and the one above start from CrystalPredictor's values, so any
            // parameter missing from the file keeps that value.
            _crystalDesignParameters = CrystalPredictor.CrystalDesignParameters;
            // Clearing first stops a second Read from adding to the radii, compositions and
            // prediction requests of an earlier one.
            _crystalPredictionCompositionDictionary.Clear();
            _coordinationConstraintDictionary.Clear();

            //  Read the file.
            string fileTexts = "";
            StringBuilder inputFileMatrix = new StringBuilder();
            string? bufferLine = null;

            using (StreamReader fileReader = File.OpenText(_filePath))
            {
                while ((bufferLine = fileReader.ReadLine()) != null)
                {
                    // Appending each line again with AppendLine turns every line break into
                    // Environment.NewLine and makes the text end in one, which FindParameterBlock
                    // relies on.
                    inputFileMatrix.AppendLine(bufferLine);
                }
            }
            fileTexts = inputFileMatrix.ToString();

            // Read the parameter blocks.
            ReadCrystalPredictionComputerSettings(fileTexts);
            // Blocks are found by name, so their order in the file does not matter to these
            // readers.
            ReadStructuralOptimizationNumericalOptions(fileTexts);
            ReadInteratomicDistanceConstraints(fileTexts);
            ReadIonicRadii(fileTexts);
            ReadFeasibleCoordinationCompositions(fileTexts);

            ReadCrystalStructurePrediction(fileTexts);
        }

        /// <summary>
        /// Read the parameter block of "CRYSTAL_PREDICTION_COMPUTER_SETTINGS".
        /// </summary>
        /// <param name="fileTexts">The text of the file.</param>
        private void ReadCrystalPredictionComputerSettings(string fileTexts)
        {
            // Set default values.
            uint maxDesigningThreadsNumber = _crystalPredictionComputerSettings.PredictionThreading;
            uint maxThreadsPerDesign = _crystalPredictionComputerSettings.StructuralOptimizationThreading;
            string workFolderPath = _crystalPredictionComputerSettings.WorkFolderPath;
            bool infeasibleCrystalsFeasibility = _crystalPredictionComputerSettings.NeedInfeasibleCrystals;
            bool p1CrystalFeasibility = _crystalPredictionComputerSettings.NeedP1SymmetryCrystals;
            bool exceptionalCrystalsFeasibility = _crystalPredictionComputerSettings.NeedExceptionalCrystals;
            uint mdRecordFrequency = _crystalPredictionComputerSettings.MdRecordFrequency;

            string[] inputFileLines = FindParameterBlock(fileTexts, "CRYSTAL_PREDICTION_COMPUTER_SETTINGS");

            ReadParameter(inputFileLines, "Maximum.Number.of.Total.Threading", ref maxDesigningThreadsNumber);
            ReadParameter(inputFileLines, "Maximum.Number.of.Threading.per.Crystal.Design", ref maxThreadsPerDesign);
            ReadParameter(inputFileLines, "Work.Folder.Path", out workFolderPath);
            // A path holding spaces splits into more than two tokens, so the rest of the line is taken.
            foreach (string input in inputFileLines)
            {
                string[] blocks = SplitParameterLine(input);

                if (blocks.Length > 2 && blocks[0] == "Work.Folder.Path")
                {
                    workFolderPath = input.Trim().Substring(blocks[0].Length).Trim();
                }
            }
            // The writer wraps the path in double quotes, and every quote in the value is removed
            // here.
            workFolderPath = workFolderPath.Replace("\"", "");
            // When the key is absent the path is empty, and constructing DirectoryInfo from an
            // empty string throws ArgumentException, so this key must be present.
            DirectoryInfo workFolder = new DirectoryInfo(workFolderPath);

            if (workFolder == null)
            {
                throw new DirectoryNotFoundException("Could not find the work folder.");
            }

            // FullName resolves a relative path against the current working directory, so the
            // stored path is always absolute.
            workFolderPath = workFolder.FullName;

            string wordOfInfeasibleCrystals = "";
            string wordOfP1Crystals = "";
            string wordsOfExceptionalCrystals = "";
            // A key that is missing, or written with no value as the writer does for false, reads
            // as an empty word. ToNecessity turns that into false rather than keeping the default.
            ReadParameter(inputFileLines, "Infeasible.Crystal.Data.Outputs", out wordOfInfeasibleCrystals);
            ReadParameter(inputFileLines, "P1.Symmetry.Crystal.Data.Outputs", out wordOfP1Crystals);
            ReadParameter(inputFileLines, "Exceptional.Crystal.Data.Outputs", out wordsOfExceptionalCrystals);

            infeasibleCrystalsFeasibility = ToNecessity(wordOfInfeasibleCrystals);
            p1CrystalFeasibility = ToNecessity(wordOfP1Crystals);
            exceptionalCrystalsFeasibility = ToNecessity(wordsOfExceptionalCrystals);

            // The writer leaves this key without a value when it is 0. That line has one token and
            // is skipped, so the value taken from CrystalPredictor remains.
            ReadParameter(inputFileLines, "MD.Record.Frequency", ref mdRecordFrequency);

            // Put the values into the container.
            _crystalPredictionComputerSettings.PredictionThreading = (ushort)maxDesigningThreadsNumber;
            _crystalPredictionComputerSettings.StructuralOptimizationThreading = (ushort)maxThreadsPerDesign;
            _crystalPredictionComputerSettings.WorkFolderPath = workFolderPath;
            _crystalPredictionComputerSettings.NeedInfeasibleCrystals = infeasibleCrystalsFeasibility;
            _crystalPredictionComputerSettings.NeedP1SymmetryCrystals = p1CrystalFeasibility;
            _crystalPredictionComputerSettings.NeedExceptionalCrystals = exceptionalCrystalsFeasibility;
            _crystalPredictionComputerSettings.MdRecordFrequency = (ushort)mdRecordFrequency;
        }

        /// <summary>
        /// Read the parameter block of "STRUCTURAL_OPTIMIZATION_NUMERICAL_OPTIONS".
        /// </summary>
        /// <param name="fileTexts">The text of the file.</param>
        private void ReadStructuralOptimizationNumericalOptions(string fileTexts)
        {
            // Set default values.
            uint maxOptimizingSteps = _crystalDesignParameters.MaxStructuralOptimizing;
            double interatomicDistanceTracerCutoffRatio = _crystalDesignParameters.InteratomicDistanceTracerCutoffRatio;
            double interatomicDistanceCostraintsCutoffRatio = _crystalDesignParameters.InteratomicDistanceConstraintsCutoffRatio;

            // Get parameters in the parameter block.
            string[] inputFileLines = FindParameterBlock(fileTexts, "STRUCTURAL_OPTIMIZATION_NUMERICAL_OPTIONS");

            // When a key is absent, the value keeps its CrystalDesignParameters default. A
            // malformed value throws IOException.
            ReadParameter(inputFileLines, "Maximum.Steps.of.Structural.Optimization", ref maxOptimizingSteps);
            ReadParameter(inputFileLines, "Interatomic.Distance.Tracer.Cutoff.Ratio", ref interatomicDistanceTracerCutoffRatio);
            ReadParameter(inputFileLines, "Interatomic.Distance.Constrainer.Cutoff.Ratio", ref interatomicDistanceCostraintsCutoffRatio);

            // Set the readings to the crystal design parameters.
            _crystalDesignParameters.MaxStructuralOptimizing = maxOptimizingSteps;
            _crystalDesignParameters.InteratomicDistanceTracerCutoffRatio = interatomicDistanceTracerCutoffRatio;
            _crystalDesignParameters.InteratomicDistanceConstraintsCutoffRatio = interatomicDistanceCostraintsCutoffRatio;
        }

        /// <summary>
        /// Read the parameter block of "INTERATOMIC_DISTANCE_CONSTRAINTS"
        /// </summary>
        /// <param name="fileTexts">The text of the file.</param>
        private void ReadInteratomicDistanceConstraints(string fileTexts)
        {
            // Set default values.
            double minExclusionDistanceRatio = _coordinationConstraintDictionary.MinExclusionDistanceRatio;

            // Get parameters in the parameter block.
            string[] inputFileLines = FindParameterBlock(fileTexts, "INTERATOMIC_DISTANCE_CONSTRAINTS");

            ReadParameter(inputFileLines, "Minimum.Exclusion.Distance.Ratio", ref minExclusionDistanceRatio);

            // Set the readings to the coordination constraint dictionary.
            _coordinationConstraintDictionary.MinExclusionDistanceRatio = minExclusionDistanceRatio;
        }

        /// <summary>
        /// Read the parameter block of "IONIC_RADIUS".
        /// </summary>
        /// <param name="fileTexts">The text of the file.</param>
        private void ReadIonicRadii(string fileTexts)
        {
            // Get parameters in the parameter block.
            string[] inputFileLines = FindParameterBlock(fileTexts, "IONIC_RADIUS");

            // A line is taken when it holds a symbol shaped like "Na+" or "O2-" followed by three
            // numbers. The flag line and blank lines fail this test.
            foreach (string inputLine in inputFileLines)
            {
                // Read options.
                if (Regex.IsMatch(inputLine, @"([A-Z]{1}[a-z]?[1-9]?[+-]?)([\s]+[0-9]{1}[.]?[0-9]*){3}"))
                {
                    // Read the formal charge of the ionic atom.
                    string ionicElementSymbol = Regex.Match(inputLine, @"([A-Z]{1}[a-z]?[1-9]?[+-]?)").Value;

                    // Check if a valid ionic element symbol is found or not.
                    if (ionicElementSymbol.IsValidIonicElementSymbolText())
                    {
                        // Update the coordination constraint dictionary.
                        IonicAtomicNumber ionicAtomicNumber = new IonicAtomicNumber(ionicElementSymbol.ToIonicElementSymbol());
                        double minIonicRadius = 0.0;
                        double maxIonicRadius = 10000.0;
                        double minIonicRepulsionRadius = 0.0;
                        bool read = false;

                        // Read data.
                        MatchCollection collection = Regex.Matches(inputLine, @"([0-9]{1}[.]?[0-9]*)");
                        // The number pattern also catches a charge digit in the symbol. A symbol
                        // with a charge digit therefore yields four matches, and one without
                        // yields three. For example, "O2-  1.2  1.5  0.9" matches "2", "1.2",
                        // "1.5" and "0.9", and the radii are the last three. Any other count
                        // leaves read false, and the line is ignored.
                        if(collection.Count == 3)
                        {
                            minIonicRadius = Convert.ToDouble(collection[0].Value, CultureInfo.InvariantCulture);
                            maxIonicRadius = Convert.ToDouble(collection[1].Value, CultureInfo.InvariantCulture);
                            minIonicRepulsionRadius = Convert.ToDouble(collection[2].Value, CultureInfo.InvariantCulture);
                            read = true;
                        }

                        if (collection.Count == 4)
                        {
                            minIonicRadius = Convert.ToDouble(collection[1].Value, CultureInfo.InvariantCulture);
                            maxIonicRadius = Convert.ToDouble(collection[2].Value, CultureInfo.InvariantCulture);
                            minIonicRepulsionRadius = Convert.ToDouble(collection[3].Value, CultureInfo.InvariantCulture);
                            read = true;
                        }

                        // Add data to the coordination constraint dictionary.
                        if (read)
                        {
                            _coordinationConstraintDictionary.AddIonicAtomicNumber(ionicAtomicNumber);

                            _coordinationConstraintDictionary.UpdateMinIonicRadius(ionicAtomicNumber, minIonicRadius);
                            _coordinationConstraintDictionary.UpdateMaxIonicRadius(ionicAtomicNumber, maxIonicRadius);
                            _coordinationConstraintDictionary.UpdateMinIonicRepulsionRadius(ionicAtomicNumber, minIonicRepulsionRadius);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Read the parameter block of "FEASIBLE_COORDINATION_COMPOSITIONS".
        /// </summary>
        /// <param name="fileTexts">The text of the file.</param>
        private void ReadFeasibleCoordinationCompositions(string fileTexts)
        {
            // Get parameters in the parameter block.
            string[] inputFileLines = FindParameterBlock(fileTexts, "FEASIBLE_COORDINATION_COMPOSITIONS");

            // A line is taken when a symbol is followed by at least one token whose count starts
            // with 1-9, such as "O2-  Mg6  Si4".
            foreach (string inputLine in inputFileLines)
            {
                // Read options.
                if (Regex.IsMatch(inputLine, @"([A-Z]{1}[a-z]?[1-9]?[+-]?)([\s]+([A-Z]{1}[a-z]?[1-9]{1}[0-9]*)+)+"))
                {
                    // Split the inputLine by using space strings.
                    List<string> inputLineBuffer = new List<string>();

                    foreach (string bufferText in inputLine.Split())
                    {
                        if (!string.IsNullOrEmpty(bufferText))
                        {
                            inputLineBuffer.Add(bufferText);
                        }
                    }
                    string[] inputLineBlocks = inputLineBuffer.ToArray();

                    // The first token names the coordinated anion. If it is not a valid ionic
                    // symbol, the whole line is skipped.
                    if (0 < inputLineBlocks.Length && inputLineBlocks[0].IsValidIonicElementSymbolText())
                    {
                        // Put the new constraint to the _coordinationConstraintDictionary.

                        // Read a coordination anion
                        IonicAtomicNumber coordinationAnion = new IonicAtomicNumber(inputLineBlocks[0].ToIonicElementSymbol());
                        List<ChemicalComposition<AtomicNumber>> coordinationCompositions = new List<ChemicalComposition<AtomicNumber>>();

                        // Every later token is parsed separately. Tokens that give an empty
                        // composition are dropped, and if none remain, nothing is registered for
                        // this anion.
                        for (int i = 1; i < inputLineBlocks.Length; ++i)
                        {
                            ChemicalComposition<AtomicNumber> chemicalComposition = ToChemicalComposition(inputLineBlocks[i]);

                            if (!chemicalComposition.IsEmpty())
                            {
                                coordinationCompositions.Add(chemicalComposition);
                            }
                        }

                        // Register the read constraint to the coordination constraint dictonary.
                        if (0 < coordinationCompositions.Count)
                        {
                            foreach (ChemicalComposition<AtomicNumber> chemicalComposition in coordinationCompositions)
                            {
                                _coordinationConstraintDictionary.AddFeasibleIonicCoordinationComposition(coordinationAnion, chemicalComposition);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Read the parameter block of "CRYSTAL_STRUCTURE_PREDICTION".
        /// </summary>
        /// <param name="fileTexts">The text of the file.</param>
        private void ReadCrystalStructurePrediction(string fileTexts)
        {
            // Get parameters in the parameter block.
            string[] inputFileLines = FindParameterBlock(fileTexts, "CRYSTAL_STRUCTURE_PREDICTION");

            // A request line lists species as symbol_count and then the number of crystals. For
            // example, "Mg2+_1  O2-_1  20" means one Mg with charge +2, one O with charge -2, and
            // 20 crystals.
            foreach (string inputLine in inputFileLines)
            {
                // Read options.
                if (Regex.IsMatch(inputLine, @"([A-Z]{1}[a-z]?[1-9]?[+-]?[_]{1}[\d]+[\s]+)+([\d]+)"))
                {
                    // Read the chemical composition of the crystal to be designed.
                    ChemicalComposition<IonicAtomicNumber>? chemicalComposition = ToIonicChemicalComposition(inputLine);
                    ulong numberOfCrystalToBeGenerated = 0;
                    ushort numberOfDislinctAtoms = chemicalComposition.ToChemicalSystem().Count();

                    // A line whose species tokens all fail to parse has an empty chemical system
                    // and adds no request.
                    if (0 < numberOfDislinctAtoms)
                    {
                        // Read the number of required crystals as the last detected number.
                        MatchCollection chemicalCompositionCatcher = Regex.Matches(inputLine, @"([\d]+)");

                        // Every digit run on the line is matched, including charges and species
                        // counts, and only the last one is used, so the crystal count must come
                        // last. A count too large for ulong fails TryParse, and the request is
                        // skipped.
                        if (0 < chemicalCompositionCatcher.Count)
                        {
                            // Check if the last found number can be transfered to ulong.
                            if (ulong.TryParse(chemicalCompositionCatcher[chemicalCompositionCatcher.Count - 1].Value, out numberOfCrystalToBeGenerated))
                            {
                                _crystalPredictionCompositionDictionary.Add(chemicalComposition, numberOfCrystalToBeGenerated);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Return true when the text is "ON" and false when "OFF".
        /// </summary>
        /// <param name="necessityText">The feasibility text.</param>
        /// <returns>When the text is "ON" ,true is returned. When the text is "OFF", false is returned.</returns>
        /// <exception cref="ArgumentOutOfRangeException">Thorwn when the input text is not "ON", "OFF", and null.</exception>
        private bool ToNecessity(string necessityText)
        {
            // Only the spellings ON/On/on and OFF/Off/off are accepted. An empty or null word
            // means off, and anything else, such as "oN" or "yes", throws.
            if (necessityText == "ON" || necessityText == "On" || necessityText == "on")
            {
                return true;
            }
            else if (necessityText == "OFF" || necessityText == "Off" || necessityText == "off")
            {
                return false;
            }
            else if(string.IsNullOrEmpty(necessityText))
            {
                return false;
            }

            throw new ArgumentOutOfRangeException("Could not identify necessity.");
        }

        /// <summary>
        /// Find the parameter block, and return the block by string[] with using endline code.
        /// </summary>
        /// <param name="fileTexts">The file data of the input file.</param>
        /// <param name="blockFlagName">The block flag name of the parameter block.</param>
        /// <returns>The paraemter block splited into endline code.</returns>
        private string[] FindParameterBlock(string fileTexts, string blockFlagName)
        {
            // A block runs from its "&NAME" flag up to, but not including, the next '&' anywhere
            // after it, so a '&' inside a value also ends the block. The first returned line is
            // the flag line itself. For example, for "&A\n x 1\n&B\n" the start is 0 and the end
            // is 9, which gives "&A", " x 1" and "". A missing flag gives an empty array, so every
            // reader then keeps its defaults.
            int startIndex = -1;
            int endIndex = -1;
            string startFlag = "&" + blockFlagName.ToUpper();

            startIndex = fileTexts.IndexOf(startFlag);

            // Check validity.
            if (startIndex >= 0)
            {
                endIndex = fileTexts.IndexOf("&", 1 + startIndex);

                if (endIndex == -1)
                {
                    // With no later flag, the block runs to the last character. Read always makes
                    // that character a line break, so the final line is not cut short.
                    endIndex = fileTexts.Length - 1;
                }
            }

            if (0 <= startIndex && startIndex <= endIndex)
            { 
                // Splitting on '\n' leaves a trailing '\r' where the line break is "\r\n".
                // SplitParameterLine and the regex patterns treat it as whitespace.
                return fileTexts.Substring(startIndex, endIndex - startIndex).Split('\n');
            }

            return Array.Empty<string>();
        }

        /// <summary>
        /// Read the value next to the valueName.
        /// </summary>
        /// <param name="inputFileLines">Input file lines.</param>
        /// <param name="valueName">Value name.</param>
        /// <param name="value">Output value.</param>
        private void ReadParameter(string[] inputFileLines, string valueName, out string value)
        {
            // A key that is absent, or whose line does not hold exactly two tokens, leaves the
            // value empty. When a key appears more than once, the last matching line wins.
            value = "";

            foreach (string input in inputFileLines)
            {
                string[] blocks = SplitParameterLine(input);

                if (blocks.Length == 2 && blocks[0] == valueName)
                {
                    value = blocks[1];
                }
            }
        }

        /// <summary>
        /// Read the value of type uint right next to the value name.
        /// </summary>
        /// <param name="inputFileLines">The paramter block of the input file.</param>
        /// <param name="valueName">The value name.</param>
        /// <param name="value">The value whose type is uint.</param>
        /// <exception cref="IOException">Thrown when failed to read the value.</exception>
        private void ReadParameter(string[] inputFileLines, string valueName, ref uint value)
        {
            // A missing key keeps the value passed in, so the caller's default survives. A key
            // that is present with a value outside whole numbers from 0 to 4294967295 throws
            // instead of falling back.
            foreach (string input in inputFileLines)
            {
                string[] blocks = SplitParameterLine(input);

                if (blocks.Length == 2 && blocks[0] == valueName)
                {
                    if (!uint.TryParse(blocks[1], out value))
                    {
                        StringBuilder exceptionMessage = new StringBuilder();
                        exceptionMessage.Append("Could not read \"");
                        exceptionMessage.Append(valueName);
                        exceptionMessage.Append("\".");
                        throw new IOException(exceptionMessage.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Read the value of type double right next to the value name.
        /// </summary>
        /// <param name="inputFileLines">The paramter block of the input file.</param>
        /// <param name="valueName">The value name.</param>
        /// <param name="value">The value whose type is double.</param>
        /// <exception cref="IOException">Thrown when failed to read the value.</exception>
        private void ReadParameter(string[] inputFileLines, string valueName, ref double value)
        {
            // This follows the same rule as the uint overload. double.TryParse reads with the
            // invariant culture, which is also the culture the writer's ToString() uses for the
            // decimal separator.
            foreach (string input in inputFileLines)
            {
                string[] blocks = SplitParameterLine(input);

                if (blocks.Length == 2 && blocks[0] == valueName)
                {
                    if (!double.TryParse(blocks[1], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out value))
                    {
                        StringBuilder exceptionMessage = new StringBuilder();
                        exceptionMessage.Append("Could not read \"");
                        exceptionMessage.Append(valueName);
                        exceptionMessage.Append("\".");
                        throw new IOException(exceptionMessage.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Split the input line by using space characters.
        /// </summary>
        /// <param name="inputText">The line of input file.</param>
        /// <returns>Splitted strings of the input line.</returns>
        private string[] SplitParameterLine(string inputText)
        {
            // String.Split() with no arguments splits on every whitespace character, including
            // tabs and '\r', and leaves empty entries for runs of them; those entries are dropped
            // here. For example, "\tMD.Record.Frequency\t\t\t5\r" gives two tokens.
            List<string> outputList = new List<string>();

            foreach (string bufferText in inputText.Split())
            {
                if (!string.IsNullOrEmpty(bufferText))
                {
                    outputList.Add(bufferText);
                }
            }
            return outputList.ToArray();
        }

        /// <summary>
        /// Read the element symbols of the text, it must be "\s*B[1-9]+\s*".
        /// </summary>
        /// <param name="compositionGeneratingText">The text string of the initial chemical composition.</param>
        /// <returns>Initial chemical composition generating configuration.</returns>
        private ChemicalComposition<AtomicNumber> ToChemicalComposition(string compositionGeneratingText)
        {
            ChemicalComposition<AtomicNumber> chemicalComposition = new ChemicalComposition<AtomicNumber>();

            // Two passes read the "Mg6" and "Mg_6" forms, and a token matches only one of them.
            // Convert.ToUInt16 throws OverflowException for counts above 65535.
            foreach (Match match in Regex.Matches(compositionGeneratingText, @"([A-Z]{1}[a-z]?)([0-9]+)"))
            {
                ElementSymbol elementSymbol = new ElementSymbol(match.Groups[1].ToString());
                ushort atomCount = Convert.ToUInt16(match.Groups[2].ToString());

                chemicalComposition.Add(new AtomicNumber((ushort)elementSymbol.ToAtomicNumber()), atomCount);
            }

            foreach (Match match in Regex.Matches(compositionGeneratingText, @"([A-Z]{1}[a-z]?)[_]{1}([0-9]+)"))
            {
                ElementSymbol elementSymbol = new ElementSymbol(match.Groups[1].ToString());
                ushort atomCount = Convert.ToUInt16(match.Groups[2].ToString());

                chemicalComposition.Add(new AtomicNumber((ushort)elementSymbol.ToAtomicNumber()), atomCount);
            }

            return chemicalComposition;
        }

        /// <summary>
        /// Read the element symbols of the text, it must be "\s*B+-?[_]{1}[1-9]+\s*".
        /// </summary>
        /// <param name="compositionGeneratingText">The text string of the initial chemical composition.</param>
        /// <returns>Initial chemical composition generating configuration.</returns>
        private ChemicalComposition<IonicAtomicNumber> ToIonicChemicalComposition(string compositionGeneratingText)
        {
            ChemicalComposition<IonicAtomicNumber> chemicalComposition = new ChemicalComposition<IonicAtomicNumber>();

            // Five passes cover a neutral symbol ("Si_2"), a charge of one written as a bare sign
            // ("Na+_2", "Cl-_2"), and an explicit charge before the sign ("Mg2+_1", "O2-_3"). Each
            // pattern needs a different character right after the symbol, so each token is counted
            // by only one pass.
            foreach (Match match in Regex.Matches(compositionGeneratingText, @"([A-Z]{1}[a-z]?)[_]{1}(\d+)"))
            {
                ElementSymbol elementSymbol = new ElementSymbol(match.Groups[1].ToString());
                ushort atomCount = Convert.ToUInt16(match.Groups[2].ToString());

                chemicalComposition.Add(new IonicAtomicNumber(elementSymbol.ToAtomicNumber(), new FormalCharge(0)), atomCount);
            }

            foreach (Match match in Regex.Matches(compositionGeneratingText, @"([A-Z]{1}[a-z]?)[+]{1}[_]{1}(\d+)"))
            {
                ElementSymbol elementSymbol = new ElementSymbol(match.Groups[1].ToString());
                ushort atomCount = Convert.ToUInt16(match.Groups[2].ToString());

                chemicalComposition.Add(new IonicAtomicNumber(elementSymbol.ToAtomicNumber(), new FormalCharge(1)), atomCount);
            }

            foreach (Match match in Regex.Matches(compositionGeneratingText, @"([A-Z]{1}[a-z]?)[-]{1}[_]{1}(\d+)"))
            {
                ElementSymbol elementSymbol = new ElementSymbol(match.Groups[1].ToString());
                ushort atomCount = Convert.ToUInt16(match.Groups[2].ToString());

                chemicalComposition.Add(new IonicAtomicNumber(elementSymbol.ToAtomicNumber(), new FormalCharge(-1)), atomCount);
            }

            foreach (Match match in Regex.Matches(compositionGeneratingText, @"([A-Z]{1}[a-z]?)(\d+)[+]{1}[_]{1}(\d+)"))
            {
                ElementSymbol elementSymbol = new ElementSymbol(match.Groups[1].ToString());
                FormalCharge charge = new FormalCharge(Convert.ToInt16(match.Groups[2].ToString()));
                ushort atomCount = Convert.ToUInt16(match.Groups[3].ToString());

                chemicalComposition.Add(new IonicAtomicNumber(elementSymbol.ToAtomicNumber(), charge), atomCount);
            }

            foreach (Match match in Regex.Matches(compositionGeneratingText, @"([A-Z]{1}[a-z]?)(\d+)[-]{1}[_]{1}(\d+)"))
            {
                ElementSymbol elementSymbol = new ElementSymbol(match.Groups[1].ToString());
                // The magnitude is parsed without a sign and then negated, so "O2-" gives a charge
                // of -2.
                FormalCharge charge = new FormalCharge((short)(Convert.ToInt16(match.Groups[2].ToString()) * -1));
                ushort atomCount = Convert.ToUInt16(match.Groups[3].ToString());

                chemicalComposition.Add(new IonicAtomicNumber(elementSymbol.ToAtomicNumber(), charge), atomCount);
            }

            return chemicalComposition;
        }
    }
}
