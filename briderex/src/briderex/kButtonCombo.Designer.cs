namespace briderex
{
    partial class kButtonCombo
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kButtonLeft = new briderex.kButton();
            this.kButtonRight = new briderex.kButton();
            this.SuspendLayout();
            // 
            // kButtonLeft
            // 
            this.kButtonLeft.BackColor = System.Drawing.Color.Transparent;
            this.kButtonLeft.ShowIcon = false;
            this.kButtonLeft.CornerFeather = 1;
            this.kButtonLeft.Location = new System.Drawing.Point(0, 0);
            this.kButtonLeft.Name = "kButtonLeft";
            this.kButtonLeft.Size = new System.Drawing.Size(99, 51);
            this.kButtonLeft.TabIndex = 0;
            this.kButtonLeft.MouseEnter += new System.EventHandler(this.kButtonLeft_MouseEnter);
            this.kButtonLeft.MouseLeave += new System.EventHandler(this.kButtonLeft_MouseLeave);
            // 
            // kButtonRight
            // 
            this.kButtonRight.BackColor = System.Drawing.Color.Transparent;
            this.kButtonRight.ShowIcon = false;
            this.kButtonRight.CornerFeather = 1;
            this.kButtonRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.kButtonRight.ShowArrow = true;
            this.kButtonRight.Location = new System.Drawing.Point(114, 0);
            this.kButtonRight.Name = "kButtonRight";
            this.kButtonRight.Size = new System.Drawing.Size(22, 51);
            this.kButtonRight.TabIndex = 1;
            this.kButtonRight.ControlText = "";
            this.kButtonRight.Load += new System.EventHandler(this.kButtonRight_Load);
            this.kButtonRight.Click += new System.EventHandler(this.kButtonRight_Click);
            this.kButtonRight.MouseEnter += new System.EventHandler(this.kButtonRight_MouseEnter);
            this.kButtonRight.MouseLeave += new System.EventHandler(this.kButtonRight_MouseLeave);
            // 
            // kButtonCombo
            // 
            this.Controls.Add(this.kButtonLeft);
            this.Controls.Add(this.kButtonRight);
            this.Name = "kButtonCombo";
            this.Size = new System.Drawing.Size(136, 51);
            this.Resize += new System.EventHandler(this.kButtonCombo_Resize);
            this.ResumeLayout(false);
        }

        #endregion

        public kButton kButtonLeft;
        public kButton kButtonRight;
    }
}
