/*
 * An owner-painted, double-buffered panel. It draws an outline with cut corners, a filled caption
 * strip along the bottom with centred text, and a small anchor button in the bottom-right corner.
 * The point-array methods build the outline, the inner highlight and the caption strip from the
 * current size, CornerFeather and TextSize, and OnPaint fills and strokes them. Mouse enter and
 * leave flip a flag and repaint at once, switching between a full inner border and a partial
 * top-left one. OnResize places or hides the anchor button, whose clicks are passed on through
 * AnchorClick.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

namespace briderex
{
    public partial class kInsidePanel : Panel
    {
        /// <summary>
        /// Corner size in pixels. Below 4, each corner is a single diagonal cut; from 4 up, each
        /// corner gets an extra midpoint.
        /// </summary>
        private int _CornerFeather = 2;
        private Color _BorderColor = Color.FromArgb(141, 178, 227);
        private Color _InnerBorderColor = Color.White;
        /// <summary>
        /// Height in pixels of the caption strip at the bottom. It also sets the vertical position
        /// of the caption text and where the inner border starts.
        /// </summary>
        private int _TextSize = 16;
        private Color _TextPanelBackColor = Color.FromArgb(193, 217, 241);
        private string _Text = "";
        private bool _ShowAnchor = true;
        /// <summary>
        /// Set by the mouse enter and leave handlers; it selects which inner border OnPaint draws.
        /// </summary>
        private bool MouseOver = false;
        private kButtonOld kButtonAnchor;

        public kInsidePanel()
        {
            // UserPaint with AllPaintingInWmPaint makes OnPaint draw everything. Double buffering
            // keeps the immediate Refresh calls on hover from flickering.
            this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();
            // The anchor button is created once and owned by this panel. Its position is set only
            // in OnResize.
            kButtonAnchor = new kButtonOld();
            kButtonAnchor.IsAnchor = true;
            kButtonAnchor.CornerFeather = 1;
            kButtonAnchor.Size = new Size(14,14);
            kButtonAnchor.Click += new System.EventHandler(kButtonAnchor_Click);
            this.Controls.Add(kButtonAnchor);
        }

        #region attributes

        /// <summary>
        /// These setters only store the value; nothing repaints, so a change shows on the next
        /// paint.
        /// </summary>
        [Category("briderex")]
        [Description("briderex specific attributes")]
        [DefaultValue(2)]
        public int CornerFeather
        {
            set { _CornerFeather = value; }
            get { return _CornerFeather; }
        }

        [Category("briderex")]
        [DefaultValue(16)]
        public int TextSize
        {
            set { _TextSize = value; }
            get { return _TextSize; }
        }

        [Category("briderex")]
        [DefaultValue(typeof(Color), "141, 178, 227")]

        public Color BorderColor
        {
            set { _BorderColor = value; }
            get { return _BorderColor; }
        }

        [Category("briderex")]
        [DefaultValue(typeof(Color), "White")]
        public Color InnerBorderColor
        {
            set { _InnerBorderColor = value; }
            get { return _InnerBorderColor; }
        }
        [Category("briderex")]
        [DefaultValue(typeof(Color), "193, 217, 241")]
        public Color TextPanelBackColor
        {
            set { _TextPanelBackColor = value; }
            get { return _TextPanelBackColor; }
        }
        /// <summary>
        /// Kept apart from the control's Text property; this is the string that OnPaint centres in
        /// the caption strip.
        /// </summary>
        [Category("briderex")]
        [DefaultValue("")]
        public string PanelText
        {
            set { _Text = value; }
            get { return _Text; }
        }
        /// <summary>
        /// Read only in OnResize, so a change takes effect at the next resize.
        /// </summary>
        [Category("briderex")]
        [DefaultValue(true)]
        public bool ShowAnchor
        {
            set { _ShowAnchor = value; }
            get { return _ShowAnchor; }
        }




        #endregion
        protected override void OnPaint(PaintEventArgs e)
        {
            // Width-1 and Height-1 keep the right and bottom edges inside the client area. The
            // strip is filled before the text and borders, so these are drawn over it.
            using (Brush brush = new SolidBrush(_TextPanelBackColor)) e.Graphics.FillPolygon(brush, pointsTextBox(this.Width - 1, this.Height - 1));
            using (Brush brush = new SolidBrush(ForeColor)) e.Graphics.DrawString(_Text, this.Font, brush, textLocation(e.Graphics.MeasureString(_Text, this.Font)));

            // On hover, the inner border is a closed polygon inset by one pixel. Otherwise, only
            // its left and top run is drawn, from the caption strip upward. The outer border is
            // drawn last in both cases.
            if (MouseOver)
            {
                using (Pen pen = new Pen(_InnerBorderColor)) e.Graphics.DrawPolygon(pen, pointsBorder(this.Width - 1, this.Height - 1, 1));
                using (Pen pen = new Pen(_BorderColor)) e.Graphics.DrawPolygon(pen, pointsBorder(this.Width - 1, this.Height - 1, 0));
            }
            else
            {
                using (Pen pen = new Pen(_InnerBorderColor)) e.Graphics.DrawLines(pen, pointsInnerBorder(this.Width - 1, this.Height - 1));
                using (Pen pen = new Pen(_BorderColor)) e.Graphics.DrawPolygon(pen, pointsBorder(this.Width - 1, this.Height - 1, 0));
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            if (_ShowAnchor)
            {
                // Sixteen pixels from each edge leaves a 2-pixel margin around the 14-pixel
                // button.
                kButtonAnchor.Location = new Point(this.Width - 16, this.Height - 16);
                kButtonAnchor.Visible = true;
            }
            else
            {
                kButtonAnchor.Visible = false;
            }

        }

        public PointF textLocation(SizeF sizeofString)
        {

            // Example: width 200 and text 50 wide give X 74.5. Y puts the top of the text
            // TextSize+1 pixels above the bottom, inside the caption strip.
            float xLocation = (this.Width - sizeofString.Width - 1) / 2;
            PointF p = new PointF(xLocation, this.Height - _TextSize - 1);


            return p;
        }


        /// <summary>
        /// Walks down the left edge, along the bottom, up the right edge and back along the top,
        /// with every edge pulled in by aDistance. CornerFeather 2 gives 8 points, two per side.
        /// With feather 6 and aDistance 1, halfFeather is 2 and the bottom-left midpoint is (3,
        /// aHeight-3).
        /// </summary>
        public PointF[] pointsBorder(int aWidth, int aHeight, int aDistance)
        {
            int count = 0;
            bool doublePoints = true;


            if (_CornerFeather < 4)
            {
                doublePoints = false;
            }

            int halfFeather = _CornerFeather / 2 - aDistance;
            PointF[] points;

            if (doublePoints)
            {
                points = new PointF[12];
            }
            else
            {
                points = new PointF[8];
            }

            points[count] = new PointF(aDistance, _CornerFeather); count++;
            points[count] = new PointF(aDistance, aHeight - _CornerFeather); count++;
            if (doublePoints)
            {
                points[count] = new PointF(halfFeather + aDistance, aHeight - halfFeather - aDistance); count++;
            }
            points[count] = new PointF(_CornerFeather, aHeight - aDistance); count++;
            points[count] = new PointF(aWidth - _CornerFeather, aHeight - aDistance); count++;
            if (doublePoints)
            {
                points[count] = new PointF(aWidth - halfFeather - aDistance, aHeight - halfFeather - aDistance); count++;
            }
            points[count] = new PointF(aWidth - aDistance, aHeight - _CornerFeather); count++;
            points[count] = new PointF(aWidth - aDistance, _CornerFeather); count++;
            if (doublePoints)
            {
                points[count] = new PointF(aWidth - halfFeather - aDistance, halfFeather + aDistance); count++;
            }
            points[count] = new PointF(aWidth - _CornerFeather, aDistance); count++;
            points[count] = new PointF(_CornerFeather, aDistance); count++;
            if (doublePoints)
            {
                points[count] = new PointF(halfFeather + aDistance, halfFeather + aDistance); count++;
            }

            return points;
        }

        /// <summary>
        /// Open polyline for the non-hover state, drawn at x=1 and y=1. It runs from the top of the
        /// caption strip up the left side, around the top-left corner and along the top to the
        /// start of the top-right cut. It has 4 points, or 5 when feather is 4 or more.
        /// </summary>
        public PointF[] pointsInnerBorder(int aWidth, int aHeight)
        {
            int count = 0;
            bool doublePoints = true;

            if (_CornerFeather < 4)
            {
                doublePoints = false;
            }

            int halfFeather = _CornerFeather / 2;
            PointF[] points;

            if (doublePoints)
            {
                points = new PointF[5];
            }
            else
            {
                points = new PointF[4];
            }


            points[count] = new PointF(1, aHeight - _TextSize - 1); count++;
            points[count] = new PointF(1, _CornerFeather); count++;
            if (doublePoints)
            {
                points[count] = new PointF(halfFeather + 1, halfFeather + 1); count++;
            }
            points[count] = new PointF(_CornerFeather, 1); count++;
            points[count] = new PointF(aWidth - _CornerFeather, 1); count++;

            return points;

        }

        /// <summary>
        /// Caption-strip polygon. It starts TextSize above the bottom on the left edge, goes down
        /// around the bottom-left corner and along the bottom, then up the right edge to the same
        /// height. FillPolygon closes it across the top. Example: Height 100 and TextSize 16 put
        /// the strip's top at y 83.
        /// </summary>
        public PointF[] pointsTextBox(int aWidth, int aHeight)
        {
            int count = 0;
            bool doublePoints = true;

            if (_CornerFeather < 4)
            {
                doublePoints = false;
            }

            int halfFeather = _CornerFeather / 2 - 1;
            PointF[] points;

            if (doublePoints)
            {
                points = new PointF[8];
            }
            else
            {
                points = new PointF[6];
            }

            points[count] = new PointF(0, aHeight - _TextSize); count++;
            points[count] = new PointF(0, aHeight - _CornerFeather); count++;
            if (doublePoints)
            {
                points[count] = new PointF(halfFeather, aHeight - halfFeather); count++;
            }
            points[count] = new PointF(_CornerFeather, aHeight); count++;
            points[count] = new PointF(aWidth - _CornerFeather, aHeight); count++;
            if (doublePoints)
            {
                points[count] = new PointF(aWidth - halfFeather, aHeight - halfFeather); count++;
            }
            points[count] = new PointF(aWidth, aHeight - _CornerFeather); count++;
            points[count] = new PointF(aWidth, aHeight - _TextSize); count++;

            return points;
        }

        private void kInsidePanel_MouseEnter(object sender, EventArgs e)
        {
            MouseOver = true;
            // Refresh repaints right away instead of only queuing a paint, so the border switches
            // as the pointer crosses the edge.
            this.Refresh();
        }

        private void kInsidePanel_MouseLeave(object sender, EventArgs e)
        {
            MouseOver = false;
            this.Refresh();
        }

        /// <summary>
        /// Raised when the anchor button is clicked, with the button as sender.
        /// </summary>
        public event System.EventHandler AnchorClick;

        private void kButtonAnchor_Click(object sender, EventArgs e)
        {
            try
            {
                // With no subscriber, the null delegate throws and the empty catch absorbs it, so
                // such a click does nothing; exceptions thrown by handlers are discarded as well.
                AnchorClick(sender, e);
            }
            catch
            {
            }
        }
    }
}
