using System.Windows.Forms;
namespace obnevio {
    // PLACEHOLDER: replaced by the account window (issue 6).
    public partial class AccountForm : Form {
        public void SetupFilters() { }
        public void UpdateOperationsListView() { }
    }
}
