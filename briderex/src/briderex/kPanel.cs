/*
 * Draws a panel as a shape with cut corners, filled with two stacked linear gradients and outlined
 * by a border, with an optional hover brightening effect. OnPaint asks three point builders for
 * polygons: an upper band from the top down to the GradientShare split, a lower band from the
 * split to the bottom, and an outline that can leave a gap in the top edge between ButtonLeft and
 * ButtonRight. All three builders use the same CornerFeather rule for cutting corners. When
 * IsLightning is on, MouseEnter and MouseLeave start a timer whose ticks paint white washes of
 * rising or falling alpha straight onto the control, outside the paint cycle.
 */
namespace briderex
{

	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;

	public class kPanel : Panel
	{

		// Fields
		private IContainer components;
		private Color _GradientUpperColorStart = Color.FromArgb(0xe1, 0xea, 0xf5);
		private Color _GradientUpperColorEnd = Color.FromArgb(0xd0, 0xde, 0xf0);
		private LinearGradientMode _GradientUpperAppearence = LinearGradientMode.Vertical;
		private Color _GradientLowerColorStart = Color.FromArgb(0xd0, 0xde, 0xf0);
		private Color _GradientLowerColorEnd = Color.FromArgb(0xdd, 0xef, 250);
		private LinearGradientMode _GradientLowerAppearence = LinearGradientMode.Vertical;
		/// <summary>
		/// Fraction of the height given to the upper gradient band; 0.2 on a 100 px panel puts the
		/// split at y = 20.
		/// </summary>
		private float _GradientShare = 0.2f;
		/// <summary>
		/// Length in pixels cut off each corner along both edges; below 4 the corner is one
		/// diagonal, from 4 up it gets an extra midpoint.
		/// </summary>
		private int _CornerFeather = 5;
		private Color _BorderColor = Color.FromArgb(0x8d, 0xb2, 0xe3);
		/// <summary>
		/// When true, the outline is drawn as an open path so the top edge has a gap from
		/// _ButtonLeft to _ButtonRight.
		/// </summary>
		private bool _ShowButton = false;
		private float _ButtonLeft = 10f;
		private float _ButtonRight = 20f;
		private Timer timer1;
		private int id;
		private bool isLightning = false;
		/// <summary>
		/// Alpha of the white hover wash; it steps by 10 per timer tick, rising while hovered and
		/// falling after the mouse leaves.
		/// </summary>
		private int lightAlpha = 10;
		/// <summary>
		/// Graphics state saved in the constructor and restored in timer1_Tick before each fade-out
		/// repaint.
		/// </summary>
		private GraphicsState graphicsState;
		/// <summary>
		/// Tells timer1_Tick whether to brighten (true) or fade back (false); it is only updated
		/// while IsLightning is on.
		/// </summary>
		private bool mouseHover = false;

