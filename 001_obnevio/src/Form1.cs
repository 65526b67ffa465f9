using System.Windows.Forms;
namespace obnevio {
    // PLACEHOLDER: replaced by the main window (issue 5).
    public partial class Form1 : Form {
        public ToolStripMenuItem activateToolStripMenuItem = new ToolStripMenuItem();
        public void UpdateAccountsListView() { }
    }
}
