/*
 * Wraps a kButton so it can be placed on a ToolStrip or StatusStrip. A FlowLayoutPanel is passed
 * to ToolStripControlHost as the hosted control, and the button is added to that panel. Nearly
 * every property passes straight through to the inner button1, and the appearance ones also call
 * button1.Refresh so the change is drawn at once. Clicks flow from button1 through button1_Click,
 * which raises both the inherited ToolStripItem click and this class's own Click event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Design;

namespace briderex
{
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip | ToolStripItemDesignerAvailability.StatusStrip)]
    public partial class kToolStripButton : ToolStripControlHost
    {
        #region "Enums"
        /// <summary>
        /// The TextImageRelation property below is typed with kButton.TextImageRelationOptions, not
        /// with this enum.
        /// </summary>
        public enum TextImageRelationOptions
        {
            ImageAboveText,
            ImageBeforeText
        }
        #endregion

        #region "Members"
        /// <summary>
        /// Cached caption that the ControlText getter returns; the text actually drawn is set on
        /// button1.Title. The initial value matches ControlText's DefaultValue.
        /// </summary>
        private string text = "kButton";
        /// <summary>
        /// These defaults equal the DefaultValue attributes on the matching properties, which read
        /// and write button1 rather than these fields.
        /// </summary>
        private Color gradientUpperColorStart = Color.FromArgb(255, 241, 191);
        private Color gradientUpperColorEnd = Color.FromArgb(255, 237, 176);
        private Color gradientUpperColorStartPressed = Color.FromArgb(253, 209, 165);
        private Color gradientUpperColorEndPressed = Color.FromArgb(250, 169, 93);
        private Color gradientUpperColorStartLight = Color.FromArgb(254, 253, 242);
        private Color gradientUpperColorEndLight = Color.FromArgb(255, 247, 220);
        private LinearGradientMode gradientUpperAppearence = LinearGradientMode.Vertical;
        private Color gradientLowerColorStart = Color.FromArgb(255, 223, 113);
        private Color gradientLowerColorEnd = Color.FromArgb(255, 233, 166);
        private Color gradientLowerColorStartPressed = Color.FromArgb(251, 159, 53);
        private Color gradientLowerColorEndPressed = Color.FromArgb(251, 225, 151);
        private Color gradientLowerColorStartLight = Color.FromArgb(255, 242, 204);
        private Color gradientLowerColorEndLight = Color.FromArgb(254, 245, 218);
        private LinearGradientMode gradientLowerAppearence = LinearGradientMode.Vertical;
        private float gradientShare = 0.4f;
        private int cornerFeather = 2;
        private Color borderColorInner = Color.LightYellow;
        private Color borderColorOuter = Color.FromArgb(219, 206, 153);
        private Color textDisabled = Color.Gray;
        private Size arrowSize = new Size(8, 4);
        private int arrowDistance = 8;
        private TextImageRelationOptions textImageRelation;
        /// <summary>
        /// Returned by the ShowArrow getter. The setter keeps it equal to button1.Arrow.Visible
        /// only as long as visibility is changed through ShowArrow.
        /// </summary>
        private bool showArrow;
        private bool onClickColor = true;
        private bool showCornerFeatherTopLeft = true;
        private bool showCornerFeatherTopRight = true;
        private bool showCornerFeatherBottomLeft = true;
        private bool showCornerFeatherBottomRight = true;
        /// <summary>
        /// Holds the last image given to ArrowRightImage, which its getter returns.
        /// </summary>
        private System.Drawing.Image arrowRight;
        private System.Drawing.Image arrowDown;
        private System.Drawing.Image arrowLeft;
        private System.Drawing.Image arrowUp;
        private Bitmap bmpImage;
        private Bitmap bmpGrayImage;
        private bool mouseOver;
        private bool mouseDown;
        private bool isAnchor;
        private bool hasArrow;
        private bool lightColor;
        #endregion

        #region "Events"
        public delegate void TextImageRelationChangedHandler(object sender, TextImageRelationEventArgs e);
        public event TextImageRelationChangedHandler TextImageRelationChanged;
        /// <summary>
        /// Hides the Click inherited from ToolStripItem. Handlers attached through a ToolStripItem
        /// reference use the inherited event, and handlers attached through this type use this one;
        /// button1_Click raises both.
        /// </summary>
        public new event EventHandler Click;
        #endregion                      
        #region "properties"
        /// <summary>
        /// DefaultValue names kButton's enum value because the property type is
        /// kButton.TextImageRelationOptions. The setter assigns the value before calling
        /// ChangeTextImageRelation, so that call sees the new value.
        /// </summary>
        [Category("briderex"), DefaultValue(kButton.TextImageRelationOptions.ImageAboveText)]
        public kButton.TextImageRelationOptions TextImageRelation
        {
            get { return this.button1.TextImageRelation; }
            set
            {
                this.button1.TextImageRelation = value;
                this.button1.ChangeTextImageRelation();
            }
        }

        [Category("briderex"), DefaultValue(false)]
        public bool ShowArrow
        {
            get { return this.showArrow; }
            set
            {
                // The setter only toggles the arrow element's visibility and records the flag; it
                // makes no layout call and no Refresh.
                this.button1.Arrow.Visible = value;
                showArrow = value;
            }
        }

        /// <summary>
        /// MultilineStringEditor lets the designer edit captions that span several lines, and
        /// SettingsBindable allows binding the text to application settings.
        /// </summary>
        [Category("briderex"), DefaultValue("kButton"),
        SettingsBindable(true),
        Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(UITypeEditor))]
        public string ControlText
        {
            get { return this.text; }
            set
            {
                this.button1.Title.Text = value;
                this.text = value;
            }
        }

        [Category("briderex")]
        public System.Drawing.Image Icon
        {
            get { return this.button1.Icon.Image; }
            set
            {
                this.button1.Icon.Image = value;
                // With the icon above the text, the icon element's height is set to the image
                // height so the caption starts below the whole image. The other layout, or no
                // image, leaves the height unchanged.
                if (this.button1.TextImageRelation.ToString() == "ImageAboveText" && value != null)
                {
                    this.button1.Icon.Height = this.button1.Icon.Image.Height;
                }
            }
        }

        /// <summary>
        /// Stores the image and hands it to button1, then calls GenerateArrows and
        /// ChangeTextImageRelation in that order. Both run after the new image is in place on
        /// button1.
        /// </summary>
        [Category("briderex")]
        public System.Drawing.Image ArrowRightImage
        {
            get { return this.arrowRight; }
            set
            {
                this.arrowRight = value;
                this.button1.ArrowRightImage = value;
                this.button1.GenerateArrows();
                this.button1.ChangeTextImageRelation();
            }
        }

        /// <summary>
        /// This group of forwarding properties changes button1 without calling Refresh, unlike the
        /// gradient, border and corner properties further down.
        /// </summary>
        [Category("briderex")]
        public bool OnHoverColor
        {
            get { return this.button1.OnHoverColor; }
            set { this.button1.OnHoverColor = value; }
        }

        [Category("briderex")]
        public Color NormalForeColor
        {
            get { return this.button1.NormalForeColor; }
            set { this.button1.NormalForeColor = value; }
        }

        [Category("briderex")]
        public Color OnHoverForeColor
        {
            get { return this.button1.OnHoverForeColor; }
            set { this.button1.OnHoverForeColor = value; }
        }

        [Category("briderex")]
        public Color OnClickForeColor
        {
            get { return this.button1.OnClickForeColor; }
            set { this.button1.OnClickForeColor = value; }
        }

        /// <summary>
        /// Uses the same name as ToolStripItem.Padding. Through this type it reads and sets the
        /// inner button's padding, not the item's; code holding a ToolStripItem reference still
        /// reaches the inherited one.
        /// </summary>
        [Category("briderex")]
        public Padding Padding
        {
            get { return this.button1.Padding; }
            set { this.button1.Padding = value; }
        }

        /// <summary>
        /// Each appearance setter forwards to button1 and then refreshes it so the new value is
        /// drawn at once; the getters read back from button1, not from the fields above.
        /// </summary>
        [Category("briderex"), DefaultValue(typeof(Color), "255, 241, 191")]
        public Color GradientUpperColorStart
        {
            get { return this.button1.GradientUpperColorStart; }
            set
            {
                this.button1.GradientUpperColorStart = value;
                this.button1.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "255, 237, 176")]
        public Color GradientUpperColorEnd
        {
            get { return this.button1.GradientUpperColorEnd; }
            set
            {
                this.button1.GradientUpperColorEnd = value;
                this.button1.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "253, 209, 165")]
        public Color GradientUpperColorStartPressed
        {
            get { return this.button1.GradientUpperColorStartPressed; }
            set
            {
                this.button1.GradientUpperColorStartPressed = value;
                this.button1.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "250, 169, 93")]
        public Color GradientUpperColorEndPressed
        {
            get { return this.button1.GradientUpperColorEndPressed; }
            set
            {
                this.button1.GradientUpperColorEndPressed = value;
                this.button1.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "254, 253, 242")]
        public Color GradientUpperColorStartLight
        {
            get { return this.button1.GradientUpperColorStartLight; }
            set
            {
                this.button1.GradientUpperColorStartLight = value;
                this.button1.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "255, 247, 220")]
        public Color GradientUpperColorEndLight
        {
            get { return this.button1.GradientUpperColorEndLight; }
            set
            {
                this.button1.GradientUpperColorEndLight = value;
                this.button1.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(LinearGradientMode.Vertical)]
        public LinearGradientMode GradientUpperAppearence
        {
            get { return this.button1.GradientUpperAppearence; }
            set
            {
                this.button1.GradientUpperAppearence = value;
                this.button1.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "255, 223, 113")]
        public Color GradientLowerColorStart
        {
            get { return this.button1.GradientLowerColorStart; }
            set
            {
                this.button1.GradientLowerColorStart = value;
                this.button1.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "255, 233, 166")]
        public Color GradientLowerColorEnd
        {
            get { return this.button1.GradientLowerColorEnd; }
            set
            {
                this.button1.GradientLowerColorEnd = value;
                this.button1.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "251, 159, 53")]
        public Color GradientLowerColorStartPressed
        {
            get { return this.button1.GradientLowerColorStartPressed; }
            set
            {
                this.button1.GradientLowerColorStartPressed = value;
                this.button1.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "251, 225, 151")]
        public Color GradientLowerColorEndPressed
        {
            get { return this.button1.GradientLowerColorEndPressed; }
            set
            {
                this.button1.GradientLowerColorEndPressed = value;
                this.button1.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "255, 242, 204")]
        public Color GradientLowerColorStartLight
        {
            get { return this.button1.GradientLowerColorStartLight; }
            set
            {
                this.button1.GradientLowerColorStartLight = value;
                this.button1.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "254, 245, 218")]
        public Color GradientLowerColorEndLight
        {
            get { return this.button1.GradientLowerColorEndLight; }
            set
            {
                this.button1.GradientLowerColorEndLight = value;
                this.button1.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(LinearGradientMode.Vertical)]
        public LinearGradientMode GradientLowerAppearence
        {
            get { return this.button1.GradientLowerAppearence; }
            set
            {
                this.button1.GradientLowerAppearence = value;
                this.button1.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(0.4f)]
        public float GradientShare
        {
            get { return this.button1.GradientShare; }
            set
            {
                this.button1.GradientShare = value;
                this.button1.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "LightYellow")]
        public Color BorderColorInner
        {
            get { return this.button1.BorderColorInner; }
            set
            {
                this.button1.BorderColorInner = value;
                this.button1.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "219, 206, 153")]
        public Color BorderColorOuter
        {
            get { return this.button1.BorderColorOuter; }
            set
            {
                this.button1.BorderColorOuter = value;
                this.button1.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(true)]
        public bool OnClickColor
        {
            get { return this.button1.OnClickColor; }
            set
            {
                this.button1.OnClickColor = value;
                this.button1.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(2)]
        public int CornerFeather
        {
            get { return this.button1.CornerFeather; }
            set
            {
                this.button1.CornerFeather = value;
                this.button1.Refresh();
            }
        }

        /// <summary>
        /// Corner flags go straight to button1 here, whereas kButtonCombo routes them through its
        /// own layout routine.
        /// </summary>
        [Category("briderex"), DefaultValue(true)]
        public bool ShowCornerFeatherTopLeft
        {
            get { return this.button1.ShowCornerFeatherTopLeft; }
            set
            {
                this.button1.ShowCornerFeatherTopLeft = value;
                this.button1.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(true)]
        public bool ShowCornerFeatherTopRight
        {
            get { return this.button1.ShowCornerFeatherTopRight; }
            set
            {
                this.button1.ShowCornerFeatherTopRight = value;
                this.button1.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(true)]
        public bool ShowCornerFeatherBottomLeft
        {
            get { return this.button1.ShowCornerFeatherBottomLeft; }
            set
            {
                this.button1.ShowCornerFeatherBottomLeft = value;
                this.button1.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(true)]
        public bool ShowCornerFeatherBottomRight
        {
            get { return this.button1.ShowCornerFeatherBottomRight; }
            set
            {
                this.button1.ShowCornerFeatherBottomRight = value;
                this.button1.Refresh();
            }
        }

        #endregion
        /// <summary>
        /// The same object as the hosted Control, kept typed as FlowLayoutPanel so children can be
        /// added to it.
        /// </summary>
        public FlowLayoutPanel controlPanel;
        /// <summary>
        /// Field initializers run before the base constructor call, so button1 already exists when
        /// the constructor body adds it to the panel.
        /// </summary>
        public kButton button1 = new kButton();

        /// <summary>
        /// ToolStripControlHost receives the hosted control through its constructor, so the panel
        /// is created inline and recovered from Control afterwards.
        /// </summary>
        public kToolStripButton() : base(new FlowLayoutPanel())
        {
            // The cast holds because Control returns the panel passed to the base constructor. A
            // transparent back color lets the strip's background show around the button.
            controlPanel = (FlowLayoutPanel)Control;
            controlPanel.BackColor = Color.Transparent;
            controlPanel.Controls.Add(button1);
            // This subscription is the only link from the inner button's clicks to this item's
            // events.
            button1.Click += new EventHandler(button1_Click);
        }

        /// <summary>
        /// base.OnClick raises the inherited ToolStripItem.Click first. The hiding Click event is
        /// then raised with the inner kButton as sender, not this item. The null check skips that
        /// second event when nothing is subscribed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            base.OnClick(e);
            if (Click != null)
            {
                Click(sender, e);
            }
        }
    }
}
