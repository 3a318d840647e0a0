/*
 * The main window after a good login: lists the database's entries and hands every change to
 * ManagerController, which keeps them in memory until Save writes the encrypted file.
 */
using System;
using System.Windows.Forms;
using passwordOrbit.Controllers;

namespace passwordOrbit.Views
{
    public partial class FormManager : Form
    {
        /// <summary>
        /// Supplies the URL column colour used in ShowEntries and the button images set in
        /// FormManager_Load.
        /// </summary>
        Config config = new Config();
        /// <summary>
        /// Holds the entries; each list item's Tag is an object it handed out, so the list is
        /// rebuilt from it after every change.
        /// </summary>
        ManagerController managerController;

        /// <summary>
        /// Controls are built first; the controller is only constructed here, and the database is
        /// not read until the Load event, where a failure closes the window.
        /// </summary>
        public FormManager(string password, string keyPath, string databasePath)
        {
            InitializeComponent();
            managerController = new ManagerController(password, keyPath, databasePath);
        }

        /// <summary>
        /// Lists the entries that match the search box, all of them while it is empty. Each item's
        /// Tag holds the entry object that the controller's getters take.
        /// </summary>
        private void ShowEntries()
        {
            // An empty search box lists everything through GetEntries and any other text goes to
            // Search; TextChanged calls this on every keystroke, so typing "ma" runs it twice.
            object[] entries;
            if (textBoxSearch.Text == "")
                entries = managerController.GetEntries();
            else
                entries = managerController.Search(textBoxSearch.Text);

            // Cleared before the null check, so a null result leaves an empty list instead of the
            // previous rows.
            listViewEntries.Items.Clear();
            if (entries == null)
                return;

            foreach (var entry in entries)
            {
                ListViewItem item = new ListViewItem(managerController.GetTitle(entry));
                // Needed so the URL subitem keeps its own colour and font instead of taking the
                // row's style.
                item.UseItemStyleForSubItems = false;
                item.SubItems.Add(managerController.GetUsername(entry));
                item.SubItems.Add(managerController.GetURL(entry), config.ColorURL, listViewEntries.BackColor, listViewEntries.Font);
                item.SubItems.Add(managerController.GetNotes(entry));
                // The Tag keeps the entry itself, so Show, Delete and Open URL act on the right
                // entry even when the list is filtered.
                item.Tag = entry;
                listViewEntries.Items.Add(item);
            }
        }

        /// <summary>
        /// Returns the selected row's entry or null; MultiSelect is off, so at most one item can be
        /// selected.
        /// </summary>
        private object GetSelectedEntry()
        {
            if (listViewEntries.SelectedItems.Count == 0)
                return null;

            return listViewEntries.SelectedItems[0].Tag;
        }

        /// <summary>
        /// Returns the chosen path, or an empty string on cancel, which both callers test before
        /// saving or exporting; the filter's first pair is preselected.
        /// </summary>
        private string AskSavePath(string filter)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = filter;
            saveFileDialog.FilterIndex = 1;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                return saveFileDialog.FileName;

            return "";
        }

        /// <summary>
        /// The database is loaded before anything else; on failure the error is shown and the
        /// window closes, skipping the images and the list.
        /// </summary>
        private void FormManager_Load(object sender, EventArgs e)
        {
            if (!managerController.Load())
            {
                MessageBox.Show("The database could not be opened.", "Database problem", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            buttonAdd.Image = config.ImageAdd;
            buttonShow.Image = config.ImageShow;
            buttonDelete.Image = config.ImageDelete;
            buttonSave.Image = config.ImageSave;
            buttonAbout.Image = config.ImageAbout;

            ShowEntries();
        }

        private void textBoxSearch_TextChanged(object sender, EventArgs e)
        {
            ShowEntries();
        }

        /// <summary>
        /// An entry equal in all five fields is refused outright; a matching title alone only asks,
        /// so two entries may share a title if the user agrees.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            DialogueEntry dialogueEntry = new DialogueEntry();
            if (dialogueEntry.ShowDialog() != DialogResult.OK)
                return;

            if (managerController.EntryExists(dialogueEntry.Title, dialogueEntry.URL, dialogueEntry.Username, dialogueEntry.Password, dialogueEntry.Notes))
            {
                MessageBox.Show("This entry is already in the database.", "Entry exists", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (managerController.EntryExists(dialogueEntry.Title))
                if (MessageBox.Show("An entry titled \"" + dialogueEntry.Title + "\" already exists.\nDo you want to add another one?",
                    "Title exists", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

            managerController.AddEntry(dialogueEntry.Title, dialogueEntry.URL, dialogueEntry.Username, dialogueEntry.Password, dialogueEntry.Notes);
            ShowEntries();
        }

        /// <summary>
        /// Also wired to the list's DoubleClick. The dialog opens filled with the entry's fields,
        /// and only OK writes them back through UpdateEntry before the list is rebuilt.
        /// </summary>
        private void buttonShow_Click(object sender, EventArgs e)
        {
            object entry = GetSelectedEntry();
            if (entry == null)
                return;

            DialogueEntry dialogueEntry = new DialogueEntry(managerController.GetTitle(entry), managerController.GetURL(entry),
                managerController.GetUsername(entry), managerController.GetPassword(entry), managerController.GetNotes(entry));
            if (dialogueEntry.ShowDialog() == DialogResult.OK)
            {
                managerController.UpdateEntry(entry, dialogueEntry.Title, dialogueEntry.URL, dialogueEntry.Username, dialogueEntry.Password, dialogueEntry.Notes);
                ShowEntries();
            }
        }

        /// <summary>
        /// Nothing changes unless a row is selected and the user answers Yes.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            object entry = GetSelectedEntry();
            if (entry == null)
                return;

            if (MessageBox.Show("Delete the entry \"" + managerController.GetTitle(entry) + "\"?", "Delete entry",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                managerController.DeleteEntry(entry);
                ShowEntries();
            }
        }

        /// <summary>
        /// Save with no argument leaves the target to the controller; Save As below hands it a path
        /// chosen by the user.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            managerController.Save();
        }

        private void buttonSaveAs_Click(object sender, EventArgs e)
        {
            string path = AskSavePath("DB files (.db)|*.db|Text files (.txt)|*.txt|All Files (*.*)|*.*");
            if (path != "")
                managerController.Save(path);
        }

        /// <summary>
        /// A cancelled dialog gives an empty path and does nothing; a false result from ToTXT is
        /// reported as a failed export.
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            string path = AskSavePath("Text files (.txt)|*.txt|All Files (*.*)|*.*");
            if (path != "" && !managerController.ToTXT(path))
                MessageBox.Show("The entries could not be exported.", "Export failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The selected entry's URL goes to OpenLink; a false result is shown as no browser
        /// starting.
        /// </summary>
        private void buttonOpenURL_Click(object sender, EventArgs e)
        {
            object entry = GetSelectedEntry();
            if (entry == null)
                return;

            if (!managerController.OpenLink(managerController.GetURL(entry)))
                MessageBox.Show("No browser could be started.", "Open URL", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void buttonAbout_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Password Orbit v0.01", "About", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
