/*
 * Draws a tab button that sizes itself to its caption, and shows the matching panel when it is
 * clicked. OnPaint measures the text to set the control's size. It then builds outline polygons
 * from the point helpers, offset by an inset distance, and fills and strokes them according to the
 * selected and mouseOver flags. For an unselected, hovered tab, PaintStyle1 or PaintStyle2 paints
 * the face. A click raises sibling kPanel controls whose ID matches and makes this the only
 * selected kTabButton among its siblings. Setting TextCtrl resizes the button and, inside a
 * TabControlEx, shifts the buttons with the following ids so they stay adjacent.
 */
namespace briderex {
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;

[Designer(typeof(kTabButtonDesigner))]
public class kTabButton : System.Windows.Forms.UserControl
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    /// <summary>
    /// Chooses the face painted for an unselected, hovered tab: Style1 goes through PaintStyle1,
    /// and any other value through PaintStyle2.
    /// </summary>
    public enum BackgroundStyles
    {
        Style1 = 0,
        Style2
    }

    /// <summary>
    /// Pairs this button with sibling kPanel controls of the same value on click. It also gives the
    /// button's place in the chain that rearrangeTabs walks, where id + 1 is the next tab.
    /// </summary>
    private int id;
    /// <summary>
    /// A 10x10 bitmap is created with every instance and released in Dispose.
    /// </summary>
    private Bitmap bmp = new Bitmap(10, 10);
    /// <summary>
    /// Switches OnPaint to the filled, bordered tab shape; it is written by the click handler or
    /// through IsSelected.
    /// </summary>
    private bool selected;
    /// <summary>
    /// True between MouseEnter and MouseLeave; it adds the hover highlights in OnPaint.
    /// </summary>
    private bool mouseOver;
    private ResourceManager rm = new ResourceManager("briderex.Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());


    /// <summary>
    /// Caption that OnPaint measures to size the control and draws centred.
    /// </summary>
    private string _Text = "kButton";
    private Color _HoverBorderColorStart = System.Drawing.Color.FromArgb(196, 172, 145);
    private Color _HoverBorderColorEnd = System.Drawing.Color.FromArgb(254, 209, 94);
    private Color _HoverOutsideColorStart1 = System.Drawing.Color.FromArgb(200, 202, 170);
    private Color _HoverOutsideColorEnd1 = System.Drawing.Color.FromArgb(199, 215, 110);
    private Color _HoverOutsideColorStart2 = System.Drawing.Color.FromArgb(196, 217, 225);
    private Color _HoverOutsideColorEnd2 = System.Drawing.Color.FromArgb(199, 215, 110);
    private Color _HoverInsideColorStart = System.Drawing.Color.FromArgb(255, 255, 189);
    private Color _HoverInsideColorEnd = System.Drawing.Color.FromArgb(255, 255, 189);
    private Color _HoverInsideColorTop = System.Drawing.Color.FromArgb(249, 235, 197);

    /// <summary>
    /// Size in pixels of the cut corners in every outline. Values of 4 or more add an extra bevel
    /// point at each corner in pointsBorderSelected, PaintStyle1 and PaintStyle2.
    /// </summary>
    private int _CornerFeather = 2;

    private Color _BorderColorInner = Color.AliceBlue;
    private Color _BorderColorOuter = System.Drawing.Color.FromArgb(141, 178, 227);


    private Color _BackgroundColorStart = System.Drawing.Color.FromArgb(235, 243, 254);
    private Color _BackgroundColorEnd = System.Drawing.Color.FromArgb(224, 233, 246);
    private BackgroundStyles _BackgroundStyle;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // The container and the bitmap are released only on an explicit Dispose, not on the
        // finalizer path where disposing is false.
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
            bmp.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        // 
        // kTabButton
        // 
        this.SuspendLayout();
        this.BackColor = Color.Transparent;
        this.Name = "kTabButton";
        this.Size = new System.Drawing.Size(11, 16);
        this.MouseEnter += new EventHandler(TabButton_MouseEnter);
        this.MouseLeave += new EventHandler(TabButton_MouseLeave);
        this.Click += new EventHandler(kTabButton_Click);
        this.ResumeLayout(false);
    }

