/*
 * Exercises BackupForm on a database prepared by TestDb.Fresh. It first deletes the Backups folder
 * under the startup path, so only files made here are seen. BackupNow writes a byte-for-byte copy
 * of the db file and lists it with its type and full path in sub-items 1 and 2. A copy whose write
 * time is set ten days back is then judged against a seven-day limit. Finally, the remaining
 * manual backup is deleted through the list's selection.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using obnevio.Backup;
using Xunit;

namespace obnevio.Tests
{
    public class BackupTests
    {

        [Fact]
        public void BackupsAreListedDeletedAndCleanedUpByAge()
        {
            TestDb.Fresh();
            string backups = Path.Combine(Application.StartupPath, "Backups");
            if (Directory.Exists(backups))
                Directory.Delete(backups, true);
            using (BackupForm form = new BackupForm(new Form1()))
            {
                form.Show();
                ListView list = Reflect.Field<ListView>(form, "BackupsListView");
                form.BackupNow();
                string manual = Directory.GetFiles(backups).Single();
                Assert.Equal(File.ReadAllBytes(Path.Combine(Application.StartupPath, "db")), File.ReadAllBytes(manual));
                Assert.Equal(new[] { "Manual", manual }, new[] { list.Items[0].SubItems[1].Text, list.Items[0].SubItems[2].Text });

                // A backup older than the days in the box is highlighted, counted and deleted by Apply.
                string old = Path.Combine(backups, "01.01.2020.01.00.00.0000.Automatic.backup");
                File.Copy(manual, old);
                File.SetLastWriteTime(old, DateTime.Now.AddDays(-10));
                Reflect.Field<TextBox>(form, "OlderThanTextBox").Text = "7";
                // The highlight and the count appear only after UpdateBackupsListView rebuilds the
                // list with the new limit.
                form.UpdateBackupsListView();
                ListViewItem oldItem = list.Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == old);
                Assert.Equal("Automatic", oldItem.SubItems[1].Text);
                Assert.NotEqual(System.Drawing.Color.White, oldItem.BackColor);
                Assert.Equal("(1 files will be deleted)", Reflect.Field<Label>(form, "filesToBeDeletedLabel").Text);
                Reflect.Call(form, "applyCleanupButton_Click");
                Assert.Equal(new[] { manual }, Directory.GetFiles(backups));

                list.Items[0].Selected = true;
                form.DeleteSelectedBackupsListViewItems();
                Assert.Empty(Directory.GetFiles(backups));
                Assert.Empty(list.Items);
            }
        }
    }
}
