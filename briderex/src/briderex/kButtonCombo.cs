/*
 * Builds a split button from two kButton halves: a main half for the caption and image, and a
 * narrow arrow half docked either on the right or along the bottom. Repaint is the one layout
 * routine. The constructor, the Resize handler, the corner-flag setters and the arrow-style setter
 * all call it. It sizes the main half from the arrow half and decides which corners of each half
 * may be feathered. Appearance properties write the same value to both halves so they look like
 * one control, and hovering either half lights the other so the pair highlights together.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Design;

namespace briderex
{
    public partial class kButtonCombo : UserControl
    {
        #region "Enums"
        public enum TextAlignement
        {
            Left,
            Center,
            Right
        }
        public enum ImageDisplayStyle
        {
            ImageAboveText,
            ImageBeforeText,
            PlainText
        }
        /// <summary>
        /// Where the arrow half sits: Bottom stacks it under the main half and Right places it
        /// beside it; Repaint reads this through arrowStyle.
        /// </summary>
        public enum ArrowDisplayStyle
        {
            Bottom,
            Right
        }
        #endregion

        #region "Members"
        /// <summary>
        /// Starts as Right, which matches the designer, where kButtonRight is already docked to the
        /// right.
        /// </summary>
        ArrowDisplayStyle arrowStyle = ArrowDisplayStyle.Right;
        /// <summary>
        /// These four flags describe the outer corners of the combined control, not of either half;
        /// Repaint gives each flag to whichever half owns that corner in the current arrow style.
        /// </summary>
        private bool showCornerFeatherTopLeft = true;
        private bool showCornerFeatherTopRight = true;
        private bool showCornerFeatherBottomLeft = true;
        private bool showCornerFeatherBottomRight = true;
        #endregion
        public kButtonCombo()
        {
            // InitializeComponent must run first because it creates kButtonLeft and kButtonRight,
            // which Repaint uses. The Repaint call then replaces the designer's fixed 99-pixel
            // main width with one computed from the current size.
            InitializeComponent();
            Repaint(true);
        }

        /// <summary>
        /// Lays out both halves for the current arrowStyle and sets their corner feathers. On the
        /// side where the halves meet, both halves always get false, so only the four outer corners
        /// follow the combo's flags. ForceRefresh redraws at once with Control.Refresh; Resize
        /// passes false, so a resize only recomputes the layout.
        /// </summary>
        private void Repaint(bool ForceRefresh)
        {
            if (arrowStyle == ArrowDisplayStyle.Bottom)
            {
                // Docked to the bottom, the arrow half spans the combo's full width, so only its
                // height is set below.
                kButtonRight.Dock = DockStyle.Bottom;
                kButtonRight.TextImageRelation = kButton.TextImageRelationOptions.ImageAboveText;
                kButtonLeft.ShowCornerFeatherTopLeft = this.showCornerFeatherTopLeft;
                kButtonLeft.ShowCornerFeatherTopRight = this.showCornerFeatherTopRight;
                kButtonLeft.ShowCornerFeatherBottomLeft = false;
                kButtonLeft.ShowCornerFeatherBottomRight = false;
                // The arrow strip is fixed at 22 pixels, the same size the designer gives it as a
                // width in the side layout.
                kButtonRight.Height = 22;
                kButtonLeft.Location = new Point(0, 0);
                // The main half is Height - 22 + 1 high, one row more than the space left, so it
                // overlaps the arrow half and no gap shows. With Height 51 it is 30 high and
                // covers y 0 to 29, and the docked arrow half starts at y 29. Location is reset
                // because the main half is not docked.
                kButtonLeft.Size = new Size(Width, Height - kButtonRight.Height + 1);
                kButtonRight.ShowCornerFeatherBottomLeft = this.showCornerFeatherBottomLeft;
                kButtonRight.ShowCornerFeatherBottomRight = this.showCornerFeatherBottomRight;
                kButtonRight.ShowCornerFeatherTopLeft = false;
                kButtonRight.ShowCornerFeatherTopRight = false;
            }
            else
            {
                // Docked right, the arrow half keeps its current width (22 in the designer) and
                // takes the full height.
                kButtonRight.Dock = DockStyle.Right;
                kButtonRight.TextImageRelation = kButton.TextImageRelationOptions.ImageBeforeText;
                // Only the arrow half's right-hand corners follow the flags; its left corners
                // touch the main half and stay unfeathered.
                kButtonRight.ShowCornerFeatherBottomRight = this.showCornerFeatherBottomRight;
                kButtonRight.ShowCornerFeatherBottomLeft = false;
                kButtonRight.ShowCornerFeatherTopRight = this.showCornerFeatherTopRight;
                kButtonRight.ShowCornerFeatherTopLeft = false;
                kButtonLeft.Location = new Point(0, 0);
                // Width - kButtonRight.Width + 1 makes the main half overlap the arrow half by one
                // column. At the designer size of 136 it is 115 wide and covers x 0 to 114, while
                // the docked arrow half starts at x 114.
                kButtonLeft.Size = new Size(Width - kButtonRight.Width + 1, Height);
                kButtonLeft.ShowCornerFeatherBottomRight = false;
                kButtonLeft.ShowCornerFeatherBottomLeft = this.showCornerFeatherBottomLeft;
                kButtonLeft.ShowCornerFeatherTopRight = false;
                kButtonLeft.ShowCornerFeatherTopLeft = this.showCornerFeatherTopLeft;
            }
            if (ForceRefresh)
            {
                Refresh();
            }
        }

        /// <summary>
        /// Passes false, so each resize step only recomputes sizes; the forced redraw is left to
        /// the setters that change the look.
        /// </summary>
        private void kButtonCombo_Resize(object sender, EventArgs e)
        {
            Repaint(false);
        }

        /// <summary>
        /// Hovering either half sets LightColor on the other half and redraws it immediately, so
        /// both halves show the hover state together; the matching leave handler clears it the same
        /// way.
        /// </summary>
        private void kButtonRight_MouseEnter(object sender, EventArgs e)
        {
            this.kButtonLeft.LightColor = true;
            this.kButtonLeft.Refresh();
        }

        private void kButtonRight_MouseLeave(object sender, EventArgs e)
        {
            this.kButtonLeft.LightColor = false;
            this.kButtonLeft.Refresh();
        }

        /// <summary>
        /// Mirror of the arrow-half handlers: hovering the main half lights the arrow half.
        /// </summary>
        private void kButtonLeft_MouseEnter(object sender, EventArgs e)
        {
            this.kButtonRight.LightColor = true;
            this.kButtonRight.Refresh();
        }

        private void kButtonLeft_MouseLeave(object sender, EventArgs e)
        {
            this.kButtonRight.LightColor = false;
            this.kButtonRight.Refresh();
        }
        #region "properties"
        /// <summary>
        /// Each appearance property below writes the same value to both halves but reads back only
        /// from kButtonLeft. If the public button fields are changed separately, the getter reports
        /// the main half. The DefaultValue attributes only tell the designer which values need not
        /// be serialized; they set nothing.
        /// </summary>
        [Category("briderex"), DefaultValue(typeof(Color), "255, 241, 191")]
        public Color GradientUpperColorStart
        {
            get { return this.kButtonLeft.GradientUpperColorStart; }
            set
            {
                this.kButtonLeft.GradientUpperColorStart = value;
                this.kButtonRight.GradientUpperColorStart = value;
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "255, 237, 176")]
        public Color GradientUpperColorEnd
        {
            get { return this.kButtonLeft.GradientUpperColorEnd; }
            set
            {
                this.kButtonLeft.GradientUpperColorEnd = value;
                this.kButtonRight.GradientUpperColorEnd = value;
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "253, 209, 165")]
        public Color GradientUpperColorStartPressed
        {
            get { return this.kButtonLeft.GradientUpperColorStartPressed; }
            set
            {
                this.kButtonLeft.GradientUpperColorStartPressed = value;
                this.kButtonRight.GradientUpperColorStartPressed = value;
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "250, 169, 93")]
        public Color GradientUpperColorEndPressed
        {
            get { return this.kButtonLeft.GradientUpperColorEndPressed; }
            set
            {
                this.kButtonLeft.GradientUpperColorEndPressed = value;
                this.kButtonRight.GradientUpperColorEndPressed = value;
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "254, 253, 242")]
        public Color GradientUpperColorStartLight
        {
            get { return this.kButtonLeft.GradientUpperColorStartLight; }
            set
            {
                this.kButtonLeft.GradientUpperColorStartLight = value;
                this.kButtonRight.GradientUpperColorStartLight = value;
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "255, 247, 220")]
        public Color GradientUpperColorEndLight
        {
            get { return this.kButtonLeft.GradientUpperColorEndLight; }
            set
            {
                this.kButtonLeft.GradientUpperColorEndLight = value;
                this.kButtonRight.GradientUpperColorEndLight = value;
            }
        }

        [Category("briderex"), DefaultValue(LinearGradientMode.Vertical)]
        public LinearGradientMode GradientUpperAppearence
        {
            get { return this.kButtonLeft.GradientUpperAppearence; }
            set
            {
                this.kButtonLeft.GradientUpperAppearence = value;
                this.kButtonRight.GradientUpperAppearence = value;
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "255, 223, 113")]
        public Color GradientLowerColorStart
        {
            get { return this.kButtonLeft.GradientLowerColorStart; }
            set
            {
                this.kButtonLeft.GradientLowerColorStart = value;
                this.kButtonRight.GradientLowerColorStart = value;
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "255, 233, 166")]
        public Color GradientLowerColorEnd
        {
            get { return this.kButtonLeft.GradientLowerColorEnd; }
            set
            {
                this.kButtonLeft.GradientLowerColorEnd = value;
                this.kButtonRight.GradientLowerColorEnd = value;
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "251, 159, 53")]
        public Color GradientLowerColorStartPressed
        {
            get { return this.kButtonLeft.GradientLowerColorStartPressed; }
            set
            {
                this.kButtonLeft.GradientLowerColorStartPressed = value;
                this.kButtonRight.GradientLowerColorStartPressed = value;
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "251, 225, 151")]
        public Color GradientLowerColorEndPressed
        {
            get { return this.kButtonLeft.GradientLowerColorEndPressed; }
            set
            {
                this.kButtonLeft.GradientLowerColorEndPressed = value;
                this.kButtonRight.GradientLowerColorEndPressed = value;
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "255, 242, 204")]
        public Color GradientLowerColorStartLight
        {
            get { return this.kButtonLeft.GradientLowerColorStartLight; }
            set
            {
                this.kButtonLeft.GradientLowerColorStartLight = value;
                this.kButtonRight.GradientLowerColorStartLight = value;
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "254, 245, 218")]
        public Color GradientLowerColorEndLight
        {
            get { return this.kButtonLeft.GradientLowerColorEndLight; }
            set
            {
                this.kButtonLeft.GradientLowerColorEndLight = value;
                this.kButtonRight.GradientLowerColorEndLight = value;
            }
        }

        [Category("briderex"), DefaultValue(LinearGradientMode.Vertical)]
        public LinearGradientMode GradientLowerAppearence
        {
            get { return this.kButtonLeft.GradientLowerAppearence; }
            set
            {
                this.kButtonLeft.GradientLowerAppearence = value;
                this.kButtonRight.GradientLowerAppearence = value;
            }
        }

        [Category("briderex"), DefaultValue(0.4f)]
        public float GradientShare
        {
            get { return this.kButtonLeft.GradientShare; }
            set
            {
                this.kButtonLeft.GradientShare = value;
                this.kButtonRight.GradientShare = value;
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "LightYellow")]
        public Color BorderColorInner
        {
            get { return this.kButtonLeft.BorderColorInner; }
            set
            {
                this.kButtonLeft.BorderColorInner = value;
                this.kButtonRight.BorderColorInner = value;
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "219, 206, 153")]
        public Color BorderColorOuter
        {
            get { return this.kButtonLeft.BorderColorOuter; }
            set
            {
                this.kButtonLeft.BorderColorOuter = value;
                this.kButtonRight.BorderColorOuter = value;
            }
        }

        /// <summary>
        /// The feather size goes to both halves; whether each corner uses it depends on the
        /// ShowCornerFeather flags, which Repaint distributes.
        /// </summary>
        [Category("briderex"), DefaultValue(2)]
        public int CornerFeather
        {
            get { return this.kButtonLeft.CornerFeather; }
            set
            {
                this.kButtonLeft.CornerFeather = value;
                this.kButtonRight.CornerFeather = value;
            }
        }

        /// <summary>
        /// Unlike the color properties, the corner flags are stored in this control and not
        /// forwarded directly, because which half owns a corner depends on ArrowStyle. Each setter
        /// reruns Repaint with a forced redraw.
        /// </summary>
        [Category("briderex"), DefaultValue(true)]
        public bool ShowCornerFeatherTopLeft
        {
            get { return this.showCornerFeatherTopLeft; }
            set
            {
                this.showCornerFeatherTopLeft = value;
                Repaint(true);
            }
        }

        [Category("briderex"), DefaultValue(true)]
        public bool ShowCornerFeatherTopRight
        {
            get { return this.showCornerFeatherTopRight; }
            set
            {
                this.showCornerFeatherTopRight = value;
                Repaint(true);
            }
        }

        [Category("briderex"), DefaultValue(true)]
        public bool ShowCornerFeatherBottomLeft
        {
            get { return this.showCornerFeatherBottomLeft; }
            set
            {
                this.showCornerFeatherBottomLeft = value;
                Repaint(true);
            }
        }

        [Category("briderex"), DefaultValue(true)]
        public bool ShowCornerFeatherBottomRight
        {
            get { return this.showCornerFeatherBottomRight; }
            set
            {
                this.showCornerFeatherBottomRight = value;
                Repaint(true);
            }
        }

        /// <summary>
        /// Caption and image go to the main half only; the designer sets the arrow half's
        /// ControlText to an empty string.
        /// </summary>
        [Category("briderex"), DefaultValue("kButton")]
        public string TextCtrl
        {
            get { return this.kButtonLeft.ControlText; }
            set { this.kButtonLeft.ControlText = value; }
        }

        [Category("briderex")]
        public Bitmap Image
        {
            get { return this.kButtonLeft.Image; }
            set { this.kButtonLeft.Image = value; }
        }

        /// <summary>
        /// Changing the style re-docks the arrow half and redistributes the corner flags through
        /// Repaint, then redraws.
        /// </summary>
        [Category("briderex"), DefaultValue(ArrowDisplayStyle.Right)]
        public ArrowDisplayStyle ArrowStyle
        {
            get { return this.arrowStyle; }
            set
            {
                this.arrowStyle = value;
                Repaint(true);
            }
        }
        #endregion
        private void kButtonRight_Load(object sender, EventArgs e)
        {

        }

        private void kButtonRight_Click(object sender, EventArgs e)
        {

        }
    }
}
