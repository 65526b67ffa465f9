/*
 * Takes the key typed in the text box, asks the klicense web service for the matching license, and
 * records an activation for it signed with this machine's CPU id. On success it saves the
 * registration to application settings, disables the main form's activate menu item and locks the
 * form's inputs. On failure it shows the exception message in red and leaves the inputs open for
 * another try. When the form closes after a registration, any trial-expired form passed to the
 * constructor is closed as well.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using briderex;
using obnevio.ro.briderex.www;

using obnevio.Properties;

namespace obnevio.Activation {
    public partial class ActivationForm : Form {
        public Form1 f;
        /// <summary>
        /// Stays null unless the three-argument constructor is used, so the close in
        /// ActivationForm_FormClosed is skipped otherwise.
        /// </summary>
        TrialExpiredForm te = null;

        public ActivationForm() {
            InitializeComponent();
        }

        public ActivationForm(Form1 f) {
            this.f = f; 
            InitializeComponent();
        }

        public ActivationForm(Form1 f, TrialExpiredForm te) {
            this.f = f;
            this.te = te; 
            InitializeComponent();
        }

        private void textBox1_TextChanged(object sender, EventArgs e) {
            // The designer starts the button disabled, so it becomes usable only once at least one
            // character is typed.
            activateToolStripButton.Enabled = (textBox1.Text.Length > 0);            
        }

        private void ActivationForm_Load(object sender, EventArgs e) {
            textBox1.Focus();
        }

        private void ActivationForm_FormClosed(object sender, FormClosedEventArgs e) {
            if (Settings.Default.IsRegistered == true && te != null) {
                te.Close();
            }
        }

        private void activateToolStripButton_Click(object sender, EventArgs e) {

            if (textBox1.Text.Length == 0) {
                return;
            }

            // Results are cleared before the service call so that a failed attempt never shows the
            // previous client or product.
            ActivationResultLabel.Text = "";
            ActivationClientLabel.Text = "";
            ActivationProductLabel.Text = "";

            klicense ws = new klicense();
            ws.Credentials = new System.Net.NetworkCredential("LICENSE_SERVICE_USER", "LICENSE_SERVICE_PASSWORD");

            try {
                // An exception from getLicense or saveActivation skips every step below and lands
                // in the catch block.
                obnevio.ro.briderex.www.License l = ws.getLicense(textBox1.Text);

                obnevio.ro.briderex.www.Activation a = new obnevio.ro.briderex.www.Activation();

                a.license_id = l.id;
                a.signature = SystemInfo.GetCPUId();

                ws.saveActivation(a);

                ActivationResultLabel.Text = "Activation successful!";
                ActivationResultLabel.ForeColor = Color.Green;

                ActivationClientLabel.Text = l.client.name;
                ActivationProductLabel.Text = l.product.title;

                // After success the key box and button are locked, so the same key cannot be sent
                // again from this form.
                activateToolStripButton.Enabled = false;
                textBox1.Enabled = false;
                Settings.Default.IsRegistered = true;
                Settings.Default.RegisteredTo = l.client.name;
                Settings.Default.RegistrationKey = textBox1.Text;
                Settings.Default.Save();
                f.activateToolStripMenuItem.Enabled = false;

                cancelToolStripButton.ControlText = "Close";

                f.Text = "kHomeAccounting";
            } catch (Exception ex) {
                ActivationResultLabel.Text = "Activation failed: " + ex.Message;
                ActivationResultLabel.ForeColor = Color.Red;
                ActivationClientLabel.Text = "";
                ActivationProductLabel.Text = "";
                activateToolStripButton.Enabled = true;
                textBox1.Enabled = true;
            }
        }

        private void cancelToolStripButton_Click(object sender, EventArgs e) {
            this.Close();
        }

    }
}
