namespace obnevio
{
    partial class AccountForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountForm));
            this.kToolStrip1 = new briderex.kToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.editToolStripButton = new briderex.kToolStripButton();
            this.deleteToolStripButton = new briderex.kToolStripButton();
            this.importToolStripButton = new briderex.kToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripButton = new briderex.kToolStripButton();
            this.FiltersPanel = new briderex.CollapsiblePanel();
            this.KeywordsLabel = new System.Windows.Forms.Label();
            this.KeywordsBox = new System.Windows.Forms.TextBox();
            this.SortByLabel = new System.Windows.Forms.Label();
            this.SortByComboBox = new System.Windows.Forms.ComboBox();
            this.OrderComboBox = new System.Windows.Forms.ComboBox();
            this.DateFromLabel = new System.Windows.Forms.Label();
            this.DateFromPicker = new System.Windows.Forms.DateTimePicker();
            this.DateToLabel = new System.Windows.Forms.Label();
            this.DateToPicker = new System.Windows.Forms.DateTimePicker();
            this.ReceivedFromLabel = new System.Windows.Forms.Label();
            this.ReceivedFromBox = new System.Windows.Forms.TextBox();
            this.ReceivedToLabel = new System.Windows.Forms.Label();
            this.ReceivedToBox = new System.Windows.Forms.TextBox();
            this.SpentFromLabel = new System.Windows.Forms.Label();
            this.SpentFromBox = new System.Windows.Forms.TextBox();
            this.SpentToLabel = new System.Windows.Forms.Label();
            this.SpentToBox = new System.Windows.Forms.TextBox();
            this.ApplyButton = new System.Windows.Forms.Button();
            this.NewOperationPanel = new briderex.CollapsiblePanel();
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.DescriptionBox = new System.Windows.Forms.TextBox();
            this.ReceivedLabel = new System.Windows.Forms.Label();
            this.ReceivedBox = new System.Windows.Forms.TextBox();
            this.SpentLabel = new System.Windows.Forms.Label();
            this.SpentBox = new System.Windows.Forms.TextBox();
            this.DateLabel = new System.Windows.Forms.Label();
            this.DatePicker = new System.Windows.Forms.DateTimePicker();
            this.AddButton = new System.Windows.Forms.Button();
            this.OperationsListView = new System.Windows.Forms.ListView();
            this.DateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DescriptionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ReceivedColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SpentColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.BalanceColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatsLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.NewOperationErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.NewOperationErrorProvider)).BeginInit();
            this.kToolStrip1.SuspendLayout();
            this.FiltersPanel.SuspendLayout();
            this.NewOperationPanel.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kToolStrip1
            // 
            this.kToolStrip1.BackColor = System.Drawing.Color.Black;
            this.kToolStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.kToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.editToolStripButton,
            this.deleteToolStripButton,
            this.importToolStripButton,
            this.toolStripSeparator1,
            this.closeToolStripButton});
            this.kToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.kToolStrip1.Name = "kToolStrip1";
            this.kToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.kToolStrip1.Size = new System.Drawing.Size(880, 44);
            this.kToolStrip1.TabIndex = 0;
            this.kToolStrip1.Text = "kToolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.ForeColor = System.Drawing.Color.White;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(52, 41);
            this.toolStripLabel1.Text = "Account";
            // 
            // editToolStripButton
            // 
            this.editToolStripButton.ArrowRightImage = null;
            this.editToolStripButton.BackColor = System.Drawing.Color.Transparent;
            this.editToolStripButton.BorderColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(148)))), ((int)(((byte)(174)))));
            this.editToolStripButton.BorderColorOuter = System.Drawing.Color.Black;
            this.editToolStripButton.ControlText = "Edit";
            this.editToolStripButton.GradientLowerColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(116)))), ((int)(((byte)(163)))));
            this.editToolStripButton.GradientLowerColorEndLight = System.Drawing.Color.Transparent;
            this.editToolStripButton.GradientLowerColorEndPressed = System.Drawing.Color.Transparent;
            this.editToolStripButton.GradientLowerColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(30)))), ((int)(((byte)(47)))));
            this.editToolStripButton.GradientLowerColorStartLight = System.Drawing.Color.Transparent;
            this.editToolStripButton.GradientLowerColorStartPressed = System.Drawing.Color.Transparent;
            this.editToolStripButton.GradientUpperColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(67)))), ((int)(((byte)(88)))));
            this.editToolStripButton.GradientUpperColorEndLight = System.Drawing.Color.Transparent;
            this.editToolStripButton.GradientUpperColorEndPressed = System.Drawing.Color.Transparent;
            this.editToolStripButton.GradientUpperColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(152)))), ((int)(((byte)(170)))));
            this.editToolStripButton.GradientUpperColorStartLight = System.Drawing.Color.Transparent;
            this.editToolStripButton.GradientUpperColorStartPressed = System.Drawing.Color.Transparent;
            this.editToolStripButton.Icon = ((System.Drawing.Image)(resources.GetObject("editToolStripButton.Icon")));
            this.editToolStripButton.Name = "editToolStripButton";
            this.editToolStripButton.NormalForeColor = System.Drawing.Color.White;
            this.editToolStripButton.OnClickForeColor = System.Drawing.Color.Empty;
            this.editToolStripButton.OnHoverColor = true;
            this.editToolStripButton.OnHoverForeColor = System.Drawing.Color.White;
            this.editToolStripButton.Padding = new System.Windows.Forms.Padding(10);
            this.editToolStripButton.Size = new System.Drawing.Size(64, 41);
            this.editToolStripButton.Text = "Edit";
            this.editToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageBeforeText;
            this.editToolStripButton.Click += new System.EventHandler(this.editToolStripButton_Click);
            // 
            // deleteToolStripButton
            // 
            this.deleteToolStripButton.ArrowRightImage = null;
            this.deleteToolStripButton.BackColor = System.Drawing.Color.Transparent;
            this.deleteToolStripButton.BorderColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(148)))), ((int)(((byte)(174)))));
            this.deleteToolStripButton.BorderColorOuter = System.Drawing.Color.Black;
            this.deleteToolStripButton.ControlText = "Delete";
            this.deleteToolStripButton.GradientLowerColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(116)))), ((int)(((byte)(163)))));
            this.deleteToolStripButton.GradientLowerColorEndLight = System.Drawing.Color.Transparent;
            this.deleteToolStripButton.GradientLowerColorEndPressed = System.Drawing.Color.Transparent;
            this.deleteToolStripButton.GradientLowerColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(30)))), ((int)(((byte)(47)))));
            this.deleteToolStripButton.GradientLowerColorStartLight = System.Drawing.Color.Transparent;
            this.deleteToolStripButton.GradientLowerColorStartPressed = System.Drawing.Color.Transparent;
            this.deleteToolStripButton.GradientUpperColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(67)))), ((int)(((byte)(88)))));
            this.deleteToolStripButton.GradientUpperColorEndLight = System.Drawing.Color.Transparent;
            this.deleteToolStripButton.GradientUpperColorEndPressed = System.Drawing.Color.Transparent;
            this.deleteToolStripButton.GradientUpperColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(152)))), ((int)(((byte)(170)))));
            this.deleteToolStripButton.GradientUpperColorStartLight = System.Drawing.Color.Transparent;
            this.deleteToolStripButton.GradientUpperColorStartPressed = System.Drawing.Color.Transparent;
            this.deleteToolStripButton.Icon = ((System.Drawing.Image)(resources.GetObject("deleteToolStripButton.Icon")));
            this.deleteToolStripButton.Name = "deleteToolStripButton";
            this.deleteToolStripButton.NormalForeColor = System.Drawing.Color.White;
            this.deleteToolStripButton.OnClickForeColor = System.Drawing.Color.Empty;
            this.deleteToolStripButton.OnHoverColor = true;
            this.deleteToolStripButton.OnHoverForeColor = System.Drawing.Color.White;
            this.deleteToolStripButton.Padding = new System.Windows.Forms.Padding(10);
            this.deleteToolStripButton.Size = new System.Drawing.Size(74, 41);
            this.deleteToolStripButton.Text = "Delete";
            this.deleteToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageBeforeText;
            this.deleteToolStripButton.Click += new System.EventHandler(this.deleteToolStripButton_Click);
            // 
            // importToolStripButton
            // 
            this.importToolStripButton.ArrowRightImage = null;
            this.importToolStripButton.BackColor = System.Drawing.Color.Transparent;
            this.importToolStripButton.BorderColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(148)))), ((int)(((byte)(174)))));
            this.importToolStripButton.BorderColorOuter = System.Drawing.Color.Black;
            this.importToolStripButton.ControlText = "Import";
            this.importToolStripButton.GradientLowerColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(116)))), ((int)(((byte)(163)))));
            this.importToolStripButton.GradientLowerColorEndLight = System.Drawing.Color.Transparent;
            this.importToolStripButton.GradientLowerColorEndPressed = System.Drawing.Color.Transparent;
            this.importToolStripButton.GradientLowerColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(30)))), ((int)(((byte)(47)))));
            this.importToolStripButton.GradientLowerColorStartLight = System.Drawing.Color.Transparent;
            this.importToolStripButton.GradientLowerColorStartPressed = System.Drawing.Color.Transparent;
            this.importToolStripButton.GradientUpperColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(67)))), ((int)(((byte)(88)))));
            this.importToolStripButton.GradientUpperColorEndLight = System.Drawing.Color.Transparent;
            this.importToolStripButton.GradientUpperColorEndPressed = System.Drawing.Color.Transparent;
            this.importToolStripButton.GradientUpperColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(152)))), ((int)(((byte)(170)))));
            this.importToolStripButton.GradientUpperColorStartLight = System.Drawing.Color.Transparent;
            this.importToolStripButton.GradientUpperColorStartPressed = System.Drawing.Color.Transparent;
            this.importToolStripButton.Icon = ((System.Drawing.Image)(resources.GetObject("importToolStripButton.Icon")));
            this.importToolStripButton.Name = "importToolStripButton";
            this.importToolStripButton.NormalForeColor = System.Drawing.Color.White;
            this.importToolStripButton.OnClickForeColor = System.Drawing.Color.Empty;
            this.importToolStripButton.OnHoverColor = true;
            this.importToolStripButton.OnHoverForeColor = System.Drawing.Color.White;
            this.importToolStripButton.Padding = new System.Windows.Forms.Padding(10);
            this.importToolStripButton.Size = new System.Drawing.Size(74, 41);
            this.importToolStripButton.Text = "Import";
            this.importToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageBeforeText;
            this.importToolStripButton.Click += new System.EventHandler(this.importToolStripButton_Click);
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
            this.closeToolStripButton.BorderColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(148)))), ((int)(((byte)(174)))));
            this.closeToolStripButton.BorderColorOuter = System.Drawing.Color.Black;
            this.closeToolStripButton.ControlText = "Close";
            this.closeToolStripButton.GradientLowerColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(116)))), ((int)(((byte)(163)))));
            this.closeToolStripButton.GradientLowerColorEndLight = System.Drawing.Color.Transparent;
            this.closeToolStripButton.GradientLowerColorEndPressed = System.Drawing.Color.Transparent;
            this.closeToolStripButton.GradientLowerColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(30)))), ((int)(((byte)(47)))));
            this.closeToolStripButton.GradientLowerColorStartLight = System.Drawing.Color.Transparent;
            this.closeToolStripButton.GradientLowerColorStartPressed = System.Drawing.Color.Transparent;
            this.closeToolStripButton.GradientUpperColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(67)))), ((int)(((byte)(88)))));
            this.closeToolStripButton.GradientUpperColorEndLight = System.Drawing.Color.Transparent;
            this.closeToolStripButton.GradientUpperColorEndPressed = System.Drawing.Color.Transparent;
            this.closeToolStripButton.GradientUpperColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(152)))), ((int)(((byte)(170)))));
            this.closeToolStripButton.GradientUpperColorStartLight = System.Drawing.Color.Transparent;
            this.closeToolStripButton.GradientUpperColorStartPressed = System.Drawing.Color.Transparent;
            this.closeToolStripButton.Icon = ((System.Drawing.Image)(resources.GetObject("closeToolStripButton.Icon")));
            this.closeToolStripButton.Name = "closeToolStripButton";
            this.closeToolStripButton.NormalForeColor = System.Drawing.Color.White;
            this.closeToolStripButton.OnClickForeColor = System.Drawing.Color.Empty;
            this.closeToolStripButton.OnHoverColor = true;
            this.closeToolStripButton.OnHoverForeColor = System.Drawing.Color.White;
            this.closeToolStripButton.Padding = new System.Windows.Forms.Padding(10);
            this.closeToolStripButton.Size = new System.Drawing.Size(70, 41);
            this.closeToolStripButton.Text = "Close";
            this.closeToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageBeforeText;
            this.closeToolStripButton.Click += new System.EventHandler(this.closeToolStripButton_Click);
            // 
            // FiltersPanel
            // 
            this.FiltersPanel.ArrowRightImage = ((System.Drawing.Image)(resources.GetObject("FiltersPanel.ArrowRightImage")));
            this.FiltersPanel.Controls.Add(this.ApplyButton);
            this.FiltersPanel.Controls.Add(this.SpentToBox);
            this.FiltersPanel.Controls.Add(this.SpentToLabel);
            this.FiltersPanel.Controls.Add(this.SpentFromBox);
            this.FiltersPanel.Controls.Add(this.SpentFromLabel);
            this.FiltersPanel.Controls.Add(this.ReceivedToBox);
            this.FiltersPanel.Controls.Add(this.ReceivedToLabel);
            this.FiltersPanel.Controls.Add(this.ReceivedFromBox);
            this.FiltersPanel.Controls.Add(this.ReceivedFromLabel);
            this.FiltersPanel.Controls.Add(this.DateToPicker);
            this.FiltersPanel.Controls.Add(this.DateToLabel);
            this.FiltersPanel.Controls.Add(this.DateFromPicker);
            this.FiltersPanel.Controls.Add(this.DateFromLabel);
            this.FiltersPanel.Controls.Add(this.OrderComboBox);
            this.FiltersPanel.Controls.Add(this.SortByComboBox);
            this.FiltersPanel.Controls.Add(this.SortByLabel);
            this.FiltersPanel.Controls.Add(this.KeywordsBox);
            this.FiltersPanel.Controls.Add(this.KeywordsLabel);
            this.FiltersPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FiltersPanel.ExpandedHeight = 114;
            this.FiltersPanel.Location = new System.Drawing.Point(0, 44);
            this.FiltersPanel.Name = "FiltersPanel";
            this.FiltersPanel.Size = new System.Drawing.Size(880, 114);
            this.FiltersPanel.TabIndex = 1;
            this.FiltersPanel.Title = "Filters";
            // 
            // KeywordsLabel
            // 
            this.KeywordsLabel.AutoSize = true;
            this.KeywordsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeywordsLabel.Location = new System.Drawing.Point(12, 33);
            this.KeywordsLabel.Name = "KeywordsLabel";
            this.KeywordsLabel.Size = new System.Drawing.Size(59, 13);
            this.KeywordsLabel.TabIndex = 0;
            this.KeywordsLabel.Text = "Keywords";
            // 
            // KeywordsBox
            // 
            this.KeywordsBox.Location = new System.Drawing.Point(110, 30);
            this.KeywordsBox.Name = "KeywordsBox";
            this.KeywordsBox.Size = new System.Drawing.Size(240, 21);
            this.KeywordsBox.TabIndex = 1;
            // 
            // SortByLabel
            // 
            this.SortByLabel.AutoSize = true;
            this.SortByLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SortByLabel.Location = new System.Drawing.Point(380, 33);
            this.SortByLabel.Name = "SortByLabel";
            this.SortByLabel.Size = new System.Drawing.Size(48, 13);
            this.SortByLabel.TabIndex = 2;
            this.SortByLabel.Text = "Sort by";
            // 
            // SortByComboBox
            // 
            this.SortByComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SortByComboBox.Items.AddRange(new object[] {
            "Date",
            "Description",
            "Received",
            "Spent",
            "Balance"});
            this.SortByComboBox.Location = new System.Drawing.Point(440, 30);
            this.SortByComboBox.Name = "SortByComboBox";
            this.SortByComboBox.Size = new System.Drawing.Size(100, 21);
            this.SortByComboBox.TabIndex = 3;
            // 
            // OrderComboBox
            // 
            this.OrderComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OrderComboBox.Items.AddRange(new object[] {
            "Ascending",
            "Descending"});
            this.OrderComboBox.Location = new System.Drawing.Point(550, 30);
            this.OrderComboBox.Name = "OrderComboBox";
            this.OrderComboBox.Size = new System.Drawing.Size(100, 21);
            this.OrderComboBox.TabIndex = 4;
            // 
            // DateFromLabel
            // 
            this.DateFromLabel.AutoSize = true;
            this.DateFromLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateFromLabel.Location = new System.Drawing.Point(12, 59);
            this.DateFromLabel.Name = "DateFromLabel";
            this.DateFromLabel.Size = new System.Drawing.Size(61, 13);
            this.DateFromLabel.TabIndex = 5;
            this.DateFromLabel.Text = "Date from";
            // 
            // DateFromPicker
            // 
            this.DateFromPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateFromPicker.Location = new System.Drawing.Point(110, 56);
            this.DateFromPicker.Name = "DateFromPicker";
            this.DateFromPicker.Size = new System.Drawing.Size(100, 21);
            this.DateFromPicker.TabIndex = 6;
            // 
            // DateToLabel
            // 
            this.DateToLabel.AutoSize = true;
            this.DateToLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateToLabel.Location = new System.Drawing.Point(216, 59);
            this.DateToLabel.Name = "DateToLabel";
            this.DateToLabel.Size = new System.Drawing.Size(17, 13);
            this.DateToLabel.TabIndex = 7;
            this.DateToLabel.Text = "to";
            // 
            // DateToPicker
            // 
            this.DateToPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateToPicker.Location = new System.Drawing.Point(240, 56);
            this.DateToPicker.Name = "DateToPicker";
            this.DateToPicker.Size = new System.Drawing.Size(100, 21);
            this.DateToPicker.TabIndex = 8;
            // 
            // ReceivedFromLabel
            // 
            this.ReceivedFromLabel.AutoSize = true;
            this.ReceivedFromLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReceivedFromLabel.Location = new System.Drawing.Point(12, 85);
            this.ReceivedFromLabel.Name = "ReceivedFromLabel";
            this.ReceivedFromLabel.Size = new System.Drawing.Size(88, 13);
            this.ReceivedFromLabel.TabIndex = 9;
            this.ReceivedFromLabel.Text = "Received from";
            // 
            // ReceivedFromBox
            // 
            this.ReceivedFromBox.Location = new System.Drawing.Point(110, 82);
            this.ReceivedFromBox.Name = "ReceivedFromBox";
            this.ReceivedFromBox.Size = new System.Drawing.Size(100, 21);
            this.ReceivedFromBox.TabIndex = 10;
            // 
            // ReceivedToLabel
            // 
            this.ReceivedToLabel.AutoSize = true;
            this.ReceivedToLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReceivedToLabel.Location = new System.Drawing.Point(216, 85);
            this.ReceivedToLabel.Name = "ReceivedToLabel";
            this.ReceivedToLabel.Size = new System.Drawing.Size(17, 13);
            this.ReceivedToLabel.TabIndex = 11;
            this.ReceivedToLabel.Text = "to";
            // 
            // ReceivedToBox
            // 
            this.ReceivedToBox.Location = new System.Drawing.Point(240, 82);
            this.ReceivedToBox.Name = "ReceivedToBox";
            this.ReceivedToBox.Size = new System.Drawing.Size(100, 21);
            this.ReceivedToBox.TabIndex = 12;
            // 
            // SpentFromLabel
            // 
            this.SpentFromLabel.AutoSize = true;
            this.SpentFromLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpentFromLabel.Location = new System.Drawing.Point(380, 85);
            this.SpentFromLabel.Name = "SpentFromLabel";
            this.SpentFromLabel.Size = new System.Drawing.Size(68, 13);
            this.SpentFromLabel.TabIndex = 13;
            this.SpentFromLabel.Text = "Spent from";
            // 
            // SpentFromBox
            // 
            this.SpentFromBox.Location = new System.Drawing.Point(456, 82);
            this.SpentFromBox.Name = "SpentFromBox";
            this.SpentFromBox.Size = new System.Drawing.Size(80, 21);
            this.SpentFromBox.TabIndex = 14;
            // 
            // SpentToLabel
            // 
            this.SpentToLabel.AutoSize = true;
            this.SpentToLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpentToLabel.Location = new System.Drawing.Point(546, 85);
            this.SpentToLabel.Name = "SpentToLabel";
            this.SpentToLabel.Size = new System.Drawing.Size(17, 13);
            this.SpentToLabel.TabIndex = 15;
            this.SpentToLabel.Text = "to";
            // 
            // SpentToBox
            // 
            this.SpentToBox.Location = new System.Drawing.Point(570, 82);
            this.SpentToBox.Name = "SpentToBox";
            this.SpentToBox.Size = new System.Drawing.Size(80, 21);
            this.SpentToBox.TabIndex = 16;
            // 
            // ApplyButton
            // 
            this.ApplyButton.Location = new System.Drawing.Point(680, 81);
            this.ApplyButton.Name = "ApplyButton";
            this.ApplyButton.Size = new System.Drawing.Size(75, 23);
            this.ApplyButton.TabIndex = 17;
            this.ApplyButton.Text = "Apply";
            this.ApplyButton.UseVisualStyleBackColor = true;
            this.ApplyButton.Click += new System.EventHandler(this.ApplyButton_Click);
            // 
            // NewOperationPanel
            // 
            this.NewOperationPanel.ArrowRightImage = ((System.Drawing.Image)(resources.GetObject("NewOperationPanel.ArrowRightImage")));
            this.NewOperationPanel.Controls.Add(this.AddButton);
            this.NewOperationPanel.Controls.Add(this.DatePicker);
            this.NewOperationPanel.Controls.Add(this.DateLabel);
            this.NewOperationPanel.Controls.Add(this.SpentBox);
            this.NewOperationPanel.Controls.Add(this.SpentLabel);
            this.NewOperationPanel.Controls.Add(this.ReceivedBox);
            this.NewOperationPanel.Controls.Add(this.ReceivedLabel);
            this.NewOperationPanel.Controls.Add(this.DescriptionBox);
            this.NewOperationPanel.Controls.Add(this.DescriptionLabel);
            this.NewOperationPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.NewOperationPanel.ExpandedHeight = 62;
            this.NewOperationPanel.Location = new System.Drawing.Point(0, 158);
            this.NewOperationPanel.Name = "NewOperationPanel";
            this.NewOperationPanel.Size = new System.Drawing.Size(880, 62);
            this.NewOperationPanel.TabIndex = 2;
            this.NewOperationPanel.Title = "New Operation";
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DescriptionLabel.Location = new System.Drawing.Point(12, 33);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(71, 13);
            this.DescriptionLabel.TabIndex = 0;
            this.DescriptionLabel.Text = "Description";
            // 
            // DescriptionBox
            // 
            this.DescriptionBox.Location = new System.Drawing.Point(110, 30);
            this.DescriptionBox.Name = "DescriptionBox";
            this.DescriptionBox.Size = new System.Drawing.Size(200, 21);
            this.DescriptionBox.TabIndex = 1;
            // 
            // ReceivedLabel
            // 
            this.ReceivedLabel.AutoSize = true;
            this.ReceivedLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReceivedLabel.Location = new System.Drawing.Point(330, 33);
            this.ReceivedLabel.Name = "ReceivedLabel";
            this.ReceivedLabel.Size = new System.Drawing.Size(59, 13);
            this.ReceivedLabel.TabIndex = 2;
            this.ReceivedLabel.Text = "Received";
            // 
            // ReceivedBox
            // 
            this.ReceivedBox.Text = "0";
            this.ReceivedBox.Validating += new System.ComponentModel.CancelEventHandler(this.ReceivedBox_Validating);
            this.ReceivedBox.Location = new System.Drawing.Point(395, 30);
            this.ReceivedBox.Name = "ReceivedBox";
            this.ReceivedBox.Size = new System.Drawing.Size(70, 21);
            this.ReceivedBox.TabIndex = 3;
            // 
            // SpentLabel
            // 
            this.SpentLabel.AutoSize = true;
            this.SpentLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpentLabel.Location = new System.Drawing.Point(490, 33);
            this.SpentLabel.Name = "SpentLabel";
            this.SpentLabel.Size = new System.Drawing.Size(40, 13);
            this.SpentLabel.TabIndex = 4;
            this.SpentLabel.Text = "Spent";
            // 
            // SpentBox
            // 
            this.SpentBox.Text = "0";
            this.SpentBox.Validating += new System.ComponentModel.CancelEventHandler(this.SpentBox_Validating);
            this.SpentBox.Location = new System.Drawing.Point(535, 30);
            this.SpentBox.Name = "SpentBox";
            this.SpentBox.Size = new System.Drawing.Size(70, 21);
            this.SpentBox.TabIndex = 5;
            // 
            // DateLabel
            // 
            this.DateLabel.AutoSize = true;
            this.DateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateLabel.Location = new System.Drawing.Point(630, 33);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(34, 13);
            this.DateLabel.TabIndex = 6;
            this.DateLabel.Text = "Date";
            // 
            // DatePicker
            // 
            this.DatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DatePicker.Location = new System.Drawing.Point(668, 30);
            this.DatePicker.Name = "DatePicker";
            this.DatePicker.Size = new System.Drawing.Size(100, 21);
            this.DatePicker.TabIndex = 7;
            // 
            // AddButton
            // 
            this.AddButton.Location = new System.Drawing.Point(790, 29);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(75, 23);
            this.AddButton.TabIndex = 8;
            this.AddButton.Text = "Add";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // OperationsListView
            // 
            this.OperationsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DateColumnHeader,
            this.DescriptionColumnHeader,
            this.ReceivedColumnHeader,
            this.SpentColumnHeader,
            this.BalanceColumnHeader});
            this.OperationsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OperationsListView.FullRowSelect = true;
            this.OperationsListView.HideSelection = false;
            this.OperationsListView.Location = new System.Drawing.Point(0, 220);
            this.OperationsListView.MultiSelect = false;
            this.OperationsListView.Name = "OperationsListView";
            this.OperationsListView.Size = new System.Drawing.Size(880, 318);
            this.OperationsListView.TabIndex = 3;
            this.OperationsListView.UseCompatibleStateImageBehavior = false;
            this.OperationsListView.View = System.Windows.Forms.View.Details;
            this.OperationsListView.DoubleClick += new System.EventHandler(this.editToolStripButton_Click);
            // 
            // DateColumnHeader
            // 
            this.DateColumnHeader.Text = "Date";
            this.DateColumnHeader.Width = 90;
            // 
            // DescriptionColumnHeader
            // 
            this.DescriptionColumnHeader.Text = "Description";
            this.DescriptionColumnHeader.Width = 370;
            // 
            // ReceivedColumnHeader
            // 
            this.ReceivedColumnHeader.Text = "Received";
            this.ReceivedColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ReceivedColumnHeader.Width = 120;
            // 
            // SpentColumnHeader
            // 
            this.SpentColumnHeader.Text = "Spent";
            this.SpentColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SpentColumnHeader.Width = 120;
            // 
            // BalanceColumnHeader
            // 
            this.BalanceColumnHeader.Text = "Balance";
            this.BalanceColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.BalanceColumnHeader.Width = 120;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatsLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 538);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(880, 22);
            this.statusStrip1.TabIndex = 4;
            // 
            // StatsLabel
            // 
            this.StatsLabel.Name = "StatsLabel";
            this.StatsLabel.Size = new System.Drawing.Size(400, 17);
            this.StatsLabel.Text = "Operations: 0";
            // 
            // NewOperationErrorProvider
            // 
            this.NewOperationErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.NewOperationErrorProvider.ContainerControl = this;
            // 
            // AccountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(880, 560);
            this.Controls.Add(this.OperationsListView);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.NewOperationPanel);
            this.Controls.Add(this.FiltersPanel);
            this.Controls.Add(this.kToolStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AccountForm";
            this.Text = "Account";
            this.Load += new System.EventHandler(this.AccountForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.NewOperationErrorProvider)).EndInit();
            this.kToolStrip1.ResumeLayout(false);
            this.kToolStrip1.PerformLayout();
            this.FiltersPanel.ResumeLayout(false);
            this.FiltersPanel.PerformLayout();
            this.NewOperationPanel.ResumeLayout(false);
            this.NewOperationPanel.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private briderex.kToolStrip kToolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private briderex.kToolStripButton editToolStripButton;
        private briderex.kToolStripButton deleteToolStripButton;
        private briderex.kToolStripButton importToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private briderex.kToolStripButton closeToolStripButton;
        private briderex.CollapsiblePanel FiltersPanel;
        private System.Windows.Forms.Label KeywordsLabel;
        private System.Windows.Forms.TextBox KeywordsBox;
        private System.Windows.Forms.Label SortByLabel;
        private System.Windows.Forms.ComboBox SortByComboBox;
        private System.Windows.Forms.ComboBox OrderComboBox;
        private System.Windows.Forms.Label DateFromLabel;
        private System.Windows.Forms.DateTimePicker DateFromPicker;
        private System.Windows.Forms.Label DateToLabel;
        private System.Windows.Forms.DateTimePicker DateToPicker;
        private System.Windows.Forms.Label ReceivedFromLabel;
        private System.Windows.Forms.TextBox ReceivedFromBox;
        private System.Windows.Forms.Label ReceivedToLabel;
        private System.Windows.Forms.TextBox ReceivedToBox;
        private System.Windows.Forms.Label SpentFromLabel;
        private System.Windows.Forms.TextBox SpentFromBox;
        private System.Windows.Forms.Label SpentToLabel;
        private System.Windows.Forms.TextBox SpentToBox;
        private System.Windows.Forms.Button ApplyButton;
        private briderex.CollapsiblePanel NewOperationPanel;
        private System.Windows.Forms.Label DescriptionLabel;
        private System.Windows.Forms.TextBox DescriptionBox;
        private System.Windows.Forms.Label ReceivedLabel;
        private System.Windows.Forms.TextBox ReceivedBox;
        private System.Windows.Forms.Label SpentLabel;
        private System.Windows.Forms.TextBox SpentBox;
        private System.Windows.Forms.Label DateLabel;
        private System.Windows.Forms.DateTimePicker DatePicker;
        private System.Windows.Forms.Button AddButton;
        private System.Windows.Forms.ListView OperationsListView;
        private System.Windows.Forms.ColumnHeader DateColumnHeader;
        private System.Windows.Forms.ColumnHeader DescriptionColumnHeader;
        private System.Windows.Forms.ColumnHeader ReceivedColumnHeader;
        private System.Windows.Forms.ColumnHeader SpentColumnHeader;
        private System.Windows.Forms.ColumnHeader BalanceColumnHeader;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel StatsLabel;
        private System.Windows.Forms.ErrorProvider NewOperationErrorProvider;
    }
}
