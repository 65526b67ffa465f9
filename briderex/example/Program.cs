/*
 * Builds one window that shows the briderex and SlidePanelControl controls, then runs it. Main
 * creates the form, a black toolbar, three kinds of button, a collapsible panel holding an inner
 * panel, a tinted panel and a two-page tab control, and hooks their clickable parts to
 * Console.WriteLine. All top-level controls go onto the form in one AddRange call. The tab pages
 * are then moved below the tab row before Application.Run starts the message loop.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using briderex;
using SlidePanelControl;

namespace briderex.Example {
    /// <summary>
    /// One form with every briderex control; each click prints what was clicked.
    /// </summary>
    static class Program {
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            // This must run before the first window is created, which is why it comes before the
            // Form constructor; called later, it throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Form form = new Form { Text = "briderex example", ClientSize = new Size(640, 420), BackColor = Color.White, Font = new Font("Tahoma", 8.25F) };

            kToolStrip toolStrip = new kToolStrip { BackColor = Color.Black, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System, Size = new Size(640, 44) };
            kToolStripButton toolButton = new kToolStripButton { ControlText = "kToolStripButton", NormalForeColor = Color.White, OnHoverForeColor = Color.White, Padding = new Padding(10), Size = new Size(150, 41), TextImageRelation = kButton.TextImageRelationOptions.ImageBeforeText };
            toolButton.Click += (s, e) => Console.WriteLine("kToolStripButton clicked");
            // The label is added before the button, so it sits first on the strip.
            toolStrip.Items.Add(new ToolStripLabel("briderex") { ForeColor = Color.White, Font = new Font("Tahoma", 8.25F, FontStyle.Bold) });
            toolStrip.Items.Add(toolButton);

            kButton button = new kButton { ControlText = "kButton", TextImageRelation = kButton.TextImageRelationOptions.ImageBeforeText, Location = new Point(10, 60) };
            button.Click += (s, e) => Console.WriteLine("kButton clicked");
            kButtonOld buttonOld = new kButtonOld { TextCtrl = "kButtonOld", ButtonStyle = ImageDisplayStyle.PlainText, LightColor = true, Location = new Point(130, 60), Size = new Size(100, 26) };
            buttonOld.Click += (s, e) => Console.WriteLine("kButtonOld clicked");
            kButtonCombo combo = new kButtonCombo { Location = new Point(250, 60), Size = new Size(140, 26) };
            // The combo's text and main click belong to its left child button, while the right
            // child has its own handler, so the two halves report separately.
            combo.kButtonLeft.ControlText = "kButtonCombo";
            combo.kButtonLeft.Click += (s, e) => Console.WriteLine("kButtonCombo main part clicked");
            combo.kButtonRight.Click += (s, e) => Console.WriteLine("kButtonCombo arrow part clicked");

            CollapsiblePanel collapsible = new CollapsiblePanel { Title = "CollapsiblePanel (click to fold)", Location = new Point(10, 100), Width = 300, ExpandedHeight = 140 };
            // Single throws unless the panel holds exactly one header child, and Collapsed is read
            // when the event fires, not when the handler is attached.
            collapsible.Controls.OfType<CollapsiblePanelHeader>().Single().MouseClicked += (s, e) => Console.WriteLine("CollapsiblePanel header clicked, Collapsed = " + collapsible.Collapsed);
            kInsidePanel insidePanel = new kInsidePanel { PanelText = "kInsidePanel", Location = new Point(10, 30), Size = new Size(280, 100) };
            insidePanel.AnchorClick += (s, e) => Console.WriteLine("kInsidePanel anchor clicked");
            collapsible.Controls.Add(insidePanel);

            // Placed at y 260 because the collapsible panel spans 100 + 140 = 240 when expanded,
            // which leaves a 20 px gap.
            CollapsibleInsidePanel slidePanel = new CollapsibleInsidePanel { Location = new Point(10, 260), Size = new Size(300, 60), BackColor = Color.FromArgb(235, 243, 254) };
            slidePanel.Controls.Add(new Label { Text = "SlidePanelControl.CollapsibleInsidePanel", AutoSize = true, Location = new Point(8, 8) });

            TabControlEx tabs = new TabControlEx { Location = new Point(330, 100), Size = new Size(300, 220) };
            for (int i = 0; i < 2; i++) {
                kTabButton tab = new kTabButton { ID = i, Location = new Point(30, 1) };
                // The parentheses make this "kTabButton 1" for i = 0; without them, string
                // concatenation would give "kTabButton 01".
                tab.TextCtrl = "kTabButton " + (i + 1);
                // The text comes from the sender, so each handler reports the tab that raised it.
                tab.Click += (s, e) => Console.WriteLine(((kTabButton)s).TextCtrl + " clicked");
                // Tab and page get the same ID value. The page height of 190 plus the later Top of
                // 24 gives 214, which fits inside the 220 px tab control.
                kPanel page = new kPanel { ID = i, Size = new Size(300, 190) };
                page.Controls.Add(new Label { Text = "kPanel " + (i + 1), AutoSize = true, BackColor = Color.Transparent, Location = new Point(10, 35) });
                tabs.Controls.Add(tab);
                tabs.Controls.Add(page);
            }

            form.Controls.AddRange(new Control[] { button, buttonOld, combo, collapsible, slidePanel, tabs, toolStrip });
            // TabControlEx lays its pages at the tab row when it is added; move them below the tabs.
            foreach (kPanel page in tabs.Controls.OfType<kPanel>()) page.Top = 24;
            // This blocks, pumping messages, until the form is closed.
            Application.Run(form);
        }
    }
}
