using static Torsalix.ApplicationServices.CrystalPredictor;
using Torsalix.IO.CrystalPrediction;
using System.Text;

namespace Torsalix.Forms.CrystalPrediction;

/// <summary>
/// Form for configuring crystal prediction on a supercomputer.
/// </summary>
public partial class CrystalPredictionSupercomputerConfigurationForm : Form
{
    /// <summary>
    /// Initialize a new instance of <see cref="CrystalPredictionSupercomputerConfigurationForm"/>.
    /// </summary>
    public CrystalPredictionSupercomputerConfigurationForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Initialize components.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="e">Arguments.</param>
    private void CrystalPredictionSupercomputerConfigurationForm_Load(object sender, EventArgs e)
    {
        // Set properties to each component
        outputFolderTextBox.Text = SupercomputingSupporter.OutputFolderPath;

        // Each stored option is trimmed and put on its own line, which is the same shape the
        // TryRead methods split on '\n' and trim when saving.
        var stringBuilder = new StringBuilder();
        foreach (var option in SupercomputingSupporter.JobScriptWriter.HeaderOptions)
        {
            stringBuilder.AppendLine(option.Trim());
        }
        headerOptionsTextBox.Text = stringBuilder.ToString();

        stringBuilder = new StringBuilder();
        foreach (var option in SupercomputingSupporter.JobScriptWriter.ExecutionOptions)
        {
            stringBuilder.AppendLine(option.Trim());
        }
        executionOptionsTextBox.Text = stringBuilder.ToString();

        executionCommandTextBox.Text = SupercomputingSupporter.JobScriptWriter.ExecutionCommand;
        torsalixPathTextBox.Text = SupercomputingSupporter.JobScriptWriter.TorsalixFilePath;
        jobSubmissionFolderTextBox.Text = SupercomputingSupporter.JobScriptWriter.JobSubmissionFolderPath;
        // NumericUpDown throws if Value is outside its Minimum and Maximum, here 1 to 50000, so a
        // loaded count must be in that range. Setting Value also raises ValueChanged, which writes
        // the same number back.
        maxCrystalPredictingPerFileUpDown.Value = SupercomputingSupporter.MaxCrystalPredictionPerFile;

        executionFlagsListBox.Items.Clear();
        foreach (var flag in SupercomputingSupporter.JobScriptWriter.GetExecutionFlags())
        {
            executionFlagsListBox.Items.Add(flag);
        }

        jobSubmissionCommandTextBox.Text = SupercomputingSupporter.JobSubmissionScriptWriter.JobSubmissionCommand;
        // The same 1 to 50000 range applies here as for the per-job count.
        maxJobQueueingUpDown.Value = SupercomputingSupporter.MaxJobQueuing;

        jobSubmissionFlagsListBox.Items.Clear();
        foreach (var flag in SupercomputingSupporter.JobSubmissionScriptWriter.GetJobSubmissionFlags())
        {
            jobSubmissionFlagsListBox.Items.Add(flag);
        }
        return;
    }

    /// <summary>
    /// The event which is executed when the output folder select button performed.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="e">Arguments.</param>
    private void outputFolderSelectButton_Click(object sender, EventArgs e)
    {
        if (outputFolderBrowserDialog.ShowDialog() == DialogResult.OK)
        {
            outputFolderTextBox.Text = outputFolderBrowserDialog.SelectedPath;
        }
        return;
    }

    /// <summary>
    /// The event which is executed when the max crystal prediction per file up down performed.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="e">Arguments.</param>
    private void maxCrystalPredictingPerFileUpDown_ValueChanged(object sender, EventArgs e)
    {
        // The designer range 1 to 50000 fits in a ushort, whose largest value is 65535, so this
        // cast does not overflow.
        var num = (ushort)maxCrystalPredictingPerFileUpDown.Value;
        if (0 < num)
        {
            SupercomputingSupporter.MaxCrystalPredictionPerFile = num;
        }
        return;
    }

