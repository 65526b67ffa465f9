namespace briderex
{
    partial class CollapsiblePanel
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
            this.ItemsPanel = new SlidePanelControl.CollapsibleInsidePanel();
            this.collapsiblePanelHeader1 = new CollapsiblePanelHeader();
            this.SuspendLayout();
            // 
            // ItemsPanel
            // 
            this.ItemsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ItemsPanel.Location = new System.Drawing.Point(0, 21);
            this.ItemsPanel.Name = "ItemsPanel";
            this.ItemsPanel.Size = new System.Drawing.Size(313, 198);
            this.ItemsPanel.TabIndex = 2;
            // 
            // collapsiblePanelHeader1
            // 
            this.collapsiblePanelHeader1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.collapsiblePanelHeader1.BackColor = System.Drawing.Color.Transparent;
            this.collapsiblePanelHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsiblePanelHeader1.Location = new System.Drawing.Point(0, 0);
            this.collapsiblePanelHeader1.Name = "collapsiblePanelHeader1";
            this.collapsiblePanelHeader1.Padding = new System.Windows.Forms.Padding(3);
            this.collapsiblePanelHeader1.Size = new System.Drawing.Size(313, 21);
            this.collapsiblePanelHeader1.TabIndex = 0;
            this.collapsiblePanelHeader1.MouseClicked += new System.EventHandler(this.collapsiblePanelHeader1_MouseClicked);
            // 
            // CollapsiblePanel
            // 
            this.Controls.Add(this.ItemsPanel);
            this.Controls.Add(this.collapsiblePanelHeader1);
            this.Name = "CollapsiblePanel";
            this.Size = new System.Drawing.Size(313, 219);
            this.Load += new System.EventHandler(this.CollapsiblePanel_Load);
            this.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.CollapsiblePanel_ControlAdded);
            this.Resize += new System.EventHandler(this.CollapsiblePanel_Resize);
            this.ResumeLayout(false);
        }

        #endregion

        private CollapsiblePanelHeader collapsiblePanelHeader1;
        private SlidePanelControl.CollapsibleInsidePanel ItemsPanel;
    }
}
