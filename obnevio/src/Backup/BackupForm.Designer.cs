namespace obnevio.Backup
{
    partial class BackupForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupForm));
            this.BackupsListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.BackupContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openFileLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kToolStrip1 = new briderex.kToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.BackupNowToolStripButton = new briderex.kToolStripButton();
            this.restoreSelectedToolStripButton = new briderex.kToolStripButton();
            this.DeleteSelectedToolStripButton = new briderex.kToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripButton = new briderex.kToolStripButton();
            this.CleanUpPanel = new briderex.CollapsiblePanel();
            this.label1 = new System.Windows.Forms.Label();
            this.OlderThanTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.applyCleanupButton = new System.Windows.Forms.Button();
            this.filesToBeDeletedLabel = new System.Windows.Forms.Label();
            this.BackupContextMenuStrip.SuspendLayout();
            this.kToolStrip1.SuspendLayout();
            this.CleanUpPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BackupsListView
            // 
            this.BackupsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader2});
            this.BackupsListView.ContextMenuStrip = this.BackupContextMenuStrip;
            this.BackupsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackupsListView.FullRowSelect = true;
            this.BackupsListView.Location = new System.Drawing.Point(0, 65);
            this.BackupsListView.Name = "BackupsListView";
            this.BackupsListView.ShowGroups = false;
            this.BackupsListView.Size = new System.Drawing.Size(713, 324);
            this.BackupsListView.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.BackupsListView.TabIndex = 0;
            this.BackupsListView.UseCompatibleStateImageBehavior = false;
            this.BackupsListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Created on";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Type";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "File";
            // 
            // BackupContextMenuStrip
            // 
            this.BackupContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFileLocationToolStripMenuItem});
            this.BackupContextMenuStrip.Name = "BackupContextMenuStrip";
            this.BackupContextMenuStrip.Size = new System.Drawing.Size(174, 26);
            this.BackupContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.BackupContextMenuStrip_Opening);
            // 
            // openFileLocationToolStripMenuItem
            // 
            this.openFileLocationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openFileLocationToolStripMenuItem.Image")));
            this.openFileLocationToolStripMenuItem.Name = "openFileLocationToolStripMenuItem";
            this.openFileLocationToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.openFileLocationToolStripMenuItem.Text = "Open File Location";
            this.openFileLocationToolStripMenuItem.Click += new System.EventHandler(this.openFileLocationToolStripMenuItem_Click);
            // 
            // kToolStrip1
            // 
            this.kToolStrip1.BackColor = System.Drawing.Color.Black;
            this.kToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.kToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.BackupNowToolStripButton,
            this.restoreSelectedToolStripButton,
            this.DeleteSelectedToolStripButton,
            this.toolStripSeparator1,
            this.closeToolStripButton});
            this.kToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.kToolStrip1.Name = "kToolStrip1";
            this.kToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.kToolStrip1.Size = new System.Drawing.Size(713, 44);
            this.kToolStrip1.TabIndex = 24;
            this.kToolStrip1.Text = "kToolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.ForeColor = System.Drawing.Color.White;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(54, 41);
            this.toolStripLabel1.Text = "Backups";
            // 
            // BackupNowToolStripButton
            // 
            this.BackupNowToolStripButton.ArrowRightImage = null;
            this.BackupNowToolStripButton.BackColor = System.Drawing.Color.Transparent;
            this.BackupNowToolStripButton.BorderColorInner = System.Drawing.Color.FromArgb(130, 148, 174);
            this.BackupNowToolStripButton.BorderColorOuter = System.Drawing.Color.Black;
            this.BackupNowToolStripButton.ControlText = "Backup Now";
            this.BackupNowToolStripButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BackupNowToolStripButton.GradientLowerColorEnd = System.Drawing.Color.FromArgb(76, 116, 163);
            this.BackupNowToolStripButton.GradientLowerColorEndLight = System.Drawing.Color.Transparent;
            this.BackupNowToolStripButton.GradientLowerColorEndPressed = System.Drawing.Color.Transparent;
            this.BackupNowToolStripButton.GradientLowerColorStart = System.Drawing.Color.FromArgb(20, 30, 47);
            this.BackupNowToolStripButton.GradientLowerColorStartLight = System.Drawing.Color.Transparent;
            this.BackupNowToolStripButton.GradientLowerColorStartPressed = System.Drawing.Color.Transparent;
            this.BackupNowToolStripButton.GradientUpperColorEnd = System.Drawing.Color.FromArgb(55, 67, 88);
            this.BackupNowToolStripButton.GradientUpperColorEndLight = System.Drawing.Color.Transparent;
            this.BackupNowToolStripButton.GradientUpperColorEndPressed = System.Drawing.Color.Transparent;
            this.BackupNowToolStripButton.GradientUpperColorStart = System.Drawing.Color.FromArgb(147, 152, 170);
            this.BackupNowToolStripButton.GradientUpperColorStartLight = System.Drawing.Color.Transparent;
            this.BackupNowToolStripButton.GradientUpperColorStartPressed = System.Drawing.Color.Transparent;
            this.BackupNowToolStripButton.Icon = ((System.Drawing.Image)(resources.GetObject("BackupNowToolStripButton.Icon")));
            this.BackupNowToolStripButton.Name = "BackupNowToolStripButton";
            this.BackupNowToolStripButton.NormalForeColor = System.Drawing.Color.White;
            this.BackupNowToolStripButton.OnClickForeColor = System.Drawing.Color.Empty;
            this.BackupNowToolStripButton.OnHoverColor = true;
            this.BackupNowToolStripButton.OnHoverForeColor = System.Drawing.Color.White;
            this.BackupNowToolStripButton.Padding = new System.Windows.Forms.Padding(10);
            this.BackupNowToolStripButton.Size = new System.Drawing.Size(106, 41);
            this.BackupNowToolStripButton.Text = "New Ope";
            this.BackupNowToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageBeforeText;
            this.BackupNowToolStripButton.Click += new System.EventHandler(this.BackupNowToolStripButton_Click);
            // 
            // restoreSelectedToolStripButton
            // 
            this.restoreSelectedToolStripButton.ArrowRightImage = null;
            this.restoreSelectedToolStripButton.BackColor = System.Drawing.Color.Transparent;
            this.restoreSelectedToolStripButton.BorderColorInner = System.Drawing.Color.FromArgb(130, 148, 174);
            this.restoreSelectedToolStripButton.BorderColorOuter = System.Drawing.Color.Black;
            this.restoreSelectedToolStripButton.ControlText = "Restore Selected";
            this.restoreSelectedToolStripButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.restoreSelectedToolStripButton.GradientLowerColorEnd = System.Drawing.Color.FromArgb(76, 116, 163);
            this.restoreSelectedToolStripButton.GradientLowerColorEndLight = System.Drawing.Color.Transparent;
            this.restoreSelectedToolStripButton.GradientLowerColorEndPressed = System.Drawing.Color.Transparent;
            this.restoreSelectedToolStripButton.GradientLowerColorStart = System.Drawing.Color.FromArgb(20, 30, 47);
            this.restoreSelectedToolStripButton.GradientLowerColorStartLight = System.Drawing.Color.Transparent;
            this.restoreSelectedToolStripButton.GradientLowerColorStartPressed = System.Drawing.Color.Transparent;
            this.restoreSelectedToolStripButton.GradientUpperColorEnd = System.Drawing.Color.FromArgb(55, 67, 88);
            this.restoreSelectedToolStripButton.GradientUpperColorEndLight = System.Drawing.Color.Transparent;
            this.restoreSelectedToolStripButton.GradientUpperColorEndPressed = System.Drawing.Color.Transparent;
            this.restoreSelectedToolStripButton.GradientUpperColorStart = System.Drawing.Color.FromArgb(147, 152, 170);
            this.restoreSelectedToolStripButton.GradientUpperColorStartLight = System.Drawing.Color.Transparent;
            this.restoreSelectedToolStripButton.GradientUpperColorStartPressed = System.Drawing.Color.Transparent;
            this.restoreSelectedToolStripButton.Icon = ((System.Drawing.Image)(resources.GetObject("restoreSelectedToolStripButton.Icon")));
            this.restoreSelectedToolStripButton.Name = "restoreSelectedToolStripButton";
            this.restoreSelectedToolStripButton.NormalForeColor = System.Drawing.Color.White;
            this.restoreSelectedToolStripButton.OnClickForeColor = System.Drawing.Color.Empty;
            this.restoreSelectedToolStripButton.OnHoverColor = true;
            this.restoreSelectedToolStripButton.OnHoverForeColor = System.Drawing.Color.White;
            this.restoreSelectedToolStripButton.Padding = new System.Windows.Forms.Padding(10);
            this.restoreSelectedToolStripButton.Size = new System.Drawing.Size(129, 41);
            this.restoreSelectedToolStripButton.Text = "New Ope";
            this.restoreSelectedToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageBeforeText;
            this.restoreSelectedToolStripButton.Click += new System.EventHandler(this.restoreSelectedToolStripButton_Click);
            // 
            // DeleteSelectedToolStripButton
            // 
            this.DeleteSelectedToolStripButton.ArrowRightImage = null;
            this.DeleteSelectedToolStripButton.BackColor = System.Drawing.Color.Transparent;
            this.DeleteSelectedToolStripButton.BorderColorInner = System.Drawing.Color.FromArgb(130, 148, 174);
            this.DeleteSelectedToolStripButton.BorderColorOuter = System.Drawing.Color.Black;
            this.DeleteSelectedToolStripButton.ControlText = "Delete Selected";
            this.DeleteSelectedToolStripButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeleteSelectedToolStripButton.GradientLowerColorEnd = System.Drawing.Color.FromArgb(76, 116, 163);
            this.DeleteSelectedToolStripButton.GradientLowerColorEndLight = System.Drawing.Color.Transparent;
            this.DeleteSelectedToolStripButton.GradientLowerColorEndPressed = System.Drawing.Color.Transparent;
            this.DeleteSelectedToolStripButton.GradientLowerColorStart = System.Drawing.Color.FromArgb(20, 30, 47);
            this.DeleteSelectedToolStripButton.GradientLowerColorStartLight = System.Drawing.Color.Transparent;
            this.DeleteSelectedToolStripButton.GradientLowerColorStartPressed = System.Drawing.Color.Transparent;
            this.DeleteSelectedToolStripButton.GradientUpperColorEnd = System.Drawing.Color.FromArgb(55, 67, 88);
            this.DeleteSelectedToolStripButton.GradientUpperColorEndLight = System.Drawing.Color.Transparent;
            this.DeleteSelectedToolStripButton.GradientUpperColorEndPressed = System.Drawing.Color.Transparent;
            this.DeleteSelectedToolStripButton.GradientUpperColorStart = System.Drawing.Color.FromArgb(147, 152, 170);
            this.DeleteSelectedToolStripButton.GradientUpperColorStartLight = System.Drawing.Color.Transparent;
            this.DeleteSelectedToolStripButton.GradientUpperColorStartPressed = System.Drawing.Color.Transparent;
            this.DeleteSelectedToolStripButton.Icon = ((System.Drawing.Image)(resources.GetObject("DeleteSelectedToolStripButton.Icon")));
            this.DeleteSelectedToolStripButton.Name = "DeleteSelectedToolStripButton";
            this.DeleteSelectedToolStripButton.NormalForeColor = System.Drawing.Color.White;
            this.DeleteSelectedToolStripButton.OnClickForeColor = System.Drawing.Color.Empty;
            this.DeleteSelectedToolStripButton.OnHoverColor = true;
            this.DeleteSelectedToolStripButton.OnHoverForeColor = System.Drawing.Color.White;
            this.DeleteSelectedToolStripButton.Padding = new System.Windows.Forms.Padding(10);
            this.DeleteSelectedToolStripButton.Size = new System.Drawing.Size(122, 41);
            this.DeleteSelectedToolStripButton.Text = "New Ope";
            this.DeleteSelectedToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageBeforeText;
            this.DeleteSelectedToolStripButton.Click += new System.EventHandler(this.DeleteSelectedToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 44);
            // 
            // closeToolStripButton
            // 
            this.closeToolStripButton.ArrowRightImage = null;
            this.closeToolStripButton.BackColor = System.Drawing.Color.Transparent;
            this.closeToolStripButton.BorderColorInner = System.Drawing.Color.FromArgb(130, 148, 174);
            this.closeToolStripButton.BorderColorOuter = System.Drawing.Color.Black;
            this.closeToolStripButton.ControlText = "Close";
            this.closeToolStripButton.GradientLowerColorEnd = System.Drawing.Color.FromArgb(76, 116, 163);
            this.closeToolStripButton.GradientLowerColorEndLight = System.Drawing.Color.Transparent;
            this.closeToolStripButton.GradientLowerColorEndPressed = System.Drawing.Color.Transparent;
            this.closeToolStripButton.GradientLowerColorStart = System.Drawing.Color.FromArgb(20, 30, 47);
            this.closeToolStripButton.GradientLowerColorStartLight = System.Drawing.Color.Transparent;
            this.closeToolStripButton.GradientLowerColorStartPressed = System.Drawing.Color.Transparent;
            this.closeToolStripButton.GradientUpperColorEnd = System.Drawing.Color.FromArgb(55, 67, 88);
            this.closeToolStripButton.GradientUpperColorEndLight = System.Drawing.Color.Transparent;
            this.closeToolStripButton.GradientUpperColorEndPressed = System.Drawing.Color.Transparent;
            this.closeToolStripButton.GradientUpperColorStart = System.Drawing.Color.FromArgb(147, 152, 170);
            this.closeToolStripButton.GradientUpperColorStartLight = System.Drawing.Color.Transparent;
            this.closeToolStripButton.GradientUpperColorStartPressed = System.Drawing.Color.Transparent;
            this.closeToolStripButton.Icon = ((System.Drawing.Image)(resources.GetObject("closeToolStripButton.Icon")));
            this.closeToolStripButton.Name = "closeToolStripButton";
            this.closeToolStripButton.NormalForeColor = System.Drawing.Color.White;
            this.closeToolStripButton.OnClickForeColor = System.Drawing.Color.Empty;
            this.closeToolStripButton.OnHoverColor = true;
            this.closeToolStripButton.OnHoverForeColor = System.Drawing.Color.White;
            this.closeToolStripButton.Padding = new System.Windows.Forms.Padding(10);
            this.closeToolStripButton.Size = new System.Drawing.Size(77, 41);
            this.closeToolStripButton.Text = "New Ope";
            this.closeToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageBeforeText;
            this.closeToolStripButton.Click += new System.EventHandler(this.closeToolStripButton_Click);
            // 
            // CleanUpPanel
            // 
            this.CleanUpPanel.ArrowRightImage = ((System.Drawing.Image)(resources.GetObject("CleanUpPanel.ArrowRightImage")));
            this.CleanUpPanel.Collapsed = true;
            this.CleanUpPanel.Controls.Add(this.filesToBeDeletedLabel);
            this.CleanUpPanel.Controls.Add(this.applyCleanupButton);
            this.CleanUpPanel.Controls.Add(this.label2);
            this.CleanUpPanel.Controls.Add(this.OlderThanTextBox);
            this.CleanUpPanel.Controls.Add(this.label1);
            this.CleanUpPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CleanUpPanel.ExpandedHeight = 92;
            this.CleanUpPanel.Location = new System.Drawing.Point(0, 44);
            this.CleanUpPanel.Name = "CleanUpPanel";
            this.CleanUpPanel.Size = new System.Drawing.Size(713, 21);
            this.CleanUpPanel.TabIndex = 25;
            this.CleanUpPanel.Title = "Clean-up";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Delete files older than";
            // 
            // OlderThanTextBox
            // 
            this.OlderThanTextBox.Location = new System.Drawing.Point(128, 30);
            this.OlderThanTextBox.Name = "OlderThanTextBox";
            this.OlderThanTextBox.Size = new System.Drawing.Size(37, 20);
            this.OlderThanTextBox.TabIndex = 4;
            this.OlderThanTextBox.Text = "7";
            this.OlderThanTextBox.TextChanged += new System.EventHandler(this.OlderThanTextBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(171, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "days.";
            // 
            // applyCleanupButton
            // 
            this.applyCleanupButton.Location = new System.Drawing.Point(16, 61);
            this.applyCleanupButton.Name = "applyCleanupButton";
            this.applyCleanupButton.Size = new System.Drawing.Size(75, 23);
            this.applyCleanupButton.TabIndex = 6;
            this.applyCleanupButton.Text = "Apply";
            this.applyCleanupButton.UseVisualStyleBackColor = true;
            this.applyCleanupButton.Click += new System.EventHandler(this.applyCleanupButton_Click);
            // 
            // filesToBeDeletedLabel
            // 
            this.filesToBeDeletedLabel.AutoSize = true;
            this.filesToBeDeletedLabel.Location = new System.Drawing.Point(209, 33);
            this.filesToBeDeletedLabel.Name = "filesToBeDeletedLabel";
            this.filesToBeDeletedLabel.Size = new System.Drawing.Size(110, 13);
            this.filesToBeDeletedLabel.TabIndex = 7;
            this.filesToBeDeletedLabel.Text = "(0 files will be deleted)";
            // 
            // BackupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(713, 389);
            this.Controls.Add(this.BackupsListView);
            this.Controls.Add(this.CleanUpPanel);
            this.Controls.Add(this.kToolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BackupForm";
            this.Text = "Backups";
            this.Load += new System.EventHandler(this.BackupForm_Load);
            this.BackupContextMenuStrip.ResumeLayout(false);
            this.kToolStrip1.ResumeLayout(false);
            this.kToolStrip1.PerformLayout();
            this.CleanUpPanel.ResumeLayout(false);
            this.CleanUpPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ListView BackupsListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private briderex.kToolStrip kToolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private briderex.kToolStripButton BackupNowToolStripButton;
        private briderex.kToolStripButton restoreSelectedToolStripButton;
        private briderex.kToolStripButton DeleteSelectedToolStripButton;
        private briderex.CollapsiblePanel CleanUpPanel;
        private System.Windows.Forms.Button applyCleanupButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox OlderThanTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label filesToBeDeletedLabel;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ContextMenuStrip BackupContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem openFileLocationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private briderex.kToolStripButton closeToolStripButton;
    }
}
