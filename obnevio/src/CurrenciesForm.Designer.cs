namespace obnevio {
    partial class CurrenciesForm {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurrenciesForm));
            this.kToolStrip1 = new briderex.kToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.newToolStripButton = new briderex.kToolStripButton();
            this.saveToolStripButton = new briderex.kToolStripButton();
            this.deleteToolStripButton = new briderex.kToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripButton = new briderex.kToolStripButton();
            this.collapsiblePanel1 = new briderex.CollapsiblePanel();
            this.label1 = new System.Windows.Forms.Label();
            this.TitleTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ShorthandTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SymbolTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ConvertedTextBox = new System.Windows.Forms.TextBox();
            this.CurrenciesListView = new System.Windows.Forms.ListView();
            this.titleColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.shorthandColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.symbolColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.convertedColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.kToolStrip1.SuspendLayout();
            this.collapsiblePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kToolStrip1
            // 
            this.kToolStrip1.BackColor = System.Drawing.Color.Black;
            this.kToolStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.kToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.newToolStripButton,
            this.saveToolStripButton,
            this.deleteToolStripButton,
            this.toolStripSeparator1,
            this.closeToolStripButton});
            this.kToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.kToolStrip1.Name = "kToolStrip1";
            this.kToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.kToolStrip1.Size = new System.Drawing.Size(460, 44);
            this.kToolStrip1.TabIndex = 2;
            this.kToolStrip1.Text = "kToolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.ForeColor = System.Drawing.Color.White;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(66, 41);
            this.toolStripLabel1.Text = "Currencies";
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.ArrowRightImage = null;
            this.newToolStripButton.BackColor = System.Drawing.Color.Transparent;
            this.newToolStripButton.BorderColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(148)))), ((int)(((byte)(174)))));
            this.newToolStripButton.BorderColorOuter = System.Drawing.Color.Black;
            this.newToolStripButton.ControlText = "New";
            this.newToolStripButton.GradientLowerColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(116)))), ((int)(((byte)(163)))));
            this.newToolStripButton.GradientLowerColorEndLight = System.Drawing.Color.Transparent;
            this.newToolStripButton.GradientLowerColorEndPressed = System.Drawing.Color.Transparent;
            this.newToolStripButton.GradientLowerColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(30)))), ((int)(((byte)(47)))));
            this.newToolStripButton.GradientLowerColorStartLight = System.Drawing.Color.Transparent;
            this.newToolStripButton.GradientLowerColorStartPressed = System.Drawing.Color.Transparent;
            this.newToolStripButton.GradientUpperColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(67)))), ((int)(((byte)(88)))));
            this.newToolStripButton.GradientUpperColorEndLight = System.Drawing.Color.Transparent;
            this.newToolStripButton.GradientUpperColorEndPressed = System.Drawing.Color.Transparent;
            this.newToolStripButton.GradientUpperColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(152)))), ((int)(((byte)(170)))));
            this.newToolStripButton.GradientUpperColorStartLight = System.Drawing.Color.Transparent;
            this.newToolStripButton.GradientUpperColorStartPressed = System.Drawing.Color.Transparent;
            this.newToolStripButton.Icon = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Icon")));
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.NormalForeColor = System.Drawing.Color.White;
            this.newToolStripButton.OnClickForeColor = System.Drawing.Color.Empty;
            this.newToolStripButton.OnHoverColor = true;
            this.newToolStripButton.OnHoverForeColor = System.Drawing.Color.White;
            this.newToolStripButton.Padding = new System.Windows.Forms.Padding(10);
            this.newToolStripButton.Size = new System.Drawing.Size(60, 41);
            this.newToolStripButton.Text = "New";
            this.newToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageBeforeText;
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.ArrowRightImage = null;
            this.saveToolStripButton.BackColor = System.Drawing.Color.Transparent;
            this.saveToolStripButton.BorderColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(148)))), ((int)(((byte)(174)))));
            this.saveToolStripButton.BorderColorOuter = System.Drawing.Color.Black;
            this.saveToolStripButton.ControlText = "Save";
            this.saveToolStripButton.GradientLowerColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(116)))), ((int)(((byte)(163)))));
            this.saveToolStripButton.GradientLowerColorEndLight = System.Drawing.Color.Transparent;
            this.saveToolStripButton.GradientLowerColorEndPressed = System.Drawing.Color.Transparent;
            this.saveToolStripButton.GradientLowerColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(30)))), ((int)(((byte)(47)))));
            this.saveToolStripButton.GradientLowerColorStartLight = System.Drawing.Color.Transparent;
            this.saveToolStripButton.GradientLowerColorStartPressed = System.Drawing.Color.Transparent;
            this.saveToolStripButton.GradientUpperColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(67)))), ((int)(((byte)(88)))));
            this.saveToolStripButton.GradientUpperColorEndLight = System.Drawing.Color.Transparent;
            this.saveToolStripButton.GradientUpperColorEndPressed = System.Drawing.Color.Transparent;
            this.saveToolStripButton.GradientUpperColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(152)))), ((int)(((byte)(170)))));
            this.saveToolStripButton.GradientUpperColorStartLight = System.Drawing.Color.Transparent;
            this.saveToolStripButton.GradientUpperColorStartPressed = System.Drawing.Color.Transparent;
            this.saveToolStripButton.Icon = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Icon")));
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.NormalForeColor = System.Drawing.Color.White;
            this.saveToolStripButton.OnClickForeColor = System.Drawing.Color.Empty;
            this.saveToolStripButton.OnHoverColor = true;
            this.saveToolStripButton.OnHoverForeColor = System.Drawing.Color.White;
            this.saveToolStripButton.Padding = new System.Windows.Forms.Padding(10);
            this.saveToolStripButton.Size = new System.Drawing.Size(66, 41);
            this.saveToolStripButton.Text = "Save";
            this.saveToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageBeforeText;
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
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
            this.deleteToolStripButton.Size = new System.Drawing.Size(78, 41);
            this.deleteToolStripButton.Text = "Delete";
            this.deleteToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageBeforeText;
            this.deleteToolStripButton.Click += new System.EventHandler(this.deleteToolStripButton_Click);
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
            this.closeToolStripButton.Size = new System.Drawing.Size(72, 41);
            this.closeToolStripButton.Text = "Close";
            this.closeToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageBeforeText;
            this.closeToolStripButton.Click += new System.EventHandler(this.closeToolStripButton_Click);
            // 
            // collapsiblePanel1
            // 
            this.collapsiblePanel1.ArrowRightImage = ((System.Drawing.Image)(resources.GetObject("collapsiblePanel1.ArrowRightImage")));
            this.collapsiblePanel1.Controls.Add(this.ConvertedTextBox);
            this.collapsiblePanel1.Controls.Add(this.label4);
            this.collapsiblePanel1.Controls.Add(this.SymbolTextBox);
            this.collapsiblePanel1.Controls.Add(this.label3);
            this.collapsiblePanel1.Controls.Add(this.ShorthandTextBox);
            this.collapsiblePanel1.Controls.Add(this.label2);
            this.collapsiblePanel1.Controls.Add(this.TitleTextBox);
            this.collapsiblePanel1.Controls.Add(this.label1);
            this.collapsiblePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsiblePanel1.ExpandedHeight = 139;
            this.collapsiblePanel1.Location = new System.Drawing.Point(0, 44);
            this.collapsiblePanel1.Name = "collapsiblePanel1";
            this.collapsiblePanel1.Size = new System.Drawing.Size(460, 139);
            this.collapsiblePanel1.TabIndex = 0;
            this.collapsiblePanel1.Title = "Currency Details";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(53, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Title";
            // 
            // TitleTextBox
            // 
            this.TitleTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleTextBox.Location = new System.Drawing.Point(91, 28);
            this.TitleTextBox.Name = "TitleTextBox";
            this.TitleTextBox.Size = new System.Drawing.Size(200, 21);
            this.TitleTextBox.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(20, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Shorthand";
            // 
            // ShorthandTextBox
            // 
            this.ShorthandTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShorthandTextBox.Location = new System.Drawing.Point(91, 54);
            this.ShorthandTextBox.Name = "ShorthandTextBox";
            this.ShorthandTextBox.Size = new System.Drawing.Size(100, 21);
            this.ShorthandTextBox.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(38, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Symbol";
            // 
            // SymbolTextBox
            // 
            this.SymbolTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SymbolTextBox.Location = new System.Drawing.Point(91, 80);
            this.SymbolTextBox.Name = "SymbolTextBox";
            this.SymbolTextBox.Size = new System.Drawing.Size(100, 21);
            this.SymbolTextBox.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(19, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Converted";
            // 
            // ConvertedTextBox
            // 
            this.ConvertedTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConvertedTextBox.Location = new System.Drawing.Point(91, 106);
            this.ConvertedTextBox.Name = "ConvertedTextBox";
            this.ConvertedTextBox.Size = new System.Drawing.Size(100, 21);
            this.ConvertedTextBox.TabIndex = 3;
            this.ConvertedTextBox.Text = "0";
            // 
            // CurrenciesListView
            // 
            this.CurrenciesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.titleColumnHeader,
            this.shorthandColumnHeader,
            this.symbolColumnHeader,
            this.convertedColumnHeader});
            this.CurrenciesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CurrenciesListView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrenciesListView.FullRowSelect = true;
            this.CurrenciesListView.HideSelection = false;
            this.CurrenciesListView.Location = new System.Drawing.Point(0, 183);
            this.CurrenciesListView.MultiSelect = false;
            this.CurrenciesListView.Name = "CurrenciesListView";
            this.CurrenciesListView.Size = new System.Drawing.Size(460, 177);
            this.CurrenciesListView.TabIndex = 1;
            this.CurrenciesListView.UseCompatibleStateImageBehavior = false;
            this.CurrenciesListView.View = System.Windows.Forms.View.Details;
            this.CurrenciesListView.SelectedIndexChanged += new System.EventHandler(this.CurrenciesListView_SelectedIndexChanged);
            // 
            // titleColumnHeader
            // 
            this.titleColumnHeader.Text = "Title";
            this.titleColumnHeader.Width = 180;
            // 
            // shorthandColumnHeader
            // 
            this.shorthandColumnHeader.Text = "Shorthand";
            this.shorthandColumnHeader.Width = 80;
            // 
            // symbolColumnHeader
            // 
            this.symbolColumnHeader.Text = "Symbol";
            this.symbolColumnHeader.Width = 70;
            // 
            // convertedColumnHeader
            // 
            this.convertedColumnHeader.Text = "Converted";
            this.convertedColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.convertedColumnHeader.Width = 100;
            // 
            // CurrenciesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(460, 360);
            this.Controls.Add(this.CurrenciesListView);
            this.Controls.Add(this.collapsiblePanel1);
            this.Controls.Add(this.kToolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "CurrenciesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Currencies";
            this.Load += new System.EventHandler(this.CurrenciesForm_Load);
            this.kToolStrip1.ResumeLayout(false);
            this.kToolStrip1.PerformLayout();
            this.collapsiblePanel1.ResumeLayout(false);
            this.collapsiblePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private briderex.kToolStrip kToolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private briderex.kToolStripButton newToolStripButton;
        private briderex.kToolStripButton saveToolStripButton;
        private briderex.kToolStripButton deleteToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private briderex.kToolStripButton closeToolStripButton;
        private briderex.CollapsiblePanel collapsiblePanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TitleTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ShorthandTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox SymbolTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox ConvertedTextBox;
        private System.Windows.Forms.ListView CurrenciesListView;
        private System.Windows.Forms.ColumnHeader titleColumnHeader;
        private System.Windows.Forms.ColumnHeader shorthandColumnHeader;
        private System.Windows.Forms.ColumnHeader symbolColumnHeader;
        private System.Windows.Forms.ColumnHeader convertedColumnHeader;
    }
}
