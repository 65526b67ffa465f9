namespace obnevio {
    partial class EditAccountForm {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditAccountForm));
            this.kToolStrip1 = new briderex.kToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.saveToolStripButton = new briderex.kToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cancelToolStripButton = new briderex.kToolStripButton();
            this.collapsiblePanel1 = new briderex.CollapsiblePanel();
            this.label1 = new System.Windows.Forms.Label();
            this.TitleTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CurrencyComboBox = new System.Windows.Forms.ComboBox();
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
            this.saveToolStripButton,
            this.toolStripSeparator1,
            this.cancelToolStripButton});
            this.kToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.kToolStrip1.Name = "kToolStrip1";
            this.kToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.kToolStrip1.Size = new System.Drawing.Size(321, 44);
            this.kToolStrip1.TabIndex = 2;
            this.kToolStrip1.Text = "kToolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.ForeColor = System.Drawing.Color.White;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(51, 41);
            this.toolStripLabel1.Text = "Account";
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 44);
            // 
            // cancelToolStripButton
            // 
            this.cancelToolStripButton.ArrowRightImage = null;
            this.cancelToolStripButton.BackColor = System.Drawing.Color.Transparent;
            this.cancelToolStripButton.BorderColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(148)))), ((int)(((byte)(174)))));
            this.cancelToolStripButton.BorderColorOuter = System.Drawing.Color.Black;
            this.cancelToolStripButton.ControlText = "Cancel";
            this.cancelToolStripButton.GradientLowerColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(116)))), ((int)(((byte)(163)))));
            this.cancelToolStripButton.GradientLowerColorEndLight = System.Drawing.Color.Transparent;
            this.cancelToolStripButton.GradientLowerColorEndPressed = System.Drawing.Color.Transparent;
            this.cancelToolStripButton.GradientLowerColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(30)))), ((int)(((byte)(47)))));
            this.cancelToolStripButton.GradientLowerColorStartLight = System.Drawing.Color.Transparent;
            this.cancelToolStripButton.GradientLowerColorStartPressed = System.Drawing.Color.Transparent;
            this.cancelToolStripButton.GradientUpperColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(67)))), ((int)(((byte)(88)))));
            this.cancelToolStripButton.GradientUpperColorEndLight = System.Drawing.Color.Transparent;
            this.cancelToolStripButton.GradientUpperColorEndPressed = System.Drawing.Color.Transparent;
            this.cancelToolStripButton.GradientUpperColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(152)))), ((int)(((byte)(170)))));
            this.cancelToolStripButton.GradientUpperColorStartLight = System.Drawing.Color.Transparent;
            this.cancelToolStripButton.GradientUpperColorStartPressed = System.Drawing.Color.Transparent;
            this.cancelToolStripButton.Icon = ((System.Drawing.Image)(resources.GetObject("cancelToolStripButton.Icon")));
            this.cancelToolStripButton.Name = "cancelToolStripButton";
            this.cancelToolStripButton.NormalForeColor = System.Drawing.Color.White;
            this.cancelToolStripButton.OnClickForeColor = System.Drawing.Color.Empty;
            this.cancelToolStripButton.OnHoverColor = true;
            this.cancelToolStripButton.OnHoverForeColor = System.Drawing.Color.White;
            this.cancelToolStripButton.Padding = new System.Windows.Forms.Padding(10);
            this.cancelToolStripButton.Size = new System.Drawing.Size(78, 41);
            this.cancelToolStripButton.Text = "Cancel";
            this.cancelToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageBeforeText;
            this.cancelToolStripButton.Click += new System.EventHandler(this.cancelToolStripButton_Click);
            // 
            // collapsiblePanel1
            // 
            this.collapsiblePanel1.ArrowRightImage = ((System.Drawing.Image)(resources.GetObject("collapsiblePanel1.ArrowRightImage")));
            this.collapsiblePanel1.Collapsible = false;
            this.collapsiblePanel1.Controls.Add(this.CurrencyComboBox);
            this.collapsiblePanel1.Controls.Add(this.label2);
            this.collapsiblePanel1.Controls.Add(this.TitleTextBox);
            this.collapsiblePanel1.Controls.Add(this.label1);
            this.collapsiblePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.collapsiblePanel1.ExpandedHeight = 87;
            this.collapsiblePanel1.Location = new System.Drawing.Point(0, 44);
            this.collapsiblePanel1.Name = "collapsiblePanel1";
            this.collapsiblePanel1.Size = new System.Drawing.Size(321, 87);
            this.collapsiblePanel1.TabIndex = 0;
            this.collapsiblePanel1.Title = "Account Details";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(30, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Title";
            // 
            // TitleTextBox
            // 
            this.TitleTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TitleTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleTextBox.Location = new System.Drawing.Point(68, 28);
            this.TitleTextBox.Name = "TitleTextBox";
            this.TitleTextBox.Size = new System.Drawing.Size(232, 21);
            this.TitleTextBox.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Currency";
            // 
            // CurrencyComboBox
            // 
            this.CurrencyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CurrencyComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrencyComboBox.Location = new System.Drawing.Point(68, 54);
            this.CurrencyComboBox.Name = "CurrencyComboBox";
            this.CurrencyComboBox.Size = new System.Drawing.Size(150, 21);
            this.CurrencyComboBox.TabIndex = 1;
            // 
            // EditAccountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(321, 131);
            this.Controls.Add(this.collapsiblePanel1);
            this.Controls.Add(this.kToolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditAccountForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Account";
            this.Load += new System.EventHandler(this.EditAccountForm_Load);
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
        private briderex.kToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private briderex.kToolStripButton cancelToolStripButton;
        private briderex.CollapsiblePanel collapsiblePanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TitleTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CurrencyComboBox;
    }
}
