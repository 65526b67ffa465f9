namespace obnevio.Activation {
    partial class ActivationForm {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivationForm));
            this.activationResultsPanel = new briderex.CollapsiblePanel();
            this.ActivationResultLabel = new System.Windows.Forms.Label();
            this.ActivationClientLabel = new System.Windows.Forms.Label();
            this.ActivationProductLabel = new System.Windows.Forms.Label();
            this.collapsiblePanel1 = new briderex.CollapsiblePanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.kToolStrip1 = new briderex.kToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.activateToolStripButton = new briderex.kToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cancelToolStripButton = new briderex.kToolStripButton();
            this.activationResultsPanel.SuspendLayout();
            this.collapsiblePanel1.SuspendLayout();
            this.kToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // activationResultsPanel
            // 
            this.activationResultsPanel.ArrowRightImage = ((System.Drawing.Image)(resources.GetObject("activationResultsPanel.ArrowRightImage")));
            this.activationResultsPanel.Collapsible = false;
            this.activationResultsPanel.Controls.Add(this.ActivationProductLabel);
            this.activationResultsPanel.Controls.Add(this.ActivationClientLabel);
            this.activationResultsPanel.Controls.Add(this.ActivationResultLabel);
            this.activationResultsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activationResultsPanel.ExpandedHeight = 134;
            this.activationResultsPanel.Location = new System.Drawing.Point(0, 113);
            this.activationResultsPanel.Name = "activationResultsPanel";
            this.activationResultsPanel.Size = new System.Drawing.Size(447, 134);
            this.activationResultsPanel.TabIndex = 0;
            this.activationResultsPanel.Title = "Activation results";
            // 
            // ActivationResultLabel
            // 
            this.ActivationResultLabel.AutoSize = true;
            this.ActivationResultLabel.Location = new System.Drawing.Point(24, 25);
            this.ActivationResultLabel.Name = "ActivationResultLabel";
            this.ActivationResultLabel.MinimumSize = new System.Drawing.Size(1, 13);
            this.ActivationResultLabel.Size = new System.Drawing.Size(0, 13);
            this.ActivationResultLabel.TabIndex = 4;
            // 
            // ActivationClientLabel
            // 
            this.ActivationClientLabel.AutoSize = true;
            this.ActivationClientLabel.Location = new System.Drawing.Point(24, 47);
            this.ActivationClientLabel.Name = "ActivationClientLabel";
            this.ActivationClientLabel.MinimumSize = new System.Drawing.Size(1, 13);
            this.ActivationClientLabel.Size = new System.Drawing.Size(0, 13);
            this.ActivationClientLabel.TabIndex = 23;
            // 
            // ActivationProductLabel
            // 
            this.ActivationProductLabel.AutoSize = true;
            this.ActivationProductLabel.Location = new System.Drawing.Point(24, 71);
            this.ActivationProductLabel.Name = "ActivationProductLabel";
            this.ActivationProductLabel.MinimumSize = new System.Drawing.Size(1, 13);
            this.ActivationProductLabel.Size = new System.Drawing.Size(0, 13);
            this.ActivationProductLabel.TabIndex = 23;
            // 
            // collapsiblePanel1
            // 
            this.collapsiblePanel1.ArrowRightImage = ((System.Drawing.Image)(resources.GetObject("collapsiblePanel1.ArrowRightImage")));
            this.collapsiblePanel1.Controls.Add(this.textBox1);
            this.collapsiblePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsiblePanel1.ExpandedHeight = 69;
            this.collapsiblePanel1.Location = new System.Drawing.Point(0, 44);
            this.collapsiblePanel1.Name = "collapsiblePanel1";
            this.collapsiblePanel1.Size = new System.Drawing.Size(447, 69);
            this.collapsiblePanel1.TabIndex = 22;
            this.collapsiblePanel1.Title = "Enter your activation key in the box below and click Activate";
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(8, 28);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(427, 27);
            this.textBox1.TabIndex = 15;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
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
            this.cancelToolStripButton});
            this.kToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.kToolStrip1.Name = "kToolStrip1";
            this.kToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.kToolStrip1.Size = new System.Drawing.Size(447, 44);
            this.kToolStrip1.TabIndex = 21;
            this.kToolStrip1.Text = "kToolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.ForeColor = System.Drawing.Color.White;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(65, 41);
            this.toolStripLabel1.Text = "Activation";
            // 
            // activateToolStripButton
            // 
            this.activateToolStripButton.ArrowRightImage = null;
            this.activateToolStripButton.BackColor = System.Drawing.Color.Transparent;
            this.activateToolStripButton.BorderColorInner = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(148)))), ((int)(((byte)(174)))));
            this.activateToolStripButton.BorderColorOuter = System.Drawing.Color.Black;
            this.activateToolStripButton.ControlText = "Activate";
            this.activateToolStripButton.Enabled = false;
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
            this.cancelToolStripButton.Size = new System.Drawing.Size(80, 41);
            this.cancelToolStripButton.Text = "New Account";
            this.cancelToolStripButton.TextImageRelation = briderex.kButton.TextImageRelationOptions.ImageBeforeText;
            this.cancelToolStripButton.Click += new System.EventHandler(this.cancelToolStripButton_Click);
            // 
            // ActivationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(447, 247);
            this.Controls.Add(this.activationResultsPanel);
            this.Controls.Add(this.collapsiblePanel1);
            this.Controls.Add(this.kToolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ActivationForm";
            this.Text = "Activation";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ActivationForm_FormClosed);
            this.Load += new System.EventHandler(this.ActivationForm_Load);
            this.activationResultsPanel.ResumeLayout(false);
            this.activationResultsPanel.PerformLayout();
            this.collapsiblePanel1.ResumeLayout(false);
            this.collapsiblePanel1.PerformLayout();
            this.kToolStrip1.ResumeLayout(false);
            this.kToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox1;
        private briderex.CollapsiblePanel activationResultsPanel;
        private briderex.kToolStrip kToolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private briderex.kToolStripButton activateToolStripButton;
        private briderex.kToolStripButton cancelToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private briderex.CollapsiblePanel collapsiblePanel1;
        private System.Windows.Forms.Label ActivationProductLabel;
        private System.Windows.Forms.Label ActivationClientLabel;
        private System.Windows.Forms.Label ActivationResultLabel;
    }
}