    public kTabButton()
    {
        //
        // Constructor
        //
        this.SetStyle(ControlStyles.DoubleBuffer, true);
        // DoubleBuffer together with AllPaintingInWmPaint and UserPaint lets OnPaint draw the
        // whole control into one buffer instead of the system painting the background separately.
        this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        this.SetStyle(ControlStyles.UserPaint, true);
        // Must be set before InitializeComponent, which assigns Color.Transparent to BackColor.
        // Without this style, WinForms rejects a transparent back colour with an
        // ArgumentException.
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        InitializeComponent();
    }

    //
    // Other Functions - used for drawing
    //

    public System.Drawing.PointF[] pointsBorderSelected(int aWidth, int aHeight, int aDistance, bool areFustitza)
    {
        // Builds the open polyline of a tab outline: from the bottom-left, up, across the top and
        // down to the bottom-right, inset by aDistance. Example with CornerFeather 2, aWidth 59,
        // aHeight 22, aDistance 0 and areFustitza true: (0,22) (2,20) (2,2) (4,0) (55,0) (57,2)
        // (57,20) (59,22).
        int i = 0;
        bool end = true;
        // With a feather below 4, the extra midpoint at each corner is left out, so each corner is
        // a single diagonal.
        if (_CornerFeather < 4)
            end = false;
        // Half the feather minus the inset; it places the corner midpoints. With feather 6 and
        // inset 1 it is 2.
        int _CornerFeatherInner = _CornerFeather / 2 - aDistance;
        PointF[] vertcs;

        // Each array length equals exactly the number of points written below: 12, 8, 8 or 6. A
        // longer array would pass trailing (0,0) points to DrawLines and FillPolygon, and a
        // shorter one would throw IndexOutOfRangeException.
        if (end)
        {
            if (areFustitza)
                vertcs = new PointF[12];
            else
                vertcs = new PointF[8];
        }
        else
        {
            if (areFustitza)
                vertcs = new PointF[8];
            else
                vertcs = new PointF[6];
        }


        // The flared variant, whose bottom ends reach out to (aDistance, aHeight) and (aWidth -
        // aDistance, aHeight), shapes the selected tab. The straight variant starts directly under
        // the left corner and frames the hover state of an unselected tab.
        if (areFustitza)
        {
            vertcs[i] = new PointF(aDistance, aHeight);
            i++;
            if (end)
            {
                vertcs[i] = new PointF(_CornerFeatherInner + aDistance + 1, aHeight - _CornerFeatherInner);
                i++;
            }
            vertcs[i] = new PointF(_CornerFeather + aDistance, aHeight - _CornerFeather);
            i++;
        }
        else
        {
            vertcs[i] = new PointF(_CornerFeather + aDistance, aHeight);
            i++;
        }
        vertcs[i] = new PointF(_CornerFeather + aDistance, _CornerFeather);
        i++;
        if (end)
        {
            vertcs[i] = new PointF(_CornerFeather + _CornerFeatherInner + aDistance, _CornerFeatherInner + aDistance);
            i++;
        }
        // This point's x ignores aDistance, so the inner and outer outlines share it.
        vertcs[i] = new PointF(_CornerFeather + _CornerFeather, aDistance);
        i++;
        vertcs[i] = new PointF(aWidth - _CornerFeather - _CornerFeather, aDistance);
        i++;
        if (end)
        {
            vertcs[i] = new PointF(aWidth - _CornerFeather - _CornerFeatherInner - aDistance, _CornerFeatherInner + aDistance);
            i++;
        }
        vertcs[i] = new PointF(aWidth - _CornerFeather - aDistance, _CornerFeather);
        i++;
        // The right side mirrors the left, measured back from aWidth.
        if (areFustitza)
        {
            vertcs[i] = new PointF(aWidth - _CornerFeather - aDistance, aHeight - _CornerFeather);
            i++;
            if (end)
            {
                vertcs[i] = new PointF(aWidth - _CornerFeatherInner - aDistance - 1, aHeight - _CornerFeatherInner);
                i++;
            }
            vertcs[i] = new PointF(aWidth - aDistance, aHeight);
            i++;
        }
        else
        {
            vertcs[i] = new PointF(aWidth - _CornerFeather - aDistance, aHeight);
            i++;
        }
        return vertcs;
    }

