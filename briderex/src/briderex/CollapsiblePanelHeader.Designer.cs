namespace briderex
{
    partial class CollapsiblePanelHeader
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ArrowPictureBox = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ArrowPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Navy;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(0, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(350, 1);
            this.label1.TabIndex = 0;
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.TitleLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleLabel.ForeColor = System.Drawing.Color.Navy;
            this.TitleLabel.Location = new System.Drawing.Point(3, 3);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(35, 13);
            this.TitleLabel.TabIndex = 1;
            this.TitleLabel.Text = "label2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(38, 3);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.panel1.Size = new System.Drawing.Size(350, 13);
            this.panel1.TabIndex = 2;
            // 
            // ArrowPictureBox
            // 
            this.ArrowPictureBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.ArrowPictureBox.Location = new System.Drawing.Point(388, 3);
            this.ArrowPictureBox.Name = "ArrowPictureBox";
            this.ArrowPictureBox.Padding = new System.Windows.Forms.Padding(0, 1, 8, 0);
            this.ArrowPictureBox.Size = new System.Drawing.Size(14, 17);
            this.ArrowPictureBox.TabIndex = 3;
            this.ArrowPictureBox.TabStop = false;
            // 
            // CollapsiblePanelHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.ArrowPictureBox);
            this.Name = "CollapsiblePanelHeader";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(405, 23);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CollapsiblePanelHeader_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CollapsiblePanelHeader_MouseMove);
            this.MouseEnter += new System.EventHandler(this.CollapsiblePanelHeader_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.CollapsiblePanelHeader_MouseLeave);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CollapsiblePanelHeader_MouseUp);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ArrowPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label TitleLabel;
        public System.Windows.Forms.PictureBox ArrowPictureBox;
    }
}
