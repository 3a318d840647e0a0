/*
 * Runs the password generator dialog, where four sliders set the mix of numbers, special
 * characters, upper letters and lower letters. The controller turns the length box, the sliders
 * and the repetition checkbox into a password shown in the text box. When the user scrolls one
 * slider, all four values go to the controller, which returns new values for the other three.
 * Every slider value change repaints its percent label and warning colors, and every text change
 * updates the strength display. On load the form restores the options panel, hides the password,
 * randomizes the sliders and then generates a first password.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using passwordOrbit.Controllers;
 
namespace passwordOrbit.Views 
{
 
    public partial class FormPasswordGenerator : Form
    {
        /// <summary>
        /// Holds the display settings used here: the characters and images for showing or hiding
        /// the password, and whether the options panel starts open.
        /// </summary>
        Config config = new Config();
        /// <summary>
        /// Each form instance has its own controller, which does the slider arithmetic, password
        /// generation and strength scoring.
        /// </summary>
        PasswordController passwordController = new PasswordController();

        //Set colors
        Color colorWarningLabelText = Color.Red;
        /// <summary>
        /// The warning colors mark a slider set to zero, and the default colors restore the normal
        /// look once it moves above zero.
        /// </summary>
        Color colorWarningSliderBack = Color.LightCoral;
        Color colorDefaultLabelText = SystemColors.ControlText;
        Color colorDefaultSliderBack = SystemColors.Control;
        
        public FormPasswordGenerator()
        {
            InitializeComponent();
        }

        #region Functions

        /// <summary>
        /// Adds the values of all the option sliders and returns the result.
        /// </summary>
        /// <returns>The current value of all the option sliders added.</returns>
        private int GetTotalTrackbarValue()
        {
            // The designer leaves every slider at the default TrackBar range of 0 to 10, so this
            // sum lies between 0 and 40.
            return trackBarNumbers.Value + trackBarSpecials.Value + trackBarUppers.Value + trackBarLowers.Value;
        }

        /// <summary>
        /// Randomizes the sliders with values supplied by the password controller.
        /// </summary>
        private void RandomizeSliders()
        {
            int numbers, specials, uppers, lowers;
            // The out arguments are in the order the controller expects (specials, lowers, uppers,
            // numbers), which is not the order they are declared in above, so keep each name
            // matched to its parameter.
            passwordController.RandomizeSliders(out specials, out lowers, out uppers, out numbers);
            
            //Set new values to the actual sliders
            trackBarUppers.Value = uppers;
            // Setting Value raises ValueChanged, which refreshes each percent label; a value
            // outside 0 to 10 would throw ArgumentOutOfRangeException.
            trackBarLowers.Value = lowers;
            trackBarSpecials.Value = specials;
            trackBarNumbers.Value = numbers;
        }

        /// <summary>
        /// Generates a password and assigns it to the value to be retrieved.
        /// </summary>
        private void GeneratePass()
        { 
            try
            {
                //Generate new password from what slider the user has set
                textBoxPass.Text = passwordController.GeneratePassword((int)numericUpDownPassLength.Value, trackBarNumbers.Value, trackBarSpecials.Value, trackBarUppers.Value, trackBarLowers.Value, ! checkBoxRepetitions.Checked);              
            }
            catch(Exception ex)
            {
                // Any failure from the controller is shown as the full exception text, and the
                // text box keeps its previous password.
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Generate password by clicking on the generate button
        /// in the password generator window.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonGenerate_Click(object sender, EventArgs e)
        {
            GeneratePass();
        }

        /// <summary>
        /// When the user scrolls a slider, it sends the "value modified" track bar
        /// and the other track bar values so that it can calculate what sliders
        /// should be set with what percentage values.
        /// </summary>
        /// <param name="mainTrackBar"></param>
        private void BalanceSliders(object mainTrackBar)
        {
            // If mainTrackBar is none of the four sliders, the controller receives four zeros and
            // nothing is written back.
            int mainTrackBarValue = 0;
            int slider2Value = 0;
            int slider3Value = 0;
            int slider4Value = 0;

            // The moved slider always goes first, and the other three fill the remaining slots in
            // a fixed order for each case. The write-back below must use the same order for the
            // same case.
            if (mainTrackBar == trackBarUppers)
            {
                mainTrackBarValue = trackBarUppers.Value;
                slider2Value = trackBarLowers.Value;
                slider3Value = trackBarNumbers.Value;
                slider4Value = trackBarSpecials.Value;
            }
            else if (mainTrackBar == trackBarLowers)
            {
                mainTrackBarValue = trackBarLowers.Value;
                slider2Value = trackBarUppers.Value;
                slider3Value = trackBarNumbers.Value;
                slider4Value = trackBarSpecials.Value;
            }
            else if (mainTrackBar == trackBarNumbers)
            {
                mainTrackBarValue = trackBarNumbers.Value;
                slider2Value = trackBarLowers.Value;
                slider3Value = trackBarUppers.Value;
                slider4Value = trackBarSpecials.Value;
            }
            else if (mainTrackBar == trackBarSpecials)
            {
                mainTrackBarValue = trackBarSpecials.Value;
                slider2Value = trackBarLowers.Value;
                slider3Value = trackBarNumbers.Value;
                slider4Value = trackBarUppers.Value;
            }

            // The values go in by reference, and the controller overwrites them with the balanced
            // results.
            passwordController.GetSliderValues(ref mainTrackBarValue, ref slider2Value, ref slider3Value, ref slider4Value);

            //Set sliders to new values
            if (mainTrackBar == trackBarUppers)
            {
                // Only the three other sliders are written back, because the moved one already
                // holds the user's value. Setting Value from code does not raise Scroll, so this
                // does not call BalanceSliders again.
                trackBarLowers.Value = slider2Value;
                trackBarNumbers.Value = slider3Value;
                trackBarSpecials.Value = slider4Value;
            }
            else if (mainTrackBar == trackBarLowers)
            {
                trackBarUppers.Value = slider2Value;
                trackBarNumbers.Value = slider3Value;
                trackBarSpecials.Value = slider4Value;
            }
            else if (mainTrackBar == trackBarNumbers)
            {
                trackBarLowers.Value = slider2Value;
                trackBarUppers.Value = slider3Value;
                trackBarSpecials.Value = slider4Value;
            }
            else if (mainTrackBar == trackBarSpecials)
            {
                trackBarLowers.Value = slider2Value;
                trackBarNumbers.Value = slider3Value;
                trackBarUppers.Value = slider4Value;
            }
        }

        #region Track bar events

        private void trackBarLowers_Scroll(object sender, EventArgs e)
        {
            // Scroll fires only when the user moves the slider, so only user moves trigger
            // balancing.
            BalanceSliders(trackBarLowers);
        }
   
        private void trackBarNumbers_Scroll(object sender, EventArgs e)
        {
            BalanceSliders(trackBarNumbers);
        }

        private void trackBarSpecials_Scroll(object sender, EventArgs e)
        {
            BalanceSliders(trackBarSpecials);
        }

        private void trackBarUppers_Scroll(object sender, EventArgs e)
        {
            BalanceSliders(trackBarUppers);
        }

        #endregion

        #region Percent value events

        private void trackBarNumbers_ValueChanged(object sender, EventArgs e)
        {            
            // Each slider step is 10 percent, so a value of 3 shows "30%" and the full value of 10
            // shows "100%".
            labelNumbersPercent.Text = (trackBarNumbers.Value * 10) +  "%";

            // A zero value means none of these characters, so the slider and its label switch to
            // the warning colors.
            if (trackBarNumbers.Value == 0)
            {
                trackBarNumbers.BackColor = colorWarningSliderBack;
                labelNumbersPercent.ForeColor = colorWarningLabelText;
            }          
            else
            {
                trackBarNumbers.BackColor = colorDefaultSliderBack;
                labelNumbersPercent.ForeColor = colorDefaultLabelText;
            }
              
        }

        private void trackBarUppers_ValueChanged(object sender, EventArgs e)
        {           
            labelUppersPercent.Text = (trackBarUppers.Value * 10) +  "%";

            if (trackBarUppers.Value == 0)
            {
                trackBarUppers.BackColor = colorWarningSliderBack;
                labelUppersPercent.ForeColor = colorWarningLabelText;
            }
            else
            {
                trackBarUppers.BackColor = colorDefaultSliderBack;
                labelUppersPercent.ForeColor = colorDefaultLabelText;
            }
           
        }

        private void trackBarSpecials_ValueChanged(object sender, EventArgs e)
        {           
            labelSpecialsPercent.Text = (trackBarSpecials.Value * 10) +  "%";

            if (trackBarSpecials.Value == 0)
            {
                trackBarSpecials.BackColor = colorWarningSliderBack;
                labelSpecialsPercent.ForeColor = colorWarningLabelText;
            } 
            else
            {
                trackBarSpecials.BackColor = colorDefaultSliderBack;
                labelSpecialsPercent.ForeColor = colorDefaultLabelText;
            }
            
        }

        private void trackBarLowers_ValueChanged(object sender, EventArgs e)
        {
            labelLowersPercent.Text = (trackBarLowers.Value * 10) +  "%";

            if (trackBarLowers.Value == 0)
            {
                trackBarLowers.BackColor = colorWarningSliderBack;
                labelLowersPercent.ForeColor = colorWarningLabelText;
            } 
            else
            {
                trackBarLowers.BackColor = colorDefaultSliderBack;
                labelLowersPercent.ForeColor = colorDefaultLabelText;
            }
        }

        #endregion
       
        #region Misc events

        private void buttonRandomSliders_Click(object sender, EventArgs e)
        {
            RandomizeSliders();
        }

        private void SetPassVisibility(bool isVisible)
        {
            if (isVisible)
            {
                // The password character and the button image always change together, which lets
                // the click handler read the current state from PasswordChar alone.
                textBoxPass.PasswordChar = config.CharPassVisible;
                buttonPasswordVisibility.Image = config.ImagePassVisible;
            }
            else
            {
                textBoxPass.PasswordChar = config.CharPassInvisible;
                buttonPasswordVisibility.Image = config.ImagePassInvisible;
            }
        }

        private void FormPasswordGenerator_Load(object sender, EventArgs e)
        {                
            // Setting Checked to the value it already has raises no CheckedChanged, so when the
            // stored setting is false the form keeps its designer height.
            checkBoxOptions.Checked = config.ShowPasswordOptions;
            SetPassVisibility(false);
            // The sliders are randomized before generating, so the first password already uses the
            // random mix.
            RandomizeSliders();
            GeneratePass();    
        }

        private void textBoxPass_TextChanged(object sender, EventArgs e)
        {
            // The progress bar keeps its default range of 0 to 100, so a strength percent outside
            // that range would throw.
            progressBarPassStrength.Value = passwordController.GetStrengthInPercent(textBoxPass.Text);
            labelStrength.Text = passwordController.GetStrength(textBoxPass.Text).ToString();
        }

        private void buttonPasswordVisibility_Click(object sender, EventArgs e)
        {
            // The current PasswordChar shows which state is active, so the click switches to the
            // other state.
            if(textBoxPass.PasswordChar == config.CharPassVisible)
                SetPassVisibility(false);
            else 
                SetPassVisibility(true);                                            
        }

        private void checkBoxOptions_CheckedChanged(object sender, EventArgs e)
        {
            // The options group box starts 158 pixels down the form, so a height of 191 leaves it
            // out of view and a height of 490 shows its full 283 pixels.
            if (! checkBoxOptions.Checked)
                Size = new Size(Width, 191);
            else
                Size = new Size(Width, 490);

            // The choice is saved back to config and read again on the next load.
            config.ShowPasswordOptions = checkBoxOptions.Checked; 
        }

        #endregion

        #endregion
    }
}
