namespace ChauvenetLunar
{
    partial class BodyDialog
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
            this.altDegBox = new System.Windows.Forms.TextBox();
            this.degLabel = new System.Windows.Forms.Label();
            this.altMinBox = new System.Windows.Forms.TextBox();
            this.minLabel = new System.Windows.Forms.Label();
            this.altSecBox = new System.Windows.Forms.TextBox();
            this.secLabel = new System.Windows.Forms.Label();
            this.altLabel = new System.Windows.Forms.Label();
            this.upperLimbBox = new System.Windows.Forms.CheckBox();
            this.sdDegBox = new System.Windows.Forms.TextBox();
            this.sdMinBox = new System.Windows.Forms.TextBox();
            this.sdSecBox = new System.Windows.Forms.TextBox();
            this.sdLabel = new System.Windows.Forms.Label();
            this.hpDegBox = new System.Windows.Forms.TextBox();
            this.hpMinBox = new System.Windows.Forms.TextBox();
            this.hpSecBox = new System.Windows.Forms.TextBox();
            this.hpLabel = new System.Windows.Forms.Label();
            this.decDegBox = new System.Windows.Forms.TextBox();
            this.decLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // altDegBox
            // 
            this.altDegBox.Location = new System.Drawing.Point(22, 35);
            this.altDegBox.Name = "altDegBox";
            this.altDegBox.Size = new System.Drawing.Size(60, 20);
            this.altDegBox.TabIndex = 0;
            this.altDegBox.Text = "89.99999";
            // 
            // degLabel
            // 
            this.degLabel.AutoSize = true;
            this.degLabel.Location = new System.Drawing.Point(19, 19);
            this.degLabel.Name = "degLabel";
            this.degLabel.Size = new System.Drawing.Size(13, 13);
            this.degLabel.TabIndex = 1;
            this.degLabel.Text = "d";
            // 
            // altMinBox
            // 
            this.altMinBox.Location = new System.Drawing.Point(88, 35);
            this.altMinBox.Name = "altMinBox";
            this.altMinBox.Size = new System.Drawing.Size(45, 20);
            this.altMinBox.TabIndex = 1;
            this.altMinBox.Text = "59.999";
            // 
            // minLabel
            // 
            this.minLabel.AutoSize = true;
            this.minLabel.Location = new System.Drawing.Point(85, 19);
            this.minLabel.Name = "minLabel";
            this.minLabel.Size = new System.Drawing.Size(15, 13);
            this.minLabel.TabIndex = 3;
            this.minLabel.Text = "m";
            // 
            // altSecBox
            // 
            this.altSecBox.Location = new System.Drawing.Point(139, 35);
            this.altSecBox.Name = "altSecBox";
            this.altSecBox.Size = new System.Drawing.Size(35, 20);
            this.altSecBox.TabIndex = 2;
            this.altSecBox.Text = "59.9";
            // 
            // secLabel
            // 
            this.secLabel.AutoSize = true;
            this.secLabel.Location = new System.Drawing.Point(136, 19);
            this.secLabel.Name = "secLabel";
            this.secLabel.Size = new System.Drawing.Size(12, 13);
            this.secLabel.TabIndex = 5;
            this.secLabel.Text = "s";
            // 
            // altLabel
            // 
            this.altLabel.AutoSize = true;
            this.altLabel.Location = new System.Drawing.Point(187, 38);
            this.altLabel.Name = "altLabel";
            this.altLabel.Size = new System.Drawing.Size(41, 13);
            this.altLabel.TabIndex = 6;
            this.altLabel.Text = "altitude";
            // 
            // upperLimbBox
            // 
            this.upperLimbBox.AutoSize = true;
            this.upperLimbBox.Location = new System.Drawing.Point(22, 74);
            this.upperLimbBox.Name = "upperLimbBox";
            this.upperLimbBox.Size = new System.Drawing.Size(74, 17);
            this.upperLimbBox.TabIndex = 3;
            this.upperLimbBox.Text = "upper limb";
            this.upperLimbBox.UseVisualStyleBackColor = true;
            // 
            // sdDegBox
            // 
            this.sdDegBox.Location = new System.Drawing.Point(22, 110);
            this.sdDegBox.Name = "sdDegBox";
            this.sdDegBox.Size = new System.Drawing.Size(60, 20);
            this.sdDegBox.TabIndex = 4;
            // 
            // sdMinBox
            // 
            this.sdMinBox.Location = new System.Drawing.Point(88, 110);
            this.sdMinBox.Name = "sdMinBox";
            this.sdMinBox.Size = new System.Drawing.Size(45, 20);
            this.sdMinBox.TabIndex = 5;
            // 
            // sdSecBox
            // 
            this.sdSecBox.Location = new System.Drawing.Point(139, 110);
            this.sdSecBox.Name = "sdSecBox";
            this.sdSecBox.Size = new System.Drawing.Size(35, 20);
            this.sdSecBox.TabIndex = 6;
            // 
            // sdLabel
            // 
            this.sdLabel.AutoSize = true;
            this.sdLabel.Location = new System.Drawing.Point(187, 113);
            this.sdLabel.Name = "sdLabel";
            this.sdLabel.Size = new System.Drawing.Size(22, 13);
            this.sdLabel.TabIndex = 11;
            this.sdLabel.Text = "SD";
            // 
            // hpDegBox
            // 
            this.hpDegBox.Location = new System.Drawing.Point(22, 155);
            this.hpDegBox.Name = "hpDegBox";
            this.hpDegBox.Size = new System.Drawing.Size(60, 20);
            this.hpDegBox.TabIndex = 7;
            // 
            // hpMinBox
            // 
            this.hpMinBox.Location = new System.Drawing.Point(88, 155);
            this.hpMinBox.Name = "hpMinBox";
            this.hpMinBox.Size = new System.Drawing.Size(45, 20);
            this.hpMinBox.TabIndex = 8;
            // 
            // hpSecBox
            // 
            this.hpSecBox.Location = new System.Drawing.Point(139, 155);
            this.hpSecBox.Name = "hpSecBox";
            this.hpSecBox.Size = new System.Drawing.Size(35, 20);
            this.hpSecBox.TabIndex = 9;
            // 
            // hpLabel
            // 
            this.hpLabel.AutoSize = true;
            this.hpLabel.Location = new System.Drawing.Point(187, 158);
            this.hpLabel.Name = "hpLabel";
            this.hpLabel.Size = new System.Drawing.Size(22, 13);
            this.hpLabel.TabIndex = 15;
            this.hpLabel.Text = "HP";
            // 
            // decDegBox
            // 
            this.decDegBox.Location = new System.Drawing.Point(22, 199);
            this.decDegBox.Name = "decDegBox";
            this.decDegBox.Size = new System.Drawing.Size(60, 20);
            this.decDegBox.TabIndex = 10;
            // 
            // decLabel
            // 
            this.decLabel.AutoSize = true;
            this.decLabel.Location = new System.Drawing.Point(187, 202);
            this.decLabel.Name = "decLabel";
            this.decLabel.Size = new System.Drawing.Size(52, 13);
            this.decLabel.TabIndex = 17;
            this.decLabel.Text = "north dec";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(88, 253);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 11;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // BodyDialog
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 312);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.decLabel);
            this.Controls.Add(this.decDegBox);
            this.Controls.Add(this.hpLabel);
            this.Controls.Add(this.hpSecBox);
            this.Controls.Add(this.hpMinBox);
            this.Controls.Add(this.hpDegBox);
            this.Controls.Add(this.sdLabel);
            this.Controls.Add(this.sdSecBox);
            this.Controls.Add(this.sdMinBox);
            this.Controls.Add(this.sdDegBox);
            this.Controls.Add(this.upperLimbBox);
            this.Controls.Add(this.altLabel);
            this.Controls.Add(this.secLabel);
            this.Controls.Add(this.altSecBox);
            this.Controls.Add(this.minLabel);
            this.Controls.Add(this.altMinBox);
            this.Controls.Add(this.degLabel);
            this.Controls.Add(this.altDegBox);
            this.Name = "BodyDialog";
            this.Text = "BodyDialog";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox altDegBox;
        private System.Windows.Forms.Label degLabel;
        private System.Windows.Forms.TextBox altMinBox;
        private System.Windows.Forms.Label minLabel;
        private System.Windows.Forms.TextBox altSecBox;
        private System.Windows.Forms.Label secLabel;
        private System.Windows.Forms.Label altLabel;
        private System.Windows.Forms.CheckBox upperLimbBox;
        private System.Windows.Forms.TextBox sdDegBox;
        private System.Windows.Forms.TextBox sdMinBox;
        private System.Windows.Forms.TextBox sdSecBox;
        private System.Windows.Forms.Label sdLabel;
        private System.Windows.Forms.TextBox hpDegBox;
        private System.Windows.Forms.TextBox hpMinBox;
        private System.Windows.Forms.TextBox hpSecBox;
        private System.Windows.Forms.Label hpLabel;
        private System.Windows.Forms.TextBox decDegBox;
        private System.Windows.Forms.Label decLabel;
        private System.Windows.Forms.Button okButton;
    }
}
