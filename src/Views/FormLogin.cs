/*
 * Runs the login dialog. On load it reads the configuration, fills the key-file and database combo
 * boxes with recent paths, hides the password and draws a first captcha. A login click moves the
 * typed paths to the top of their lists and saves them. It then checks the captcha (failure count,
 * suspicious guess, exact match) and only after that asks LoginController to check the password,
 * key file and database. Captcha audio runs on threads started from here, and the recent paths are
 * saved again when the form closes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using passwordOrbit.Controllers;

namespace passwordOrbit.Views
{
    public partial class FormLogin : Form
    {
        /// <summary>
        /// Replaced with three new threads on each talk click; the previous threads are not joined
        /// or checked.
        /// </summary>
        Thread[] backgroundTalking;
        /// <summary>
        /// Kept so a new spoken reading can be refused while the previous one is still alive.
        /// </summary>
        Thread captchaReader;

        Config config = new Config();
        PasswordController passwordController = new PasswordController();
        LoginController loginController = new LoginController();
        /// <summary>
        /// Filled by NewCaptcha through an out parameter and compared exactly against the typed
        /// guess.
        /// </summary>
        string captchaCode = "";

        public FormLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears both lists before refilling them, so repeated loads do not duplicate entries.
        /// Selecting index 0 shows the first stored path, which AddComboBoxItem makes the most
        /// recent.
        /// </summary>
        private void LoadRecents()
        {
            comboBoxKey.Items.Clear();
            comboBoxDatabase.Items.Clear();
            comboBoxKey.Items.AddRange(config.GetRecentPaths("key"));
            comboBoxDatabase.Items.AddRange(config.GetRecentPaths("database"));

            if (comboBoxKey.Items.Count > 0) comboBoxKey.SelectedIndex = 0;
            if (comboBoxDatabase.Items.Count > 0) comboBoxDatabase.SelectedIndex = 0;
        }

        /// <summary>
        /// Saves the list items in their current order, not the Text, so a typed path is stored
        /// only after AddComboBoxItem has put it into the list.
        /// </summary>
        public void SaveRecents()
        {
           config.SetRecentPaths(comboBoxKey.Items.Cast<object>().Select(item => item.ToString()).ToArray(), "key");
           config.SetRecentPaths(comboBoxDatabase.Items.Cast<object>().Select(item => item.ToString()).ToArray(), "database");
        }

        /// <summary>
        /// Both the mask character and the button image come from config, so these must be loaded
        /// first.
        /// </summary>
        private void SetPassVisibility(bool isVisible)
        {
            if(isVisible)
            {
                textBoxPass.PasswordChar = config.CharPassVisible;
                buttonPasswordVisibility.Image = config.ImagePassVisible;
            }
            else
            {           
                textBoxPass.PasswordChar = config.CharPassInvisible;
                buttonPasswordVisibility.Image = config.ImagePassInvisible;
            }
        }

        /// <summary>
        /// Asks for 6 characters at 150x50, the same size as the picture box. Clearing the guess
        /// keeps an old guess from being checked against the new code.
        /// </summary>
        private void NewCaptcha() 
        { 
            Image image;
            loginController.NewCaptcha(6, 150, 50, out image, out captchaCode);
            pictureBoxCaptcha.Image = image;
            textBoxCaptcha.Clear();
        }

        /// <summary>
        /// Does nothing when the text is empty. With one item the list is emptied; with more, the
        /// selected item is removed and the first remaining one is selected.
        /// </summary>
        private void DeleteComboboxItem(ComboBox comboBox)
        {
            if (comboBox.Text == "")
                return;

            if (comboBox.Items.Count == 1)
                comboBox.Items.Clear();
            else if (comboBox.Items.Count > 0)
            {
                comboBox.Items.Remove(comboBox.SelectedItem);
                comboBox.SelectedIndex = 0;
            }
            else if(comboBox.Items.Count < 1)
            {
                comboBox.SelectedItem = null;
            }
        }

        /// <summary>
        /// Drops existing copies of the path and rebuilds the list with the path first. For
        /// example, [a, b, c] with "b" becomes [b, a, c], and with "d" becomes [d, a, b, c].
        /// </summary>
        private void AddComboBoxItem(ComboBox comboBox, string path)
        {
            var comboBoxItems = comboBox.Items.Cast<object>().Select(item => item.ToString()).ToList();
            for (int i = 0; i < comboBoxItems.Count; i++)
            {
                if (comboBoxItems.ElementAt(i) == path)
                    comboBoxItems.RemoveAt(i);    
            }

            comboBox.Items.Clear();
            comboBox.Items.Add(path);
            comboBox.Items.AddRange(comboBoxItems.ToArray());
        }

        /// <summary>
        /// Delete removes the shown entry from the recent list; Handled keeps the key from also
        /// acting as an ordinary key press.
        /// </summary>
        private void comboBoxKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteComboboxItem(comboBoxKey);
                e.Handled = true;
            }
        }

        private void comboBoxDatabase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteComboboxItem(comboBoxDatabase);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only the Text is set, so the new paths join the recent lists at the next login click.
        /// </summary>
        private void buttonNew_Click(object sender, EventArgs e)
        {
            FormNewDatabase formNew = new FormNewDatabase();
            if (formNew.ShowDialog() == DialogResult.OK)
            {
                comboBoxKey.Text = formNew.KeyPath;
                comboBoxDatabase.Text = formNew.DatabasePath;
            }
        }

        /// <summary>
        /// The paths are recorded and saved first, so they are kept even when the captcha or
        /// credentials fail.
        /// </summary>
        private void buttonLogin_Click(object sender, EventArgs e)
        {
            AddComboBoxItem(comboBoxKey, comboBoxKey.Text);
            AddComboBoxItem(comboBoxDatabase, comboBoxDatabase.Text);
            SaveRecents();

            // This is tested before the current guess is read. Two wrong guesses bring the counter
            // to 2, so the third click resets the captcha whatever was typed.
            if(loginController.CaptchaFails == 2)
            {
                MessageBox.Show("Captcha is resetted due to three wrong captcha guesses", "Bad Captcha", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                NewCaptcha();
                return;
            }

            // A suspicious guess replaces the captcha without adding to the failure count.
            if (loginController.IrrelevantCaptcha(textBoxCaptcha.Text, captchaCode))
            {
                MessageBox.Show("Captcha is resetted due to suspicious captcha guess", "Bad Captcha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                NewCaptcha();
                return;
            }

            // Ordinal comparison, so case matters. A wrong guess keeps the same captcha and only
            // adds to the count.
            if (textBoxCaptcha.Text != captchaCode)
            {              
                MessageBox.Show("Wrong captcha", "Bad Captcha", MessageBoxButtons.OK, MessageBoxIcon.Error);
                loginController.CaptchaFails++; 
                return;
            }

            // Setting DialogResult to OK closes the form when it is shown modally. A failed
            // credential check draws a new captcha, so each attempt needs a fresh one.
            if (loginController.IsGoodToLogin(textBoxPass.Text, comboBoxKey.Text, comboBoxDatabase.Text))
                DialogResult = DialogResult.OK;
            else
            {
                MessageBox.Show("Login failed. Please make sure that :\n" +
                                "- You've given the right password.\n" +
                                "- You've given the key file that you created for the given password.\n" +
                                "- The database file is created with the same key file and password you've given",
                                "Wrong credential", MessageBoxButtons.OK, MessageBoxIcon.Error);
                NewCaptcha();
                return;
            }
        }

        /// <summary>
        /// Toggles by comparing the current mask character with the visible one.
        /// </summary>
        private void buttonPasswordVisibility_Click(object sender, EventArgs e)
        {
            if (textBoxPass.PasswordChar == config.CharPassVisible)
                SetPassVisibility(false);
            else
                SetPassVisibility(true);
        }

        private void buttonCaptchaRefresh_Click(object sender, EventArgs e)
        {
            NewCaptcha();
        }

        /// <summary>
        /// Only the reader thread is checked; the background threads from an earlier click are not.
        /// </summary>
        private void buttonCaptchaTalk_Click(object sender, EventArgs e)
        {
            if (captchaReader != null)
                if (captchaReader.IsAlive)
                {
                    MessageBox.Show("Wow why so rush, relax dude", "Still reading", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

            backgroundTalking = new Thread[3];
            for (int i = 0; i < backgroundTalking.Length; i++)
            {
                backgroundTalking[i] = new Thread(loginController.SayRandomChar);
                backgroundTalking[i].Start();
            }
            // Set before the reader starts, so the thread reads the captcha currently shown.
            loginController.CaptchaToRead = captchaCode;
            captchaReader = new Thread(loginController.ReadCaptcha);
            captchaReader.Start();
        }

        /// <summary>
        /// Puts the chosen file in the Text only; it joins the list at login.
        /// </summary>
        private void buttonBrowseKeyFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Key files (.key)|*.key|Text files (.txt)|*.txt|All Files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
           
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                comboBoxKey.Text = openFileDialog1.FileName;
            }
        }

        private void buttonBrowseDatabase_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "DB files (.db)|*.db|Text files (.txt)|*.txt|All Files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                comboBoxDatabase.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Saves the recent lists again even if no login happened.
        /// </summary>
        private void FormLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            SaveRecents();
        }

        /// <summary>
        /// Abort calls Close, Retry runs this handler again from the start, and Ignore goes on with
        /// whatever the configuration holds.
        /// </summary>
        private void FormLogin_Load(object sender, EventArgs e)
        {
            if (!config.LoadFromXML())
            {
                var errorMessageResult = MessageBox.Show("Data files are corrupted.\n" +
                                           "Please reinstall the file or program.\n" +
                                           "You won't lose any data you've saved.",
                                           "Program cannot be started", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
                  if (errorMessageResult == DialogResult.Abort)
                      Close();
                  else if (errorMessageResult == DialogResult.Retry)
                      FormLogin_Load(sender, e);
            }

            // The images come from the configuration that was just loaded.
            pictureBoxLogin.Image = config.ImageLogin;
            buttonBrowseKeyFile.Image = config.ImageBrowse;
            buttonBrowseDatabase.Image = config.ImageBrowse;
            buttonCaptchaRefresh.Image = config.ImageCaptchaRefresh;
            buttonCaptchaTalk.Image = config.ImageCaptchaAudio;

            // Runs after the configuration load because the recent paths, mask character and
            // images all come from config.
            LoadRecents();
            SetPassVisibility(false);
            NewCaptcha();
        }
    }
}
