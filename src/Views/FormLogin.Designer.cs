namespace passwordOrbit.Views
{
    partial class FormLogin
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLogin));
            this.labelPass = new System.Windows.Forms.Label();
            this.labelKey = new System.Windows.Forms.Label();
            this.labelDatabase = new System.Windows.Forms.Label();
            this.buttonLogin = new System.Windows.Forms.Button();
            this.buttonNew = new System.Windows.Forms.Button();
            this.labelLogin = new System.Windows.Forms.Label();
            this.comboBoxDatabase = new System.Windows.Forms.ComboBox();
            this.comboBoxKey = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.sayChar = new System.Windows.Forms.Timer(this.components);
            this.labelVersion = new System.Windows.Forms.Label();
            this.buttonBrowseDatabase = new System.Windows.Forms.Button();
            this.buttonBrowseKeyFile = new System.Windows.Forms.Button();
            this.buttonPasswordVisibility = new System.Windows.Forms.Button();
            this.pictureBoxLogin = new System.Windows.Forms.PictureBox();
            this.buttonCaptchaTalk = new System.Windows.Forms.Button();
            this.buttonCaptchaRefresh = new System.Windows.Forms.Button();
            this.pictureBoxCaptcha = new System.Windows.Forms.PictureBox();
            this.textBoxPass = new System.Windows.Forms.TextBox();
            this.textBoxCaptcha = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCaptcha)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPass
            // 
            this.labelPass.AutoSize = true;
            this.labelPass.Location = new System.Drawing.Point(170, 75);
            this.labelPass.Name = "labelPass";
            this.labelPass.Size = new System.Drawing.Size(59, 13);
            this.labelPass.TabIndex = 2;
            this.labelPass.Text = "Password :";
            // 
            // labelKey
            // 
            this.labelKey.AutoSize = true;
            this.labelKey.Location = new System.Drawing.Point(182, 100);
            this.labelKey.Name = "labelKey";
            this.labelKey.Size = new System.Drawing.Size(47, 13);
            this.labelKey.TabIndex = 3;
            this.labelKey.Text = "Key file :";
            // 
            // labelDatabase
            // 
            this.labelDatabase.AutoSize = true;
            this.labelDatabase.Location = new System.Drawing.Point(171, 127);
            this.labelDatabase.Name = "labelDatabase";
            this.labelDatabase.Size = new System.Drawing.Size(59, 13);
            this.labelDatabase.TabIndex = 4;
            this.labelDatabase.Text = "Database :";
            // 
            // buttonLogin
            // 
            this.buttonLogin.Location = new System.Drawing.Point(480, 163);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new System.Drawing.Size(145, 37);
            this.buttonLogin.TabIndex = 8;
            this.buttonLogin.Text = "&Login";
            this.buttonLogin.UseVisualStyleBackColor = true;
            this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.Location = new System.Drawing.Point(480, 206);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(145, 23);
            this.buttonNew.TabIndex = 9;
            this.buttonNew.Text = "&New Database";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // labelLogin
            // 
            this.labelLogin.AutoSize = true;
            this.labelLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLogin.Location = new System.Drawing.Point(59, 18);
            this.labelLogin.Name = "labelLogin";
            this.labelLogin.Size = new System.Drawing.Size(390, 29);
            this.labelLogin.TabIndex = 16;
            this.labelLogin.Text = "Two-Factor Authentication Login";
            // 
            // comboBoxDatabase
            // 
            this.comboBoxDatabase.FormattingEnabled = true;
            this.comboBoxDatabase.Location = new System.Drawing.Point(235, 123);
            this.comboBoxDatabase.Name = "comboBoxDatabase";
            this.comboBoxDatabase.Size = new System.Drawing.Size(358, 21);
            this.comboBoxDatabase.TabIndex = 4;
            this.comboBoxDatabase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxDatabase_KeyDown);
            // 
            // comboBoxKey
            // 
            this.comboBoxKey.FormattingEnabled = true;
            this.comboBoxKey.Location = new System.Drawing.Point(235, 96);
            this.comboBoxKey.Name = "comboBoxKey";
            this.comboBoxKey.Size = new System.Drawing.Size(358, 21);
            this.comboBoxKey.TabIndex = 3;
            this.comboBoxKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxKey_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(146, 153);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Verify captcha : ";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(596, 247);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(34, 13);
            this.labelVersion.TabIndex = 27;
            this.labelVersion.Text = "v0.01";
            // 
            // buttonBrowseDatabase
            // 
            this.buttonBrowseDatabase.Location = new System.Drawing.Point(599, 122);
            this.buttonBrowseDatabase.Name = "buttonBrowseDatabase";
            this.buttonBrowseDatabase.Size = new System.Drawing.Size(26, 22);
            this.buttonBrowseDatabase.TabIndex = 26;
            this.buttonBrowseDatabase.UseVisualStyleBackColor = true;
            this.buttonBrowseDatabase.Click += new System.EventHandler(this.buttonBrowseDatabase_Click);
            // 
            // buttonBrowseKeyFile
            // 
            this.buttonBrowseKeyFile.Location = new System.Drawing.Point(599, 95);
            this.buttonBrowseKeyFile.Name = "buttonBrowseKeyFile";
            this.buttonBrowseKeyFile.Size = new System.Drawing.Size(26, 22);
            this.buttonBrowseKeyFile.TabIndex = 25;
            this.buttonBrowseKeyFile.UseVisualStyleBackColor = true;
            this.buttonBrowseKeyFile.Click += new System.EventHandler(this.buttonBrowseKeyFile_Click);
            // 
            // buttonPasswordVisibility
            // 
            this.buttonPasswordVisibility.Location = new System.Drawing.Point(599, 70);
            this.buttonPasswordVisibility.Name = "buttonPasswordVisibility";
            this.buttonPasswordVisibility.Size = new System.Drawing.Size(26, 22);
            this.buttonPasswordVisibility.TabIndex = 2;
            this.buttonPasswordVisibility.UseVisualStyleBackColor = true;
            this.buttonPasswordVisibility.Click += new System.EventHandler(this.buttonPasswordVisibility_Click);
            // 
            // pictureBoxLogin
            // 
            this.pictureBoxLogin.Location = new System.Drawing.Point(12, 65);
            this.pictureBoxLogin.Name = "pictureBoxLogin";
            this.pictureBoxLogin.Size = new System.Drawing.Size(122, 135);
            this.pictureBoxLogin.TabIndex = 24;
            this.pictureBoxLogin.TabStop = false;
            // 
            // buttonCaptchaTalk
            // 
            this.buttonCaptchaTalk.Location = new System.Drawing.Point(390, 203);
            this.buttonCaptchaTalk.Name = "buttonCaptchaTalk";
            this.buttonCaptchaTalk.Size = new System.Drawing.Size(30, 23);
            this.buttonCaptchaTalk.TabIndex = 7;
            this.buttonCaptchaTalk.UseVisualStyleBackColor = true;
            this.buttonCaptchaTalk.Click += new System.EventHandler(this.buttonCaptchaTalk_Click);
            // 
            // buttonCaptchaRefresh
            // 
            this.buttonCaptchaRefresh.Location = new System.Drawing.Point(390, 174);
            this.buttonCaptchaRefresh.Name = "buttonCaptchaRefresh";
            this.buttonCaptchaRefresh.Size = new System.Drawing.Size(31, 28);
            this.buttonCaptchaRefresh.TabIndex = 6;
            this.buttonCaptchaRefresh.UseVisualStyleBackColor = true;
            this.buttonCaptchaRefresh.Click += new System.EventHandler(this.buttonCaptchaRefresh_Click);
            // 
            // pictureBoxCaptcha
            // 
            this.pictureBoxCaptcha.Location = new System.Drawing.Point(235, 176);
            this.pictureBoxCaptcha.Name = "pictureBoxCaptcha";
            this.pictureBoxCaptcha.Size = new System.Drawing.Size(150, 50);
            this.pictureBoxCaptcha.TabIndex = 19;
            this.pictureBoxCaptcha.TabStop = false;
            // 
            // textBoxPass
            // 
            this.textBoxPass.Location = new System.Drawing.Point(235, 72);
            this.textBoxPass.Name = "textBoxPass";
            this.textBoxPass.Size = new System.Drawing.Size(358, 20);
            this.textBoxPass.TabIndex = 29;
            // 
            // textBoxCaptcha
            // 
            this.textBoxCaptcha.Location = new System.Drawing.Point(236, 150);
            this.textBoxCaptcha.Name = "textBoxCaptcha";
            this.textBoxCaptcha.Size = new System.Drawing.Size(149, 20);
            this.textBoxCaptcha.TabIndex = 30;
            // 
            // FormLogin
            // 
            this.AcceptButton = this.buttonLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 269);
            this.Controls.Add(this.textBoxCaptcha);
            this.Controls.Add(this.textBoxPass);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.buttonBrowseDatabase);
            this.Controls.Add(this.buttonBrowseKeyFile);
            this.Controls.Add(this.pictureBoxLogin);
            this.Controls.Add(this.buttonCaptchaTalk);
            this.Controls.Add(this.buttonCaptchaRefresh);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBoxCaptcha);
            this.Controls.Add(this.buttonPasswordVisibility);
            this.Controls.Add(this.comboBoxKey);
            this.Controls.Add(this.comboBoxDatabase);
            this.Controls.Add(this.labelLogin);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.buttonLogin);
            this.Controls.Add(this.labelDatabase);
            this.Controls.Add(this.labelKey);
            this.Controls.Add(this.labelPass);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Password Orbit";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormLogin_FormClosed);
            this.Load += new System.EventHandler(this.FormLogin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCaptcha)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelPass;
        private System.Windows.Forms.Label labelKey;
        private System.Windows.Forms.Label labelDatabase;
        private System.Windows.Forms.Button buttonLogin;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Label labelLogin;
        private System.Windows.Forms.Button buttonPasswordVisibility;
        private System.Windows.Forms.PictureBox pictureBoxCaptcha;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonCaptchaRefresh;
        private System.Windows.Forms.Button buttonCaptchaTalk;
        private System.Windows.Forms.PictureBox pictureBoxLogin;
        private System.Windows.Forms.Timer sayChar;
        private System.Windows.Forms.Button buttonBrowseKeyFile;
        private System.Windows.Forms.Button buttonBrowseDatabase;
        private System.Windows.Forms.Label labelVersion;
        public System.Windows.Forms.ComboBox comboBoxDatabase;
        public System.Windows.Forms.ComboBox comboBoxKey;
        public System.Windows.Forms.TextBox textBoxPass;
        private System.Windows.Forms.TextBox textBoxCaptcha;
    }
}