    public System.Drawing.PointF textLocation(SizeF sizeofString)
    {
        // Centres the text horizontally. The arithmetic is in float, so Width 60 with a 40-pixel
        // string gives x = 9.5. The top offset is fixed at 4 to suit the 23-pixel height that
        // OnPaint sets.
        float actualWidth = (Width - sizeofString.Width - 1) / 2;
        PointF loc = new PointF(actualWidth, 4);
        return loc;
    }

    public System.Drawing.PointF[] pointsVerticalLeftBorder(int aWidth, int aHeight, int aDistance)
    {
        // Returns a 1-pixel-wide rectangle at x = feather + aDistance, running from feather to
        // Height - feather. The height comes from the Height property, not aHeight. A negative
        // aDistance moves the strip left and also down by the same amount: with feather 2, Height
        // 23 and aDistance -2, it spans x 0–1 and y 4–23.
        int distance = 0;
        if (aDistance < 0)
            distance = -aDistance;
        PointF[] vertcs = new PointF[4];
        // rectangle for left vertical
        vertcs[0] = new PointF(_CornerFeather + aDistance, _CornerFeather + distance);
        vertcs[1] = new PointF(_CornerFeather + aDistance, Height - _CornerFeather + distance);
        vertcs[2] = new PointF(_CornerFeather + aDistance + 1, Height - _CornerFeather + distance);
        vertcs[3] = new PointF(_CornerFeather + aDistance + 1, _CornerFeather + distance);
        return vertcs;
    }

    public System.Drawing.PointF[] pointsVerticalRightBorder(int aWidth, int aHeight, int aDistance)
    {
        // Mirror of the left strip, measured from aWidth: the strip covers x = aWidth - feather -
        // aDistance and the pixel to its left. A negative aDistance moves it right but lowers only
        // its top; the bottom stays at Height - feather.
        int distance = 0;
        if (aDistance < 0)
            distance = -aDistance;
        PointF[] vertcs = new PointF[4];
        // rectangle for right vertical
        vertcs[0] = new PointF(aWidth - _CornerFeather - aDistance, _CornerFeather + distance);
        vertcs[1] = new PointF(aWidth - _CornerFeather - aDistance, Height - _CornerFeather);
        vertcs[2] = new PointF(aWidth - _CornerFeather - aDistance - 1, Height - _CornerFeather);
        vertcs[3] = new PointF(aWidth - _CornerFeather - aDistance - 1, _CornerFeather + distance);
        return vertcs;
    }

