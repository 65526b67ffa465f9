/*
 * Draws a custom button control entirely in OnPaint, with a two-band gradient background, rounded
 * or chamfered corners, optional image, text, arrow and a small anchor glyph. The public
 * properties only store values and call Refresh, so each change repaints at once. Mouse handlers
 * wired in InitializeComponent set the mouseOver and mouseDown flags, and OnPaint uses them to
 * choose hover, pressed or light colours. The polygon builders (pointsGradientUpper,
 * pointsGradientLower and pointsBorder) turn the corner settings into point arrays that OnPaint
 * fills and outlines. Setting Image also builds a greyscale copy, which is used when the control
 * is disabled.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace briderex
{
	/// <summary>
	/// Every visual setting lives in a private field behind a property tagged with the briderex
	/// category, so it can be edited in a designer; no setter validates its value.
	/// </summary>
	public class kButtonOld : System.Windows.Forms.UserControl
	{
		#region Properties

		#region Colors
		//Normal GradientColor
		Color gradientUpperColorStart = Color.FromArgb(255, 241, 191);
		/// <summary>
		/// The normal upper-band pair is used while the mouse is over the control, and also while
		/// it is pressed if OnClickColor is false.
		/// </summary>
		[DefaultValue(typeof(System.Drawing.Color), "255, 241, 191"), Category("briderex")]
		public Color GradientUpperColorStart {
			set {
				gradientUpperColorStart = value;
				this.Refresh();
			}
			get { return gradientUpperColorStart; }
		}
		Color gradientUpperColorEnd = Color.FromArgb(255, 237, 176);

		[DefaultValue(typeof(System.Drawing.Color), "255, 237, 176"), Category("briderex")]
		public Color GradientUpperColorEnd {
			set {
				gradientUpperColorEnd = value;
				this.Refresh();
			}
			get { return gradientUpperColorEnd; }
		}
		//Click Mouse GradientColor
		Color _GradientUpperColorStartPressed = Color.FromArgb(253, 209, 165);

		/// <summary>
		/// The pressed pairs are used only when the mouse is both over the control and down, and
		/// OnClickColor is true.
		/// </summary>
		[DefaultValue(typeof(System.Drawing.Color), "253, 209, 165"), Category("briderex")]
		public Color GradientUpperColorStartPressed {
			set {
				_GradientUpperColorStartPressed = value;
				this.Refresh();
			}
			get { return _GradientUpperColorStartPressed; }
		}
		Color _GradientUpperColorEndPressed = Color.FromArgb(250, 169, 93);

		[DefaultValue(typeof(System.Drawing.Color), "250, 169, 93"), Category("briderex")]
		public Color GradientUpperColorEndPressed {
			set {
				_GradientUpperColorEndPressed = value;
				this.Refresh();
			}
			get { return _GradientUpperColorEndPressed; }
		}
		//Light GradientColor
		Color _GradientUpperColorStartLight = Color.FromArgb(254, 253, 242);

		/// <summary>
		/// The light pairs are used when LightColor is true and the mouse is not over the control.
		/// </summary>
		[Category("briderex"), DefaultValue(typeof(System.Drawing.Color), "254, 253, 242")]
		public Color GradientUpperColorStartLight {
			set {
				_GradientUpperColorStartLight = value;
				this.Refresh();
			}
			get { return _GradientUpperColorStartLight; }
		}
		Color _GradientUpperColorEndLight = Color.FromArgb(255, 247, 220);

		[Category("briderex"), DefaultValue(typeof(System.Drawing.Color), "255, 247, 220")]
		public Color GradientUpperColorEndLight {
			set {
				_GradientUpperColorEndLight = value;
				this.Refresh();
			}
			get { return _GradientUpperColorEndLight; }
		}


		//Gardient Lower Shape Colors
		Color _GradientLowerColorStart = Color.FromArgb(255, 223, 113);

		/// <summary>
		/// The lower-band colours fill the part of the control below the GradientShare line, with
		/// the same normal, pressed and light variants as the upper band.
		/// </summary>
		[DefaultValue(typeof(System.Drawing.Color), "255, 223, 113"), Category("briderex")]
		public Color GradientLowerColorStart {
			set {
				_GradientLowerColorStart = value;
				this.Refresh();
			}
			get { return _GradientLowerColorStart; }
		}
		Color _GradientLowerColorEnd = Color.FromArgb(255, 233, 166);

		[DefaultValue(typeof(System.Drawing.Color), "255, 233, 166"), Category("briderex")]
		public Color GradientLowerColorEnd {
			set {
				_GradientLowerColorEnd = value;
				this.Refresh();
			}
			get { return _GradientLowerColorEnd; }
		}
		//Click Mouse Gradient Colors
		Color _GradientLowerColorStartPressed = Color.FromArgb(251, 159, 53);

		[Category("briderex"), DefaultValue(typeof(System.Drawing.Color), "251, 159, 53")]
		public Color GradientLowerColorStartPressed {
			set {
				_GradientLowerColorStartPressed = value;
				this.Refresh();
			}
			get { return _GradientLowerColorStartPressed; }
		}
		Color _GradientLowerColorEndPressed = Color.FromArgb(251, 225, 151);

		[Category("briderex"), DefaultValue(typeof(System.Drawing.Color), "251, 225, 151")]
		public Color GradientLowerColorEndPressed {
			set {
				_GradientLowerColorEndPressed = value;
				this.Refresh();
			}
			get { return _GradientLowerColorEndPressed; }
		}
		//Light Gradient Color
		Color _GradientLowerColorStartLight = Color.FromArgb(255, 242, 204);

		[DefaultValue(typeof(System.Drawing.Color), "255, 242, 204"), Category("briderex")]
		public Color GradientLowerColorStartLight {
			set {
				_GradientLowerColorStartLight = value;
				this.Refresh();
			}
			get { return _GradientLowerColorStartLight; }
		}
		Color _GradientLowerColorEndLight = Color.FromArgb(254, 245, 218);

		[DefaultValue(typeof(System.Drawing.Color), "254, 245, 218"), Category("briderex")]
		public Color GradientLowerColorEndLight {
			set {
				_GradientLowerColorEndLight = value;
				this.Refresh();
			}
			get { return _GradientLowerColorEndLight; }
		}

		Color _BorderColorInner = Color.LightYellow;

		/// <summary>
		/// The inner border is drawn 1 pixel inside the outer one, because pointsBorder is called
		/// with distance 1 for it and 0 for the outer border.
		/// </summary>
		[Category("briderex"), DefaultValue(typeof(System.Drawing.Color), "LightYellow")]
		public Color BorderColorInner {
			set {
				_BorderColorInner = value;
				this.Refresh();
			}
			get { return _BorderColorInner; }
		}
		Color _BorderColorOuter = Color.FromArgb(219, 206, 153);

		[DefaultValue(typeof(System.Drawing.Color), "219, 206, 153"), Category("briderex")]
		public Color BorderColorOuter {
			set {
				_BorderColorOuter = value;
				this.Refresh();
			}
			get { return _BorderColorOuter; }
		}

		Color _TextDisabled = Color.Gray;

		/// <summary>
		/// This colour replaces ForeColor for the text whenever Enabled is false.
		/// </summary>
		[DefaultValue(typeof(System.Drawing.Color), "Gray"), Category("briderex")]
		public Color TextDisabled {
			set {
				_TextDisabled = value;
				this.Refresh();
			}
			get { return _TextDisabled; }
		}
		#endregion

		#region Geometry
		float _GradientShare = 0.40f;


		/// <summary>
		/// This is the fraction of the height taken by the upper band. With the default 0.40 and a
		/// height of 60, the polygons split at 0.4 × 59 = 23.6.
		/// </summary>
		[DefaultValue(0.40f), Category("briderex")]
		public float GradientShare {
			set {
				_GradientShare = value;
				this.Refresh();
			}
			get { return _GradientShare; }
		}
		//GradientAppearence
		LinearGradientMode _GradientUpperAppearence = LinearGradientMode.Vertical;

		/// <summary>
		/// These modes set the direction of the LinearGradientBrush for each band.
		/// </summary>
		[DefaultValue(typeof(System.Drawing.Drawing2D.LinearGradientMode), "Vertical"), Category("briderex")]
		public LinearGradientMode GradientUpperAppearence {
			set {
				_GradientUpperAppearence = value;
				this.Refresh();
			}
			get { return _GradientUpperAppearence; }
		}
		LinearGradientMode _GradientLowerAppearence = LinearGradientMode.Vertical;

		[DefaultValue(typeof(System.Drawing.Drawing2D.LinearGradientMode), "Vertical"), Category("briderex")]
		public LinearGradientMode GradientLowerAppearence {
			set {
				_GradientLowerAppearence = value;
				this.Refresh();
			}
			get { return _GradientLowerAppearence; }
		}


		//Feather of the Corners; CornerFeather=0-->no rounded Corners
		int _CornerFeather = 2;
		/// <summary>
		/// Feathers below 4 give a single straight cut across the corner. Values of 4 or more add a
		/// midpoint at half the feather, so the corner has two segments.
		/// </summary>
		[DefaultValue(typeof(int), "2"), Category("briderex")]
		public int CornerFeather {
			set {
				_CornerFeather = value;
				this.Refresh();
			}
			get { return _CornerFeather; }
		}

		bool showCornerFeatherTopLeft = true;
		/// <summary>
		/// When a corner flag is false, that corner is drawn square, and each polygon builder
		/// shrinks its point array to match.
		/// </summary>
		[DefaultValue(true), Category("briderex")]
		public bool ShowCornerFeatherTopLeft {
			set {
				showCornerFeatherTopLeft = value;
				this.Refresh();
			}
			get { return showCornerFeatherTopLeft; }
		}
		bool showCornerFeatherTopRight = true;
		[DefaultValue(true), Category("briderex")]
		public bool ShowCornerFeatherTopRight {
			set {
				showCornerFeatherTopRight = value;
				this.Refresh();
			}
			get { return showCornerFeatherTopRight; }
		}
		bool showCornerFeatherBottomLeft = true;
		[DefaultValue(true), Category("briderex")]
		public bool ShowCornerFeatherBottomLeft {
			set {
				showCornerFeatherBottomLeft = value;
				this.Refresh();
			}
			get { return showCornerFeatherBottomLeft; }
		}
		bool showCornerFeatherBottomRight = true;
		[DefaultValue(true), Category("briderex")]
		public bool ShowCornerFeatherBottomRight {
			set {
				showCornerFeatherBottomRight = value;
				this.Refresh();
			}
			get { return showCornerFeatherBottomRight; }
		}
		#endregion

		#region Text
		string _Text = "kButton";
		/// <summary>
		/// The button text is kept here rather than in Control.Text, and OnPaint measures and draws
		/// this string.
		/// </summary>
		[DefaultValue(typeof(string), "kButton"), Category("briderex")]
		public string TextCtrl {
			set {
				_Text = value;
				this.Refresh();
			}
			get { return _Text; }
		}
		#endregion

		#region Image
		Bitmap bmpImage;

		/// <summary>
		/// The control keeps a reference to the caller's bitmap and never disposes it. It owns only
		/// the greyscale copy, which it disposes here on reassignment and in Dispose.
		/// </summary>
		[Category("briderex")]
		public Bitmap Image {
			get { return bmpImage; }
			set {
				bmpImage = value;
				// The grey copy is rebuilt on every assignment, so the disabled image always
				// matches the current one; the old copy is released.
				if (bmpGrayImage != null) bmpGrayImage.Dispose();
				// A null image gives a null grey copy, and OnPaint then falls through to the
				// text-only layout.
				bmpGrayImage = ConvertToGrayscale(bmpImage);
				this.Refresh();
			}
		}

		ImageDisplayStyle _buttonStyle;
		/// <summary>
		/// The field starts at the enum's default value, and OnPaint uses image layout only for
		/// ImageAboveText or ImageBeforeText with an image set.
		/// </summary>
		[DefaultValue(ImageDisplayStyle.ImageAboveText), Category("briderex")]
		public ImageDisplayStyle ButtonStyle {
			set {
				_buttonStyle = value;
				this.Refresh();
			}
			get { return _buttonStyle; }
		}

		TextAlignement _buttonAlignement = TextAlignement.Center;

		/// <summary>
		/// Center, Left and any other value act as centre, left and right placement in all three
		/// layouts.
		/// </summary>
		[DefaultValue(TextAlignement.Center), Category("briderex")]
		public TextAlignement ButtonAlignement {
			set {
				_buttonAlignement = value;
				this.Refresh();
			}
			get { return _buttonAlignement; }
		}

		/// <summary>
		/// The disabled rendering draws this copy, and the Image setter keeps it in step with
		/// bmpImage.
		/// </summary>
		Bitmap bmpGrayImage;

		bool isAnchor = false;

		/// <summary>
		/// When set, OnPaint draws only the background and a fixed glyph, and skips the text, image
		/// and arrow.
		/// </summary>
		[DefaultValue(false), Category("briderex")]
		public bool IsAnchor {
			set {
				isAnchor = value;
				this.Refresh();
			}
			get { return isAnchor; }
		}

		#endregion
		#region Arrow
		bool hasArrow = false;
		ArrowDisplayStyle arrowStyle = ArrowDisplayStyle.Right;
		/// <summary>
		/// In this Size, Width is the arrow's base length and Height is its depth. DrawArrowBottom
		/// swaps the two so the triangle points down.
		/// </summary>
		Size arrowSize = new Size(8, 4);
		int arrowDistance = 8;

		[DefaultValue(false), Category("briderex")]
		public bool HasArrow {
			set {
				hasArrow = value;
				this.Refresh();
			}
			get { return hasArrow; }
		}

		[DefaultValue(ArrowDisplayStyle.Right), Category("briderex")]
		public ArrowDisplayStyle ArrowStyle {
			set {
				arrowStyle = value;
				this.Refresh();
			}
			get { return arrowStyle; }
		}
		#endregion

		bool lightColor = false;

		/// <summary>
		/// The setter clears mouseOver so the light colours take effect straight away. Note that
		/// MouseEnter sets lightColor back to false.
		/// </summary>
		[DefaultValue(false), Category("briderex")]
		public bool LightColor {
			set {
				lightColor = value;
				mouseOver = false;
				this.Refresh();
			}
			get { return lightColor; }
		}

		[DefaultValue(8), Category("briderex")]
		public int ArrowDistance {
			set {
				arrowDistance = value;
				this.Refresh();
			}
			get { return arrowDistance; }
		}
		[DefaultValue(typeof(System.Drawing.Size), "8, 4"), Category("briderex")]
		public Size ArrowSize {
			set {
				arrowSize = value;
				this.Refresh();
			}
			get { return arrowSize; }
		}
		bool onClickColor = true;
		/// <summary>
		/// When false, a press paints the same colours as hover.
		/// </summary>
		[DefaultValue(typeof(bool), "true"), Category("briderex")]
		public bool OnClickColor {
			set {
				onClickColor = value;
				this.Refresh();
			}
			get { return onClickColor; }
		}
		#endregion

		/// <summary>
		/// With double buffering, all painting done in WM_PAINT and user paint, OnPaint draws every
		/// pixel with no separate background erase, which avoids flicker.
		/// SupportsTransparentBackColor lets InitializeComponent set a transparent BackColor.
		/// </summary>
		public kButtonOld()
		{
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			// InitializeComponent wires the mouse handlers, and without them mouseOver and
			// mouseDown never change.
			InitializeComponent();
		}

		/// <summary>
		/// Painting happens in layers: the gradient background and borders first, but only when
		/// hovered or light; then either the anchor glyph alone, or an arrow followed by the image
		/// and text placed by style and alignment.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

			// With neither flag set, no background is drawn and the transparent BackColor shows
			// through.
			if (mouseOver || lightColor) {
				LinearGradientBrush myBrushGradientUpper;
				LinearGradientBrush myBrushGradientLower;

				// Pressed is checked before plain hover, because both need mouseOver to be true.
				if (mouseOver && mouseDown) {

					if (OnClickColor) {
						myBrushGradientUpper = new LinearGradientBrush(
						new RectangleF(1, 1, this.Width - 1, _GradientShare * this.Height - 1),
						_GradientUpperColorStartPressed, _GradientUpperColorEndPressed, _GradientUpperAppearence);

						myBrushGradientLower = new LinearGradientBrush(
						new RectangleF(1, _GradientShare * this.Height - 2, this.Width - 1, (1 - _GradientShare) * this.Height),
						_GradientLowerColorStartPressed, _GradientLowerColorEndPressed, _GradientLowerAppearence);
					} else {
						// With OnClickColor off, the pressed branch builds the same brushes as the
						// hover branch below.
						myBrushGradientUpper = new LinearGradientBrush(
						new RectangleF(0, 0, this.Width, _GradientShare * this.Height),
						gradientUpperColorStart, gradientUpperColorEnd, _GradientUpperAppearence);

						myBrushGradientLower = new LinearGradientBrush(
						new RectangleF(0, _GradientShare * this.Height - 1, this.Width, (1 - _GradientShare) * this.Height + 1),
						_GradientLowerColorStart, _GradientLowerColorEnd, _GradientLowerAppearence);
					}
				} else if (mouseOver) {
					myBrushGradientUpper = new LinearGradientBrush(
					new RectangleF(0, 0, this.Width, _GradientShare * this.Height),
					gradientUpperColorStart, gradientUpperColorEnd, _GradientUpperAppearence);

					myBrushGradientLower = new LinearGradientBrush(
					new RectangleF(0, _GradientShare * this.Height - 1, this.Width, (1 - _GradientShare) * this.Height + 1),
						_GradientLowerColorStart, _GradientLowerColorEnd, _GradientLowerAppearence);
				} else {
					//lightColor==true
					myBrushGradientUpper = new LinearGradientBrush(
					new RectangleF(1, 1, this.Width - 1, _GradientShare * this.Height - 1),
					_GradientUpperColorStartLight, _GradientUpperColorEndLight, _GradientUpperAppearence);

					// The pressed and light brush rectangles start at (1,1), but the hover ones
					// start at (0,0), so the gradient ramps differ by about a pixel between
					// states.
					myBrushGradientLower = new LinearGradientBrush(
					new RectangleF(1, _GradientShare * this.Height - 2, this.Width - 1, (1 - _GradientShare) * this.Height),
					_GradientLowerColorStartLight, _GradientLowerColorEndLight, _GradientLowerAppearence);
				}

				// Width−1 and Height−1 are passed so the last point lands on the last pixel column
				// and row instead of just outside the control.
				e.Graphics.FillPolygon(myBrushGradientUpper, this.pointsGradientUpper(this.Width - 1, this.Height - 1));
				e.Graphics.FillPolygon(myBrushGradientLower, this.pointsGradientLower(this.Width - 1, this.Height - 1));

				// The brushes are not created with using, because the branches assign them in
				// different places, so they are disposed here once both fills are done.
				myBrushGradientUpper.Dispose();
				myBrushGradientLower.Dispose();

				// The outer border is drawn second, so it ends up on top where the two outlines
				// touch.
				using (Pen pen = new Pen(_BorderColorInner)) e.Graphics.DrawPolygon(pen, this.pointsBorder(this.Width - 1, this.Height - 1, 1));
				using (Pen pen = new Pen(_BorderColorOuter)) e.Graphics.DrawPolygon(pen, this.pointsBorder(this.Width - 1, this.Height - 1, 0));
			}

			// The glyph is drawn with absolute coordinates, in roughly pixels 4 to 11 from the
			// top-left corner, whatever the control's size.
			if (this.isAnchor) {

				Pen solidLight = new Pen(Color.FromArgb(0, 66, 117));
				Pen transLight = new Pen(Color.FromArgb(100, Color.White));
				e.Graphics.DrawLine(solidLight, new Point(4, 4), new Point(8, 4));
				e.Graphics.DrawLine(solidLight, new Point(4, 5), new Point(4, 8));
				e.Graphics.DrawLine(transLight, new Point(5, 5), new Point(8, 5));
				e.Graphics.DrawLine(transLight, new Point(5, 6), new Point(5, 8));
				e.Graphics.DrawLine(transLight, new Point(8, 7), new Point(8, 8));
				e.Graphics.DrawLine(solidLight, new Point(7, 7), new Point(8, 8));
				e.Graphics.DrawLine(solidLight, new Point(8, 8), new Point(8, 9));
				e.Graphics.DrawLine(solidLight, new Point(9, 8), new Point(9, 9));
				e.Graphics.DrawLine(solidLight, new Point(7, 7), new Point(7, 7));
				e.Graphics.DrawLine(solidLight, new Point(7, 10), new Point(10, 10));
				e.Graphics.DrawLine(solidLight, new Point(10, 7), new Point(10, 9));
				e.Graphics.DrawLine(transLight, new Point(11, 7), new Point(11, 11));
				e.Graphics.DrawLine(transLight, new Point(8, 11), new Point(10, 11));
				solidLight.Dispose();
				transLight.Dispose();
				// Returning here skips all text, image and arrow drawing for anchored buttons.
				return;
			}

			// The measured text size drives every placement below, including the case where the
			// text is empty.
			SizeF textSize = e.Graphics.MeasureString(_Text, this.Font);
			int imageX = 0; int imageY = 0;
			int textX = 0; int textY = 0;

			// In this layout the image is stacked above the text, and the text top sits 5 pixels
			// below the image.
			if (_buttonStyle == ImageDisplayStyle.ImageAboveText && bmpImage != null) {
				if (_buttonAlignement == TextAlignement.Center) {
					imageX = (this.Width - bmpImage.Width) / 2;
					// For a 58×60 control, a 32×32 image and 40×13 text: imageX = 13, imageY =
					// (60−32−13)/2 = 7.5 → 7, textX = 9 and textY = 5+32+7 = 44.
					imageY = (int)((this.Height - bmpImage.Height - textSize.Height) / 2);
					textX = (int)((this.Width - textSize.Width) / 2);
					textY = (int)(5 + bmpImage.Height + imageY);
				} else if (_buttonAlignement == TextAlignement.Left) {
					// When the text is wider than the image, the text sits 5 pixels from the left
					// and the image is centred over it. Otherwise the image sits 5 pixels from the
					// left and the text is centred under it, which may put textX left of the
					// image.
					if (textSize.Width > bmpImage.Width) {
						imageY = (int)((this.Height - bmpImage.Height - textSize.Height) / 2);
						textX = 5;
						textY = (int)(5 + bmpImage.Height + imageY);
						imageX = textX + (int)((textSize.Width - bmpImage.Width) / 2);
					} else {
						imageX = 5;
						imageY = (int)((this.Height - bmpImage.Height - textSize.Height) / 2);
						textX = imageX + (int)((bmpImage.Width - textSize.Width) / 2);
						textY = (int)(5 + bmpImage.Height + imageY);
					}
				} else {
					// Right alignment mirrors the Left case: the wider item's right edge sits 5
					// pixels from the control's right edge, and the narrower one is centred on it.
					if (textSize.Width > bmpImage.Width) {
						textX = this.Width - (int)textSize.Width - 5;
						imageX = textX + (int)(textSize.Width - bmpImage.Width) / 2;
						imageY = (int)((this.Height - bmpImage.Height - textSize.Height) / 2);
						textY = (int)(5 + bmpImage.Height + imageY);
					} else {
						imageX = (int)(this.Width - bmpImage.Width - 5);
						textX = imageX + (int)(bmpImage.Width - textSize.Width) / 2;
						imageY = (int)((this.Height - bmpImage.Height - textSize.Height) / 2);
						textY = (int)(5 + bmpImage.Height + imageY);
					}
				}

				// The arrow is drawn first, then the content is moved by ArrowDistance so it makes
				// room on the arrow's side. The arrow's own position does not depend on the
				// content.
				if (hasArrow) {
					if (arrowStyle == ArrowDisplayStyle.Bottom) {
						DrawArrowBottom(e);
						imageY -= arrowDistance;
						textY -= arrowDistance;
					} else if (arrowStyle == ArrowDisplayStyle.Right) {
						DrawArrowRight(e);
						imageX -= arrowDistance;
						textX -= arrowDistance;
					}
				}

				// When enabled, the text is drawn before the image, so the image is on top if they
				// overlap. When disabled, the grey image is drawn first.
				if (this.Enabled) {
					e.Graphics.DrawString(
					_Text, this.Font,
					new SolidBrush(this.ForeColor),
					textX, textY
					);
					e.Graphics.DrawImage(
					bmpImage,
					imageX, imageY
					);
				} else {
					e.Graphics.DrawImage(bmpGrayImage, imageX, imageY);
					e.Graphics.DrawString(
						_Text, this.Font,
						new SolidBrush(this._TextDisabled),
						textX, textY
					);
				}
			} else if (_buttonStyle == ImageDisplayStyle.ImageBeforeText && bmpImage != null) {
				// Centre mode centres the image and text widths together, but leaves out the 5
				// pixel gap that the text is placed after.
				if (_buttonAlignement == TextAlignement.Center) {
					imageX = (int)(this.Width - bmpImage.Width - textSize.Width) / 2;
					imageY = (this.Height - bmpImage.Height) / 2;
				} else if (_buttonAlignement == TextAlignement.Left) {
					imageX = 5;
					imageY = (this.Height - bmpImage.Height) / 2;
				} else {
					// The 10 pixels are a 5 pixel right margin plus the 5 pixel gap. The text then
					// starts at Width−textWidth−5 and ends 5 pixels from the right.
					imageX = this.Width - (int)textSize.Width - bmpImage.Width - 10;
					imageY = (this.Height - bmpImage.Height) / 2;
				}

				// The text position below is taken from imageX and imageY, so moving the image for
				// the arrow moves the text with it.
				if (hasArrow) {
					if (arrowStyle == ArrowDisplayStyle.Bottom) {
						DrawArrowBottom(e);
						imageY -= arrowDistance;
					} else if (arrowStyle == ArrowDisplayStyle.Right) {
						DrawArrowRight(e);
						imageX -= arrowDistance;
					}
				}

				if (this.Enabled) {
					// The text is moved by half the height difference, so its centre lines up with
					// the image's whichever of the two is taller.
					if (bmpImage.Height > textSize.Height) {
						e.Graphics.DrawString(
						_Text, this.Font,
						new SolidBrush(this.ForeColor),
						imageX + bmpImage.Width + 5, imageY + (bmpImage.Height - textSize.Height) / 2
						);
					} else {
						e.Graphics.DrawString(
						_Text, this.Font,
						new SolidBrush(this.ForeColor),
						imageX + bmpImage.Width + 5, imageY - (textSize.Height - bmpImage.Height) / 2
						);
					}
					e.Graphics.DrawImage(
					bmpImage, imageX,
					imageY
					);
				} else {
					// The disabled path uses the same positions as the enabled one, with
					// TextDisabled and the grey copy instead.
					if (bmpImage.Height > textSize.Height) {
						e.Graphics.DrawString(
							_Text, this.Font,
							new SolidBrush(this._TextDisabled),
							imageX + bmpImage.Width + 5, imageY + (bmpImage.Height - textSize.Height) / 2
						);
					} else {
						e.Graphics.DrawString(
							_Text, this.Font,
							new SolidBrush(this._TextDisabled),
							imageX + bmpImage.Width + 5, imageY - (textSize.Height - bmpImage.Height) / 2
						);
					}
					e.Graphics.DrawImage(bmpGrayImage, imageX, imageY);
				}
			} else {
				// In text-only mode, or with no image set, the image is ignored. The text is placed
				// with the same 5 pixel margin for Left and Right alignment.
				if (_buttonAlignement == TextAlignement.Center) {
					// The int cast applies before the division, so for a width of 58 and text
					// width 40.6 the result is (int)17.4 / 2 = 8.
					textX = (int)(this.Width - textSize.Width) / 2;
					textY = (int)(this.Height - textSize.Height) / 2;
				} else if (_buttonAlignement == TextAlignement.Left) {
					textX = 5;
					textY = (int)(this.Height - textSize.Height) / 2;
				} else {
					textX = this.Width - (int)textSize.Width - 5;
					textY = (int)(this.Height - textSize.Height) / 2;
				}

				// Only the text moves for the arrow in this layout, because no image is drawn.
				if (hasArrow) {
					if (arrowStyle == ArrowDisplayStyle.Bottom) {
						DrawArrowBottom(e);
						textY -= arrowDistance;
					} else if (arrowStyle == ArrowDisplayStyle.Right) {
						DrawArrowRight(e);
						textX -= arrowDistance;
					}
				}

				if (this.Enabled) {
					e.Graphics.DrawString(
					_Text, this.Font,
					new SolidBrush(this.ForeColor),
					textX, textY
					);
				} else {
					e.Graphics.DrawString(
						_Text, this.Font,
						new SolidBrush(this._TextDisabled),
						textX, textY
					);
				}
			}
		}

		/// <summary>
		/// The triangle's tip sits ArrowDistance pixels from the right edge, centred vertically,
		/// and its base is arrowSize.Height pixels further left.
		/// </summary>
		private void DrawArrowRight(PaintEventArgs e)
		{
			int width = arrowSize.Width;
			int height = arrowSize.Height;
			// With the defaults of 8×4 and distance 8 on a 58×60 control, the points are (46,26),
			// (50,30) and (46,34).
			Point[] arrowPoints = new Point[] { 
				new Point(this.Width - height - arrowDistance, (this.Height - width) / 2), 
				new Point(this.Width - arrowDistance, this.Height / 2), 
				new Point(this.Width - height - arrowDistance, (this.Height + width) / 2) };
			e.Graphics.FillPolygon(Brushes.Black, arrowPoints);
		}
		/// <summary>
		/// The triangle's tip sits ArrowDistance pixels above the bottom edge, centred
		/// horizontally.
		/// </summary>
		private void DrawArrowBottom(PaintEventArgs e)
		{
			// The size is swapped so that ArrowSize.Width stays the base length. With the defaults
			// on 58×60, the points are (25,48), (29,52) and (33,48).
			int width = arrowSize.Height;
			int height = arrowSize.Width;
			Point[] arrowPoints = new Point[] { 
				new Point((this.Width - height) / 2, this.Height - width - arrowDistance), 
				new Point(this.Width / 2, this.Height - arrowDistance), 
				new Point((this.Width + height) / 2, this.Height - width - arrowDistance) };
			e.Graphics.FillPolygon(Brushes.Black, arrowPoints);
		}

		/// <summary>
		/// Each pixel becomes a weighted sum of its channels with its alpha kept. This produces a
		/// new bitmap owned by the caller, and the loop over GetPixel and SetPixel costs one call
		/// pair per pixel.
		/// </summary>
		private Bitmap ConvertToGrayscale(Bitmap source)
		{
			//create new image
			if (source != null) {
				Bitmap newImage = new Bitmap(source.Width, source.Height);

				//evaluate pixels
				for (int j = 0; j < newImage.Height; j++) {
					for (int i = 0; i < newImage.Width; i++) {
						Color oc = source.GetPixel(i, j);
						// The weights add up to 1, so white stays 255. Pure red gives (int)(255 ×
						// 0.3) = 76.
						int grayScale = (int)((oc.R * 0.3) + (oc.G * 0.59) + (oc.B * 0.11));
						newImage.SetPixel(i, j, Color.FromArgb(oc.A, grayScale, grayScale, grayScale));
					}
				}
				return newImage;
			} else {
				// A null source returns null, and the Image setter relies on this when the image
				// is cleared.
				return source;
			}

		}

		/// <summary>
		/// This returns a new bitmap scaled to exactly nWidth×nHeight, or null for a null input.
		/// </summary>
		private Bitmap ResizeBitmap(Bitmap b, int nWidth, int nHeight)
		{
			if (b != null) {
				Bitmap result = new Bitmap(nWidth, nHeight);
				using (Graphics g = Graphics.FromImage(result))
					g.DrawImage(b, 0, 0, nWidth, nHeight);
				return result;
			} else {
				return b;
			}
		}
		/// <summary>
		/// The lower band's polygon runs from the split line on the left, down and around the
		/// bottom corners, and back to the split line on the right. With feather 2 on 57×59 it
		/// gives (0,23.6), (0,57), (2,59), (55,59), (57,57) and (57,23.6).
		/// </summary>
		public PointF[] pointsGradientLower(int aWidth, int aHeight)
		{
			int PointPosition = 0;
			bool isHalfFeatherCorner = true;
			// The midpoint rule is repeated identically in all three builders, so their corners
			// line up.
			if (_CornerFeather < 4) {
				isHalfFeatherCorner = false;
			}
			int shortHalfFeather = _CornerFeather / 2;
			PointF[] GradientLowerPoints;

			// Each shown corner needs 2 points, or 3 with a midpoint. A square corner needs 1, so
			// hiding a corner removes 1 or 2 entries, and the two split-line points are always
			// present.
			int noOfPoints = 0;
			if (isHalfFeatherCorner) {
				noOfPoints = 8;

				if (!showCornerFeatherBottomLeft) noOfPoints -= 2;
				if (!ShowCornerFeatherBottomRight) noOfPoints -= 2;
			}
			else {
				noOfPoints = 6;
				if (!showCornerFeatherBottomLeft) noOfPoints--;
				if (!ShowCornerFeatherBottomRight) noOfPoints--;
			}
			GradientLowerPoints = new PointF[noOfPoints];

			// The split height uses the same GradientShare as the brush rectangles in OnPaint, so
			// the fill and its gradient meet at the same line.
			GradientLowerPoints[PointPosition] = new PointF(0, _GradientShare * aHeight);
			PointPosition++;
			if (showCornerFeatherBottomLeft) {
				GradientLowerPoints[PointPosition] = new PointF(0, aHeight - _CornerFeather);
				PointPosition++;
				if (isHalfFeatherCorner) {
					GradientLowerPoints[PointPosition] = new PointF(shortHalfFeather, aHeight - shortHalfFeather);
					PointPosition++;
				}
				GradientLowerPoints[PointPosition] = new PointF(_CornerFeather, aHeight);
				PointPosition++;
			}
			else {
				// For a square corner, the polygon goes straight to the corner point.
				GradientLowerPoints[PointPosition] = new Point(0, aHeight);
				PointPosition++;
			}
			if (ShowCornerFeatherBottomRight) {
				GradientLowerPoints[PointPosition] = new PointF(aWidth - _CornerFeather, aHeight);
				PointPosition++;
				if (isHalfFeatherCorner) {
					GradientLowerPoints[PointPosition] = new PointF(aWidth - shortHalfFeather, aHeight - shortHalfFeather);
					PointPosition++;
				}
				GradientLowerPoints[PointPosition] = new PointF(aWidth, aHeight - _CornerFeather);
				PointPosition++;
			}
			else {
				GradientLowerPoints[PointPosition] = new Point(aWidth, aHeight);
				PointPosition++;
			}
			// The last index is written without incrementing, because the array is full by then.
			GradientLowerPoints[PointPosition] = new PointF(aWidth, _GradientShare * aHeight);

			return GradientLowerPoints;
		}

		/// <summary>
		/// The upper polygon starts on the split line at the left, crosses to the right, then goes
		/// around the top-right and top-left corners. With feather 6 on 57×59 the top-right corner
		/// is (57,6), (54,3) and (51,0).
		/// </summary>
		public PointF[] pointsGradientUpper(int aWidth, int aHeight)
		{
			int PointPosition = 0;
			bool isHalfFeatherCorner = true;
			if (_CornerFeather < 4) {
				isHalfFeatherCorner = false;
			}
			int shortHalfFeather = _CornerFeather / 2;

			PointF[] GradientUpperPoints;

			int noOfPoints = 0;
			if (isHalfFeatherCorner) {
				noOfPoints = 8;
				if (!showCornerFeatherTopLeft) noOfPoints -= 2;
				if (!showCornerFeatherTopRight) noOfPoints -= 2;
			}
			else {
				noOfPoints = 6;
				if (!showCornerFeatherTopLeft) noOfPoints--;
				if (!showCornerFeatherTopRight) noOfPoints--;
			}
			GradientUpperPoints = new PointF[noOfPoints];

			// Both split-line points come first here, while the lower builder places them at the
			// start and end, so the two bands share the same edge.
			GradientUpperPoints[PointPosition] = new PointF(0, _GradientShare * aHeight);
			PointPosition++;
			GradientUpperPoints[PointPosition] = new PointF(aWidth, _GradientShare * aHeight);
			PointPosition++;

			if (showCornerFeatherTopRight) {
				GradientUpperPoints[PointPosition] = new PointF(aWidth, _CornerFeather);
				PointPosition++;
				if (isHalfFeatherCorner) {
					GradientUpperPoints[PointPosition] = new PointF(aWidth - shortHalfFeather, shortHalfFeather);
					PointPosition++;
				}
				GradientUpperPoints[PointPosition] = new PointF(aWidth - _CornerFeather, 0);
				PointPosition++;
			}
			else {
				GradientUpperPoints[PointPosition] = new PointF(aWidth, 0);
				PointPosition++;
			}
			if (showCornerFeatherTopLeft) {
				GradientUpperPoints[PointPosition] = new PointF(_CornerFeather, 0);
				PointPosition++;
				if (isHalfFeatherCorner) {
					GradientUpperPoints[PointPosition] = new PointF(shortHalfFeather, shortHalfFeather);
					PointPosition++;
				}
				GradientUpperPoints[PointPosition] = new PointF(0, _CornerFeather);
				PointPosition++;
			}
			else {
				// The square top-left point is the last entry, so no increment follows.
				GradientUpperPoints[PointPosition] = new PointF(0, 0);
			}

			return GradientUpperPoints;
		}

		/// <summary>
		/// This builds a closed outline inset by aDistance on every side, going clockwise from the
		/// bottom-left. OnPaint calls it with 0 for the outer border and 1 for the inner one.
		/// </summary>
		public PointF[] pointsBorder(int aWidth, int aHeight, int aDistance)
		{
			int PointPosition = 0;
			bool isHalfFeatherCorner = true;
			if (_CornerFeather < 4) {
				isHalfFeatherCorner = false;
			}
			// The inset is taken off here and added back at each midpoint. For feather 6 and
			// distance 1, shortHalfFeather is 2, so the bottom-left corner gives (1,53), (3,56)
			// and (6,58).
			int shortHalfFeather = _CornerFeather / 2 - aDistance;

			PointF[] borderPoints;

			int noOfPoints = 0;
			if (isHalfFeatherCorner) {
				noOfPoints = 12;
				if (!showCornerFeatherTopLeft) noOfPoints -= 2;
				if (!showCornerFeatherTopRight) noOfPoints -= 2;
				if (!showCornerFeatherBottomLeft) noOfPoints -= 2;
				if (!ShowCornerFeatherBottomRight) noOfPoints -= 2;
			}
			else {
				noOfPoints = 8;
				if (!showCornerFeatherTopLeft) noOfPoints--;
				if (!showCornerFeatherTopRight) noOfPoints--;
				if (!showCornerFeatherBottomLeft) noOfPoints--;
				if (!ShowCornerFeatherBottomRight) noOfPoints--;
			}
			borderPoints = new PointF[noOfPoints];

			// The points where the feather meets a straight edge stay at the full feather on the
			// edge being followed, and only the coordinate across the edge is moved by aDistance.
			if (showCornerFeatherBottomLeft) {
				borderPoints[PointPosition] = new PointF(aDistance, aHeight - _CornerFeather);
				PointPosition++;
				if (isHalfFeatherCorner) {
					borderPoints[PointPosition] = new PointF(shortHalfFeather + aDistance, (aHeight - shortHalfFeather - aDistance));
					PointPosition++;
				}
				borderPoints[PointPosition] = new PointF(_CornerFeather, aHeight - aDistance);
				PointPosition++;
			}
			else {
				borderPoints[PointPosition] = new PointF(aDistance, aHeight - aDistance);
				PointPosition++;
			}
			if (ShowCornerFeatherBottomRight) {
				borderPoints[PointPosition] = new PointF(aWidth - _CornerFeather, aHeight - aDistance);
				PointPosition++;
				if (isHalfFeatherCorner) {
					borderPoints[PointPosition] = new PointF(aWidth - shortHalfFeather - aDistance, aHeight - shortHalfFeather - aDistance);
					PointPosition++;
				}
				borderPoints[PointPosition] = new PointF(aWidth - aDistance, aHeight - _CornerFeather);
				PointPosition++;
			}
			else {
				borderPoints[PointPosition] = new PointF(aWidth - aDistance, aHeight - aDistance);
				PointPosition++;
			}
			if (showCornerFeatherTopRight) {
				borderPoints[PointPosition] = new PointF(aWidth - aDistance, _CornerFeather);
				PointPosition++;
				if (isHalfFeatherCorner) {
					borderPoints[PointPosition] = new PointF(aWidth - shortHalfFeather - aDistance, shortHalfFeather + aDistance);
					PointPosition++;
				}
				borderPoints[PointPosition] = new PointF(aWidth - _CornerFeather, aDistance);
				PointPosition++;
			}
			else {
				borderPoints[PointPosition] = new PointF(aWidth - aDistance, aDistance);
				PointPosition++;
			}
			if (showCornerFeatherTopLeft) {
				borderPoints[PointPosition] = new PointF(_CornerFeather, aDistance);
				PointPosition++;
				if (isHalfFeatherCorner) {
					borderPoints[PointPosition] = new PointF(shortHalfFeather + aDistance, shortHalfFeather + aDistance);
					PointPosition++;
				}
				borderPoints[PointPosition] = new PointF(aDistance, _CornerFeather);
				PointPosition++;
			}
			else {
				borderPoints[PointPosition] = new PointF(aDistance, aDistance);
			}

			return borderPoints;

		}

		/// <summary>
		/// Only the flag changes here. Pressed colours show only while mouseOver is also true, so
		/// dragging out of the control while holding the button shows no background.
		/// </summary>
		private void kButton_MouseDown(object sender, MouseEventArgs e)
		{
			mouseDown = true;
			this.Refresh();
		}

		/// <summary>
		/// Refresh repaints at once, so the change from pressed to hover shows before any Click
		/// handling elsewhere.
		/// </summary>
		private void kButton_MouseUp(object sender, MouseEventArgs e)
		{
			mouseDown = false;
			this.Refresh();
		}

		/// <summary>
		/// Entering the control clears lightColor, so once the mouse has passed over it the light
		/// background does not come back until LightColor is set again.
		/// </summary>
		private void kButton_MouseEnter(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.Hand;
			mouseOver = true;
			lightColor = false;
			this.Refresh();
		}

		/// <summary>
		/// With mouseOver cleared and lightColor possibly already false, the next paint draws no
		/// background at all.
		/// </summary>
		private void kButton_MouseLeave(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.Default;
			mouseOver = false;
			this.Refresh();
		}

		//properties
		private bool mouseOver, mouseDown;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the container and the greyscale copy are disposed. bmpImage belongs to whoever
			// assigned it.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
				if (bmpGrayImage != null) {
					bmpGrayImage.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// This sets the transparent BackColor, a default size of 58×60 and the four mouse handlers
		/// that drive the hover and pressed states.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// kButton
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Name = "kButton";
			this.Size = new System.Drawing.Size(58, 60);
			this.MouseDown += new MouseEventHandler(this.kButton_MouseDown);
			this.MouseEnter += new System.EventHandler(this.kButton_MouseEnter);
			this.MouseLeave += new System.EventHandler(this.kButton_MouseLeave);
			this.MouseUp += new MouseEventHandler(this.kButton_MouseUp);
			this.ResumeLayout(false);

		}
		/// <summary>
		/// The container is released in Dispose when it is set.
		/// </summary>
		private System.ComponentModel.IContainer components;
	}
}
