/*
 * Draws a hover and pressed highlight behind a header strip made of a title label, a thin rule and
 * an arrow picture box, and reports presses through MouseClicked. The constructor routes mouse
 * events from the direct child controls to the same handlers as the header's own, so the flags
 * mouseOver and mouseDown describe the whole strip. Each handler updates a flag and calls Refresh,
 * and OnPaint reads the flags to choose gradient colors. The polygon builders turn the current
 * size, _CornerFeather, _GradientShare and the four corner flags into point lists for the upper
 * band, the lower band and two border outlines. The leave handlers check the screen cursor against
 * the header's bounds, so a leave raised while the cursor is still inside the header keeps the
 * highlight.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Drawing.Design;

namespace briderex
{
    public partial class CollapsiblePanelHeader : UserControl
    {

        Bitmap bmpImage;
        Bitmap bmpGrayImage;

        /// <summary>
        /// Set by MouseEnter or a forwarded MouseMove, and cleared only by a leave handler whose
        /// bounds check finds the cursor outside; OnPaint draws nothing behind the children while
        /// this and lightColor are both false.
        /// </summary>
        bool mouseOver = false;
        /// <summary>
        /// True between a press and a release on the header or any wired child; it only changes the
        /// colors while mouseOver is also true.
        /// </summary>
        bool mouseDown = false;
        bool isAnchor = false;      // zur zeit unbenutzt
        bool hasArrow = false;      // zur zeit unbenutzt
        /// <summary>
        /// Selects the pale gradient set in OnPaint; both enter paths reset it to false so the
        /// hover colors take over.
        /// </summary>
        bool lightColor = false;

        /// <summary>
        /// Raised on mouse press, not on release, with the control that was pressed as sender, so a
        /// subscriber may receive the header or one of its children.
        /// </summary>
        public event EventHandler MouseClicked;

        /// <summary>
        /// Each gradient has a normal, a Pressed and a Light pair; OnPaint picks one pair for the
        /// upper band and the matching pair for the lower band.
        /// </summary>
        Color _GradientUpperColorStart = Color.FromArgb(255, 241, 191);
        Color _GradientUpperColorEnd = Color.FromArgb(255, 237, 176);
        Color _GradientUpperColorStartPressed = Color.FromArgb(253, 209, 165);
        Color _GradientUpperColorEndPressed = Color.FromArgb(250, 169, 93);
        Color _GradientUpperColorStartLight = Color.FromArgb(254, 253, 242);
        Color _GradientUpperColorEndLight = Color.FromArgb(255, 247, 220);
        LinearGradientMode _GradientUpperAppearence = LinearGradientMode.Vertical;

        Color _GradientLowerColorStart = Color.FromArgb(255, 223, 113);
        Color _GradientLowerColorEnd = Color.FromArgb(255, 233, 166);
        Color _GradientLowerColorStartPressed = Color.FromArgb(251, 159, 53);
        Color _GradientLowerColorEndPressed = Color.FromArgb(251, 225, 151);
        Color _GradientLowerColorStartLight = Color.FromArgb(255, 242, 204);
        Color _GradientLowerColorEndLight = Color.FromArgb(254, 245, 218);
        LinearGradientMode _GradientLowerAppearence = LinearGradientMode.Vertical;

        /// <summary>
        /// Fraction of the height given to the upper band; with the designer height of 23 the split
        /// lies at 0.4 * 23 = 9.2 px for the brushes and 0.4 * 22 = 8.8 px for the polygons.
        /// </summary>
        float _GradientShare = 0.4f;
        /// <summary>
        /// Length in pixels of the diagonal cut at each shown corner; below 4 the cut is a single
        /// edge, and from 4 upward the builders insert a midpoint at half this value.
        /// </summary>
        int _CornerFeather = 2;
        /// <summary>
        /// Inner outline, drawn 1 px inside the outer one by pointsBorder with distance 1.
        /// </summary>
        Color _BorderColorInner = Color.LightYellow;
        Color _BorderColorOuter = Color.FromArgb(219, 206, 153);
        Color _TextDisabled = Color.Gray;

        string _Text = "kButton";
        Size arrowSize = new Size(8, 4);
        int arrowDistance = 8;

        /// <summary>
        /// When false, a press keeps the normal hover colors instead of switching to the Pressed
        /// set.
        /// </summary>
        bool onClickColor = true;
        /// <summary>
        /// The four corner flags change both the shape and the number of points each builder
        /// returns, so they must agree with the array-length arithmetic in those builders.
        /// </summary>
        bool showCornerFeatherTopLeft = true;
        bool showCornerFeatherTopRight = true;
        bool showCornerFeatherBottomLeft = true;
        bool showCornerFeatherBottomRight = true;

        public CollapsiblePanelHeader()
        {
            // The styles are set before the child controls are created so the whole control paints
            // itself, double buffered and with a transparent back color.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            InitializeComponent();

            // Only direct children are wired: panel1, TitleLabel and ArrowPictureBox, while label1
            // sits inside panel1 and receives no handlers here.
            foreach (Control c in this.Controls)
            {
                // Children use their own leave and move handlers because their events arrive with
                // coordinates and timing that differ from the header's.
                c.MouseLeave += new EventHandler(InnerControl_MouseLeave);
                c.MouseUp += new MouseEventHandler(CollapsiblePanelHeader_MouseUp);
                c.MouseDown += new MouseEventHandler(CollapsiblePanelHeader_MouseDown);
                c.MouseMove += new MouseEventHandler(InnerControl_MouseMove);
            }

        }

        /// <summary>
        /// Converts a child's mouse position into header coordinates and raises the header's own
        /// MouseMove, so hover is restored when the cursor comes back by way of a child; for
        /// example a move at (10, 5) inside TitleLabel at (3, 3) becomes (13, 8).
        /// </summary>
        void InnerControl_MouseMove(object sender, MouseEventArgs e)
        {
            Point newLocation = e.Location;
            Control senderObject = sender as Control;
            newLocation.Offset(senderObject.Left, senderObject.Top);
            MouseEventArgs newArgs = new MouseEventArgs(e.Button, e.Clicks, newLocation.X, newLocation.Y, e.Delta);
            this.OnMouseMove(newArgs);
        }

        /// <summary>
        /// Paints only when hovered or in light mode: two gradient polygons split at
        /// _GradientShare, then an inner and an outer outline; the child controls draw on top of
        /// this background.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            if (mouseOver || lightColor)
            {
                LinearGradientBrush gbu;
                LinearGradientBrush gbl;

                if (mouseOver)
                {
                    if (mouseDown)
                    {
                        // Pressed brushes use rectangles inset by 1 px at the top and left, and
                        // the lower one starts 2 px above the split so it overlaps the upper band.
                        if (onClickColor)
                        {
                            gbu = new LinearGradientBrush(
                                new RectangleF(1f, 1f, this.Width - 1, _GradientShare * this.Height - 1f),
                                _GradientUpperColorStartPressed,
                                _GradientUpperColorEndPressed, _GradientUpperAppearence);
                            gbl = new LinearGradientBrush(
                                new RectangleF(1f, _GradientShare * this.Height - 2f, this.Width - 1, (1f - _GradientShare) * this.Height),
                                _GradientLowerColorStartPressed,
                                _GradientLowerColorEndPressed,
                                _GradientLowerAppearence);
                        }
                        else
                        {
                            // For normal hover, the lower brush starts 1 px above the split and is
                            // 1 px taller, so its gradient also covers the seam row between the
                            // bands.
                            gbu = new LinearGradientBrush(
                                new RectangleF(0, 0, this.Width, _GradientShare * this.Height),
                                _GradientUpperColorStart,
                                _GradientUpperColorEnd, _GradientUpperAppearence);
                            gbl = new LinearGradientBrush(
                                new RectangleF(0, _GradientShare * this.Height - 1f, this.Width, (1f - _GradientShare) * this.Height + 1),
                                _GradientLowerColorStart,
                                _GradientLowerColorEnd,
                                _GradientLowerAppearence);
                        }
                    }
                    else
                    {
                        gbu = new LinearGradientBrush(
                                new RectangleF(0, 0, this.Width, _GradientShare * this.Height),
                                _GradientUpperColorStart,
                                _GradientUpperColorEnd, _GradientUpperAppearence);
                        gbl = new LinearGradientBrush(
                            new RectangleF(0, _GradientShare * this.Height - 1f, this.Width, (1f - _GradientShare) * this.Height + 1),
                            _GradientLowerColorStart,
                            _GradientLowerColorEnd,
                            _GradientLowerAppearence);
                    }

                    // Polygons are built for Width - 1 and Height - 1 so that the right and bottom
                    // edges fall on the last visible pixel column and row.
                    e.Graphics.FillPolygon(gbu, pointsGradientUpper(this.Width - 1, this.Height - 1));
                    e.Graphics.FillPolygon(gbl, pointsGradientLower(this.Width - 1, this.Height - 1));
                    gbu.Dispose();
                    gbl.Dispose();
                }

                // Runs after the hover fill, so when both flags are true the light gradient is
                // painted over the hover colors.
                if (lightColor)
                {
                    gbu = new LinearGradientBrush(
                                new RectangleF(1f, 1f, this.Width - 1, _GradientShare * this.Height - 1f),
                                _GradientUpperColorStartLight,
                                _GradientUpperColorEndLight, _GradientUpperAppearence);
                    gbl = new LinearGradientBrush(new RectangleF(1f, _GradientShare * this.Height - 2f, this.Width - 1, (1f - _GradientShare) * this.Height),
                        _GradientLowerColorStartLight,
                        _GradientLowerColorEndLight,
                        _GradientLowerAppearence);

                    e.Graphics.FillPolygon(gbu, pointsGradientUpper(this.Width - 1, this.Height - 1));
                    e.Graphics.FillPolygon(gbl, pointsGradientLower(this.Width - 1, this.Height - 1));
                    gbu.Dispose();
                    gbl.Dispose();
                }

                // Inner border first at distance 1, then outer at distance 0; with the designer
                // size the outer corners run (0, 20), (2, 22), (402, 22), (404, 20) and so on
                // around the strip.
                using (Pen pen = new Pen(_BorderColorInner)) e.Graphics.DrawPolygon(pen, pointsBorder(this.Width - 1, this.Height - 1, 1));
                using (Pen pen = new Pen(_BorderColorOuter)) e.Graphics.DrawPolygon(pen, pointsBorder(this.Width - 1, this.Height - 1, 0));

            }

            // Draws a small fixed glyph between pixels 4 and 11 on both axes, independent of the
            // control size, using a dark pen and a white pen with alpha 100.
            if (isAnchor)
            {
                Pen darkPen = new Pen(Color.FromArgb(0, 66, 117));
                Pen lightPen = new Pen(Color.FromArgb(100, Color.White));

                e.Graphics.DrawLine(darkPen, new Point(4, 4), new Point(8, 4));
                e.Graphics.DrawLine(darkPen, new Point(4, 5), new Point(4, 8));
                e.Graphics.DrawLine(lightPen, new Point(5, 5), new Point(8, 5));
                e.Graphics.DrawLine(lightPen, new Point(5, 6), new Point(5, 8));
                e.Graphics.DrawLine(lightPen, new Point(8, 7), new Point(8, 8));
                e.Graphics.DrawLine(darkPen, new Point(7, 7), new Point(8, 8));
                e.Graphics.DrawLine(darkPen, new Point(8, 8), new Point(8, 9));
                e.Graphics.DrawLine(darkPen, new Point(9, 8), new Point(9, 9));
                e.Graphics.DrawLine(darkPen, new Point(7, 7), new Point(7, 7));
                e.Graphics.DrawLine(darkPen, new Point(7, 10), new Point(10, 10));
                e.Graphics.DrawLine(darkPen, new Point(10, 7), new Point(10, 9));
                e.Graphics.DrawLine(lightPen, new Point(11, 7), new Point(11, 11));
                e.Graphics.DrawLine(lightPen, new Point(8, 11), new Point(10, 11));
            }
            else
            {
                SizeF sizeTextBox = e.Graphics.MeasureString(_Text, this.Font);
            }

        }

        /// <summary>
        /// Builds the lower band outline clockwise from the left end of the split line, down around
        /// the bottom corners and back up to the right end of the split. With the defaults (feather
        /// 2, no midpoint, width 404, height 22) it returns six points: (0, 8.8), (0, 20), (2, 22),
        /// (402, 22), (404, 20) and (404, 8.8).
        /// </summary>
        public PointF[] pointsGradientLower(int aWidth, int aHeight)
        {

            int i = 0;
            bool showFeatheredCorners = true;
            if (_CornerFeather < 4) { showFeatheredCorners = false; }
            int halfCornerFeather = _CornerFeather / 2;
            // Counts the points: two for the split line plus, for each shown corner, two cut
            // points or three with a midpoint, and one square point for a hidden corner. This
            // gives 6 or 8 with both corners shown, so a hidden corner removes 1 or 2.
            int arrayLength;
            if (showFeatheredCorners)
            {
                arrayLength = 8;
                if (!showCornerFeatherBottomLeft) { arrayLength = arrayLength - 2; }
                if (!showCornerFeatherBottomRight) { arrayLength = arrayLength - 2; }
            }
            else
            {
                arrayLength = 6;
                if (!showCornerFeatherBottomLeft) { arrayLength--; }
                if (!showCornerFeatherBottomRight) { arrayLength--; }
            }
            PointF[] gradientPointArray = new PointF[arrayLength];

            // The split line lies at _GradientShare of the height, so this band and the one from
            // pointsGradientUpper share that edge.
            gradientPointArray[i] = new PointF(0f, _GradientShare * aHeight);
            i++;

            if (showCornerFeatherBottomLeft)
            {
                gradientPointArray[i] = new PointF(0f, aHeight - _CornerFeather);
                i++;
                if (showFeatheredCorners)
                {
                    gradientPointArray[i] = new PointF(halfCornerFeather, aHeight - halfCornerFeather);
                    i++;
                }
                gradientPointArray[i] = new PointF(_CornerFeather, aHeight);
                i++;
            }
            else
            {
                gradientPointArray[i] = new Point(0, aHeight);
                i++;
            }

            // Reads the public property, which returns the same field as
            // showCornerFeatherBottomRight.
            if (ShowCornerFeatherBottomRight)
            {
                gradientPointArray[i] = new PointF(aWidth - _CornerFeather, aHeight);
                i++;
                if (showFeatheredCorners)
                {
                    gradientPointArray[i] = new PointF(aWidth - halfCornerFeather, aHeight - halfCornerFeather);
                    i++;
                }
                gradientPointArray[i] = new PointF(aWidth, aHeight - _CornerFeather);
                i++;
            }
            else
            {
                gradientPointArray[i] = new Point(aWidth, aHeight);
                i++;
            }
            gradientPointArray[i] = new PointF(aWidth, _GradientShare * aHeight);

            return gradientPointArray;
        }

        /// <summary>
        /// Builds the upper band: the split line from left to right, then up around the top right
        /// corner and across to the top left corner. With the defaults it returns (0, 8.8), (404,
        /// 8.8), (404, 2), (402, 0), (2, 0) and (0, 2).
        /// </summary>
        public PointF[] pointsGradientUpper(int aWidth, int aHeight)
        {
            int i = 0;
            bool showFeatheredCorners = true;
            if (_CornerFeather < 4) { showFeatheredCorners = false; }
            int halfCornerFeather = _CornerFeather / 2;
            int arrayLength;
            if (showFeatheredCorners)
            {
                arrayLength = 8;
                if (!showCornerFeatherTopLeft) { arrayLength = arrayLength - 2; }
                if (!showCornerFeatherTopRight) { arrayLength = arrayLength - 2; }
            }
            else
            {
                arrayLength = 6;
                if (!showCornerFeatherTopLeft) { arrayLength--; }
                if (!showCornerFeatherTopRight) { arrayLength--; }
            }
            PointF[] gradientPointArray = new PointF[arrayLength];

            // Both split points come first, so the polygon closes from the top left corner
            // straight back down to the left end of the split.
            gradientPointArray[i] = new PointF(0f, _GradientShare * aHeight);
            i++;
            gradientPointArray[i] = new PointF(aWidth, _GradientShare * aHeight);
            i++;

            if (showCornerFeatherTopRight)
            {
                gradientPointArray[i] = new PointF(aWidth, _CornerFeather);
                i++;
                if (showFeatheredCorners)
                {
                    gradientPointArray[i] = new PointF(aWidth - halfCornerFeather, halfCornerFeather);
                    i++;
                }
                gradientPointArray[i] = new PointF(aWidth - _CornerFeather, 0);
                i++;
            }
            else
            {
                gradientPointArray[i] = new Point(aWidth, 0);
                i++;
            }

            if (showCornerFeatherTopLeft)
            {
                gradientPointArray[i] = new PointF(_CornerFeather, 0);
                i++;
                if (showFeatheredCorners)
                {
                    gradientPointArray[i] = new PointF(halfCornerFeather, halfCornerFeather);
                }
                gradientPointArray[i] = new PointF(0f, _CornerFeather);
                i++;
            }
            else
            {
                gradientPointArray[i] = new PointF(0f, 0f);
            }


            return gradientPointArray;
        }

        /// <summary>
        /// Builds a closed outline of the whole control, moved aDistance pixels inward, running
        /// bottom left, bottom right, top right, top left. With the defaults, distance 0 gives (0,
        /// 20), (2, 22), (402, 22), (404, 20), (404, 2), (402, 0), (2, 0), (0, 2), and distance 1
        /// gives (1, 20), (2, 21), (402, 21), (403, 20), (403, 2), (402, 1), (2, 1), (1, 2).
        /// </summary>
        public PointF[] pointsBorder(int aWidth, int aHeight, int aDistance)
        {
            int i = 0;
            bool showFeatheredCorners = true;
            if (_CornerFeather < 4) { showFeatheredCorners = false; }
            // The midpoint offset shrinks by aDistance and is added back below, so a midpoint
            // stays at half the feather from each edge for both outlines.
            int halfCornerFeather = _CornerFeather / 2 - aDistance;
            int arrayLength;
            // Eight points with the default small feather (two per corner) or twelve with
            // midpoints; each hidden corner becomes a single square point, removing one or two.
            if (showFeatheredCorners)
            {
                arrayLength = 12;
                if (!showCornerFeatherTopLeft) { arrayLength = arrayLength - 2; }
                if (!showCornerFeatherTopRight) { arrayLength = arrayLength - 2; }
                if (!showCornerFeatherBottomLeft) { arrayLength = arrayLength - 2; }
                if (!showCornerFeatherBottomRight) { arrayLength = arrayLength - 2; }
            }
            else
            {
                arrayLength = 8;
                if (!showCornerFeatherTopLeft) { arrayLength--; }
                if (!showCornerFeatherTopRight) { arrayLength--; }
                if (!showCornerFeatherBottomLeft) { arrayLength--; }
                if (!showCornerFeatherBottomRight) { arrayLength--; }
            }
            PointF[] borderPointArray = new PointF[arrayLength];
            if (showCornerFeatherBottomLeft)
            {
                // The coordinates along each cut run from the edge moved by aDistance to the
                // unmoved _CornerFeather, so the inner and outer outlines share their cut ends.
                borderPointArray[i] = new PointF(aDistance, aHeight - _CornerFeather);
                i++;
                if (showFeatheredCorners)
                {
                    borderPointArray[i] = new PointF(halfCornerFeather + aDistance, aHeight - halfCornerFeather - aDistance);
                    i++;
                }
                borderPointArray[i] = new PointF(_CornerFeather, aHeight - aDistance);
                i++;
            }
            else
            {
                borderPointArray[i] = new PointF(aDistance, aHeight - aDistance);
                i++;
            }
            if (ShowCornerFeatherBottomRight)
            {
                borderPointArray[i] = new PointF(aWidth - _CornerFeather, aHeight - aDistance);
                i++;
                if (showFeatheredCorners)
                {
                    borderPointArray[i] = new PointF(aWidth - halfCornerFeather - aDistance, aHeight - halfCornerFeather - aDistance);
                    i++;
                }
                borderPointArray[i] = new PointF(aWidth - aDistance, aHeight - _CornerFeather);
                i++;
            }
            else
            {
                borderPointArray[i] = new PointF(aWidth - aDistance, aHeight - aDistance);
                i++;
            }
            if (showCornerFeatherTopRight)
            {
                borderPointArray[i] = new PointF(aWidth - aDistance, _CornerFeather);
                i++;
                if (showFeatheredCorners)
                {
                    borderPointArray[i] = new PointF(aWidth - halfCornerFeather - aDistance, halfCornerFeather + aDistance);
                    i++;
                }

                borderPointArray[i] = new PointF(aWidth - _CornerFeather, aDistance);
                i++;
            }
            else
            {
                borderPointArray[i] = new PointF(aWidth - aDistance, aDistance);
                i++;
            }
            if (showCornerFeatherTopLeft)
            {
                borderPointArray[i] = new PointF(_CornerFeather, aDistance);
                i++;
                if (showFeatheredCorners)
                {
                    borderPointArray[i] = new PointF(halfCornerFeather + aDistance, halfCornerFeather + aDistance);
                }
                borderPointArray[i] = new PointF(aDistance, _CornerFeather);
                i++;
            }
            else
            {
                borderPointArray[i] = new PointF(aDistance, aDistance);
                i++;
            }
            return borderPointArray;
        }

        /// <summary>
        /// DefaultValue(true) matches the field's initial value, so the designer writes this
        /// setting only when it is turned off; the setter repaints at once through Refresh.
        /// </summary>
        [Category("briderex"), DefaultValue(true)]
        public bool ShowCornerFeatherTopLeft
        {
            get { return showCornerFeatherTopLeft; }
            set
            {
                showCornerFeatherTopLeft = value;
                this.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(true)]
        public bool ShowCornerFeatherTopRight
        {
            get { return showCornerFeatherTopRight; }
            set
            {
                showCornerFeatherTopRight = value;
                this.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(true)]
        public bool ShowCornerFeatherBottomLeft
        {
            get { return showCornerFeatherBottomLeft; }
            set
            {
                showCornerFeatherBottomLeft = value;
                this.Refresh();
            }
        }

        [Category("briderex"), DefaultValue(true)]
        public bool ShowCornerFeatherBottomRight
        {
            get { return showCornerFeatherBottomRight; }
            set
            {
                showCornerFeatherBottomRight = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Enter turns on hover, switches to the hand cursor and drops light mode, then repaints.
        /// </summary>
        private void CollapsiblePanelHeader_MouseEnter(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            mouseOver = true;
            lightColor = false;
            this.Refresh();
        }
        /// <summary>
        /// Hover is cleared only when the cursor is outside the header's screen rectangle shrunk by
        /// 1 px. For a header at screen (100, 200) with size 405 x 23, it stays hovered while X is
        /// 101 to 503 and Y is 201 to 221.
        /// </summary>
        private void CollapsiblePanelHeader_MouseLeave(object sender, System.EventArgs e)
        {
            // Location is relative to the parent, so it is converted through the parent to compare
            // with the screen-based Cursor.Position.
            Point pointLocation = this.Parent.PointToScreen(this.Location);

            if (pointLocation.X + 1 > Cursor.Position.X ||
                pointLocation.X + this.Width - 2 < Cursor.Position.X ||
                pointLocation.Y + 1 > Cursor.Position.Y ||
                pointLocation.Y + this.Height - 2 < Cursor.Position.Y)
            {
                this.Cursor = Cursors.Default;
                mouseOver = false;
                this.Refresh();
            }
        }

        /// <summary>
        /// Shared with all wired children, so a release anywhere on the strip ends the pressed
        /// look.
        /// </summary>
        private void CollapsiblePanelHeader_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDown = false;
            this.Refresh();
        }

        private void CollapsiblePanelHeader_MouseDown(object sender, MouseEventArgs e)
        {
            // The flag is set before MouseClicked is raised, and the repaint follows the handlers,
            // so the pressed colors appear after any subscriber work has finished.
            mouseDown = true;
            if (MouseClicked != null)
                MouseClicked(sender, e);
            this.Refresh();
        }

        /// <summary>
        /// Same check as the header's own leave handler but with a 2 px margin: for the header at
        /// (100, 200) sized 405 x 23, it stays hovered for X 102 to 501 and Y 202 to 219.
        /// </summary>
        private void InnerControl_MouseLeave(object sender, EventArgs e)
        {
            Point pointLocation = this.Parent.PointToScreen(this.Location);

            if (pointLocation.X + 2 > Cursor.Position.X ||
                pointLocation.X + this.Width - 4 < Cursor.Position.X ||
                pointLocation.Y + 2 > Cursor.Position.Y ||
                pointLocation.Y + this.Height - 4 < Cursor.Position.Y)
            {
                this.Cursor = Cursors.Default;
                mouseOver = false;
                this.Refresh();
            }
        }

        void InnerControl_MouseEnter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Raises MouseClicked with the given sender when at least one handler is subscribed.
        /// </summary>
        void InnerControl_MouseClick(object sender, EventArgs e)
        {
            if (MouseClicked != null)
                MouseClicked(sender, e);
        }

        /// <summary>
        /// Acts only on the first move after hover was cleared, so it does not repaint on every
        /// mouse move; forwarded child moves reach this handler through OnMouseMove.
        /// </summary>
        private void CollapsiblePanelHeader_MouseMove(object sender, MouseEventArgs e)
        {
            if (!mouseOver)
            {
                this.Cursor = Cursors.Hand;
                mouseOver = true;
                lightColor = false;
                this.Refresh();
            }
        }
    }
}
