namespace passwordOrbit.Views
{
    partial class DialogueEntry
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogueEntry));
            this.label1 = new System.Windows.Forms.Label();
            this.labelUsername = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelNotes = new System.Windows.Forms.Label();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.textBoxURL = new System.Windows.Forms.TextBox();
            this.textBoxUsername = new System.Windows.Forms.TextBox();
            this.textBoxNotes = new System.Windows.Forms.TextBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.labelStrength = new System.Windows.Forms.Label();
            this.buttonGeneratePass = new System.Windows.Forms.Button();
            this.labelRepeat = new System.Windows.Forms.Label();
            this.labelPassword = new System.Windows.Forms.Label();
            this.progressBarPassStrength = new System.Windows.Forms.ProgressBar();
            this.labelPassStrength = new System.Windows.Forms.Label();
            this.buttonPasswordVisibility = new System.Windows.Forms.Button();
            this.textBoxPass = new System.Windows.Forms.TextBox();
            this.textBoxRepeat = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Title :";
            // 
            // labelUsername
            // 
            this.labelUsername.AutoSize = true;
            this.labelUsername.Location = new System.Drawing.Point(8, 77);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new System.Drawing.Size(61, 13);
            this.labelUsername.TabIndex = 1;
            this.labelUsername.Text = "Username :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(34, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "URL :";
            // 
            // labelNotes
            // 
            this.labelNotes.AutoSize = true;
            this.labelNotes.Location = new System.Drawing.Point(28, 183);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size(41, 13);
            this.labelNotes.TabIndex = 4;
            this.labelNotes.Text = "Notes :";
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Location = new System.Drawing.Point(79, 22);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(377, 20);
            this.textBoxTitle.TabIndex = 1;
            this.textBoxTitle.TextChanged += new System.EventHandler(this.textBoxTitle_TextChanged);
            // 
            // textBoxURL
            // 
            this.textBoxURL.Location = new System.Drawing.Point(79, 48);
            this.textBoxURL.Name = "textBoxURL";
            this.textBoxURL.Size = new System.Drawing.Size(377, 20);
            this.textBoxURL.TabIndex = 2;
            this.textBoxURL.Text = "http://";
            this.textBoxURL.TextChanged += new System.EventHandler(this.textBoxURL_TextChanged);
            // 
            // textBoxUsername
            // 
            this.textBoxUsername.Location = new System.Drawing.Point(79, 74);
            this.textBoxUsername.Name = "textBoxUsername";
            this.textBoxUsername.Size = new System.Drawing.Size(377, 20);
            this.textBoxUsername.TabIndex = 3;
            this.textBoxUsername.TextChanged += new System.EventHandler(this.textBoxUsername_TextChanged);
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.Location = new System.Drawing.Point(79, 180);
            this.textBoxNotes.MaxLength = 1000;
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNotes.Size = new System.Drawing.Size(377, 127);
            this.textBoxNotes.TabIndex = 8;
            this.textBoxNotes.TextChanged += new System.EventHandler(this.textBoxNotes_TextChanged);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(288, 319);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(79, 28);
            this.buttonCancel.TabIndex = 10;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(373, 319);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(83, 28);
            this.buttonOK.TabIndex = 9;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // labelStrength
            // 
            this.labelStrength.Location = new System.Drawing.Point(410, 158);
            this.labelStrength.Name = "labelStrength";
            this.labelStrength.Size = new System.Drawing.Size(46, 13);
            this.labelStrength.TabIndex = 34;
            this.labelStrength.Text = "0";
            this.labelStrength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonGeneratePass
            // 
            this.buttonGeneratePass.Location = new System.Drawing.Point(410, 125);
            this.buttonGeneratePass.Name = "buttonGeneratePass";
            this.buttonGeneratePass.Size = new System.Drawing.Size(46, 23);
            this.buttonGeneratePass.TabIndex = 7;
            this.buttonGeneratePass.Text = "&Gen...";
            this.buttonGeneratePass.UseVisualStyleBackColor = true;
            this.buttonGeneratePass.Click += new System.EventHandler(this.buttonGeneratePass_Click);
            // 
            // labelRepeat
            // 
            this.labelRepeat.AutoSize = true;
            this.labelRepeat.Location = new System.Drawing.Point(21, 130);
            this.labelRepeat.Name = "labelRepeat";
            this.labelRepeat.Size = new System.Drawing.Size(48, 13);
            this.labelRepeat.TabIndex = 31;
            this.labelRepeat.Text = "Repeat :";
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(10, 104);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(59, 13);
            this.labelPassword.TabIndex = 30;
            this.labelPassword.Text = "Password :";
            // 
            // progressBarPassStrength
            // 
            this.progressBarPassStrength.Location = new System.Drawing.Point(79, 154);
            this.progressBarPassStrength.Name = "progressBarPassStrength";
            this.progressBarPassStrength.Size = new System.Drawing.Size(325, 20);
            this.progressBarPassStrength.TabIndex = 28;
            // 
            // labelPassStrength
            // 
            this.labelPassStrength.AutoSize = true;
            this.labelPassStrength.Location = new System.Drawing.Point(16, 158);
            this.labelPassStrength.Name = "labelPassStrength";
            this.labelPassStrength.Size = new System.Drawing.Size(53, 13);
            this.labelPassStrength.TabIndex = 27;
            this.labelPassStrength.Text = "Strength :";
            // 
            // buttonPasswordVisibility
            // 
            this.buttonPasswordVisibility.Location = new System.Drawing.Point(410, 99);
            this.buttonPasswordVisibility.Name = "buttonPasswordVisibility";
            this.buttonPasswordVisibility.Size = new System.Drawing.Size(46, 22);
            this.buttonPasswordVisibility.TabIndex = 5;
            this.buttonPasswordVisibility.TabStop = false;
            this.buttonPasswordVisibility.UseVisualStyleBackColor = true;
            this.buttonPasswordVisibility.Click += new System.EventHandler(this.buttonPasswordVisibility_Click);
            // 
            // textBoxPass
            // 
            this.textBoxPass.Location = new System.Drawing.Point(79, 100);
            this.textBoxPass.Name = "textBoxPass";
            this.textBoxPass.Size = new System.Drawing.Size(325, 20);
            this.textBoxPass.TabIndex = 37;
            this.textBoxPass.TextChanged += new System.EventHandler(this.textBoxPass_TextChanged);
            // 
            // textBoxRepeat
            // 
            this.textBoxRepeat.Location = new System.Drawing.Point(79, 126);
            this.textBoxRepeat.Name = "textBoxRepeat";
            this.textBoxRepeat.Size = new System.Drawing.Size(325, 20);
            this.textBoxRepeat.TabIndex = 38;
            this.textBoxRepeat.TextChanged += new System.EventHandler(this.textBoxRepeat_TextChanged);
            // 
            // DialogueEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(475, 359);
            this.Controls.Add(this.textBoxRepeat);
            this.Controls.Add(this.textBoxPass);
            this.Controls.Add(this.labelStrength);
            this.Controls.Add(this.buttonGeneratePass);
            this.Controls.Add(this.labelRepeat);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.buttonPasswordVisibility);
            this.Controls.Add(this.progressBarPassStrength);
            this.Controls.Add(this.labelPassStrength);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.textBoxNotes);
            this.Controls.Add(this.textBoxUsername);
            this.Controls.Add(this.textBoxURL);
            this.Controls.Add(this.textBoxTitle);
            this.Controls.Add(this.labelNotes);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelUsername);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogueEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Entry";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DialogueEntry_FormClosing);
            this.Load += new System.EventHandler(this.DialogueEntry_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelUsername;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelNotes;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label labelStrength;
        private System.Windows.Forms.Button buttonGeneratePass;
        private System.Windows.Forms.Label labelRepeat;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.Button buttonPasswordVisibility;
        private System.Windows.Forms.ProgressBar progressBarPassStrength;
        private System.Windows.Forms.Label labelPassStrength;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.TextBox textBoxURL;
        private System.Windows.Forms.TextBox textBoxUsername;
        private System.Windows.Forms.TextBox textBoxNotes;
        private System.Windows.Forms.TextBox textBoxPass;
        private System.Windows.Forms.TextBox textBoxRepeat;
    }
}