    public PointF[] pointsHorizontalBorder(int aWidth, int aHeight, int aDistance)
    {
        // Thin quadrilateral along the top edge, covering rows aDistance to aDistance + 1, from
        // just inside the left corner to Width - feather - aDistance - 1. It reads the Width
        // property; aWidth and aHeight are not used.
        PointF[] vertcs = new PointF[4];
        // rectangle for top horizontal
        vertcs[0] = new PointF(_CornerFeather + aDistance + 1, aDistance);
        vertcs[1] = new PointF(_CornerFeather + aDistance - 1, aDistance + 1);
        vertcs[2] = new PointF(Width - _CornerFeather - aDistance - 1, aDistance + 1);
        vertcs[3] = new PointF(Width - _CornerFeather - aDistance - 1, aDistance);
        return vertcs;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        // Size is recomputed on every paint from the current text and font: the text width plus 20
        // pixels, with the height fixed at 23.
        SizeF sizeofString = e.Graphics.MeasureString(_Text, Font);
        Width = (int)sizeofString.Width + 20;
        Height = 23;

        if (selected)
        {
            // The inset-1 flared outline is filled, then stroked in the inner colour, and the
            // inset-0 outline around it is stroked in the outer colour, giving a two-line border.
            // Passing Width - 1 and Height - 1 keeps the right and bottom points inside the client
            // area.
            LinearGradientBrush buttonColorInner = new LinearGradientBrush(new System.Drawing.Rectangle(0, 0, Width, Height), _BackgroundColorStart, _BackgroundColorEnd, LinearGradientMode.Vertical);
            e.Graphics.FillPolygon(buttonColorInner, pointsBorderSelected(Width - 1, Height - 1, 1, true));
            e.Graphics.DrawLines(new System.Drawing.Pen(_BorderColorInner), pointsBorderSelected(Width - 1, Height - 1, 1, true));
            e.Graphics.DrawLines(new System.Drawing.Pen(_BorderColorOuter), pointsBorderSelected(Width - 1, Height - 1, 0, true));

            if (mouseOver)
            {
                // On hover, the outer line is redrawn in the hover colour. Strips are then filled
                // on both sides at offsets 0 (border), 1 (inside), -1 and -2 (outside), each with
                // its own pair of gradient colours.
                e.Graphics.DrawLines(new System.Drawing.Pen(_HoverBorderColorStart), pointsBorderSelected(Width - 1, Height - 1, 0, true));
                // Every strip gradient uses this rectangle, so the colours run from feather to
                // Height - feather whatever the strip's own offset.
                RectangleF outsideVertical = new RectangleF(_CornerFeather, _CornerFeather, 1, Height - _CornerFeather  - _CornerFeather);
                LinearGradientBrush verticalBorderColor = new LinearGradientBrush(outsideVertical, _HoverBorderColorStart, _HoverBorderColorEnd, LinearGradientMode.Vertical);
                e.Graphics.FillPolygon(verticalBorderColor, pointsVerticalLeftBorder(Width, Height, 0));
                LinearGradientBrush verticalInsideColor = new LinearGradientBrush(outsideVertical, _HoverInsideColorStart, _HoverInsideColorEnd, LinearGradientMode.Vertical);
                e.Graphics.FillPolygon(verticalInsideColor, pointsVerticalLeftBorder(Width, Height, 1));
                LinearGradientBrush verticalOutsideColor1 = new LinearGradientBrush(outsideVertical, _HoverOutsideColorStart1, _HoverOutsideColorEnd1, LinearGradientMode.Vertical);
                e.Graphics.FillPolygon(verticalOutsideColor1, pointsVerticalLeftBorder(Width, Height, -1));
                LinearGradientBrush verticalOutsideColor2 = new LinearGradientBrush(outsideVertical, _HoverOutsideColorStart2, _HoverOutsideColorEnd2, LinearGradientMode.Vertical);
                e.Graphics.FillPolygon(verticalOutsideColor2, pointsVerticalLeftBorder(Width, Height, -2));

                LinearGradientBrush verticalBorderColorRight = new LinearGradientBrush(outsideVertical, _HoverBorderColorStart, _HoverBorderColorEnd, LinearGradientMode.Vertical);
                e.Graphics.FillPolygon(verticalBorderColorRight, pointsVerticalRightBorder(Width, Height, 0));
                LinearGradientBrush verticalInsideColorRight = new LinearGradientBrush(outsideVertical, _HoverInsideColorStart, _HoverInsideColorEnd, LinearGradientMode.Vertical);
                e.Graphics.FillPolygon(verticalInsideColorRight, pointsVerticalRightBorder(Width, Height, 1));
                LinearGradientBrush verticalOutsideColorRight1 = new LinearGradientBrush(outsideVertical, _HoverOutsideColorStart1, _HoverOutsideColorEnd1, LinearGradientMode.Vertical);
                e.Graphics.FillPolygon(verticalOutsideColorRight1, pointsVerticalRightBorder(Width, Height, -1));
                LinearGradientBrush verticalOutsideColorRight2 = new LinearGradientBrush(outsideVertical, _HoverOutsideColorStart2, _HoverOutsideColorEnd2, LinearGradientMode.Vertical);
                e.Graphics.FillPolygon(verticalOutsideColorRight2, pointsVerticalRightBorder(Width, Height, -2));

                RectangleF horizontalTop = new RectangleF(_CornerFeather, _CornerFeather, Width - _CornerFeather  - _CornerFeather , 1);
                // Start and end colours are the same, so the two rows under the top edge, at
                // offsets 1 and 2, are filled with the single hover top colour.
                LinearGradientBrush horizontalInsideColorTop = new LinearGradientBrush(horizontalTop, _HoverInsideColorTop, _HoverInsideColorTop, LinearGradientMode.Vertical);
                e.Graphics.FillPolygon(horizontalInsideColorTop, pointsHorizontalBorder(Width, Height, 1));
                e.Graphics.FillPolygon(horizontalInsideColorTop, pointsHorizontalBorder(Width, Height, 2));
            }
            e.Graphics.DrawString(_Text, Font, new SolidBrush(this.ForeColor), textLocation(sizeofString));
        }
        else
        {
            // An unselected tab draws only its text unless hovered. When hovered, the chosen style
            // paints the face, and the straight-ended two-line outline is stroked over it.
            if (mouseOver)
            {
                if (_BackgroundStyle == BackgroundStyles.Style1)
                    PaintStyle1(e);
                else
                    PaintStyle2(e);
                e.Graphics.DrawLines(new System.Drawing.Pen(_BorderColorInner), pointsBorderSelected(Width - 1, Height - 1, 1, false));
                e.Graphics.DrawLines(new System.Drawing.Pen(_BorderColorOuter), pointsBorderSelected(Width - 1, Height - 1, 0, false));
            }
            e.Graphics.DrawString(_Text, Font, new SolidBrush(this.ForeColor), textLocation(sizeofString));
        }
    }

