/*
 * Tests the password manager's controller and main window against databases built in a throwaway
 * working folder. OpenWithTwoEntries creates an empty database and adds two entries in memory, and
 * each test then saves, reopens, exports, searches or edits them. Changes reach disk only through
 * Save, so tests that read the file back call Save first and then reopen with Open. The relative
 * file names resolve against the TestFolder directory, so every test wraps its work in a
 * TestFolder.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using passwordOrbit.Controllers;
using passwordOrbit.Views;
using Xunit;

namespace Security.Tests
{
    public class ManagerTests
    {
        /// <summary>
        /// Opens name.db with the shared key file and fails the test at once if Load does not
        /// return true, since the other calls assume a loaded database.
        /// </summary>
        static ManagerController Open(string name)
        {
            var managerController = new ManagerController(TestFolder.Password, "mine.key", name + ".db");
            Assert.True(managerController.Load());
            return managerController;
        }

        /// <summary>
        /// The Mail entry fills every field, while Bank leaves URL and notes empty, so tests can
        /// check how empty fields are handled.
        /// </summary>
        static ManagerController OpenWithTwoEntries()
        {
            TestFolder.CreateDatabase("mine");
            var managerController = Open("mine");
            managerController.AddEntry("Mail", "http://mail.example.org/", "alice", "p4ss-Word", "first note");
            managerController.AddEntry("Bank", "", "bob", "b4nk-Secret", "");
            return managerController;
        }

        [Fact]
        public void MainWindowListsTheEntriesAndSearchFiltersThem()
        {
            using (new TestFolder())
            {
                // The form loads the database from disk, so the entries must be saved before it is
                // built.
                OpenWithTwoEntries().Save();

                using (var form = new FormManager(TestFolder.Password, "mine.key", "mine.db"))
                {
                    form.Show();
                    var list = TestFolder.Find<ListView>(form, "listViewEntries");
                    // The list shows entries in the order they were added.
                    Assert.Equal(new[] { "Mail", "Bank" }, list.Items.Cast<ListViewItem>().Select(item => item.Text));
                    Assert.Equal("http://mail.example.org/", list.Items[0].SubItems[2].Text);
                    // The URL column is expected in the configured URL color.
                    Assert.Equal(new Config().ColorURL, list.Items[0].SubItems[2].ForeColor);

                    // Typing in the search box filters the list at once, and "BOB" matching
                    // username "bob" shows that case is ignored.
                    TestFolder.Find<TextBox>(form, "textBoxSearch").Text = "BOB";
                    Assert.Equal("Bank", list.Items.Cast<ListViewItem>().Single().Text);
                }
            }
        }

        [Fact]
        public void AddedEntriesAreInTheDatabaseReadBackAfterSave()
        {
            using (new TestFolder())
            {
                OpenWithTwoEntries().Save();

                var managerController = Open("mine");
                object mail = managerController.GetEntries()[0];
                Assert.Equal(2, managerController.GetEntries().Length);
                Assert.Equal(new[] { "Mail", "http://mail.example.org/", "alice", "p4ss-Word", "first note" },
                    new[] { managerController.GetTitle(mail), managerController.GetURL(mail), managerController.GetUsername(mail),
                            managerController.GetPassword(mail), managerController.GetNotes(mail) });
                Assert.True(managerController.EntryExists("Bank"));
                // This overload compares every field, so changing only the username to "carol"
                // makes it false.
                Assert.True(managerController.EntryExists("Bank", "", "bob", "b4nk-Secret", ""));
                Assert.False(managerController.EntryExists("Bank", "", "carol", "b4nk-Secret", ""));
            }
        }

        [Fact]
        public void SaveAsWritesADatabaseThatOpensAndLeavesTheOriginal()
        {
            using (new TestFolder())
            {
                OpenWithTwoEntries().Save("copy.db");

                Assert.Equal(2, Open("copy").GetEntries().Length);
                // Saving under another name must leave mine.db as it was created, with no entries,
                // and an empty database reports null rather than an empty array.
                Assert.Null(Open("mine").GetEntries());
            }
        }

        [Fact]
        public void ExportWritesEveryEntryAsText()
        {
            using (new TestFolder())
            {
                var managerController = OpenWithTwoEntries();
                Assert.True(managerController.ToTXT("export.txt"));

                string text = File.ReadAllText("export.txt");
                Assert.Contains("  Title     : Mail", text);
                Assert.Contains("  Password  : b4nk-Secret", text);
                Assert.Contains("  Notes    : first note", text);
                // Bank's URL is empty, so exactly one URL line means an empty URL produces no line
                // at all.
                Assert.Single(text.Split('\n'), line => line.StartsWith("  URL"));
                // Writing into a folder that does not exist returns false instead of throwing.
                Assert.False(managerController.ToTXT(Path.Combine("missing", "export.txt")));
            }
        }

        [Fact]
        public void SearchFindsEntriesByAnyFieldIgnoringCase()
        {
            using (new TestFolder())
            {
                var managerController = OpenWithTwoEntries();

                // Each keyword hits a different field of Mail (title, URL, username, password,
                // notes) and none of Bank's.
                foreach (string keyword in new[] { "mail", "EXAMPLE", "Alice", "p4ss", "FIRST" })
                    Assert.Equal("Mail", managerController.GetTitle(managerController.Search(keyword).Single()));
                Assert.Empty(managerController.Search("nothing"));
                // An empty keyword matches every entry.
                Assert.Equal(2, managerController.Search("").Length);
            }
        }

        [Fact]
        public void DeletedAndUpdatedEntriesAreSavedSo()
        {
            using (new TestFolder())
            {
                var managerController = OpenWithTwoEntries();
                // The array is taken before the delete, and the entries[1] handle is still
                // expected to work for UpdateEntry afterwards.
                object[] entries = managerController.GetEntries();
                managerController.DeleteEntry(entries[0]);
                managerController.UpdateEntry(entries[1], "Bank", "http://bank.example.com/", "bob2", "n3w-Secret", "changed");
                managerController.Save();

                managerController = Open("mine");
                object bank = managerController.GetEntries().Single();
                Assert.Equal("bob2", managerController.GetUsername(bank));
                Assert.Equal("n3w-Secret", managerController.GetPassword(bank));
                Assert.Equal("changed", managerController.GetNotes(bank));
            }
        }
    }
}