    /// <summary>
    /// The event which is executed when the remove button for run flags performed.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="e">Arguments.</param>
    private void executionFlagRemoveButton_Click(object sender, EventArgs e)
    {
        if (executionFlagsListBox.SelectedIndex != -1)
        {
            var index = executionFlagsListBox.SelectedIndex;
            executionFlagsListBox.Items.RemoveAt(index);
            // Resetting the selection means a second Remove does nothing until another item is
            // picked.
            executionFlagsListBox.SelectedIndex = -1;
        }
        return;
    }

    /// <summary>
    /// The event which is executed when the add button for execution flag performed.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="e">Arguments.</param>
    private void executionFlagAddButton_Click(object sender, EventArgs e)
    {
        // Read a flag from a text box
        var flag = executionFlagTextBox.Text;
        // An empty text box does nothing and shows no message.
        if (!string.IsNullOrEmpty(flag))
        {
            // A flag must be a single token. A rejected flag stays in the text box so it can be
            // edited.
            if (flag.Contains(' '))
            {
                MessageBox.Show("Execution flag contains spaces.", "CAUTION");
                return;
            }
            if (flag.Contains('\t'))
            {
                MessageBox.Show("Execution flag contains tabs.", "CAUTION");
                return;
            }
            // The text box is cleared only after the flag passes both checks.
            executionFlagTextBox.Text = string.Empty;
            var add = true;
            // Duplicates are found by exact, case-sensitive comparison. A repeated flag is dropped
            // without any message.
            foreach (string? text in executionFlagsListBox.Items)
            {
                if (text == flag)
                {
                    add = false;
                    break;
                }
            }

            if (add == true)
            {
                executionFlagsListBox.Items.Add(flag);
            }
        }

        return;
    }

    /// <summary>
    /// The event which is executed when the clear button for execution flag performed.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="e">Arguments.</param>
    private void executionFlagClearButton_Click(object sender, EventArgs e)
    {
        // Clear the text area
        executionFlagTextBox.Text = string.Empty;
        return;
    }

    /// <summary>
    /// The event which is executed when the max job queueing up down performed.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="e">Arguments.</param>
    private void maxJobQueueingUpDown_ValueChanged(object sender, EventArgs e)
    {
        var num = (ushort)maxJobQueueingUpDown.Value;
        if (0 < num)
        {
            SupercomputingSupporter.MaxJobQueuing = num;
        }
        return;
    }

    /// <summary>
    /// The event which is executed when the remove button for job submit flags performed.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="e">Arguments.</param>
    private void jobSubmissionFlagRemoveButton_Click(object sender, EventArgs e)
    {
        if (jobSubmissionFlagsListBox.SelectedIndex != -1)
        {
            var index = jobSubmissionFlagsListBox.SelectedIndex;
            jobSubmissionFlagsListBox.Items.RemoveAt(index);

            // Resetting the selection means a second Remove does nothing until another item is
            // picked.
            jobSubmissionFlagsListBox.SelectedIndex = -1;
        }
        return;
    }

    /// <summary>
    /// The event which is executed when the add button for job submit flag performed.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="e">Arguments.</param>
    private void jobSubmissionFlagAddButton_Click(object sender, EventArgs e)
    {
        var flag = jobSubmissionFlagTextBox.Text;
        if (!string.IsNullOrEmpty(flag))
        {
            if (flag.Contains(' '))
            {
                MessageBox.Show("Job submission flag contains spaces.", "CAUTION");
                return;
            }
            if (flag.Contains('\t'))
            {
                MessageBox.Show("Job submission flag contains tabs.", "CAUTION");
                return;
            }
            var add = true;
            // The same exact-match duplicate rule applies as for run flags. Unlike run flags, the
            // text box is not cleared here.
            foreach (string? text in jobSubmissionFlagsListBox.Items)
            {
                if (text == flag)
                {
                    add = false;
                    break;
                }
            }

            if (add == true)
            {
                jobSubmissionFlagsListBox.Items.Add(flag);
            }
        }

        return;
    }

    /// <summary>
    /// The event which is executed when the clear button for job submission flag performed.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="e">Arguments.</param>
    private void jobSubmissionFlagClearButton_Click(object sender, EventArgs e)
    {
        // Clear the text area
        jobSubmissionFlagTextBox.Text = string.Empty;
        return;
    }

