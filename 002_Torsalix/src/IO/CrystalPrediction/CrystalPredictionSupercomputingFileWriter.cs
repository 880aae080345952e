/*
 * Collects the supercomputing and exhaustive-composition settings into one string and writes it to
 * FilePath. The settings come from the static SupercomputingSupporter and
 * ExhaustiveChemicalCompositionGenerator objects, reached through the static import of
 * CrystalPredictor. CreateFile fixes the section order: support settings, job-script header
 * options, job-script execution options, then the three generator sections. Each private helper
 * builds and returns its own StringBuilder, and CreateFile appends them in turn, so the file is
 * written in one step after all text is built. FilePath must be set before CreateFile, since it
 * starts empty.
 */
using static Torsalix.ApplicationServices.CrystalPredictor;
using System;
using System.Text;

namespace Torsalix.IO.CrystalPrediction
{
    /// <summary>
    /// Writes supercomputer-configure.txt: the settings of the supercomputing supporter and of the
    /// exhaustive composition generator, as '&amp;'-headed sections of TAB-led lines, each section
    /// followed by one empty line. CrystalPredictionSupercomputingFileReader reads it back.
    /// </summary>
    internal class CrystalPredictionSupercomputingFileWriter
    {
        /// <summary>
        /// Target path; it stays empty until set, and an empty path makes the FileStream
        /// constructor throw.
        /// </summary>
        private string _filePath;

        public CrystalPredictionSupercomputingFileWriter()
        {
            _filePath = "";
        }

        public string FilePath
        {
            get { return _filePath; }
            set { _filePath = value; }
        }

        public void CreateFile()
        {
            var fileContent = new StringBuilder();

            fileContent.Append(writeSupercomputingSupport());
            fileContent.Append(writeOptions("&JOB_SCRIPT_HEADER_OPTIONS", SupercomputingSupporter.JobScriptWriter.HeaderOptions));
            fileContent.Append(writeOptions("&JOB_SCRIPT_EXECUTION_OPTIONS", SupercomputingSupporter.JobScriptWriter.ExecutionOptions));
            fileContent.Append(writeExhaustiveChemicalCompositions());

            // FileMode.Create replaces any existing file of that name, so a second call overwrites
            // rather than appends.
            var dataWriter = new System.IO.StreamWriter(new System.IO.FileStream(_filePath, System.IO.FileMode.Create));
            dataWriter.Write(fileContent.ToString());
            dataWriter.Close();
        }

        private StringBuilder writeSupercomputingSupport()
        {
            var fileContent = new StringBuilder();

            // Paths may hold spaces, so each value is the whole rest of its line after the key's TAB.
            fileContent.AppendLine("&SUPERCOMPUTING_SUPPORT");
            fileContent.AppendLine("\tOutput.Folder.Path\t" + SupercomputingSupporter.OutputFolderPath);
            fileContent.AppendLine("\tMaximum.Number.of.Chemical.Compositions.per.Job\t" + SupercomputingSupporter.MaxCrystalPredictionPerFile);
            fileContent.AppendLine("\tMaximum.Number.of.Job.Queueing\t" + SupercomputingSupporter.MaxJobQueuing);
            fileContent.AppendLine("\tExecution.Command\t" + SupercomputingSupporter.JobScriptWriter.ExecutionCommand);
            fileContent.AppendLine("\tTorsalix.File.Path\t" + SupercomputingSupporter.JobScriptWriter.TorsalixFilePath);
            fileContent.AppendLine("\tJob.Submission.Folder.Path\t" + SupercomputingSupporter.JobScriptWriter.JobSubmissionFolderPath);
            // Flags hold no spaces (the configuration page refuses them), so one space separates them.
            fileContent.AppendLine("\tExecution.Flags\t" + string.Join(" ", SupercomputingSupporter.JobScriptWriter.GetExecutionFlags()));
            fileContent.AppendLine("\tJob.Submission.Command\t" + SupercomputingSupporter.JobSubmissionScriptWriter.JobSubmissionCommand);
            fileContent.AppendLine("\tJob.Submission.Flags\t" + string.Join(" ", SupercomputingSupporter.JobSubmissionScriptWriter.GetJobSubmissionFlags()));
            // The empty line closes the section; each section written here ends the same way.
            fileContent.AppendLine();

            return fileContent;
        }

        /// <summary>
        /// One option a line, in order.
        /// </summary>
        private StringBuilder writeOptions(string sectionName, List<string> options)
        {
            var fileContent = new StringBuilder();

            // With an empty list the header is followed at once by the empty line that closes the
            // section.
            fileContent.AppendLine(sectionName);
            foreach (var option in options)
            {
                // Each option goes out exactly as given after the leading TAB, so spaces inside an
                // option stay part of that one line.
                fileContent.AppendLine("\t" + option);
            }
            fileContent.AppendLine();

            return fileContent;
        }

        /// <summary>
        /// Writes three sections from the generator: the atom-count and ratio limits, then one line
        /// per element of the chemical system, then one line per target number of atoms.
        /// </summary>
        private StringBuilder writeExhaustiveChemicalCompositions()
        {
            var fileContent = new StringBuilder();

            fileContent.AppendLine("&EXHAUSTIVE_CHEMICAL_COMPOSITIONS");
            fileContent.AppendLine("\tMinimum.Number.of.Atoms\t" + ExhaustiveChemicalCompositionGenerator.MinNumAtoms);
            fileContent.AppendLine("\tMaximum.Number.of.Atoms\t" + ExhaustiveChemicalCompositionGenerator.MaxNumAtoms);
            fileContent.AppendLine("\tMaximum.Anion.Ratio\t" + ExhaustiveChemicalCompositionGenerator.MaxNumAnionRatio);
            fileContent.AppendLine("\tMaximum.Cation.Ratio\t" + ExhaustiveChemicalCompositionGenerator.MaxNumCationRatio);
            fileContent.AppendLine();

            // Each element with its charges, e.g. "\tFe\t2+ 3+".
            fileContent.AppendLine("&FEASIBLE_FORMAL_CHARGES");
            // Charges are joined with single spaces; an element with no feasible charges gets a
            // line that ends right after its second TAB.
            foreach (var atomicNumber in ExhaustiveChemicalCompositionGenerator.GetChemicalSystem())
            {
                fileContent.Append('\t');
                fileContent.Append(atomicNumber.ToString());
                fileContent.Append('\t');
                fileContent.AppendLine(string.Join(" ", ExhaustiveChemicalCompositionGenerator.GetFeasibleFormalCharges(atomicNumber).Select(formalCharge => formalCharge.ToString())));
            }
            fileContent.AppendLine();

            // Each number of atoms with its number of initial structures, e.g. "\t4\t100".
            fileContent.AppendLine("&INITIAL_STRUCTURE_GENERATIONS");
            // Lines follow the order GetTargetNumAtoms returns, and each count written comes from
            // GetInitialStructureGenerating for that same number.
            foreach (var numAtoms in ExhaustiveChemicalCompositionGenerator.GetTargetNumAtoms())
            {
                fileContent.Append('\t');
                fileContent.Append(numAtoms);
                fileContent.Append('\t');
                fileContent.AppendLine(ExhaustiveChemicalCompositionGenerator.GetInitialStructureGenerating(numAtoms).ToString());
            }
            fileContent.AppendLine();

            return fileContent;
        }
    }
}
