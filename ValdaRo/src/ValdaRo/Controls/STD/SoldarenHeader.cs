using ValdaRo.Controls.Metods;
namespace ValdaRo.Controls.STD
{
    using System.ComponentModel;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.Drawing;
    using ValdaRo.Properties;
    using System;

    /// <summary>
    /// Represents the header bar to decorate a form, panel or any other parent container.
    /// </summary>
    [ToolboxItem(false)]
    [DesignTimeVisible(false)]
    public class SoldarenHeader : SoldarenPanel
    {
        private Color fDeactiveGradientBegin;
        private Color fDeactiveGradientEnd;
        private Color fDeactiveForeColor;
        private Color fDeactiveBackColor;
        private Image fImage;
        private bool fAutoSize;
        private HeaderType fHeaderType;
        private bool fAllowImage;
        private SoldarenHeaderButton fClosseButton;
        private IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the Panel class.
        /// </summary>
        public SoldarenHeader()
        {
            InitializeComponent();
            
            TabStop = false;
            this.SetStyle(ControlStyles.Selectable, false);

            // Per default we use a gradient style, similar to the window's title bar.
            GradientBegin = SystemColors.GradientActiveCaption;
            GradientEnd = SystemColors.ActiveCaption;
            BackColor = SystemColors.ActiveCaption;

            // Default values for the deactive colors.
            fAllowImage = true;
            fDeactiveGradientBegin = SystemColors.GradientInactiveCaption;
            fDeactiveGradientEnd = SystemColors.InactiveCaption;
            fDeactiveForeColor = SystemColors.InactiveCaptionText;
            fDeactiveBackColor = SystemColors.InactiveCaption;
        }

