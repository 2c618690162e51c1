namespace ChauvenetLunar
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.degLabel = new System.Windows.Forms.Label();
            this.minLabel = new System.Windows.Forms.Label();
            this.secLabel = new System.Windows.Forms.Label();
            this.distDegBox = new System.Windows.Forms.TextBox();
            this.distMinBox = new System.Windows.Forms.TextBox();
            this.distSecBox = new System.Windows.Forms.TextBox();
            this.distLabel = new System.Windows.Forms.Label();
            this.latDegBox = new System.Windows.Forms.TextBox();
            this.latLabel = new System.Windows.Forms.Label();
            this.clearButton = new System.Windows.Forms.Button();
            this.resultBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // degLabel
            // 
            this.degLabel.AutoSize = true;
            this.degLabel.Location = new System.Drawing.Point(19, 19);
            this.degLabel.Name = "degLabel";
            this.degLabel.Size = new System.Drawing.Size(13, 13);
            this.degLabel.TabIndex = 7;
            this.degLabel.Text = "d";
            // 
            // minLabel
            // 
            this.minLabel.AutoSize = true;
            this.minLabel.Location = new System.Drawing.Point(85, 19);
            this.minLabel.Name = "minLabel";
            this.minLabel.Size = new System.Drawing.Size(15, 13);
            this.minLabel.TabIndex = 8;
            this.minLabel.Text = "m";
            // 
            // secLabel
            // 
            this.secLabel.AutoSize = true;
            this.secLabel.Location = new System.Drawing.Point(136, 19);
            this.secLabel.Name = "secLabel";
            this.secLabel.Size = new System.Drawing.Size(12, 13);
            this.secLabel.TabIndex = 9;
            this.secLabel.Text = "s";
            // 
            // distDegBox
            // 
            this.distDegBox.Location = new System.Drawing.Point(22, 35);
            this.distDegBox.Name = "distDegBox";
            this.distDegBox.Size = new System.Drawing.Size(60, 20);
            this.distDegBox.TabIndex = 0;
            // 
            // distMinBox
            // 
            this.distMinBox.Location = new System.Drawing.Point(88, 35);
            this.distMinBox.Name = "distMinBox";
            this.distMinBox.Size = new System.Drawing.Size(45, 20);
            this.distMinBox.TabIndex = 1;
            // 
            // distSecBox
            // 
            this.distSecBox.Location = new System.Drawing.Point(139, 35);
            this.distSecBox.Name = "distSecBox";
            this.distSecBox.Size = new System.Drawing.Size(35, 20);
            this.distSecBox.TabIndex = 2;
            // 
            // distLabel
            // 
            this.distLabel.AutoSize = true;
            this.distLabel.Location = new System.Drawing.Point(187, 38);
            this.distLabel.Name = "distLabel";
            this.distLabel.Size = new System.Drawing.Size(150, 13);
            this.distLabel.TabIndex = 10;
            this.distLabel.Text = "observed distance, near limbs";
            // 
            // latDegBox
            // 
            this.latDegBox.Location = new System.Drawing.Point(22, 75);
            this.latDegBox.Name = "latDegBox";
            this.latDegBox.Size = new System.Drawing.Size(60, 20);
            this.latDegBox.TabIndex = 3;
            // 
            // latLabel
            // 
            this.latLabel.AutoSize = true;
            this.latLabel.Location = new System.Drawing.Point(187, 78);
            this.latLabel.Name = "latLabel";
            this.latLabel.Size = new System.Drawing.Size(70, 13);
            this.latLabel.TabIndex = 11;
            this.latLabel.Text = "north latitude";
            // 
            // clearButton
            // 
            this.clearButton.Location = new System.Drawing.Point(22, 115);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(75, 23);
            this.clearButton.TabIndex = 4;
            this.clearButton.Text = "Clear";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // resultBox
            // 
            this.resultBox.Location = new System.Drawing.Point(22, 155);
            this.resultBox.Multiline = true;
            this.resultBox.Name = "resultBox";
            this.resultBox.ReadOnly = true;
            this.resultBox.Size = new System.Drawing.Size(300, 40);
            this.resultBox.TabIndex = 5;
            // 
            // Form1
            // 
            this.AcceptButton = this.clearButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 215);
            this.Controls.Add(this.resultBox);
            this.Controls.Add(this.clearButton);
            this.Controls.Add(this.latLabel);
            this.Controls.Add(this.latDegBox);
            this.Controls.Add(this.distLabel);
            this.Controls.Add(this.distSecBox);
            this.Controls.Add(this.distMinBox);
            this.Controls.Add(this.distDegBox);
            this.Controls.Add(this.secLabel);
            this.Controls.Add(this.minLabel);
            this.Controls.Add(this.degLabel);
            this.Name = "Form1";
            this.Text = "Chauvenet Lunar";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label degLabel;
        private System.Windows.Forms.Label minLabel;
        private System.Windows.Forms.Label secLabel;
        private System.Windows.Forms.TextBox distDegBox;
        private System.Windows.Forms.TextBox distMinBox;
        private System.Windows.Forms.TextBox distSecBox;
        private System.Windows.Forms.Label distLabel;
        private System.Windows.Forms.TextBox latDegBox;
        private System.Windows.Forms.Label latLabel;
        private System.Windows.Forms.Button clearButton;
        private System.Windows.Forms.TextBox resultBox;
    }
}
