/*
 * Restores the supercomputing job settings and the exhaustive composition generator from a
 * tab-indented input file. Read empties the option lists and the generator, then walks the lines
 * once while remembering the current '&' header. Each body line is split into key and value at its
 * first inner TAB and sent to the handler for that header. Key-value sections go through
 * readSupercomputingSupport and readExhaustiveChemicalCompositions, option sections are stored
 * line by line, and the charge and generation sections feed the generator directly. Headers and
 * keys that match no case are ignored.
 */
using static Torsalix.ApplicationServices.CrystalPredictor;
using ChemToolkit.Generic;
using System;
using System.IO;

namespace Torsalix.IO.CrystalPrediction
{
    /// <summary>
    /// Reads a file written by CrystalPredictionSupercomputingFileWriter back into the supercomputing
    /// supporter and the exhaustive composition generator. Lines starting with '&amp;' open a
    /// section, empty lines are skipped, and every other line starts with one TAB.
    /// </summary>
    internal class CrystalPredictionSupercomputingFileReader
    {
        private string _filePath;

        public CrystalPredictionSupercomputingFileReader()
        {
            _filePath = "";
        }

        public string FilePath
        {
            get { return _filePath; }
            set { _filePath = value; }
        }

        public void Read()
        {
            // The lists and the generator are emptied first, so the file replaces what was there.
            SupercomputingSupporter.JobScriptWriter.HeaderOptions.Clear();
            SupercomputingSupporter.JobScriptWriter.ExecutionOptions.Clear();
            ExhaustiveChemicalCompositionGenerator.Clear();

            // The section name stays empty until the first header, so earlier lines match no case
            // below and are dropped. Headers are stored whole, '&' included, and compared exactly,
            // so a trailing space on a header means its lines are ignored.
            string section = "";
            foreach (var line in File.ReadAllLines(_filePath))
            {
                if (line.StartsWith("&"))
                {
                    section = line;
                    continue;
                }
                if (line.Length == 0)
                {
                    continue;
                }

                // Key = text before the first TAB after the leading one, value = the rest.
                string text = line.Substring(1);
                // For a line made of a TAB, "O", a TAB and "2- 3-", the key is "O" and the value
                // is "2- 3-". Without a second TAB, the whole text is the key and the value is
                // empty.
                int tabIndex = text.IndexOf('\t');
                string key = tabIndex < 0 ? text : text.Substring(0, tabIndex);
                string value = tabIndex < 0 ? "" : text.Substring(tabIndex + 1);

                switch (section)
                {
                    case "&SUPERCOMPUTING_SUPPORT":
                        readSupercomputingSupport(key, value);
                        break;
                    case "&JOB_SCRIPT_HEADER_OPTIONS":
                        // Option lines are kept in file order as the whole text after the leading
                        // TAB, inner TABs included.
                        SupercomputingSupporter.JobScriptWriter.HeaderOptions.Add(text);
                        break;
                    case "&JOB_SCRIPT_EXECUTION_OPTIONS":
                        SupercomputingSupporter.JobScriptWriter.ExecutionOptions.Add(text);
                        break;
                    case "&EXHAUSTIVE_CHEMICAL_COMPOSITIONS":
                        readExhaustiveChemicalCompositions(key, value);
                        break;
                    case "&FEASIBLE_FORMAL_CHARGES":
                        // The key is an element symbol and the value its space-separated charges;
                        // each charge is added on its own as feasible for that atomic number.
                        AtomicNumber atomicNumber = ElementSymbol.ParseElementSymbol(key).ToAtomicNumber();
                        foreach (var charge in splitOnSpaces(value))
                        {
                            ExhaustiveChemicalCompositionGenerator.AddFeasibleFormalCharge(atomicNumber, FormalCharge.ParseFormalCharge(charge));
                        }
                        break;
                    case "&INITIAL_STRUCTURE_GENERATIONS":
                        // Key and value are unsigned integers, so "12" and "5000" give
                        // AddInitialStructureGenerating(12, 5000). A key above 65535 or a negative
                        // value makes Parse throw.
                        ExhaustiveChemicalCompositionGenerator.AddInitialStructureGenerating(UInt16.Parse(key), UInt64.Parse(value));
                        break;
                }
            }
        }

        /// <summary>
        /// Values are stored as read, without trimming, so paths and commands keep any spaces. The
        /// flag lists are cleared before their words are added, so a repeated key replaces the
        /// flags rather than extending them.
        /// </summary>
        private void readSupercomputingSupport(string key, string value)
        {
            switch (key)
            {
                case "Output.Folder.Path":
                    SupercomputingSupporter.OutputFolderPath = value;
                    break;
                case "Maximum.Number.of.Chemical.Compositions.per.Job":
                    SupercomputingSupporter.MaxCrystalPredictionPerFile = UInt16.Parse(value);
                    break;
                case "Maximum.Number.of.Job.Queueing":
                    SupercomputingSupporter.MaxJobQueuing = UInt16.Parse(value);
                    break;
                case "Execution.Command":
                    SupercomputingSupporter.JobScriptWriter.ExecutionCommand = value;
                    break;
                case "Torsalix.File.Path":
                    SupercomputingSupporter.JobScriptWriter.TorsalixFilePath = value;
                    break;
                case "Job.Submission.Folder.Path":
                    SupercomputingSupporter.JobScriptWriter.JobSubmissionFolderPath = value;
                    break;
                case "Execution.Flags":
                    SupercomputingSupporter.JobScriptWriter.ClearExecutionFlags();
                    foreach (var flag in splitOnSpaces(value))
                    {
                        SupercomputingSupporter.JobScriptWriter.AddExecutionFlag(flag);
                    }
                    break;
                case "Job.Submission.Command":
                    SupercomputingSupporter.JobSubmissionScriptWriter.JobSubmissionCommand = value;
                    break;
                case "Job.Submission.Flags":
                    SupercomputingSupporter.JobSubmissionScriptWriter.ClearJobSubmissionFlags();
                    foreach (var flag in splitOnSpaces(value))
                    {
                        SupercomputingSupporter.JobSubmissionScriptWriter.AddJobSubmissionFlag(flag);
                    }
                    break;
            }
        }

        /// <summary>
        /// Each count is parsed as UInt16, so an empty or out-of-range value throws, while unknown
        /// keys are skipped.
        /// </summary>
        private void readExhaustiveChemicalCompositions(string key, string value)
        {
            switch (key)
            {
                case "Minimum.Number.of.Atoms":
                    ExhaustiveChemicalCompositionGenerator.MinNumAtoms = UInt16.Parse(value);
                    break;
                case "Maximum.Number.of.Atoms":
                    ExhaustiveChemicalCompositionGenerator.MaxNumAtoms = UInt16.Parse(value);
                    break;
                case "Maximum.Anion.Ratio":
                    ExhaustiveChemicalCompositionGenerator.MaxNumAnionRatio = UInt16.Parse(value);
                    break;
                case "Maximum.Cation.Ratio":
                    ExhaustiveChemicalCompositionGenerator.MaxNumCationRatio = UInt16.Parse(value);
                    break;
            }
        }

        private static string[] splitOnSpaces(string value)
        {
            // An empty list is written as an empty value.
            return value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
