namespace passwordOrbit.Views 
{
    public partial class FormPasswordGenerator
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPasswordGenerator));
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxOptions = new System.Windows.Forms.GroupBox();
            this.numericUpDownPassLength = new System.Windows.Forms.NumericUpDown();
            this.buttonRandomSliders = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.labelLowersPercent = new System.Windows.Forms.Label();
            this.labelUppersPercent = new System.Windows.Forms.Label();
            this.labelSpecialsPercent = new System.Windows.Forms.Label();
            this.labelNumbersPercent = new System.Windows.Forms.Label();
            this.trackBarLowers = new System.Windows.Forms.TrackBar();
            this.trackBarUppers = new System.Windows.Forms.TrackBar();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBoxRepetitions = new System.Windows.Forms.CheckBox();
            this.trackBarSpecials = new System.Windows.Forms.TrackBar();
            this.trackBarNumbers = new System.Windows.Forms.TrackBar();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBoxPass = new System.Windows.Forms.TextBox();
            this.labelStrength = new System.Windows.Forms.Label();
            this.buttonPasswordVisibility = new System.Windows.Forms.Button();
            this.progressBarPassStrength = new System.Windows.Forms.ProgressBar();
            this.labelPassStrength = new System.Windows.Forms.Label();
            this.buttonGenerate = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.checkBoxOptions = new System.Windows.Forms.CheckBox();
            this.groupBoxOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPassLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLowers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarUppers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSpecials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarNumbers)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(52, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Password :";
            // 
            // groupBoxOptions
            // 
            this.groupBoxOptions.Controls.Add(this.numericUpDownPassLength);
            this.groupBoxOptions.Controls.Add(this.buttonRandomSliders);
            this.groupBoxOptions.Controls.Add(this.label7);
            this.groupBoxOptions.Controls.Add(this.labelLowersPercent);
            this.groupBoxOptions.Controls.Add(this.labelUppersPercent);
            this.groupBoxOptions.Controls.Add(this.labelSpecialsPercent);
            this.groupBoxOptions.Controls.Add(this.labelNumbersPercent);
            this.groupBoxOptions.Controls.Add(this.trackBarLowers);
            this.groupBoxOptions.Controls.Add(this.trackBarUppers);
            this.groupBoxOptions.Controls.Add(this.label5);
            this.groupBoxOptions.Controls.Add(this.label4);
            this.groupBoxOptions.Controls.Add(this.checkBoxRepetitions);
            this.groupBoxOptions.Controls.Add(this.trackBarSpecials);
            this.groupBoxOptions.Controls.Add(this.trackBarNumbers);
            this.groupBoxOptions.Controls.Add(this.label6);
            this.groupBoxOptions.Controls.Add(this.label2);
            this.groupBoxOptions.Controls.Add(this.label3);
            this.groupBoxOptions.Location = new System.Drawing.Point(6, 158);
            this.groupBoxOptions.Name = "groupBoxOptions";
            this.groupBoxOptions.Size = new System.Drawing.Size(567, 283);
            this.groupBoxOptions.TabIndex = 7;
            this.groupBoxOptions.TabStop = false;
            this.groupBoxOptions.Text = "Options";
            // 
            // numericUpDownPassLength
            // 
            this.numericUpDownPassLength.Location = new System.Drawing.Point(69, 30);
            this.numericUpDownPassLength.Name = "numericUpDownPassLength";
            this.numericUpDownPassLength.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownPassLength.TabIndex = 7;
            this.numericUpDownPassLength.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // buttonRandomSliders
            // 
            this.buttonRandomSliders.Location = new System.Drawing.Point(463, 238);
            this.buttonRandomSliders.Name = "buttonRandomSliders";
            this.buttonRandomSliders.Size = new System.Drawing.Size(97, 27);
            this.buttonRandomSliders.TabIndex = 13;
            this.buttonRandomSliders.Text = "&Randomize";
            this.buttonRandomSliders.UseVisualStyleBackColor = true;
            this.buttonRandomSliders.Click += new System.EventHandler(this.buttonRandomSliders_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 79);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(212, 13);
            this.label7.TabIndex = 25;
            this.label7.Text = "Customize your password easily with sliders.";
            // 
            // labelLowersPercent
            // 
            this.labelLowersPercent.AutoSize = true;
            this.labelLowersPercent.Location = new System.Drawing.Point(533, 206);
            this.labelLowersPercent.Name = "labelLowersPercent";
            this.labelLowersPercent.Size = new System.Drawing.Size(27, 13);
            this.labelLowersPercent.TabIndex = 24;
            this.labelLowersPercent.Text = "00%";
            // 
            // labelUppersPercent
            // 
            this.labelUppersPercent.AutoSize = true;
            this.labelUppersPercent.Location = new System.Drawing.Point(533, 177);
            this.labelUppersPercent.Name = "labelUppersPercent";
            this.labelUppersPercent.Size = new System.Drawing.Size(27, 13);
            this.labelUppersPercent.TabIndex = 23;
            this.labelUppersPercent.Text = "00%";
            // 
            // labelSpecialsPercent
            // 
            this.labelSpecialsPercent.AutoSize = true;
            this.labelSpecialsPercent.Location = new System.Drawing.Point(533, 148);
            this.labelSpecialsPercent.Name = "labelSpecialsPercent";
            this.labelSpecialsPercent.Size = new System.Drawing.Size(27, 13);
            this.labelSpecialsPercent.TabIndex = 22;
            this.labelSpecialsPercent.Text = "00%";
            // 
            // labelNumbersPercent
            // 
            this.labelNumbersPercent.AutoSize = true;
            this.labelNumbersPercent.Location = new System.Drawing.Point(533, 116);
            this.labelNumbersPercent.Name = "labelNumbersPercent";
            this.labelNumbersPercent.Size = new System.Drawing.Size(27, 13);
            this.labelNumbersPercent.TabIndex = 21;
            this.labelNumbersPercent.Text = "00%";
            // 
            // trackBarLowers
            // 
            this.trackBarLowers.BackColor = System.Drawing.SystemColors.Control;
            this.trackBarLowers.Location = new System.Drawing.Point(128, 201);
            this.trackBarLowers.Name = "trackBarLowers";
            this.trackBarLowers.Size = new System.Drawing.Size(395, 45);
            this.trackBarLowers.TabIndex = 12;
            this.trackBarLowers.Scroll += new System.EventHandler(this.trackBarLowers_Scroll);
            this.trackBarLowers.ValueChanged += new System.EventHandler(this.trackBarLowers_ValueChanged);
            // 
            // trackBarUppers
            // 
            this.trackBarUppers.Location = new System.Drawing.Point(128, 171);
            this.trackBarUppers.Name = "trackBarUppers";
            this.trackBarUppers.Size = new System.Drawing.Size(395, 45);
            this.trackBarUppers.TabIndex = 11;
            this.trackBarUppers.Scroll += new System.EventHandler(this.trackBarUppers_Scroll);
            this.trackBarUppers.ValueChanged += new System.EventHandler(this.trackBarUppers_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(43, 206);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Lower letters";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(43, 177);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Upper letters";
            // 
            // checkBoxRepetitions
            // 
            this.checkBoxRepetitions.AutoSize = true;
            this.checkBoxRepetitions.Checked = true;
            this.checkBoxRepetitions.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxRepetitions.Location = new System.Drawing.Point(146, 31);
            this.checkBoxRepetitions.Name = "checkBoxRepetitions";
            this.checkBoxRepetitions.Size = new System.Drawing.Size(104, 17);
            this.checkBoxRepetitions.TabIndex = 8;
            this.checkBoxRepetitions.Text = "Avoid repetitions";
            this.checkBoxRepetitions.UseVisualStyleBackColor = true;
            // 
            // trackBarSpecials
            // 
            this.trackBarSpecials.Location = new System.Drawing.Point(128, 141);
            this.trackBarSpecials.Name = "trackBarSpecials";
            this.trackBarSpecials.Size = new System.Drawing.Size(395, 45);
            this.trackBarSpecials.TabIndex = 10;
            this.trackBarSpecials.Scroll += new System.EventHandler(this.trackBarSpecials_Scroll);
            this.trackBarSpecials.ValueChanged += new System.EventHandler(this.trackBarSpecials_ValueChanged);
            // 
            // trackBarNumbers
            // 
            this.trackBarNumbers.Location = new System.Drawing.Point(128, 111);
            this.trackBarNumbers.Name = "trackBarNumbers";
            this.trackBarNumbers.Size = new System.Drawing.Size(395, 45);
            this.trackBarNumbers.TabIndex = 9;
            this.trackBarNumbers.Scroll += new System.EventHandler(this.trackBarNumbers_Scroll);
            this.trackBarNumbers.ValueChanged += new System.EventHandler(this.trackBarNumbers_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 148);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Special characters";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(61, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Numbers";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Length";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxPass);
            this.groupBox2.Controls.Add(this.labelStrength);
            this.groupBox2.Controls.Add(this.buttonPasswordVisibility);
            this.groupBox2.Controls.Add(this.progressBarPassStrength);
            this.groupBox2.Controls.Add(this.labelPassStrength);
            this.groupBox2.Controls.Add(this.buttonGenerate);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(17, 23);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(555, 82);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Generate a password";
            // 
            // textBoxPass
            // 
            this.textBoxPass.Location = new System.Drawing.Point(117, 19);
            this.textBoxPass.Name = "textBoxPass";
            this.textBoxPass.Size = new System.Drawing.Size(303, 20);
            this.textBoxPass.TabIndex = 10;
            this.textBoxPass.TextChanged += new System.EventHandler(this.textBoxPass_TextChanged);
            // 
            // labelStrength
            // 
            this.labelStrength.Location = new System.Drawing.Point(423, 48);
            this.labelStrength.Name = "labelStrength";
            this.labelStrength.Size = new System.Drawing.Size(46, 13);
            this.labelStrength.TabIndex = 26;
            this.labelStrength.Text = "0";
            this.labelStrength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonPasswordVisibility
            // 
            this.buttonPasswordVisibility.Location = new System.Drawing.Point(426, 18);
            this.buttonPasswordVisibility.Name = "buttonPasswordVisibility";
            this.buttonPasswordVisibility.Size = new System.Drawing.Size(43, 22);
            this.buttonPasswordVisibility.TabIndex = 2;
            this.buttonPasswordVisibility.UseVisualStyleBackColor = true;
            this.buttonPasswordVisibility.Click += new System.EventHandler(this.buttonPasswordVisibility_Click);
            // 
            // progressBarPassStrength
            // 
            this.progressBarPassStrength.Location = new System.Drawing.Point(117, 45);
            this.progressBarPassStrength.Name = "progressBarPassStrength";
            this.progressBarPassStrength.Size = new System.Drawing.Size(303, 20);
            this.progressBarPassStrength.TabIndex = 8;
            // 
            // labelPassStrength
            // 
            this.labelPassStrength.AutoSize = true;
            this.labelPassStrength.Location = new System.Drawing.Point(9, 48);
            this.labelPassStrength.Name = "labelPassStrength";
            this.labelPassStrength.Size = new System.Drawing.Size(102, 13);
            this.labelPassStrength.TabIndex = 7;
            this.labelPassStrength.Text = "Password Strength :";
            // 
            // buttonGenerate
            // 
            this.buttonGenerate.Location = new System.Drawing.Point(480, 15);
            this.buttonGenerate.Name = "buttonGenerate";
            this.buttonGenerate.Size = new System.Drawing.Size(69, 61);
            this.buttonGenerate.TabIndex = 3;
            this.buttonGenerate.Text = "Generate";
            this.buttonGenerate.UseVisualStyleBackColor = true;
            this.buttonGenerate.Click += new System.EventHandler(this.buttonGenerate_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(415, 118);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(496, 118);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(76, 23);
            this.buttonOk.TabIndex = 4;
            this.buttonOk.Text = "&Ok";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // checkBoxOptions
            // 
            this.checkBoxOptions.AutoSize = true;
            this.checkBoxOptions.Location = new System.Drawing.Point(26, 119);
            this.checkBoxOptions.Name = "checkBoxOptions";
            this.checkBoxOptions.Size = new System.Drawing.Size(90, 17);
            this.checkBoxOptions.TabIndex = 6;
            this.checkBoxOptions.Text = "Show options";
            this.checkBoxOptions.UseVisualStyleBackColor = true;
            this.checkBoxOptions.CheckedChanged += new System.EventHandler(this.checkBoxOptions_CheckedChanged);
            // 
            // FormPasswordGenerator
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(584, 153);
            this.Controls.Add(this.checkBoxOptions);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxOptions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPasswordGenerator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Strong password generator";
            this.Load += new System.EventHandler(this.FormPasswordGenerator_Load);
            this.groupBoxOptions.ResumeLayout(false);
            this.groupBoxOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPassLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLowers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarUppers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSpecials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarNumbers)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxOptions;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Label labelLowersPercent;
        private System.Windows.Forms.Label labelUppersPercent;
        private System.Windows.Forms.Label labelSpecialsPercent;
        private System.Windows.Forms.Label labelNumbersPercent;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBoxRepetitions;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonGenerate;
        private System.Windows.Forms.ProgressBar progressBarPassStrength;
        private System.Windows.Forms.Label labelPassStrength;
        private System.Windows.Forms.Button buttonRandomSliders;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDownPassLength;
        private System.Windows.Forms.TrackBar trackBarLowers;
        private System.Windows.Forms.TrackBar trackBarUppers;
        private System.Windows.Forms.TrackBar trackBarSpecials;
        private System.Windows.Forms.TrackBar trackBarNumbers;
        private System.Windows.Forms.Button buttonPasswordVisibility;
        private System.Windows.Forms.Label labelStrength;
        private System.Windows.Forms.CheckBox checkBoxOptions;
        public System.Windows.Forms.TextBox textBoxPass;
    }
}
