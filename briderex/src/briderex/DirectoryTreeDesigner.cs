/*
 * A design-time designer for TabControlEx that offers "Add TabPage" and "Remove TabPage" verbs.
 * Each tab page is a pair of sibling controls on the designed control: a kTabButton and a
 * fill-docked kPanel, linked by an equal ID, with IDs counted from 0 in creation order. Adding
 * creates both through the designer host, places the button to the right of the existing buttons
 * and raises panel 0 to the front. Removing disposes the selected button and the panel with its
 * ID, then lowers every higher ID by one. It then marks button 0 as selected and moves the buttons
 * left to close the gap.
 */
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;

namespace briderex
{
    public class DirectoryTreeDesigner : ParentControlDesigner
    {
        /// <summary>
        /// Obtained in Initialize and used by onAddTabPage to create components. It stays null when
        /// the designed control is not a TabControlEx.
        /// </summary>
        private IDesignerHost mDesignerHost;
        /// <summary>
        /// Set only when the designed component is a TabControlEx; the verbs and the layout helpers
        /// read its label1 and its controls.
        /// </summary>
        public TabControlEx tabEx;
        /// <summary>
        /// The most recently created panel and button, assigned in onAddTabPage.
        /// </summary>
        private kPanel kPan;
        private kTabButton kTab;

        /// <summary>
        /// Filled once in the constructor; Verbs returns this same collection on every call.
        /// </summary>
        DesignerVerbCollection myVerbs = new DesignerVerbCollection();

        public DirectoryTreeDesigner()
        {           
            myVerbs.Add(new DesignerVerb("Add TabPage", new System.EventHandler(onAddTabPage)));
            myVerbs.Add(new DesignerVerb("Remove TabPage", new System.EventHandler(onRemoveTabPage)));
        }

        public override void Initialize(IComponent component)
        {
            base.Initialize(component);

            // Only a TabControlEx gets this setup; for any other control, tabEx and mDesignerHost
            // remain null.
            if (this.Control is TabControlEx)
            {
                tabEx = this.Component as TabControlEx;

                mDesignerHost = (IDesignerHost)GetService(typeof(IDesignerHost));

                // The picture box and label are raised first and every kPanel after them, so the
                // panels end up above both.
                tabEx.pictureBox.BringToFront();
                tabEx.label1.BringToFront();
                BringALLtoFront();
                
                // Resets the size to 300 by 200 each time Initialize runs.
                tabEx.Width = 300;
                tabEx.Height = 200;
            }
        }

        public override DesignerVerbCollection Verbs
        {
            get { return myVerbs; } 
        }

        /// <summary>
        /// Appends 1, 2, 3 and so on to the prefix until the reference service finds no component
        /// with that name. Example: with panel1 and panel2 present, "panel" yields panel3; with
        /// only panel2 present, it yields panel1.
        /// </summary>
        protected string GenerateNewPaneName(string typeofCtrl)
        {
            int i = 1;
            bool bFound;
            IReferenceService referenceService = GetService(typeof(IReferenceService)) as IReferenceService;
            string name;
            do
            {
                //specifying the possible combinations for the name
                name = typeofCtrl + i;
                //Get the object by name
                bFound = referenceService.GetReference(name) != null;
                //Go for the next iteration
                i++;
            } while (bFound);
            //Method was succesful, name was generated

            return name;
        }

        /// <summary>
        /// The new button's ID is the number of buttons already present, so with buttons 0 and 1
        /// the next ID is 2. This matches only while IDs stay contiguous, which onRemoveTabPage
        /// keeps by renumbering.
        /// </summary>
        protected int generateIDtab()
        {
            int count = 0;
            for (int i = 0; i < Control.Controls.Count; i++)
            {
                kTabButton ctrl = Control.Controls[i] as kTabButton;
                if (ctrl != null)
                {
                    count++;
                }
            }
            return count; 
        }

