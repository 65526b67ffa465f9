namespace briderex
{
    partial class kInsidePanel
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // kInsidePanel
            // 
            this.MouseLeave += new System.EventHandler(this.kInsidePanel_MouseLeave);
            this.MouseEnter += new System.EventHandler(this.kInsidePanel_MouseEnter);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
