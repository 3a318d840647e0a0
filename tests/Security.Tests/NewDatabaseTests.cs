/*
 * Tests creating a new encrypted database, the new-database dialog's password step and the
 * key-file helpers. The database tests run inside a TestFolder because the key and database files
 * are written to the working directory.
 */
using System.IO;
using System.Windows.Forms;
using passwordOrbit.Controllers;
using passwordOrbit.Models;
using passwordOrbit.Views;
using Xunit;

namespace Security.Tests
{
    public class NewDatabaseTests
    {
        [Fact]
        public void NewDatabaseIsAnEmptyEncryptedDatabaseThatOpensWithItsPasswordAndKey()
        {
            using (new TestFolder())
            {
                TestFolder.CreateDatabase("mine");

                // The database text must not contain this literal.
                Assert.DoesNotContain("0.01", File.ReadAllText("mine.db"));
                var managerController = new ManagerController(TestFolder.Password, "mine.key", "mine.db");
                Assert.True(managerController.Load());
                Assert.Null(managerController.GetEntries());
                // Creation fails, returning false, when the named key file does not exist.
                Assert.False(new NewUserController().CreateDatabase(TestFolder.Password, "missing.key", "other.db"));
            }
        }

        [Fact]
        public void KeyStepUnlocksForEightOrMoreMatchingCharacters()
        {
            using (var form = new FormNewDatabase())
            {
                var keyStep = TestFolder.Find<GroupBox>(form, "groupBoxKeyFile");

                // Seven matching characters are too short, eight in one box with seven in the
                // other do not match, and only eight matching in both enable the key step.
                form.textBoxPass.Text = "1234567";
                form.textBoxRepeat.Text = "1234567";
                Assert.False(keyStep.Enabled);

                form.textBoxPass.Text = "12345678";
                Assert.False(keyStep.Enabled);
                form.textBoxRepeat.Text = "12345678";
                Assert.True(keyStep.Enabled);
            }
        }

        [Fact]
        public void KeyFileMatchesOnlyItsOwnPassword()
        {
            var keyFileOperations = new KeyFileOperations();
            string key = keyFileOperations.Create(TestFolder.Password, true);

            // Create returns the same key for the same password and flag, so a key can be checked
            // against a password.
            Assert.Equal(key, keyFileOperations.Create(TestFolder.Password, true));
            Assert.True(keyFileOperations.DoesPassMatchesKey(TestFolder.Password, key));
            Assert.False(keyFileOperations.DoesPassMatchesKey("Correct#Horse8", key));
            // The surrounding border characters and padding spaces are stripped, leaving only the
            // inner text.
            Assert.Equal("▐▒░█", keyFileOperations.ClearLineFromBorders("║ ▐▒░█ ║"));
        }
    }
}
