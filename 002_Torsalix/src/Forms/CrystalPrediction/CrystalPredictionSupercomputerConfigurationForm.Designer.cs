using static Torsalix.ApplicationServices.CrystalPredictor;
using Torsalix.IO.CrystalPrediction;

namespace Torsalix.Forms.CrystalPrediction;

partial class CrystalPredictionSupercomputerConfigurationForm
{
    /// <summary>
    ///  Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 使用されているリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows フォーム デザイナーで生成されたコード

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディターで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrystalPredictionSupercomputerConfigurationForm));
        jobSubmissionCommandTextBox = new System.Windows.Forms.TextBox();
        panel5 = new System.Windows.Forms.Panel();
        jobSubmissionFlagTextBox = new System.Windows.Forms.TextBox();
        jobSubmissionFlagClearButton = new System.Windows.Forms.Button();
        jobSubmissionFlagAddButton = new System.Windows.Forms.Button();
        jobSubmitCommandLabel = new System.Windows.Forms.Label();
        maxJobQueueingLabel = new System.Windows.Forms.Label();
        label2 = new System.Windows.Forms.Label();
        executionFlagRemoveButton = new System.Windows.Forms.Button();
        maxCrystalPredictingPerFileLabel = new System.Windows.Forms.Label();
        jobSubmissionFolderTextBox = new System.Windows.Forms.TextBox();
        executionOptionsTextBox = new System.Windows.Forms.TextBox();
        jobSubmissionFolderLabel = new System.Windows.Forms.Label();
        jobSubmissionFlagsListBox = new System.Windows.Forms.ListBox();
        maxCrystalPredictingPerFileUpDown = new System.Windows.Forms.NumericUpDown();
        torsalixPathTextBox = new System.Windows.Forms.TextBox();
        label1 = new System.Windows.Forms.Label();
        panel3 = new System.Windows.Forms.Panel();
        executionFlagClearButton = new System.Windows.Forms.Button();
        executionFlagTextBox = new System.Windows.Forms.TextBox();
        executionFlagAddButton = new System.Windows.Forms.Button();
        maxJobQueueingUpDown = new System.Windows.Forms.NumericUpDown();
        panel4 = new System.Windows.Forms.Panel();
        outputFolderSelectButton = new System.Windows.Forms.Button();
        outputFolderTextBox = new System.Windows.Forms.TextBox();
        outputFolderLabel = new System.Windows.Forms.Label();
        executionFlagsListBox = new System.Windows.Forms.ListBox();
        nextButton = new System.Windows.Forms.Button();
        jobSubmissionFlagRemoveButton = new System.Windows.Forms.Button();
        outputFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
        executionCommandTextBox = new System.Windows.Forms.TextBox();
        headerOptionsTextBox = new System.Windows.Forms.TextBox();
        FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        openFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        supercomputerConfigurationFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        toolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        backButton = new System.Windows.Forms.Button();
        panel2 = new System.Windows.Forms.Panel();
        panel1 = new System.Windows.Forms.Panel();
        executionOptionsLabel = new System.Windows.Forms.Label();
        headerOptionsLabel = new System.Windows.Forms.Label();
        torsalixPathLabel = new System.Windows.Forms.Label();
        executionCommandLabel = new System.Windows.Forms.Label();
        statusStrip = new System.Windows.Forms.StatusStrip();
        menuStrip = new System.Windows.Forms.MenuStrip();
        openFileDialog = new System.Windows.Forms.OpenFileDialog();
        openSupercomputerConfigFileDialog = new System.Windows.Forms.OpenFileDialog();
        panel5.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)maxCrystalPredictingPerFileUpDown).BeginInit();
        panel3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)maxJobQueueingUpDown).BeginInit();
        panel4.SuspendLayout();
        panel2.SuspendLayout();
        panel1.SuspendLayout();
        menuStrip.SuspendLayout();
        SuspendLayout();
        // 
        // jobSubmissionCommandTextBox
        // 
        jobSubmissionCommandTextBox.Location = new System.Drawing.Point(16, 36);
        jobSubmissionCommandTextBox.Name = "jobSubmissionCommandTextBox";
        jobSubmissionCommandTextBox.Size = new System.Drawing.Size(112, 25);
        jobSubmissionCommandTextBox.TabIndex = 63;
        // 
        // panel5
        // 
        panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        panel5.Controls.Add(jobSubmissionFlagTextBox);
        panel5.Controls.Add(jobSubmissionFlagClearButton);
        panel5.Controls.Add(jobSubmissionFlagAddButton);
        panel5.Location = new System.Drawing.Point(720, 36);
        panel5.Name = "panel5";
        panel5.Size = new System.Drawing.Size(209, 100);
        panel5.TabIndex = 60;
        // 
        // jobSubmissionFlagTextBox
        // 
        jobSubmissionFlagTextBox.Location = new System.Drawing.Point(12, 16);
        jobSubmissionFlagTextBox.Name = "jobSubmissionFlagTextBox";
        jobSubmissionFlagTextBox.Size = new System.Drawing.Size(180, 25);
        jobSubmissionFlagTextBox.TabIndex = 56;
        // 
        // jobSubmissionFlagClearButton
        // 
        jobSubmissionFlagClearButton.Location = new System.Drawing.Point(108, 52);
        jobSubmissionFlagClearButton.Name = "jobSubmissionFlagClearButton";
        jobSubmissionFlagClearButton.Size = new System.Drawing.Size(84, 32);
        jobSubmissionFlagClearButton.TabIndex = 7;
        jobSubmissionFlagClearButton.Text = "Clear";
        jobSubmissionFlagClearButton.UseVisualStyleBackColor = true;
        jobSubmissionFlagClearButton.Click += jobSubmissionFlagClearButton_Click;
        // 
        // jobSubmissionFlagAddButton
        // 
        jobSubmissionFlagAddButton.Location = new System.Drawing.Point(12, 52);
        jobSubmissionFlagAddButton.Name = "jobSubmissionFlagAddButton";
        jobSubmissionFlagAddButton.Size = new System.Drawing.Size(86, 32);
        jobSubmissionFlagAddButton.TabIndex = 5;
        jobSubmissionFlagAddButton.Text = "Add";
        jobSubmissionFlagAddButton.UseVisualStyleBackColor = true;
        jobSubmissionFlagAddButton.Click += jobSubmissionFlagAddButton_Click;
        // 
        // jobSubmitCommandLabel
        // 
        jobSubmitCommandLabel.AutoSize = true;
        jobSubmitCommandLabel.Location = new System.Drawing.Point(16, 12);
        jobSubmitCommandLabel.Name = "jobSubmitCommandLabel";
        jobSubmitCommandLabel.Size = new System.Drawing.Size(135, 17);
        jobSubmitCommandLabel.TabIndex = 62;
        jobSubmitCommandLabel.Text = "Job submit command.";
        // 
        // maxJobQueueingLabel
        // 
        maxJobQueueingLabel.AutoSize = true;
        maxJobQueueingLabel.Location = new System.Drawing.Point(16, 80);
        maxJobQueueingLabel.Name = "maxJobQueueingLabel";
        maxJobQueueingLabel.Size = new System.Drawing.Size(191, 17);
        maxJobQueueingLabel.TabIndex = 60;
        maxJobQueueingLabel.Text = "Maximum number of queueing.";
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Location = new System.Drawing.Point(408, 12);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(106, 17);
        label2.TabIndex = 59;
        label2.Text = "Job submit flags.";
        // 
        // executionFlagRemoveButton
        // 
        executionFlagRemoveButton.Location = new System.Drawing.Point(608, 308);
        executionFlagRemoveButton.Name = "executionFlagRemoveButton";
        executionFlagRemoveButton.Size = new System.Drawing.Size(84, 32);
        executionFlagRemoveButton.TabIndex = 63;
        executionFlagRemoveButton.Text = "Remove";
        executionFlagRemoveButton.UseVisualStyleBackColor = true;
        executionFlagRemoveButton.Click += executionFlagRemoveButton_Click;
        // 
        // maxCrystalPredictingPerFileLabel
        // 
        maxCrystalPredictingPerFileLabel.AutoSize = true;
        maxCrystalPredictingPerFileLabel.Location = new System.Drawing.Point(408, 216);
        maxCrystalPredictingPerFileLabel.Name = "maxCrystalPredictingPerFileLabel";
        maxCrystalPredictingPerFileLabel.Size = new System.Drawing.Size(314, 17);
        maxCrystalPredictingPerFileLabel.TabIndex = 61;
        maxCrystalPredictingPerFileLabel.Text = "Maximum number of chemical compositions per job.";
        // 
        // jobSubmissionFolderTextBox
        // 
        jobSubmissionFolderTextBox.Location = new System.Drawing.Point(408, 172);
        jobSubmissionFolderTextBox.Name = "jobSubmissionFolderTextBox";
        jobSubmissionFolderTextBox.Size = new System.Drawing.Size(372, 25);
        jobSubmissionFolderTextBox.TabIndex = 60;
        // 
        // executionOptionsTextBox
        // 
        executionOptionsTextBox.AcceptsReturn = true;
        executionOptionsTextBox.AcceptsTab = true;
        executionOptionsTextBox.Location = new System.Drawing.Point(16, 248);
        executionOptionsTextBox.Multiline = true;
        executionOptionsTextBox.Name = "executionOptionsTextBox";
        executionOptionsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        executionOptionsTextBox.Size = new System.Drawing.Size(328, 156);
        executionOptionsTextBox.TabIndex = 59;
        // 
        // jobSubmissionFolderLabel
        // 
        jobSubmissionFolderLabel.AutoSize = true;
        jobSubmissionFolderLabel.Location = new System.Drawing.Point(408, 148);
        jobSubmissionFolderLabel.Name = "jobSubmissionFolderLabel";
        jobSubmissionFolderLabel.Size = new System.Drawing.Size(300, 17);
        jobSubmissionFolderLabel.TabIndex = 57;
        jobSubmissionFolderLabel.Text = "Folder path to submit jobs on your supercomputer.";
        // 
        // jobSubmissionFlagsListBox
        // 
        jobSubmissionFlagsListBox.FormattingEnabled = true;
        jobSubmissionFlagsListBox.HorizontalScrollbar = true;
        jobSubmissionFlagsListBox.Location = new System.Drawing.Point(408, 36);
        jobSubmissionFlagsListBox.Name = "jobSubmissionFlagsListBox";
        jobSubmissionFlagsListBox.Size = new System.Drawing.Size(192, 89);
        jobSubmissionFlagsListBox.TabIndex = 56;
        // 
        // maxCrystalPredictingPerFileUpDown
        // 
        maxCrystalPredictingPerFileUpDown.Location = new System.Drawing.Point(408, 240);
        maxCrystalPredictingPerFileUpDown.Maximum = new decimal(new int[] { 50000, 0, 0, 0 });
        maxCrystalPredictingPerFileUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        maxCrystalPredictingPerFileUpDown.Name = "maxCrystalPredictingPerFileUpDown";
        maxCrystalPredictingPerFileUpDown.Size = new System.Drawing.Size(101, 25);
        maxCrystalPredictingPerFileUpDown.TabIndex = 54;
        maxCrystalPredictingPerFileUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
        maxCrystalPredictingPerFileUpDown.ValueChanged += maxCrystalPredictingPerFileUpDown_ValueChanged;
        // 
        // torsalixPathTextBox
        // 
        torsalixPathTextBox.Location = new System.Drawing.Point(408, 104);
        torsalixPathTextBox.Name = "torsalixPathTextBox";
        torsalixPathTextBox.Size = new System.Drawing.Size(374, 25);
        torsalixPathTextBox.TabIndex = 15;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Location = new System.Drawing.Point(408, 284);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(68, 17);
        label1.TabIndex = 55;
        label1.Text = "Run flags.";
        // 
        // panel3
        // 
        panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        panel3.Controls.Add(executionFlagClearButton);
        panel3.Controls.Add(executionFlagTextBox);
        panel3.Controls.Add(executionFlagAddButton);
        panel3.Location = new System.Drawing.Point(720, 308);
        panel3.Name = "panel3";
        panel3.Size = new System.Drawing.Size(208, 100);
        panel3.TabIndex = 53;
        // 
        // executionFlagClearButton
        // 
        executionFlagClearButton.Location = new System.Drawing.Point(104, 52);
        executionFlagClearButton.Name = "executionFlagClearButton";
        executionFlagClearButton.Size = new System.Drawing.Size(84, 32);
        executionFlagClearButton.TabIndex = 7;
        executionFlagClearButton.Text = "Clear";
        executionFlagClearButton.UseVisualStyleBackColor = true;
        executionFlagClearButton.Click += executionFlagClearButton_Click;
        // 
        // executionFlagTextBox
        // 
        executionFlagTextBox.Location = new System.Drawing.Point(12, 16);
        executionFlagTextBox.Name = "executionFlagTextBox";
        executionFlagTextBox.Size = new System.Drawing.Size(176, 25);
        executionFlagTextBox.TabIndex = 56;
        // 
        // executionFlagAddButton
        // 
        executionFlagAddButton.Location = new System.Drawing.Point(12, 52);
        executionFlagAddButton.Name = "executionFlagAddButton";
        executionFlagAddButton.Size = new System.Drawing.Size(84, 32);
        executionFlagAddButton.TabIndex = 5;
        executionFlagAddButton.Text = "Add";
        executionFlagAddButton.UseVisualStyleBackColor = true;
        executionFlagAddButton.Click += executionFlagAddButton_Click;
        // 
        // maxJobQueueingUpDown
        // 
        maxJobQueueingUpDown.Location = new System.Drawing.Point(18, 104);
        maxJobQueueingUpDown.Maximum = new decimal(new int[] { 50000, 0, 0, 0 });
        maxJobQueueingUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        maxJobQueueingUpDown.Name = "maxJobQueueingUpDown";
        maxJobQueueingUpDown.Size = new System.Drawing.Size(101, 25);
        maxJobQueueingUpDown.TabIndex = 0;
        maxJobQueueingUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
        maxJobQueueingUpDown.ValueChanged += maxJobQueueingUpDown_ValueChanged;
        // 
        // panel4
        // 
        panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        panel4.Controls.Add(outputFolderSelectButton);
        panel4.Controls.Add(outputFolderTextBox);
        panel4.Controls.Add(outputFolderLabel);
        panel4.Location = new System.Drawing.Point(12, 40);
        panel4.Name = "panel4";
        panel4.Size = new System.Drawing.Size(452, 80);
        panel4.TabIndex = 62;
        // 
        // outputFolderSelectButton
        // 
        outputFolderSelectButton.Location = new System.Drawing.Point(352, 32);
        outputFolderSelectButton.Name = "outputFolderSelectButton";
        outputFolderSelectButton.Size = new System.Drawing.Size(84, 32);
        outputFolderSelectButton.TabIndex = 8;
        outputFolderSelectButton.Text = "Select";
        outputFolderSelectButton.UseVisualStyleBackColor = true;
        outputFolderSelectButton.Click += outputFolderSelectButton_Click;
        // 
        // outputFolderTextBox
        // 
        outputFolderTextBox.Location = new System.Drawing.Point(12, 36);
        outputFolderTextBox.Name = "outputFolderTextBox";
        outputFolderTextBox.Size = new System.Drawing.Size(328, 25);
        outputFolderTextBox.TabIndex = 6;
        // 
        // outputFolderLabel
        // 
        outputFolderLabel.AutoSize = true;
        outputFolderLabel.Location = new System.Drawing.Point(12, 12);
        outputFolderLabel.Name = "outputFolderLabel";
        outputFolderLabel.Size = new System.Drawing.Size(161, 17);
        outputFolderLabel.TabIndex = 7;
        outputFolderLabel.Text = "Folder path to output files.";
        // 
        // executionFlagsListBox
        // 
        executionFlagsListBox.FormattingEnabled = true;
        executionFlagsListBox.HorizontalScrollbar = true;
        executionFlagsListBox.Location = new System.Drawing.Point(408, 308);
        executionFlagsListBox.Name = "executionFlagsListBox";
        executionFlagsListBox.Size = new System.Drawing.Size(192, 89);
        executionFlagsListBox.TabIndex = 51;
        // 
        // nextButton
        // 
        nextButton.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        nextButton.Location = new System.Drawing.Point(512, 756);
        nextButton.Name = "nextButton";
        nextButton.Size = new System.Drawing.Size(84, 36);
        nextButton.TabIndex = 64;
        nextButton.Text = "Next";
        nextButton.UseVisualStyleBackColor = true;
        nextButton.Click += nextButton_Click;
        // 
        // jobSubmissionFlagRemoveButton
        // 
        jobSubmissionFlagRemoveButton.Location = new System.Drawing.Point(608, 36);
        jobSubmissionFlagRemoveButton.Name = "jobSubmissionFlagRemoveButton";
        jobSubmissionFlagRemoveButton.Size = new System.Drawing.Size(84, 32);
        jobSubmissionFlagRemoveButton.TabIndex = 57;
        jobSubmissionFlagRemoveButton.Text = "Remove";
        jobSubmissionFlagRemoveButton.UseVisualStyleBackColor = true;
        jobSubmissionFlagRemoveButton.Click += jobSubmissionFlagRemoveButton_Click;
        // 
        // executionCommandTextBox
        // 
        executionCommandTextBox.Location = new System.Drawing.Point(408, 36);
        executionCommandTextBox.Name = "executionCommandTextBox";
        executionCommandTextBox.Size = new System.Drawing.Size(112, 25);
        executionCommandTextBox.TabIndex = 14;
        // 
        // headerOptionsTextBox
        // 
        headerOptionsTextBox.AcceptsReturn = true;
        headerOptionsTextBox.AcceptsTab = true;
        headerOptionsTextBox.Location = new System.Drawing.Point(16, 36);
        headerOptionsTextBox.Multiline = true;
        headerOptionsTextBox.Name = "headerOptionsTextBox";
        headerOptionsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        headerOptionsTextBox.Size = new System.Drawing.Size(326, 156);
        headerOptionsTextBox.TabIndex = 0;
        // 
        // FileMenuItem
        // 
        FileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { openFileMenuItem, supercomputerConfigurationFileMenuItem });
        FileMenuItem.Name = "FileMenuItem";
        FileMenuItem.Size = new System.Drawing.Size(43, 23);
        FileMenuItem.Text = "File";
        // 
        // openFileMenuItem
        // 
        openFileMenuItem.Name = "openFileMenuItem";
        openFileMenuItem.Size = new System.Drawing.Size(320, 24);
        openFileMenuItem.Text = "Open File";
        openFileMenuItem.Click += openFileMenuItem_Click;
        // 
        // supercomputerConfigurationFileMenuItem
        // 
        supercomputerConfigurationFileMenuItem.Name = "supercomputerConfigurationFileMenuItem";
        supercomputerConfigurationFileMenuItem.Size = new System.Drawing.Size(320, 24);
        supercomputerConfigurationFileMenuItem.Text = "Open Supercomputer Configuration File";
        supercomputerConfigurationFileMenuItem.Click += supercomputerConfigurationFileMenuItem_Click;
        // 
        // toolMenuItem
        // 
        toolMenuItem.Name = "toolMenuItem";
        toolMenuItem.Size = new System.Drawing.Size(54, 23);
        toolMenuItem.Text = "Tools";
        // 
        // backButton
        // 
        backButton.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        backButton.Location = new System.Drawing.Point(376, 756);
        backButton.Name = "backButton";
        backButton.Size = new System.Drawing.Size(84, 36);
        backButton.TabIndex = 63;
        backButton.Text = "Back";
        backButton.UseVisualStyleBackColor = true;
        backButton.Click += backButton_Click;
        // 
        // panel2
        // 
        panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        panel2.Controls.Add(jobSubmissionCommandTextBox);
        panel2.Controls.Add(jobSubmitCommandLabel);
        panel2.Controls.Add(panel5);
        panel2.Controls.Add(maxJobQueueingLabel);
        panel2.Controls.Add(label2);
        panel2.Controls.Add(jobSubmissionFlagRemoveButton);
        panel2.Controls.Add(jobSubmissionFlagsListBox);
        panel2.Controls.Add(maxJobQueueingUpDown);
        panel2.Location = new System.Drawing.Point(12, 576);
        panel2.Name = "panel2";
        panel2.Size = new System.Drawing.Size(948, 152);
        panel2.TabIndex = 59;
        // 
        // panel1
        // 
        panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        panel1.Controls.Add(executionFlagRemoveButton);
        panel1.Controls.Add(maxCrystalPredictingPerFileLabel);
        panel1.Controls.Add(jobSubmissionFolderTextBox);
        panel1.Controls.Add(executionOptionsTextBox);
        panel1.Controls.Add(jobSubmissionFolderLabel);
        panel1.Controls.Add(maxCrystalPredictingPerFileUpDown);
        panel1.Controls.Add(torsalixPathTextBox);
        panel1.Controls.Add(label1);
        panel1.Controls.Add(panel3);
        panel1.Controls.Add(executionFlagsListBox);
        panel1.Controls.Add(executionCommandTextBox);
        panel1.Controls.Add(executionOptionsLabel);
        panel1.Controls.Add(headerOptionsLabel);
        panel1.Controls.Add(torsalixPathLabel);
        panel1.Controls.Add(executionCommandLabel);
        panel1.Controls.Add(headerOptionsTextBox);
        panel1.Location = new System.Drawing.Point(12, 136);
        panel1.Name = "panel1";
        panel1.Size = new System.Drawing.Size(948, 424);
        panel1.TabIndex = 61;
        // 
        // executionOptionsLabel
        // 
        executionOptionsLabel.AutoSize = true;
        executionOptionsLabel.Location = new System.Drawing.Point(16, 224);
        executionOptionsLabel.Name = "executionOptionsLabel";
        executionOptionsLabel.Size = new System.Drawing.Size(241, 17);
        executionOptionsLabel.TabIndex = 11;
        executionOptionsLabel.Text = "Execution options before run command.";
        // 
        // headerOptionsLabel
        // 
        headerOptionsLabel.AutoSize = true;
        headerOptionsLabel.Location = new System.Drawing.Point(16, 12);
        headerOptionsLabel.Name = "headerOptionsLabel";
        headerOptionsLabel.Size = new System.Drawing.Size(194, 17);
        headerOptionsLabel.TabIndex = 9;
        headerOptionsLabel.Text = "Header options in job script file.";
        // 
        // torsalixPathLabel
        // 
        torsalixPathLabel.AutoSize = true;
        torsalixPathLabel.Location = new System.Drawing.Point(408, 80);
        torsalixPathLabel.Name = "torsalixPathLabel";
        torsalixPathLabel.Size = new System.Drawing.Size(217, 17);
        torsalixPathLabel.TabIndex = 7;
        torsalixPathLabel.Text = "Torsalix path on your supercomputer.";
        // 
        // executionCommandLabel
        // 
        executionCommandLabel.AutoSize = true;
        executionCommandLabel.Location = new System.Drawing.Point(408, 12);
        executionCommandLabel.Name = "executionCommandLabel";
        executionCommandLabel.Size = new System.Drawing.Size(97, 17);
        executionCommandLabel.TabIndex = 3;
        executionCommandLabel.Text = "Run command.";
        // 
        // statusStrip
        // 
        statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
        statusStrip.Location = new System.Drawing.Point(0, 805);
        statusStrip.Name = "statusStrip";
        statusStrip.Size = new System.Drawing.Size(974, 22);
        statusStrip.TabIndex = 58;
        statusStrip.Text = "statusStrip";
        // 
        // menuStrip
        // 
        menuStrip.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        menuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
        menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { FileMenuItem, toolMenuItem });
        menuStrip.Location = new System.Drawing.Point(0, 0);
        menuStrip.Name = "menuStrip";
        menuStrip.Size = new System.Drawing.Size(974, 27);
        menuStrip.TabIndex = 60;
        menuStrip.Text = "menuStrip";
        // 
        // openFileDialog
        // 
        openFileDialog.FileName = "openFileDialog";
        // 
        // openSupercomputerConfigFileDialog
        // 
        openSupercomputerConfigFileDialog.FileName = "openSupercomputerConfigFileDialog";
        // 
        // CrystalPredictionSupercomputerConfigurationForm
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(974, 827);
        Controls.Add(panel4);
        Controls.Add(nextButton);
        Controls.Add(backButton);
        Controls.Add(panel2);
        Controls.Add(panel1);
        Controls.Add(statusStrip);
        Controls.Add(menuStrip);
        Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        Name = "CrystalPredictionSupercomputerConfigurationForm";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "TORSALIX";
        Load += CrystalPredictionSupercomputerConfigurationForm_Load;
        panel5.ResumeLayout(false);
        panel5.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)maxCrystalPredictingPerFileUpDown).EndInit();
        panel3.ResumeLayout(false);
        panel3.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)maxJobQueueingUpDown).EndInit();
        panel4.ResumeLayout(false);
        panel4.PerformLayout();
        panel2.ResumeLayout(false);
        panel2.PerformLayout();
        panel1.ResumeLayout(false);
        panel1.PerformLayout();
        menuStrip.ResumeLayout(false);
        menuStrip.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private System.Windows.Forms.TextBox jobSubmissionCommandTextBox;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.TextBox jobSubmissionFlagTextBox;
    private System.Windows.Forms.Button jobSubmissionFlagClearButton;
    private System.Windows.Forms.Button jobSubmissionFlagAddButton;
    private System.Windows.Forms.Label jobSubmitCommandLabel;
    private System.Windows.Forms.Label maxJobQueueingLabel;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Button executionFlagRemoveButton;
    private System.Windows.Forms.Label maxCrystalPredictingPerFileLabel;
    private System.Windows.Forms.TextBox jobSubmissionFolderTextBox;
    private System.Windows.Forms.TextBox executionOptionsTextBox;
    private System.Windows.Forms.Label jobSubmissionFolderLabel;
    private System.Windows.Forms.ListBox jobSubmissionFlagsListBox;
    private System.Windows.Forms.NumericUpDown maxCrystalPredictingPerFileUpDown;
    private System.Windows.Forms.TextBox torsalixPathTextBox;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Button executionFlagClearButton;
    private System.Windows.Forms.TextBox executionFlagTextBox;
    private System.Windows.Forms.Button executionFlagAddButton;
    private System.Windows.Forms.NumericUpDown maxJobQueueingUpDown;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Button outputFolderSelectButton;
    private System.Windows.Forms.TextBox outputFolderTextBox;
    private System.Windows.Forms.Label outputFolderLabel;
    private System.Windows.Forms.ListBox executionFlagsListBox;
    private System.Windows.Forms.Button nextButton;
    private System.Windows.Forms.Button jobSubmissionFlagRemoveButton;
    private System.Windows.Forms.FolderBrowserDialog outputFolderBrowserDialog;
    private System.Windows.Forms.TextBox executionCommandTextBox;
    private System.Windows.Forms.TextBox headerOptionsTextBox;
    private System.Windows.Forms.ToolStripMenuItem FileMenuItem;
    private System.Windows.Forms.ToolStripMenuItem openFileMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toolMenuItem;
    private System.Windows.Forms.Button backButton;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label executionOptionsLabel;
    private System.Windows.Forms.Label headerOptionsLabel;
    private System.Windows.Forms.Label torsalixPathLabel;
    private System.Windows.Forms.Label executionCommandLabel;
    private System.Windows.Forms.StatusStrip statusStrip;
    private System.Windows.Forms.MenuStrip menuStrip;
    private System.Windows.Forms.ToolStripMenuItem supercomputerConfigurationFileMenuItem;
    private System.Windows.Forms.OpenFileDialog openFileDialog;
    private System.Windows.Forms.OpenFileDialog openSupercomputerConfigFileDialog;
}
