namespace ChauvenetLunar
{
    partial class AtmosphereForm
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
            this.temperatureGroup = new System.Windows.Forms.GroupBox();
            this.fahrenheitButton = new System.Windows.Forms.RadioButton();
            this.celsiusButton = new System.Windows.Forms.RadioButton();
            this.baroTempLabel = new System.Windows.Forms.Label();
            this.baroTempBox = new System.Windows.Forms.TextBox();
            this.airTempLabel = new System.Windows.Forms.Label();
            this.airTempBox = new System.Windows.Forms.TextBox();
            this.pressureGroup = new System.Windows.Forms.GroupBox();
            this.mercuryBox = new System.Windows.Forms.CheckBox();
            this.inchButton = new System.Windows.Forms.RadioButton();
            this.mbButton = new System.Windows.Forms.RadioButton();
            this.pressureBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.heightGroup = new System.Windows.Forms.GroupBox();
            this.feetButton = new System.Windows.Forms.RadioButton();
            this.metersButton = new System.Windows.Forms.RadioButton();
            this.heightBox = new System.Windows.Forms.TextBox();
            this.dipBox = new System.Windows.Forms.CheckBox();
            this.temperatureGroup.SuspendLayout();
            this.pressureGroup.SuspendLayout();
            this.heightGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // temperatureGroup
            // 
            this.temperatureGroup.Controls.Add(this.fahrenheitButton);
            this.temperatureGroup.Controls.Add(this.celsiusButton);
            this.temperatureGroup.Controls.Add(this.baroTempLabel);
            this.temperatureGroup.Controls.Add(this.baroTempBox);
            this.temperatureGroup.Controls.Add(this.airTempLabel);
            this.temperatureGroup.Controls.Add(this.airTempBox);
            this.temperatureGroup.Location = new System.Drawing.Point(38, 109);
            this.temperatureGroup.Name = "temperatureGroup";
            this.temperatureGroup.Size = new System.Drawing.Size(400, 60);
            this.temperatureGroup.TabIndex = 1;
            this.temperatureGroup.TabStop = false;
            this.temperatureGroup.Text = "temperature";
            // 
            // fahrenheitButton
            // 
            this.fahrenheitButton.AutoSize = true;
            this.fahrenheitButton.Location = new System.Drawing.Point(327, 27);
            this.fahrenheitButton.Name = "fahrenheitButton";
            this.fahrenheitButton.Size = new System.Drawing.Size(31, 17);
            this.fahrenheitButton.TabIndex = 3;
            this.fahrenheitButton.TabStop = true;
            this.fahrenheitButton.Text = "F";
            this.fahrenheitButton.UseVisualStyleBackColor = true;
            // 
            // celsiusButton
            // 
            this.celsiusButton.AutoSize = true;
            this.celsiusButton.Location = new System.Drawing.Point(266, 27);
            this.celsiusButton.Name = "celsiusButton";
            this.celsiusButton.Size = new System.Drawing.Size(32, 17);
            this.celsiusButton.TabIndex = 2;
            this.celsiusButton.TabStop = true;
            this.celsiusButton.Text = "C";
            this.celsiusButton.UseVisualStyleBackColor = true;
            // 
            // baroTempLabel
            // 
            this.baroTempLabel.AutoSize = true;
            this.baroTempLabel.Location = new System.Drawing.Point(168, 29);
            this.baroTempLabel.Name = "baroTempLabel";
            this.baroTempLabel.Size = new System.Drawing.Size(54, 13);
            this.baroTempLabel.TabIndex = 3;
            this.baroTempLabel.Text = "barometer";
            // 
            // baroTempBox
            // 
            this.baroTempBox.Location = new System.Drawing.Point(118, 26);
            this.baroTempBox.Name = "baroTempBox";
            this.baroTempBox.Size = new System.Drawing.Size(40, 20);
            this.baroTempBox.TabIndex = 1;
            // 
            // airTempLabel
            // 
            this.airTempLabel.AutoSize = true;
            this.airTempLabel.Location = new System.Drawing.Point(70, 29);
            this.airTempLabel.Name = "airTempLabel";
            this.airTempLabel.Size = new System.Drawing.Size(18, 13);
            this.airTempLabel.TabIndex = 1;
            this.airTempLabel.Text = "air";
            // 
            // airTempBox
            // 
            this.airTempBox.Location = new System.Drawing.Point(16, 26);
            this.airTempBox.Name = "airTempBox";
            this.airTempBox.Size = new System.Drawing.Size(40, 20);
            this.airTempBox.TabIndex = 0;
            // 
            // pressureGroup
            // 
            this.pressureGroup.Controls.Add(this.mercuryBox);
            this.pressureGroup.Controls.Add(this.inchButton);
            this.pressureGroup.Controls.Add(this.mbButton);
            this.pressureGroup.Controls.Add(this.pressureBox);
            this.pressureGroup.Location = new System.Drawing.Point(38, 23);
            this.pressureGroup.Name = "pressureGroup";
            this.pressureGroup.Size = new System.Drawing.Size(400, 60);
            this.pressureGroup.TabIndex = 0;
            this.pressureGroup.TabStop = false;
            this.pressureGroup.Text = "pressure";
            // 
            // mercuryBox
            // 
            this.mercuryBox.AutoSize = true;
            this.mercuryBox.Location = new System.Drawing.Point(16, 28);
            this.mercuryBox.Name = "mercuryBox";
            this.mercuryBox.Size = new System.Drawing.Size(113, 17);
            this.mercuryBox.TabIndex = 0;
            this.mercuryBox.Text = "mercury barometer";
            this.mercuryBox.UseVisualStyleBackColor = true;
            this.mercuryBox.CheckedChanged += new System.EventHandler(this.mercuryBox_CheckedChanged);
            // 
            // inchButton
            // 
            this.inchButton.AutoSize = true;
            this.inchButton.Location = new System.Drawing.Point(327, 27);
            this.inchButton.Name = "inchButton";
            this.inchButton.Size = new System.Drawing.Size(56, 17);
            this.inchButton.TabIndex = 3;
            this.inchButton.TabStop = true;
            this.inchButton.Text = "inches";
            this.inchButton.UseVisualStyleBackColor = true;
            // 
            // mbButton
            // 
            this.mbButton.AutoSize = true;
            this.mbButton.Location = new System.Drawing.Point(266, 27);
            this.mbButton.Name = "mbButton";
            this.mbButton.Size = new System.Drawing.Size(39, 17);
            this.mbButton.TabIndex = 2;
            this.mbButton.TabStop = true;
            this.mbButton.Text = "mb";
            this.mbButton.UseVisualStyleBackColor = true;
            // 
            // pressureBox
            // 
            this.pressureBox.Location = new System.Drawing.Point(196, 26);
            this.pressureBox.Name = "pressureBox";
            this.pressureBox.Size = new System.Drawing.Size(50, 20);
            this.pressureBox.TabIndex = 1;
            this.pressureBox.Text = "1013.25";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(213, 285);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // heightGroup
            // 
            this.heightGroup.Controls.Add(this.dipBox);
            this.heightGroup.Controls.Add(this.feetButton);
            this.heightGroup.Controls.Add(this.metersButton);
            this.heightGroup.Controls.Add(this.heightBox);
            this.heightGroup.Location = new System.Drawing.Point(38, 192);
            this.heightGroup.Name = "heightGroup";
            this.heightGroup.Size = new System.Drawing.Size(400, 60);
            this.heightGroup.TabIndex = 2;
            this.heightGroup.TabStop = false;
            this.heightGroup.Text = "height";
            // 
            // feetButton
            // 
            this.feetButton.AutoSize = true;
            this.feetButton.Location = new System.Drawing.Point(161, 27);
            this.feetButton.Name = "feetButton";
            this.feetButton.Size = new System.Drawing.Size(43, 17);
            this.feetButton.TabIndex = 2;
            this.feetButton.TabStop = true;
            this.feetButton.Text = "feet";
            this.feetButton.UseVisualStyleBackColor = true;
            // 
            // metersButton
            // 
            this.metersButton.AutoSize = true;
            this.metersButton.Location = new System.Drawing.Point(83, 27);
            this.metersButton.Name = "metersButton";
            this.metersButton.Size = new System.Drawing.Size(56, 17);
            this.metersButton.TabIndex = 1;
            this.metersButton.TabStop = true;
            this.metersButton.Text = "meters";
            this.metersButton.UseVisualStyleBackColor = true;
            // 
            // heightBox
            // 
            this.heightBox.Location = new System.Drawing.Point(16, 26);
            this.heightBox.Name = "heightBox";
            this.heightBox.Size = new System.Drawing.Size(50, 20);
            this.heightBox.TabIndex = 0;
            this.heightBox.Text = "30000";
            // 
            // dipBox
            // 
            this.dipBox.AutoSize = true;
            this.dipBox.Location = new System.Drawing.Point(266, 28);
            this.dipBox.Name = "dipBox";
            this.dipBox.Size = new System.Drawing.Size(105, 17);
            this.dipBox.TabIndex = 3;
            this.dipBox.Text = "no dip correction";
            this.dipBox.UseVisualStyleBackColor = true;
            // 
            // AtmosphereForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 337);
            this.Controls.Add(this.heightGroup);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.pressureGroup);
            this.Controls.Add(this.temperatureGroup);
            this.Name = "AtmosphereForm";
            this.Text = "Atmosphere";
            this.temperatureGroup.ResumeLayout(false);
            this.temperatureGroup.PerformLayout();
            this.pressureGroup.ResumeLayout(false);
            this.pressureGroup.PerformLayout();
            this.heightGroup.ResumeLayout(false);
            this.heightGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox temperatureGroup;
        private System.Windows.Forms.TextBox airTempBox;
        private System.Windows.Forms.Label airTempLabel;
        private System.Windows.Forms.Label baroTempLabel;
        private System.Windows.Forms.TextBox baroTempBox;
        private System.Windows.Forms.RadioButton celsiusButton;
        private System.Windows.Forms.RadioButton fahrenheitButton;
        private System.Windows.Forms.GroupBox pressureGroup;
        private System.Windows.Forms.TextBox pressureBox;
        private System.Windows.Forms.CheckBox mercuryBox;
        private System.Windows.Forms.RadioButton inchButton;
        private System.Windows.Forms.RadioButton mbButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.GroupBox heightGroup;
        private System.Windows.Forms.RadioButton feetButton;
        private System.Windows.Forms.RadioButton metersButton;
        private System.Windows.Forms.TextBox heightBox;
        private System.Windows.Forms.CheckBox dipBox;
    }
}
