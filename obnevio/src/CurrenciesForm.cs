/*
 * Lets the user list, add, edit and delete currencies. The list view is filled from
 * Currencies.FindAllTable, with each item's Tag holding the row id. Selecting an item loads that
 * Currency into the text boxes and sets currencyId, which Save then reads to choose between
 * inserting a new Currency built from a Hashtable and updating the existing one. New and Delete
 * both return the fields to the -1 state, and every save or delete rebuilds the list from the
 * store.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace obnevio {
    /// <summary>
    /// The currencies list, with the details of the selected currency or of a new one.
    /// </summary>
    public partial class CurrenciesForm : Form {
        // -1 while the details are those of a new currency.
        int currencyId = -1;

        public CurrenciesForm() {
            InitializeComponent();
        }

        private void CurrenciesForm_Load(object sender, EventArgs e) {
            UpdateCurrenciesListView();
        }

        /// <summary>
        /// Rebuilds the whole list on each call; BeginUpdate and EndUpdate keep it from redrawing
        /// once per added item.
        /// </summary>
        public void UpdateCurrenciesListView() {
            CurrenciesListView.BeginUpdate();
            CurrenciesListView.Items.Clear();
            foreach (DataRow row in Currencies.FindAllTable().Rows) {
                ListViewItem itm = new ListViewItem(Convert.ToString(row["title"]));
                // Selection and Delete read this id back with an int cast, so it has to stay a
                // boxed int.
                itm.Tag = Convert.ToInt32(row["id"]);
                itm.SubItems.Add(Convert.ToString(row["shorthand"]));
                itm.SubItems.Add(Convert.ToString(row["symbol"]));
                itm.SubItems.Add(Convert.ToString(row["converted"]));
                CurrenciesListView.Items.Add(itm);
            }
            CurrenciesListView.EndUpdate();
        }

        private void CurrenciesListView_SelectedIndexChanged(object sender, EventArgs e) {
            // The event also fires when the selection becomes empty, for instance from New
            // clearing it; returning here leaves the fields as they are.
            if (CurrenciesListView.SelectedItems.Count == 0) {
                return;
            }
            Currency c = new Currency((int)CurrenciesListView.SelectedItems[0].Tag);
            currencyId = c.Id;
            TitleTextBox.Text = c.Title;
            ShorthandTextBox.Text = c.Shorthand;
            SymbolTextBox.Text = c.Symbol;
            ConvertedTextBox.Text = c.Converted.ToString();
        }

        private void newToolStripButton_Click(object sender, EventArgs e) {
            // Clearing the selection raises SelectedIndexChanged with nothing selected, which
            // returns early, so the blank fields set below are kept.
            CurrenciesListView.SelectedItems.Clear();
            currencyId = -1;
            TitleTextBox.Text = "";
            ShorthandTextBox.Text = "";
            SymbolTextBox.Text = "";
            ConvertedTextBox.Text = "0";
            TitleTextBox.Focus();
        }

        private void saveToolStripButton_Click(object sender, EventArgs e) {
            decimal converted;
            // On a parse failure nothing is saved and currencyId is left unchanged.
            if (!decimal.TryParse(ConvertedTextBox.Text, out converted)) {
                MessageBox.Show("Converted should contain only digits and the decimal separator.");
                return;
            }
            if (currencyId == -1) {
                Hashtable row = new Hashtable();
                row["Title"] = TitleTextBox.Text;
                row["Shorthand"] = ShorthandTextBox.Text;
                row["Symbol"] = SymbolTextBox.Text;
                row["Converted"] = converted;
                Currency c = new Currency(row);
                // If Save returns false, currencyId stays -1 and the next Save tries another
                // insert.
                if (c.Save()) {
                    // A second Save now updates this currency instead of adding another.
                    currencyId = c.Id;
                }
            } else {
                Currency c = new Currency(currencyId);
                c.Title = TitleTextBox.Text;
                c.Shorthand = ShorthandTextBox.Text;
                c.Symbol = SymbolTextBox.Text;
                c.Converted = converted;
                c.Update();
            }
            UpdateCurrenciesListView();
        }

        /// <summary>
        /// A currency that accounts use is kept, and the user is told why.
        /// </summary>
        private void deleteToolStripButton_Click(object sender, EventArgs e) {
            if (CurrenciesListView.SelectedItems.Count == 0) {
                return;
            }
            Currency c = new Currency((int)CurrenciesListView.SelectedItems[0].Tag);
            // A positive count means the currency is still in use by at least one account.
            if (c.Accounts > 0) {
                MessageBox.Show("The currency \"" + c.Title + "\" is used by " + c.Accounts + " account(s), so it cannot be deleted.",
                    "Delete Currency", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Currencies.Delete(c.Id.ToString());
            // Resets currencyId to -1 so that a later Save inserts a new currency instead of
            // updating the deleted id.
            newToolStripButton_Click(sender, e);
            UpdateCurrenciesListView();
        }

        private void closeToolStripButton_Click(object sender, EventArgs e) {
            this.Close();
        }
    }
}
