/*
 * Lets the user edit one password entry and hands the result back through the Title, URL,
 * Username, Password and Notes properties. The constructor stores the values, and Load copies them
 * into the text boxes. Every text change calls SetTitle, which uses IsChanged to compare the boxes
 * against the stored properties and add a trailing asterisk. OK checks the input and closes with
 * DialogResult.OK. FormClosing either asks whether to discard unsaved edits or, when the close
 * goes ahead, copies the box values back into the properties for the caller to read.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using passwordOrbit.Models;
using passwordOrbit.Controllers;

namespace passwordOrbit.Views
{
    public partial class DialogueEntry : Form
    {
        #region DEFINE VARIABLES
        #region DEFINE GLOBAL VARIABLES
        /// <summary>
        /// Supplies the mask characters and button images used by SetPassVisibility.
        /// </summary>
        private Config config = new Config();
        /// <summary>
        /// Computes the percentage and value shown by the strength bar and label on each password
        /// edit.
        /// </summary>
        private PasswordController passwordController = new PasswordController();
        #endregion
        #endregion

        #region DEFINE PROPERTIES
        #region DEFINE GET/SET FOR TITLE
        /// <summary>
        /// Holds the value loaded at Load and serves as the baseline for IsChanged until
        /// FormClosing overwrites it with the box text.
        /// </summary>
        public string Title { get; set; }
        #endregion

        #region DEFINE GET/SET FOR URL
        public string URL { get; set; }
        #endregion

        #region DEFINE GET/SET FOR USERNAME
        public string Username { get; set; }
        #endregion

        #region DEFINE GET/SET FOR PASSWORD
        public string Password { get; set; }
        #endregion

        #region DEFINE GET/SET FOR NOTES
        public string Notes { get; set; }
        #endregion
        #endregion

        #region DEFINE CONSTRUCTORS
        #region DEFINE CONSTRUCTOR FOR INITIALIZATION WITH PARAMETERS
        /// <summary>
        /// Values are only stored here; the text boxes are filled later in Load, after
        /// InitializeComponent has created them.
        /// </summary>
        public DialogueEntry(string title, string URL, string username, string password, string notes)
        {
            this.Title = title;
            this.URL = URL;
            this.Username = username;
            this.Password = password;
            this.Notes = notes;

            InitializeComponent();
        }
        #endregion

        #region DEFINE CONSTRUCTOR FOR STANDARD INITIALIZATION
        public DialogueEntry()
        {
            InitializeComponent();
        }
        #endregion
        #endregion

        #region DEFINE METHODS
        #region METHOD TO SET THE PASSWORD VISIBILITY
        /// <summary>
        /// Both password boxes always get the same mask so they switch together.
        /// buttonPasswordVisibility_Click reads the current mask of textBoxPass to decide which way
        /// to toggle.
        /// </summary>
        private void SetPassVisibility(bool isVisible)
        {
            // Select correct mode for password visibility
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
        #endregion

        #region METHOD TO CHANGE THE TITLE
        /// <summary>
        /// Add or edit mode is chosen by the stored Title property, not the title box. For example,
        /// with Title null and "a" typed in the title box, the caption becomes "Add new entry *".
        /// </summary>
        private void SetTitle()
        {
            if (String.IsNullOrEmpty(this.Title))
            {
                if (!IsChanged())
                    this.Text = "Add new entry";
                else
                    this.Text = "Add new entry *";
            }
            else
            {
                if (!IsChanged())
                    this.Text = "View/edit entry [" + this.Title + "]";
                else
                    this.Text = "View/edit entry [" + this.Title + "] *";
            }
        }
        #endregion

        #region METHOD TO CHECK ENTRY FOR CHANGES
        private bool IsChanged()
        {
            if (
                string.IsNullOrEmpty(textBoxTitle.Text)       && 
                string.IsNullOrEmpty(Title)                   &&
                string.IsNullOrEmpty(textBoxUsername.Text)    && 
                string.IsNullOrEmpty(Username)                &&                   
                string.IsNullOrEmpty(textBoxPass.Text)        &&
                (string.IsNullOrEmpty(textBoxURL.Text) || textBoxURL.Text == "http://") && 
                string.IsNullOrEmpty(Notes)                   &&
                string.IsNullOrEmpty(textBoxNotes.Text)
                )
                return false;
            else if (
                    textBoxTitle.Text == Title && 
                    (textBoxURL.Text == URL || textBoxURL.Text == "http://") && 
                    textBoxUsername.Text == Username && 
                    textBoxPass.Text == Password && 
                    textBoxNotes.Text == Notes 
                    )
                return false;   
            else
                return true;
        }
        #endregion
        #endregion

        #region DEFINE EVENTS
        #region EVENT FOR CLICK AT OK BUTTON
        /// <summary>
        /// Collects every problem into one message before showing anything. A mismatch adds two
        /// lines: for example, password "a" with repeat "b" yields both "Please re-type your
        /// password" and "Double check the given passwords". An empty password adds only the first
        /// line.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Set message
            string message = "";

            #region CONTROL ENTERED DATA
            // Check if the passwords are the same
            if (textBoxPass.Text != textBoxRepeat.Text ||  textBoxPass.Text == "")
                message = "Please re-type your password\n";

            // Check if a title is given
            if (String.IsNullOrEmpty(textBoxTitle.Text))
                message += "You need a title for every entry\n";

            // Check if a Username is given
            if (String.IsNullOrEmpty(textBoxUsername.Text))
                message += "You didn't type the username\n";

            // Check if password is given
            if (textBoxPass.Text != textBoxRepeat.Text)
                message += "Double check the given passwords\n";

            // Show message if existent
            if (!String.IsNullOrEmpty(message))
            {
                MessageBox.Show(message, "Bad credentials", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning without setting DialogResult keeps the dialog open so the user can
                // correct the input.
                return;
            }
            #endregion

            #region OTHER TASKS
            // Clear URL if it isn't given
            if (textBoxURL.Text == "http://")
                textBoxURL.Clear();

            // Set result and close form
            // The result can be used to load data from the entry if it is changed
            DialogResult = DialogResult.OK;
            #endregion
            // The URL placeholder has already been cleared, so FormClosing stores an empty URL.
            // DialogResult is OK before Close, so FormClosing skips the unsaved-changes prompt.
            Close();
        }
        #endregion

        #region EVENT FOR FORMCLOSING
        /// <summary>
        /// Runs for OK, for the Cancel button (registered as CancelButton) and for the window's
        /// close box.
        /// </summary>
        private void DialogueEntry_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Check for changes
            if (DialogResult != DialogResult.OK)
                if (IsChanged())
                    if (MessageBox.Show(
                                        "Your changes will be lost, are you sure you want to continue?",
                                        "Unsaved Changes",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Warning)
                        == DialogResult.No)
                        {
                            // Clears the Cancel result the Cancel button assigned, and e.Cancel
                            // keeps the form open.
                            this.DialogResult = DialogResult.None;
                            e.Cancel = true;

                            return;
                        }

            // Save data to entry
            this.Title = textBoxTitle.Text;
            // Reached on every close that is not cancelled above.
            this.URL = textBoxURL.Text;
            this.Username = textBoxUsername.Text;
            this.Password = textBoxPass.Text;
            this.Notes = textBoxNotes.Text;
        }
        #endregion

        #region EVENT FOR LOAD
        /// <summary>
        /// Each assignment below fires that box's TextChanged and calls SetTitle. The final
        /// SetTitle call sets the caption from the fully loaded state.
        /// </summary>
        private void DialogueEntry_Load(object sender, EventArgs e)
        {
            // Set password visibility
            SetPassVisibility(false);

            // Show data from the entry
            textBoxTitle.Text = this.Title;
            if (!String.IsNullOrEmpty(this.URL))
                textBoxURL.Text = this.URL;
            else
                textBoxURL.Text = "http://";
            textBoxUsername.Text = this.Username;
            textBoxPass.Text = this.Password;
            // Filling the repeat box with the stored password lets an unedited entry pass the
            // match check in buttonOK_Click.
            textBoxRepeat.Text = this.Password;
            textBoxNotes.Text = this.Notes;

            // Set title for dialogue
            SetTitle();
        }
        #endregion

        #region EVENT FOR CLICK AT PASSWORDVISIBILITY
        /// <summary>
        /// Toggles between the two modes based on the mask currently set on textBoxPass.
        /// </summary>
        private void buttonPasswordVisibility_Click(object sender, EventArgs e)
        {
            // Check visibility
            if (textBoxPass.PasswordChar == config.CharPassVisible)
                SetPassVisibility(false);
            else
                SetPassVisibility(true);
        }
        #endregion

        #region EVENT FOR CLICK AT GENERATEPASSWORD
        /// <summary>
        /// Only the main password box receives the generated value, so the repeat box must be
        /// retyped before OK passes.
        /// </summary>
        private void buttonGeneratePass_Click(object sender, EventArgs e)
        {
            // Create generator form
            FormPasswordGenerator generatorForm = new FormPasswordGenerator();

            // Check result of generator form
            if (generatorForm.ShowDialog() == DialogResult.OK)
                textBoxPass.Text = generatorForm.textBoxPass.Text;
            // A form shown with ShowDialog is not disposed on close, so it is released here.
            generatorForm.Dispose();
        }
        #endregion

        #region EVENT FOR TEXTCHANGED AT TITLE
        /// <summary>
        /// Re-evaluates the caption and its unsaved-changes asterisk.
        /// </summary>
        private void textBoxTitle_TextChanged(object sender, EventArgs e)
        {
            SetTitle();
        }
        #endregion

        #region EVENT FOR TEXTCHANGED AT URL
        /// <summary>
        /// Re-evaluates the caption.
        /// </summary>
        private void textBoxURL_TextChanged(object sender, EventArgs e)
        {
            SetTitle();
        }
        #endregion

        #region EVENT FOR TEXTCHANGED AT USERNAME
        /// <summary>
        /// Re-evaluates the caption.
        /// </summary>
        private void textBoxUsername_TextChanged(object sender, EventArgs e)
        {
            SetTitle();
        }
        #endregion

        #region EVENT FOR TEXTCHANGED AT PASSWORD
        /// <summary>
        /// Besides updating the caption, recomputes both strength displays from the current text on
        /// every edit.
        /// </summary>
        private void textBoxPass_TextChanged(object sender, EventArgs e)
        {
            SetTitle();

            // Update ProgressBar and Label
            progressBarPassStrength.Value = passwordController.GetStrengthInPercent(textBoxPass.Text);
            labelStrength.Text = passwordController.GetStrength(textBoxPass.Text).ToString();
        }
        #endregion

        #region EVENT FOR TEXTCHANGED AT REPEAT
        /// <summary>
        /// Refreshes the caption, although IsChanged ignores this box.
        /// </summary>
        private void textBoxRepeat_TextChanged(object sender, EventArgs e)
        {
            SetTitle();
        }
        #endregion

        #region EVENT FOR TEXTCHANGED AT COMMENT
        /// <summary>
        /// Re-evaluates the caption.
        /// </summary>
        private void textBoxNotes_TextChanged(object sender, EventArgs e)
        {
            SetTitle();
        }
        #endregion
        #endregion
    }
}
