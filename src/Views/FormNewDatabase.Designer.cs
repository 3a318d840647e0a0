namespace passwordOrbit.Views
{
    partial class FormNewDatabase
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNewDatabase));
            this.buttonGenerateKey = new System.Windows.Forms.Button();
            this.buttonGenerateDatabase = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxPassword = new System.Windows.Forms.GroupBox();
            this.textBoxRepeat = new System.Windows.Forms.TextBox();
            this.textBoxPass = new System.Windows.Forms.TextBox();
            this.labelStrength = new System.Windows.Forms.Label();
            this.buttonGeneratePass = new System.Windows.Forms.Button();
            this.labelRepeat = new System.Windows.Forms.Label();
            this.labelPassword = new System.Windows.Forms.Label();
            this.buttonPasswordVisibility = new System.Windows.Forms.Button();
            this.progressBarPassStrength = new System.Windows.Forms.ProgressBar();
            this.labelPassStrength = new System.Windows.Forms.Label();
            this.groupBoxKeyFile = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxPassword.SuspendLayout();
            this.groupBoxKeyFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonGenerateKey
            // 
            this.buttonGenerateKey.Location = new System.Drawing.Point(309, 68);
            this.buttonGenerateKey.Name = "buttonGenerateKey";
            this.buttonGenerateKey.Size = new System.Drawing.Size(125, 41);
            this.buttonGenerateKey.TabIndex = 2;
            this.buttonGenerateKey.Text = "Generate .key file";
            this.buttonGenerateKey.UseVisualStyleBackColor = true;
            this.buttonGenerateKey.Click += new System.EventHandler(this.buttonGenerateKey_Click);
            // 
            // buttonGenerateDatabase
            // 
            this.buttonGenerateDatabase.Enabled = false;
            this.buttonGenerateDatabase.Location = new System.Drawing.Point(318, 257);
            this.buttonGenerateDatabase.Name = "buttonGenerateDatabase";
            this.buttonGenerateDatabase.Size = new System.Drawing.Size(142, 63);
            this.buttonGenerateDatabase.TabIndex = 3;
            this.buttonGenerateDatabase.Text = "Create database";
            this.buttonGenerateDatabase.UseVisualStyleBackColor = true;
            this.buttonGenerateDatabase.Click += new System.EventHandler(this.buttonGenerateDatabase_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(236, 277);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(76, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // groupBoxPassword
            // 
            this.groupBoxPassword.Controls.Add(this.textBoxRepeat);
            this.groupBoxPassword.Controls.Add(this.textBoxPass);
            this.groupBoxPassword.Controls.Add(this.labelStrength);
            this.groupBoxPassword.Controls.Add(this.buttonGeneratePass);
            this.groupBoxPassword.Controls.Add(this.labelRepeat);
            this.groupBoxPassword.Controls.Add(this.labelPassword);
            this.groupBoxPassword.Controls.Add(this.buttonPasswordVisibility);
            this.groupBoxPassword.Controls.Add(this.progressBarPassStrength);
            this.groupBoxPassword.Controls.Add(this.labelPassStrength);
            this.groupBoxPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxPassword.Location = new System.Drawing.Point(12, 12);
            this.groupBoxPassword.Name = "groupBoxPassword";
            this.groupBoxPassword.Size = new System.Drawing.Size(459, 114);
            this.groupBoxPassword.TabIndex = 7;
            this.groupBoxPassword.TabStop = false;
            this.groupBoxPassword.Text = "Choose a password (min 8 characters)";
            // 
            // textBoxRepeat
            // 
            this.textBoxRepeat.Location = new System.Drawing.Point(71, 51);
            this.textBoxRepeat.Name = "textBoxRepeat";
            this.textBoxRepeat.Size = new System.Drawing.Size(325, 20);
            this.textBoxRepeat.TabIndex = 9;
            this.textBoxRepeat.TextChanged += new System.EventHandler(this.textBoxRepeat_TextChanged);
            // 
            // textBoxPass
            // 
            this.textBoxPass.Location = new System.Drawing.Point(71, 26);
            this.textBoxPass.Name = "textBoxPass";
            this.textBoxPass.Size = new System.Drawing.Size(325, 20);
            this.textBoxPass.TabIndex = 26;
            this.textBoxPass.TextChanged += new System.EventHandler(this.textBoxPass_TextChanged);
            // 
            // labelStrength
            // 
            this.labelStrength.Location = new System.Drawing.Point(402, 82);
            this.labelStrength.Name = "labelStrength";
            this.labelStrength.Size = new System.Drawing.Size(46, 13);
            this.labelStrength.TabIndex = 25;
            this.labelStrength.Text = "0";
            this.labelStrength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonGeneratePass
            // 
            this.buttonGeneratePass.Location = new System.Drawing.Point(402, 49);
            this.buttonGeneratePass.Name = "buttonGeneratePass";
            this.buttonGeneratePass.Size = new System.Drawing.Size(46, 23);
            this.buttonGeneratePass.TabIndex = 23;
            this.buttonGeneratePass.Text = "&Gen...";
            this.buttonGeneratePass.UseVisualStyleBackColor = true;
            this.buttonGeneratePass.Click += new System.EventHandler(this.buttonGeneratePass_Click);
            // 
            // labelRepeat
            // 
            this.labelRepeat.AutoSize = true;
            this.labelRepeat.Location = new System.Drawing.Point(17, 54);
            this.labelRepeat.Name = "labelRepeat";
            this.labelRepeat.Size = new System.Drawing.Size(48, 13);
            this.labelRepeat.TabIndex = 22;
            this.labelRepeat.Text = "Repeat :";
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(6, 26);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(59, 13);
            this.labelPassword.TabIndex = 21;
            this.labelPassword.Text = "Password :";
            // 
            // buttonPasswordVisibility
            // 
            this.buttonPasswordVisibility.Location = new System.Drawing.Point(402, 22);
            this.buttonPasswordVisibility.Name = "buttonPasswordVisibility";
            this.buttonPasswordVisibility.Size = new System.Drawing.Size(46, 22);
            this.buttonPasswordVisibility.TabIndex = 20;
            this.buttonPasswordVisibility.UseVisualStyleBackColor = true;
            this.buttonPasswordVisibility.Click += new System.EventHandler(this.buttonPasswordVisibility_Click);
            // 
            // progressBarPassStrength
            // 
            this.progressBarPassStrength.Location = new System.Drawing.Point(71, 79);
            this.progressBarPassStrength.Name = "progressBarPassStrength";
            this.progressBarPassStrength.Size = new System.Drawing.Size(325, 20);
            this.progressBarPassStrength.TabIndex = 3;
            // 
            // labelPassStrength
            // 
            this.labelPassStrength.AutoSize = true;
            this.labelPassStrength.Location = new System.Drawing.Point(9, 82);
            this.labelPassStrength.Name = "labelPassStrength";
            this.labelPassStrength.Size = new System.Drawing.Size(56, 13);
            this.labelPassStrength.TabIndex = 2;
            this.labelPassStrength.Text = "Strength : ";
            // 
            // groupBoxKeyFile
            // 
            this.groupBoxKeyFile.Controls.Add(this.label1);
            this.groupBoxKeyFile.Controls.Add(this.buttonGenerateKey);
            this.groupBoxKeyFile.Enabled = false;
            this.groupBoxKeyFile.Location = new System.Drawing.Point(12, 132);
            this.groupBoxKeyFile.Name = "groupBoxKeyFile";
            this.groupBoxKeyFile.Size = new System.Drawing.Size(459, 119);
            this.groupBoxKeyFile.TabIndex = 2;
            this.groupBoxKeyFile.TabStop = false;
            this.groupBoxKeyFile.Text = "Generate a key file";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(440, 39);
            this.label1.TabIndex = 8;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // FormNewDatabase
            // 
            this.AcceptButton = this.buttonGenerateDatabase;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(479, 327);
            this.Controls.Add(this.groupBoxKeyFile);
            this.Controls.Add(this.groupBoxPassword);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonGenerateDatabase);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNewDatabase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New database";
            this.Load += new System.EventHandler(this.FormNewDatabase_Load);
            this.groupBoxPassword.ResumeLayout(false);
            this.groupBoxPassword.PerformLayout();
            this.groupBoxKeyFile.ResumeLayout(false);
            this.groupBoxKeyFile.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button buttonGenerateKey;
        private System.Windows.Forms.Button buttonGenerateDatabase;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.GroupBox groupBoxPassword;
        private System.Windows.Forms.GroupBox groupBoxKeyFile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressBarPassStrength;
        private System.Windows.Forms.Label labelPassStrength;
        private System.Windows.Forms.Button buttonPasswordVisibility;
        private System.Windows.Forms.Button buttonGeneratePass;
        private System.Windows.Forms.Label labelRepeat;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.Label labelStrength;
        public System.Windows.Forms.TextBox textBoxRepeat;
        public System.Windows.Forms.TextBox textBoxPass;
    }
}