    /// <summary>
    /// Hidden from the Properties window, so it is assigned in code.
    /// </summary>
    [BrowsableAttribute(false)]
    public int ID
    {
        get
        {
            return id;
        }
        set
        {
            id = value;
        }
    }

    /// <summary>
    /// Fills the face as four quadrants split at Width / 2 and Height / 2, using integer division,
    /// so a 23-pixel height splits at 11. Each quadrant has a diagonal gradient between the hover
    /// top colour and BackgroundColorEnd, with the mode and colour order mirrored from quadrant to
    /// quadrant.
    /// </summary>
    private void PaintStyle1(PaintEventArgs e)
    {
        LinearGradientBrush buttonColorInner1 = new LinearGradientBrush(new RectangleF(0, 0, Width / 2, Height / 2), _HoverInsideColorTop, _BackgroundColorEnd, LinearGradientMode.ForwardDiagonal);
        bool end = true;
        if (_CornerFeather < 4)
            end = false;
        PointF[] vertcs;

        if (end)
            vertcs = new PointF[6];
        else
            vertcs = new PointF[5];
        // Top-left quadrant: its left edge starts at the feather and its top at twice the feather,
        // which cuts the corner. The two bottom quadrants run to the full height with square
        // corners.
        vertcs[0] = new PointF(_CornerFeather, _CornerFeather);
        vertcs[1] = new PointF(_CornerFeather, Height / 2);
        vertcs[2] = new PointF(Width / 2, Height / 2);
        vertcs[3] = new PointF(Width / 2, 0);
        vertcs[4] = new PointF(_CornerFeather + _CornerFeather, 0);
        if (end)
            vertcs[5] = new PointF(_CornerFeather + (_CornerFeather / 2), (_CornerFeather / 2));
        e.Graphics.FillPolygon(buttonColorInner1, vertcs);

        LinearGradientBrush buttonColorInner2 = new LinearGradientBrush(new RectangleF(0, Height / 2, Width / 2, Height / 2), _BackgroundColorEnd, _HoverInsideColorTop, LinearGradientMode.BackwardDiagonal);
        PointF[] vertcs2 = new PointF[4];
        vertcs2[0] = new PointF(_CornerFeather, Height / 2);
        vertcs2[1] = new PointF(_CornerFeather, Height);
        vertcs2[2] = new PointF(Width / 2, Height);
        vertcs2[3] = new PointF(Width / 2, Height / 2);
        e.Graphics.FillPolygon(buttonColorInner2, vertcs2);

        LinearGradientBrush buttonColorInner3 = new LinearGradientBrush(new RectangleF(Width / 2, Height / 2, Width / 2, Height / 2), _BackgroundColorEnd, _HoverInsideColorTop, LinearGradientMode.ForwardDiagonal);
        PointF[] vertcs3 = new PointF[4];
        vertcs3[0] = new PointF(Width / 2, Height / 2);
        vertcs3[1] = new PointF(Width / 2, Height);
        vertcs3[2] = new PointF(Width - _CornerFeather, Height);
        vertcs3[3] = new PointF(Width - _CornerFeather, Height / 2);
        e.Graphics.FillPolygon(buttonColorInner3, vertcs3);

        LinearGradientBrush buttonColorInner4 = new LinearGradientBrush(new RectangleF(Width / 2, 0, Width / 2, Height / 2), _HoverInsideColorTop, _BackgroundColorEnd, LinearGradientMode.BackwardDiagonal);
        PointF[] vertcs4;

        if (end)
            vertcs4 = new PointF[6];
        else
            vertcs4 = new PointF[5];
        // Top-right quadrant, mirroring the top-left one from the right edge.
        vertcs4[0] = new PointF(Width - _CornerFeather - _CornerFeather, 0);
        vertcs4[1] = new PointF(Width / 2, 0);
        vertcs4[2] = new PointF(Width / 2, Height / 2);
        vertcs4[3] = new PointF(Width - _CornerFeather, Height / 2);
        vertcs4[4] = new PointF(Width - _CornerFeather, _CornerFeather);
        if (end)
            vertcs4[5] = new PointF(Width - _CornerFeather - (_CornerFeather / 2), (_CornerFeather / 2));
        e.Graphics.FillPolygon(buttonColorInner4, vertcs4);
    }

