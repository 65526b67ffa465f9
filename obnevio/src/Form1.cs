using System;
using System.Data;
using System.Windows.Forms;
using obnevio.Activation;
using obnevio.Backup;
using obnevio.Properties;

namespace obnevio {
    /// <summary>
    /// The main window: the accounts list and the way to every other window. Each dialog is
    /// disposed when it closes: under Mono one left to the finalizer after the program has closed
    /// its display ends the program with a NullReferenceException.
    /// </summary>
    public partial class Form1 : Form {
        public Form1() {
            InitializeComponent();
        }

        /// <summary>
        /// The trial starts on the first run. Once it has ended, an unregistered copy shows only
        /// TrialExpiredForm, and the main window closes unless a registration was saved there.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e) {
            if (Settings.Default.TrialEnd == default(DateTime)) {
                Settings.Default.TrialEnd = DateTime.Now.AddDays(30);
                Settings.Default.Save();
            }
            if (!Settings.Default.IsRegistered && DateTime.Now > Settings.Default.TrialEnd) {
                using (TrialExpiredForm te = new TrialExpiredForm(this)) {
                    te.ShowDialog(this);
                }
                if (!Settings.Default.IsRegistered) {
                    this.Close();
                    return;
                }
            }
            if (Settings.Default.IsRegistered) {
                this.Text = "kHomeAccounting";
                activateToolStripMenuItem.Enabled = false;
            } else {
                this.Text = "kHomeAccounting - Trial copy";
                activateToolStripMenuItem.Enabled = true;
            }
            UpdateAccountsListView();
        }

        public void UpdateAccountsListView() {
            AccountsListView.BeginUpdate();
            AccountsListView.Items.Clear();
            foreach (DataRow row in Accounts.FindAll().Rows) {
                ListViewItem itm = new ListViewItem(Convert.ToString(row["Title"]));
                // The id rides on the row for Edit, Delete and Open.
                itm.Tag = Convert.ToInt32(row["Id"]);
                itm.SubItems.Add(Convert.ToString(row["Shorthand"]));
                itm.SubItems.Add(Convert.ToDecimal(row["Received"]).ToString("N2"));
                itm.SubItems.Add(Convert.ToDecimal(row["Spent"]).ToString("N2"));
                itm.SubItems.Add(Convert.ToDecimal(row["Balance"]).ToString("N2"));
                itm.SubItems.Add(Convert.ToDateTime(row["Created"]).ToString("d"));
                AccountsListView.Items.Add(itm);
            }
            AccountsListView.EndUpdate();
        }

        /// <summary>
        /// The id of the selected account, or -1 when no row is selected.
        /// </summary>
        private int SelectedAccountId() {
            if (AccountsListView.SelectedItems.Count == 0) {
                return -1;
            }
            return (int)AccountsListView.SelectedItems[0].Tag;
        }

        private void newAccountToolStripButton_Click(object sender, EventArgs e) {
            using (EditAccountForm form = new EditAccountForm(this)) {
                form.ShowDialog(this);
            }
        }

        private void editAccountToolStripButton_Click(object sender, EventArgs e) {
            int id = SelectedAccountId();
            if (id == -1) {
                return;
            }
            using (EditAccountForm form = new EditAccountForm(id, this)) {
                form.ShowDialog(this);
            }
        }

        private void deleteAccountToolStripButton_Click(object sender, EventArgs e) {
            int id = SelectedAccountId();
            if (id == -1) {
                return;
            }
            if (MessageBox.Show("Delete the account \"" + AccountsListView.SelectedItems[0].Text + "\" and all its operations?",
                "Delete Account", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
                return;
            }
            Accounts.Delete(id);
            UpdateAccountsListView();
        }

        private void openAccountToolStripButton_Click(object sender, EventArgs e) {
            int id = SelectedAccountId();
            if (id == -1) {
                return;
            }
            using (AccountForm form = new AccountForm(id)) {
                form.ShowDialog(this);
            }
            // The account's operations may have changed its totals.
            UpdateAccountsListView();
        }

        private void currenciesToolStripButton_Click(object sender, EventArgs e) {
            using (CurrenciesForm form = new CurrenciesForm()) {
                form.ShowDialog(this);
            }
            // A renamed currency shows its new shorthand.
            UpdateAccountsListView();
        }

        private void backupToolStripButton_Click(object sender, EventArgs e) {
            using (BackupForm form = new BackupForm(this)) {
                form.ShowDialog(this);
            }
        }

        private void aboutToolStripButton_Click(object sender, EventArgs e) {
            using (AboutForm form = new AboutForm()) {
                form.ShowDialog(this);
            }
        }

        private void activateToolStripMenuItem_Click(object sender, EventArgs e) {
            using (ActivationForm form = new ActivationForm(this)) {
                form.ShowDialog(this);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            this.Close();
        }
    }
}
