namespace obnevio {
    partial class Form1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kToolStrip1 = new briderex.kToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.newAccountToolStripButton = new briderex.kToolStripButton();
            this.editAccountToolStripButton = new briderex.kToolStripButton();
            this.deleteAccountToolStripButton = new briderex.kToolStripButton();
            this.openAccountToolStripButton = new briderex.kToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.currenciesToolStripButton = new briderex.kToolStripButton();
            this.backupToolStripButton = new briderex.kToolStripButton();
            this.aboutToolStripButton = new briderex.kToolStripButton();
            this.AccountsListView = new System.Windows.Forms.ListView();
            this.titleColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.currencyColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.receivedColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.spentColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.balanceColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.createdColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.menuStrip1.SuspendLayout();
            this.kToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(760, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.activateToolStripMenuItem,
            this.toolStripMenuItem1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // activateToolStripMenuItem
            // 
            this.activateToolStripMenuItem.Name = "activateToolStripMenuItem";
            this.activateToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.activateToolStripMenuItem.Text = "&Activate";
            this.activateToolStripMenuItem.Click += new System.EventHandler(this.activateToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // kToolStrip1
            // 
            this.kToolStrip1.BackColor = System.Drawing.Color.Black;
            this.kToolStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.kToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.newAccountToolStripButton,
            this.editAccountToolStripButton,
            this.deleteAccountToolStripButton,
            this.openAccountToolStripButton,
            this.toolStripSeparator1,
            this.currenciesToolStripButton,
            this.backupToolStripButton,
            this.aboutToolStripButton});
            this.kToolStrip1.Location = new System.Drawing.Point(0, 24);
            this.kToolStrip1.Name = "kToolStrip1";
            this.kToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.kToolStrip1.Size = new System.Drawing.Size(760, 44);
            this.kToolStrip1.TabIndex = 1;
            this.kToolStrip1.Text = "kToolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.ForeColor = System.Drawing.Color.White;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(57, 41);
            this.toolStripLabel1.Text = "Accounts";
            // 
            // newAccountToolStripButton
            // 
            this.newAccountToolStripButton.ArrowRightImage = null;
            this.newAccountToolStripButton.BackColor = System.Drawing.Color.Transparent;
            this.newAccountToolStripButton.BorderColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(148)))), ((int)(((byte)(174)))));
            this.newAccountToolStripButton.BorderColorOuter = System.Drawing.Color.Black;
            this.newAccountToolStripButton.ControlText = "New Account";
            this.newAccountToolStripButton.GradientLowerColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(116)))), ((int)(((byte)(163)))));
            this.newAccountToolStripButton.GradientLowerColorEndLight = System.Drawing.Color.Transparent;
            this.newAccountToolStripButton.GradientLowerColorEndPressed = System.Drawing.Color.Transparent;
            this.newAccountToolStripButton.GradientLowerColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(30)))), ((int)(((byte)(47)))));
            this.newAccountToolStripButton.GradientLowerColorStartLight = System.Drawing.Color.Transparent;
            this.newAccountToolStripButton.GradientLowerColorStartPressed = System.Drawing.Color.Transparent;
            this.newAccountToolStripButton.GradientUpperColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(67)))), ((int)(((byte)(88)))));
            this.newAccountToolStripButton.GradientUpperColorEndLight = System.Drawing.Color.Transparent;
            this.newAccountToolStripButton.GradientUpperColorEndPressed = System.Drawing.Color.Transparent;
            this.newAccountToolStripButton.GradientUpperColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(152)))), ((int)(((byte)(170)))));
            this.newAccountToolStripButton.GradientUpperColorStartLight = System.Drawing.Color.Transparent;
            this.newAccountToolStripButton.GradientUpperColorStartPressed = System.Drawing.Color.Transparent;
            this.newAccountToolStripButton.Icon = ((System.Drawing.Image)(resources.GetObject("newAccountToolStripButton.Icon")));
            this.newAccountToolStripButton.Name = "newAccountToolStripButton";
            this.newAccountToolStripButton.NormalForeColor = System.Drawing.Color.White;
            this.newAccountToolStripButton.OnClickForeColor = System.Drawing.Color.Empty;
            this.newAccountToolStripButton.OnHoverColor = true;
            this.newAccountToolStripButton.OnHoverForeColor = System.Drawing.Color.White;
            this.newAccountToolStripButton.Padding = new System.Windows.Forms.Padding(10);
            this.newAccountToolStripButton.Size = new System.Drawing.Size(108, 41);
            this.newAccountToolStripButton.Text = "New Account";
            this.newAccountToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageBeforeText;
            this.newAccountToolStripButton.Click += new System.EventHandler(this.newAccountToolStripButton_Click);
            // 
            // editAccountToolStripButton
            // 
            this.editAccountToolStripButton.ArrowRightImage = null;
            this.editAccountToolStripButton.BackColor = System.Drawing.Color.Transparent;
            this.editAccountToolStripButton.BorderColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(148)))), ((int)(((byte)(174)))));
            this.editAccountToolStripButton.BorderColorOuter = System.Drawing.Color.Black;
            this.editAccountToolStripButton.ControlText = "Edit Account";
            this.editAccountToolStripButton.GradientLowerColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(116)))), ((int)(((byte)(163)))));
            this.editAccountToolStripButton.GradientLowerColorEndLight = System.Drawing.Color.Transparent;
            this.editAccountToolStripButton.GradientLowerColorEndPressed = System.Drawing.Color.Transparent;
            this.editAccountToolStripButton.GradientLowerColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(30)))), ((int)(((byte)(47)))));
            this.editAccountToolStripButton.GradientLowerColorStartLight = System.Drawing.Color.Transparent;
            this.editAccountToolStripButton.GradientLowerColorStartPressed = System.Drawing.Color.Transparent;
            this.editAccountToolStripButton.GradientUpperColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(67)))), ((int)(((byte)(88)))));
            this.editAccountToolStripButton.GradientUpperColorEndLight = System.Drawing.Color.Transparent;
            this.editAccountToolStripButton.GradientUpperColorEndPressed = System.Drawing.Color.Transparent;
            this.editAccountToolStripButton.GradientUpperColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(152)))), ((int)(((byte)(170)))));
            this.editAccountToolStripButton.GradientUpperColorStartLight = System.Drawing.Color.Transparent;
            this.editAccountToolStripButton.GradientUpperColorStartPressed = System.Drawing.Color.Transparent;
            this.editAccountToolStripButton.Icon = ((System.Drawing.Image)(resources.GetObject("editAccountToolStripButton.Icon")));
            this.editAccountToolStripButton.Name = "editAccountToolStripButton";
            this.editAccountToolStripButton.NormalForeColor = System.Drawing.Color.White;
            this.editAccountToolStripButton.OnClickForeColor = System.Drawing.Color.Empty;
            this.editAccountToolStripButton.OnHoverColor = true;
            this.editAccountToolStripButton.OnHoverForeColor = System.Drawing.Color.White;
            this.editAccountToolStripButton.Padding = new System.Windows.Forms.Padding(10);
            this.editAccountToolStripButton.Size = new System.Drawing.Size(114, 41);
            this.editAccountToolStripButton.Text = "Edit Account";
            this.editAccountToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageBeforeText;
            this.editAccountToolStripButton.Click += new System.EventHandler(this.editAccountToolStripButton_Click);
            // 
            // deleteAccountToolStripButton
            // 
            this.deleteAccountToolStripButton.ArrowRightImage = null;
            this.deleteAccountToolStripButton.BackColor = System.Drawing.Color.Transparent;
            this.deleteAccountToolStripButton.BorderColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(148)))), ((int)(((byte)(174)))));
            this.deleteAccountToolStripButton.BorderColorOuter = System.Drawing.Color.Black;
            this.deleteAccountToolStripButton.ControlText = "Delete Account";
            this.deleteAccountToolStripButton.GradientLowerColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(116)))), ((int)(((byte)(163)))));
            this.deleteAccountToolStripButton.GradientLowerColorEndLight = System.Drawing.Color.Transparent;
            this.deleteAccountToolStripButton.GradientLowerColorEndPressed = System.Drawing.Color.Transparent;
            this.deleteAccountToolStripButton.GradientLowerColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(30)))), ((int)(((byte)(47)))));
            this.deleteAccountToolStripButton.GradientLowerColorStartLight = System.Drawing.Color.Transparent;
            this.deleteAccountToolStripButton.GradientLowerColorStartPressed = System.Drawing.Color.Transparent;
            this.deleteAccountToolStripButton.GradientUpperColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(67)))), ((int)(((byte)(88)))));
            this.deleteAccountToolStripButton.GradientUpperColorEndLight = System.Drawing.Color.Transparent;
            this.deleteAccountToolStripButton.GradientUpperColorEndPressed = System.Drawing.Color.Transparent;
            this.deleteAccountToolStripButton.GradientUpperColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(152)))), ((int)(((byte)(170)))));
            this.deleteAccountToolStripButton.GradientUpperColorStartLight = System.Drawing.Color.Transparent;
            this.deleteAccountToolStripButton.GradientUpperColorStartPressed = System.Drawing.Color.Transparent;
            this.deleteAccountToolStripButton.Icon = ((System.Drawing.Image)(resources.GetObject("deleteAccountToolStripButton.Icon")));
            this.deleteAccountToolStripButton.Name = "deleteAccountToolStripButton";
            this.deleteAccountToolStripButton.NormalForeColor = System.Drawing.Color.White;
            this.deleteAccountToolStripButton.OnClickForeColor = System.Drawing.Color.Empty;
            this.deleteAccountToolStripButton.OnHoverColor = true;
            this.deleteAccountToolStripButton.OnHoverForeColor = System.Drawing.Color.White;
            this.deleteAccountToolStripButton.Padding = new System.Windows.Forms.Padding(10);
            this.deleteAccountToolStripButton.Size = new System.Drawing.Size(126, 41);
            this.deleteAccountToolStripButton.Text = "Delete Account";
            this.deleteAccountToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageBeforeText;
            this.deleteAccountToolStripButton.Click += new System.EventHandler(this.deleteAccountToolStripButton_Click);
            // 
            // openAccountToolStripButton
            // 
            this.openAccountToolStripButton.ArrowRightImage = null;
            this.openAccountToolStripButton.BackColor = System.Drawing.Color.Transparent;
            this.openAccountToolStripButton.BorderColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(148)))), ((int)(((byte)(174)))));
            this.openAccountToolStripButton.BorderColorOuter = System.Drawing.Color.Black;
            this.openAccountToolStripButton.ControlText = "Open";
            this.openAccountToolStripButton.GradientLowerColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(116)))), ((int)(((byte)(163)))));
            this.openAccountToolStripButton.GradientLowerColorEndLight = System.Drawing.Color.Transparent;
            this.openAccountToolStripButton.GradientLowerColorEndPressed = System.Drawing.Color.Transparent;
            this.openAccountToolStripButton.GradientLowerColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(30)))), ((int)(((byte)(47)))));
            this.openAccountToolStripButton.GradientLowerColorStartLight = System.Drawing.Color.Transparent;
            this.openAccountToolStripButton.GradientLowerColorStartPressed = System.Drawing.Color.Transparent;
            this.openAccountToolStripButton.GradientUpperColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(67)))), ((int)(((byte)(88)))));
            this.openAccountToolStripButton.GradientUpperColorEndLight = System.Drawing.Color.Transparent;
            this.openAccountToolStripButton.GradientUpperColorEndPressed = System.Drawing.Color.Transparent;
            this.openAccountToolStripButton.GradientUpperColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(152)))), ((int)(((byte)(170)))));
            this.openAccountToolStripButton.GradientUpperColorStartLight = System.Drawing.Color.Transparent;
            this.openAccountToolStripButton.GradientUpperColorStartPressed = System.Drawing.Color.Transparent;
            this.openAccountToolStripButton.Icon = ((System.Drawing.Image)(resources.GetObject("openAccountToolStripButton.Icon")));
            this.openAccountToolStripButton.Name = "openAccountToolStripButton";
            this.openAccountToolStripButton.NormalForeColor = System.Drawing.Color.White;
            this.openAccountToolStripButton.OnClickForeColor = System.Drawing.Color.Empty;
            this.openAccountToolStripButton.OnHoverColor = true;
            this.openAccountToolStripButton.OnHoverForeColor = System.Drawing.Color.White;
            this.openAccountToolStripButton.Padding = new System.Windows.Forms.Padding(10);
            this.openAccountToolStripButton.Size = new System.Drawing.Size(66, 41);
            this.openAccountToolStripButton.Text = "Open";
            this.openAccountToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageBeforeText;
            this.openAccountToolStripButton.Click += new System.EventHandler(this.openAccountToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 44);
            // 
            // currenciesToolStripButton
            // 
            this.currenciesToolStripButton.ArrowRightImage = null;
            this.currenciesToolStripButton.BackColor = System.Drawing.Color.Transparent;
            this.currenciesToolStripButton.BorderColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(148)))), ((int)(((byte)(174)))));
            this.currenciesToolStripButton.BorderColorOuter = System.Drawing.Color.Black;
            this.currenciesToolStripButton.ControlText = "Currencies";
            this.currenciesToolStripButton.GradientLowerColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(116)))), ((int)(((byte)(163)))));
            this.currenciesToolStripButton.GradientLowerColorEndLight = System.Drawing.Color.Transparent;
            this.currenciesToolStripButton.GradientLowerColorEndPressed = System.Drawing.Color.Transparent;
            this.currenciesToolStripButton.GradientLowerColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(30)))), ((int)(((byte)(47)))));
            this.currenciesToolStripButton.GradientLowerColorStartLight = System.Drawing.Color.Transparent;
            this.currenciesToolStripButton.GradientLowerColorStartPressed = System.Drawing.Color.Transparent;
            this.currenciesToolStripButton.GradientUpperColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(67)))), ((int)(((byte)(88)))));
            this.currenciesToolStripButton.GradientUpperColorEndLight = System.Drawing.Color.Transparent;
            this.currenciesToolStripButton.GradientUpperColorEndPressed = System.Drawing.Color.Transparent;
            this.currenciesToolStripButton.GradientUpperColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(152)))), ((int)(((byte)(170)))));
            this.currenciesToolStripButton.GradientUpperColorStartLight = System.Drawing.Color.Transparent;
            this.currenciesToolStripButton.GradientUpperColorStartPressed = System.Drawing.Color.Transparent;
            this.currenciesToolStripButton.Icon = ((System.Drawing.Image)(resources.GetObject("currenciesToolStripButton.Icon")));
            this.currenciesToolStripButton.Name = "currenciesToolStripButton";
            this.currenciesToolStripButton.NormalForeColor = System.Drawing.Color.White;
            this.currenciesToolStripButton.OnClickForeColor = System.Drawing.Color.Empty;
            this.currenciesToolStripButton.OnHoverColor = true;
            this.currenciesToolStripButton.OnHoverForeColor = System.Drawing.Color.White;
            this.currenciesToolStripButton.Padding = new System.Windows.Forms.Padding(10);
            this.currenciesToolStripButton.Size = new System.Drawing.Size(102, 41);
            this.currenciesToolStripButton.Text = "Currencies";
            this.currenciesToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageBeforeText;
            this.currenciesToolStripButton.Click += new System.EventHandler(this.currenciesToolStripButton_Click);
            // 
            // backupToolStripButton
            // 
            this.backupToolStripButton.ArrowRightImage = null;
            this.backupToolStripButton.BackColor = System.Drawing.Color.Transparent;
            this.backupToolStripButton.BorderColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(148)))), ((int)(((byte)(174)))));
            this.backupToolStripButton.BorderColorOuter = System.Drawing.Color.Black;
            this.backupToolStripButton.ControlText = "Backup";
            this.backupToolStripButton.GradientLowerColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(116)))), ((int)(((byte)(163)))));
            this.backupToolStripButton.GradientLowerColorEndLight = System.Drawing.Color.Transparent;
            this.backupToolStripButton.GradientLowerColorEndPressed = System.Drawing.Color.Transparent;
            this.backupToolStripButton.GradientLowerColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(30)))), ((int)(((byte)(47)))));
            this.backupToolStripButton.GradientLowerColorStartLight = System.Drawing.Color.Transparent;
            this.backupToolStripButton.GradientLowerColorStartPressed = System.Drawing.Color.Transparent;
            this.backupToolStripButton.GradientUpperColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(67)))), ((int)(((byte)(88)))));
            this.backupToolStripButton.GradientUpperColorEndLight = System.Drawing.Color.Transparent;
            this.backupToolStripButton.GradientUpperColorEndPressed = System.Drawing.Color.Transparent;
            this.backupToolStripButton.GradientUpperColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(152)))), ((int)(((byte)(170)))));
            this.backupToolStripButton.GradientUpperColorStartLight = System.Drawing.Color.Transparent;
            this.backupToolStripButton.GradientUpperColorStartPressed = System.Drawing.Color.Transparent;
            this.backupToolStripButton.Icon = ((System.Drawing.Image)(resources.GetObject("backupToolStripButton.Icon")));
            this.backupToolStripButton.Name = "backupToolStripButton";
            this.backupToolStripButton.NormalForeColor = System.Drawing.Color.White;
            this.backupToolStripButton.OnClickForeColor = System.Drawing.Color.Empty;
            this.backupToolStripButton.OnHoverColor = true;
            this.backupToolStripButton.OnHoverForeColor = System.Drawing.Color.White;
            this.backupToolStripButton.Padding = new System.Windows.Forms.Padding(10);
            this.backupToolStripButton.Size = new System.Drawing.Size(78, 41);
            this.backupToolStripButton.Text = "Backup";
            this.backupToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageBeforeText;
            this.backupToolStripButton.Click += new System.EventHandler(this.backupToolStripButton_Click);
            // 
            // aboutToolStripButton
            // 
            this.aboutToolStripButton.ArrowRightImage = null;
            this.aboutToolStripButton.BackColor = System.Drawing.Color.Transparent;
            this.aboutToolStripButton.BorderColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(148)))), ((int)(((byte)(174)))));
            this.aboutToolStripButton.BorderColorOuter = System.Drawing.Color.Black;
            this.aboutToolStripButton.ControlText = "About";
            this.aboutToolStripButton.GradientLowerColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(116)))), ((int)(((byte)(163)))));
            this.aboutToolStripButton.GradientLowerColorEndLight = System.Drawing.Color.Transparent;
            this.aboutToolStripButton.GradientLowerColorEndPressed = System.Drawing.Color.Transparent;
            this.aboutToolStripButton.GradientLowerColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(30)))), ((int)(((byte)(47)))));
            this.aboutToolStripButton.GradientLowerColorStartLight = System.Drawing.Color.Transparent;
            this.aboutToolStripButton.GradientLowerColorStartPressed = System.Drawing.Color.Transparent;
            this.aboutToolStripButton.GradientUpperColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(67)))), ((int)(((byte)(88)))));
            this.aboutToolStripButton.GradientUpperColorEndLight = System.Drawing.Color.Transparent;
            this.aboutToolStripButton.GradientUpperColorEndPressed = System.Drawing.Color.Transparent;
            this.aboutToolStripButton.GradientUpperColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(152)))), ((int)(((byte)(170)))));
            this.aboutToolStripButton.GradientUpperColorStartLight = System.Drawing.Color.Transparent;
            this.aboutToolStripButton.GradientUpperColorStartPressed = System.Drawing.Color.Transparent;
            this.aboutToolStripButton.Icon = ((System.Drawing.Image)(resources.GetObject("aboutToolStripButton.Icon")));
            this.aboutToolStripButton.Name = "aboutToolStripButton";
            this.aboutToolStripButton.NormalForeColor = System.Drawing.Color.White;
            this.aboutToolStripButton.OnClickForeColor = System.Drawing.Color.Empty;
            this.aboutToolStripButton.OnHoverColor = true;
            this.aboutToolStripButton.OnHoverForeColor = System.Drawing.Color.White;
            this.aboutToolStripButton.Padding = new System.Windows.Forms.Padding(10);
            this.aboutToolStripButton.Size = new System.Drawing.Size(72, 41);
            this.aboutToolStripButton.Text = "About";
            this.aboutToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageBeforeText;
            this.aboutToolStripButton.Click += new System.EventHandler(this.aboutToolStripButton_Click);
            // 
            // AccountsListView
            // 
            this.AccountsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.titleColumnHeader,
            this.currencyColumnHeader,
            this.receivedColumnHeader,
            this.spentColumnHeader,
            this.balanceColumnHeader,
            this.createdColumnHeader});
            this.AccountsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AccountsListView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccountsListView.FullRowSelect = true;
            this.AccountsListView.HideSelection = false;
            this.AccountsListView.Location = new System.Drawing.Point(0, 68);
            this.AccountsListView.MultiSelect = false;
            this.AccountsListView.Name = "AccountsListView";
            this.AccountsListView.Size = new System.Drawing.Size(760, 332);
            this.AccountsListView.TabIndex = 2;
            this.AccountsListView.UseCompatibleStateImageBehavior = false;
            this.AccountsListView.View = System.Windows.Forms.View.Details;
            this.AccountsListView.DoubleClick += new System.EventHandler(this.openAccountToolStripButton_Click);
            // 
            // titleColumnHeader
            // 
            this.titleColumnHeader.Text = "Title";
            this.titleColumnHeader.Width = 220;
            // 
            // currencyColumnHeader
            // 
            this.currencyColumnHeader.Text = "Currency";
            this.currencyColumnHeader.Width = 70;
            // 
            // receivedColumnHeader
            // 
            this.receivedColumnHeader.Text = "Received";
            this.receivedColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.receivedColumnHeader.Width = 110;
            // 
            // spentColumnHeader
            // 
            this.spentColumnHeader.Text = "Spent";
            this.spentColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.spentColumnHeader.Width = 110;
            // 
            // balanceColumnHeader
            // 
            this.balanceColumnHeader.Text = "Balance";
            this.balanceColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.balanceColumnHeader.Width = 110;
            // 
            // createdColumnHeader
            // 
            this.createdColumnHeader.Text = "Created";
            this.createdColumnHeader.Width = 110;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 400);
            this.Controls.Add(this.AccountsListView);
            this.Controls.Add(this.kToolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "kHomeAccounting";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.kToolStrip1.ResumeLayout(false);
            this.kToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem activateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private briderex.kToolStrip kToolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private briderex.kToolStripButton newAccountToolStripButton;
        private briderex.kToolStripButton editAccountToolStripButton;
        private briderex.kToolStripButton deleteAccountToolStripButton;
        private briderex.kToolStripButton openAccountToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private briderex.kToolStripButton currenciesToolStripButton;
        private briderex.kToolStripButton backupToolStripButton;
        private briderex.kToolStripButton aboutToolStripButton;
        private System.Windows.Forms.ListView AccountsListView;
        private System.Windows.Forms.ColumnHeader titleColumnHeader;
        private System.Windows.Forms.ColumnHeader currencyColumnHeader;
        private System.Windows.Forms.ColumnHeader receivedColumnHeader;
        private System.Windows.Forms.ColumnHeader spentColumnHeader;
        private System.Windows.Forms.ColumnHeader balanceColumnHeader;
        private System.Windows.Forms.ColumnHeader createdColumnHeader;
    }
}
