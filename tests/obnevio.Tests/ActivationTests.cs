using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using obnevio.Activation;
using obnevio.Properties;
using Xunit;

namespace obnevio.Tests
{
    public class ActivationTests
    {
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Needs the stand-in licence server of stubs/ on the settings' URL: it refuses every key.
        /// </summary>
        [Fact]
        public void ActivateAgainstTheStandInServerFailsAndSavesNothing()
        {
            Settings.Default.IsRegistered = false;
            ActivationForm form = new ActivationForm(new Form1());
            form.Show();
            TextBox key = Field<TextBox>(form, "textBox1");
            briderex.kToolStripButton activate = Field<briderex.kToolStripButton>(form, "activateToolStripButton");
            Assert.False(activate.Enabled);

            key.Text = "AAAA-BBBB-CCCC";
            Assert.True(activate.Enabled);
            form.GetType().GetMethod("activateToolStripButton_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { activate, EventArgs.Empty });

            Label result = Field<Label>(form, "ActivationResultLabel");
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
                Assert.Equal(new DateTime(2031, 5, 17).ToString("D"), Field<Label>(form, "ExpirationLabel").Text);
            }
            Settings.Default.TrialEnd = end;
        }
    }
}
