/*
 * Paints a two-band gradient background behind a ToolStrip. OnPaintBackground splits the height at
 * _GradientShare, makes one LinearGradientBrush per band and fills the polygons that
 * pointsGradientUpper and pointsGradientLower return. Those point methods, like pointsBorder, read
 * the shared _CornerFeather size and the four showCornerFeather flags to decide whether each
 * corner is square or cut off. The public ShowCornerFeather properties change those flags and
 * repaint at once, so the next paint uses the new corner shape.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace briderex
{
	public class kToolStrip : ToolStrip
	{
		private System.ComponentModel.IContainer components = null;

		///// <summary>
		///// Default values for gradient colors
		///// </summary>
		#region field definitions
		Color _GradientUpperColorStart	 = Color.FromArgb(90, 100, 135);
		Color _GradientUpperColorEnd	 = Color.FromArgb(53, 58, 69);
		Color _GradientUpperColorStartPressed = Color.FromArgb(253, 209, 165);
		Color _GradientUpperColorEndPressed	 = Color.FromArgb(250, 169, 93);
		Color _GradientUpperColorStartLight	 = Color.FromArgb(111, 174, 206);
		Color _GradientUpperColorEndLight	 = Color.FromArgb(36, 135, 181);
		LinearGradientMode _GradientUpperAppearence =LinearGradientMode.Vertical;

		Color _GradientLowerColorStart	 = Color.FromArgb(15, 15, 20);
		Color _GradientLowerColorEnd	 = Color.FromArgb(52, 63, 92);
		Color _GradientLowerColorStartPressed = Color.FromArgb(251, 159, 53);
		Color _GradientLowerColorEndPressed	 = Color.FromArgb(251, 225, 151);
		Color _GradientLowerColorStartLight	 = Color.FromArgb(0, 92, 145);
		Color _GradientLowerColorEndLight	 = Color.FromArgb(47, 160, 191);
		LinearGradientMode _GradientLowerAppearence =LinearGradientMode.Vertical;

		/// <summary>
		/// Multiplied by the height to place the split between the bands; with 0.4 and Height 103
		/// the upper brush covers 41.2 px and the polygons meet at y = 0.4 * 102 = 40.8.
		/// </summary>
		float _GradientShare = 0.4f; //from 0 to 1, Where the gradientborder is

		/// <summary>
		/// Corner cut length in pixels, read by all three point methods; below 4 the diagonal
		/// midpoint of each cut corner is left out and each cut corner gets two points instead of
		/// three.
		/// </summary>
		int _CornerFeather;

		Color _BorderColorInner = Color.LightBlue;
		Color _BorderColorOuter = Color.Transparent;
		Color _TextDisabled = Color.Gray;
		
		//	///// <summary>
		///// Default values for mouse
		///// </summary>
		private bool mouseOver = false;
		private bool mouseDown = false;

		private bool showCornerFeatherTopLeft = true;
		private bool showCornerFeatherTopRight = true;
		private bool showCornerFeatherBottomLeft = true;
		private bool showCornerFeatherBottomRight = true;
		private string _Text = "kButton";

		//	///// <summary>
		///// other stuff
		///// </summary>
		private bool isAnchor = false;
		#endregion

		Size arrowSize = new Size(8, 4); // A (height is HALF of this!!!)
		int arrowDistance = 8; // C

		bool hasArrow = false;
		bool onClickColor = true;
		bool lightColor = false;

		/// <summary>
		/// Set to true at the end of each background paint.
		/// </summary>
		bool isPaint = false;

		/// <summary>
		/// Initialisierung
		/// </summary>

		public kToolStrip()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the components container only on an explicit dispose, not from a finalizer,
		/// then lets ToolStrip release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// UserControl1
			// 
			this.Name = "UserControl1";
			this.Size = new System.Drawing.Size(293, 103);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Fills the base background first, then overlays the two gradient polygons; both brushes
		/// are disposed here because a new pair is built on every paint.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
			LinearGradientBrush upper = new LinearGradientBrush(new RectangleF(0, 0, Width, _GradientShare * Height), 
																_GradientUpperColorStart, _GradientUpperColorEnd, _GradientUpperAppearence);
			// The lower brush rectangle starts one pixel above the split and is one pixel taller,
			// so its top lies at or above the lower polygon's top edge at _GradientShare * (Height
			// - 1).
			LinearGradientBrush lower = new LinearGradientBrush(new RectangleF(0, _GradientShare * Height - 1, Width, (1 - _GradientShare) * Height + 1), 
																_GradientLowerColorStart, _GradientLowerColorEnd, _GradientLowerAppearence);
			// Width - 1 and Height - 1 are passed so the polygon's right and bottom edges land on
			// the last pixel column and row inside the control.
			e.Graphics.FillPolygon(upper, pointsGradientUpper(Width - 1, Height - 1));
			e.Graphics.FillPolygon(lower, pointsGradientLower(Width - 1, Height - 1));
			upper.Dispose();
			lower.Dispose();
			isPaint = true;
		}

		/// <summary>
		/// Builds the lower band outline: left split point, down the left side, across the bottom,
		/// up the right side, ending at the right split point. With feather 8, aWidth 292 and
		/// aHeight 102 this gives (0,40.8), (0,94), (4,98), (8,102), (284,102), (288,98), (292,94),
		/// (292,40.8).
		/// </summary>
		public PointF[] pointsGradientLower(int aWidth, int aHeight)
		{
			int count = 0;
			PointF[] points;
			bool hasFeather = true;
			if (_CornerFeather < 4)
			{
				hasFeather = false;
			}
			int cornerFeatherHalf = _CornerFeather / 2;
			if (hasFeather)
			{
				int anzahl = 8;
				if (!showCornerFeatherBottomLeft)
				{
					anzahl -= 2;
				}
				if (!ShowCornerFeatherBottomRight)
				{
					anzahl -= 2;
				}
				// The array length must equal the points written below: two split points plus
				// three per cut corner, so hiding one corner removes two.
				points = new PointF[anzahl];
			}
			else
			{
				// Without the diagonal midpoint a cut corner takes two points and a square corner
				// one, so each hidden corner removes one.
				int anzahl = 6;
				if (!showCornerFeatherBottomLeft)
				{
					anzahl--;
				}
				if (!ShowCornerFeatherBottomRight)
				{
					anzahl--;
				}
				points = new PointF[anzahl];
			}
			points[count] = new PointF(0, _GradientShare * aHeight); // 0 -
			++count;
			if (showCornerFeatherBottomLeft)
			{
				points[count] = new PointF(0, aHeight - _CornerFeather); // 0 -
				++count;
				if (hasFeather == true)
				{
					points[count] = new PointF(cornerFeatherHalf, aHeight - cornerFeatherHalf); // 45 NE
					++count;

				}
				points[count] = new PointF(_CornerFeather, aHeight); // 90 N
				++count;
			}
			else
			{
				// A square corner is a single point at the exact bottom-left; the integer Point
				// converts to PointF.
				points[count] = new Point(0, aHeight); // 90 N
				++count;
			}
			if (ShowCornerFeatherBottomRight)
			{
				points[count] = new PointF(aWidth - _CornerFeather, aHeight); // 180 W
				++count;
				if (hasFeather == true)
				{
					points[count] = new PointF(aWidth - cornerFeatherHalf, aHeight - cornerFeatherHalf); // 225 SW
					++count;
				}
				points[count] = new PointF(aWidth, aHeight - _CornerFeather); // 270 S
				++count;
			}
			else
			{
				points[count] = new Point(aWidth, aHeight); // 180 W
				++count;
			}

			// No increment is needed because this is the last slot in the array.
			points[count] = new PointF(aWidth, _GradientShare * aHeight); // 360 -
			return points;
		}

		/// <summary>
		/// Builds the upper band outline starting across the split line, then up the right side,
		/// across the top leftwards and down the left side; the polygon closes back to the first
		/// point when filled.
		/// </summary>
		public PointF[] pointsGradientUpper(int aWidth, int aHeight)
		{
			int count = 0;
			PointF[] points;
			bool hasFeather = true;
			if (_CornerFeather < 4)
			{
				hasFeather = false;
			}
			int cornerFeatherHalf = _CornerFeather / 2;
			if (hasFeather)
			{
				int anzahl = 8;
				if (!showCornerFeatherTopLeft)
				{
					anzahl -= 2;
				}
				if (!showCornerFeatherTopRight)
				{
					anzahl -= 2;
				}
				points = new PointF[anzahl];
			}
			else
			{
				int anzahl = 6;
				if (!showCornerFeatherTopLeft)
				{
					anzahl--;
				}
				if (!showCornerFeatherTopRight)
				{
					anzahl--;
				}
				points = new PointF[anzahl];
			}
			points[count] = new PointF(0, _GradientShare * aHeight); // 0 -
			++count;
			points[count] = new PointF(aWidth, _GradientShare * aHeight); // 360 -
			++count;
			if (showCornerFeatherTopRight)
			{
				points[count] = new PointF(aWidth, _CornerFeather); // 0 -
				++count;
				if (hasFeather == true)
				{
					points[count] = new PointF(aWidth - cornerFeatherHalf, cornerFeatherHalf); // 45 NE
					++count;

				}
				points[count] = new PointF(aWidth - _CornerFeather, 0); // 90 N
				++count;
			}
			else
			{
				points[count] = new PointF(aWidth, 0); // 90 N
				++count;
			}
			if (showCornerFeatherTopLeft)
			{
				points[count] = new PointF(_CornerFeather, 0); // 180 w
				++count;
				if (hasFeather == true)
				{
					points[count] = new PointF(cornerFeatherHalf, cornerFeatherHalf); // 225 sw
					++count;
				}
				points[count] = new PointF(0, _CornerFeather); // 270 s
				++count;
			}
			else
			{
				// This final slot is filled without advancing count, since no point follows it.
				points[count] = new PointF(0, 0); // 180 w
			}
			return points;
		}

		/// <summary>
		/// Builds a closed outline for the whole control, inset by aDistance from each edge, with
		/// the same corner rules as the gradient polygons; points run from bottom-left round to
		/// top-left.
		/// </summary>
		public PointF[] pointsBorder(int aWidth, int aHeight, int aDistance)
		{
			int count = 0;
			PointF[] points;
			bool hasFeather = true;
			if (_CornerFeather < 4)
			{
				hasFeather = false;
			}
			// The distance is subtracted here and added back on the diagonal points; with feather
			// 8 and distance 1, cornerFeatherHalf is 3 and the bottom-left diagonal point's x is 3
			// + 1 = 4.
			int cornerFeatherHalf = _CornerFeather / 2 - aDistance;
			if (hasFeather)
			{
				// Four corners of three points each make 12 when all are cut; each hidden corner
				// becomes one point, removing two.
				int anzahl = 12;
				if (!showCornerFeatherTopLeft)
				{
					anzahl -= 2;
				}
				if (!showCornerFeatherTopRight)
				{
					anzahl -= 2;
				}
				if (!showCornerFeatherBottomLeft)
				{
					anzahl -= 2;
				}
				if (!ShowCornerFeatherBottomRight)
				{
					anzahl -= 2;
				}
				points = new PointF[anzahl];
			}
			else
			{
				int anzahl = 8;
				if (!showCornerFeatherTopLeft)
				{
					anzahl--;
				}
				if (!showCornerFeatherTopRight)
				{
					anzahl--;
				}
				if (!showCornerFeatherBottomLeft)
				{
					anzahl--;
				}
				if (!ShowCornerFeatherBottomRight)
				{
					anzahl--;
				}
				points = new PointF[anzahl];
			}
			if (showCornerFeatherBottomLeft)
			{
				points[count] = new PointF(0 + aDistance, aHeight - _CornerFeather); // 0
				++count;
				if (hasFeather == true)
				{
					points[count] = new PointF(cornerFeatherHalf + aDistance, aHeight - cornerFeatherHalf - aDistance);
					++count;
				} // 45 NE
				points[count] = new PointF(_CornerFeather, aHeight - aDistance); // 90 N
				++count;
			}
			else
			{
				points[count] = new PointF(0 + aDistance, aHeight - aDistance); // 90 N
				++count;
			}
			if (ShowCornerFeatherBottomRight)
			{
				points[count] = new PointF(aWidth - _CornerFeather, aHeight - aDistance); // 180 W
				++count;
				if (hasFeather == true)
				{
					points[count] = new PointF(aWidth - cornerFeatherHalf - aDistance, aHeight - cornerFeatherHalf - aDistance); // 225 SW
					++count;
				}
				points[count] = new PointF(aWidth - aDistance, aHeight - _CornerFeather); // 270 S
				++count;
			}
			else
			{
				points[count] = new PointF(aWidth - aDistance, aHeight - aDistance); // 180 W
				++count;
			}
			if (showCornerFeatherTopRight)
			{
				points[count] = new PointF(aWidth - aDistance, _CornerFeather); // 0
				++count;
				if (hasFeather == true)
				{
					points[count] = new PointF(aWidth - cornerFeatherHalf - aDistance, cornerFeatherHalf + aDistance);
					++count;
				} // 45 NE
				points[count] = new PointF(aWidth - _CornerFeather, 0 + aDistance); // 90 N
				++count;
			}
			else
			{
				points[count] = new PointF(aWidth - aDistance, 0 + aDistance); // 90 N
				++count;
			}
			if (showCornerFeatherTopLeft)
			{
				points[count] = new PointF(_CornerFeather, 0 + aDistance); // 180 w
				++count;
				if (hasFeather == true)
				{
					points[count] = new PointF(cornerFeatherHalf + aDistance, cornerFeatherHalf + aDistance); // 225 sw
					++count;
				}
				// This final slot is filled without advancing count, since no point follows it.
				points[count] = new PointF(0 + aDistance, _CornerFeather); // 270 s
			}
			else
			{
				points[count] = new PointF(0 + aDistance, 0 + aDistance);
				++count;
			}
			return points;
		}

		[DefaultValue(true)]
		[Category("briderex")]
		public bool ShowCornerFeatherTopLeft
		{
			get { return showCornerFeatherTopLeft; }
			set
			{
				showCornerFeatherTopLeft = value;
				// Refresh invalidates and repaints right away, so the changed corner flag shows
				// without waiting for another paint.
				this.Refresh();
			}
		}

		[DefaultValue(true)]
		[Category("briderex")]
		public bool ShowCornerFeatherTopRight
		{
			get { return showCornerFeatherTopRight; }
			set
			{
				showCornerFeatherTopRight = value;
				this.Refresh();
			}
		}

		[DefaultValue(true)]
		[Category("briderex")]
		public bool ShowCornerFeatherBottomLeft
		{
			get { return showCornerFeatherBottomLeft; }
			set
			{
				showCornerFeatherBottomLeft = value;
				this.Refresh();
			}
		}

		[DefaultValue(true)]
		[Category("briderex")]
		public bool ShowCornerFeatherBottomRight
		{
			get { return showCornerFeatherBottomRight; }
			set
			{
				showCornerFeatherBottomRight = value;
				this.Refresh();
			}
		}
	}
}