    /// <summary>
    /// Paints one band across the top half and two lower quadrants. _BackgroundColorEnd is swapped
    /// for a zero-alpha copy of the hover top colour while painting, so the lower quadrants fade
    /// diagonally between transparent and the hover colour. Both fields are restored at the end, so
    /// the property values are unchanged afterwards.
    /// </summary>
    private void PaintStyle2(PaintEventArgs e)
    {
        Color tmp = _BackgroundColorEnd;
        Color tmp2 = _HoverInsideColorTop;
        _BackgroundColorEnd = Color.FromArgb(0, _HoverInsideColorTop);
        // Both ends of this gradient have zero alpha.
        LinearGradientBrush buttonColorInner1 = new LinearGradientBrush(new RectangleF(0, 0, Width / 2, Height / 2), Color.Transparent, _BackgroundColorEnd, LinearGradientMode.Vertical);
        bool end = true;
        if (_CornerFeather < 4)
            end = false;
        PointF[] vertcs;
        int i = 0;
        // 8 points with bevel midpoints at both top corners, 6 without. The band runs down the
        // left side to mid height, across, up the right side and back along the top.
        if (end)
            vertcs = new PointF[8];
        else
            vertcs = new PointF[6];
        vertcs[i] = new PointF(_CornerFeather, _CornerFeather);
        i++;
        vertcs[i] = new PointF(_CornerFeather, Height / 2);
        i++;
        vertcs[i] = new PointF(Width - _CornerFeather, Height / 2);
        i++;
        vertcs[i] = new PointF(Width - _CornerFeather, _CornerFeather);
        i++;
        if (end)
        {
            vertcs[i] = new PointF(Width - _CornerFeather - (_CornerFeather / 2), (_CornerFeather / 2));
            i++;
        }
        vertcs[i] = new PointF(Width - _CornerFeather - _CornerFeather, 0);
        i++;
        vertcs[i] = new PointF(_CornerFeather + _CornerFeather, 0);
        i++;
        if (end)
        {
            vertcs[i] = new PointF(_CornerFeather + (_CornerFeather / 2), (_CornerFeather / 2));
            i++;
        }
        e.Graphics.FillPolygon(buttonColorInner1, vertcs);

        LinearGradientBrush buttonColorInner2 = new LinearGradientBrush(new RectangleF(0, Height / 2, Width / 2, Height / 2), _BackgroundColorEnd, _HoverInsideColorTop, LinearGradientMode.ForwardDiagonal);
        PointF[] vertcs2 = new PointF[4];
        vertcs2[0] = new PointF(_CornerFeather, Height / 2);
        vertcs2[1] = new PointF(_CornerFeather, Height);
        vertcs2[2] = new PointF(Width / 2, Height);
        vertcs2[3] = new PointF(Width / 2, Height / 2);
        e.Graphics.FillPolygon(buttonColorInner2, vertcs2);

        LinearGradientBrush buttonColorInner3 = new LinearGradientBrush(new RectangleF(Width / 2, Height / 2, Width / 2, Height / 2), _BackgroundColorEnd, _HoverInsideColorTop, LinearGradientMode.BackwardDiagonal);
        PointF[] vertcs3 = new PointF[4];
        vertcs3[0] = new PointF(Width / 2, Height / 2);
        vertcs3[1] = new PointF(Width / 2, Height);
        vertcs3[2] = new PointF(Width - _CornerFeather, Height);
        vertcs3[3] = new PointF(Width - _CornerFeather, Height / 2);
        e.Graphics.FillPolygon(buttonColorInner3, vertcs3);

        // Restores the saved colours, so later paints and the public properties see the configured
        // values again.
        _BackgroundColorEnd = tmp;
        _HoverInsideColorTop = tmp2;
    }

     
    private void TabButton_MouseEnter(object sender, EventArgs e)
    {
        // Refresh repaints synchronously, so the hover look appears at once.
        this.Cursor = Cursors.Hand;
        mouseOver = true;
        Refresh();
    }

