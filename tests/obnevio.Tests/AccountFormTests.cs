/*
 * Drives AccountForm and the Import dialog against a test database prepared by TestDb.Fresh. It
 * sets their private controls through Reflect and calls their click handlers directly. Each test
 * saves an account and most add operations, then open the form and check the description column
 * and the totals in the status label. Message boxes and dialogs are answered by WhenOpen. It must
 * be armed before the call that opens them, because that call blocks until they close.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace obnevio.Tests
{
    public class AccountFormTests
    {
        /// <summary>
        /// TestDb.Fresh runs before the account is saved. The Id read after Save is the one every
        /// later call in the test uses.
        /// </summary>
        static int NewAccount()
        {
            TestDb.Fresh();
            Account account = new Account();
            account.Title = "Test";
            account.Save();
            return account.Id;
        }

        static void AddOperation(int accountId, string description, decimal received, decimal spent, DateTime date)
        {
            Operation oper = new Operation();
            oper.Description = description;
            oper.Received = received;
            oper.Spent = spent;
            oper.Date = date;
            oper.AccountId = accountId;
            oper.Save();
        }



        static string[] Descriptions(AccountForm f)
        {
            // Sub-item 1 holds the description, and the rows come in the order the list shows
            // them.
            return Reflect.Field<ListView>(f, "OperationsListView").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
        }

        static string Stats(AccountForm f)
        {
            return Reflect.Field<ToolStripStatusLabel>(f, "StatsLabel").Text;
        }

        /// <summary>
        /// Runs act on the first open form that matches, from a timer, so that a modal dialog or
        /// message box can be driven while it is shown.
        /// </summary>
        static void WhenOpen(Func<Form, bool> match, Action<Form> act)
        {
            // A WinForms Timer ticks through the UI thread's message loop, and a modal dialog or
            // message box pumps its own loop. So the tick still fires while the call that opened
            // the dialog blocks.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // Until a matching form exists, FirstOrDefault gives null and the timer simply
                // polls again 100 ms later.
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                if (form != null)
                {
                    // The timer is disposed before act runs, so an act that takes long or opens
                    // another dialog cannot trigger a second tick on the same form.
                    timer.Dispose();
                    act(form);
                }
            };
            timer.Start();
        }

        [Fact]
        public void Filters_NarrowTheListAndTheTotals()
        {
            int acc = NewAccount();
            AddOperation(acc, "rent june", 0, 500, new DateTime(2024, 6, 1, 9, 0, 0));
            AddOperation(acc, "salary june", 2000, 0, new DateTime(2024, 6, 28));
            AddOperation(acc, "rent july", 0, 500, new DateTime(2024, 7, 1));
            using (AccountForm f = new AccountForm(acc))
            {
                f.Show();
                // The list shows the newest operation first.
                Assert.Equal(new[] { "rent july", "salary june", "rent june" }, Descriptions(f));
                // Received is 2000, spent is 500 + 500 = 1000, and the balance is 2000 - 1000 =
                // 1000, each in the current culture's N2 format.
                Assert.Equal("Operations: 3    Received: " + 2000m.ToString("N2") + "    Spent: " + 1000m.ToString("N2") + "    Balance: " + 1000m.ToString("N2"), Stats(f));

                Reflect.Field<TextBox>(f, "KeywordsBox").Text = "rent";
                // The filter boxes take effect only when the Apply handler runs.
                Reflect.Call(f, "ApplyButton_Click");
                Assert.Equal(new[] { "rent july", "rent june" }, Descriptions(f));
                Assert.StartsWith("Operations: 2    Received: " + 0m.ToString("N2") + "    Spent: " + 1000m.ToString("N2"), Stats(f));

                // Moving the end date before the later rent leaves only the earlier one, with 500
                // spent.
                Reflect.Field<DateTimePicker>(f, "DateToPicker").Value = new DateTime(2024, 6, 30);
                Reflect.Call(f, "ApplyButton_Click");
                Assert.Equal(new[] { "rent june" }, Descriptions(f));
                Assert.StartsWith("Operations: 1    Received: " + 0m.ToString("N2") + "    Spent: " + 500m.ToString("N2"), Stats(f));

                // No match: the sums come back as DBNull and show as 0.
                Reflect.Field<TextBox>(f, "KeywordsBox").Text = "nothing";
                Reflect.Call(f, "ApplyButton_Click");
                Assert.Empty(Descriptions(f));
                Assert.Equal("Operations: 0    Received: " + 0m.ToString("N2") + "    Spent: " + 0m.ToString("N2") + "    Balance: " + 0m.ToString("N2"), Stats(f));

                // After these two calls the list holds all three rows again, so the filters no
                // longer narrow it.
                f.SetupFilters();
                f.UpdateOperationsListView();
                Assert.Equal(3, Descriptions(f).Length);
            }
        }

        [Fact]
        public void NewOperationAndEdit_ChangeTheListTotalsAndBalance()
        {
            int acc = NewAccount();
            AddOperation(acc, "salary", 1000, 0, new DateTime(2024, 5, 1));
            using (AccountForm f = new AccountForm(acc))
            {
                f.Show();
                // An amount that does not parse is refused with a message and nothing is saved.
                bool messageShown = false;
                // This is armed before AddButton_Click, whose message box blocks. The box is found
                // by its type name and closed.
                WhenOpen(m => m.GetType().Name.Contains("MessageBox"), m => { messageShown = true; m.Close(); });
                Reflect.Field<TextBox>(f, "SpentBox").Text = "abc";
                Reflect.Call(f, "AddButton_Click");
                Assert.True(messageShown);
                // The error text stays on SpentBox after the message box is closed.
                Assert.Equal("Spent should contain only digits and the decimal separator.", Reflect.Field<ErrorProvider>(f, "NewOperationErrorProvider").GetError(Reflect.Field<TextBox>(f, "SpentBox")));
                Assert.Equal(new[] { "salary" }, Descriptions(f));

                Reflect.Field<TextBox>(f, "DescriptionBox").Text = "coffee";
                // The minus sign is dropped on save: the totals show 4.5 spent, and the balance
                // falls from 1000 to 995.5.
                Reflect.Field<TextBox>(f, "SpentBox").Text = (-4.5m).ToString();
                Reflect.Field<DateTimePicker>(f, "DatePicker").Value = new DateTime(2024, 5, 2);
                Reflect.Call(f, "AddButton_Click");
                Assert.Equal(new[] { "coffee", "salary" }, Descriptions(f));
                Assert.Contains("Spent: " + 4.5m.ToString("N2"), Stats(f));
                Assert.Equal(995.5m, new Account(acc).Balance);

                // A double-click on the row opens EditOperationForm for it.
                Reflect.Field<ListView>(f, "OperationsListView").Items[0].Selected = true;
                // Once the edit form opens, its spent box gets 10 and it is saved, so the balance
                // becomes 1000 - 10 = 990.
                WhenOpen(e => e is EditOperationForm, e => { Reflect.Field<TextBox>(e, "SpentBox").Text = "10"; Reflect.Call(e, "SaveButton_Click"); });
                // OnDoubleClick is taken from Control, where it is declared, and invoked on the
                // list view while the newest row, coffee, is selected.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Reflect.Field<ListView>(f, "OperationsListView"), new object[] { EventArgs.Empty });
                // Sub-item 3 is the spent column of the edited row.
                Assert.Equal(10m.ToString("N2"), Reflect.Field<ListView>(f, "OperationsListView").Items[0].SubItems[3].Text);
                Assert.Contains("Spent: " + 10m.ToString("N2"), Stats(f));
                Assert.Equal(990m, new Account(acc).Balance);
            }
        }

        [Fact]
        public void Import_AddsTheRowsOfACsvWithoutReceived()
        {
            int acc = NewAccount();
            string csv = Path.Combine(Path.GetTempPath(), "obnevio-accountform-import.csv");
            // The import file uses semicolons and three columns, with amounts formatted in the
            // current culture. The other file uses commas and only two columns.
            File.WriteAllText(csv, string.Format("Description;Date;Spent\nbooks;2024-03-01;{0}\ncinema;2024-03-02;{1}\n", 12.5m, 9m));
            string other = Path.Combine(Path.GetTempPath(), "obnevio-accountform-other.csv");
            File.WriteAllText(other, "Description,Date\nbooks,2024-03-01\n");
            using (AccountForm f = new AccountForm(acc))
            {
                f.Show();
                // The Import dialog opened by importToolStripButton_Click blocks, so its whole
                // session runs inside this callback.
                WhenOpen(i => i is Import, i =>
                {
                    Reflect.Field<CheckBox>(i, "chkFirstRow").Checked = true;
                    // In Auto mode each file that is chosen is detected again.
                    foreach (string file in new[] { other, csv })
                    {
                        Reflect.Field<OpenFileDialog>(i, "of1").FileName = file;
                        Reflect.Call(i, "of1_FileOk");
                    }
                    // After the csv is chosen, Auto detection has found its three columns.
                    Assert.Equal(3, Reflect.Field<DataGridView>(i, "dataGridView1").Columns.Count);
                    // Index 2 of cbDelimiter leaves Auto mode. Reloading the csv must still give
                    // the same three headers and the two data rows, not counting the grid's empty
                    // new row.
                    Reflect.Field<ComboBox>(i, "cbDelimiter").SelectedIndex = 2;
                    Reflect.Field<OpenFileDialog>(i, "of1").FileName = csv;
                    Reflect.Call(i, "of1_FileOk");
                    DataGridView preview = Reflect.Field<DataGridView>(i, "dataGridView1");
                    Assert.Equal(new[] { "Description", "Date", "Spent", "books", "cinema" }, preview.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).Concat(preview.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value.ToString())));
                    // For each of the three columns, the same name is selected in both lists
                    // before bEnter_Click is called.
                    foreach (string column in new[] { "Description", "Date", "Spent" })
                    {
                        Reflect.Field<ListView>(i, "lv1").Items.Cast<ListViewItem>().First(it => it.Text == column).Selected = true;
                        Reflect.Field<ListView>(i, "lv2").Items.Cast<ListViewItem>().First(it => it.Text == column).Selected = true;
                        Reflect.Call(i, "bEnter_Click");
                    }
                    Reflect.Call(i, "bImport_Click");
                    i.Close();
                });
                Reflect.Call(f, "importToolStripButton_Click");
                // cinema, the later operation, lists first. Spent is 12.5 + 9 = 21.5, and with no
                // Received column the balance is -21.5.
                Assert.Equal(new[] { "cinema", "books" }, Descriptions(f));
                Assert.Contains("Spent: " + 21.5m.ToString("N2"), Stats(f));
                Assert.Equal(-21.5m, new Account(acc).Balance);

                // A line longer than the header is shown as an error and leaves the preview empty.
                File.WriteAllText(other, "Description,Date\nbooks,2024-03-01,12\n");
                // Import is created directly with the account id and this form, and shown without
                // blocking, so the checks can run right after of1_FileOk.
                using (Import i = new Import(acc, f))
                {
                    i.Show();
                    bool messageShown = false;
                    WhenOpen(m => m.GetType().Name.Contains("MessageBox"), m => { messageShown = true; m.Close(); });
                    Reflect.Field<OpenFileDialog>(i, "of1").FileName = other;
                    Reflect.Call(i, "of1_FileOk");
                    Assert.True(messageShown);
                    Assert.Equal(0, Reflect.Field<DataGridView>(i, "dataGridView1").Columns.Count);
                }
            }
            File.Delete(csv);
            File.Delete(other);
        }
    }
}
