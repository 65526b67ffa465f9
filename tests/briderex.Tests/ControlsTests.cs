/*
 * Exercises the briderex WinForms controls by calling their protected event methods and private
 * members through reflection, rather than sending real input. Most tests host the control on a
 * shown form from Show, so that window handles exist and layout runs. Disposing that form at the
 * end of the using block disposes the control with it. DesignSite lets a control report design
 * mode, so a designer can be initialized on it and its private remove handler called. The checks
 * cover folding and height rules, anchor placement and events, a hover timer, painting, button
 * images, and closing the gap a removed tab leaves.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace briderex.Tests {
    // Puts a control in design mode, with no designer services, so its designer can be tried.
    class DesignSite : System.ComponentModel.ISite {
        public System.ComponentModel.IComponent Component { get { return null; } }
        public System.ComponentModel.IContainer Container { get { return null; } }
        public bool DesignMode { get { return true; } }
        public string Name { get; set; }
        /// <summary>
        /// Every service request returns null, so any designer code that asks for a service gets
        /// nothing back.
        /// </summary>
        public object GetService(Type serviceType) { return null; }
    }

    public class ControlsTests {
        // Raises a control's protected OnXxx method, as a real mouse click would.
        static void Raise(Control c, string method, EventArgs e) {
            // The overload is found by name and by the runtime type of e, so a MouseEventArgs
            // selects OnMouseDown(MouseEventArgs). Protected methods inherited from Control are
            // found as well. A name with no match makes GetMethod return null, and Invoke then
            // throws.
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        /// <summary>
        /// Showing the form creates the window handles and runs layout, which the size and position
        /// checks rely on. The caller owns the returned form, and disposing it disposes the hosted
        /// control too.
        /// </summary>
        static Form Show(Control c) {
            Form form = new Form();
            form.Controls.Add(c);
            form.Show();
            return form;
        }

        [Fact]
        public void CollapsiblePanel_HeaderClickFoldsAndUnfolds() {
            CollapsiblePanel panel = new CollapsiblePanel { ExpandedHeight = 120 };
            using (Show(panel)) {
                CollapsiblePanelHeader header = panel.Controls.OfType<CollapsiblePanelHeader>().Single();
                // A left press on the header folds the panel down to exactly the header's height.
                Raise(header, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.True(panel.Collapsed);
                Assert.Equal(header.Height, panel.Height);
                // The title label covers most of the header; a press on it unfolds the panel again.
                Raise(header.TitleLabel, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.False(panel.Collapsed);
                Assert.Equal(120, panel.Height);
            }
        }

        [Fact]
        public void CollapsiblePanel_HeightRules() {
            CollapsiblePanel panel = new CollapsiblePanel { ExpandedHeight = 120 };
            using (Show(panel)) {
                int header = panel.CollapsedHeight;
                Assert.Equal(panel.Controls.OfType<CollapsiblePanelHeader>().Single().Height, header);
                // CollapsedHeight is never below the header and never above ExpandedHeight.
                panel.CollapsedHeight = 10;
                Assert.Equal(header, panel.CollapsedHeight);
                // 121 is one above ExpandedHeight, and here the setter throws instead of clamping.
                // Assert.Throws<Exception> passes only for that exact type, not for a subclass.
                Assert.Throws<Exception>(() => panel.CollapsedHeight = 121);
                // ExpandedHeight not above the header is ignored; above CollapsedHeight it clamps up.
                panel.ExpandedHeight = 5;
                Assert.Equal(120, panel.ExpandedHeight);
                // With CollapsedHeight at 40, an ExpandedHeight of 30 is above the header but
                // below 40, so it is raised to 40. Because the panel is unfolded, its Height
                // follows to 40.
                panel.CollapsedHeight = 40;
                panel.ExpandedHeight = 30;
                Assert.Equal(40, panel.ExpandedHeight);
                Assert.Equal(40, panel.Height);
                panel.ExpandedHeight = 120;
                // While collapsed a new ExpandedHeight shows only on the next expand.
                panel.Collapsed = true;
                Assert.Equal(40, panel.Height);
                panel.ExpandedHeight = 150;
                Assert.Equal(40, panel.Height);
                panel.Collapsed = false;
                Assert.Equal(150, panel.Height);
                // A resize is kept as the height of the current state.
                panel.Height = 90;
                panel.Collapsed = true;
                panel.Collapsed = false;
                // Folding and unfolding brings back 90, which shows the resize was written into
                // ExpandedHeight.
                Assert.Equal(90, panel.ExpandedHeight);
                Assert.Equal(90, panel.Height);
                // A folded panel stretched above ExpandedHeight keeps a folded height within it.
                panel.Collapsed = true;
                panel.Height = 300;
                // The 300 asked for is capped at the ExpandedHeight of 90.
                Assert.Equal(90, panel.CollapsedHeight);
                // Turning Collapsible off unfolds the panel and keeps it unfolded.
                panel.Collapsed = true;
                panel.Collapsible = false;
                Assert.False(panel.Collapsed);
                Assert.Equal(90, panel.Height);
                panel.Collapsed = true;
                Assert.False(panel.Collapsed);
                Assert.Equal(90, panel.Height);
            }
        }

        [Fact]
        public void kInsidePanel_AnchorSitsBottomRightAndRaisesAnchorClick() {
            kInsidePanel panel = new kInsidePanel();
            using (Show(panel)) {
                kButtonOld anchor = panel.Controls.OfType<kButtonOld>().Single();
                // No subscriber yet: the click is swallowed.
                Raise(anchor, "OnClick", EventArgs.Empty);
                object sender = null;
                panel.AnchorClick += (s, e) => sender = s;
                int resized = 0;
                panel.Resize += (s, e) => resized++;
                // At 220 by 90 the anchor sits at 204,74, which is 16 pixels in from both the
                // right and the bottom edge.
                panel.Size = new Size(220, 90);
                Assert.Equal(new Point(204, 74), anchor.Location);
                // Setting Size changes width and height at once, yet it raises Resize only once.
                Assert.Equal(1, resized);
                Raise(anchor, "OnClick", EventArgs.Empty);
                // The handler receives the anchor button itself as sender, not the panel.
                Assert.Same(anchor, sender);
                panel.ShowAnchor = false;
                // The anchor's visibility is checked after a further resize, which is where the
                // test expects ShowAnchor false to take effect.
                panel.Width = 150;
                Assert.False(anchor.Visible);
            }
        }

        [Fact]
        public void kPanel_HoverLightStopsAfterAQuickLeave() {
            kPanel panel = new kPanel { IsLightning = true };
            using (Show(panel)) {
                // The timer is read from the private field timer1, so renaming that field breaks
                // this test.
                Timer timer = (Timer)typeof(kPanel).GetField("timer1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel);
                Raise(panel, "OnMouseEnter", EventArgs.Empty);
                Raise(panel, "OnMouseLeave", EventArgs.Empty);
                // The tick handler is called directly once, with the timer as sender, instead of
                // waiting for its interval. After a quick enter and leave, that single tick must
                // stop the timer.
                typeof(kPanel).GetMethod("timer1_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { timer, EventArgs.Empty });
                Assert.False(timer.Enabled);
            }
        }

        [Fact]
        public void kButtonOld_WithoutAnImageDrawsItsText() {
            kButtonOld button = new kButtonOld { TextCtrl = "Old", Size = new Size(80, 40) };
            using (Bitmap bitmap = new Bitmap(80, 40))
            using (Graphics graphics = Graphics.FromImage(bitmap)) {
                Raise(button, "OnPaint", new PaintEventArgs(graphics, new Rectangle(0, 0, 80, 40)));
                // i runs over all 3200 pixels with x = i % 80 and y = i / 80, so i = 85 is x 5, y
                // 1. A new Bitmap starts fully transparent, so any pixel with alpha above 0 shows
                // the text was drawn.
                Assert.Contains(Enumerable.Range(0, 80 * 40), i => bitmap.GetPixel(i % 80, i / 80).A > 0);
            }
        }

        [Fact]
        public void kToolStripButton_KeepsItsArrowAndTakesNoIcon() {
            using (kToolStripButton button = new kToolStripButton()) {
                Bitmap arrow = new Bitmap(8, 4);
                button.ArrowRightImage = arrow;
                Assert.Same(arrow, button.ArrowRightImage);
                button.Icon = new Bitmap(16, 20);
                button.Icon = null;
                Assert.Null(button.Icon);
            }
        }

        [Fact]
        public void TabControlEx_RemovingATabClosesTheRow() {
            // The design site makes DesignMode true for the tab control before the designer is
            // initialized on it.
            TabControlEx tabs = new TabControlEx { Site = new DesignSite() };
            DirectoryTreeDesigner designer = new DirectoryTreeDesigner();
            designer.Initialize(tabs);
            // Tabs start at label1's right edge, and x tracks the next free left edge, so each tab
            // begins where the previous one ends.
            int x = tabs.label1.Width;
            for (int i = 0; i < 4; i++) {
                // Each tab button and its kPanel get the same ID i. Tab 1 is the selected one, and
                // it is the tab the test expects to be removed.
                kTabButton tab = new kTabButton { ID = i, Location = new Point(x, 1), IsSelected = i == 1 };
                tab.TextCtrl = "Tab " + i;
                x += tab.Width;
                tabs.Controls.Add(tab);
                tabs.Controls.Add(new kPanel { ID = i });
            }
            // The private remove handler is called with a null sender and empty args.
            typeof(DirectoryTreeDesigner).GetMethod("onRemoveTabPage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(designer, new object[] { null, EventArgs.Empty });
            // Disposed buttons are filtered out, so only live tabs count, whether or not the
            // removed one is still in Controls.
            kTabButton[] left = tabs.Controls.OfType<kTabButton>().Where(t => !t.IsDisposed).OrderBy(t => t.ID).ToArray();
            Assert.Equal(new[] { "Tab 0", "Tab 2", "Tab 3" }, left.Select(t => t.TextCtrl));
            // Tab 2 now starts where tab 0 ends, and tab 3 where tab 2 ends, so the removed tab's
            // gap is closed.
            Assert.Equal(left[0].Right, left[1].Left);
            Assert.Equal(left[1].Right, left[2].Left);
        }

        [Fact]
        public void kButton_ClickOnPartsAndTextImageRelation() {
            kButton button = new kButton { ArrowRightImage = new Bitmap(8, 4), Image = new Bitmap(16, 20) };
            using (Show(button)) {
                int clicks = 0;
                button.Click += (s, e) => { Assert.Same(button, s); clicks++; };
                // A click on any of the three parts (title, icon or arrow) raises the button's own
                // Click with the button as sender, hence three counts.
                Raise(button.Title, "OnClick", EventArgs.Empty);
                Raise(button.Icon, "OnClick", EventArgs.Empty);
                Raise(button.Arrow, "OnClick", EventArgs.Empty);
                Assert.Equal(3, clicks);

                button.TextImageRelation = kButton.TextImageRelationOptions.ImageBeforeText;
                Assert.Equal(FlowDirection.LeftToRight, button.FlowPanel.FlowDirection);
                Assert.Equal(PictureBoxSizeMode.AutoSize, button.Icon.SizeMode);
                Assert.Same(button.ArrowRightImage, button.Arrow.Image);
                // Switching to ImageAboveText stacks the parts top to bottom and centers the
                // image, whose 20-pixel height is kept.
                button.TextImageRelation = kButton.TextImageRelationOptions.ImageAboveText;
                Assert.Equal(FlowDirection.TopDown, button.FlowPanel.FlowDirection);
                Assert.Equal(PictureBoxSizeMode.CenterImage, button.Icon.SizeMode);
                Assert.Equal(20, button.Icon.Height);
                // The down arrow is the right arrow turned a quarter.
                Assert.Equal(new Size(4, 8), button.Arrow.Image.Size);
            }
        }
    }
}
