/*
 * A user control with a header strip docked on top and an inner panel filling the rest, which
 * folds down to a short height and unfolds again when the header is clicked. Collapsed,
 * Collapsible, ExpandedHeight and CollapsedHeight share state. Setting Collapsed resizes the
 * control to one of the two stored heights and swaps the header arrow image. The Resize handler
 * writes each new Height back into whichever stored height matches the current state. The down
 * arrow is derived from the right arrow by GenerateArrows, so it exists only after ArrowRightImage
 * has been set.
 */
using System;


using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.ComponentModel;

namespace briderex
{
    [Designer(typeof(ParentControlDesigner))]
    public partial class CollapsiblePanel : UserControl
    {
        public Bitmap ImageOpen;
        public Bitmap ImageClosed;

        public CollapsiblePanel()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Reads and writes the header's TitleLabel text directly, so no separate field holds the
        /// title.
        /// </summary>
        [Category("briderex")]
        [DefaultValue("label2")]
        public string Title
        {
            get
            {
                return this.collapsiblePanelHeader1.TitleLabel.Text;
            }
            set
            {
                this.collapsiblePanelHeader1.TitleLabel.Text = value;
            }
        }

        private bool collapsed = false;
        [Category("briderex")]
        [DefaultValue(false)]
        public bool Collapsed
        {
            get
            {
                return collapsed;
            }
            set
            {
                // When Collapsible is false, every assignment is forced to false. The height and
                // arrow update run even if the value did not change.
                collapsed = this.collapsible == true ? value : false;
                this.Height = collapsed ? this.CollapsedHeight : this.ExpandedHeight;
                // arrowDown stays null until GenerateArrows has produced it, so expanding before
                // ArrowRightImage is set leaves the picture box without an image.
                this.collapsiblePanelHeader1.ArrowPictureBox.Image = collapsed ? arrowRight : arrowDown;
            }
        }

        private bool collapsible = true;
        [Category("briderex")]
        [DefaultValue(true)]
        public bool Collapsible
        {
            get
            {
                return collapsible;
            }
            set
            {
                collapsible = value;
                
                // Turning collapsing off unfolds the panel through the Collapsed setter, which
                // also restores ExpandedHeight.
                if (!value)
                {
                    this.Collapsed = false;
                }
            }
        }

        private int expandedHeight = 200;
        [Category("briderex")]
        [DefaultValue(200)]
        public int ExpandedHeight
        {
            get
            {
                return expandedHeight;
            }
            set
            {
                // A value below CollapsedHeight is raised to it, and the result is stored only if
                // it exceeds the header height. Example: with a 21-pixel header and
                // CollapsedHeight 21, a value of 10 is raised to 21, is not above 21, and the old
                // expandedHeight is kept.
                if (value < this.CollapsedHeight)
                {
                    value = this.collapsedHeight;
                }
                if (value > this.collapsiblePanelHeader1.Height)
                {
                    this.expandedHeight = value;
                }
                // The control is resized only while expanded, so a folded panel keeps its short
                // height.
                if (!this.Collapsed)
                {
                    this.Height = this.expandedHeight;
                }
            }
        }

        private int collapsedHeight;
        [Category("briderex")]
        [DefaultValue(21)]
        public int CollapsedHeight
        {
            get
            {
                return collapsedHeight;
            }
            set
            {
                // Checked before the header clamp, so a value above ExpandedHeight throws, while a
                // value below the header height is raised to it; for example, 10 with a 21-pixel
                // header stores 21.
                if (value > this.ExpandedHeight)
                {
                    throw new Exception("CollapsedHeight cannot be higher than ExpandedHeight.");
                }
                collapsedHeight = value > this.collapsiblePanelHeader1.Height ? value : this.collapsiblePanelHeader1.Height;
                if (this.Collapsed)
                {
                    this.Height = this.collapsedHeight;
                }
            }
        }



        Image arrowRight;
        [Category("briderex")]

        public Image ArrowRightImage
        {
            get
            {
                return arrowRight;
            }
            set
            {
                // A null value leaves the previous down arrow and header image in place, because
                // GenerateArrows does nothing without a right arrow.
                arrowRight = value;

                this.GenerateArrows();

            }
        }



        /// <summary>
        /// Rotated copy of arrowRight, written only by GenerateArrows.
        /// </summary>
        Image arrowDown;
        #endregion

        #region Event Handlers

        private void CollapsiblePanel_Load(object sender, EventArgs e)
        {
            // A CollapsedHeight still at its field default of 0 is replaced by the header height
            // when the control loads.
            if (this.CollapsedHeight == 0)
            {
                this.CollapsedHeight = this.collapsiblePanelHeader1.Height;
            }
            
            this.collapsiblePanelHeader1.ArrowPictureBox.Image = this.Collapsed ? this.arrowRight : this.arrowDown;
        }

        #endregion

        #region Class Methods

        public void GenerateArrows()
        {
            if (this.arrowRight != null)
            {
                // The image is cloned so that arrowRight is not changed; a 90-degree clockwise
                // turn of the clone becomes the down image.
                arrowDown = (Image)arrowRight.Clone();
                arrowDown.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
                this.collapsiblePanelHeader1.ArrowPictureBox.Image = collapsed ? arrowRight : arrowDown;
            }
        }

        #endregion

        private void CollapsiblePanel_ControlAdded(object sender, ControlEventArgs e)
        {
            // Leaves each newly added child at the front of the z-order, above the header and the
            // inner panel.
            e.Control.SendToBack();
            e.Control.BringToFront();
        }

        private void collapsiblePanelHeader1_MouseClicked(object sender, EventArgs e)
        {
            // Toggles the fold state. The Collapsed setter does the resizing and the arrow swap,
            // and a non-collapsible panel stays expanded.
            if (this.Collapsed)
            {
                this.Collapsed = false;
            }
            else
            {
                this.Collapsed = true;
            }
        }

        /// <summary>
        /// A user or designer resize is stored as the height for the current state, so the next
        /// toggle returns to it. A folded panel keeps at most ExpandedHeight as its folded height.
        /// </summary>
        private void CollapsiblePanel_Resize(object sender, EventArgs e)
        {
            if (!Collapsed)
            {
                this.ExpandedHeight = this.Height;
            }
            else
            {
                // Example: with ExpandedHeight 200, dragging a folded panel to 250 stores 200,
                // which the setter accepts and then applies as the new Height.
                this.CollapsedHeight = Math.Min(this.Height, this.ExpandedHeight);
            }
        }






    }
}