        /// <summary>
        /// Called after the new button is added but before its panel, so the count matches the
        /// button's ID and links the pair.
        /// </summary>
        protected int generateIDpanel()
        {
            int count = 0;
            for (int i = 0; i < Control.Controls.Count; i++)
            {
                kPanel ctrl = Control.Controls[i] as kPanel;
                if (ctrl != null)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Starts to the right of label1, one pixel below its top, then adds the width of every
        /// button. Y ends at the last button found. Example: label1 30 wide and buttons 50 and 60
        /// wide give X 140.
        /// </summary>
        protected Point generateLocation()
        {
            int count = Control.Controls.Count;
            Point loc = new Point(tabEx.label1.Width, (tabEx.label1.Location.Y + 1));

            if (count != 0)
            {
                for (int i = 0; i < count; i++)
                {
                    kTabButton ctrl = Control.Controls[i] as kTabButton;
                    if (ctrl != null)
                    {
                        loc.X += ctrl.Width;
                        loc.Y = ctrl.Location.Y;
                    }
                }
            }
            return loc;
        }

        protected void BringALLtoFront()
        {
            for (int i = 0; i < Control.Controls.Count; i++)
            {
                kPanel ctrl = Control.Controls[i] as kPanel;
                if (ctrl != null)
                {
                    ctrl.BringToFront();
                }
            }

        }

        /// <summary>
        /// Raises the panel whose ID matches; tabEx is the designed control, so this scans the same
        /// children as Control.Controls.
        /// </summary>
        protected void BringToFront(int ID)
        {
            for (int i = 0; i < tabEx.Controls.Count; i++)
            {
                kPanel ctrl = tabEx.Controls[i] as kPanel;
                if (ctrl != null && ctrl.ID == ID)
                {
                    ctrl.BringToFront();
                }
            }
        }

        protected void onAddTabPage(object sender, System.EventArgs e)
        {
            // CreateComponent registers each control with the designer host so that it is sited in
            // the designer. The button's generated name also becomes its text.
            string name = GenerateNewPaneName("panel"); 
            kPan = mDesignerHost.CreateComponent(typeof(kPanel), name) as kPanel;

            name = GenerateNewPaneName("tab"); 
            kTab = mDesignerHost.CreateComponent(typeof(kTabButton), name) as kTabButton;

            // Caps label1 at 30 by 23 before generateLocation reads its width.
            tabEx.label1.MaximumSize = new System.Drawing.Size(30, 23);

            kTab.Location = generateLocation();
            kTab.TextCtrl = name;
            // Computed before the button is added, so only earlier buttons are counted; the first
            // tab gets 0 and starts selected.
            kTab.ID = generateIDtab();
            if (kTab.ID == 0)
            {
                kTab.IsSelected = true;
            }

            this.Control.Controls.Add(kTab);

            kPan.ShowButton = true;
            // The panel receives the left and right X edges of its button.
            kPan.ButtonLeft = kTab.Location.X;
            kPan.ButtonRight = kTab.Width + kTab.Location.X;
            kPan.ID = generateIDpanel();
            kPan.Dock = DockStyle.Fill;
            this.Control.Controls.Add(kPan);

            // The new panel is raised, then panel 0 is raised above it, so the first tab's page is
            // the one showing after each add.
            kPan.BringToFront();

            BringToFront(0);

        }

        /// <summary>
        /// Holds a button's width and position, indexed by its ID, for the relayout after a
        /// removal.
        /// </summary>
        private struct panel_lineStart
        {
            public int width;
            public int locationX;
            public int locationY;
        };

        protected void onRemoveTabPage(object sender, System.EventArgs e)
        {
            int pos = 0;
            // Assumes exactly one button and one panel per tab on the control; the array is
            // indexed by ID, so every ID must be below this count.
            int numtabs = Control.Controls.Count / 2; // 2 controls per Tab (tab & panel)
            panel_lineStart[] info = new panel_lineStart[numtabs];  

            for (int i = 0; i < this.Control.Controls.Count; i++)
            {
                kTabButton ctrl = Control.Controls[i] as kTabButton;
                if (ctrl != null && ctrl.IsSelected == true)
                {
                   Control.Controls[i].Dispose();
                   // The removed button's ID, pos, identifies the panel to dispose and the IDs to
                   // shift down.
                   pos = ctrl.ID;
                   info[ctrl.ID].width = ctrl.Width;
                   info[ctrl.ID].locationX = ctrl.Location.X;
                   info[ctrl.ID].locationY = ctrl.Location.Y;
                }
            }

            for (int i = 0; i < this.Control.Controls.Count; i++)
            {
                kPanel ctrl = this.Control.Controls[i] as kPanel;
                if (ctrl != null && ctrl.ID == pos)
                {
                    Control.Controls[i].Dispose();
                }
            }

            // Closes the ID gap: with IDs 0 to 3 and tab 1 removed, IDs 2 and 3 become 1 and 2.
            for (int i = 0; i < this.Control.Controls.Count; i++)
            {
                kPanel ctrlp = this.Control.Controls[i] as kPanel;
                kTabButton ctrlb = this.Control.Controls[i] as kTabButton;
                if (ctrlp != null && ctrlp.ID > pos)
                {
                    ctrlp.ID -= 1;
                }
                if (ctrlb != null && ctrlb.ID > pos)
                {
                    ctrlb.ID -= 1;
                }
            }

            // Records each remaining button's width and position under its new ID, and marks
            // button 0 as selected.
            for (int i = 0; i < this.Control.Controls.Count; i++)
            {
                kTabButton ctrl = Control.Controls[i] as kTabButton;

                if (ctrl != null)
                {
                    info[ctrl.ID].width = ctrl.Width;
                    info[ctrl.ID].locationX = ctrl.Location.X;
                    info[ctrl.ID].locationY = ctrl.Location.Y;
                    if (ctrl.ID == 0)
                    {
                        ctrl.IsSelected = true;
                    }
                }
            }

            // Each tab is laid out after the one with the previous ID, so removal closes the gap;
            // tab 0 returns to just right of label1. The tabs come in ID order, and each one's
            // slot takes its new position for the tab after it.
            for (int i = 0; i < this.Control.Controls.Count; i++)
            {
                kTabButton ctrl = Control.Controls[i] as kTabButton;
                if (ctrl != null)
                {
                    if (ctrl.ID != 0)
                    {
                    // Example: tab 0 at X 30 and 50 wide places tab 1 at X 80, on tab 0's row.
                    ctrl.Location = new Point(info[ctrl.ID - 1].locationX + info[ctrl.ID - 1].width,info[ctrl.ID - 1].locationY);
                    }
                    else
                    {
                    ctrl.Location = new Point(tabEx.label1.Width, tabEx.label1.Location.Y + 1);
                    }
                    info[ctrl.ID].locationX = ctrl.Location.X;
                    info[ctrl.ID].locationY = ctrl.Location.Y;
                }
            }
        }
    }
}
