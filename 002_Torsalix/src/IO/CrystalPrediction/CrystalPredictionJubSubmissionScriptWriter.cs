/*
 * Writes a bash script that submits a list of job scripts one after another, each with the same
 * submission command and flags. JobSubmissionCommand and any flags must be set before CreateFile,
 * which throws when the command is empty and otherwise overwrites the target file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Torsalix.IO.CrystalPrediction
{
    internal class CrystalPredictionJubSubmissionScriptWriter
    {
        private string _jobSubmissionCommand;
        private List<string> _jobSubmissionFlags;

        public CrystalPredictionJubSubmissionScriptWriter()
        {
            _jobSubmissionCommand = "";
            _jobSubmissionFlags = new List<string>();
        }

        public string JobSubmissionCommand
        {
            get { return _jobSubmissionCommand; }
            set { _jobSubmissionCommand = value; }
        }

        /// <summary>
        /// Each filename gets one line made of the command, a space, the filename and then each
        /// flag after one space. A "sleep 3" line goes between consecutive submissions but not
        /// before the first, so two files give submit, sleep, submit; an empty list leaves just the
        /// shebang and a blank line.
        /// </summary>
        public void CreateFile(List<string> jobScriptFilenames, string scriptFilePath)
        {
            validateThis();

            var contentBuilder = new StringBuilder();

            contentBuilder.AppendLine("#!/bin/bash");
            contentBuilder.AppendLine();

            for (ushort i = 0; i < jobScriptFilenames.Count; i++)
            {
                if (0 < i)
                {
                    contentBuilder.AppendLine("sleep 3");
                }

                contentBuilder.Append(_jobSubmissionCommand);
                contentBuilder.Append(' ');
                contentBuilder.Append(jobScriptFilenames[i]);

                foreach (var execFlag in _jobSubmissionFlags)
                {
                    contentBuilder.Append(' ');
                    contentBuilder.Append(execFlag);
                }
                contentBuilder.AppendLine();
            }

            var wholeContent = contentBuilder.ToString();

            var dataWriter = new System.IO.StreamWriter(new System.IO.FileStream(scriptFilePath, System.IO.FileMode.Create));
            dataWriter.Write(wholeContent);
            dataWriter.Close();
        }

        /// <summary>
        /// Returns a copy of the flags as an array, so changing it leaves the stored list alone.
        /// </summary>
        public string[] GetJobSubmissionFlags()
        {
            return _jobSubmissionFlags.ToArray();
        }

        /// <summary>
        /// Skips a flag already stored with exactly the same text, compared case-sensitively, so
        /// flags stay unique and keep the order in which they were first added.
        /// </summary>
        public void AddJobSubmissionFlag(string jobSubmissionFlag)
        {
            bool shouldAdd = true;

            foreach (var eachFlag in _jobSubmissionFlags)
            {
                if (eachFlag == jobSubmissionFlag)
                {
                    shouldAdd = false;
                    break;
                }
            }

            if (shouldAdd == true)
            {
                _jobSubmissionFlags.Add(jobSubmissionFlag);
            }
        }

        public void ClearJobSubmissionFlags()
        {
            _jobSubmissionFlags.Clear();
        }

        /// <summary>
        /// Only the command is checked; null or empty throws.
        /// </summary>
        private void validateThis()
        {
            if (string.IsNullOrEmpty(_jobSubmissionCommand) == true)
            {
                throw new System.InvalidOperationException("Jub submission command is empty.");
            }
        }
    }
}
