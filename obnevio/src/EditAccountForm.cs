/*
 * Edits one account's title and currency. On Load it fills the combo box with every currency and,
 * when editing, selects the account's own currency. Save then inserts a new Account or updates the
 * given one, and asks the main form to refresh its account list. With no currencies the form
 * closes during Load, before the user can save.
 */
using System;
using System.Windows.Forms;

namespace obnevio {
    /// <summary>
    /// Title and currency of a new account, or of the account whose id it was given.
    /// </summary>
    public partial class EditAccountForm : Form {
        Form1 f;
        // Stays null for a new account.
        Account account;

        public EditAccountForm(Form1 f) {
            this.f = f;
            InitializeComponent();
        }

        public EditAccountForm(int id, Form1 f) {
            account = new Account(id);
            this.f = f;
            InitializeComponent();
        }

        private void EditAccountForm_Load(object sender, EventArgs e) {
            Currencies currencies = new Currencies();
            currencies.FindAll();
            // Closing here keeps Save from ever seeing an empty combo box and a null selection.
            if (currencies.CurrenciesList.Count == 0) {
                MessageBox.Show("There is no currency yet. Please add one first, through Currencies in the main window.",
                    "New Account", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return;
            }
            CurrencyComboBox.Items.AddRange(currencies.CurrenciesList.ToArray());
            // Index 0 is the default, so Save always has a currency; when editing, a currency
            // whose Id matches replaces it, and with no match the first one stays selected.
            CurrencyComboBox.SelectedIndex = 0;
            if (account != null) {
                TitleTextBox.Text = account.Title;
                foreach (Currency c in CurrencyComboBox.Items) {
                    if (c.Id == account.CurrencyId) {
                        CurrencyComboBox.SelectedItem = c;
                    }
                }
            }
        }

        private void saveToolStripButton_Click(object sender, EventArgs e) {
            Currency currency = (Currency)CurrencyComboBox.SelectedItem;
            if (account == null) {
                Account a = new Account();
                a.Title = TitleTextBox.Text;
                a.CurrencyId = currency.Id;
                a.Save();
            } else {
                account.Title = TitleTextBox.Text;
                account.CurrencyId = currency.Id;
                account.Update();
            }
            // The list is refreshed only after the write, so it shows the saved title and
            // currency.
            f.UpdateAccountsListView();
            this.Close();
        }

        private void cancelToolStripButton_Click(object sender, EventArgs e) {
            this.Close();
        }
    }
}
