using System;
using System.Windows.Forms;
using obnevio.Properties;

namespace obnevio.Activation {
    /// <summary>
    /// Stands in front of the main window once the trial has ended. ActivationForm closes it when
    /// a registration is saved; closed any other way, the caller ends the program.
    /// </summary>
    public partial class TrialExpiredForm : Form {
        Form1 f;

        public TrialExpiredForm(Form1 f) {
            this.f = f;
            InitializeComponent();
        }

        private void TrialExpiredForm_Load(object sender, EventArgs e) {
            TrialExpiredLabel.Text = "The trial period of kHomeAccounting ended on " + Settings.Default.TrialEnd.ToString("D")
                + ". Click Activate and enter your activation key to go on using it, or Close to quit.";
        }

        private void activateToolStripButton_Click(object sender, EventArgs e) {
            using (ActivationForm activation = new ActivationForm(f, this)) {
                activation.ShowDialog(this);
            }
        }

        private void closeToolStripButton_Click(object sender, EventArgs e) {
            this.Close();
        }
    }
}