		// Methods
		public kPanel()
		{
			// With double buffering, all painting in WM_PAINT and user paint, OnPaint draws the
			// whole face into an off-screen buffer before it is shown.
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.InitializeComponent();
			// The gap must sit on the straight part of the top edge between the two cut corners,
			// or ShowButton is turned off. The check runs only here, so later changes to
			// ShowButton, ButtonLeft, ButtonRight or the size are not checked.
			if ((this._ButtonLeft < this._CornerFeather) || (this._ButtonRight > ((this.Width - 1) - this._CornerFeather)))
			{
				this._ShowButton = false;
			}
			using (Graphics graphics = this.CreateGraphics())
				this.graphicsState = graphics.Save();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The timer is added to the components container, so Dispose(true) disposes it along with
		/// the panel.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.timer1 = new Timer(this.components);
			this.SuspendLayout();
			this.timer1.Interval = 70;
			this.timer1.Tick += new EventHandler(this.timer1_Tick);
			this.MouseLeave += new EventHandler(this.kPanel_MouseLeave);
			this.Resize += new EventHandler(this.kPanel_Resize);
			this.MouseEnter += new EventHandler(this.kPanel_MouseEnter);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Each hover restarts the wash at alpha 10; when IsLightning is false, hovering has no
		/// effect at all.
		/// </summary>
		private void kPanel_MouseEnter(object sender, EventArgs e)
		{
			if (this.IsLightning)
			{
				this.mouseHover = true;
				this.timer1.Start();
				this.lightAlpha = 10;
			}
		}

		/// <summary>
		/// Restarting the timer lets the fade-out run from the current alpha; if alpha is already
		/// below 20, the first tick only stops the timer.
		/// </summary>
		private void kPanel_MouseLeave(object sender, EventArgs e)
		{
			if (this.IsLightning)
			{
				this.mouseHover = false;
				this.timer1.Start();
			}
		}

		private void kPanel_Resize(object sender, EventArgs e)
		{
			// Every polygon depends on Width and Height, so a resize forces a full, immediate
			// repaint.
			this.Refresh();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// The brush rectangles use the full Width and Height, while the polygons use Width - 1
			// and Height - 1 so the right and bottom edges fall inside the client area. The lower
			// brush starts one pixel above the split: for height 100 and share 0.2 it spans y 19
			// to 100.
			LinearGradientBrush brush = new LinearGradientBrush(new RectangleF(0f, 0f, this.Width, this._GradientShare * this.Height), this._GradientUpperColorStart, this._GradientUpperColorEnd, this._GradientUpperAppearence);
			LinearGradientBrush brush2 = new LinearGradientBrush(new RectangleF(0f, (this._GradientShare * this.Height) - 1f, this.Width, ((1f - this._GradientShare) * this.Height) + 1f), this._GradientLowerColorStart, this._GradientLowerColorEnd, this._GradientLowerAppearence);
			e.Graphics.FillPolygon(brush, this.pointsGradientUpper(this.Width - 1, this.Height - 1));
			e.Graphics.FillPolygon(brush2, this.pointsGradientLower(this.Width - 1, this.Height - 1));
			brush.Dispose();
			brush2.Dispose();
			// An open path (DrawLines) leaves the top edge unjoined between the first and last
			// points, while DrawPolygon closes the outline.
			if (this._ShowButton)
			{
				using (Pen pen = new Pen(this._BorderColor))
					e.Graphics.DrawLines(pen, this.pointsBorder(this.Width - 1, this.Height - 1, this._ShowButton, this._ButtonLeft, this._ButtonRight));
			}
			else
			{
				using (Pen pen = new Pen(this._BorderColor))
					e.Graphics.DrawPolygon(pen, this.pointsBorder(this.Width - 1, this.Height - 1, this._ShowButton, this._ButtonLeft, this._ButtonRight));
			}
		}

		/// <summary>
		/// Points run from the top left, down the left side, along the bottom, up the right side
		/// and back along the top. The array holds 8 corner points, plus 4 corner midpoints when
		/// CornerFeather is at least 4, plus 2 gap ends when showButton is true, so sizes are 8,
		/// 10, 12 or 14.
		/// </summary>
		public PointF[] pointsBorder(int aWidth, int aHeight, bool showButton, float buttonLeft, float buttonRight)
		{
			int index = 0;
			bool withAntialiasing = true;
			if (this._CornerFeather < 4)
			{
				withAntialiasing = false;
			}
			// Integer division: a feather of 5 gives a midpoint at 2, so the top-left corner goes
			// (5,0) to (2,2) to (0,5).
			int featherHalf = this._CornerFeather / 2;
			PointF[] points = null;
			if (withAntialiasing)
			{
				if (showButton)
				{
					points = new PointF[14];
				}
				else
				{
					points = new PointF[12];
				}
			}
			else if (showButton)
			{
				points = new PointF[10];
			}
			else
			{
				points = new PointF[8];
			}
			if (showButton)
			{
				// With the gap, the path starts at buttonLeft and runs left, so it ends at
				// buttonRight and the stretch between them stays undrawn.
				points[index] = new PointF(buttonLeft, 0f);
				index++;
			}
			points[index] = new PointF(this._CornerFeather, 0f);
			index++;
			if (withAntialiasing)
			{
				points[index] = new PointF(featherHalf, featherHalf);
				index++;
			}
			points[index] = new PointF(0f, this._CornerFeather);
			index++;
			points[index] = new PointF(0f, aHeight - this._CornerFeather);
			index++;
			if (withAntialiasing)
			{
				points[index] = new PointF(featherHalf, aHeight - featherHalf);
				index++;
			}
			points[index] = new PointF(this._CornerFeather, aHeight);
			index++;
			points[index] = new PointF(aWidth - this._CornerFeather, aHeight);
			index++;
			if (withAntialiasing)
			{
				points[index] = new PointF(aWidth - featherHalf, aHeight - featherHalf);
				index++;
			}
			points[index] = new PointF(aWidth, aHeight - this._CornerFeather);
			index++;
			points[index] = new PointF(aWidth, this._CornerFeather);
			index++;
			if (withAntialiasing)
			{
				points[index] = new PointF(aWidth - featherHalf, featherHalf);
				index++;
			}
			points[index] = new PointF(aWidth - this._CornerFeather, 0f);
			index++;
			if (showButton)
			{
				points[index] = new PointF(buttonRight, 0f);
				index++;
			}
			return points;
		}

		/// <summary>
		/// The lower band has a straight top edge at the split and cut corners only at the bottom:
		/// 6 points, or 8 with the midpoints. FillPolygon closes it along the split line.
		/// </summary>
		public PointF[] pointsGradientLower(int aWidth, int aHeight)
		{
			int index = 0;
			bool withAntialiasing = true;
			if (this._CornerFeather < 4)
			{
				withAntialiasing = false;
			}
			int featherHalf = this._CornerFeather / 2;
			PointF[] points = null;
			if (withAntialiasing)
			{
				points = new PointF[8];
			}
			else
			{
				points = new PointF[6];
			}
			// aHeight here is Height - 1, so a 100 px panel with share 0.2 splits at 0.2 * 99 =
			// 19.8.
			points[index] = new PointF(0f, this._GradientShare * aHeight);
			index++;
			points[index] = new PointF(0f, aHeight - this._CornerFeather);
			index++;
			if (withAntialiasing)
			{
				points[index] = new PointF(featherHalf, aHeight - featherHalf);
				index++;
			}
			points[index] = new PointF(this._CornerFeather, aHeight);
			index++;
			points[index] = new PointF(aWidth - this._CornerFeather, aHeight);
			index++;
			if (withAntialiasing)
			{
				points[index] = new PointF(aWidth - featherHalf, aHeight - featherHalf);
				index++;
			}
			points[index] = new PointF(aWidth, aHeight - this._CornerFeather);
			index++;
			points[index] = new PointF(aWidth, this._GradientShare * aHeight);
			index++;
			return points;
		}

		/// <summary>
		/// The upper band runs from the split up to a top edge with cut corners at both ends. It
		/// uses 6 points, or 8 with midpoints, the last of which is written without advancing index
		/// since nothing follows it.
		/// </summary>
		public PointF[] pointsGradientUpper(int aWidth, int aHeight)
		{
			int index = 0;

			bool withAntialiasing = true;
			if (_CornerFeather < 4)
			{
				withAntialiasing = false;
			}

			int featherHalf = _CornerFeather / 2;
			PointF[] points;

			if (withAntialiasing)
			{
				points = new PointF[8];
			}
			else
			{
				points = new PointF[6];
			}

			// the edges of the normal part of the body
			points[index] = new PointF(0, _CornerFeather);
			index++;
			// The same split height as in pointsGradientLower, so the two bands meet on one line.
			points[index] = new PointF(0, _GradientShare * aHeight);
			index++;
			points[index] = new PointF(aWidth, _GradientShare * aHeight);
			index++;
			points[index] = new PointF(aWidth, _CornerFeather);
			index++;

			// Create a points structures for the right anti-aliasing lines
			if (withAntialiasing)
			{
				points[index] = new PointF(aWidth - featherHalf, featherHalf);
				index++;
			}

			// and the edges of the normal part of the body
			points[index] = new PointF(aWidth - _CornerFeather, 0);
			index++;
			points[index] = new PointF(_CornerFeather, 0);
			index++;

			// Close the left anti-aliasing lines
			if (withAntialiasing)
				points[index] = new PointF(featherHalf, featherHalf);

			return points;
		} // pointsGradientUpper()



		// Properties

		[Category("briderex"), DefaultValue(typeof(Color), "141, 178, 227")]
		public Color BorderColor
		{
			get
			{
				return this._BorderColor;
			}
			set
			{
				this._BorderColor = value;
			}
		}

		[Category("briderex"), DefaultValue(5)]
		public int CornerFeather
		{
			get
			{
				return this._CornerFeather;
			}
			set
			{
				// None of these setters invalidates the control, so new values show only at the
				// next repaint.
				this._CornerFeather = value;
			}
		}

		[DefaultValue(10), Category("briderex")]
		public float ButtonLeft
		{
			get
			{
				return this._ButtonLeft;
			}
			set
			{
				this._ButtonLeft = value;
			}
		}

		[DefaultValue(20), Category("briderex")]
		public float ButtonRight
		{
			get
			{
				return this._ButtonRight;
			}
			set
			{
				this._ButtonRight = value;
			}
		}

		/// <summary>
		/// Hidden from the property grid; the panel only stores the value.
		/// </summary>
		[Browsable(false)]
		public int ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		public bool IsLightning
		{
			get
			{
				return this.isLightning;
			}
			set
			{
				this.isLightning = value;
			}
		}

		[Category("briderex"), DefaultValue(LinearGradientMode.Vertical)]
		public LinearGradientMode GradientLowerAppearence
		{
			get
			{
				return this._GradientLowerAppearence;
			}
			set
			{
				this._GradientLowerAppearence = value;
			}
		}

		[DefaultValue(typeof(Color), "221, 239, 250"), Category("briderex")]
		public Color GradientLowerColorEnd
		{
			get
			{
				return this._GradientLowerColorEnd;
			}
			set
			{
				this._GradientLowerColorEnd = value;
			}
		}

		[Category("briderex"), DefaultValue(typeof(Color), "208, 222, 240")]
		public Color GradientLowerColorStart
		{
			get
			{
				return this._GradientLowerColorStart;
			}
			set
			{
				this._GradientLowerColorStart = value;
			}
		}

		[DefaultValue(LinearGradientMode.Vertical), Category("briderex")]
		public LinearGradientMode GradientUpperAppearence
		{
			get
			{
				return this._GradientUpperAppearence;
			}
			set
			{
				this._GradientUpperAppearence = value;
			}
		}

		[Category("briderex"), DefaultValue(typeof(Color), "208, 222, 240")]
		public Color GradientUpperColorEnd
		{
			get
			{
				return this._GradientUpperColorEnd;
			}
			set
			{
				this._GradientUpperColorEnd = value;
			}
		}

		[DefaultValue(typeof(Color), "225, 234, 245"), Description("briderex specific attributes"), Category("briderex")]
		public Color GradientUpperColorStart
		{
			get
			{
				return this._GradientUpperColorStart;
			}
			set
			{
				this._GradientUpperColorStart = value;
			}
		}

		[Category("briderex"), DefaultValue(0.2f)]
		public float GradientShare
		{
			get
			{
				return this._GradientShare;
			}
			set
			{
				this._GradientShare = value;
			}
		}

		[DefaultValue(false), Category("briderex")]
		public bool ShowButton
		{
			get
			{
				return this._ShowButton;
			}
			set
			{
				this._ShowButton = value;
			}
		}

		/// <summary>
		/// On hover, each 70 ms tick lays a white wash whose alpha grows by 10, so the tints are
		/// 10, 20 and 30 before the timer stops once alpha passes 30. After the mouse leaves, alpha
		/// falls by 10 per tick and the panel is repainted under a lighter wash, until it is below
		/// 20 and the timer stops.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			// The wash is drawn on a Graphics made outside the paint cycle, so any repaint, such
			// as one caused by a resize, wipes it.
			Graphics g = base.CreateGraphics();
			if (this.mouseHover)
			{
				SolidBrush brush = new SolidBrush(Color.FromArgb(this.lightAlpha, 0xff, 0xff, 0xff));
				g.FillRectangle(brush, g.ClipBounds);
				brush.Dispose();
				this.lightAlpha += 10;
				if (this.lightAlpha > 30)
				{
					this.timer1.Stop();
				}
			}
			else if (this.lightAlpha >= 20)
			{
				// Tracing a fade after a full hover: alpha 40 becomes 30, 20 and then 10 over
				// three ticks, each repainting under a lighter wash, and on the fourth tick 10 is
				// below 20, so the timer stops.
				this.lightAlpha -= 10;
				g.Restore(this.graphicsState);
				// Refresh repaints the gradients and border at once, clearing the stronger wash
				// before the lighter one is laid on top.
				this.Refresh();
				SolidBrush brush2 = new SolidBrush(Color.FromArgb(this.lightAlpha, 0xff, 0xff, 0xff));
				g.FillRectangle(brush2, g.ClipBounds);
				brush2.Dispose();
			}
			else
			{
				this.timer1.Stop();
			}
			g.Dispose();
		}
	}
}
