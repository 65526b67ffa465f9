/*
 * Shows the backup copies of the "db" file kept in a Backups folder under the startup path, and
 * lets the user make new copies, restore one, delete selected ones, or delete those older than a
 * number of days. UpdateBackupsListView rebuilds the list from the folder into three columns:
 * creation time, Automatic or Manual, and full path. The other methods read those columns back,
 * parsing column 0 as a date and using column 2 as the file path. Every action that changes the
 * folder ends by calling UpdateBackupsListView, which in turn calls CheckBackupAges to shade and
 * count the old entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace obnevio.Backup
{
    public partial class BackupForm : Form
    {
        /// <summary>
        /// Fixed when the form is created; every backup is written to, listed from and deleted in
        /// this folder.
        /// </summary>
        DirectoryInfo backupFolder = 
            new DirectoryInfo(Path.Combine(Application.StartupPath, "Backups"));

        /// <summary>
        /// Set to true by UpdateBackupsListView when any backup is older than the limit. Nothing
        /// shown sets it back, so every later refresh expands the clean-up panel again.
        /// </summary>
        private bool collapseCleanUpPanel;
        [DefaultValue(false)]
        [Category("Layout")]
        public bool CollapseCleanUpPanel
        {
            get { return collapseCleanUpPanel; }
            set { collapseCleanUpPanel = value; }
        }

        public BackupForm()
        {
            InitializeComponent();
        }

        private void BackupForm_Load(object sender, EventArgs e)
        {
            // The folder must exist before listing, because GetFiles throws on a missing
            // directory.
            CheckBackupsFolder();
            UpdateBackupsListView();
        }

        public void CheckBackupsFolder()
        {
            if (!backupFolder.Exists)
            {
                backupFolder.Create();
            }
        }

        public void UpdateBackupsListView()
        {
            // Suppresses redrawing while the items are rebuilt; EndUpdate below repaints once.
            BackupsListView.BeginUpdate();
            BackupsListView.Items.Clear();
            
            ListViewItem itm;
            foreach (FileInfo file in backupFolder.GetFiles())
            {
                // Exact, case-sensitive match. A file named like "x.Automatic.backup" still
                // qualifies, since Extension is only the last part.
                if (file.Extension == ".backup")
                {
                    // Column 0 uses the full date/time pattern. CheckBackupAges and the clean-up
                    // button parse this text back with Convert.ToDateTime, so it must parse under
                    // the current culture.
                    itm = new ListViewItem(file.CreationTime.ToString("F"));
                    itm.UseItemStyleForSubItems = true;
                    // RestoreSelectedBackup puts "Automatic" in the names of its safety copies.
                    if (file.Name.Contains("Automatic"))
                    {
                        itm.SubItems.Add(
                            new ListViewItem.ListViewSubItem(itm, "Automatic"));
                    }
                    else
                    {
                        itm.SubItems.Add(
                            new ListViewItem.ListViewSubItem(itm, "Manual"));
                    }
                    // Column 2 holds the full path, which the delete, restore and open-location
                    // actions read.
                    itm.SubItems.Add(
                        new ListViewItem.ListViewSubItem(itm, file.FullName));
                    
                    try
                    {
                        // For example, a file 10 days old with "7" in the box gives 10 > 7, which
                        // sets the flag. A non-numeric box makes Convert throw, and the catch
                        // skips only the flag, not the item.
                        TimeSpan bckupAge = DateTime.Now - file.CreationTime;
                        if (bckupAge.TotalDays > Convert.ToInt32(OlderThanTextBox.Text))
                        {
                            CollapseCleanUpPanel = true;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    
                    BackupsListView.Items.Add(itm);
                }
            }
            // When the list is empty, the resize below switches to header width so the columns
            // stay readable.
            BackupsListView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            // Sorts descending by the item text, which compares the formatted dates as strings
            // rather than by time.
            BackupsListView.Sort();

            // Runs after all items are added so that the fresh items get shaded and counted.
            CheckBackupAges();

            if (BackupsListView.Items.Count == 0)
            {
                BackupsListView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
            BackupsListView.EndUpdate();

            if (CollapseCleanUpPanel)
            {
                CleanUpPanel.Collapsed = false;    
            }
            
        }
        
        /// <summary>
        /// Backs up the database to the Backups folder.
        /// </summary>
        public void BackupNow()
        {
            FileInfo file = new FileInfo(Path.Combine(Application.StartupPath, "db"));
            // The name comes from the local time with a 12-hour "hh" clock. If the name already
            // exists, the copy overwrites it.
            string fileName = DateTime.Now.ToString("MM.dd.yyyy.hh.mm.ss.ffff") + ".backup";
            file.CopyTo(Path.Combine(backupFolder.FullName, fileName), true);
            UpdateBackupsListView();
        }

        /// <summary>
        /// Backs up the given file to the Backups folder.
        /// </summary>
        public void BackupNow(FileInfo file)
        {
            // Unlike the overload above, this one does not refresh the list.
            string fileName = DateTime.Now.ToString("MM.dd.yyyy.hh.mm.ss.ffff") + ".backup";
            file.CopyTo(Path.Combine(backupFolder.FullName, fileName), true);
        }

        private void BackupNowToolStripButton_Click(object sender, EventArgs e)
        {
            BackupNow();
        }

        /// <summary>
        /// Deletes all selected in BackupsListView Items.
        /// </summary>
        public void DeleteSelectedBackupsListViewItems()
        {
            // With nothing selected, it returns without refreshing.
            if (BackupsListView.SelectedItems.Count == 0)
            {
                return;
            }
            else
            {
                FileInfo file;
                foreach (ListViewItem itm in BackupsListView.SelectedItems)
                {
                    // Each delete is in its own try, so one failing file does not stop the rest.
                    // The refresh below shows whatever remains.
                    try
                    {
                        file = new FileInfo(itm.SubItems[2].Text);
                        file.Delete();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            UpdateBackupsListView();
        }



        private void DeleteSelectedToolStripButton_Click(object sender, EventArgs e)
        {
            DeleteSelectedBackupsListViewItems();
        }

        private void OlderThanTextBox_TextChanged(object sender, EventArgs e)
        {
            CheckBackupAges();            
        }

        private void BackupContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // Enabled only for exactly one selection, because the click handler reads
            // SelectedItems[0].
            openFileLocationToolStripMenuItem.Enabled = 
                BackupsListView.SelectedItems.Count == 1;
        }

        private void openFileLocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The "/select," argument opens the folder with the file highlighted.
            System.Diagnostics.Process.Start("explorer.exe", 
                "/select," + BackupsListView.SelectedItems[0].SubItems[2].Text);
        }

        private void applyCleanupButton_Click(object sender, EventArgs e)
        {
            TimeSpan bckupAge;
            FileInfo bckup;
            foreach (ListViewItem itm in BackupsListView.Items)
            {
                try
                {
                    // Age comes from the parsed column 0 text, not from the file. Rows that fail
                    // to parse, or a non-number in the box, are skipped.
                    bckupAge = DateTime.Now - Convert.ToDateTime(itm.SubItems[0].Text);
                    if (bckupAge.TotalDays > Convert.ToInt32(OlderThanTextBox.Text))
                    {
                        bckup = new FileInfo(itm.SubItems[2].Text);
                        bckup.Delete();
                    }
                }
                catch (Exception)
                {
                }
            }
            UpdateBackupsListView();
        }
        
        /// <summary>
        /// Looks for backup files older than X day specified 
        ///in the OlderThanTextBox and highlights their entries in 
        ///the BackupsListView.
        /// </summary>
        public void CheckBackupAges()
        {
            // With "7" in the box, an 8.5-day-old entry is shaded gray and counted, while a
            // 3-day-old one stays white. Non-integer box text leaves every entry white with a
            // count of 0.
            int willBeDeleted = 0;
            TimeSpan bckupAge;
            foreach (ListViewItem itm in BackupsListView.Items)
            {
                
                try
                {
                    bckupAge = DateTime.Now - Convert.ToDateTime(itm.SubItems[0].Text);
                    if (bckupAge.TotalDays > Convert.ToInt32(OlderThanTextBox.Text))
                    {
                        itm.BackColor = Color.FromArgb(225, 225, 225);
                        willBeDeleted = willBeDeleted + 1;
                    }
                    else
                    {
                        itm.BackColor = Color.White;
                    }
                }
                catch (Exception)
                {
                    itm.BackColor = Color.White;
                }

            }
            filesToBeDeletedLabel.Text = "(" + willBeDeleted.ToString() + " files will be deleted)";
        }
                

        /// <summary>
        /// Creates a new copy of the current database file and replaces 
        /// it with the database file defined in the BackupsListView.
        /// </summary>
        public void RestoreSelectedBackup()
        {
            
            // Acts only when exactly one backup is selected.
            if (BackupsListView.SelectedItems.Count != 1)
            {
                return;
            }
            FileInfo dbFile = new FileInfo(Path.Combine(Application.StartupPath, "db"));
            try
            {
                // The current db is copied to an ".Automatic.backup" file before the backup
                // overwrites it, so the previous state can be restored later. If that first copy
                // throws, db is not touched.
                FileInfo bckupFile = new FileInfo(BackupsListView.SelectedItems[0].SubItems[2].Text);
                string fileName = DateTime.Now.ToString("MM.dd.yyyy.hh.mm.ss.ffff") + ".Automatic.backup";
                dbFile.CopyTo(Path.Combine(backupFolder.FullName, fileName), true);
                bckupFile.CopyTo(dbFile.FullName, true);
                UpdateBackupsListView();
                MessageBox.Show("The backup from " + 
                    bckupFile.CreationTime.ToString("F") + 
                    " was successfuly restored.");
                // Asks the form passed to the constructor to refresh its accounts list after the
                // restore.
                f.UpdateAccountsListView();
            }
            catch (Exception)
            {
                MessageBox.Show("The selected backup could not be restored.");
                return;
            }
        }

        private void restoreSelectedToolStripButton_Click(object sender, EventArgs e)
        {
            RestoreSelectedBackup();
        }

        private void closeToolStripButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Assigned only by the constructor below; the parameterless constructor leaves it null.
        /// </summary>
        private Form1 f;
        /// <summary>
        /// Keeps the given Form1 so that RestoreSelectedBackup can tell it to update after a
        /// restore.
        /// </summary>
        public BackupForm(Form1 f)
        {
            InitializeComponent();
            this.f = f;
        }
    }
}