        /// <summary>
        /// Initializes a new instance of the Panel class.
        /// </summary>
        /// <param name="container">The object that implements the IContainer interface and represents the 
        /// container for the component.</param>
        public SoldarenHeader(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// Returns the width reserved on the right for visible header buttons, plus 4 px for the
        /// border, or 0 when no button is visible.
        /// </summary>
        private int RightTextRegion()
        {
            int value = 0;

            // Every child is cast to SoldarenHeaderButton, so adding any other control type to the
            // header makes this loop throw.
            foreach (SoldarenHeaderButton btn in this.Controls)
                if (btn.Visible)
                    value += btn.Width;

            // for the border position..
            return value > 0 ? value + 4 : 0;
        }

        /// <summary>
        /// Sets Width from text, image and buttons. For example, 60 px of text, a visible 16 px
        /// close button and a 16 px image give 60 + 20 + 20 + 1 = 101.
        /// </summary>
        internal void AdjustSize()
        {
            SizeF sz = SizeF.Empty;

            if (!string.IsNullOrEmpty(Text))
                sz = (SizeF)TextRenderer.MeasureText(Text, this.Font);

            // This 2 px left margin is the same offset OnPaint uses before the text when no image
            // is drawn.
            int i = 2;

            if ((fImage != null) && (fAllowImage))
                i = fImage.Size.Width + 4;

            this.Width = (int)sz.Width + RightTextRegion() + i + 1;
        }

        private void fClosseButton_VisibleChanged(object sender, EventArgs e)
        {
            // A button being hidden or shown changes RightTextRegion, so the width is recalculated
            // when the header auto-sizes.
            if ((this.AutoSize) && (this.AdjustSizeOnButtonVisibleChanged))
                this.AdjustSize();

            ClosseButtonVisibleChange();
        }

        /// <summary>
        /// Gets or sets the border type for this header.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal HeaderType HeaderType
        {
            get { return fHeaderType; }
            set
            {
                if (fHeaderType != value)
                {
                    fHeaderType = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the control's Width property, should be adjusted when the
        /// visibility of the close button were changed or not.
        /// </summary>
        protected virtual bool AdjustSizeOnButtonVisibleChanged
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the Close Button for this header.
        /// </summary>
        internal SoldarenHeaderButton CloseButton
        {
            get { return fClosseButton; }
        }

        /// <summary>
        /// Gets or sets the side parent control, to determine if should paint as active or deactive
        /// </summary>
        public Control Owner
        {
            get;
            set;
        }

        /// <summary>
        /// Gets a value indicating whether the control has input focus.
        /// </summary>
        public override bool Focused
        {
            get
            {
                // Active state follows the Owner if one is set, otherwise the parent; it only
                // falls back to the header itself when neither exists, because the header is not
                // selectable.
                if (Owner != null)
                    return Owner.ContainsFocus;
                else
                {
                    if (this.Parent == null)
                        return base.Focused;
                    else
                        return this.Parent.ContainsFocus;
                }
            }
        }

        #region Public Properties

        /// <summary>
        /// Gets or sets whether paint the image on the header (if any) or not.
        /// </summary>
        public bool AllowImage
        {
            get
            {
                return fAllowImage;
            }
            set
            {
                if (fAllowImage != value)
                {
                    fAllowImage = value;

                    // Whether the image counts toward the width depends on this flag, so
                    // AdjustSize has to run again when it changes.
                    if (this.AutoSize)
                        AdjustSize();

                    this.Invalidate();
                }
            }
        }       

        /// <summary>
        /// Gets or sets the text associated with this header.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                // Comparing before assigning avoids a resize and a repaint when the text is set to
                // the same value.
                if (this.Text != value)
                {
                    base.Text = value;

                    if (fAutoSize)
                        AdjustSize();

                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the component should be automatically resized to fit its textual contents/image.
        /// </summary>
        public bool AutoSize
        {
            get
            {
                return fAutoSize;
            }
            set
            {
                if (fAutoSize != value)
                {
                    fAutoSize = value;
                    // Only turning AutoSize on triggers a resize; turning it off leaves the
                    // current width as it is.
                    if (value)
                        AdjustSize();
                }
            }
        }

        /// <summary>
        /// Gets or sets the font of the text displayed by the control.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Font Font
        {
            get { return base.Font; }
            set
            {
                if (this.Font != value)
                {
                    base.Font = value;
                    if (fAutoSize)
                        AdjustSize();
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets a color that used for the gradient effect of the header's background when the parent control is not active.
        /// </summary>
        [DefaultValue(typeof(Color), "White")]
        public Color DeactiveGradientBegin
        {
            get { return fDeactiveGradientBegin; }
            set
            {
                if (fDeactiveGradientBegin != value)
                {
                    fDeactiveGradientBegin = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets a color that used for the second color of the gradient effect of the header's background when the parent control is not active.
        /// </summary>
        [DefaultValue(typeof(Color), "Orange")]
        public Color DeactiveGradientEnd
        {
            get { return fDeactiveGradientEnd; }
            set
            {
                if (fDeactiveGradientEnd != value)
                {
                    fDeactiveGradientEnd = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets a color that used to represent the text color of the header's when the parent control is not active.
        /// </summary>
        [DefaultValue(typeof(Color), "InactiveCaptionText")]
        public Color DeactiveForeColor
        {
            get { return fDeactiveForeColor; }
            set
            {
                if (fDeactiveForeColor != value)
                {
                    fDeactiveForeColor = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets a color that used to represent the background color of the header's when the parent control is not active.
        /// </summary>
        [DefaultValue(typeof(Color), "InactiveCaption")]
        public Color DeactiveBackColor
        {
            get { return fDeactiveBackColor; }
            set
            {
                if (fDeactiveBackColor != value)
                {
                    fDeactiveBackColor = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets the background color for this control.
        /// </summary>
        [DefaultValue(typeof(Color), "ActiveCaption")]
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        /// <summary>
        /// Gets or sets the image that is displayed in control.
        /// </summary>
        [DefaultValue(null)]
        public Image Image
        {
            get { return fImage; }
            set
            {
                // No equality check here, so assigning the same image again still resizes,
                // repaints and raises ImageChanged.
                fImage = value;
                if (fAutoSize)
                    AdjustSize();
                this.Invalidate();
                OnImageChanged(EventArgs.Empty);
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Occurs when the value of the ImageProperty has changed.
        /// </summary>
        public event EventHandler ImageChanged;

        /// <summary>
        /// Occurs when the value of the ImageProperty has changed.
        /// </summary>
        /// <param name="e">An System.EventArgs that contains the event data.</param>
        protected virtual void OnImageChanged(EventArgs e)
        {
            if (this.ImageChanged != null)
                this.ImageChanged(this, e);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Performs aditional handling when the visibility of the close button has changed.
        /// </summary>
        protected virtual void ClosseButtonVisibleChange()
        {
            // Here nothing, but forms using this base type can extend and 
            // implement functionality.
        }

        /// <summary>
        /// Paints the background for this header.
        /// </summary>
        /// <param name="g">The graphics to use for painting.</param>
        /// <param name="startColor">The Gradient begin color to use for the background.</param>
        /// <param name="endColor">The Gradient end color to use for the background.</param>
        protected virtual void DrawBackground(Graphics g, Color startColor, Color endColor)
        {
            // The rectangle starts at -1,-1 and is one pixel taller so the filled path covers the
            // control's top and left edges without leaving a seam.
            Rectangle textRect = new Rectangle(-1, -1, this.Width, this.Height + 1);
            GraphicsState state = g.Save();
            
            g.SmoothingMode = SmoothingMode.AntiAlias;

            using (GraphicsPath path = new GraphicsPath())
            {
                switch (fHeaderType)
                {
                    case HeaderType.TopHeader:
                        GraphicMetods.DrawRoundRectTopHeader(path, textRect, Rounded ? RoundVal + 1 : 0);
                        break;
                    case HeaderType.BottomHeader:
                        // A bottom header uses a rectangle two pixels shorter than the top-header
                        // one.
                        textRect = new Rectangle(-1, -1, this.Width, this.Height - 1);
                        GraphicMetods.DrawRoundRectBottomHeader(path, textRect, Rounded ? RoundVal + 1 : 0);

                        // For a bottom header under the visual style the gradient is flipped, so
                        // the strong end sits at the opposite edge from a top header.
                        if (this.UseVisualStyle)
                        {
                            Color c = startColor;
                            startColor = endColor;
                            endColor = c;
                        }
                        break;
                }

                if (UseVisualStyle)
                {                   
                    using (LinearGradientBrush bckBrush = new LinearGradientBrush(textRect, startColor, endColor, this.GradientDirection))
                    {
                        // The blend keeps the start color dominant over the first 40% and reaches
                        // the full end color at 60%, which gives a sharper band than a plain
                        // linear blend.
                        float[] relativeIntensities = { 0.1f, .1f, .2f, 1f, 1f, 1f };
                        float[] relativePositions = { 0f, 0.2f, 0.4f, 0.6f, 0.8f, 1f };
                        Blend blend = new Blend();
                        blend.Factors = relativeIntensities;
                        blend.Positions = relativePositions;
                        bckBrush.Blend = blend;
                        
                        g.FillPath(bckBrush, path);
                    }
                }
                else
                {
                    if (AllowGradient)
                    {
                        using (LinearGradientBrush bckBrush = new LinearGradientBrush(textRect, startColor, endColor, GradientDirection))
                        {
                            g.FillPath(bckBrush, path);
                        }
                    }
                    else
                    {
                        using (SolidBrush brush = new SolidBrush(startColor))
                        {
                            g.FillPath(brush, path);
                        }
                    }
                }               
            }
            // Restores the smoothing mode changed above, so text and images painted afterwards are
            // not antialiased by this call.
            g.Restore(state);
        }

        /// <summary>
        /// Gets the painting color to be used for the text.
        /// </summary>
        /// <returns>The color to use for painting the text.</returns>
        protected virtual Color GetTextColor()
        {
            if (this.UseVisualStyle)
                return Focused ? VisualStyle.PanelHeaderActiveCaption : VisualStyle.PanelHeaderDeactiveCaption;
            else
                return Focused ? ForeColor : fDeactiveForeColor;                
        }

        /// <summary>
        /// Checks the parent to be able to refresh!
        /// </summary>
        /// <param name="e"> Event data</param>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            if (this.Parent != null)
            {
                // Repaints on parent Enter and Leave so the active and inactive colors follow the
                // focus as Focused reports it.
                Parent.Enter += new EventHandler(Parent_Enter_Leave);
                Parent.Leave += new EventHandler(Parent_Enter_Leave);
            }            
        }

        private void Parent_Enter_Leave(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        /// <summary>
        /// Raises the Resize event.
        /// </summary>
        /// <param name="eventargs">An System.EventArgs that contains the event data.</param>
        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            
            // Keeps the close button pinned 2 px from the right edge and centered vertically; for
            // a 20 px header and a 16 px button, y = 10 - 8 = 2.
            fClosseButton.Location = new Point(this.Width - fClosseButton.Width - 2, this.Height/2 - fClosseButton.Height/2);
        }

        /// <summary>
        /// Raises the System.Windows.Forms.Control.Paint event.
        /// </summary>
        /// <param name="e">A System.Windows.Forms.PaintEventArgs that contains the event data.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Color StartColor;
            Color EndColor;

            if (UseVisualStyle)
            {
                StartColor = Focused ? VisualStyle.PanelHeaderActiveGradientBegin : VisualStyle.PanelHeaderDeactiveGradientBegin;
                EndColor = Focused ? VisualStyle.PanelHeaderActiveGradientEnd : VisualStyle.PanelHeaderDeactiveGradientEnd;
            }
            else
            {
                if (AllowGradient)
                {
                    StartColor = Focused ? GradientBegin : fDeactiveGradientBegin;
                    EndColor = Focused ? GradientEnd : fDeactiveGradientEnd;
                }
                else
                {
                    // The solid-fill path in DrawBackground uses only the start color, so the end
                    // color here is never drawn.
                    StartColor = Focused ? BackColor : fDeactiveBackColor;
                    EndColor = Color.Empty;
                }
            }

            // draws the background.
            this.DrawBackground(e.Graphics, StartColor, EndColor);

            // The text starts at x = 2 with no image, or after the image plus 4 px of padding,
            // matching the width AdjustSize computes.
            int i = 2;
            if ((fImage != null) && (fAllowImage))
            {
                i = fImage.Size.Width + 4;
                GraphicMetods.DrawTransparentImage(e.Graphics, fImage, 2, this.Height/2 - fImage.Height/2, true);
            }

            // draws the text.
            if (!string.IsNullOrEmpty(Text))
            {
                // Text width excludes the button region, so long text ends in an ellipsis instead
                // of running under the close button.
                Rectangle r = new Rectangle(i, 0, this.Width - this.RightTextRegion() - i, this.Height);
                TextRenderer.DrawText(e.Graphics, Text, this.Font, r, GetTextColor(), TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter);
            }
        }

        #endregion 

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();

                // Unhooks from the current Parent only; handlers attached to a previous parent in
                // OnParentChanged are not removed here.
                if (this.Parent != null)
                {
                    this.Parent.Enter -= new EventHandler(Parent_Enter_Leave);
                    this.Parent.Leave -= new EventHandler(Parent_Enter_Leave);
                }

                // The image reference is only dropped here, not disposed, so the caller that
                // supplied it keeps ownership of it.
                fImage = null;
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.fClosseButton = new SoldarenHeaderButton();
            this.SuspendLayout();
            // 
            // fClosseButton
            // 
            this.fClosseButton.ButtonType = HeaderButtonType.Close;
            this.fClosseButton.Location = new Point(0, 0);
            this.fClosseButton.Name = "fClosseButton";
            this.fClosseButton.RoundVal = 0;
            this.fClosseButton.Size = new Size(16, 16);
            this.fClosseButton.ToggleButtonDirection = ToggleButtonDirection.Vertical;
            this.fClosseButton.ToolTip.Padding = new Padding(1);
            this.fClosseButton.ToolTip.Size = new Size(350, 120);
            this.fClosseButton.ToolTip.Text = Resources.StrClose;
            this.fClosseButton.VisibleChanged += new EventHandler(fClosseButton_VisibleChanged);
            // 
            // SoldarenHeader
            // 
            this.Controls.Add(this.fClosseButton);
            this.Size = new Size(100, 20);
            this.ToolTip.Padding = new Padding(1);
            this.ToolTip.Size = new Size(350, 120);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
