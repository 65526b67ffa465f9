namespace obnevio.Activation {
    partial class TrialExpiredForm {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrialExpiredForm));
            this.collapsiblePanel1 = new briderex.CollapsiblePanel();
            this.TrialExpiredLabel = new System.Windows.Forms.Label();
            this.kToolStrip1 = new briderex.kToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.activateToolStripButton = new briderex.kToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripButton = new briderex.kToolStripButton();
            this.collapsiblePanel1.SuspendLayout();
            this.kToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // collapsiblePanel1
            // 
            this.collapsiblePanel1.ArrowRightImage = ((System.Drawing.Image)(resources.GetObject("collapsiblePanel1.ArrowRightImage")));
            this.collapsiblePanel1.Collapsible = false;
            this.collapsiblePanel1.Controls.Add(this.TrialExpiredLabel);
            this.collapsiblePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.collapsiblePanel1.ExpandedHeight = 96;
            this.collapsiblePanel1.Location = new System.Drawing.Point(0, 44);
            this.collapsiblePanel1.Name = "collapsiblePanel1";
            this.collapsiblePanel1.Size = new System.Drawing.Size(400, 96);
            this.collapsiblePanel1.TabIndex = 0;
            this.collapsiblePanel1.Title = "Your trial period has ended";
            // 
            // TrialExpiredLabel
            // 
            this.TrialExpiredLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TrialExpiredLabel.Location = new System.Drawing.Point(12, 30);
            this.TrialExpiredLabel.Name = "TrialExpiredLabel";
            this.TrialExpiredLabel.Size = new System.Drawing.Size(376, 54);
            this.TrialExpiredLabel.TabIndex = 1;
            this.TrialExpiredLabel.Text = "The trial period of kHomeAccounting has ended. Click Activate and enter your activation key to go on using it, or Close to quit.";
            // 
            // kToolStrip1
            // 
            this.kToolStrip1.BackColor = System.Drawing.Color.Black;
            this.kToolStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.kToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.activateToolStripButton,
            this.toolStripSeparator1,
            this.closeToolStripButton});
            this.kToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.kToolStrip1.Name = "kToolStrip1";
            this.kToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.kToolStrip1.Size = new System.Drawing.Size(400, 44);
            this.kToolStrip1.TabIndex = 21;
            this.kToolStrip1.Text = "kToolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.ForeColor = System.Drawing.Color.White;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(79, 41);
            this.toolStripLabel1.Text = "Trial Expired";
            // 
            // activateToolStripButton
            // 
            this.activateToolStripButton.ArrowRightImage = null;
            this.activateToolStripButton.BackColor = System.Drawing.Color.Transparent;
            this.activateToolStripButton.BorderColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(148)))), ((int)(((byte)(174)))));
            this.activateToolStripButton.BorderColorOuter = System.Drawing.Color.Black;
            this.activateToolStripButton.ControlText = "Activate";
            this.activateToolStripButton.GradientLowerColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(116)))), ((int)(((byte)(163)))));
            this.activateToolStripButton.GradientLowerColorEndLight = System.Drawing.Color.Transparent;
            this.activateToolStripButton.GradientLowerColorEndPressed = System.Drawing.Color.Transparent;
            this.activateToolStripButton.GradientLowerColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(30)))), ((int)(((byte)(47)))));
            this.activateToolStripButton.GradientLowerColorStartLight = System.Drawing.Color.Transparent;
            this.activateToolStripButton.GradientLowerColorStartPressed = System.Drawing.Color.Transparent;
            this.activateToolStripButton.GradientUpperColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(67)))), ((int)(((byte)(88)))));
            this.activateToolStripButton.GradientUpperColorEndLight = System.Drawing.Color.Transparent;
            this.activateToolStripButton.GradientUpperColorEndPressed = System.Drawing.Color.Transparent;
            this.activateToolStripButton.GradientUpperColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(152)))), ((int)(((byte)(170)))));
            this.activateToolStripButton.GradientUpperColorStartLight = System.Drawing.Color.Transparent;
            this.activateToolStripButton.GradientUpperColorStartPressed = System.Drawing.Color.Transparent;
            this.activateToolStripButton.Icon = ((System.Drawing.Image)(resources.GetObject("activateToolStripButton.Icon")));
            this.activateToolStripButton.Name = "activateToolStripButton";
            this.activateToolStripButton.NormalForeColor = System.Drawing.Color.White;
            this.activateToolStripButton.OnClickForeColor = System.Drawing.Color.Empty;
            this.activateToolStripButton.OnHoverColor = true;
            this.activateToolStripButton.OnHoverForeColor = System.Drawing.Color.White;
            this.activateToolStripButton.Padding = new System.Windows.Forms.Padding(10);
            this.activateToolStripButton.Size = new System.Drawing.Size(88, 41);
            this.activateToolStripButton.Text = "New Ope";
            this.activateToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageBeforeText;
            this.activateToolStripButton.Click += new System.EventHandler(this.activateToolStripButton_Click);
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
            this.closeToolStripButton.Size = new System.Drawing.Size(80, 41);
            this.closeToolStripButton.Text = "New Account";
            this.closeToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageBeforeText;
            this.closeToolStripButton.Click += new System.EventHandler(this.closeToolStripButton_Click);
            // 
            // TrialExpiredForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 140);
            this.Controls.Add(this.collapsiblePanel1);
            this.Controls.Add(this.kToolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TrialExpiredForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trial Expired";
            this.Load += new System.EventHandler(this.TrialExpiredForm_Load);
            this.collapsiblePanel1.ResumeLayout(false);
            this.kToolStrip1.ResumeLayout(false);
            this.kToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private briderex.CollapsiblePanel collapsiblePanel1;
        private System.Windows.Forms.Label TrialExpiredLabel;
        private briderex.kToolStrip kToolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private briderex.kToolStripButton activateToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private briderex.kToolStripButton closeToolStripButton;
    }
}
