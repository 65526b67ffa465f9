/*
 * Checks the activation and About windows after setting Settings.Default values that both forms
 * read. A key typed into the activation form is submitted when its button handler runs. A refused
 * answer must be reported in red, leave the key box enabled, and leave the settings unregistered.
 * The About test sets a trial end, expects it in the current culture's long date format, and then
 * writes the earlier value back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using obnevio.Activation;
using obnevio.Properties;
using Xunit;

namespace obnevio.Tests
{
    public class ActivationTests
    {

        /// <summary>
        /// Needs the stand-in licence server of stubs/ on the settings' URL: it refuses every key.
        /// </summary>
        [Fact]
        public void ActivateAgainstTheStandInServerFailsAndSavesNothing()
        {
            Settings.Default.IsRegistered = false;
            ActivationForm form = new ActivationForm(new Form1());
            form.Show();
            TextBox key = Reflect.Field<TextBox>(form, "textBox1");
            briderex.kToolStripButton activate = Reflect.Field<briderex.kToolStripButton>(form, "activateToolStripButton");
            // The activate button stays disabled until the key box holds text.
            Assert.False(activate.Enabled);

            key.Text = "AAAA-BBBB-CCCC";
            Assert.True(activate.Enabled);
            Reflect.Call(form, "activateToolStripButton_Click");

            Label result = Reflect.Field<Label>(form, "ActivationResultLabel");
            Assert.StartsWith("Activation failed: ", result.Text);
            Assert.Contains("refused", result.Text);
            Assert.Equal(Color.Red, result.ForeColor);
            Assert.True(key.Enabled);
            Assert.False(Settings.Default.IsRegistered);
            Assert.Equal("", Settings.Default.RegistrationKey);
            form.Close();
        }

        [Fact]
        public void AboutShowsTheTrialEndWhileUnregistered()
        {
            DateTime end = Settings.Default.TrialEnd;
            Settings.Default.IsRegistered = false;
            Settings.Default.TrialEnd = new DateTime(2031, 5, 17);
            using (AboutForm form = new AboutForm())
            {
                form.Show();
                Assert.Equal(new DateTime(2031, 5, 17).ToString("D"), Reflect.Field<Label>(form, "ExpirationLabel").Text);
            }
            Settings.Default.TrialEnd = end;
        }
    }
}