    /// <summary>
    /// The event which is executed when the open file menu item performed.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="e">Arguments.</param>
    private void openFileMenuItem_Click(object sender, EventArgs e)
    {
        if (openFileDialog.ShowDialog() == DialogResult.OK)
        {
            var reader = new CrystalPredictionFileReader
            {
                FilePath = openFileDialog.FileName
            };
            reader.Read();

            // Re-running the Load handler copies the state the reader just wrote into
            // SupercomputingSupporter back into every control, so the form shows the loaded file.
            CrystalPredictionSupercomputerConfigurationForm_Load(sender, e);
            return;
        }
        return;
    }

    /// <summary>
    /// The event which is executed when the supercomputer configuration file menu item performed.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="e">Arguments.</param>
    private void supercomputerConfigurationFileMenuItem_Click(object sender, EventArgs e)
    {
        if (openSupercomputerConfigFileDialog.ShowDialog() == DialogResult.OK)
        {
            var reader = new CrystalPredictionSupercomputingFileReader
            {
                FilePath = openSupercomputerConfigFileDialog.FileName
            };
            reader.Read();

            // As with the other file, the Load handler refreshes all controls from the settings
            // the reader just wrote.
            CrystalPredictionSupercomputerConfigurationForm_Load(sender, e);
            return;
        }
        return;
    }

    /// <summary>
    /// The event which is executed when the back button performed.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="e">Arguments.</param>
    private void backButton_Click(object sender, EventArgs e)
    {
        // Each TryRead writes its field into SupercomputingSupporter as soon as that field passes.
        // If a later check fails, the earlier fields stay updated. Back skips the output folder
        // check that Next runs.
        if (!TryReadHeaderOptions())
        {
            return;
        }
        if (!TryReadExecutionOptions())
        {
            return;
        }
        if (!TryReadExecutionCommand())
        {
            return;
        }
        if (!TryReadTorsalixPath())
        {
            return;
        }
        if (!TryReadJobSubmissionFolderPath())
        {
            return;
        }
        if (!TryReadExecutionFlags())
        {
            return;
        }
        if (!TryReadJubSubmitCommand())
        {
            return;
        }
        if (!TryReadJobSubmitFlags())
        {
            return;
        }

        // The next step is recorded before Close so that it can be read after the form has closed.
        PredictionFormType = PredictionFormTypes.IterativeBalanceOptimization;
        Close();
        return;
    }

    /// <summary>
    /// The event which is executed when the next button performed.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="e">Arguments.</param>
    private void nextButton_Click(object sender, EventArgs e)
    {
        // Only Next requires the output folder to exist. It is checked first so a bad local folder
        // stops the chain before any other field is saved.
        if (!TryReadOutputFolderPath())
        {
            return;
        }
        if (!TryReadHeaderOptions())
        {
            return;
        }
        if (!TryReadExecutionOptions())
        {
            return;
        }
        if (!TryReadExecutionCommand())
        {
            return;
        }
        if (!TryReadTorsalixPath())
        {
            return;
        }
        if (!TryReadJobSubmissionFolderPath())
        {
            return;
        }
        if (!TryReadExecutionFlags())
        {
            return;
        }
        if (!TryReadJubSubmitCommand())
        {
            return;
        }
        if (!TryReadJobSubmitFlags())
        {
            return;
        }

        // This reminder appears only on Next, after every field has been accepted.
        MessageBox.Show("Torsalix support MPI paralleling. Designate the number of used nodes on your supercomputer in the header or execution options.", "CAUTION");

        PredictionFormType = PredictionFormTypes.Execution;
        Close();
        return;
    }

    private bool TryReadOutputFolderPath()
    {
        // Directory.Exists returns false rather than throwing for an empty or malformed path, so
        // those cases also show the message.
        if (Directory.Exists(outputFolderTextBox.Text))
        {
            SupercomputingSupporter.OutputFolderPath = outputFolderTextBox.Text;
            return true;
        }
        MessageBox.Show("Work folder does not exist.", "CAUTION");
        return false;
    }

