/*
 * Tests the login window and LoginController: loading config.xml and its failure cases, the
 * captcha picture and code, login with right and wrong password, key and database, recall of
 * recent paths, which captcha guesses count as irrelevant, a spoken captcha ending the background
 * voice thread, deleting a recent path with the Delete key, and the eye buttons on four forms.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using passwordOrbit.Controllers;
using passwordOrbit.Views;
using Xunit;

namespace Security.Tests
{
    public class LoginTests
    {
        [Fact]
        public void StartLoadsConfigAndDrawsCaptcha()
        {
            using (new TestFolder())
            {
                // The stored password character is swapped so the assert can tell it came from
                // config.xml.
                File.WriteAllText("config.xml", File.ReadAllText("config.xml").Replace("<passwordChar>•", "<passwordChar>*"));
                // With two recent key paths stored, the first becomes the combo box's text and
                // both are listed.
                new Config().SetRecentPaths(new[] { "first.key", "second.key" }, "key");

                using (var form = new FormLogin())
                {
                    form.Show();
                    Assert.Equal('*', form.textBoxPass.PasswordChar);
                    Assert.Equal("first.key", form.comboBoxKey.Text);
                    Assert.Equal(2, form.comboBoxKey.Items.Count);
                    Assert.NotNull(TestFolder.Find<PictureBox>(form, "pictureBoxCaptcha").Image);
                    Assert.NotNull(TestFolder.Find<PictureBox>(form, "pictureBoxLogin").Image);
                }
            }
        }

        [Fact]
        public void DamagedOrMissingConfigDoesNotLoad()
        {
            using (new TestFolder())
            {
                var config = new Config();
                // Each of three broken configs must make LoadFromXML return false: a changed image
                // path, XML cut off mid-document, and no file at all.
                File.WriteAllText("config.xml", File.ReadAllText("config.xml").Replace("images/add.png", "images/none.png"));
                Assert.False(config.LoadFromXML());
                File.WriteAllText("config.xml", "<program><settings>");
                Assert.False(config.LoadFromXML());
                File.Delete("config.xml");
                Assert.False(config.LoadFromXML());
            }
        }

        [Fact]
        public void RightCredentialsLogInAndTheirPathsComeBackAtNextStart()
        {
            using (new TestFolder())
            {
                TestFolder.CreateDatabase("mine");
                using (var form = new FormLogin())
                {
                    form.Show();
                    var captchaBox = TestFolder.Find<TextBox>(form, "textBoxCaptcha");
                    // The captcha box starts empty; the test reads the private captchaCode field
                    // by reflection to type the right code, then logs in with the files made by
                    // CreateDatabase.
                    Assert.Equal("", captchaBox.Text);
                    captchaBox.Text = (string)typeof(FormLogin).GetField("captchaCode", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    form.textBoxPass.Text = TestFolder.Password;
                    form.comboBoxKey.Text = "mine.key";
                    form.comboBoxDatabase.Text = "mine.db";
                    TestFolder.Find<Button>(form, "buttonLogin").PerformClick();
                    // A successful login ends with OK, and the next FormLogin must show the same
                    // key and database paths.
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }

                using (var form = new FormLogin())
                {
                    form.Show();
                    Assert.Equal("mine.key", form.comboBoxKey.Text);
                    Assert.Equal("mine.db", form.comboBoxDatabase.Text);
                }
            }
        }

        [Fact]
        public void WrongPasswordKeyOrDatabaseDoesNotLogIn()
        {
            using (new TestFolder())
            {
                TestFolder.CreateDatabase("mine");
                // A second database with its own password lets the test pair a matching password
                // and key with the wrong database; each wrong or missing part must fail, and only
                // the full matching set passes.
                TestFolder.CreateDatabase("other", "Other#Horse9");
                var loginController = new LoginController();

                Assert.False(loginController.IsGoodToLogin("Wrong#Horse9", "mine.key", "mine.db"));
                Assert.False(loginController.IsGoodToLogin("Other#Horse9", "other.key", "mine.db"));
                Assert.False(loginController.IsGoodToLogin(TestFolder.Password, "mine.key", "missing.db"));
                Assert.False(loginController.IsGoodToLogin(TestFolder.Password, "missing.key", "mine.db"));
                Assert.True(loginController.IsGoodToLogin(TestFolder.Password, "mine.key", "mine.db"));
            }
        }

        [Fact]
        public void CaptchaGuessSharingTooFewCharactersIsIrrelevant()
        {
            var loginController = new LoginController();

            // Against "aB3dE5", an identical guess, a guess with one differing character and a
            // three-character guess are not irrelevant, while guesses with three or six differing
            // characters are.
            Assert.False(loginController.IrrelevantCaptcha("aB3dE5", "aB3dE5"));
            Assert.False(loginController.IrrelevantCaptcha("aB3dEx", "aB3dE5"));
            Assert.True(loginController.IrrelevantCaptcha("aB3xyz", "aB3dE5"));
            Assert.True(loginController.IrrelevantCaptcha("uvwxyz", "aB3dE5"));
            Assert.False(loginController.IrrelevantCaptcha("uvw", "aB3dE5"));
        }

        [Fact]
        public void NewCaptchaDrawsAnotherCodeAndResetsFails()
        {
            var loginController = new LoginController();
            // Fails are set to 2 so the test can see NewCaptcha reset them to 0; the second code
            // must have six distinct characters, differ from the first and come in a 150 by 50
            // image.
            loginController.CaptchaFails = 2;
            System.Drawing.Image firstImage, secondImage;
            string firstCode, secondCode;

            loginController.NewCaptcha(6, 150, 50, out firstImage, out firstCode);
            loginController.NewCaptcha(6, 150, 50, out secondImage, out secondCode);

            Assert.Equal(0, loginController.CaptchaFails);
            Assert.Equal(6, secondCode.Length);
            Assert.Equal(6, secondCode.Distinct().Count());
            Assert.NotEqual(firstCode, secondCode);
            Assert.Equal(new System.Drawing.Size(150, 50), secondImage.Size);
        }

        [Fact]
        public void ReadingTheCaptchaAloudStopsTheBackgroundVoices()
        {
            var loginController = new LoginController();
            loginController.CaptchaToRead = "a1";
            // SayRandomChar runs on its own thread, and ReadCaptcha must end it; Join with a
            // 30-second limit fails the test instead of hanging if the thread does not stop.
            var backgroundTalking = new Thread(loginController.SayRandomChar);
            backgroundTalking.Start();
            Thread.Sleep(500);

            loginController.ReadCaptcha();

            Assert.True(backgroundTalking.Join(TimeSpan.FromSeconds(30)));
        }

        [Fact]
        public void DeleteRemovesTheSelectedRecentPath()
        {
            using (new TestFolder())
            {
                new Config().SetRecentPaths(new[] { "first.key", "second.key" }, "key");
                var form = new FormLogin();
                form.Show();

                // OnKeyDown is protected, so reflection sends a Delete key to the key combo box;
                // after the form closes, the stored list must hold only second.key.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form.comboBoxKey, new object[] { new KeyEventArgs(Keys.Delete) });
                form.Close();

                Assert.Equal(new[] { "second.key" }, new Config().GetRecentPaths("key"));
            }
        }

        [Fact]
        public void EyeButtonsSwitchBetweenHiddenCharAndPlainText()
        {
            using (new TestFolder())
            {
                var config = new Config();
                // On each of four forms the password starts hidden with CharPassInvisible; one
                // click on the eye shows CharPassVisible with the visible image, and a second
                // click hides it again.
                foreach (Form form in new Form[] { new FormLogin(), new FormNewDatabase(), new FormPasswordGenerator(), new DialogueEntry() })
                    using (form)
                    {
                        form.Show();
                        var textBoxPass = TestFolder.Find<TextBox>(form, "textBoxPass");
                        var eye = TestFolder.Find<Button>(form, "buttonPasswordVisibility");
                        Assert.Equal(config.CharPassInvisible, textBoxPass.PasswordChar);

                        eye.PerformClick();
                        Assert.Equal(config.CharPassVisible, textBoxPass.PasswordChar);
                        Assert.Same(config.ImagePassVisible, eye.Image);

                        eye.PerformClick();
                        Assert.Equal(config.CharPassInvisible, textBoxPass.PasswordChar);
                    }
            }
        }
    }
}
