/*
 * Holds every setting for a crystal extraction run in static fields and runs it in two phases.
 * First, showForms opens one modal form after another, choosing each one by the ExtractionFormType
 * value the previous form left behind. Then Execute writes an input file into the work folder and
 * starts an external executable with that file. The forms and Execute share state only through the
 * static properties, so ExtractionFormType must name the first form before Execute is called, and
 * Activated must become true again while the forms are shown. Setters store clones, while getters
 * hand out the stored instances. Execute returns as soon as the process has started, and
 * completion is reported by a message box from the process's Exited event.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ChemToolkit.Generic;
using Torsalix.Forms.CrystalExtraction;
using Torsalix.IO.CrystalExtraction;
using Torsalix.MathematicalCrystalChemistry.Extraction;

namespace Torsalix.ApplicationServices
{
    /// <summary>
    /// グラフィカルユーザーインタフェースを用いて結晶抽出を行います。
    /// </summary>
    /// <remarks>
    /// 動作として、クラスフィールド CrystalExtractor.Activated が 'true' にセットされているとき、
    /// メソッド CrystalExtractor.Execute() が実行されます。
    /// </remarks>
    internal class CrystalExtractor
    {
        /// <summary>
        /// 外部フォームの識別子を表します。
        /// </summary>
        public enum ExtractionFormTypes
        {
            /// <summary>
            /// As the value 0 this is the start value of s_extractionFormType and the stop
            /// condition of the showForms loop, so Execute called while the type is still None
            /// shows no form, leaves Activated false and starts nothing.
            /// </summary>
            None = 0,  // フォームを受け付けません。
            ComputerSettings,  // 計算機の設定フォームです。
            FeasibleChemicalElements,  // 許容される元素設定フォームです。
            InfeasibleChemicalElements,  // 排除される元素設定フォームです。
            FeasibleCoordinationPolyhedra,  // 許容される配位多面体フォームです。
            InfeasibleCoordinationPolyhedra,  // 排除される配位多面体フォームです。
            VertexSharingConstraints,  // 頂点共有結晶解法制限です。
            EdgeSharingConstraints,  // 稜共有結晶解法制限です。
            FaceSharingConstraints,  // 面共有結晶解法制限です。
            ChemicalCompositionConstraints,  // 化学組成制限です。
            AtomicEnvironmentConstraints,  // 原子環境制限です。
            OutputModeSelect,  // 出力モード選択フォームです。
            SubstructureDefinition,  // 表示部分構造指定です。
            Execution  // 計算開始フォームです。
        }

        /// <summary>
        /// Private and empty, so no instance can be made; all state lives in the static fields and
        /// is shared by every form and by Execute for the life of the process.
        /// </summary>
        private CrystalExtractor()
        {
            // This constructor creates nothing.
        }

        #region インスタンスメソッド

        /// <summary>
        /// 本機能が活性なら true。不活性なら false。
        /// </summary>
        public static bool Activated
        {
            // Program.Main reads this to decide whether to call Execute, and Execute clears it
            // before the forms and reads it again afterwards, so the same flag first means a
            // request to open the dialogs and then the confirmation to run.
            get { return s_activated; }
            set { s_activated = value; }
        }

        /// <summary>
        /// 次に表示するフォームの識別子。
        /// </summary>
        public static ExtractionFormTypes ExtractionFormType
        {
            // Each form shown by showForms is expected to change this before it closes: another
            // value selects the next form, None ends the sequence, and an unchanged value is taken
            // as cancel.
            get { return s_extractionFormType; }
            set { s_extractionFormType = value; }
        }

        /// <summary>
        /// 計算機設定。
        /// </summary>
        public static CrystalExtractionComputerSetting ComputerSetting
        {
            get { return s_computerSetting; }
            // The setter stores a Clone cast back to the property type, so later edits to the
            // caller's object do not reach the stored setting, while the getter returns the stored
            // instance itself, so edits made through it do. A null value throws
            // NullReferenceException at Clone and the old value stays.
            set { s_computerSetting = (CrystalExtractionComputerSetting)value.Clone(); }
        }

        /// <summary>
        /// 空間群制限。
        /// </summary>
        public static SpaceGroupConstraints SpaceGroupConstraints
        {
            get { return s_spaceGroupConstraints; }
            set { s_spaceGroupConstraints = (SpaceGroupConstraints)value.Clone(); }
        }

        /// <summary>
        /// 元素制限。
        /// </summary>
        public static ChemicalElementConstraints ChemicalElementConstraints
        {
            get { return s_chemicalElementConstraints; }
            set { s_chemicalElementConstraints = (ChemicalElementConstraints)value.Clone(); }
        }

        /// <summary>
        /// 配位多面体制限。
        /// </summary>
        public static CoordinationPolyhedronConstraints CoordinationPolyhedronConstraints
        {
            get { return s_coordinationPolyhedronConstraints; }
            set { s_coordinationPolyhedronConstraints = (CoordinationPolyhedronConstraints)value.Clone(); }
        }

        /// <summary>
        /// 配位多面体連結制限。
        /// </summary>
        public static CoordinationLinkingConstraints CoordinationLinkingConstraints
        {
            get { return s_coordinationLinkingConstraints; }
            set { s_coordinationLinkingConstraints = (CoordinationLinkingConstraints)value.Clone(); }
        }

        /// <summary>
        /// 幾何学的フラストレーション制限。
        /// </summary>
        public static GeometricalFrustrationConstraints GeometricalFrustrationConstraints
        {
            get { return s_geometricalFrustrationConstraints; }
            set { s_geometricalFrustrationConstraints = (GeometricalFrustrationConstraints)value.Clone(); }
        }

        /// <summary>
        ///  化学組成制限。
        /// </summary>
        public static ChemicalCompositionConstraints ChemicalCompositionConstraints
        {
            get { return s_chemicalCompositionConstraints; }
            set { s_chemicalCompositionConstraints = (ChemicalCompositionConstraints)value.Clone(); }
        }

        /// <summary>
        /// 原子環境制限。
        /// </summary>
        public static AtomicEnvironmentConstraints AtomicEnvironmentConstraints
        {
            get { return s_atomicEnvironmentConstraints; }
            set { s_atomicEnvironmentConstraints = (AtomicEnvironmentConstraints)value.Clone(); }
        }

        /// <summary>
        /// 表示部分構造指定。
        /// </summary>
        public static SubstructureDefinition SubstructureDefinition
        {
            get { return s_substructureDefinition; }
            // Every constraint property above follows the same clone-on-set pattern, so a form
            // that edits the object returned by a getter changes the live setting directly,
            // without calling the setter.
            set { s_substructureDefinition = (SubstructureDefinition)value.Clone(); }
        }

        /// <summary>
        /// 隘路近似計算を実行します。
        /// </summary>
        public static void Execute()
        {
            // Cleared first so that an earlier true value, such as the one that made Main call
            // Execute, cannot start a run by itself; only a change made while the forms are shown
            // counts.
            s_activated = false;

            // グラフィカルユーザーインタフェース操作を受け付けます。
            showForms();

            // False here means the sequence was cancelled, ended with None without confirming, or
            // never showed a form; then no folder, file or process is created.
            if (s_activated)
            {
                // 作業フォルダの作成。
                createSubWorkFolders();

                // 入力ファイルを作成します。
                string inputFilePath = createInputFile();

                // 外部隘路近似計算を呼び出します。
                Process process = new Process();
                // The executable is looked up relative to the process's current working directory,
                // not the application folder; Process.Start throws if no file is found there.
                process.StartInfo.FileName = Path.Combine(Directory.GetCurrentDirectory(), "C++", "Torsalix 2026.exe");
                // Without this the Exited handler below is never raised.
                process.EnableRaisingEvents = true;
                // Runs on a thread-pool thread once the external process ends, whatever its exit
                // code; Execute itself does not wait and returns right after Start.
                process.Exited += ((_, _) =>
                {
                    // 結晶抽出が完了したことを知らせます。
                    MessageBox.Show("Crystal structure extraction is complete.");
                });
                // The arguments select extraction mode and pass the input file with -i, and the
                // path is wrapped in double quotes so a name containing spaces stays one argument:
                // a path work dir\x.txt becomes --crystal=extraction -i "work dir\x.txt".
                StringBuilder arguments = new StringBuilder();
                arguments.Append("--crystal=extraction -i \"");
                arguments.Append(inputFilePath);
                arguments.Append('"');
                process.StartInfo.Arguments = arguments.ToString();
                process.Start();
            }
        }

        /// <summary>
        /// グラフィカルユーザーインタフェースの順番を制御します。
        /// </summary>
        /// <remarks>
        /// 本アプリケーションのフォームデザインは、それぞれのフォームにて
        /// 本クラスにある ExtractionFormType の値を変更してください。
        /// 本クラスは、本アプリケーションのフォーム遷移を管理できる仕組みを持ちます。
        /// </remarks>
        private static void showForms()
        {
            // Each pass shows one modal form for the current type, and ShowDialog blocks until it
            // closes, so forms never overlap. The loop ends on None, when a form leaves the type
            // unchanged, or at the final break.
            while (s_extractionFormType != ExtractionFormTypes.None)
            {
                // 原子計算機設定。
                if (s_extractionFormType == ExtractionFormTypes.ComputerSettings)
                {
                    CrystalExtractionComputerSettingForm form = new CrystalExtractionComputerSettingForm();
                    form.ShowDialog();
                    // The type still names this form, so the loop stops and the type is left here;
                    // a later Execute would reopen the sequence at this same form.
                    if (s_extractionFormType == ExtractionFormTypes.ComputerSettings)
                    {
                        // この不活性は中止命令です。
                        break;
                    }
                    // Back to the while test; the chain of checks then picks the form for the new
                    // value, which may come earlier in the enum, so going back works as well as
                    // going forward.
                    continue;
                }

                // 許容される元素。
                if (s_extractionFormType == ExtractionFormTypes.FeasibleChemicalElements)
                {
                    // A new form object is made on every visit, so nothing held in a form survives
                    // going back and forth; anything that must persist has to be stored in the
                    // static properties.
                    ChemicalElementFeasibilityForm form = new ChemicalElementFeasibilityForm();
                    form.ShowDialog();
                    if (s_extractionFormType == ExtractionFormTypes.FeasibleChemicalElements)
                    {
                        // この不活性は中止命令です。
                        break;
                    }
                    continue;
                }

                // 排除される元素。
                if (s_extractionFormType == ExtractionFormTypes.InfeasibleChemicalElements)
                {
                    ChemicalElementInfeasibilityForm form = new ChemicalElementInfeasibilityForm();
                    form.ShowDialog();
                    if (s_extractionFormType == ExtractionFormTypes.InfeasibleChemicalElements)
                    {
                        // この不活性は中止命令です。
                        break;
                    }
                    continue;
                }

                // 許容される配位多面体。
                if (s_extractionFormType == ExtractionFormTypes.FeasibleCoordinationPolyhedra)
                {
                    CoordinationPolyhedronFeasibilityForm form = new CoordinationPolyhedronFeasibilityForm();
                    form.ShowDialog();
                    if (s_extractionFormType == ExtractionFormTypes.FeasibleCoordinationPolyhedra)
                    {
                        // この不活性は中止命令です。
                        break;
                    }
                    continue;
                }

                // 排除される配位多面体。
                if (s_extractionFormType == ExtractionFormTypes.InfeasibleCoordinationPolyhedra)
                {
                    CoordinationPolyhedronInfeasibilityForm form = new CoordinationPolyhedronInfeasibilityForm();
                    form.ShowDialog();
                    if (s_extractionFormType == ExtractionFormTypes.InfeasibleCoordinationPolyhedra)
                    {
                        // この不活性は中止命令です。
                        break;
                    }
                    continue;
                }

                // 頂点共有結晶解法制限。
                if (s_extractionFormType == ExtractionFormTypes.VertexSharingConstraints)
                {
                    VertexSharingConstraintForm form = new VertexSharingConstraintForm();
                    form.ShowDialog();
                    if (s_extractionFormType == ExtractionFormTypes.VertexSharingConstraints)
                    {
                        // この不活性は中止命令です。
                        break;
                    }
                    continue;
                }

                // 稜共有結晶解法制限。
                if (s_extractionFormType == ExtractionFormTypes.EdgeSharingConstraints)
                {
                    EdgeSharingConstraintForm form = new EdgeSharingConstraintForm();
                    form.ShowDialog();
                    if (s_extractionFormType == ExtractionFormTypes.EdgeSharingConstraints)
                    {
                        // この不活性は中止命令です。
                        break;
                    }
                    continue;
                }

                // 面共有結晶解法制限。
                if (s_extractionFormType == ExtractionFormTypes.FaceSharingConstraints)
                {
                    Torsalix.Forms.FaceSharingConstraintForm form = new Torsalix.Forms.FaceSharingConstraintForm();
                    form.ShowDialog();
                    if (s_extractionFormType == ExtractionFormTypes.FaceSharingConstraints)
                    {
                        // この不活性は中止命令です。
                        break;
                    }
                    continue;
                }

                // 列挙化学組成。
                if (s_extractionFormType == ExtractionFormTypes.ChemicalCompositionConstraints)
                {
                    ChemicalCompositionConstraintForm form = new ChemicalCompositionConstraintForm();
                    form.ShowDialog();
                    if (s_extractionFormType == ExtractionFormTypes.ChemicalCompositionConstraints)
                    {
                        // この不活性は中止命令です。
                        break;
                    }
                    continue;
                }

                // 原子環境制限。
                if (s_extractionFormType == ExtractionFormTypes.AtomicEnvironmentConstraints)
                {
                    AtomicEnvironmentConstraintForm form = new AtomicEnvironmentConstraintForm();
                    form.ShowDialog();
                    if (s_extractionFormType == ExtractionFormTypes.AtomicEnvironmentConstraints)
                    {
                        // この不活性は中止命令です。
                        break;
                    }
                    continue;
                }

                // 出力モード選択。
                if (s_extractionFormType == ExtractionFormTypes.OutputModeSelect)
                {
                    CrystalExtractionOutputModeSelectForm form = new CrystalExtractionOutputModeSelectForm();
                    form.ShowDialog();
                    if (s_extractionFormType == ExtractionFormTypes.OutputModeSelect)
                    {
                        // この不活性は中止命令です。
                        break;
                    }
                    continue;
                }

                // 表示部分構造指定。
                if (s_extractionFormType == ExtractionFormTypes.SubstructureDefinition)
                {
                    SubstructureDefinitionForm form = new SubstructureDefinitionForm();
                    form.ShowDialog();
                    if (s_extractionFormType == ExtractionFormTypes.SubstructureDefinition)
                    {
                        // この不活性は中止命令です。
                        break;
                    }
                    continue;
                }

                // 計算開始。
                if (s_extractionFormType == ExtractionFormTypes.Execution)
                {
                    CrystalExtractionExecutionForm form = new CrystalExtractionExecutionForm();
                    form.ShowDialog();
                    if (s_extractionFormType == ExtractionFormTypes.Execution)
                    {
                        // この不活性は中止命令です。
                        break;
                    }
                    continue;
                }

                // Reached only for a value outside the named members, since every named value
                // except None has a block above; it stops the loop instead of spinning.
                break;
            }
        }

        /// <summary>
        /// 入力ファイル作成を実施します。
        /// </summary>
        /// <returns>作成された入力ファイルのパスを返します。</returns>
        private static string createInputFile()
        {
            // The name comes from the current local time converted with the current culture's date
            // format, so its exact shape depends on regional settings.
            StringBuilder filename = new StringBuilder();
            {
                // ファイル名にできる書式日付を取得します。
                string s = Convert.ToString(DateTime.Now);
                // Colons and slashes are not allowed in Windows file names, so they and spaces are
                // replaced: text of the form d/m/y h:m:s becomes d-m-y_h-m-s, then .txt is
                // appended. Two runs in the same second get the same name.
                s = s.Replace(":", "-");
                s = s.Replace("/", "-");
                s = s.Replace(" ", "_");

                filename.Append(s);
                filename.Append(".txt");
            }
            // Execute has already created WorkFolderPath through createSubWorkFolders before
            // calling this.
            string filePath = Path.Combine(s_computerSetting.WorkFolderPath, filename.ToString());

            // The writer receives only the target path; the content it writes is not passed
            // through this call.
            CrystalExtractionFileWriter fileWriter = new CrystalExtractionFileWriter();
            fileWriter.FilePath = filePath;
            fileWriter.CreateFile();

            return filePath;
        }

        /// <summary>
        /// 作業フォルダを作成します。
        /// </summary>
        private static void createSubWorkFolders()
        {
            // DirectoryInfo.Create also creates missing parent folders and does nothing if the
            // folder exists, so repeated runs reuse the same folder.
            DirectoryInfo workFolder = new DirectoryInfo(s_computerSetting.WorkFolderPath);
            workFolder.Create();
        }

        #endregion
        #region インスタンスフィールド

        private static bool s_activated = false;  // 本計算が活性なら true。不活性なら falseを

        /// <summary>
        /// Starts at None, so a caller must set ExtractionFormType to the first form before Execute
        /// or no dialog appears.
        /// </summary>
        private static ExtractionFormTypes s_extractionFormType = ExtractionFormTypes.None;  // 結晶抽出のフォームの状態を表します。

        /// <summary>
        /// Every setting field starts with a fresh default instance, so getters return a usable
        /// object even before any form has set one.
        /// </summary>
        private static CrystalExtractionComputerSetting s_computerSetting = new CrystalExtractionComputerSetting();
        private static SpaceGroupConstraints s_spaceGroupConstraints = new SpaceGroupConstraints();
        private static ChemicalElementConstraints s_chemicalElementConstraints = new ChemicalElementConstraints();
        private static CoordinationPolyhedronConstraints s_coordinationPolyhedronConstraints = new CoordinationPolyhedronConstraints();
        private static CoordinationLinkingConstraints s_coordinationLinkingConstraints = new CoordinationLinkingConstraints();
        private static GeometricalFrustrationConstraints s_geometricalFrustrationConstraints = new GeometricalFrustrationConstraints();
        private static ChemicalCompositionConstraints s_chemicalCompositionConstraints = new ChemicalCompositionConstraints();
        private static AtomicEnvironmentConstraints s_atomicEnvironmentConstraints = new AtomicEnvironmentConstraints();
        private static SubstructureDefinition s_substructureDefinition = new SubstructureDefinition();

        #endregion
    }
}
