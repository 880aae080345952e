/*
 * Collects the settings for a crystal structure prediction in static fields and acts on them after
 * a chain of modal forms. showForms picks each form by PredictionFormType, which the forms change,
 * and Execute then follows OperationMode. In Execution mode it writes an input file, creates the
 * output folders and starts an external executable. In SupercomputingSupport mode it only asks the
 * shared supporter to write job files. PredictionFormType must name the first form before Execute
 * is called, and Activated must become true while the forms are shown for anything to happen.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ChemToolkit.Generic;
using Torsalix.ApplicationServices.Internal;
using Torsalix.Forms.CrystalPrediction;
using Torsalix.IO.CrystalPrediction;
using Torsalix.MathematicalCrystalChemistry.Design;
using Torsalix.MathematicalCrystalChemistry.Prediction;

namespace Torsalix.ApplicationServices
{
    /// <summary>
    /// グラフィカルユーザーインターフェースを用いて結晶構造予測を行います。
    /// </summary>
    /// <remarks>
    /// 動作として、本クラスフィールド CrystalPredictor.Activated が 'true' にセットされているとき、
    /// 本クラスメソッド CrystalPredictor.Execute() が実行されます。
    /// </remarks>
    internal class CrystalPredictor
    {
        /// <summary>
        /// 動作モードを表します。
        /// </summary>
        public enum OperationModes
        {
            /// <summary>
            /// Execution is the start value of s_operationMode, so unless something changes it,
            /// Execute launches the external process rather than writing job files.
            /// </summary>
            Execution,  // 実行動作です。
            SupercomputingSupport  // スーパーコンピュータ支援動作です。
        }

        /// <summary>
        /// 外部フォームの識別子を表します。
        /// </summary>
        public enum PredictionFormTypes
        {
            /// <summary>
            /// Value 0, which is both the field's start value and the loop's stop value; Execute
            /// with None shows no form and runs nothing.
            /// </summary>
            None = 0,  // フォームを受け付けません。
            ComputerSetting,  // 計算機設定です。
            ChemicalCompositions,  // 化学組成の設定です。
            AtomicRadius,  // 最大配位多面体に対して配位する原子の動径制限です。
            CoordinationNumber,  // 各原子の配位数制限です。
            GenerationModeSelect,  // 生成モード選択です。
            RandomStructureGeneration,  // ランダム結晶生成です。
            IterativeBalanceOptimization,  // 反復平衡構造最適化です。
            SupercomputingConfiguration,  // スーパーコンピュータ設定です。
            Execution  // 最終確認です。
        }

        /// <summary>
        /// No instances: everything is static and shared by all forms and by Execute.
        /// </summary>
        private CrystalPredictor()
        {
            // This constructor creates nothing.
        }

        #region インスタンスメソッド

        /// <summary>
        /// 本機能が活性なら true。不活性なら false。
        /// </summary>
        public static bool Activated
        {
            get { return s_activated; }
            set { s_activated = value; }
        }

        /// <summary>
        /// 動作モード。
        /// </summary>
        public static OperationModes OperationMode
        {
            // Read only by Execute after the forms have closed, so it may be changed at any point
            // in the sequence.
            get { return s_operationMode; }
            set { s_operationMode = value; }
        }

        /// <summary>
        /// 次に表示すべきフォームの識別子。
        /// </summary>
        public static PredictionFormTypes PredictionFormType
        {
            get { return s_predictionFormType; }
            set { s_predictionFormType = value; }
        }

        /// <summary>
        /// 計算機設定を取得または設定します。
        /// </summary>
        public static CrystalPredictionComputerSetting ComputerSetting
        {
            get { return s_crystalPredictionComputerSetting; }
            // The setter stores a cast Clone, keeping the caller's object separate from the stored
            // one, while the getter returns the stored object itself. A null value throws
            // NullReferenceException at Clone.
            set { s_crystalPredictionComputerSetting = (CrystalPredictionComputerSetting)value.Clone(); }
        }

        /// <summary>
        /// 結晶構造予測に関するリクエストを取得または設定します。
        /// </summary>
        public static CrystalPredictionRequest CrystalPredictionRequest
        {
            get { return s_crystalPredictionRequest; }
            // CrystalPredictionSupercomputingSupporter.CreateFiles reads this property and
            // enumerates it as composition/value pairs, so in supercomputing mode it must be
            // filled before Execute.
            set { s_crystalPredictionRequest = (CrystalPredictionRequest)value.Clone(); }
        }

        /// <summary>
        /// 原子配位数制限を取得または設定します。
        /// </summary>
        public static AtomicCoordinationConstraints AtomicCoordinationConstraints
        {
            get { return s_atomicCoordinationConstraints; }
            set { s_atomicCoordinationConstraints = (AtomicCoordinationConstraints)value.Clone(); }
        }

        /// <summary>
        /// 結晶設計パラメータを取得または設定します。
        /// </summary>
        public static CrystalDesignParameters CrystalDesignParameters
        {
            get { return s_crystalDesignParameters; }
            set
            {
                s_crystalDesignParameters = (CrystalDesignParameters)value.Clone();
            }
        }

        /// <summary>
        /// 反復平衡最適化パラメータを取得または設定します。
        /// </summary>
        public static IterativeBalanceParameters IterativeBalanceParameters
        {
            get { return s_iterativeBalanceParameters; }
            set { s_iterativeBalanceParameters = (IterativeBalanceParameters)value.Clone(); }
        }

        /// <summary>
        /// ランダム結晶生成パラメータを取得または設定します。
        /// </summary>
        public static RandomStructureGeneratingParameters RandomStructureGeneratingParameters
        {
            get { return s_randomStructureGeneratingParameters; }
            set { s_randomStructureGeneratingParameters = (RandomStructureGeneratingParameters)value.Clone(); }
        }

        /// <summary>
        /// KP 法で用いられる化学組成を網羅するための処理を行います。
        /// </summary>
        public static ExhaustiveChemicalCompositionGenerator ExhaustiveChemicalCompositionGenerator
        {
            // No setter: the instance is created once with the class and can only be changed
            // through its own members.
            get { return s_exhaustiveChemicalCompositionGenerator; }
        }

        /// <summary>
        /// スーパーコンピュータ使用のサポートを行います。
        /// </summary>
        public static CrystalPredictionSupercomputingSupporter SupercomputingSupporter
        {
            // Also a single fixed instance; its OutputFolderPath and limits have to be set through
            // this property before Execute reaches CreateFiles.
            get { return s_supercomputingSupporter; }
        }

        /// <summary>
        /// 結晶構造を予測します。
        /// </summary>
        public static void Execute()
        {
            // Cleared so that only a true value set while the forms are open starts the work, not
            // the value that made Main call Execute.
            s_activated = false;  // 初期化。

            // グラフィカルユーザーインタフェース操作を受け付けます。
            showForms();

            if (s_activated)
            {
                // The mode picks between a local run and generating job files; both branches
                // require Activated to have been set during the forms.
                if (s_operationMode == OperationModes.Execution)
                {
                    // 入力ファイルを作成します。
                    string inputFilePath = createInputFile();

                    // ワークフォルダを作成します。
                    createSubWorkFolders();

                    // 外部隘路近似計算を呼び出します。
                    Process process = new Process();
                    // The path depends on the current working directory; Process.Start throws if
                    // the executable is not found there.
                    process.StartInfo.FileName = Path.Combine(Directory.GetCurrentDirectory(), "C++", "Torsalix 2026.exe");
                    // Needed for the Exited handler to be raised at all.
                    process.EnableRaisingEvents = true;
                    // Runs on a thread-pool thread when the process ends, regardless of exit code;
                    // Execute does not wait for it.
                    process.Exited += ((_, _) =>
                    {
                        // 結晶構造予測が完了したことを知らせます。
                        MessageBox.Show("crystal structure prediction is complete.");
                    });
                    StringBuilder arguments = new StringBuilder();
                    // Prediction mode plus the input path in double quotes, so spaces in the path
                    // do not split it: --crystal=prediction -i "<path>".
                    arguments.Append("--crystal=prediction -i \"");
                    arguments.Append(inputFilePath);
                    arguments.Append('"');
                    process.StartInfo.Arguments = arguments.ToString();
                    process.Start();
                }
                else if (s_operationMode == OperationModes.SupercomputingSupport)
                {
                    // No process is started here; the supporter writes all its files under its own
                    // OutputFolderPath, not the WorkFolderPath used above.
                    s_supercomputingSupporter.CreateFiles();
                }
            }
        }

        /// <summary>
        /// グラフィカルユーザーインタフェースの順番を制御します。
        /// </summary>
        /// <remarks>
        /// 本アプリケーションのフォームデザインは、それぞれのフォームにて
        /// 本クラスにある PredictionFormType の値を変更してください。
        /// 本クラスは、本アプリケーションのフォーム遷移を管理できる仕組みを持ちます。
        /// </remarks>
        private static void showForms()
        {
            // The property and the field read the same value. The loop stops on None, when a form
            // leaves the type unchanged, or at the final break.
            while (PredictionFormType != PredictionFormTypes.None)
            {
                // 原子計算機設定。
                if (PredictionFormType == PredictionFormTypes.ComputerSetting)
                {
                    CrystalPredictionComputerSettingForm form = new CrystalPredictionComputerSettingForm();
                    form.ShowDialog();
                    // An unchanged type after the dialog means cancel; the type stays on this
                    // form, so a later Execute starts here again.
                    if (PredictionFormType == PredictionFormTypes.ComputerSetting)
                    {
                        // この不活性は中止命令です。
                        break;
                    }
                    // Back to the while test, so the next form is chosen from the new value, which
                    // may be earlier or later in the enum.
                    continue;
                }

                // 化学組成の設定。
                if (PredictionFormType == PredictionFormTypes.ChemicalCompositions)
                {
                    CrystalPredictionChemicalCompositionForm form = new CrystalPredictionChemicalCompositionForm();
                    form.ShowDialog();
                    if (PredictionFormType == PredictionFormTypes.ChemicalCompositions)
                    {
                        // この不活性は中止命令です。
                        break;
                    }
                    continue;
                }

                // 動径制限。
                if (PredictionFormType == PredictionFormTypes.AtomicRadius)
                {
                    AtomicRadiusForm form = new AtomicRadiusForm();
                    form.ShowDialog();
                    if (PredictionFormType == PredictionFormTypes.AtomicRadius)
                    {
                        // この不活性は中止命令です。
                        break;
                    }
                    continue;
                }

                // 配位数制限。
                if (PredictionFormType == PredictionFormTypes.CoordinationNumber)
                {
                    CoordinationNumberConstraintForm form = new CoordinationNumberConstraintForm();
                    form.ShowDialog();
                    if (PredictionFormType == PredictionFormTypes.CoordinationNumber)
                    {
                        // この不活性は中止命令です。
                        break;
                    }
                    continue;
                }

                // 生成モード選択。
                if (PredictionFormType == PredictionFormTypes.GenerationModeSelect)
                {
                    InitialStructureGenerationModeSelectForm form = new InitialStructureGenerationModeSelectForm();
                    form.ShowDialog();
                    // showForms imposes no order of its own, so which form follows this one
                    // depends only on the value this form sets.
                    if (PredictionFormType == PredictionFormTypes.GenerationModeSelect)
                    {
                        // この不活性は中止命令です。
                        break;
                    }
                    continue;
                }

                // ランダム結晶生成。
                if (PredictionFormType == PredictionFormTypes.RandomStructureGeneration)
                {
                    RandomInitialStructureGeneratingForm form = new RandomInitialStructureGeneratingForm();
                    form.ShowDialog();
                    if (PredictionFormType == PredictionFormTypes.RandomStructureGeneration)
                    {
                        // この不活性は中止命令です。
                        break;
                    }
                    continue;
                }

                // 反復平衡構造最適化。
                if (PredictionFormType == PredictionFormTypes.IterativeBalanceOptimization)
                {
                    IterativeBalanceOptimizationForm form = new IterativeBalanceOptimizationForm();
                    form.ShowDialog();
                    if (PredictionFormType == PredictionFormTypes.IterativeBalanceOptimization)
                    {
                        // この不活性は中止命令です。
                        break;
                    }
                    continue;
                }

                // スーパーコンピュータ設定。
                if (PredictionFormType == PredictionFormTypes.SupercomputingConfiguration)
                {
                    CrystalPredictionSupercomputerConfigurationForm form = new CrystalPredictionSupercomputerConfigurationForm();
                    form.ShowDialog();
                    if (PredictionFormType == PredictionFormTypes.SupercomputingConfiguration)
                    {
                        // この不活性は中止命令です。
                        break;
                    }
                    continue;
                }

                // 計算開始。
                if (PredictionFormType == PredictionFormTypes.Execution)
                {
                    CrystalPredictionExecutionForm form = new CrystalPredictionExecutionForm();
                    form.ShowDialog();
                    if (PredictionFormType == PredictionFormTypes.Execution)
                    {
                        // この不活性は中止命令です。
                        break;
                    }
                    continue;
                }

                // Only for values outside the named members; every named value except None has a
                // block above.
                break;
            }
        }

        /// <summary>
        /// 入力ファイル作成を実施します。
        /// </summary>
        /// <returns>作成された入力ファイルのパスを返します。</returns>
        private static string createInputFile()
        {
            // A configured InputFilename is used as given; only a null or empty name falls back to
            // a timestamp.
            string filename = s_crystalPredictionComputerSetting.InputFilename;
            if (string.IsNullOrEmpty(filename))
            {
                // ファイル名にできる書式日付を取得します。
                string s = Convert.ToString(DateTime.Now);
                // The current-culture date text is made usable as a file name: d/m/y h:m:s becomes
                // d-m-y_h-m-s.txt. Runs in the same second, or runs reusing one InputFilename,
                // target the same path.
                s = s.Replace(":", "-");
                s = s.Replace("/", "-");
                s = s.Replace(" ", "_");

                filename = s + ".txt";
            }
            // WorkFolderPath must already exist here, since createSubWorkFolders runs only after
            // this call and creates the two folders named by the setting's Get...FolderPath
            // methods.
            string filePath = Path.Combine(s_crystalPredictionComputerSetting.WorkFolderPath, filename);

            CrystalPredictionFileWriter fileWriter = new CrystalPredictionFileWriter();
            fileWriter.FilePath = filePath;
            // The writer receives only the path; its content does not come through this call.
            fileWriter.CreateFile();

            // The same full path is passed to the external process with -i.
            return filePath;
        }

        /// <summary>
        /// サブの作業フォルダを作成します。
        /// </summary>
        private static void createSubWorkFolders()
        {
            // 作業フォルダの作成。
            DirectoryInfo d1 = new DirectoryInfo(s_crystalPredictionComputerSetting.GetCrystalFactoryFolderPath());
            // Create also makes missing parent folders and leaves existing ones alone, so reruns
            // reuse them.
            d1.Create();

            // 結晶の構造体を保存するサブフォルダの作成。
            DirectoryInfo d2 = new DirectoryInfo(s_crystalPredictionComputerSetting.GetDesignedCrystalsFolderPath());
            d2.Create();
        }

        #endregion
        #region インスタンスフィールド

        /// <summary>
        /// Starts false; Main calls Execute only after something sets it.
        /// </summary>
        private static bool s_activated = false;  // 本計算が 'true' の場合に CrystalPredictor.Execute() を呼出し可能です。
        private static OperationModes s_operationMode = OperationModes.Execution;                  // 動作モード。
        /// <summary>
        /// Must be set to the first form before Execute, or no dialog appears.
        /// </summary>
        private static PredictionFormTypes s_predictionFormType = PredictionFormTypes.None;  // 結晶構造予測のフォームの状態を表します。

        /// <summary>
        /// Each field starts with a default instance, so getters never return null before a form
        /// sets a value.
        /// </summary>
        private static CrystalPredictionComputerSetting s_crystalPredictionComputerSetting = new CrystalPredictionComputerSetting();
        private static CrystalPredictionRequest s_crystalPredictionRequest = new CrystalPredictionRequest();
        private static AtomicCoordinationConstraints s_atomicCoordinationConstraints = new AtomicCoordinationConstraints();
        private static CrystalDesignParameters s_crystalDesignParameters = new CrystalDesignParameters();
        private static IterativeBalanceParameters s_iterativeBalanceParameters = new IterativeBalanceParameters();
        private static RandomStructureGeneratingParameters s_randomStructureGeneratingParameters = new RandomStructureGeneratingParameters();
        private static ExhaustiveChemicalCompositionGenerator s_exhaustiveChemicalCompositionGenerator = new ExhaustiveChemicalCompositionGenerator();
        private static CrystalPredictionSupercomputingSupporter s_supercomputingSupporter = new CrystalPredictionSupercomputingSupporter();

        #endregion
    }
}
