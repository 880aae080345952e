/*
 * Writes a bash job script that runs the program once on one input file. The script holds a
 * shebang, then the header option lines and the execution option lines, each group copied verbatim
 * under a fixed banner, and finally one command line built from the execution command, the program
 * path, a fixed crystal prediction argument, the input path and any extra flags. Callers fill the
 * properties and flags first; CreateFile checks the three strings and overwrites the target file.
 * Line endings come from AppendLine and so follow Environment.NewLine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Torsalix.IO.CrystalPrediction
{
    internal class CrystalPredictionJobScriptWriter
    {
        /// <summary>
        /// Lines written verbatim, one per entry, in list order; the getters hand out the stored
        /// lists themselves, so callers can also add to them directly.
        /// </summary>
        private List<string> _headerOptions;
        private List<string> _executionOptions;
        private string _executionCommand;
        private string _torsalixFilePath;
        private string _jobSubmissionFolderPath;
        /// <summary>
        /// Extra arguments appended after the input path; AddExecutionFlag keeps them free of exact
        /// duplicates.
        /// </summary>
        private List<string> _executionFlags;

        public CrystalPredictionJobScriptWriter()
        {
            _headerOptions = new List<string>();
            _executionOptions = new List<string>();
            _executionCommand = "";
            _torsalixFilePath = "";
            _jobSubmissionFolderPath = "";
            _executionFlags = new List<string>();
        }

        public List<string> HeaderOptions
        {
            get { return _headerOptions; }
            set { _headerOptions = value; }
        }

        public List<string> ExecutionOptions
        {
            get { return _executionOptions; }
            set { _executionOptions = value; }
        }

        public string ExecutionCommand
        {
            get { return _executionCommand; }
            set { _executionCommand = value; }
        }

        public string TorsalixFilePath
        {
            get { return _torsalixFilePath; }
            set { _torsalixFilePath = value; }
        }

        public string JobSubmissionFolderPath
        {
            get { return _jobSubmissionFolderPath; }
            set { _jobSubmissionFolderPath = value; }
        }

        /// <summary>
        /// Throws before writing anything unless ExecutionCommand, TorsalixFilePath and
        /// JobSubmissionFolderPath are all non-empty; empty option lists leave just their banner
        /// and a blank line.
        /// </summary>
        public void CreateFile(string inputFilename, string scriptFilePath)
        {
            validateThis();

            var contentBuilder = new StringBuilder();

            contentBuilder.AppendLine("#!/bin/bash");
            contentBuilder.AppendLine();

            contentBuilder.AppendLine("#---------------------- Job options ----------------------#");
            contentBuilder.AppendLine();

            foreach (var eachOption in _headerOptions)
            {
                contentBuilder.AppendLine(eachOption);
            }
            contentBuilder.AppendLine();

            contentBuilder.AppendLine("#------------------- Program execution -------------------#");
            contentBuilder.AppendLine();

            foreach (var eachOption in _executionOptions)
            {
                contentBuilder.AppendLine(eachOption);
            }
            contentBuilder.AppendLine();

            contentBuilder.Append(_executionCommand);
            contentBuilder.Append(' ');
            contentBuilder.Append(_torsalixFilePath);
            contentBuilder.Append(" --crystal=prediction -i ");

            // A slash is added only when the folder lacks a trailing one, so "/jobs" and "/jobs/"
            // with input "a.inp" both give "/jobs/a.inp".
            contentBuilder.Append(_jobSubmissionFolderPath);
            if (_jobSubmissionFolderPath.EndsWith("/") == false)
            {
                contentBuilder.Append('/');
            }
            contentBuilder.Append(inputFilename);

            // Each flag follows one space, in the order added, e.g. flags x and y end the line
            // with "a.inp x y".
            foreach (var executionFlag in _executionFlags)
            {
                contentBuilder.Append(' ');
                contentBuilder.Append(executionFlag);
            }
            contentBuilder.AppendLine();

            var wholeContent = contentBuilder.ToString();

            // FileMode.Create replaces any existing script at that path.
            var dataWriter = new System.IO.StreamWriter(new System.IO.FileStream(scriptFilePath, System.IO.FileMode.Create));
            dataWriter.Write(wholeContent);
            dataWriter.Close();
        }

        /// <summary>
        /// Returns a copy as an array, so changing it does not touch the stored flags.
        /// </summary>
        public string[] GetExecutionFlags()
        {
            return _executionFlags.ToArray();
        }

        /// <summary>
        /// Adds the flag unless an equal string is already stored; string equality here is ordinal
        /// and case-sensitive, so adding "-v" twice keeps one copy while "-V" is stored separately.
        /// </summary>
        public void AddExecutionFlag(string executionFlag)
        {
            bool shouldAdd = true;

            foreach (var existFlag in _executionFlags)
            {
                if (existFlag == executionFlag)
                {
                    shouldAdd = false;
                    break;
                }
            }

            if (shouldAdd == true)
            {
                _executionFlags.Add(executionFlag);
            }
        }

        public void ClearExecutionFlags()
        {
            _executionFlags.Clear();
        }

        /// <summary>
        /// Checks only the three strings; null or empty fails, while a string of spaces passes.
        /// </summary>
        private void validateThis()
        {
            if (string.IsNullOrEmpty(_executionCommand) == true)
            {
                throw new System.InvalidOperationException("Execution command is empty.");
            }

            if (string.IsNullOrEmpty(_torsalixFilePath) == true)
            {
                throw new System.InvalidOperationException("File path to Torsalix is empty.");
            }

            if (string.IsNullOrEmpty(_jobSubmissionFolderPath) == true)
            {
                throw new System.InvalidOperationException("Directory path for job submissions is empty.");
            }
        }
    }
}
