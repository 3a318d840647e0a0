/*
 * Walks the user through creating a database in gated steps: a password typed twice, a key file
 * written from it, then a database file written from the same password and key path. The
 * TextChanged handlers rescore strength and unlock the key-file group. Creating the key locks the
 * password group and unlocks the database button. KeyPath and DatabasePath can still be read after
 * the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using passwordOrbit.Controllers;

namespace passwordOrbit.Views
{
    public partial class FormNewDatabase : Form
    {
        /// <summary>
        /// Config keeps its values in static fields, so this instance sees whatever the program
        /// loaded earlier. Before that load, CharPassInvisible is the bullet default and the images
        /// are null.
        /// </summary>
        Config config = new Config();
        PasswordController passwordController = new PasswordController();
        NewUserController newUserController = new NewUserController();
        /// <summary>
        /// Set by the generator path; any later edit of the password box resets it to false.
        /// </summary>
        bool isPassFromGenerator = false;

        /// <summary>
        /// Chosen key-file path; buttonGenerateDatabase_Click refuses to continue while it is null
        /// or empty.
        /// </summary>
        public string KeyPath { get; set; }

        public string DatabasePath{ get; set; }

        public FormNewDatabase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A PasswordChar of '\0' makes a TextBox show plain text, so the visible char from Config
        /// reveals both boxes at once.
        /// </summary>
        void SetPassVisibility(bool isVisible)
        {
            if (isVisible)
            {
                textBoxPass.PasswordChar = config.CharPassVisible;
                textBoxRepeat.PasswordChar = config.CharPassVisible;
                buttonPasswordVisibility.Image = config.ImagePassVisible;
            }
            else
            {
                textBoxPass.PasswordChar = config.CharPassInvisible;
                textBoxRepeat.PasswordChar = config.CharPassInvisible;
                buttonPasswordVisibility.Image = config.ImagePassInvisible;
            }
        }

        private void buttonGenerateDatabase_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(KeyPath))
                MessageBox.Show("There is a problem with your key file.\nPlease go back to last step and try creating a new key file",
                    "Key file problem", MessageBoxButtons.OK, MessageBoxIcon.Error);

            else
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "DB files (.db)|*.db|Text files (.txt)|*.txt|All Files (*.*)|*.*";
                saveFileDialog.FilterIndex = 1;
                if (saveFileDialog.FileName != null && saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (saveFileDialog.FileName != "")
                    {
                        DatabasePath = saveFileDialog.FileName;
                        saveFileDialog.Dispose();
                        // The password group is locked once the key is created, so this text is
                        // the one the key was built from.
                        if (newUserController.CreateDatabase(textBoxPass.Text, KeyPath, DatabasePath))
                        {
                            MessageBox.Show("Your database has been created succesfully.", "Succes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            DialogResult = DialogResult.OK;
                        }
                    }
                }
            }
        }
        
        private void buttonPasswordVisibility_Click(object sender, EventArgs e)
        {
            // Toggles by reading the current char instead of storing a flag, so the state always
            // matches what the box shows.
            if (textBoxPass.PasswordChar == config.CharPassVisible)
                SetPassVisibility(false);
            else
                SetPassVisibility(true);
        }

        private void buttonGeneratePass_Click(object sender, EventArgs e)
        {
            FormPasswordGenerator formPasswordGenerator = new FormPasswordGenerator();
            if (formPasswordGenerator.ShowDialog() == DialogResult.OK)
            {
                // Assigning Text raises textBoxPass_TextChanged, which clears isPassFromGenerator,
                // so the flag must be set after this line to stay true.
                textBoxPass.Text = formPasswordGenerator.textBoxPass.Text;
                isPassFromGenerator = true;
            }
            formPasswordGenerator.Dispose();
        }

        private void buttonGenerateKey_Click(object sender, EventArgs e)
        {
            // The bar holds the percent from PasswordController. Below 30 the user must confirm
            // with Yes, and No returns before any file dialog opens.
            if (progressBarPassStrength.Value < 30)
                if(MessageBox.Show("Your password is pretty weak.\nThis password is important as it'll give acces to all of" +
                    "your other passwords.\nPassword generator is highly" +
                    "recommended for strong passwords.\nAre you sure you want" +
                    "to continue with your current password?",
                    "Bad password",MessageBoxButtons.YesNo,MessageBoxIcon.Warning) == DialogResult.No)
                    return;

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Key files (.key)|*.key|Text files (.txt)|*.txt|All Files (*.*)|*.*";
            saveFileDialog.FilterIndex = 1;

            bool isKeyPathChosen = saveFileDialog.ShowDialog() == DialogResult.OK;
            if (isKeyPathChosen)
                KeyPath = saveFileDialog.FileName;
            saveFileDialog.Dispose();

            if (isKeyPathChosen && newUserController.CreateKey(textBoxPass.Text, KeyPath))
            {
                // The database button starts disabled in the designer and is enabled only here,
                // after a key file exists.
                groupBoxPassword.Enabled = false;
                buttonGenerateDatabase.Enabled = true;
                MessageBox.Show("Your unique key file has been created succesfully.", "Succes", MessageBoxButtons.OK, MessageBoxIcon.Information);


            }
        }

        private void textBoxPass_TextChanged(object sender, EventArgs e)
        {
            progressBarPassStrength.Value = passwordController.GetStrengthInPercent(textBoxPass.Text);
            labelStrength.Text = passwordController.GetStrength(textBoxPass.Text).ToString();

            // Both handlers apply the same rule because either box can change. For example, eight
            // matching characters enable the key-file group, while seven characters, or any
            // mismatch, disable it.
            if (textBoxPass.Text.Count() >= 8 && textBoxPass.Text == textBoxRepeat.Text)
                groupBoxKeyFile.Enabled = true;
            else
                groupBoxKeyFile.Enabled = false;

            isPassFromGenerator = false;
        }

        private void textBoxRepeat_TextChanged(object sender, EventArgs e)
        {
            if (textBoxPass.Text.Count() >= 8 && textBoxPass.Text == textBoxRepeat.Text)
                groupBoxKeyFile.Enabled = true;
            else
                groupBoxKeyFile.Enabled = false;
        }

        private void FormNewDatabase_Load(object sender, EventArgs e)
        {
            // Starts with the hidden char and icon, since the designer sets neither.
            SetPassVisibility(false);
        }
    }
}