    private void TabButton_MouseLeave(object sender, EventArgs e)
    {
        this.Cursor = Cursors.Default;
        mouseOver = false;
        Refresh();
    }


    private void kTabButton_Click(object sender, EventArgs e)
    {
        // bring panels in front first
        for (int i = 0; i < Parent.Controls.Count; i++)
        {
            // Parent is read without a null check, so the button must be inside a container before
            // it is clicked.
            kPanel pan = Parent.Controls[i] as kPanel;
            if (pan != null)
                if (pan.ID == ID)
                    pan.BringToFront();
        }
        // Every sibling tab, this one included, is cleared and repainted first. Selecting this one
        // afterwards leaves it as the only selected tab.
        for (int i = 0; i < Parent.Controls.Count; i++)
        {
            kTabButton tabButton = Parent.Controls[i] as kTabButton;
            if (tabButton != null)
            {
                tabButton.IsSelected = false;
                tabButton.Refresh();
            }
        }

        IsSelected = true;
        Refresh();
    }

    // all the following properties are displayed within the Properties Window
    [Category("briderex")]
    [DefaultValue(typeof(Color), "196, 172, 145")]
    public Color HoverBorderColorStart
    {
        get
        {
            return _HoverBorderColorStart;
        }
        set
        {
            // Colour and feather setters only store the value, and the change shows on the next
            // repaint. BackgroundStyle differs, as it refreshes at once.
            _HoverBorderColorStart = value;
        }
    }

    [Category("briderex")]
    [DefaultValue(typeof(Color), "254, 209, 94")]
    public Color HoverBorderColorEnd
    {
        get
        {
            return _HoverBorderColorEnd;
        }
        set
        {
            _HoverBorderColorEnd = value;
        }
    }

    [Category("briderex")]
    [DefaultValue(2)]
    public int CornerFeather
    {
        get
        {
            return _CornerFeather;
        }
        set
        {
            // There is no range check; values below 4 drop the bevel midpoints.
            _CornerFeather = value;
        }
    }

    [Category("briderex")]
    [DefaultValue(typeof(Color), "AliceBlue")]
    public Color BorderColorInner
    {
        get
        {
            return _BorderColorInner;
        }
        set
        {
            _BorderColorInner = value;
        }
    }

