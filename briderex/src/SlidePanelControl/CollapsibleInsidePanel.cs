/*
 * An empty user control whose designer attribute lets child controls be dropped into it at design
 * time.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace SlidePanelControl
{
    [Designer(typeof(ParentControlDesigner))]
    public partial class CollapsibleInsidePanel: UserControl
    {
        public CollapsibleInsidePanel()
        {
            InitializeComponent();
        }
    }
}