    private bool TryReadHeaderOptions()
    {
        // The list is cleared first so each Back or Next replaces the header options instead of
        // adding to them.
        SupercomputingSupporter.JobScriptWriter.HeaderOptions.Clear();
        // Splitting on '\n' alone leaves a '\r' on each line from Windows line breaks; Trim
        // removes it. For example, "a\r\nb\r\n" splits into "a\r", "b\r" and "", which yields "a"
        // and "b", and the empty last piece is dropped.
        var options = headerOptionsTextBox.Text.Split('\n');
        foreach (var option in options)
        {
            var text = option.Trim();
            if (!string.IsNullOrEmpty(text))
            {
                SupercomputingSupporter.JobScriptWriter.HeaderOptions.Add(text);
            }
        }
        return true;
    }

    private bool TryReadExecutionOptions()
    {
        // Cleared first for the same reason as the header options, so repeated reads don't pile up
        // lines.
        SupercomputingSupporter.JobScriptWriter.ExecutionOptions.Clear();
        var options = executionOptionsTextBox.Text.Split('\n');
        foreach (var option in options)
        {
            var text = option.Trim();
            if (!string.IsNullOrEmpty(text))
            {
                SupercomputingSupporter.JobScriptWriter.ExecutionOptions.Add(text);
            }
        }
        return true;
    }

    private bool TryReadExecutionCommand()
    {
        var text = executionCommandTextBox.Text;
        if (string.IsNullOrEmpty(text))
        {
            MessageBox.Show("Could not read execution command.");
            return false;
        }
        // The command must be a single token with no spaces or tabs. Its arguments are added one
        // by one through the run flags list.
        if (text.Contains(' '))
        {
            MessageBox.Show("Execution command contains spaces.");
            return false;
        }
        if (text.Contains('\t'))
        {
            MessageBox.Show("Execution command contains tabs.");
            return false;
        }

        SupercomputingSupporter.JobScriptWriter.ExecutionCommand = text;
        return true;
    }

    private bool TryReadTorsalixPath()
    {
        // Only emptiness is rejected. The path points to the supercomputer, so it is not checked
        // on the local file system.
        if (0 < torsalixPathTextBox.Text.Length)
        {
            SupercomputingSupporter.JobScriptWriter.TorsalixFilePath = torsalixPathTextBox.Text;
            return true;
        }
        MessageBox.Show("Could not read the path to Torsalix on your supercomputer.");
        return false;
    }

    private bool TryReadJobSubmissionFolderPath()
    {
        if (0 < jobSubmissionFolderTextBox.Text.Length)
        {
            SupercomputingSupporter.JobScriptWriter.JobSubmissionFolderPath = jobSubmissionFolderTextBox.Text;
            return true;
        }
        MessageBox.Show("Could not read the path to folder for job submission on your supercomputer.");
        return false;
    }

    private bool TryReadExecutionFlags()
    {
        SupercomputingSupporter.JobScriptWriter.ClearExecutionFlags();
        foreach (string? flag in executionFlagsListBox.Items)
        {
            SupercomputingSupporter.JobScriptWriter.AddExecutionFlag(flag);
        }
        return true;
    }

    private bool TryReadJubSubmitCommand()
    {
        var text = jobSubmissionCommandTextBox.Text;
        if (string.IsNullOrEmpty(text))
        {
            MessageBox.Show("Could not read command for job submission.");
            return false;
        }
        // The submission command must also be a single token, and its arguments come from the job
        // submission flags list.
        if (text.Contains(' '))
        {
            MessageBox.Show("Command for job submission contains spaces.");
            return false;
        }
        if (text.Contains('\t'))
        {
            MessageBox.Show("Command for job submission contains tabs.");
            return false;
        }

        SupercomputingSupporter.JobSubmissionScriptWriter.JobSubmissionCommand = text;
        return true;
    }

    private bool TryReadJobSubmitFlags()
    {
        SupercomputingSupporter.JobSubmissionScriptWriter.ClearJobSubmissionFlags();
        foreach (string? flag in jobSubmissionFlagsListBox.Items)
        {
            SupercomputingSupporter.JobSubmissionScriptWriter.AddJobSubmissionFlag(flag);
        }
        return true;
    }
}
