/*
 * Draws a custom progress bar as an item on a ToolStrip or StatusStrip. It paints a rounded
 * outline, a vertical gradient background, a filled part in proportion to Value within Min..Max,
 * and a white highlight that sweeps across the filled part. Two timers drive the sweep: timer2
 * waits one second, then hands over to timer1, which moves fTick every 20 ms and repaints the
 * filled strip until the sweep passes its end, then hands back to timer2. Background and border
 * colors come from VisualStyle while UseVisualStyle is true, and from this item's own color
 * properties otherwise. Under Mono the pause timer is switched off at construction and the
 * highlight is never drawn.
 */
using ValdaRo.Controls.Metods;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Drawing2D;
using ValdaRo.Controls.Styles;
using ValdaRo.Controls.STD;

namespace ValdaRo.Controls.Menu
{
  [ToolboxItem(false)]
  [DesignTimeVisible(false)]
  [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip | ToolStripItemDesignerAvailability.StatusStrip)]
  [DefaultProperty("Value")]
  public class SoldarenToolStripProgressBar : ToolStripItem, IVisualStyle
  {
    /// <summary>
    /// Color source used while fUseVisualStyle is true. The constructor sets it, and the
    /// VisualStyle setter ignores null, so OnPaint can read from it without a check.
    /// </summary>
    private VisualStyleBase fColorScheme;
    private int fMax;
    private int fMin;
    private int fStep;
    private int fValue;
    /// <summary>
    /// Horizontal pixel position of the sweep highlight's centre. It starts at 0, is advanced by
    /// timer1_Tick and can go negative after a reset.
    /// </summary>
    private int fTick;
    private BrogressBarColor fBarColor;
    /// <summary>
    /// Fill color of the bar. Only the constructor and the BarColor setter write it, so it always
    /// follows BarColor's mapping.
    /// </summary>
    private Color fColor;
    private Color fBorderColor;
    private Color fGradientBegin;
    private Color fGradientEnd;
    private bool fUseVisualStyle;
    private IContainer components;
    /// <summary>
    /// Animation timer (20 ms). It stays off until timer2 fires.
    /// </summary>
    private Timer timer1;
    /// <summary>
    /// Pause timer (1000 ms). It is enabled at creation, so the first cycle starts with a
    /// one-second wait.
    /// </summary>
    private Timer timer2;

    public SoldarenToolStripProgressBar()
    {
      // Must run first because it creates the timers that the Mono check below switches off.
      this.InitializeComponent();
      this.fColorScheme = new VS2010VisualStyle();
      this.fMax = 100;
      this.fStep = 10;
      this.fBarColor = BrogressBarColor.Green;
      this.fColor = Color.FromArgb(0, 180, 0);
      this.fBorderColor = Color.FromArgb(150, 150, 150);
      this.fGradientBegin = Color.FromArgb(250, 250, 250);
      this.fGradientEnd = Color.FromArgb(180, 180, 180);
      this.fUseVisualStyle = true;
      // With timer2 off, timer1 is never started, so no sweep runs under Mono.
      if (NativeMetods.RunWithMono())
        this.timer2.Enabled = false;
      // AutoSize is turned off so the fixed 80x16 size below is kept.
      this.AutoSize = false;
      this.Size = new Size(80, 16);
      this.Margin = new Padding(0, 3, 0, 3);
    }

    [DefaultValue(true)]
    public bool UseVisualStyle
    {
      get
      {
        return this.fUseVisualStyle;
      }
      set
      {
        if (this.fUseVisualStyle == value)
          return;
        this.fUseVisualStyle = value;
        this.Invalidate();
      }
    }

    public Color BorderColor
    {
      get
      {
        return this.fBorderColor;
      }
      set
      {
        if (this.fBorderColor == value)
          return;
        this.fBorderColor = value;
        this.Invalidate();
      }
    }

    public Color GradientBegin
    {
      get
      {
        return this.fGradientBegin;
      }
      set
      {
        if (this.fGradientBegin == value)
          return;
        this.fGradientBegin = value;
        this.Invalidate();
      }
    }

    public Color GradientEnd
    {
      get
      {
        return this.fGradientEnd;
      }
      set
      {
        if (this.fGradientEnd == value)
          return;
        this.fGradientEnd = value;
        this.Invalidate();
      }
    }

    [DefaultValue(BrogressBarColor.Green)]
    public BrogressBarColor BarColor
    {
      get
      {
        return this.fBarColor;
      }
      set
      {
        if (this.fBarColor == value)
          return;
        this.fBarColor = value;
        // Maps each listed color to its RGB fill. Any enum value not listed here leaves fColor
        // unchanged but still repaints.
        switch (this.fBarColor)
        {
          case BrogressBarColor.Green:
            this.fColor = Color.FromArgb(0, 180, 0);
            break;
          case BrogressBarColor.Red:
            this.fColor = Color.FromArgb(220, 0, 0);
            break;
          case BrogressBarColor.Yellow:
            this.fColor = Color.FromArgb(220, 220, 0);
            break;
        }
        this.Invalidate();
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual VisualStyleBase VisualStyle
    {
      get
      {
        return this.fColorScheme;
      }
      set
      {
        // A null value is ignored, which keeps OnPaint's dereference of VisualStyle valid.
        if (value == null)
          return;
        this.fColorScheme = value;
        this.Invalidate();
      }
    }

    [RefreshProperties(RefreshProperties.Repaint)]
    [DefaultValue(100)]
    public int Max
    {
      get
      {
        return this.fMax;
      }
      set
      {
        // A value not greater than Min is ignored, so Max - Min stays positive for the ratio in
        // OnPaint and timer1_Tick. To move the range upward, set Max first. For example, going
        // from 0..100 to 200..300 works as Max=300 and then Min=200; setting Min=200 first is
        // rejected because 200 >= 100.
        if (this.fMax == value || value <= this.fMin)
          return;
        this.fMax = value;
        this.Invalidate();
      }
    }

    [DefaultValue(0)]
    [RefreshProperties(RefreshProperties.Repaint)]
    public int Min
    {
      get
      {
        return this.fMin;
      }
      set
      {
        // A value not below Max is ignored, which keeps the same Max > Min rule as the Max setter.
        if (this.fMin == value || value >= this.fMax)
          return;
        this.fMin = value;
        this.Invalidate();
      }
    }

    [DefaultValue(10)]
    public int Step
    {
      get
      {
        return this.fStep;
      }
      set
      {
        if (this.fStep == value)
          return;
        this.fStep = value;
        this.Invalidate();
      }
    }

    [Bindable(true)]
    [DefaultValue(0)]
    public int Value
    {
      get
      {
        return this.fValue;
      }
      set
      {
        // Rejects values outside Min..Max and any change smaller than Step. With Value 30 and Step
        // 10, 35 and 21 are rejected, while 40 and 20 are accepted. ValueChanged fires only for an
        // accepted change, after the repaint request.
        if (this.fValue == value || value > this.fMax || value < this.fMin || value < this.fValue + this.fStep && value > this.fValue - this.fStep)
          return;
        this.fValue = value;
        this.Invalidate();
        this.OnValueChanged(EventArgs.Empty);
      }
    }

    public event EventHandler ValueChanged;

    protected void OnValueChanged(EventArgs e)
    {
      // With no subscribers, raising the event does nothing.
      if (this.ValueChanged == null)
        return;
      this.ValueChanged(this, e);
    }

    /// <summary>
    /// The auto-properties in this block (Padding, BackColor, DisplayStyle and the rest) hide the
    /// inherited members with their own backing fields. A value set through this type is stored
    /// here and never reaches the base ToolStripItem. The overriding members further down still
    /// forward to base.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Padding Padding
    {
      get;
      set;
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public Color BackColor
    {
      get;
      set;
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override Image BackgroundImage
    {
      get
      {
        return base.BackgroundImage;
      }
      set
      {
        base.BackgroundImage = value;
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool AutoSize
    {
      get
      {
        return base.AutoSize;
      }
      set
      {
        base.AutoSize = value;
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override ImageLayout BackgroundImageLayout
    {
      get
      {
        return base.BackgroundImageLayout;
      }
      set
      {
        base.BackgroundImageLayout = value;
      }
    }

    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public override string Text
    {
      get
      {
        return base.Text;
      }
      set
      {
        base.Text = value;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public ToolStripItemDisplayStyle DisplayStyle
    {
      get;
      set;
    }

    [DefaultValue(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public bool DoubleClickEnabled
    {
      get;
      set;
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override Image Image
    {
      get
      {
        return base.Image;
      }
      set
      {
        base.Image = value;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public ContentAlignment ImageAlign
    {
      get;
      set;
    }

    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public ToolStripItemImageScaling ImageScaling
    {
      get;
      set;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Color ImageTransparentColor
    {
      get;
      set;
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override RightToLeft RightToLeft
    {
      get
      {
        return base.RightToLeft;
      }
      set
      {
        base.RightToLeft = value;
      }
    }

    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool RightToLeftAutoMirrorImage
    {
      get;
      set;
    }

    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public override ContentAlignment TextAlign
    {
      get
      {
        return base.TextAlign;
      }
      set
      {
        base.TextAlign = value;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public override ToolStripTextDirection TextDirection
    {
      get
      {
        return base.TextDirection;
      }
      set
      {
        base.TextDirection = value;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TextImageRelation TextImageRelation
    {
      get;
      set;
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public Font Font
    {
      get
      {
        return base.Font;
      }
      set
      {
        base.Font = value;
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public Color ForeColor
    {
      get;
      set;
    }

    /// <summary>
    /// These events hide the inherited ones. Handlers attached through this type go into the new
    /// event fields, not the base item's events.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public event KeyEventHandler KeyDown;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public event KeyPressEventHandler KeyPress;

    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public event KeyEventHandler KeyUp;

    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public event EventHandler LocationChanged;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public event EventHandler OwnerChanged;

    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public event EventHandler RightToLeftLayoutChanged;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public event EventHandler TextChanged;

    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public event EventHandler Validated;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public event CancelEventHandler Validating;

    protected override void OnPaint(PaintEventArgs e)
    {
      Rectangle rectangle1 = new Rectangle(0, 0, this.Width, this.Height);
      using (SolidBrush solidBrush = new SolidBrush(Color.Transparent))
        e.Graphics.FillRectangle(solidBrush, rectangle1);
      e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
      using (GraphicsPath path = new GraphicsPath())
      {
        // The rectangle is shrunk by one pixel so the outline stroke stays inside the item's
        // bounds.
        rectangle1 = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
        GraphicMetods.DrawRoundRect(path, rectangle1, 3);
        Color color1 = this.fUseVisualStyle ? this.VisualStyle.ProgressBarGradientBegin : this.fGradientBegin;
        Color color2 = this.fUseVisualStyle ? this.VisualStyle.ProgressBarGradientEnd : this.fGradientEnd;
        using (LinearGradientBrush gradientBrush = new LinearGradientBrush(rectangle1, color1, color2, LinearGradientMode.Vertical))
        {
          // Blend factors give the fraction of the end color at each height. They rise to 0.9 at
          // 80% of the height and fall back to 0.4 at the bottom, which makes a shaded band rather
          // than a linear ramp.
          gradientBrush.Blend = new Blend()
          {
            Factors = new float[6]
            {
              0.1f,
              0.2f,
              0.4f,
              0.8f,
              0.9f,
              0.4f
            },
            Positions = new float[6]
            {
              0.0f,
              0.2f,
              0.4f,
              0.6f,
              0.8f,
              1f
            }
          };
          e.Graphics.FillPath(gradientBrush, path);
        }
        // The filled part is drawn only while the raw Value is above 1.
        if (this.fValue > 1)
        {
          // Worked example: Min 0, Max 100, Value 40 and Width 80. The ratio is 0.4, and the fill
          // width is (int)(79 * 0.4) = 31.
          float num = (float) (this.fValue - this.fMin) / (this.fMax - this.fMin);
          rectangle1.Width = (int) (rectangle1.Width * (double) num);
          path.Reset();
          GraphicMetods.DrawRoundRect(path, rectangle1, 2);
          // A LinearGradientBrush can't be built on a zero-width rectangle, so a tiny ratio skips
          // the fill. This condition guards only the using block that follows.
          if (rectangle1.Width > 0)
          using (LinearGradientBrush gradientBrush = new LinearGradientBrush(rectangle1, Color.White, this.fColor, LinearGradientMode.Vertical))
          {
            gradientBrush.Blend = new Blend()
            {
              Factors = new float[6]
              {
                0.1f,
                0.2f,
                0.4f,
                0.8f,
                0.9f,
                0.4f
              },
              Positions = new float[6]
              {
                0.0f,
                0.2f,
                0.4f,
                0.6f,
                0.8f,
                1f
              }
            };
            e.Graphics.FillPath(gradientBrush, path);
          }
          // The highlight is a PathGradientBrush over the fill path. It is centred at fTick and
          // mid-height, with semi-opaque white fading to transparent at the edges.
          if (!NativeMetods.RunWithMono() && rectangle1.Width > 0)
          {
            using (PathGradientBrush pathGradientBrush = new PathGradientBrush(path))
            {
              pathGradientBrush.SurroundColors = new Color[1]
              {
                Color.Transparent
              };
              pathGradientBrush.CenterColor = Color.FromArgb(200, byte.MaxValue, byte.MaxValue, byte.MaxValue);
              pathGradientBrush.CenterPoint = new Point(this.fTick, this.Height / 2);
              // FocusScales squeezes the centre color horizontally to 10% of the path, giving a
              // narrow vertical glint.
              pathGradientBrush.FocusScales = new PointF(0.1f, 1f);
              // In a path gradient, position 0 is the boundary and 1 is the centre. Factors stay
              // at 0 (transparent) up to 70% of the way in, so only the region near the centre
              // lights up.
              pathGradientBrush.Blend = new Blend()
              {
                Factors = new float[10]
                {
                  0.0f,
                  0.0f,
                  0.0f,
                  0.0f,
                  0.0f,
                  0.0f,
                  0.0f,
                  0.0f,
                  0.4f,
                  0.8f
                },
                Positions = new float[10]
                {
                  0.0f,
                  0.1f,
                  0.2f,
                  0.3f,
                  0.4f,
                  0.5f,
                  0.6f,
                  0.7f,
                  0.8f,
                  1f
                }
              };
              e.Graphics.FillPath(pathGradientBrush, path);
            }
          }
        }
        // The border is drawn last, over the fill. The rectangle is rebuilt because rectangle1's
        // width was reduced for the fill.
        using (Pen pen = new Pen(this.fUseVisualStyle ? this.VisualStyle.ProgressBarBorder : this.fBorderColor))
        {
          path.Reset();
          rectangle1 = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
          GraphicMetods.DrawRoundRect(path, rectangle1, 2);
          e.Graphics.DrawPath(pen, path);
        }
      }
    }

    private void timer2_Tick(object sender, EventArgs e)
    {
      // Hands over to the animation timer and stops itself, so only one of the two timers runs at
      // a time.
      this.timer1.Enabled = true;
      this.timer2.Enabled = false;
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
      // num2 is the filled width in pixels, measured against the full Width rather than Width - 1.
      // The division is safe because Max is always greater than Min.
      float num1 = (float) (this.fValue - this.fMin) / (this.fMax - this.fMin);
      int num2 = (int) (this.Width * (double) num1);
      // The sweep ends once the highlight has gone twice the filled width. The cycle then pauses
      // again and the highlight restarts left of the bar, at -num2.
      if (this.fTick >= num2 * 2)
      {
        this.timer1.Enabled = false;
        this.timer2.Enabled = true;
        this.fTick = -num2;
      }
      // Only the filled strip, inset by one pixel, is repainted on each tick.
      this.Invalidate(new Rectangle(1, 1, num2, this.Height - 2));
      // The step also applies right after a reset. Worked example: Min 0, Max 100, Value 40 and
      // Width 80 give num2 = 32 and a step of 40 - 40 + 5 + 0 = 5 px. The restart point is
      // therefore -27, and a full sweep takes about 19 ticks (roughly 0.4 s).
      this.fTick += this.fValue - (int) ((double) num1 * 100.0) + 5 + this.Width / 100;
    }

    protected override void Dispose(bool disposing)
    {
      // Both timers were created with the components container, so disposing it disposes them and
      // stops their ticks.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the container-owned timers and wires their Tick handlers.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.timer1 = new Timer(this.components);
      this.timer2 = new Timer(this.components);
      this.timer1.Tick += new EventHandler(this.timer1_Tick);
      this.timer1.Interval = 20;
      this.timer2.Enabled = true;
      this.timer2.Interval = 1000;
      this.timer2.Tick += new EventHandler(this.timer2_Tick);
    }
  }
}
