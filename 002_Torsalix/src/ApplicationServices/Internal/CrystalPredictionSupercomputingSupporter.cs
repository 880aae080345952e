/*
 * Turns the prediction request held by CrystalPredictor into files for a batch system. CreateFiles
 * first wipes and recreates a Files folder and writes a prediction configuration file. It then
 * splits the request into input_N.txt files of at most MaxCrystalPredictionPerFile entries,
 * writing one execute_N job script per input file. The job scripts are grouped into
 * jobSubmision-N.sh files of at most MaxJobQueuing names each, and a supercomputer configuration
 * file is written last. Only names and paths are built here, while contents come from the writer
 * classes, so OutputFolderPath and both limits must be set before CreateFiles runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ChemToolkit.Generic;
using Torsalix.IO.CrystalPrediction;

namespace Torsalix.ApplicationServices.Internal
{
    /// <summary>
    /// スーパーコンピュータ使用支援を行います。
    /// </summary>
    internal class CrystalPredictionSupercomputingSupporter
    {
        /// <summary>
        /// Empty by default; Path.Combine with an empty root yields relative paths such as Files,
        /// which resolve against the current working directory.
        /// </summary>
        private string _outputFolderPath;

        /// <summary>
        /// Largest number of job script names put into one submission script.
        /// </summary>
        private ushort _maxJobQueuing;
        /// <summary>
        /// Largest number of request entries put into one input file.
        /// </summary>
        private ushort _maxCrystalPredictingPerFile;

        /// <summary>
        /// Both writers are created with the supporter and exposed read-only, so callers configure
        /// them in place; the submission writer's JobSubmissionCommand also supplies the job script
        /// extension.
        /// </summary>
        private CrystalPredictionJobScriptWriter _jobScriptWriter;
        private CrystalPredictionJubSubmissionScriptWriter _jobSubmissionScriptWriter;


        /// <summary>
        /// 新しいインスタンスを生成します。
        /// </summary>
        public CrystalPredictionSupercomputingSupporter()
        {
            // プロパティの初期値。
            _outputFolderPath = string.Empty;
            // Both limits start at 50000, and the setters keep them within 1 to 65535, since
            // ushort has no negatives and 0 is refused.
            _maxJobQueuing = 50000;
            _maxCrystalPredictingPerFile = 50000;

            // 下位のオブジェクトの実状を決める。
            _jobScriptWriter = new CrystalPredictionJobScriptWriter();
            _jobSubmissionScriptWriter = new CrystalPredictionJubSubmissionScriptWriter();
        }

        #region プロパティ

        /// <summary>
        /// ファイルを出力するフォルダの絶対パスを取得または設定します。
        /// </summary>
        public string OutputFolderPath
        {
            get { return _outputFolderPath; }
            set
            {
                // Not checked; an empty or relative path is accepted.
                _outputFolderPath = value;
            }
        }

        /// <summary>
        /// ジョブへ所望する予測数の最大値を取得または設定します。
        /// </summary>
        public ushort MaxJobQueuing
        {
            get { return _maxJobQueuing; }
            set
            {
                // Only zero is refused; it throws ArgumentOutOfRangeException and the previous
                // limit is kept.
                if (0 < value)
                {
                    _maxJobQueuing = value;
                    return;
                }
                
                throw new ArgumentOutOfRangeException("Argument value is zero.");
            }
        }

        /// <summary>
        /// ファイルごとの最大の予測結晶数を取得または設定します。
        /// </summary>
        public ushort MaxCrystalPredictionPerFile
        {
            get { return _maxCrystalPredictingPerFile; }
            set
            {
                if (0 < value)
                {
                    _maxCrystalPredictingPerFile = value;
                    return;
                }

                throw new ArgumentOutOfRangeException("Argument value is zero.");
            }
        }

        /// <summary>
        /// ジョブ計算スクリプトファイルを取得します。
        /// </summary>
        public CrystalPredictionJobScriptWriter JobScriptWriter
        {
            get { return _jobScriptWriter; }
        }

        /// <summary>
        /// ジョブ実行スクリプトファイルを取得します。
        /// </summary>
        public CrystalPredictionJubSubmissionScriptWriter JobSubmissionScriptWriter
        {
            get { return _jobSubmissionScriptWriter; }
        }
        #endregion


        /// <summary>
        /// ファイル出力処理を行います。
        /// </summary>
        public void CreateFiles()
        {
            // はじめにファイル出力フォルダを作成する。
            CreateFilesFolder();

            // Written at the top of the output folder, outside Files, by the same writer class
            // used for a local run.
            CreateExhaustivePredictionConfigureFile();

            // ジョブ計算スクリプトファイル名のリスト。
            List<string> jobScriptFileNames = new List<string>();

            // Holds the current batch; it is cleared after each input file, so its Count is the
            // batch size so far.
            Dictionary<ChemicalComposition<IonicAtomicNumber>, ulong> tempRequest = new Dictionary<ChemicalComposition<IonicAtomicNumber>, ulong>();  // ファイルごとの請求。

            var request = Torsalix.ApplicationServices.CrystalPredictor.CrystalPredictionRequest;  // 請求。
            // Batches follow the request's enumeration order; Dictionary.Add throws
            // ArgumentException if one composition occurs twice within a batch.
            foreach (var item in request)
            {
                // ファイルごとの請求を構成する。
                tempRequest.Add(item.Key, item.Value);

                // A batch is written as soon as it reaches the limit: with a limit of 2 and 5
                // compositions, input_1 and input_2 get two each, and the remainder branch writes
                // input_3 with one.
                if (_maxCrystalPredictingPerFile <= tempRequest.Count)
                {
                    // ......input_{index}.txt
                    uint requestFileIndex = Convert.ToUInt32(jobScriptFileNames.Count);
                    requestFileIndex += 1;
                    string requestFilename = string.Empty;
                    requestFilename += "input_";
                    requestFilename += requestFileIndex.ToString();
                    requestFilename += ".txt";
                    CreateRequestFile(requestFilename, requestFileIndex, tempRequest);
                    // Cleared only after CreateRequestFile has returned, because that call
                    // receives this same dictionary instance.
                    tempRequest.Clear();

                    // ......execute_{index}.sh
                    jobScriptFileNames.Add(CreateJobScriptFile(requestFilename, requestFileIndex));
                }
            }

            // 取りこぼしがある場合最後に処理する。
            if (0 < tempRequest.Count)
            {
                // ......input_{index}.txt
                uint requestFileIndex = Convert.ToUInt32(jobScriptFileNames.Count);
                requestFileIndex += 1;
                string requestFilename = string.Empty;
                requestFilename += "input_";
                requestFilename += requestFileIndex.ToString();
                requestFilename += ".txt";
                CreateRequestFile(requestFilename, requestFileIndex, tempRequest);
                tempRequest.Clear();

                // ......execute_{index}.sh
                jobScriptFileNames.Add(CreateJobScriptFile(requestFilename, requestFileIndex));
            }

            // ジョブ実行スクリプトファイルの作成。
            CreateJobSubmissionScriptFiles(jobScriptFileNames);

            // スーパーコンピュータ設定ファイルを出力する。
            CreateSupercomputingConfigurationFile();
        }

        /// <summary>
        /// Files フォルダを作成します。
        /// </summary>
        private void CreateFilesFolder()
        {
            // すでにフォルダが使われている場合に削除する。
            string path = Path.Combine(_outputFolderPath, "Files");
            // Any earlier Files folder and everything in it is deleted recursively, so files from
            // a previous run with more batches cannot remain.
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }

            // Files フォルダを作成する。
            Directory.CreateDirectory(path);
        }

        private void CreateExhaustivePredictionConfigureFile()
        {
            string filePath = Path.Combine(_outputFolderPath, "exhausive-prediction-configure.txt");
            CrystalPredictionFileWriter fileWriter = new CrystalPredictionFileWriter();
            fileWriter.FilePath = filePath;
            fileWriter.CreateFile();
        }

        /// <summary>
        /// 請求ファイルを作成します。
        /// </summary>
        /// <param name="scriptFileIndex">計算スクリプトファイルの名前に含まれる番号。</param>
        /// <param name="crystalDesignRequest">一つの請求ファイルに記述される結晶設計の請求事項。</param>
        private void CreateRequestFile(string requestFilename, uint scriptFileIndex, Dictionary<ChemicalComposition<IonicAtomicNumber>, ulong> crystalDesignRequest)
        {
            // ファイル名とパスを作成します。
            string path = Path.Combine(Path.Combine(_outputFolderPath, "Files"), requestFilename);

            // ファイルを出力します。
            CrystalPredictionFileWriter fileWriter = new CrystalPredictionFileWriter();
            fileWriter.FilePath = path;
            // This overload writes the given batch, unlike the parameterless CreateFile used for
            // the configuration file.
            fileWriter.CreateFile(crystalDesignRequest);
        }

        /// <summary>
        /// ジョブ計算スクリプトファイルを作成します。
        /// ファイル名は execute_{scriptFileIndex}.{jobSubmissionCommand} となります。
        /// </summary>
        /// <param name="scriptFileIndex">計算スクリプトファイルの名前に含まれる番号。</param>
        /// <returns>計算スクリプトファイル名を返します。</returns>
        private string CreateJobScriptFile(string requestFilename, uint scriptFileIndex)
        {
            // ファイル名を作成する。
            StringBuilder builder = new StringBuilder("execute_");
            // The extension is the submission writer's JobSubmissionCommand; with index 3 and
            // command X the name is execute_3.X.
            builder.Append(scriptFileIndex.ToString());
            builder.Append('.');
            builder.Append(_jobSubmissionScriptWriter.JobSubmissionCommand);
            string scriptFilename = builder.ToString();

            // ファイル名とパスを作成します。
            string path = Path.Combine(Path.Combine(_outputFolderPath, "Files"), scriptFilename);

            // ファイルを出力する。
            _jobScriptWriter.CreateFile(requestFilename, path);

            // ファイル名を渡す。
            return scriptFilename;
        }

        /// <summary>
        /// ジョブ実行スクリプトファイルを作成します。
        /// これにより、1つ以上のジョブ計算スクリプトファイルが実行されます。
        /// </summary>
        /// <param name="jobScriptFileNames">ジョブ計算スクリプトファイルのファイル名リスト。</param>
        private void CreateJobSubmissionScriptFiles(List<string> jobScriptFileNames)
        {
            // Incremented before each use, so the first submission script is jobSubmision-1.sh.
            ushort jubSubmissionScriptFileIndex = 0;
            List<string> jobScriptFileNamesInFile = new List<string>();
            foreach (var item in jobScriptFileNames)
            {
                jobScriptFileNamesInFile.Add(item);
                // With MaxJobQueuing 2 and three job scripts, jobSubmision-1.sh lists the first
                // two, and the remainder branch writes jobSubmision-2.sh with the third.
                if (_maxJobQueuing <= jobScriptFileNamesInFile.Count)
                {
                    // ファイル名とパスを作成します。
                    jubSubmissionScriptFileIndex += 1;
                    string path = string.Empty;
                    {
                        StringBuilder builder = new StringBuilder("jobSubmision-");
                        builder.Append(jubSubmissionScriptFileIndex.ToString());
                        builder.Append(".sh");
                        path = Path.Combine(Path.Combine(_outputFolderPath, "Files"), builder.ToString());
                    }
                    // Cleared only after the writer returns, because it receives this same list.
                    _jobSubmissionScriptWriter.CreateFile(jobScriptFileNamesInFile, path);
                    jobScriptFileNamesInFile.Clear();
                }
            }
            if (0 < jobScriptFileNamesInFile.Count)
            {
                // ファイル名とパスを作成します。
                jubSubmissionScriptFileIndex += 1;
                string path = string.Empty;
                {
                    StringBuilder builder = new StringBuilder("jobSubmision-");
                    builder.Append(jubSubmissionScriptFileIndex.ToString());
                    builder.Append(".sh");
                    path = Path.Combine(Path.Combine(_outputFolderPath, "Files"), builder.ToString());
                }
                _jobSubmissionScriptWriter.CreateFile(jobScriptFileNamesInFile, path);
            }
        }

        /// <summary>
        /// スーパーコンピュータ設定ファイルを出力します。
        /// </summary>
        private void CreateSupercomputingConfigurationFile()
        {
            // Placed at the top of the output folder, outside Files, so the recursive delete in
            // CreateFilesFolder does not remove it on the next run.
            string path = Path.Combine(_outputFolderPath, "supercomputer-configure.txt");
            CrystalPredictionSupercomputingFileWriter fileWriter = new CrystalPredictionSupercomputingFileWriter();
            fileWriter.FilePath = path;
            fileWriter.CreateFile();
        }
    }
}
