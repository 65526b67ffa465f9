using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace obnevio
{
    /// <summary>
    /// One account's operations, narrowed by the filters of Operations.Filter.
    /// </summary>
    public partial class AccountForm : Form
    {
        private int accountId;

        public AccountForm(int accountId)
        {
            this.accountId = accountId;
            InitializeComponent();
        }

        private void AccountForm_Load(object sender, EventArgs e)
        {
            this.Text = toolStripLabel1.Text = new Account(accountId).Title;
            SetupFilters();
            UpdateOperationsListView();
        }

        /// <summary>
        /// Resets the filters so that every operation of the account shows: from the date of its
        /// first operation (or of the account's creation when it has none) to today, newest first.
        /// </summary>
        public void SetupFilters()
        {
            KeywordsBox.Text = "";
            DataTable operations = Operations.Filter(accountId, "", DateTime.MinValue, DateTime.MaxValue, "", "", "", "", "Date", "Ascending");
            if (operations.Rows.Count > 0)
                DateFromPicker.Value = Convert.ToDateTime(operations.Rows[0]["Date"]);
            else
                DateFromPicker.Value = new Account(accountId).Created.Date;
            DateToPicker.Value = DateTime.Today;
            ReceivedFromBox.Text = "";
            ReceivedToBox.Text = "";
            SpentFromBox.Text = "";
            SpentToBox.Text = "";
            SortByComboBox.SelectedItem = "Date";
            OrderComboBox.SelectedItem = "Descending";
        }

        public void UpdateOperationsListView()
        {
            DataTable operations = Operations.Filter(accountId, KeywordsBox.Text, DateFromPicker.Value, DateToPicker.Value, ReceivedFromBox.Text, ReceivedToBox.Text, SpentFromBox.Text, SpentToBox.Text, SortByComboBox.Text, OrderComboBox.Text);
            OperationsListView.BeginUpdate();
            OperationsListView.Items.Clear();
            foreach (DataRow row in operations.Rows)
            {
                ListViewItem itm = new ListViewItem(row["Date"].ToString());
                itm.SubItems.Add(row["Description"].ToString());
                itm.SubItems.Add(Amount(row["Received"]));
                itm.SubItems.Add(Amount(row["Spent"]));
                itm.SubItems.Add(Amount(row["Balance"]));
                // Edit and Delete read the operation's id back from the Tag.
                itm.Tag = Convert.ToInt32(row["Id"]);
                OperationsListView.Items.Add(itm);
            }
            OperationsListView.EndUpdate();

            DataRow stats = Operations.FilterStats(accountId, KeywordsBox.Text, DateFromPicker.Value, DateToPicker.Value, ReceivedFromBox.Text, ReceivedToBox.Text, SpentFromBox.Text, SpentToBox.Text, SortByComboBox.Text, OrderComboBox.Text).Rows[0];
            StatsLabel.Text = "Operations: " + stats["OperationsCount"] + "    Received: " + Amount(stats["Received"]) + "    Spent: " + Amount(stats["Spent"]) + "    Balance: " + Amount(stats["Balance"]);
        }

        /// <summary>
        /// The sums of FilterStats are DBNull when no operation matches; they show as 0.
        /// </summary>
        private static string Amount(object value)
        {
            return (value == DBNull.Value ? 0 : Convert.ToDecimal(value)).ToString("N2");
        }

        private void ApplyButton_Click(object sender, EventArgs e)
        {
            UpdateOperationsListView();
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            // The same check as EditOperationForm: both boxes are validated before anything is saved.
            ReceivedBox_Validating(this.ReceivedBox, new CancelEventArgs());
            SpentBox_Validating(this.SpentBox, new CancelEventArgs());
            if ((this.NewOperationErrorProvider.GetError(this.ReceivedBox) + this.NewOperationErrorProvider.GetError(this.SpentBox)).Length != 0)
            {
                MessageBox.Show("Please fix all errors before continuing.");
                return;
            }
            Operation oper = new Operation();
            oper.Description = this.DescriptionBox.Text;
            oper.Date = this.DatePicker.Value;
            oper.Received = Math.Abs(decimal.Parse(this.ReceivedBox.Text, NumberStyles.Currency));
            oper.Spent = Math.Abs(decimal.Parse(this.SpentBox.Text, NumberStyles.Currency));
            oper.AccountId = accountId;
            oper.Save();
            this.DescriptionBox.Text = "";
            this.ReceivedBox.Text = "0";
            this.SpentBox.Text = "0";
            SetupFilters();
            UpdateOperationsListView();
        }

        private void ReceivedBox_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                decimal.Parse(ReceivedBox.Text, NumberStyles.Currency);
                this.NewOperationErrorProvider.SetError(ReceivedBox, "");
            }
            catch (Exception)
            {
                this.NewOperationErrorProvider.SetError(ReceivedBox, "Received should contain only digits and the decimal separator.");
            }
        }

        private void SpentBox_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                decimal.Parse(SpentBox.Text, NumberStyles.Currency);
                this.NewOperationErrorProvider.SetError(SpentBox, "");
            }
            catch (Exception)
            {
                this.NewOperationErrorProvider.SetError(SpentBox, "Spent should contain only digits and the decimal separator.");
            }
        }

        private void editToolStripButton_Click(object sender, EventArgs e)
        {
            // EditOperationForm resets the filters and refreshes this list after it saves. The
            // dialogs are disposed once closed; under Mono one left to the finalizer can crash the
            // program when it exits.
            if (OperationsListView.SelectedItems.Count == 1)
                using (EditOperationForm edit = new EditOperationForm((int)OperationsListView.SelectedItems[0].Tag, this))
                    edit.ShowDialog(this);
        }

        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            if (OperationsListView.SelectedItems.Count == 1 && MessageBox.Show("Delete the selected operation?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Operations.Delete((int)OperationsListView.SelectedItems[0].Tag);
                UpdateOperationsListView();
            }
        }

        private void importToolStripButton_Click(object sender, EventArgs e)
        {
            using (Import import = new Import(accountId, this))
                import.ShowDialog(this);
            // Import refreshes the list with the filters as they are, which can leave out rows
            // dated before them, so the filters are reset once it closes.
            SetupFilters();
            UpdateOperationsListView();
        }

        private void closeToolStripButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
