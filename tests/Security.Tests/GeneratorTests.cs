/*
 * Tests password generation through the forms and through PasswordController and
 * PasswordGeneration directly. It covers the generator's default output, how ticking the options
 * box grows the form and is stored in config.xml, the strength number and bar on three forms, the
 * cap at 100 percent, per-kind character counts, the need for enough distinct characters when
 * repeats are barred, and how the four sliders are balanced to a total of ten.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using passwordOrbit.Controllers;
using passwordOrbit.Models;
using passwordOrbit.Views;
using Xunit;

namespace Security.Tests
{
    public class GeneratorTests
    {
        [Fact]
        public void GeneratorFillsPasswordAndRemembersShowOptions()
        {
            using (new TestFolder())
            using (var form = new FormPasswordGenerator())
            {
                // Recent key paths are stored first, so the later assert shows that writing
                // showOptions keeps them in config.xml.
                new Config().SetRecentPaths(new[] { "my.key" }, "key");
                form.Show();
                var sliders = new[] { "trackBarNumbers", "trackBarSpecials", "trackBarUppers", "trackBarLowers" }
                    .Select(name => TestFolder.Find<TrackBar>(form, name)).ToArray();
                // With default settings the form shows a 15-character password and the four
                // sliders add up to 10.
                Assert.Equal(15, form.textBoxPass.Text.Length);
                Assert.Equal(10, sliders.Sum(slider => slider.Value));

                int hiddenHeight = form.Height;
                // Ticking the options box must grow the form and save showOptions as "true" under
                // settings in config.xml.
                TestFolder.Find<CheckBox>(form, "checkBoxOptions").Checked = true;
                Assert.True(form.Height > hiddenHeight);
                Assert.Equal("true", XDocument.Load("config.xml").Root.Element("settings").Element("showOptions").Value);
                Assert.Equal(new[] { "my.key" }, new Config().GetRecentPaths("key"));

                // After the length is raised to 20, a click on Generate must give a password of
                // exactly 20 characters.
                TestFolder.Find<NumericUpDown>(form, "numericUpDownPassLength").Value = 20;
                TestFolder.Find<Button>(form, "buttonGenerate").PerformClick();
                Assert.Equal(20, form.textBoxPass.Text.Length);
            }
        }

        [Fact]
        public void StrengthBarAndNumberFollowTheTypedPassword()
        {
            // The three forms share control names for the strength display; the bar must equal the
            // label's number, and for strong text it is capped at 100.
            foreach (Form form in new Form[] { new FormNewDatabase(), new FormPasswordGenerator(), new DialogueEntry() })
                using (form)
                {
                    var textBoxPass = TestFolder.Find<TextBox>(form, "textBoxPass");
                    var bar = TestFolder.Find<ProgressBar>(form, "progressBarPassStrength");
                    var number = TestFolder.Find<Label>(form, "labelStrength");

                    textBoxPass.Text = "aaaa";
                    int weak = int.Parse(number.Text);
                    Assert.Equal(weak, bar.Value);

                    textBoxPass.Text = "x7#Kq!2mZ@9v";
                    Assert.True(int.Parse(number.Text) > weak);
                    Assert.Equal(Math.Min(100, int.Parse(number.Text)), bar.Value);
                }
        }

        [Fact]
        public void StrengthPercentStopsAtHundred()
        {
            var passwordController = new PasswordController();
            string strong = "x7#Kq!2mZ@9vR$4t";

            // GetStrength goes above 100 for this 16-character mix while GetStrengthInPercent caps
            // it at 100; an empty password scores 0.
            Assert.True(passwordController.GetStrength(strong) > 100);
            Assert.Equal(100, passwordController.GetStrengthInPercent(strong));
            Assert.Equal(0, passwordController.GetStrength(""));
        }

        [Fact]
        public void GeneratedPasswordHasTheSliderShareOfEachKind()
        {
            // For length 15 the asserted counts are 3 digits, 4 specials and 1 upper, leaving 15 -
            // 3 - 4 - 1 = 7 lower; with false passed last, all 15 characters are distinct.
            string password = new PasswordController().GeneratePassword(15, 2, 3, 1, 4, false);

            Assert.Equal(3, password.Count(char.IsDigit));
            Assert.Equal(4, password.Count(c => char.IsPunctuation(c) || char.IsSymbol(c)));
            Assert.Equal(1, password.Count(char.IsUpper));
            Assert.Equal(7, password.Count(char.IsLower));
            Assert.Equal(15, password.Distinct().Count());
        }

        [Fact]
        public async Task AvoidingRepetitionsNeedsEnoughDistinctCharacters()
        {
            var passwordGeneration = new PasswordGeneration();

            // With repeats barred, 11 digits cannot all differ, since there are only ten, so the
            // call throws; 31 specials must also throw. With repeats allowed 11 digits work, and
            // all-zero counts give null.
            Assert.Throws<ArgumentException>(() => passwordGeneration.GeneratePassword(11, 0, 0, 0, false));
            var allSpecials = Task.Run(() => passwordGeneration.GeneratePassword(0, 31, 0, 0, false));
            // Racing against a ten-second delay makes a hang fail this assert instead of blocking
            // the test run.
            Assert.Same(allSpecials, await Task.WhenAny(allSpecials, Task.Delay(10000)));
            await Assert.ThrowsAsync<ArgumentException>(() => allSpecials);
            Assert.Equal(11, passwordGeneration.GeneratePassword(11, 0, 0, 0, true).Count(char.IsDigit));
            Assert.Null(passwordGeneration.GeneratePassword(0, 0, 0, 0, false));
        }

        [Fact]
        public void SlidersAlwaysAddUpToHundredPercent()
        {
            var passwordController = new PasswordController();
            // GetSliderValues keeps the first value and rescales the other three so that all four
            // add up to 10: 8 stays 8 and the rest share 2, 1 stays 1 with the rest making 9, and
            // 10 leaves 0 for each of the others.
            int main = 8, second = 3, third = 3, fourth = 3;
            passwordController.GetSliderValues(ref main, ref second, ref third, ref fourth);
            Assert.Equal(new[] { 8, 10 }, new[] { main, main + second + third + fourth });

            main = 1; second = 1; third = 0; fourth = 2;
            passwordController.GetSliderValues(ref main, ref second, ref third, ref fourth);
            Assert.Equal(new[] { 1, 10 }, new[] { main, main + second + third + fourth });

            main = 10; second = 4; third = 2; fourth = 1;
            passwordController.GetSliderValues(ref main, ref second, ref third, ref fourth);
            Assert.Equal(new[] { 0, 0, 0 }, new[] { second, third, fourth });

            // RandomizeSliders must give four values, each from 2 to 5, that add up to 10.
            passwordController.RandomizeSliders(out main, out second, out third, out fourth);
            Assert.Equal(10, main + second + third + fourth);
            Assert.All(new[] { main, second, third, fourth }, value => Assert.InRange(value, 2, 5));
        }
    }
}
