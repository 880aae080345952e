/*
 * Loads a crystal-prediction input text and writes its settings into shared objects reached
 * without any instance of this reader, such as ComputerSetting, CrystalDesignParameters,
 * AtomicCoordinationConstraints and CrystalPredictionRequest. The path is checked when it is
 * assigned. Read then clears the shared constraint and request collections, reads the whole file
 * into one string, and hands that string to one section reader per '&'-headed block.
 * FindParameterBlock cuts out a block's lines, and the ReadParameter overloads pull 'name value'
 * pairs from them, so scalar settings start from their current values and change only when the
 * file names them. Radius, coordination-number and prediction sections instead match each line
 * with regular expressions and register per-ion data or composition requests.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Globalization;

using static Torsalix.ApplicationServices.CrystalPredictor;
using ChemToolkit.Generic;

namespace Torsalix.IO.CrystalPrediction;

/// <summary>
/// Crystal Prediction 結晶構造読みます！
/// </summary>
class CrystalPredictionFileReader

{
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public CrystalPredictionFileReader()
    {
        // Starts empty, so FilePath must be assigned before Read. The setter is the only place in
        // this class that checks that the path exists.
        _filePath = "";

    }

    /// <summary>
    /// ファイルパス
    /// </summary>
    private string _filePath;
    public string FilePath
    {
        get
        {
            return _filePath;
        }

        set
        {
            // The existence check happens at assignment, so Read later opens whatever path passed
            // here. A missing file raises FileNotFoundException naming the path and leaves the
            // previous path in place.
            if (File.Exists(value) == true)
            {
                _filePath = value;

            }else{
                StringBuilder message = new StringBuilder();
                message.Append("Could not find the file of \"");
                message.Append(value);
                message.Append("\".");

                throw new FileNotFoundException(message.ToString());
            }

        }
    }



    /// <summary>
    /// インプット_file　読みノカズ
    /// </summary>
    public void Read()
    {
        /// 結晶構造予測　要求　全消し
        CrystalPredictionRequest.Clear();
        // Both shared collections are emptied before parsing, so radii, coordination numbers and
        // requests from an earlier Read do not carry over. The scalar settings in ComputerSetting,
        // CrystalDesignParameters, RandomStructureGeneratingParameters and
        // IterativeBalanceParameters are not cleared here; they keep their prior values unless the
        // file overrides them.
        AtomicCoordinationConstraints.Clear();

        string fileText = "";

        /// インプット_file　全部　読みノカズ
        {
            // The whole file is gathered into one string so each section reader can search it on
            // its own. AppendLine ends every line with Environment.NewLine, so on Windows each
            // line keeps a carriage return that later whitespace splitting and trimming discard.
            StringBuilder fileTextBuilder = new StringBuilder();
            string? line = null;

            using StreamReader sr = File.OpenText(_filePath);
            while ((line = sr.ReadLine()) != null)
            {
                fileTextBuilder.AppendLine(line);
            }

            // Every section reader receives this full text and finds its own '&' header, so the
            // order of sections inside the file does not matter. The calls below run in a fixed
            // order, and each section commits its values at its end, so an exception in a later
            // section stops the rest but leaves earlier sections' settings already written.
            fileText = fileTextBuilder.ToString();
        }


        /// 計算機設定　読みノカズ
        ReadCrystalPredictionComputerSetting(fileText);

        /// 構造最適化　数値計算　オプション　読みノカズ
        ReadStructuralOptimizationNumericalOptions(fileText);

        /// 初期構造　発生　パラメータ　読みノカズ
        ReadInitialStructureGenerationParameters(fileText);

        /// 精密構造最適化　パラメータ　読みノカズ
        ReadPreciseStructuralOptimizationParameters(fileText);

        /// 原子間　距離　制限　条件　パラメータ　読みノカズ
        ReadInteratomicDistanceConstraints(fileText);



        /// 共有結合半径　読みノカズ
        ReadCovalentRadii(fileText);

        /// イオン結合半径　読みノカズ
        ReadIonicRadii(fileText);



        /// 共有結合配位数　読みノカズ
        ReadFeasibleCovalentCoordinationNumbers(fileText);

        /// イオン結合配位数　読みノカズ
        ReadFeasibleIonicCoordinationNumbers(fileText);



        /// 結晶構造予測　読みノカズ
        ReadCrystalStructurePrediction(fileText);
    }



    /// <summary>
    /// 計算機設定　読みノカズ
    /// </summary>
    /// <param name="fileTexts"></param>
    void ReadCrystalPredictionComputerSetting(string fileTexts)
    {
        /// CPU　全体　スレッド数
        ushort totalThreading = ComputerSetting.TotalThreading;

        /// CPU　構造最適化　スレッド数　/　1　要求
        ushort structuralOptimizationThreading = ComputerSetting.StructuralOptimizationThreading;

        /// 作業　フォルダー　パス
        string workFolderPath = ComputerSetting.WorkFolderPath;

        /// 不成立　結晶構造データ　保存　必要性
        bool needInfeasibleCrystals = ComputerSetting.NeedInfeasibleCrystals;

        /// 例外　結晶構造データ　保存　必要性
        bool needExceptionalCrystals = ComputerSetting.NeedExceptionalCrystals;

        /// MD　記録頻度
        ushort mdRecordFrequency = ComputerSetting.MdRecordFrequency;

        /// 空間群　精度
        double spaceGroupPrecision = CrystalDesignParameters.SpaceGroupPrecision;

        /// 可能　空間群　番号　最小
        ushort minFeasibleSpaceGroupNumber = ComputerSetting.MinFeasibleSpaceGroupNumber;

        /// 可能　空間群　番号　最大
        ushort maxFeasibleSpaceGroupNumber = ComputerSetting.MaxFeasibleSpaceGroupNumber;



        /// PARAMETER情報　読みノカズ
        string[] parameterBlock = FindParameterBlock(fileTexts, "CRYSTAL_PREDICTION_COMPUTER_SETTINGS");

        {
            // Each current setting is loaded first and passed by ref, so a key absent from the
            // block leaves it unchanged. The uint overload serves these ushort settings by
            // widening into v and narrowing back with a cast.
            uint v;
            v = totalThreading;
            ReadParameter(parameterBlock, "Maximum.Number.of.Total.Threading", ref v);
            totalThreading = (ushort)v;

            v = structuralOptimizationThreading;
            ReadParameter(parameterBlock, "Maximum.Number.of.Threading.per.Crystal.Design", ref v);
            structuralOptimizationThreading = (ushort)v;
        }



        // The string overload always resets its output to empty first. So when Work.Folder.Path is
        // absent, the empty string is stored below, not the earlier
        // ComputerSetting.WorkFolderPath.
        ReadParameter(parameterBlock, "Work.Folder.Path", out workFolderPath);

        // Quotes let a path contain spaces and are stripped here, so a value written as "work dir"
        // is stored as work dir.
        workFolderPath = workFolderPath.Replace("\"", "");



        // Absent keys also yield empty text here, and ToNecessity maps empty text to false, so a
        // missing output switch turns saving off.
        string infeasibleCrystalDataOutputs = "";
        string exceptionalCrystalDataOutputs = "";

        ReadParameter(parameterBlock, "Infeasible.Crystal.Data.Outputs", out infeasibleCrystalDataOutputs);
        ReadParameter(parameterBlock, "Exceptional.Crystal.Data.Outputs", out exceptionalCrystalDataOutputs);

        needInfeasibleCrystals = ToNecessity(infeasibleCrystalDataOutputs);
        needExceptionalCrystals = ToNecessity(exceptionalCrystalDataOutputs);



        {
            // Uses the same widen-then-narrow pattern as the threading counts above.
            uint v = mdRecordFrequency;
            ReadParameter(parameterBlock, "MD.Record.Frequency", ref v);
            mdRecordFrequency = (ushort)v;
        }

        // The precision lives in CrystalDesignParameters but is read from this computer-settings
        // block.
        ReadParameter(parameterBlock, "Space.Group.Precision", ref spaceGroupPrecision);



        // (0, 0) marks 'not given'. The pair reader replaces it only when a line holds the name
        // plus exactly two integers.
        KeyValuePair<ushort, ushort> spaceGroupNumbers = new KeyValuePair<ushort, ushort>(0, 0);
        ReadParameter(parameterBlock, "Feasible.Space.Group.Number.Range", ref spaceGroupNumbers);

        // Zero on either side falls back to the full space-group range 1 to 230.
        // 'Feasible.Space.Group.Number.Range 0 194' gives 1 to 194, and an absent line gives 1 to
        // 230.
        if(spaceGroupNumbers.Key == 0)
        {
            minFeasibleSpaceGroupNumber = 1;
        }else{
            minFeasibleSpaceGroupNumber = spaceGroupNumbers.Key;
        }

        if(spaceGroupNumbers.Value == 0)
        {
            maxFeasibleSpaceGroupNumber = 230;
        }else{
            maxFeasibleSpaceGroupNumber = spaceGroupNumbers.Value;
        }



        // Values are committed only after the whole block has parsed. A parse error above throws
        // before any ComputerSetting property is written.
        ComputerSetting.TotalThreading = totalThreading;
        ComputerSetting.StructuralOptimizationThreading = structuralOptimizationThreading;

        ComputerSetting.WorkFolderPath = workFolderPath;
        ComputerSetting.NeedInfeasibleCrystals = needInfeasibleCrystals;

        ComputerSetting.NeedExceptionalCrystals = needExceptionalCrystals;

        ComputerSetting.MdRecordFrequency = mdRecordFrequency;

        CrystalDesignParameters.SpaceGroupPrecision = spaceGroupPrecision;

        // Minimum and maximum are handed over together in one call, not as two separate property
        // writes.
        ComputerSetting.SetFeasibleSpaceGroupNumbers(minFeasibleSpaceGroupNumber, maxFeasibleSpaceGroupNumber);
    }



    /// <summary>
    /// 構造最適化　数値計算　オプション　読みノカズ
    /// </summary>
    /// <param name="fileTexts"></param>
    void ReadStructuralOptimizationNumericalOptions(string fileTexts)
    {
        /// 構造最適化　最大ステップ
        uint maxStructuralOptimizing = CrystalDesignParameters.MaxStructuralOptimizing;

        /// 原子間距離トレース係数
        double tracerCutoffRatio = CrystalDesignParameters.InteratomicDistanceTracerCutoffRatio;

        // Like the tracer ratio, this default is loaded from CrystalDesignParameters and the file
        // may override it.
        double constrainerCutoffRatio = CrystalDesignParameters.InteratomicDistanceConstrainerCutoffRatio;



        /// PARAMETER情報　読みノカズ
        string[] parameterBlock = FindParameterBlock(fileTexts, "STRUCTURAL_OPTIMIZATION_NUMERICAL_OPTIONS");

        // maxStructuralOptimizing is already uint, so it binds to the uint overload directly,
        // without the widening used for the ushort settings.
        ReadParameter(parameterBlock, "Maximum.Steps.of.Structural.Optimization", ref maxStructuralOptimizing);
        ReadParameter(parameterBlock, "Interatomic.Distance.Tracer.Cutoff.Ratio", ref tracerCutoffRatio);
        ReadParameter(parameterBlock, "Interatomic.Distance.Constrainer.Cutoff.Ratio", ref constrainerCutoffRatio);



        // Written back only after all three keys have parsed, so a bad value leaves all three
        // settings untouched.
        CrystalDesignParameters.MaxStructuralOptimizing = maxStructuralOptimizing;
        CrystalDesignParameters.InteratomicDistanceTracerCutoffRatio = tracerCutoffRatio;
        CrystalDesignParameters.InteratomicDistanceConstrainerCutoffRatio = constrainerCutoffRatio;
    }



    /// <summary>
    /// 初期構造　発生　パラメータ　読みノカズ
    /// </summary>
    /// <param name="fileTexts"></param>
    void ReadInitialStructureGenerationParameters(string fileTexts)
    {
        /// 初期充填率
        double initialPackingFraction = RandomStructureGeneratingParameters.InitialPackingFraction;

        /// 最大格子比
        double maxLatticeLengthRatio = RandomStructureGeneratingParameters.MaxLatticeLengthRatio;

        /// 最小格子角
        double minLatticeAngle = RandomStructureGeneratingParameters.MinLatticeAngle;

        /// 最大格子角
        double maxLatticeAngle = RandomStructureGeneratingParameters.MaxLatticeAngle;



        /// PARAMETER情報　読みノカズ
        string[] parameterBlock = FindParameterBlock(fileTexts, "INITIAL_STRUCTURE_GENERATION");

        ReadParameter(parameterBlock, "Initial.Packing.Fraction", ref initialPackingFraction);
        ReadParameter(parameterBlock, "Maximum.Lattice.Length.Ratio", ref maxLatticeLengthRatio);

        // The two angles may appear in the file in either order. They are passed together through
        // SetLatticeAngleRange below, so the range is set as one pair rather than one bound at a
        // time.
        ReadParameter(parameterBlock, "Maximum.Lattice.Angle", ref maxLatticeAngle);
        ReadParameter(parameterBlock, "Minimum.Lattice.Angle", ref minLatticeAngle);



        // Committed after every key in the block has parsed.
        RandomStructureGeneratingParameters.InitialPackingFraction = initialPackingFraction;
        RandomStructureGeneratingParameters.MaxLatticeLengthRatio = maxLatticeLengthRatio;
        RandomStructureGeneratingParameters.SetLatticeAngleRange(minLatticeAngle, maxLatticeAngle);
    }



    /// <summary>
    /// 精密構造最適化　パラメータ　読みノカズ
    /// </summary>
    /// <param name="fileTexts"></param>
    void ReadPreciseStructuralOptimizationParameters(string fileTexts)
    {
        /// 圧力
        double pressure = IterativeBalanceParameters.Pressure;

        /// 原子間力　引力　定数
        double attractiveForceConstant = IterativeBalanceParameters.AttractiveForceConstant;

        /// 原子間力　斥力　定数
        double repulsiveForceConstant = IterativeBalanceParameters.RepulsiveForceConstant;



        /// 単位格子　移動　抑制
        double maxUnitCellDisplacementFactor = IterativeBalanceParameters.MaxUnitCellDisplacementFactor;

        /// 結晶構造　成立判定　許容　誤差　率
        double feasibleErrorRate = CrystalDesignParameters.FeasibleErrorRate;



        /// PARAMETER情報　読みノカズ
        string[] parameterBlock = FindParameterBlock(fileTexts, "PRECISE_STRUCTURAL_OPTIMIZATION");

        // Key names must match the file text exactly, including the plural 'Constants'. A misspelt
        // key is ignored without error and the default is kept.
        ReadParameter(parameterBlock, "Pressure", ref pressure);
        ReadParameter(parameterBlock, "Attractive.Force.Constants", ref attractiveForceConstant);
        ReadParameter(parameterBlock, "Repulsive.Force.Constants", ref repulsiveForceConstant);
        ReadParameter(parameterBlock, "Maximum.Unit.Cell.Displacement.Factor", ref maxUnitCellDisplacementFactor);
        ReadParameter(parameterBlock, "Feasible.Geometrical.Constraint.Error.Rate", ref feasibleErrorRate);



        // Nothing is written until all five values have parsed.
        IterativeBalanceParameters.Pressure = pressure;

        IterativeBalanceParameters.AttractiveForceConstant = attractiveForceConstant;
        IterativeBalanceParameters.RepulsiveForceConstant = repulsiveForceConstant;
        IterativeBalanceParameters.MaxUnitCellDisplacementFactor = maxUnitCellDisplacementFactor;
        CrystalDesignParameters.FeasibleErrorRate = feasibleErrorRate;
    }



    /// <summary>
    /// 原子間距離制限　条件　パラメータ　読みノカズ
    /// </summary>
    /// <param name="fileTexts"></param>
    void ReadInteratomicDistanceConstraints(string fileTexts)
    {
        // This runs after the Clear call in Read, so the default is whatever
        // AtomicCoordinationConstraints holds after clearing.
        double exclusiveRadiusRatio = AtomicCoordinationConstraints.ExclusiveRadiusRatio;



        /// PARAMETER情報　読みノカズ
        string[] parameterBlock = FindParameterBlock(fileTexts, "INTERATOMIC_DISTANCE_CONSTRAINTS");

        ReadParameter(parameterBlock, "Minimum.Exclusion.Distance.Ratio", ref exclusiveRadiusRatio);



        AtomicCoordinationConstraints.ExclusiveRadiusRatio = exclusiveRadiusRatio;
    }



    /// <summary>
    /// 共有結合半径　読みノカズ
    /// </summary>
    /// <param name="fileTexts"></param>
    void ReadCovalentRadii(string fileTexts)
    {
        /// PARAMETER情報　抽出
        string[] parameterBlock = FindParameterBlock(fileTexts, "COVALENT_RADIUS");

        // The block starts with its '&COVALENT_RADIUS' header line and may end with an empty
        // entry. Neither fits the pattern below, so both are skipped.
        foreach(var line in parameterBlock)
        {
            /// 原子記号 数値 数値
            if(Regex.IsMatch(line, @"([A-Z]{1}[a-z]?[1-9]?[+-]?)([\s]+[0-9]{1}[.]?[0-9]*){2}") == true)
            {
                // The regex test is not anchored, and ionName is the first symbol-like run
                // anywhere on the line, so the symbol is expected to lead the line.
                var ionName = Regex.Match(line, @"([A-Z]{1}[a-z]?[1-9]?[+-]?)").Value;

                if(IonicElementSymbol.IsValidIonicElementSymbolText(ionName) == true)
                {
                    IonicElementSymbol elementSymbol = IonicElementSymbol.ParseIonicElementSymbol(ionName);
                    IonicAtomicNumber ionicAtomicNumber = new IonicAtomicNumber(elementSymbol);

                    double minRadius = 0.0;
                    double maxRadius = 10000.0;

                    bool updated = false;

                    // The number pattern also picks up a charge digit inside the symbol. 'Fe3+
                    // 1.16 1.32' yields '3', '1.16', '1.32', so three matches mean the first is
                    // the charge and is skipped, while 'Na 1.55 1.66' yields just two.
                    MatchCollection parameters = Regex.Matches(line, @"([0-9]{1}[.]?[0-9]*)");

                    if(parameters.Count == 2)
                    {
                        /// キー， 最小半径， 最大半径
                        minRadius = Convert.ToDouble(parameters[0].Value, CultureInfo.InvariantCulture);
                        maxRadius = Convert.ToDouble(parameters[1].Value, CultureInfo.InvariantCulture);

                        updated = true;
                    }

                    if(parameters.Count == 3)
                    {
                        /// キー， _, 最小半径， 最大半径
                        minRadius = Convert.ToDouble(parameters[1].Value, CultureInfo.InvariantCulture);
                        maxRadius = Convert.ToDouble(parameters[2].Value, CultureInfo.InvariantCulture);

                        updated = true;
                    }

                    // Lines whose number count is neither two nor three, such as one with an extra
                    // value, are skipped without error. Otherwise the ion is registered before its
                    // covalent radius range is updated.
                    if(updated == true)
                    {
                        AtomicCoordinationConstraints.AddIonicAtomicNumber(ionicAtomicNumber);
                        AtomicCoordinationConstraints.UpdateCovalentRadius(ionicAtomicNumber, minRadius, maxRadius);
                    }
                }
            }
        }
    }



    /// <summary>
    /// イオン結合半径　読みノカズ
    /// </summary>
    /// <param name="fileTexts"></param>
    void ReadIonicRadii(string fileTexts)
    {
        /// PARAMETER情報　抽出
        string[] parameterBlock = FindParameterBlock(fileTexts, "IONIC_RADIUS");

        foreach(var line in parameterBlock)
        {
            /// 原子記号 数値 数値 数値
            if(Regex.IsMatch(line, @"([A-Z]{1}[a-z]?[1-9]?[+-]?)([\s]+[0-9]{1}[.]?[0-9]*){3}") == true)
            {
                var ionName = Regex.Match(line, @"([A-Z]{1}[a-z]?[1-9]?[+-]?)").Value;

                if(IonicElementSymbol.IsValidIonicElementSymbolText(ionName) == true)
                {
                    IonicElementSymbol elementSymbol = IonicElementSymbol.ParseIonicElementSymbol(ionName);
                    IonicAtomicNumber ionicAtomicNumber = new IonicAtomicNumber(elementSymbol);

                    double minRadius = 0.0;
                    double maxRadius = 10000.0;
                    double minRepulsy = 0.0;

                    bool updated = false;

                    // As in the covalent reader, a charge digit in the symbol becomes an extra
                    // match. 'O2- 1.26 1.42 0.9' gives '2', '1.26', '1.42', '0.9', so with four
                    // matches the first is dropped.
                    MatchCollection parameters = Regex.Matches(line, @"([0-9]{1}[.]?[0-9]*)");

                    if(parameters.Count == 3)
                    {
                        /// キー、最小半径、最大半径、最小斥力距離
                        minRadius = Convert.ToDouble(parameters[0].Value, CultureInfo.InvariantCulture);
                        maxRadius = Convert.ToDouble(parameters[1].Value, CultureInfo.InvariantCulture);
                        minRepulsy = Convert.ToDouble(parameters[2].Value, CultureInfo.InvariantCulture);

                        updated = true;
                    }

                    if(parameters.Count == 4)
                    {
                        /// キー、記号、最小半径、最大半径、最小斥力距離
                        minRadius = Convert.ToDouble(parameters[1].Value, CultureInfo.InvariantCulture);
                        maxRadius = Convert.ToDouble(parameters[2].Value, CultureInfo.InvariantCulture);
                        minRepulsy = Convert.ToDouble(parameters[3].Value, CultureInfo.InvariantCulture);

                        updated = true;
                    }

                    // Any other match count skips the line. Besides the radius range, the third
                    // number is stored separately as the ion's minimum ionic repulsion radius.
                    if(updated == true)
                    {
                        AtomicCoordinationConstraints.AddIonicAtomicNumber(ionicAtomicNumber);
                        AtomicCoordinationConstraints.UpdateIonicRadius(ionicAtomicNumber, minRadius, maxRadius);
                        AtomicCoordinationConstraints.UpdateMinIonicRepulsionRadius(ionicAtomicNumber, minRepulsy);
                    }
                }
            }
        }
    }



    /// <summary>
    /// 共有結合配位数　読みノカズ
    /// </summary>
    /// <param name="fileTexts"></param>
    void ReadFeasibleCovalentCoordinationNumbers(string fileTexts)
    {
        /// PARAMETER情報　抽出
        string[] parameterBlock = FindParameterBlock(fileTexts, "FEASIBLE_COVALENT_COORDINATION_NUMBERS");

        foreach(var line in parameterBlock)
        {
            /// 原子記号 数値（1以上） 数値 数値 数値
            if(Regex.IsMatch(line, @"([A-Z]{1}[a-z]?[1-9]?[+-]?)([\s]+([1-9]{1}[0-9]*)+)+") == true)
            {
                // Tokens come from whitespace splitting with empty pieces removed, the same way
                // SplitParameterLine works, so 'Si  4 6' becomes Si, 4, 6.
                string[] lineTexts;

                {
                    List<string> splitTextList = new List<string>();

                    foreach(string splitText in line.Split())
                    {
                        if( ! string.IsNullOrEmpty(splitText))
                        {
                            splitTextList.Add(splitText);
                        }
                    }

                    lineTexts = splitTextList.ToArray();
                }



                /// 原子種
                if(0 < lineTexts.Length && IonicElementSymbol.IsValidIonicElementSymbolText(lineTexts[0]) == true)
                {
                    IonicElementSymbol elementSymbol = IonicElementSymbol.ParseIonicElementSymbol(lineTexts[0]);
                    IonicAtomicNumber ionicAtomicNumber = new IonicAtomicNumber(elementSymbol);



                    /// 配位数
                    List<ushort> coordinationNumberList = new List<ushort>();

                    // Every token after the symbol must parse as ushort. A single bad token, such
                    // as '4a' or a trailing remark, aborts the whole Read with IOException instead
                    // of skipping the line.
                    for(int i=1; i<lineTexts.Length; i++)
                    {
                        ushort coordinationNumber = 0;

                        if(ushort.TryParse(lineTexts[i], out coordinationNumber) == true)
                        {
                            coordinationNumberList.Add(coordinationNumber);
                        }
                        else
                        {
                            throw new IOException("Could not read feasible coordination numbers by covalent bonds.");
                        }
                    }

                    if(0 < coordinationNumberList.Count)
                    {
                        /// 登録済みの配位数を消してから"まとめて"登録する
                        AtomicCoordinationConstraints.RemoveFeasibleCovalentCoordinationNumbers(ionicAtomicNumber);

                        // The ion's earlier numbers were removed first, so a later line for the
                        // same ion replaces the set rather than extending it. With 'Si 4' followed
                        // by 'Si 6', only 6 remains.
                        foreach(ushort coordinationNumber in coordinationNumberList)
                        {
                            AtomicCoordinationConstraints.AddFeasibleCovalentCoordinationNumber(ionicAtomicNumber, coordinationNumber);
                        }
                    }
                }
            }else

            /// 原子記号
            if(Regex.IsMatch(line, @"^[\t\s]*([A-Z]{1}[a-z]?[1-9]?[+-]?)[\s\t]*[\r\n]?$") == true)
            {
                // A line holding only a symbol clears that ion's covalent coordination numbers and
                // adds none. The optional line-break class in the pattern allows the carriage
                // return left by Windows line endings.
                string ionName = line.Trim();

                if(IonicElementSymbol.IsValidIonicElementSymbolText(ionName) == true)
                {
                    IonicElementSymbol elementSymbol = IonicElementSymbol.ParseIonicElementSymbol(ionName);
                    IonicAtomicNumber ionicAtomicNumber = new IonicAtomicNumber(elementSymbol);

                    /// 登録済みの配位数を"消す"
                    AtomicCoordinationConstraints.RemoveFeasibleCovalentCoordinationNumbers(ionicAtomicNumber);
                }
            }
        }
    }



    /// <summary>
    /// イオン結合配位数　読みノカズ
    /// </summary>
    /// <param name="fileTexts"></param>
    void ReadFeasibleIonicCoordinationNumbers(string fileTexts)
    {
        /// PARAMETER情報　抽出
        string[] parameterBlock = FindParameterBlock(fileTexts, "FEASIBLE_IONIC_COORDINATION_NUMBERS");

        // Lines are tokenised and validated the same way as in the covalent reader, and a bad
        // number token throws IOException likewise. This reader has no lone-symbol branch and no
        // removal step.
        foreach(var line in parameterBlock)
        {
            /// 原子記号 数値（1以上） 数値 数値 数値
            if(Regex.IsMatch(line, @"([A-Z]{1}[a-z]?[1-9]?[+-]?)([\s]+([1-9]{1}[0-9]*)+)+") == true)
            {
                string[] lineTexts;

                {
                    List<string> splitTextList = new List<string>();

                    foreach(string splitText in line.Split())
                    {
                        if( ! string.IsNullOrEmpty(splitText))
                        {
                            splitTextList.Add(splitText);
                        }
                    }

                    lineTexts = splitTextList.ToArray();
                }



                /// 原子種
                if(0 < lineTexts.Length && IonicElementSymbol.IsValidIonicElementSymbolText(lineTexts[0]) == true)
                {
                    IonicElementSymbol elementSymbol = IonicElementSymbol.ParseIonicElementSymbol(lineTexts[0]);
                    IonicAtomicNumber ionicAtomicNumber = new IonicAtomicNumber(elementSymbol);



                    /// 配位数
                    List<ushort> coordinationNumberList = new List<ushort>();

                    for(int i=1; i<lineTexts.Length; i++)
                    {
                        ushort coordinationNumber = 0;

                        if(ushort.TryParse(lineTexts[i], out coordinationNumber) == true)
                        {
                            coordinationNumberList.Add(coordinationNumber);
                        }
                        else
                        {
                            throw new IOException("Could not read feasible coordination numbers by ionic bonds.");
                        }
                    }

                    if(0 < coordinationNumberList.Count)
                    {
                        /// 配位数を"まとめて"登録する
                        foreach(ushort coordinationNumber in coordinationNumberList)
                        {
                            // Numbers are only ever added. Lines 'O2- 2' and 'O2- 4' both pass
                            // their values to AddFeasibleIonicCoordinationNumber for the same ion;
                            // the only reset is the Clear at the start of Read.
                            AtomicCoordinationConstraints.AddFeasibleIonicCoordinationNumber(ionicAtomicNumber, coordinationNumber);
                        }
                    }
                }
            }
        }
    }



    /// <summary>
    /// 構造予測　読みノカズ。
    /// </summary>
    /// <param name="fileTexts"></param>
    void ReadCrystalStructurePrediction(string fileTexts)
    {
        /// PARAMETER情報　抽出
        string[] parameterBlock = FindParameterBlock(fileTexts, "CRYSTAL_STRUCTURE_PREDICTION");

        // Each matching line is one request: whitespace-separated ion tokens of the form symbol,
        // optional charge, underscore and count, followed by the number of structures to generate,
        // as in 'Mg2+_1 O2-_1 50'.
        foreach(var line in parameterBlock)
        {
            /// 組成と生成数の行である
            if(Regex.IsMatch(line, @"([A-Z]{1}[a-z]?[1-9]?[+-]?[_]{1}[\d]+[\s]+)+([\d]+)") == true)
            {
                // The composition is rebuilt from the line's tokens, and it is used only if its
                // chemical system has at least one member.
                ChemicalComposition<IonicAtomicNumber> ionicChemicalComposition = ToIonicChemicalComposition(line);
                UInt64 nGenerations = 0;

                /// IonicChemicalCompositionである
                if(0 < ionicChemicalComposition.ToChemicalSystem().Count())
                {
                    /// 生成数を登録できる
                    MatchCollection parameters = Regex.Matches(line, @"([\d]+)");

                    // The generation count is the last run of digits on the line. In 'Mg2+_1 O2-_1
                    // 50' the matches are 2, 1, 2, 1 and 50, so 50 is used. A count too large for
                    // UInt64 fails TryParse and the line is dropped without error.
                    if(0 < parameters.Count && UInt64.TryParse(parameters[parameters.Count - 1].Value, out nGenerations))
                    {
                        CrystalPredictionRequest.Add(ionicChemicalComposition, nGenerations);
                    }
                }
            }
        }
    }



    /// <summary>
    /// Maps a switch text to a bool: ON, On or on give true, while OFF, Off, off and empty text
    /// give false. Any other spelling, such as 'oN' or 'yes', throws ArgumentOutOfRangeException,
    /// which aborts Read.
    /// </summary>
    bool ToNecessity(string necessityText)
    {
        if(necessityText == "ON" || necessityText == "On" || necessityText == "on")
        {
            return true;
        }else

        if(necessityText == "OFF" || necessityText == "Off" || necessityText == "off")
        {
            return false;
        }else

        if(string.IsNullOrEmpty(necessityText))
        {
            return false;
        }

        throw new ArgumentOutOfRangeException("Could not identify necessity.");
    }



    /// <summary>
    /// inputブロック　読みノカズ
    /// </summary>
    /// <param name="fileTexts"></param>
    /// <param name="blockFlagName"></param>
    string[] FindParameterBlock(string fileTexts, string blockFlagName)
    {
        /// &ブロック名 ～ 次の& までの文章を行に分ける

        int startIndex = -1;
        int endIndex = -1;
        // Only the requested name is upper-cased, so headers in the file must be written in upper
        // case to be found.
        string blockFlag = "&" + blockFlagName.ToUpper();

        // The first occurrence anywhere in the text is used. Because this is a substring search, a
        // longer header that begins with the same name would also match.
        startIndex = fileTexts.IndexOf(blockFlag);
        if(startIndex >= 0)

        {
            // The block ends at the next '&' of any kind, so an '&' inside a value also ends the
            // block.
            endIndex = fileTexts.IndexOf("&",1 + startIndex);
            
            if(endIndex == -1)
            {
                 // With no later header the block runs to the end of the text. Length minus one
                 // cuts only the last character, which is part of the line break AppendLine added.
                 endIndex = fileTexts.Length - 1;
            } 
        }
        
        if(0 <= startIndex && startIndex <= endIndex)
        {
            // Splitting on '\n' keeps the header as the first line and may leave a '\r' on each
            // line and an empty last entry. For example, '&A\nx 1\n&B' gives '&A', 'x 1' and ''.
            return fileTexts.Substring(startIndex, endIndex - startIndex).Split('\n');

        }else {
            // A missing block yields no lines. Numeric readers then keep their defaults, and
            // string readers return empty text.
            return new string[0];
        }
    }



    /// <summary>
    /// Finds a named text value. The output starts empty, so an absent name returns empty text
    /// rather than any earlier setting.
    /// </summary>
    void ReadParameter(string[] inputFileLines, string valueName, out string value)
    {
        value = "";

        foreach(var line in inputFileLines)
        {
            string[] splitLine = SplitParameterLine(line);

            // A line counts when it splits into exactly name and value, or when the value begins
            // with a quote and runs to the end of the line; if the name appears more than once,
            // the last matching line wins.
            if(splitLine.Length >= 2 && splitLine[0] == valueName && (splitLine.Length == 2 || splitLine[1].StartsWith("\"")))
            {
                // For a quoted value, everything after the name is kept, spaces included.
                // 'Work.Folder.Path "my runs"' gives "my runs" with its quotes, which the caller
                // then strips.
                value = splitLine.Length == 2 ? splitLine[1] : line.Trim().Substring(valueName.Length).Trim();
            }
        }
    }

    /// <summary>
    /// Reads an unsigned integer only from lines of exactly two tokens; lines with extra tokens are
    /// ignored, and the last match wins. A value such as '-1' or '4.0' fails to parse and throws
    /// IOException naming the key.
    /// </summary>
    void ReadParameter(string[] inputFileLines, string valueName, ref uint value)
    {
        foreach(var line in inputFileLines)
        {
            string[] splitLine = SplitParameterLine(line);

            if(splitLine.Length == 2 && splitLine[0] == valueName)
            {
                if( ! UInt32.TryParse(splitLine[1], out value))
                {
                    StringBuilder message = new StringBuilder();

                    message.Append("Could not read \"");
                    message.Append(valueName);
                    message.Append("\".");

                    throw new IOException(message.ToString());
                }
            }
        }
    }

    /// <summary>
    /// Follows the same rules as the integer reader, but parses with the invariant culture, so the
    /// decimal point is always '.'. Exponents and thousands separators are accepted, as in '1.5e-3'
    /// or '1,000.5'.
    /// </summary>
    void ReadParameter(string[] inputFileLines, string valueName, ref double value)
    {
        foreach(var line in inputFileLines)
        {
            string[] splitLine = SplitParameterLine(line);

            if(splitLine.Length == 2 && splitLine[0] == valueName)
            {
                if( ! double.TryParse(splitLine[1], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out value))
                {
                    StringBuilder message = new StringBuilder();

                    message.Append("Could not read \"");
                    message.Append(valueName);
                    message.Append("\".");

                    throw new IOException(message.ToString());
                }
            }
        }
    }

    /// <summary>
    /// Reads a pair from lines of exactly three tokens: name, minimum and maximum, each parsed as
    /// ushort. No order between the two values is enforced here, and the last matching line wins.
    /// </summary>
    void ReadParameter(
        string[] inputFileLines,
        string valueName,
        ref KeyValuePair<ushort, ushort> keyValuePair)
    {
        foreach(var line in inputFileLines)
        {
            string[] splitLine = SplitParameterLine(line);

            if(splitLine.Length == 3 && splitLine[0] == valueName)
            {
                ushort minKey = 1;
                ushort maxKey = 230;

                if( ! UInt16.TryParse(splitLine[1], out minKey))
                {
                    StringBuilder message = new StringBuilder();

                    message.Append("Could not read \"");
                    message.Append(valueName);
                    message.Append("\".");

                    throw new IOException(message.ToString());
                }

                if( ! UInt16.TryParse(splitLine[2], out maxKey))
                {
                    StringBuilder message = new StringBuilder();

                    message.Append("Could not read \"");
                    message.Append(valueName);
                    message.Append("\".");

                    throw new IOException(message.ToString());
                }

                keyValuePair = new KeyValuePair<ushort, ushort>(minKey, maxKey);
            }
        }
    }

    /// <summary>
    /// Splits on any whitespace, including a trailing '\r', and drops empty pieces, so '  Pressure
    /// 0.5\r' becomes 'Pressure' and '0.5'.
    /// </summary>
    string[] SplitParameterLine(string inputText)
    {
        List<string> textList = new List<string>();

        foreach(var s in inputText.Split())
        {
            if( ! string.IsNullOrEmpty(s))
            {
                textList.Add(s);
            }
        }

        return textList.ToArray();
    }



    /// <summary>
    /// 組成文章　イオン組成　変換
    /// </summary>
    /// <param name="compositionGeneratingText"></param>
    /// <returns>イオン組成</returns>
    private ChemicalComposition<IonicAtomicNumber> ToIonicChemicalComposition(string compositionGeneratingText)
    {
        // Builds the composition with five passes over the same text, one per token form. The
        // forms do not overlap, so each token such as Na_4, Na+_4, Cl-_4, Mg2+_1 or O2-_1 is added
        // by exactly one pass.
        ChemicalComposition<IonicAtomicNumber> composition = new ChemicalComposition<IonicAtomicNumber>();


        /// 中性原子の生成式や
        {
            foreach(Match m in Regex.Matches(compositionGeneratingText, @"([A-Z]{1}[a-z]?)[_]{1}(\d+)"))
            {
                ElementSymbol symbol = new ElementSymbol(m.Groups[1].ToString());
                UInt16 y = Convert.ToUInt16(m.Groups[2].ToString());

                // Neutral atoms get formal charge 0. Convert.ToUInt16 throws OverflowException for
                // a count above 65535, which aborts Read.
                composition.Add(new IonicAtomicNumber(symbol.ToAtomicNumber(), new FormalCharge(0)), y);
                
            }
        }

        
        /// 正のイオンの生成式や
        {
            foreach(Match m in Regex.Matches(compositionGeneratingText, @"([A-Z]{1}[a-z]?)[+]{1}[_]{1}(\d+)"))
            {
                ElementSymbol symbol = new ElementSymbol(m.Groups[1].ToString());
                UInt16 y = Convert.ToUInt16(m.Groups[2].ToString());

                // A bare '+' with no digits before it means charge +1, so 'Na+_4' is four Na atoms
                // with +1.
                composition.Add(new IonicAtomicNumber(symbol.ToAtomicNumber(), new FormalCharge(1)), y);
            }
        }


        /// 負のイオンの生成式や
        {
            foreach(Match m in Regex.Matches(compositionGeneratingText, @"([A-Z]{1}[a-z]?)[-]{1}[_]{1}(\d+)"))
            {
                ElementSymbol symbol = new ElementSymbol(m.Groups[1].ToString());
                UInt16 y = Convert.ToUInt16(m.Groups[2].ToString());

                // A bare '-' means charge -1, so 'Cl-_4' is four Cl atoms with -1.
                composition.Add(new IonicAtomicNumber(symbol.ToAtomicNumber(), new FormalCharge(-1)), y);
            }
        }


        /// 正のイオン（価数が2以上）の生成式や
        {
            foreach(Match m in Regex.Matches(compositionGeneratingText, @"([A-Z]{1}[a-z]?)(\d+)[+]{1}[_]{1}(\d+)"))
            {
                ElementSymbol symbol = new ElementSymbol(m.Groups[1].ToString());
                // The digits before the sign give the charge, so 'Mg2+_1' is one Mg atom with
                // charge +2.
                FormalCharge formalCharge = new FormalCharge(Convert.ToInt16(m.Groups[2].ToString()));
                UInt16 numberOfAtoms = Convert.ToUInt16(m.Groups[3].ToString());

                composition.Add(new IonicAtomicNumber(symbol.ToAtomicNumber(), formalCharge), numberOfAtoms);
            }
        }

        
        /// 負のイオン（価数が2以上）の生成式や
        {
            foreach(Match m in Regex.Matches(compositionGeneratingText, @"([A-Z]{1}[a-z]?)(\d+)[-]{1}[_]{1}(\d+)"))
            {
                ElementSymbol symbol = new ElementSymbol(m.Groups[1].ToString());
                // The digits before the sign are negated for anions, so 'O2-_1' becomes one O atom
                // with charge -2.
                FormalCharge formalCharge = new FormalCharge((short)(Convert.ToInt16(m.Groups[2].ToString()) * -1));
                UInt16 numberOfAtoms = Convert.ToUInt16(m.Groups[3].ToString());

                composition.Add(new IonicAtomicNumber(symbol.ToAtomicNumber(), formalCharge), numberOfAtoms);
            }
        }

        return composition;
    }
}
