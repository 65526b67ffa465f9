/*
 * A custom container control that lines up kTabButton children side by side as tabs and pairs each
 * one with the kPanel child that has the same ID. A picture box and a label are docked at the top
 * of it. InitLayout positions the buttons by ID, selects ID 0 and gives each panel its button's
 * horizontal span. The picture-related properties move every button vertically when the picture
 * changes. A designer for kTabButton selects a button and brings its panel forward when a drag
 * starts in the designer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace briderex
{
  #region CONTROL CLASS

  [Designer(typeof(briderex.DirectoryTreeDesigner))]
  public class TabControlEx : Control
  {
    /// <summary>
    /// Backing field for ShowPicture; while it is false, the Sizemode setter ignores new values.
    /// </summary>
    private bool showPicture=  true;

    public PictureBox pictureBox = new PictureBox();
    public Label label1 = new Label();
    /// <summary>
    /// c'tor
    /// </summary>
    public TabControlEx()
    {

      // Double buffering with all painting done in WM_PAINT reduces flicker, and
      // SupportsTransparentBackColor allows the transparent BackColor used by the children.
      SetStyle(ControlStyles.DoubleBuffer, true);
      SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      SetStyle(ControlStyles.UserPaint, true);
      SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      

      label1.AutoSize = false;
      label1.BackColor = Color.Transparent;
      label1.Dock = DockStyle.Top;

      pictureBox.Location = new System.Drawing.Point(0, 0);
      pictureBox.Name = "pictureBox";
      pictureBox.Size = new System.Drawing.Size(200, 30);
      pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
      pictureBox.TabIndex = 2;
      pictureBox.Dock = DockStyle.Top;
      pictureBox.BackColor = Color.Transparent;
      this.Controls.Add(pictureBox);
      this.Controls.Add(label1);
    }

    
    /// <summary>
    /// Per-ID record of a button's inclusive horizontal span and position, stored in an array
    /// indexed by button or panel ID, so every ID must lie between 0 and Controls.Count minus 1.
    /// </summary>
    private struct panel_lineStart
    {
      public int GBegin;
      public int GEnd;
      public int width;
      public int locationX;
      public int locationY;
    }

    /// <summary>
    /// Raises each kPanel child in the z-order so panels are drawn over the picture box, the label
    /// and the buttons.
    /// </summary>
    public void BringAllToFront()
    {
      for (int i = 0; i < Controls.Count; i++)
      {
        kPanel panel = Controls[i] as kPanel;
        if (panel != null)
        {
          panel.BringToFront();
        }
      }
    }

    /// <summary>
    /// Runs three passes over the children: record button slots, place the buttons left to right by
    /// ID, then hand each panel its button's span.
    /// </summary>
    protected override void InitLayout()
    {
      base.InitLayout();

      label1.MaximumSize = new Size(30, 23);
      BringAllToFront();
      if (Controls.Count % 2 != 0) { Console.WriteLine("fdsa"); } // DEBUGZWECKE

      panel_lineStart[] lineStarts = new panel_lineStart[Controls.Count];
      for (int i = 0; i < Controls.Count; i++)
      {
        kTabButton button = Controls[i] as kTabButton;

        if (button != null)
        {
          // Every button is deselected and restyled first, so that afterwards only the ID 0 button
          // is selected.
          button.IsSelected = false;
          button.BackgroundStyle = kTabButton.BackgroundStyles.Style2;
          // The slot is chosen by the button's ID, not by its position in Controls.
          lineStarts[button.ID].GBegin = button.Location.X;
          // GEnd is inclusive; a button at x=0 with width 80 gets GEnd 79.
          lineStarts[button.ID].GEnd = button.Location.X + button.Width - 1;
          
          lineStarts[button.ID].width = button.Width;
          lineStarts[button.ID].locationX = button.Location.X;
          lineStarts[button.ID].locationY = button.Location.Y;

          if (button.ID == 0)
          {
            button.IsSelected =true;
          }
        }
      }

      // Second pass places each button after the one with the next lower ID, so ID n ends at the
      // right edge of ID n-1. This relies on the first pass having stored every slot's width, and
      // on the buttons coming in ID order, so each moved button's slot is updated for the next.
      for (int i = 0; i < Controls.Count; i++)
      {
        kTabButton button = Controls[i] as kTabButton;

        if (button != null)
        {

          if (button.ID != 0)
          {
            // Reads the left neighbour's slot as updated in this pass. Example: ID 0 at x=0,
            // width 80, puts ID 1 at x=80.
            button.Location = new Point(lineStarts[(button.ID - 1 )].locationX +
              lineStarts[(button.ID - 1)].width,
                lineStarts[(button.ID - 1)].locationY);
            lineStarts[button.ID].locationX = button.Location.X;
            lineStarts[button.ID].locationY = button.Location.Y;
          }
          // The span is recorded again here because the button may have just been moved.
          lineStarts[button.ID].GBegin = button.Location.X;
          lineStarts[button.ID].GEnd = button.Location.X + button.Width - 1;
        }
      }

      for (int i = 0; i < Controls.Count; i++)
      {
        kPanel panel = Controls[i] as kPanel;

        if (panel != null)
        {
          if (panel.ID == 0)
          {
            panel.BringToFront();
          }
          // A panel takes the span of the button with the same ID; a panel whose ID has no button
          // keeps zeros from the array.
          panel.ButtonLeft = lineStarts[panel.ID].GBegin;
          panel.ButtonRight = lineStarts[panel.ID].GEnd;
          // Every panel is placed at the left edge, level with the label's top.
          panel.Location = new Point(0, label1.Location.Y);
        }
      }
    }

    /// <summary>
    /// The setter applies the mode only while ShowPicture is true, restacks the children and then
    /// drops each button to one pixel below the picture box.
    /// </summary>
    [Category("XXXX")]
    public PictureBoxSizeMode Sizemode
    {
      get
      {
        return pictureBox.SizeMode;
      }
      set
      {
        if(showPicture)
        {
          pictureBox.SizeMode = value;
          pictureBox.BringToFront();
          label1.BringToFront();
          BringAllToFront();
          pictureBox.Show();

          for (int i = Controls.Count, j = 0; j < i; j++)
          {
            kTabButton ktab = Controls[j] as kTabButton;
            if (ktab != null)
            {
              // Example: a picture box 30 pixels high puts each button at Y=31.
              ktab.Location = new Point(ktab.Location.X, pictureBox.Height+1);
            }
          }
          Refresh();
        }
      }
    }

    [Category("XXXX")]
    public Image PictureBoxImage
    {
      get
      {
        return pictureBox.Image;
      }
      set
      {
        // After a new image is set, the buttons are placed one pixel below the label's top rather
        // than below the picture box.
        pictureBox.Image = value;
        
        for (int i = Controls.Count, j = 0; j < i; j++)
        {
          kTabButton ktab = Controls[j] as kTabButton;
          if (ktab != null)
          {
            ktab.Location = new Point(ktab.Location.X, label1.Location.Y + 1);
          }
        }
        Refresh();
      }
    }
    /// <summary>
    /// when set to true the pictureBox is displayed
    /// </summary>
    [Description("when set to true the pictureBox is displayed")]
    [Category("XXXX")]
    public bool ShowPicture
    {

      get
      {
        return showPicture;
      }
      set
      {
        // The old value is compared with the new one, so setting the current value again moves
        // nothing.
        bool old = showPicture;
        showPicture = value;
        if (old != showPicture)
        {
          if (!showPicture)
          {

            for (int i = Controls.Count, j = 0; j < i; j++)
            {
              kTabButton ktab = Controls[j] as kTabButton;
              if (ktab != null)
              {
                // With the picture hidden, the buttons move up to Y=1.
                ktab.Location = new Point(ktab.Location.X, 1);
              }
            }
            pictureBox.Hide();
            Refresh();
            return;
          }
          pictureBox.Show();
          for (int i = Controls.Count, j = 0; j < i; j++)
          {
            kTabButton ktab = Controls[j] as kTabButton;
            if (ktab != null)
            {
              ktab.Location = new Point(ktab.Location.X, label1.Location.Y+1);

            }
          }
          Refresh();
        }
      }
    }


  }
  #endregion
  #region DISPLAY CLASS
  /// <summary>
  /// Designer for kTabButton; its methods expect the button to have a parent control.
  /// </summary>
  public class kTabButtonDesigner : ControlDesigner
  {
    kTabButton ktab;
    kTabButtonDesigner()
    {
    }

    public override void Initialize(System.ComponentModel.IComponent component)
    {


      base.Initialize(component);

    }


    protected override void OnMouseDragBegin(int x, int y)
    {
      ktab = (kTabButton)Control;

      // Brings forward the panel whose ID matches the dragged button.
      for (int i = 0; i < ktab.Parent.Controls.Count; i++)
      {
        kPanel panel = ktab.Parent.Controls[i] as kPanel;
        if (panel != null && panel.ID == ktab.ID)
        {
          panel.BringToFront();
        }
      }

      // Clears the selection on every sibling button before selecting this one, so only one button
      // stays selected.
      for (int i = 0; i < ktab.Parent.Controls.Count; i++)
      {
        kTabButton button = ktab.Parent.Controls[i] as kTabButton;
        if (button != null)
        {
          button.IsSelected = false;
        }
      }
      ktab.IsSelected = true;
      // The parent is refreshed so that the new selection and panel order are repainted.
      ktab.Parent.Refresh();
    }

    protected override void WndProc(ref Message m)
    {
      const int WM_KEYDOWN = 0x100;
      // A Delete key-down is swallowed so the designer does not remove the button.
      if (m.Msg == WM_KEYDOWN && (int)m.WParam == (int)Keys.Delete)
      {
        return;
      }
      base.WndProc(ref m);
    }
  }


  #endregion
}
