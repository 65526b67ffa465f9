/*
 * UI-level tests that drive the main window and its account, backup and currency dialogs against a
 * database rebuilt by TestDb.Fresh at the start of each test. Reflect reaches private controls and
 * click handlers. Modal message boxes are answered by Windows Forms timers that poll
 * Application.OpenForms from inside the blocking loop. WithTrialEnd makes the copy unregistered
 * with a chosen trial end for the call that shows Form1, and restores the saved settings
 * afterwards.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using obnevio.Activation;
using obnevio.Backup;
using obnevio.Properties;
using Xunit;

namespace obnevio.Tests
{
    public class Form1Tests
    {


        /// <summary>
        /// Acts on the first open form that matches, from inside whatever modal loop is running. The
        /// timer stops once it has acted.
        /// </summary>
        static Timer When(Func<Form, bool> match, Action<Form> act)
        {
            // A Windows Forms timer raises Tick on the UI thread, so it still fires every 100 ms
            // while a modal dialog blocks the test.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                if (form != null)
                {
                    // Stopping before act keeps a later tick from matching the same form while act
                    // runs. It also leaves Enabled false, which Done reads as proof that a match
                    // happened.
                    t.Stop();
                    act(form);
                }
            };
            t.Start();
            return t;
        }

        /// <summary>
        /// Whether the timer has acted. It is stopped either way, so it cannot act in a later test.
        /// </summary>
        static bool Done(Timer t)
        {
            // Disposing a timer that never matched stops it from clicking a dialog in a later
            // test.
            bool done = !t.Enabled;
            t.Dispose();
            return done;
        }

        static Timer Answer(string button)
        {
            // Ampersands are stripped because they mark mnemonics in button text, so "&Yes"
            // matches "Yes". First throws if no button carries that label.
            return When(f => f.GetType().Name == "MessageBoxForm",
                f => f.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick());
        }

        /// <summary>
        /// Runs test as an unregistered copy whose trial ends at trialEnd, then puts the settings
        /// back. A TrialEnd that is set is not saved by Form1's Load.
        /// </summary>
        static void WithTrialEnd(DateTime trialEnd, Action test)
        {
            // Both values are captured before the try, so the finally restores them even when the
            // test throws.
            bool registered = Settings.Default.IsRegistered;
            DateTime end = Settings.Default.TrialEnd;
            try
            {
                Settings.Default.IsRegistered = false;
                Settings.Default.TrialEnd = trialEnd;
                test();
            }
            finally
            {
                Settings.Default.IsRegistered = registered;
                Settings.Default.TrialEnd = end;
            }
        }

        static Currency SaveCurrency(string title, string shorthand)
        {
            Hashtable row = new Hashtable();
            row["Title"] = title;
            row["Shorthand"] = shorthand;
            row["Symbol"] = "";
            Currency c = new Currency(row);
            c.Save();
            return c;
        }

        [Fact]
        public void AccountSavedThroughTheDialogShowsInTheListWithItsCurrency()
        {
            TestDb.Fresh();
            SaveCurrency("Euro", "EUR");
            SaveCurrency("US Dollar", "USD");
            using (Form1 f = new Form1())
            {
                // A trial end one day ahead keeps Load on the normal path.
                WithTrialEnd(DateTime.Now.AddDays(1), f.Show);
                ListView list = (ListView)Reflect.Field<object>(f, "AccountsListView");

                EditAccountForm dialog = new EditAccountForm(f);
                dialog.Show();
                ((TextBox)Reflect.Field<object>(dialog, "TitleTextBox")).Text = "Wallet";
                // Reflect.Call passes a null sender and a CancelEventArgs, so the handler runs as
                // if the toolbar button were clicked.
                Reflect.Call(dialog, "saveToolStripButton_Click");
                // EUR is expected even though no currency was picked for the new account.
                Assert.Equal(new[] { "Wallet", "EUR" }, new[] { list.Items[0].Text, list.Items[0].SubItems[1].Text });

                // The item's Tag holds the account id as an int, so the dialog opens for editing.
                dialog = new EditAccountForm((int)list.Items[0].Tag, f);
                dialog.Show();
                ((TextBox)Reflect.Field<object>(dialog, "TitleTextBox")).Text = "Cash";
                ((ComboBox)Reflect.Field<object>(dialog, "CurrencyComboBox")).SelectedIndex = 1;
                Reflect.Call(dialog, "saveToolStripButton_Click");
                Assert.Equal(new[] { "Cash", "USD" }, new[] { list.Items[0].Text, list.Items[0].SubItems[1].Text });
                // A single item shows that the edit replaced the row rather than adding one.
                Assert.Single(list.Items);
            }
        }

        [Fact]
        public void ListFollowsADeleteAndABackupRestore()
        {
            TestDb.Fresh();
            // Removing old backups makes Items[0] in BackupsListView the backup taken by this
            // test.
            string backups = Path.Combine(Application.StartupPath, "Backups");
            if (Directory.Exists(backups))
                Directory.Delete(backups, true);
            new Account { Title = "Wallet", CurrencyId = SaveCurrency("Euro", "EUR").Id }.Save();
            using (Form1 f = new Form1())
            using (BackupForm b = new BackupForm(f))
            {
                WithTrialEnd(DateTime.Now.AddDays(1), f.Show);
                ListView list = (ListView)Reflect.Field<object>(f, "AccountsListView");
                b.Show();
                b.BackupNow();

                list.Items[0].Selected = true;
                // The timer starts before the handler because the confirmation blocks until it is
                // answered.
                Timer yes = Answer("Yes");
                Reflect.Call(f, "deleteAccountToolStripButton_Click");
                Assert.True(Done(yes));
                Assert.Empty(list.Items);

                ((ListView)Reflect.Field<object>(b, "BackupsListView")).Items[0].Selected = true;
                Timer ok = Answer("OK");
                b.RestoreSelectedBackup();
                Assert.True(Done(ok));
                // After the restore, the list shows the deleted account again.
                Assert.Equal("Wallet", list.Items[0].Text);
            }
            Directory.Delete(backups, true);
        }

        [Fact]
        public void UsedCurrencyIsNotDeleted()
        {
            TestDb.Fresh();
            Currency used = SaveCurrency("Euro", "EUR");
            SaveCurrency("US Dollar", "USD");
            new Account { Title = "Wallet", CurrencyId = used.Id }.Save();
            using (CurrenciesForm form = new CurrenciesForm())
            {
                form.Show();
                ListView list = (ListView)Reflect.Field<object>(form, "CurrenciesListView");

                // Euro is used by Wallet, so deleting it only brings up a message box, which is
                // answered with OK.
                list.Items[0].Selected = true;
                Timer ok = Answer("OK");
                Reflect.Call(form, "deleteToolStripButton_Click");
                Assert.True(Done(ok));
                list.Items[1].Selected = true;
                // No timer is set, so deleting the unused currency must not open a dialog that
                // waits for input.
                Reflect.Call(form, "deleteToolStripButton_Click");
            }
            Assert.Equal(new object[] { "Euro" }, Currencies.FindAllTable().Rows.Cast<DataRow>().Select(r => r["title"]));
        }

        [Fact]
        public void ExpiredTrialShowsTrialExpiredFormAndClosesTheMainWindow()
        {
            TestDb.Fresh();
            // There is no using block, because the form is expected to dispose itself.
            Form1 f = new Form1();
            Timer expired = When(form => form is TrialExpiredForm, form => form.Close());
            // A trial end one day in the past drives Load into the expired path.
            WithTrialEnd(DateTime.Now.AddDays(-1), f.Show);
            Assert.True(Done(expired));
            Assert.True(f.IsDisposed);
        }
    }
}
