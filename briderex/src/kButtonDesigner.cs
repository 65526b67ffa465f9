/*
 * A designer for kButton built on ParentControlDesigner, so the button can hold child controls at
 * design time.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

public class kButtonDesigner : ParentControlDesigner
{
    public briderex.kButton KButton;
    public Label Title;
    public PictureBox Icon;
    public PictureBox Arrow;

    private System.ComponentModel.Design.IDesignerHost mDesignerHost;

    public override void Initialize(IComponent component)
    {
       base.Initialize(component);
       mDesignerHost = (System.ComponentModel.Design.IDesignerHost)this.GetService(typeof(System.ComponentModel.Design.IDesignerHost));
       // The as cast leaves KButton null if the designed control is not a kButton.
       KButton = this.Control as briderex.kButton;
    }
}
