using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using passwordOrbit.Controllers;
using passwordOrbit.Views;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Security.Tests
{
    /// <summary>
    /// A copy of the program's folder (config.xml and images) made the working directory, as the
    /// start command does, with the config loaded as the login window loads it.
    /// </summary>
    sealed class TestFolder : IDisposable
    {
        public const string Password = "Correct#Horse9";

        readonly string previous = Directory.GetCurrentDirectory();
        readonly string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public TestFolder()
        {
            string program = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(Path.Combine(path, "images"));
            File.Copy(Path.Combine(program, "config.xml"), Path.Combine(path, "config.xml"));
            foreach (string image in Directory.GetFiles(Path.Combine(program, "images")))
                File.Copy(image, Path.Combine(path, "images", Path.GetFileName(image)));

            Directory.SetCurrentDirectory(path);
            Assert.True(new Config().LoadFromXML());
        }

        /// <summary>
        /// Writes name.key and name.db as the new-database dialog does.
        /// </summary>
        public static void CreateDatabase(string name, string password = Password)
        {
            var newUserController = new NewUserController();
            Assert.True(newUserController.CreateKey(password, name + ".key"));
            Assert.True(newUserController.CreateDatabase(password, name + ".key", name + ".db"));
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(previous);
            Directory.Delete(path, true);
        }
    }
}