    [Category("briderex")]
    [DefaultValue(typeof(Color), "141, 178, 227")]
    public Color BorderColorOuter
    {
        get
        {
            return _BorderColorOuter;
        }
        set
        {
            _BorderColorOuter = value;
        }
    }

    [Category("briderex")]
    [DefaultValue(typeof(Color), "235, 243, 254")]
    public Color BackgroundColorStart
    {
        get
        {
            return _BackgroundColorStart;
        }
        set
        {
            _BackgroundColorStart = value;
        }
    }

    [Category("briderex")]
    [DefaultValue(typeof(Color), "224, 233, 246")]
    public Color BackgroundColorEnd
    {
        get
        {
            return _BackgroundColorEnd;
        }
        set
        {
            _BackgroundColorEnd = value;
        }
    }

    [Category("briderex")]
    [Description("Specifies the image that will be drawn for each font")]
    public bool IsSelected
    {
        get
        {
            return selected;
        }
        set
        {
            // Does not repaint; the click handler calls Refresh after setting it.
            selected = value;
        }
    }

    [Category("briderex")]
    public string TextCtrl
    {
        get
        {
            return _Text;
        }
        set
        {
            // Sizing repeats OnPaint's formula, so the new width is known before the neighbouring
            // tabs are moved.
            _Text = value;
            SizeF sizeofString;
            using (Graphics graphics = this.CreateGraphics())
                sizeofString = graphics.MeasureString(_Text, Font);
            Width = (int)sizeofString.Width + 20;
            Height = 23;
            this.Refresh();
            // The tabs after this one are shifted only inside a TabControlEx, using this button's
            // id, left edge and new width.
            TabControlEx tabEx = Parent as TabControlEx;
            if (tabEx != null)
                this.rearrangeTabs(tabEx, id, this.Location.X, this.Width);
        }
    }

    protected override void WndProc(ref Message m)
    {
        // 0x0100 is the Win32 key-down message, whose WParam holds the virtual-key code compared
        // against Keys.Delete.
        const int WM_KEYDOWN = 0x0100;
        // A key-down message of the Delete key is consumed here and never reaches the base
        // handler. All other messages pass through.
        if (m.Msg == WM_KEYDOWN && (int)m.WParam == (int)Keys.Delete)
        {
            Console.WriteLine("ffs");
            return;
        }

        base.WndProc(ref m);
    }



    public void rearrangeTabs(TabControlEx tabEx, int ID, int X, int Width)
    {
        // Lays out the chain of tabs whose ids follow ID consecutively, placing each at the right
        // edge of the previous one and keeping its Y. Each pass scans all the controls; a match
        // moves that button, advances ID, X and Width to it, and requests another pass. Example:
        // tab 3 at X 0 with width 50 and tab 4 with width 40 put tab 4 at 50 and tab 5 at 90.
        bool finish = true;
        do
        {
            finish = true;
            // loop through the controls, theres a better way - should be better coding!
            for (int i = 0; i < tabEx.Controls.Count; i++)
            {
                kTabButton tabButton = tabEx.Controls[i] as kTabButton;
                if (tabButton != null)
                {
                    // first check all buttons, id + 1 must be = the new buttons
                    if (tabButton.id == ID + 1)
                    {
                        // the next button should be positions after this one !!!!!
                        tabButton.Location = new Point(X + Width, tabButton.Location.Y);
                        // ID only grows and the controls are finite, so the loop ends once no
                        // button has the next id. If two buttons share an id, only the first found
                        // is moved.
                        ID++;
                        X = tabButton.Location.X;
                        Width = tabButton.Width;
                        finish = false;
                    }
                }
            } // check all buttons !!!!
        } while (!finish);
    }

    [Category("briderex")]
    [DefaultValue(BackgroundStyles.Style1)]
    public BackgroundStyles BackgroundStyle
    {
        get
        {
            return _BackgroundStyle;
        }
        set
        {
            // Repaints immediately, unlike the other settable properties.
            _BackgroundStyle = value;
            this.Refresh();
        }
    }
}
}
