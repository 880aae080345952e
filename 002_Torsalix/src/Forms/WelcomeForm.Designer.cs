namespace Torsalix.Forms
{
    partial class WelcomeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            titleLabel = new Label();
            predictButton = new Button();
            supercomputerButton = new Button();
            extractButton = new Button();
            SuspendLayout();
            // 
            // titleLabel
            // 
            titleLabel.AutoSize = true;
            titleLabel.Font = new Font("Times New Roman", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            titleLabel.Location = new Point(40, 30);
            titleLabel.Name = "titleLabel";
            titleLabel.Size = new Size(134, 26);
            titleLabel.TabIndex = 0;
            titleLabel.Text = "Select job";
            // 
            // predictButton
            // 
            predictButton.Font = new Font("Times New Roman", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            predictButton.Location = new Point(44, 80);
            predictButton.Name = "predictButton";
            predictButton.Size = new Size(380, 32);
            predictButton.TabIndex = 1;
            predictButton.Text = "Crystal structure prediction";
            predictButton.UseVisualStyleBackColor = true;
            predictButton.Click += predictButton_Click;
            // 
            // supercomputerButton
            // 
            supercomputerButton.Font = new Font("Times New Roman", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            supercomputerButton.Location = new Point(44, 124);
            supercomputerButton.Name = "supercomputerButton";
            supercomputerButton.Size = new Size(380, 32);
            supercomputerButton.TabIndex = 2;
            supercomputerButton.Text = "Crystal structure prediction on a supercomputer";
            supercomputerButton.UseVisualStyleBackColor = true;
            supercomputerButton.Click += supercomputerButton_Click;
            // 
            // extractButton
            // 
            extractButton.Font = new Font("Times New Roman", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            extractButton.Location = new Point(44, 168);
            extractButton.Name = "extractButton";
            extractButton.Size = new Size(380, 32);
            extractButton.TabIndex = 3;
            extractButton.Text = "Crystal structure extraction";
            extractButton.UseVisualStyleBackColor = true;
            extractButton.Click += extractButton_Click;
            // 
            // WelcomeForm
            // 
            AutoScaleDimensions = new SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(468, 240);
            Controls.Add(titleLabel);
            Controls.Add(predictButton);
            Controls.Add(supercomputerButton);
            Controls.Add(extractButton);
            Font = new Font("Times New Roman", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "WelcomeForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "TORSALIX";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label titleLabel;
        private Button predictButton;
        private Button supercomputerButton;
        private Button extractButton;
    }
}
