/*
 * Implements a WinForms button that paints its own two-band gradient background with cut corners
 * and hosts an icon, a text label and an arrow in an auto-sizing flow panel. Mouse events from the
 * control and from its children set the mouseOver and mouseDown flags and call Refresh, and
 * OnPaintBackground picks gradient colours from those flags and lightColor. The fill and outline
 * shapes come from pointsGradientUpper, pointsGradientLower and pointsBorder, which all read
 * cornerFeather, gradientShare and the four corner flags. Flow direction and arrow image follow
 * textImageRelation, which is applied when it is set and again on Load. Clicks on any child are
 * re-raised as the control's own Click.
 */
namespace briderex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// The control and its flow panel both use AutoSize with GrowAndShrink, so the button's size
    /// follows its content rather than a fixed size.
    /// </summary>
    public class kButton : UserControl
    {
        /// <summary>
        /// Holds the caption returned by ControlText; the getter reads this field, not Title.Text.
        /// </summary>
        private string text = "kButton";
        /// <summary>
        /// Shown only when showArrow is true; ChangeTextImageRelation swaps its image for arrowDown
        /// or arrowRight when those are set.
        /// </summary>
        public PictureBox Arrow;
        /// <summary>
        /// Produced by GenerateArrows as a rotated copy of arrowRight.
        /// </summary>
        private Image arrowDown;
        private Image arrowLeft;
        private Image arrowRight;
        private Image arrowUp;
        private Bitmap bmpGrayImage = null;
        private Bitmap bmpImage = null;
        /// <summary>
        /// The inner colour is drawn one pixel inside the edge and the outer colour on the edge
        /// itself.
        /// </summary>
        private Color borderColorInner = Color.LightYellow;
        private Color borderColorOuter = Color.FromArgb(0xdb, 0xce, 0x99);
        /// <summary>
        /// Length in pixels cut off each enabled corner. Below 4 a corner is one diagonal (two
        /// points); at 4 or more a midpoint is added (three points).
        /// </summary>
        private int cornerFeather = 2;
        private Bitmap disabledImage = null;
        private bool enabled = true;
        /// <summary>
        /// Holds Icon, Title and Arrow in that order; ChangeTextImageRelation sets whether they
        /// stack top-down or run left to right.
        /// </summary>
        public FlowLayoutPanel FlowPanel;
        private bool hasArrow;
        public PictureBox Icon;
        private Bitmap image = null;
        private bool isAnchor;
        /// <summary>
        /// When true the light gradient is painted even without the mouse over the control; a mouse
        /// entry or first mouse move clears it.
        /// </summary>
        private bool lightColor;
        /// <summary>
        /// The lower band has three colour pairs: the plain pair for hover, the Light pair for
        /// lightColor, and the Pressed pair for a press while hovered.
        /// </summary>
        private LinearGradientMode gradientLowerAppearence = LinearGradientMode.Vertical;
        private Color gradientLowerColorEnd = Color.FromArgb(0xff, 0xe9, 0xa6);
        private Color gradientLowerColorEndLight = Color.FromArgb(0xfe, 0xf5, 0xda);
        private Color gradientLowerColorEndPressed = Color.FromArgb(0xfb, 0xe1, 0x97);
        private Color gradientLowerColorStart = Color.FromArgb(0xff, 0xdf, 0x71);
        private Color gradientLowerColorStartLight = Color.FromArgb(0xff, 0xf2, 0xcc);
        private Color gradientLowerColorStartPressed = Color.FromArgb(0xfb, 0x9f, 0x35);
        /// <summary>
        /// Fraction of the height where the upper band ends and the lower begins. With a 23-pixel
        /// control the brushes split at 0.4 × 23 = 9.2, and the polygons, built from Height - 1,
        /// split at 0.4 × 22 = 8.8.
        /// </summary>
        private float gradientShare = 0.4f;
        private LinearGradientMode gradientUpperAppearence = LinearGradientMode.Vertical;
        private Color gradientUpperColorEnd = Color.FromArgb(0xff, 0xed, 0xb0);
        private Color gradientUpperColorEndLight = Color.FromArgb(0xff, 0xf7, 220);
        private Color gradientUpperColorEndPressed = Color.FromArgb(250, 0xa9, 0x5d);
        private Color gradientUpperColorStart = Color.FromArgb(0xff, 0xf1, 0xbf);
        private Color gradientUpperColorStartLight = Color.FromArgb(0xfe, 0xfd, 0xf2);
        private Color gradientUpperColorStartPressed = Color.FromArgb(0xfd, 0xd1, 0xa5);
        public Label Title;
        /// <summary>
        /// OnPaint copies normalForeColor or onHoverForeColor into Title.ForeColor. Both start as
        /// Color.Empty, which leaves the label on its inherited fore colour until a value is set.
        /// </summary>
        private Color normalForeColor;
        private Color onHoverForeColor;
        private Color onMouseDownForeColor;
        private int arrowDistance = 8;
        private Size arrowSize = new Size(8, 4);
        /// <summary>
        /// Both flags are set by the mouse handlers and read only while painting; mouseDown changes
        /// the fill only while mouseOver is also true.
        /// </summary>
        private bool mouseDown;
        private bool mouseOver;
        /// <summary>
        /// When false, a press while hovered paints the plain hover gradient instead of the Pressed
        /// colours.
        /// </summary>
        private bool onClickColor = true;
        private bool onHoverColor = true;
        private Color textDisabled = Color.Gray;
        /// <summary>
        /// Starts at the enum's first member, ImageAboveText.
        /// </summary>
        private TextImageRelationOptions textImageRelation;
        /// <summary>
        /// Each true flag cuts that corner by cornerFeather; false leaves it square. The flags
        /// change the vertex counts of all three point builders.
        /// </summary>
        private bool showCornerFeatherBottomLeft = true;
        private bool showCornerFeatherBottomRight = true;
        private bool showCornerFeatherTopLeft = true;
        private bool showCornerFeatherTopRight = true;
        /// <summary>
        /// Copied into Arrow.Visible by the ShowArrow setter and again on Load.
        /// </summary>
        private bool showArrow = false;

        /// <summary>
        /// Raised only through OnTextImageRelationChanged, with the Icon picture box as sender.
        /// </summary>
        public event TextImageRelationChangedHandler TextImageRelationChanged;
        /// <summary>
        /// Hides the inherited Click. InnerControl_Click raises the inherited event through
        /// base.OnClick and then this one, so subscribers through either type see clicks.
        /// </summary>
        public event EventHandler Click;

        public kButton()
        {          
            // Double buffering with AllPaintingInWmPaint and UserPaint keeps the repaint from each
            // mouse state change from flickering. SupportsTransparentBackColor must be on before
            // InitializeComponent, because WinForms throws ArgumentException when BackColor is set
            // to Color.Transparent without it.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            InitializeComponent();

            // Must run after InitializeComponent, which creates the children. Title's MouseDown
            // and MouseUp are also wired there, so for the label those two handlers run twice per
            // event; each only sets a flag and repaints.
            foreach (Control ctrl in this.FlowPanel.Controls)
            {
                // Children use the wider-margin leave test, because leaving a child often means
                // entering the control's surface or another child.
                ctrl.MouseLeave += new EventHandler(InnerControl_MouseLeave);
                // Forwards child moves so that hover is restored after a leave test cleared it
                // while the cursor was still on the button.
                ctrl.MouseMove += new MouseEventHandler(InnerControl_MouseMove);
                ctrl.MouseUp += new MouseEventHandler(kButton_MouseUp);
                ctrl.MouseDown += new MouseEventHandler(kButton_MouseDown);
                ctrl.Click += new EventHandler(InnerControl_Click);                
            }
        }

        /// <summary>
        /// Calls base.OnClick rather than this.OnClick, because the override below calls back into
        /// this method and would recurse without end.
        /// </summary>
        void InnerControl_Click(object sender, EventArgs e)
        {
            base.OnClick(e);
            if (this.Click != null)
                this.Click(this, e);
        }

        /// <summary>
        /// A click on the button's own surface, outside the children, reaches Click the same way.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            InnerControl_Click(this, e);
        }

        /// <summary>
        /// Builds the children, loading the Icon and Arrow images from the resources stored for
        /// kButton. Layout is suspended across the whole setup and resumed at the end so the
        /// auto-sizing panels lay out once. Title and the control itself get the enter, leave, down
        /// and up handlers; the constructor adds the child-specific handlers afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(kButton));
            this.Title = new Label();
            this.Icon = new PictureBox();
            this.FlowPanel = new FlowLayoutPanel();
            this.Arrow = new PictureBox();
            ((ISupportInitialize) this.Icon).BeginInit();
            this.FlowPanel.SuspendLayout();
            ((ISupportInitialize) this.Arrow).BeginInit();
            base.SuspendLayout();
            this.Title.AutoEllipsis = true;
            this.Title.AutoSize = true;
            this.Title.Dock = DockStyle.Fill;
            this.Title.Location = new Point(0x18, 0);
            this.Title.Margin = new Padding(0);
            this.Title.Name = "Title";
            this.Title.Size = new Size(0x2c, 0x18);
            this.Title.TabIndex = 0;
            this.Title.Text = "kButton";
            this.Title.TextAlign = ContentAlignment.MiddleCenter;
            this.Title.MouseLeave += new EventHandler(this.kButton_MouseLeave);
            this.Title.MouseDown += new MouseEventHandler(this.kButton_MouseDown);
            this.Title.MouseEnter += new EventHandler(this.kButton_MouseEnter);
            this.Title.MouseUp += new MouseEventHandler(this.kButton_MouseUp);
            this.Icon.Dock = DockStyle.Fill;
            this.Icon.Image = (Image) resources.GetObject("Icon.Image");
            this.Icon.Location = new Point(0, 0);
            this.Icon.Margin = new Padding(0);
            this.Icon.Name = "Icon";
            this.Icon.Size = new Size(0x18, 0x18);
            this.Icon.SizeMode = PictureBoxSizeMode.AutoSize;
            this.Icon.TabIndex = 1;
            this.Icon.TabStop = false;
            this.FlowPanel.AutoSize = true;
            this.FlowPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.FlowPanel.Controls.Add(this.Icon);
            this.FlowPanel.Controls.Add(this.Title);
            this.FlowPanel.Controls.Add(this.Arrow);
            this.FlowPanel.Location = new Point(-1, -1);
            this.FlowPanel.Margin = new Padding(0);
            this.FlowPanel.Name = "FlowPanel";
            this.FlowPanel.Size = new Size(0x54, 0x18);
            this.FlowPanel.TabIndex = 2;
            this.Arrow.Dock = DockStyle.Fill;
            this.Arrow.Image = (Image) resources.GetObject("Arrow.Image");
            this.Arrow.Location = new Point(0x44, 0);
            this.Arrow.Margin = new Padding(0);
            this.Arrow.Name = "Arrow";
            this.Arrow.Size = new Size(0x10, 0x18);
            this.Arrow.SizeMode = PictureBoxSizeMode.CenterImage;
            this.Arrow.TabIndex = 3;
            this.Arrow.TabStop = false;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.FlowPanel);
            this.Name = "kButton";
            this.Size = new Size(0x53, 0x17);
            this.Load += new EventHandler(this.kButton_Load);
            this.MouseDown += new MouseEventHandler(this.kButton_MouseDown);
            this.MouseMove += new MouseEventHandler(this.kButton_MouseMove);
            this.MouseEnter += new EventHandler(this.kButton_MouseEnter);
            this.MouseLeave += new EventHandler(this.kButton_MouseLeave);
            this.MouseUp += new MouseEventHandler(this.kButton_MouseUp);
            ((ISupportInitialize) this.Icon).EndInit();
            this.FlowPanel.ResumeLayout(false);
            this.FlowPanel.PerformLayout();
            ((ISupportInitialize) this.Arrow).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Applies the relation once more after load, when Icon.Image and the arrow images are in
        /// place. The line after it syncs Arrow.Visible with showArrow, since InitializeComponent
        /// leaves the arrow visible.
        /// </summary>
        private void kButton_Load(object sender, EventArgs e)
        {
            this.ChangeTextImageRelation();
            this.Arrow.Visible = this.showArrow;
        }

        /// <summary>
        /// Lays out the children for the current relation. Only the two named members have
        /// branches, and any value other than ImageBeforeText takes the ImageAboveText path. A
        /// missing arrow image keeps whatever image Arrow already shows.
        /// </summary>
        public void ChangeTextImageRelation()
        {
            // Enum ToString gives the member name, so these cases depend on the exact member
            // spellings in TextImageRelationOptions.
            switch (this.textImageRelation.ToString())
            {
                case "ImageAboveText":
                default:
                    {
                        this.FlowPanel.FlowDirection = FlowDirection.TopDown;
                        // CenterImage does not size the box, so the line below sets Icon's height
                        // to the image height; for a 32-pixel image Icon becomes 32 high.
                        this.Icon.SizeMode = PictureBoxSizeMode.CenterImage;
                        if (this.Icon.Image != null)
                        {
                            this.Icon.Height = this.Icon.Image.Height;
                        }
                        if (this.arrowDown != null)
                        {
                            this.Arrow.Image = this.arrowDown;
                        }
                        break;
                    }                
                case "ImageBeforeText":
                    {
                        this.FlowPanel.FlowDirection = FlowDirection.LeftToRight;
                        // AutoSize lets the picture box take the image's size, so no explicit
                        // height is needed.
                        this.Icon.SizeMode = PictureBoxSizeMode.AutoSize;
                        if (this.arrowRight != null)
                        {
                            this.Arrow.Image = this.arrowRight;
                        }
                        break;
                    }                
            }
        }

        /// <summary>
        /// Derives arrowDown from arrowRight. Clone keeps arrowRight unrotated, and
        /// Rotate90FlipNone turns it 90 degrees clockwise, so a right-pointing arrow points down.
        /// If arrowRight is null, arrowDown keeps its previous value.
        /// </summary>
        public void GenerateArrows()
        {
            if (this.arrowRight != null)
            {
                this.arrowDown = (Image)this.arrowRight.Clone();
                this.arrowDown.RotateFlip(RotateFlipType.Rotate90FlipNone);
            }
        }

        /// <summary>
        /// Returns the lower band's outline: the left end of the split line, down the left edge,
        /// around the bottom corners, up the right edge and back to the split line; FillPolygon
        /// closes the shape. Defaults traced (82 × 22, feather 2, share 0.4): (0,8.8), (0,20),
        /// (2,22), (80,22), (82,20), (82,8.8).
        /// </summary>
        public PointF[] pointsGradientLower(int aWidth, int aHeight)
        {
            int offset = 0;
            bool hasFeather = true;
            // With feather 4 or more each cut corner gets a third point at (halfFeather, aHeight -
            // halfFeather) between the two ends.
            if (this.cornerFeather < 4)
            {
                hasFeather = false;
            }
            // Integer division: a feather of 5 gives 2.
            int halfFeather = this.cornerFeather / 2;
            PointF[] pts;
            int count = 0;
            // Two split-line points, plus 3 points per cut corner with feather or 2 without, plus
            // 1 per square corner. So 8 or 6, and each square corner removes 2 or 1.
            if (hasFeather)
            {
                count = 8;
                if (!this.showCornerFeatherBottomLeft)
                {
                    count -= 2;
                }
                if (!this.ShowCornerFeatherBottomRight)
                {
                    count -= 2;
                }
            }
            else
            {
                count = 6;
                if (!this.showCornerFeatherBottomLeft)
                {
                    count--;
                }
                if (!this.ShowCornerFeatherBottomRight)
                {
                    count--;
                }
            }
            // The writes below fill exactly count entries, so any change to which points are added
            // must change count the same way.
            pts = new PointF[count];

            pts[offset] = new PointF(0, this.gradientShare * aHeight);
            offset++;

            if (this.showCornerFeatherBottomLeft)
            {
                pts[offset] = new PointF(0, aHeight - this.cornerFeather);
                offset++;

                if (hasFeather)
                {
                    pts[offset] = new PointF(halfFeather, aHeight - halfFeather);
                    offset++;
                }

                pts[offset] = new PointF(this.cornerFeather, aHeight);
                offset++;
            }
            else
            {
                // A square corner is the single bottom point; Point converts implicitly to PointF.
                pts[offset] = new Point(0, aHeight);
                offset++;
            }

            if (this.ShowCornerFeatherBottomRight)
            {
                pts[offset] = new PointF(aWidth - this.cornerFeather, aHeight);
                offset++;

                if (hasFeather)
                {
                    pts[offset] = new PointF(aWidth - halfFeather, aHeight - halfFeather);
                    offset++;
                }

                pts[offset] = new PointF(aWidth, aHeight - this.cornerFeather);
                offset++;
            }
            else
            {
                pts[offset] = new Point(aWidth, aHeight);
                offset++;
            }

            // The last entry needs no offset increment because nothing follows.
            pts[offset] = new PointF(aWidth, this.gradientShare * aHeight);

            return pts;
        }

        /// <summary>
        /// Returns the upper band's outline, from the left split point to the right split point, up
        /// the right edge, across the top and down to the left corner; FillPolygon closes it back
        /// to the start. Vertex counts follow the same rule as the lower band. Defaults traced (82
        /// × 22): (0,8.8), (82,8.8), (82,2), (80,0), (2,0), (0,2).
        /// </summary>
        public PointF[] pointsGradientUpper(int aWidth, int aHeight)
        {
            int offset = 0;
            bool hasFeather = true;
            if (this.cornerFeather < 4)
            {
                hasFeather = false;
            }
            int halfFeather = this.cornerFeather / 2;
            PointF[] pts;
            int count = 0;
            if (hasFeather)
            {
                count = 8;
                if (!this.showCornerFeatherTopLeft)
                {
                    count -= 2;
                }
                if (!this.showCornerFeatherTopRight)
                {
                    count -= 2;
                }
            }
            else
            {
                count = 6;
                if (!this.showCornerFeatherTopLeft)
                {
                    count--;
                }
                if (!this.showCornerFeatherTopRight)
                {
                    count--;
                }
            }

            pts = new PointF[count];

            pts[offset] = new PointF(0, this.gradientShare * aHeight);
            offset++;

            pts[offset] = new PointF(aWidth, this.gradientShare * aHeight);
            offset++;

            if (this.showCornerFeatherTopRight)
            {
                pts[offset] = new PointF(aWidth, this.cornerFeather);
                offset++;

                if (hasFeather)
                {
                    pts[offset] = new PointF(aWidth - halfFeather, halfFeather);
                    offset++;
                }

                pts[offset] = new PointF(aWidth - this.cornerFeather, 0);
                offset++;
            }
            else
            {
                pts[offset] = new PointF(aWidth, 0);
                offset++;
            }

            if (this.showCornerFeatherTopLeft)
            {
                pts[offset] = new PointF(this.cornerFeather, 0);
                offset++;

                if (hasFeather)
                {
                    pts[offset] = new PointF(halfFeather, halfFeather);
                    offset++;
                }

                pts[offset] = new PointF(0, this.cornerFeather);
                offset++;
            }
            else
            {
                // A square top-left corner is the last point, so offset is not advanced.
                pts[offset] = new PointF(0, 0);
            }

            return pts;
        }

        /// <summary>
        /// Returns the whole button outline inset by aDistance, going bottom-left, bottom-right,
        /// top-right, top-left; DrawPolygon closes it. Each cut corner adds 3 points with feather
        /// or 2 without, and each square corner adds 1. Only the coordinate along an edge is inset
        /// at a corner's ends. Defaults traced (82 × 22, distance 1): (1,20), (2,21), (80,21),
        /// (81,20), (81,2), (80,1), (2,1), (1,2).
        /// </summary>
        public PointF[] pointsBorder(int aWidth, int aHeight, int aDistance)
        {
            int offset = 0;
            bool hasFeather = true;
            if (this.cornerFeather < 4)
            {
                hasFeather = false;
            }
            // Every later use adds aDistance back, so the feather midpoints land at cornerFeather
            // / 2 from the corner whatever the distance. With feather 6 and distance 1:
            // halfFeather is 2, and the bottom-left midpoint is (3, aHeight - 3).
            int halfFeather = this.cornerFeather / 2 - aDistance;
            PointF[] pts;
            int count = 0;
            if (hasFeather)
            {
                count = 12;

                if (!this.showCornerFeatherTopLeft)
                {
                    count -= 2;
                }
                if (!this.showCornerFeatherTopRight)
                {
                    count -= 2;
                }
                if (!this.showCornerFeatherBottomLeft)
                {
                    count -= 2;
                }
                if (!this.ShowCornerFeatherBottomRight)
                {
                    count -= 2;
                }
            }
            else
            {
                count = 8;
                if (!this.showCornerFeatherTopLeft)
                {
                    count--;
                }
                if (!this.showCornerFeatherTopRight)
                {
                    count--;
                }
                if (!this.showCornerFeatherBottomLeft)
                {
                    count--;
                }
                if (!this.ShowCornerFeatherBottomRight)
                {
                    count--;
                }
            }

            pts = new PointF[count];

            // Bottom-Left
            if (this.showCornerFeatherBottomLeft)
            {
                pts[offset] = new PointF(aDistance, aHeight - this.cornerFeather);
                offset++;

                if (hasFeather)
                {
                    pts[offset] = new PointF(halfFeather + aDistance, aHeight - halfFeather - aDistance);
                    offset++;
                }

                pts[offset] = new PointF(this.cornerFeather, aHeight - aDistance);
                offset++;
            }
            else
            {
                pts[offset] = new PointF(aDistance, aHeight - aDistance);
                offset++;
            }

            // Bottom-Right
            if (this.ShowCornerFeatherBottomRight)
            {
                pts[offset] = new PointF(aWidth - this.cornerFeather, aHeight - aDistance);
                offset++;

                if (hasFeather)
                {
                    pts[offset] = new PointF(aWidth - halfFeather - aDistance, aHeight - halfFeather - aDistance);
                    offset++;
                }

                pts[offset] = new PointF(aWidth - aDistance, aHeight - this.cornerFeather);
                offset++;
            }
            else
            {
                pts[offset] = new PointF(aWidth - aDistance, aHeight - aDistance);
                offset++;
            }

            // Top-Right
            if (this.showCornerFeatherTopRight)
            {
                pts[offset] = new PointF(aWidth - aDistance, this.cornerFeather);
                offset++;

                if (hasFeather)
                {
                    pts[offset] = new PointF(aWidth - halfFeather - aDistance, halfFeather + aDistance);
                    offset++;
                }

                pts[offset] = new PointF(aWidth - this.cornerFeather, aDistance);
                offset++;
            }
            else
            {
                pts[offset] = new PointF(aWidth - aDistance, aDistance);
                offset++;
            }

            // Top-Left
            if (this.showCornerFeatherTopLeft)
            {
                pts[offset] = new PointF(this.cornerFeather, aDistance);
                offset++;

                if (hasFeather)
                {
                    pts[offset] = new PointF(halfFeather + aDistance, halfFeather + aDistance);
                    offset++;
                }

                pts[offset] = new PointF(aDistance, this.cornerFeather);
                offset++;
            }
            else
            {
                pts[offset] = new PointF(aDistance, aDistance);
                offset++;
            }

            return pts;
        }

        /// <summary>
        /// The base call paints the transparent background first. The gradient and borders are
        /// painted only while hovered or in light mode. Hovered uses the plain colours, or the
        /// Pressed colours during a press when onClickColor is set. If lightColor is also set, the
        /// light fill is drawn over the hover fill.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            // Anti-aliases the diagonal corner edges of the polygons and borders.
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            if (this.mouseOver || this.lightColor)
            {
                LinearGradientBrush upperGradientBrush;
                LinearGradientBrush lowerGradientBrush;

                if (this.mouseOver)
                {
                    if (this.mouseDown)
                    {
                        if (this.onClickColor)
                        {
                            // The brush rectangle only sets where the gradient runs from start to
                            // end colour; the polygons decide what is filled. With Height 23 the
                            // pressed upper brush spans y 1 to 9.2 and the lower brush starts at
                            // 9.2 - 2 = 7.2. The rectangle's width and height must stay positive,
                            // because LinearGradientBrush rejects an empty rectangle.
                            upperGradientBrush = new LinearGradientBrush(new RectangleF(1, 1, this.Width - 1, this.gradientShare * this.Height - 1), this.gradientUpperColorStartPressed, this.gradientUpperColorEndPressed, this.gradientUpperAppearence);
                            lowerGradientBrush = new LinearGradientBrush(new RectangleF(1, this.gradientShare * this.Height - 2, this.Width - 1, (1 - this.gradientShare) * this.Height), this.gradientLowerColorStartPressed, this.gradientLowerColorEndPressed, this.gradientLowerAppearence);
                        }
                        else
                        {
                            upperGradientBrush = new LinearGradientBrush(new RectangleF(0, 0, this.Width, this.gradientShare * this.Height), this.gradientUpperColorStart, this.gradientUpperColorEnd, this.gradientUpperAppearence);
                            // The lower brush starts one pixel above the split and is one pixel
                            // taller: for Height 23 it starts at y 8.2 with height 14.8.
                            lowerGradientBrush = new LinearGradientBrush(new RectangleF(0, this.gradientShare * this.Height - 1, this.Width, (1 - this.gradientShare) * this.Height + 1), this.gradientLowerColorStart, this.gradientLowerColorEnd, this.gradientLowerAppearence);
                        }
                    }
                    else
                    {
                        upperGradientBrush = new LinearGradientBrush(new RectangleF(0, 0, this.Width, this.gradientShare * this.Height), this.gradientUpperColorStart, this.gradientUpperColorEnd, this.gradientUpperAppearence);
                        lowerGradientBrush = new LinearGradientBrush(new RectangleF(0, this.gradientShare * this.Height - 1, this.Width, (1 - this.gradientShare) * this.Height + 1), this.gradientLowerColorStart, this.gradientLowerColorEnd, this.gradientLowerAppearence);
                    }

                    // Width - 1 and Height - 1 put the right and bottom edges on the last pixel
                    // row and column instead of one past them.
                    e.Graphics.FillPolygon(upperGradientBrush, this.pointsGradientUpper(this.Width - 1, this.Height - 1));
                    e.Graphics.FillPolygon(lowerGradientBrush, this.pointsGradientLower(this.Width - 1, this.Height - 1));
                    // Brushes hold GDI+ handles, so they are disposed right after use; each branch
                    // creates new ones.
                    upperGradientBrush.Dispose();
                    lowerGradientBrush.Dispose();
                }
                // A separate if, not an else, so light mode also paints while hovered.
                if (this.lightColor)
                {
                    upperGradientBrush = new LinearGradientBrush(new RectangleF(1, 1, this.Width - 1, this.gradientShare * this.Height - 1), this.gradientUpperColorStartLight, this.gradientUpperColorEndLight, this.gradientUpperAppearence);
                    lowerGradientBrush = new LinearGradientBrush(new RectangleF(1, this.gradientShare * this.Height - 2, this.Width - 1, (1 - this.gradientShare) * this.Height), this.gradientLowerColorStartLight, this.gradientLowerColorEndLight, this.gradientLowerAppearence);

                    e.Graphics.FillPolygon(upperGradientBrush, this.pointsGradientUpper(this.Width - 1, this.Height - 1));
                    e.Graphics.FillPolygon(lowerGradientBrush, this.pointsGradientLower(this.Width - 1, this.Height - 1));
                    upperGradientBrush.Dispose();
                    lowerGradientBrush.Dispose();
                }

                // The inner border at distance 1 is drawn before the outer border at distance 0.
                using (Pen pen = new Pen(this.borderColorInner)) e.Graphics.DrawPolygon(pen, this.pointsBorder(this.Width - 1, this.Height - 1, 1));
                using (Pen pen = new Pen(this.borderColorOuter)) e.Graphics.DrawPolygon(pen, this.pointsBorder(this.Width - 1, this.Height - 1, 0));
            }
            else
            {
                // Transparent is accepted here only because the constructor enabled
                // SupportsTransparentBackColor.
                this.BackColor = Color.Transparent;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (this.mouseOver)
            {
                // Changing a label's ForeColor invalidates the label, so the text colour follows
                // mouseOver on each repaint of the control.
                this.Title.ForeColor = this.OnHoverForeColor;
            }
            else
            {
                this.Title.ForeColor = this.NormalForeColor;
            }
        }

        protected virtual void OnTextImageRelationChanged(TextImageRelationEventArgs e)
        {
           // Uses the Icon picture box as sender, not this control.
           this.TextImageRelationChanged.Invoke(this.Icon, e);
        }

        private void kButton_MouseEnter(object sender, EventArgs e)
        {
            // The cursor, the flag and the cleared lightColor all change together. Refresh paints
            // synchronously, so the hover look appears before the handler returns.
            this.Cursor = Cursors.Hand;

            this.mouseOver = true;
            this.lightColor = false;
            this.Refresh();
        }

        private void kButton_MouseLeave(object sender, EventArgs e)
        {
            // MouseLeave also fires when the cursor moves from the surface onto a child, so hover
            // is cleared only if the cursor is outside the bounds shrunk by one pixel. A control
            // at screen (100,50) sized 83 × 23 stays hovered for 101 ≤ X ≤ 181 and 51 ≤ Y ≤ 71.
            // Requires a non-null Parent.
            Point point = this.Parent.PointToScreen(this.Location);

            if (point.X + 1 > Cursor.Position.X ||
                point.X + this.Width - 2 < Cursor.Position.X ||
                point.Y + 1 > Cursor.Position.Y ||
                point.Y + this.Height - 2 < Cursor.Position.Y)
            {
                this.Cursor = Cursors.Default;

                this.mouseOver = false;
                this.Refresh();
            }
        }

        private void kButton_MouseDown(object sender, MouseEventArgs e)
        {
            // Repaints at once so the pressed gradient shows while the button is held.
            this.mouseDown = true;
            this.Refresh();
        }

        private void kButton_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag restores the hover gradient if the cursor is still over the
            // control.
            this.mouseDown = false;
            this.Refresh();
        }

        /// <summary>
        /// Same test as kButton_MouseLeave but with a two-pixel margin, for leaves raised by the
        /// child controls.
        /// </summary>
        private void InnerControl_MouseLeave(object sender, EventArgs e)
        {
            // For the same control at screen (100,50) sized 83 × 23, hover stays for 102 ≤ X ≤ 179
            // and 52 ≤ Y ≤ 69.
            Point point = this.Parent.PointToScreen(this.Location);

            if (point.X + 2 > Cursor.Position.X ||
                point.X + this.Width - 4 < Cursor.Position.X ||
                point.Y + 2 > Cursor.Position.Y ||
                point.Y + this.Height - 4 < Cursor.Position.Y)
            {
                this.Cursor = Cursors.Default;

                this.mouseOver = false;
                this.Refresh();
            }
        }

        private void InnerControl_MouseMove(object sender, MouseEventArgs e)
        {
            // Adds the child's Left and Top to move the point from child coordinates to the
            // child's parent's coordinates. For Title at Left 24, a move at (5,3) becomes (29,3).
            // OnMouseMove then raises this control's MouseMove, which reaches kButton_MouseMove.
            Point newPoint = e.Location;
            Control c = sender as Control;
            newPoint.Offset(c.Left, c.Top);
            MouseEventArgs newArg = new MouseEventArgs(e.Button, e.Clicks, newPoint.X, newPoint.Y, e.Delta);
            this.OnMouseMove(newArg);
        }

        private void kButton_MouseMove(object sender, MouseEventArgs e)
        {
            // Repaints only when hover starts, not on every move. This restores hover after a
            // leave test cleared it while the cursor was still over the button.
            if (!this.mouseOver)
            {
                this.Cursor = Cursors.Hand;

                this.mouseOver = true;
                this.lightColor = false;
                this.Refresh();
            }
        }

        private void InnerControl_MouseClick(object sender, MouseEventArgs e)
        {
            this.Click(sender, e);
        }

        #region
        /// <summary>
        /// Setting the relation immediately reflows the content; kButton_Load applies it again
        /// once the control has loaded.
        /// </summary>
        [DefaultValue(TextImageRelationOptions.ImageAboveText), Category("briderex")]
        public TextImageRelationOptions TextImageRelation
        {
            get
            {
                return this.textImageRelation;
            }
            set
            {
                this.textImageRelation = value;
                this.ChangeTextImageRelation();
            }
        }
        
        [Category("briderex"), DefaultValue(false)]
        public bool ShowArrow
        {
            get
            {
                return this.showArrow;
            }
            // FlowLayoutPanel lays out only visible controls, so hiding the arrow removes its
            // space and the auto-sized control shrinks.
            set
            {
                this.Arrow.Visible = value;
                this.showArrow = value;
            }
        }

        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor)), Category("briderex"), DefaultValue("kButton"), SettingsBindable(true)]
        public string ControlText
        {
            get
            {
                return this.text;
            }
            set
            {
                // The label auto-sizes, so a longer caption widens the flow panel and the control.
                this.Title.Text = value;
                this.text = value;
            }
        }

        [Category("briderex")]
        public Bitmap Image
        {
            get
            {
                // The cast needs Icon.Image to be a Bitmap or null.
                return (Bitmap)this.Icon.Image;
            }
            set
            {
                this.image = value;
                this.Icon.Image = value;

                // Only ImageAboveText needs the height set here; in ImageBeforeText the Icon box
                // is AutoSize and follows the image itself.
                switch (this.textImageRelation.ToString())
                {
                    case "ImageAboveText":
                        {
                            if (this.Icon.Image != null)
                            {
                                this.Icon.Height = this.Icon.Image.Height;
                            }
                            break;
                        }
                }
            }
        }

        #region Design

        [Category("briderex")]
        public Image ArrowRightImage
        {
            get
            {
                return this.arrowRight;
            }
            set
            {
                // Order matters: GenerateArrows must produce arrowDown before
                // ChangeTextImageRelation chooses between arrowDown and arrowRight.
                this.arrowRight = value;
                this.GenerateArrows();
                this.ChangeTextImageRelation();
            }
        }

        [Category("briderex")]
        public bool LightColor
        {
            get
            {
                return this.lightColor;
            }
            set
            {
                // Repaints at once. Hovering clears the flag again, so light mode lasts only until
                // the mouse enters.
                this.lightColor = value;
                this.Refresh();
            }
        }

        [Category("briderex")]
        public bool ShowIcon
        {
            get
            {
                // Control.Visible reads false while the control or one of its parents is hidden,
                // so this can return false after being set to true.
                return this.Icon.Visible;
            }
            set
            {
                this.Icon.Visible = value;
            }
        }

        [Category("briderex")]
        public bool ShowTitle
        {
            get
            {
                return this.Title.Visible;
            }
            set
            {
                this.Title.Visible = value;
            }
        }

        [Category("briderex")]
        public bool OnHoverColor
        {
            get
            {
                return this.onHoverColor;
            }
            set
            {
                this.onHoverColor = value;
            }
        }

        [Category("briderex")]
        public Color NormalForeColor
        {
            get
            {
                return this.normalForeColor;
            }
            set
            {
                // The fore colour setters do not repaint; the new colour reaches Title on the next
                // OnPaint.
                this.normalForeColor = value;
            }
        }

        [Category("briderex")]
        public Color OnHoverForeColor
        {
            get
            {
                return this.onHoverForeColor;
            }
            set
            {
                this.onHoverForeColor = value;
            }
        }

        [Category("briderex")]
        public Color OnClickForeColor
        {
            get
            {
                return this.onMouseDownForeColor;
            }
            set
            {
                this.onMouseDownForeColor = value;
            }
        }

        /// <summary>
        /// Hides the inherited Padding only to list it in the briderex category; reads and writes
        /// go straight to the base property.
        /// </summary>
        [Category("briderex")]
        public new Padding Padding
        {
            get
            {
                return base.Padding;
            }
            set
            {
                base.Padding = value;
            }
        }

        /// <summary>
        /// Each appearance setter repaints at once. The DefaultValue strings must equal the field
        /// initializers (255, 241, 191 is 0xff, 0xf1, 0xbf), because the designer leaves out
        /// properties that equal their default.
        /// </summary>
        [DefaultValue(typeof(Color), "255, 241, 191"), Category("briderex")]
        public Color GradientUpperColorStart
        {
            get
            {
                return this.gradientUpperColorStart;
            }
            set
            {
                this.gradientUpperColorStart = value;
                this.Refresh();
            }
        }

        [DefaultValue(typeof(Color), "255, 237, 176"), Category("briderex")]
        public Color GradientUpperColorEnd
        {
            get
            {
                return this.gradientUpperColorEnd;
            }
            set
            {
                this.gradientUpperColorEnd = value;
                this.Refresh();
            }
        }

        [DefaultValue(typeof(Color), "253, 209, 165"), Category("briderex")]
        public Color GradientUpperColorStartPressed
        {
            get
            {
                return this.gradientUpperColorStartPressed;
            }
            set
            {
                this.gradientUpperColorStartPressed = value;
                this.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "250, 169, 93")]
        public Color GradientUpperColorEndPressed
        {
            get
            {
                return this.gradientUpperColorEndPressed;
            }
            set
            {
                this.gradientUpperColorEndPressed = value;
                this.Refresh();
            }
        }

        [DefaultValue(typeof(Color), "254, 253, 242"), Category("briderex")]
        public Color GradientUpperColorStartLight
        {
            get
            {
                return this.gradientUpperColorStartLight;
            }
            set
            {
                this.gradientUpperColorStartLight = value;
                this.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "255, 247, 220")]
        public Color GradientUpperColorEndLight
        {
            get
            {
                return this.gradientUpperColorEndLight;
            }
            set
            {
                this.gradientUpperColorEndLight = value;
                this.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(LinearGradientMode.Vertical)]
        public LinearGradientMode GradientUpperAppearence
        {
            get
            {
                return this.gradientUpperAppearence;
            }
            set
            {
                this.gradientUpperAppearence = value;
                this.Refresh();
            }
        }
        
        [DefaultValue(typeof(Color), "255, 223, 113"), Category("briderex")]
        public Color GradientLowerColorStart
        {
            get
            {
                return this.gradientLowerColorStart;
            }
            set
            {
                this.gradientLowerColorStart = value;
                this.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "255, 233, 166")]
        public Color GradientLowerColorEnd
        {
            get
            {
                return this.gradientLowerColorEnd;
            }
            set
            {
                this.gradientLowerColorEnd = value;
                this.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "251, 159, 53")]
        public Color GradientLowerColorStartPressed
        {
            get
            {
                return this.gradientLowerColorStartPressed;
            }
            set
            {
                this.gradientLowerColorStartPressed = value;
                this.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(typeof(Color), "251, 225, 151")]
        public Color GradientLowerColorEndPressed
        {
            get
            {
                return this.gradientLowerColorEndPressed;
            }
            set
            {
                this.gradientLowerColorEndPressed = value;
                this.Refresh();
            }
        }

        [DefaultValue(typeof(Color), "255, 242, 204"), Category("briderex")]
        public Color GradientLowerColorStartLight
        {
            get
            {
                return this.gradientLowerColorStartLight;
            }
            set
            {
                this.gradientLowerColorStartLight = value;
                this.Refresh();
            }
        }

        [DefaultValue(typeof(Color), "254, 245, 218"), Category("briderex")]
        public Color GradientLowerColorEndLight
        {
            get
            {
                return this.gradientLowerColorEndLight;
            }
            set
            {
                this.gradientLowerColorEndLight = value;
                this.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(LinearGradientMode.Vertical)]
        public LinearGradientMode GradientLowerAppearence
        {
            get
            {
                return this.gradientLowerAppearence;
            }
            set
            {
                this.gradientLowerAppearence = value;
                this.Refresh();
            }
        }

        [DefaultValue(0.4f), Category("briderex")]
        public float GradientShare
        {
            get
            {
                return this.gradientShare;
            }
            set
            {
                // No range check: a value of 0.5 on a 23-pixel control splits the brushes at 11.5
                // and the polygons at 11.
                this.gradientShare = value;
                this.Refresh();
            }
        }   

        [DefaultValue(typeof(Color), "LightYellow"), Category("briderex")]
        public Color BorderColorInner
        {
            get
            {
                return this.borderColorInner;
            }
            set
            {
                this.borderColorInner = value;
                this.Refresh();
            }
        }

        [DefaultValue(typeof(Color), "219, 206, 153"), Category("briderex")]
        public Color BorderColorOuter
        {
            get
            {
                return this.borderColorOuter;
            }
            set
            {
                this.borderColorOuter = value;
                this.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(true)]
        public bool OnClickColor
        {
            get
            {
                return this.onClickColor;
            }
            set
            {
                this.onClickColor = value;
                this.Refresh();
            }
        }

        [DefaultValue(2), Category("briderex")]
        public int CornerFeather
        {
            get
            {
                return this.cornerFeather;
            }
            set
            {
                // Moving between values below 4 and values of 4 or more changes the vertex count
                // of every corner in the three point builders.
                this.cornerFeather = value;
                this.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(true)]
        public bool ShowCornerFeatherTopLeft
        {
            get
            {
                return this.showCornerFeatherTopLeft;
            }
            set
            {
                // Each corner setter changes the vertex count that the point builders compute and
                // repaints right away.
                this.showCornerFeatherTopLeft = value;
                this.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(true)]
        public bool ShowCornerFeatherTopRight
        {
            get
            {
                return this.showCornerFeatherTopRight;
            }
            set
            {
                this.showCornerFeatherTopRight = value;
                this.Refresh();
            }
        }

        [DefaultValue(true), Category("briderex")]
        public bool ShowCornerFeatherBottomLeft
        {
            get
            {
                return this.showCornerFeatherBottomLeft;
            }
            set
            {
                this.showCornerFeatherBottomLeft = value;
                this.Refresh();
            }
        }

        [DefaultValue(true), Category("briderex")]
        public bool ShowCornerFeatherBottomRight
        {
            get
            {
                return this.showCornerFeatherBottomRight;
            }
            set
            {
                this.showCornerFeatherBottomRight = value;
                this.Refresh();
            }
        }

        #endregion
        #endregion

        private Bitmap ConvertToGrayscale(Bitmap source)
        {
            if (source != null)
            {
                Bitmap bitmap = new Bitmap(source.Width, source.Height);
                for (int y = 0; y < bitmap.Height; y++)
                {
                    for (int x = 0; x < bitmap.Width; x++)
                    {
                        Color pixel = source.GetPixel(x, y);
                        int gray = (int)((pixel.R * 0.3) + (pixel.G * 0.59) + (pixel.B * 0.11));
                        bitmap.SetPixel(x, y, Color.FromArgb(pixel.A, gray, gray, gray));
                    }
                }
                return bitmap;
            }
            return source;
        }

        #region Delegates
        public delegate void TextImageRelationChangedHandler(object sender, TextImageRelationEventArgs e);
        #endregion

        #region Enums
        /// <summary>
        /// ChangeTextImageRelation and the Image setter compare these names as strings, so renaming
        /// a member changes behaviour; a renamed ImageBeforeText would fall into the ImageAboveText
        /// branch.
        /// </summary>
        public enum TextImageRelationOptions
        {
            ImageAboveText,
            ImageBeforeText
        }
        #endregion
    }
}
