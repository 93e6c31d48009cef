namespace ValdaRo.Controls.Menu
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    using Styles;
    using System.Drawing.Drawing2D;
    using ValdaRo.Controls.Popup;
    using System.Xml.Serialization;
    /// <summary>
    /// Reprasent Application menu for SoldarenContextMenuStrip
    /// </summary>
    public class SoldarenApplicationMenu : Control, IVisualStyle
    {
        private VisualStyleBase fColorScheme;
        private bool fMouseInControl, fPressed;
        private Image fImage;
        private SoldarenContextMenuStrip fMenu;
        private ShortcutMessageFilter fShortcutMessageFilter;
        private ToolTipClass fToolTipClass;
        private bool fUseVisualStyle;
        private Color fButtonColor;
        /// <summary>
        /// Set when the menu opens and the filter is taken off, so that closing only re-adds a
        /// filter this control removed itself.
        /// </summary>
        private bool fFilterRemoving;       // Used in OnMenuDropDown OnMenuDropUp

        void fShortcutMessageFilter_KeyDown(Keys keys)
        {
            // The filter delivers only the key, so the current modifier state is merged in; this
            // lets Alt held during any key open the menu when OpenFromAlt is set.
            keys = keys | ModifierKeys;
            if (OpenFromAlt && ((keys & Keys.Alt) == Keys.Alt)) ShowMenu();
        }

        /// <summary>
        /// Поиск подходящих комбинаций для элементов меню
        /// </summary>
        /// <param name="item"></param>
        /// <param name="keys"></param>
        void FindNextItems(ToolStripMenuItem item, Keys keys)
        {
            // While the menu is shown (fPressed) shortcuts are not fired here, since the open menu
            // handles its own keys. A matching item is clicked and its children are not searched;
            // a non-matching item is searched recursively.
            if (!fPressed && item.ShortcutKeys == keys) item.PerformClick();
            else if (item.HasDropDownItems)
                foreach (object o in item.DropDownItems) if (o is ToolStripMenuItem) FindNextItems((ToolStripMenuItem)o, keys);
        }

        /// <summary>
        /// Проверка на наличие нужного элемента в ToolStripMenuItem, для последующего вызова
        /// </summary>
        /// <param name="keys"></param>
        void ShortcutKeyDownEvent(Keys keys)
        {
            // With no menu assigned there are no shortcuts to match.
            if (fMenu == null) return;
            Form f = FindForm();
            // Shortcuts fire only while the hosting form has focus, so the same keys pressed in
            // another window of the application do not trigger this menu.
            if (f != null && f.ContainsFocus)
            {
                // Every top-level item is walked, so several items sharing one shortcut are all
                // clicked.
                foreach (object o in fMenu.Items)
                    if (o is ToolStripMenuItem) FindNextItems((ToolStripMenuItem)o, keys);
            }
        }

        private System.ComponentModel.IContainer components = null;

        #region Constructor
        /// <summary>
        /// Default Constructor
        /// </summary>
        public SoldarenApplicationMenu()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Tan matches the DefaultValue attribute on ButtonColor; change both together or the
            // designer will serialize the wrong default.
            fButtonColor = Color.Tan;
            fUseVisualStyle = true;
            fColorScheme = new VS2010VisualStyle();
            fShortcutMessageFilter = new ShortcutMessageFilter();
            Application.AddMessageFilter(fShortcutMessageFilter);
            fToolTipClass = new ToolTipClass();

            // The button is drawn as an ellipse filling the control, so a square size gives a
            // circle.
            this.Size = new Size(32, 32);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // Both handlers are detached in Dispose; any handler added here needs a matching
            // removal there.
            fShortcutMessageFilter.ShortcutKeyDown += new KeysEventHandler(ShortcutKeyDownEvent);
            fShortcutMessageFilter.KeyDown += new KeysEventHandler(fShortcutMessageFilter_KeyDown);
            fToolTipClass.Padding = new Padding(3);
            fToolTipClass.AnimationOnClose = true;
        }

        /// <summary>
        /// Constructor by container
        /// </summary>
        /// <param name="container"></param>
        public SoldarenApplicationMenu(IContainer container)
            : this()
        {
            container.Add(this);
        }
        #endregion

        #region Events

        /// <summary>
        /// Event occurs when DropDownItem opened
        /// </summary>
        public event EventHandler MenuDropDown;
        /// <summary>
        /// Raise event - MenuDropDown
        /// </summary>
        void MenuDropDownEvent(object sender, EventArgs e)
        {
            OnMenuDropDown(e);
            if (MenuDropDown != null) MenuDropDown(sender, e);
        }
        /// <summary>
        /// Raises the MenuDropDown events.
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected virtual void OnMenuDropDown(EventArgs e)
        {
            // The filter is removed while the menu is open so key presses reach the drop-down
            // instead of being turned into shortcuts or a second Alt open.
            Application.RemoveMessageFilter(fShortcutMessageFilter);
            fFilterRemoving = true;
            fPressed = true;
            Invalidate();
        }

        /// <summary>
        /// Event occurs when DropDownItem closed
        /// </summary>
        public event EventHandler MenuDropUp;
        /// <summary>
        /// Raise event - MenuDropUp
        /// </summary>
        void MenuDropUpEvent(object sender, ToolStripDropDownClosedEventArgs e)
        {
            OnMenuDropUp(e);
            if (MenuDropUp != null) MenuDropUp(sender, e);
        }
        /// <summary>
        /// Raises the MenuDropUp events.
        /// </summary>
        /// <param name="e">The <see cref="ToolStripDropDownClosedEventArgs"/> instance containing the event data.</param>
        protected void OnMenuDropUp(ToolStripDropDownClosedEventArgs e)
        {
            // Only re-adds the filter after OnMenuDropDown removed it. The flag is never cleared,
            // so each later open and close pair removes and re-adds the filter again.
            if (fFilterRemoving) Application.AddMessageFilter(fShortcutMessageFilter);
            fPressed = false;
            Invalidate();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the visual style.
        /// </summary>
        /// <value>The visual style.</value>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual VisualStyleBase VisualStyle
        {
            get { return fColorScheme; }
            set
            {
                // A null style is ignored and the previous scheme kept, so OnPaint can always read
                // colours from fColorScheme.
                if (value != null)
                {
                    fColorScheme = value;
                    // The tooltip is kept on the same scheme as the button.
                    fToolTipClass.VisualStyle = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets the use visual style.
        /// </summary>
        /// <value>The use visual style.</value>
        [DefaultValue(true)]
        public virtual bool UseVisualStyle
        {
            get { return fUseVisualStyle; }
            set
            {
                if (fUseVisualStyle != value)
                {
                    fUseVisualStyle = value;
                    fToolTipClass.UseVisualStyle = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the button.
        /// </summary>
        /// <value>The color of the button.</value>
        [DefaultValue(typeof(Color), "Tan")]
        public Color ButtonColor
        {
            get { return fButtonColor; }
            set { if (fButtonColor != value) { fButtonColor = value; Invalidate(); } }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [open from alt].
        /// </summary>
        /// <value><c>true</c> if [open from alt]; otherwise, <c>false</c>.</value>
        [DefaultValue(false)]
        public bool OpenFromAlt { get; set; }
           

        /// <summary>
        /// Gets or sets the image.
        /// </summary>
        /// <value>The image.</value>
        [DefaultValue(null)]
        public Image Image
        {
            get { return fImage; }
            set { fImage = value; Invalidate(); }
        }


        /// <summary>
        /// Gets or sets the menu.
        /// </summary>
        /// <value>The menu.</value>
        [TypeConverter(typeof(ReferenceConverter))]
        [DefaultValue(null), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public SoldarenContextMenuStrip Menu
        {
            get { return fMenu; }
            set
            {
                // Assigning a new menu does not detach the handlers from the previous one, so a
                // replaced menu still raises MenuDropDown and MenuDropUp on this control.
                fMenu = value;
                if (fMenu != null)
                {
                    fMenu.Opened += new EventHandler(MenuDropDownEvent);
                    fMenu.Closed += new ToolStripDropDownClosedEventHandler(MenuDropUpEvent);
                    // Marks the strip as owned by an application button; Dispose clears the mark
                    // again.
                    fMenu.IsApplicationMenu = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [auto size].
        /// </summary>
        /// <value><c>true</c> if [auto size]; otherwise, <c>false</c>.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public bool AutoSize { get; set; }

        /// <summary>
        /// Gets the tool tip.
        /// </summary>
        /// <value>The tool tip.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ToolTipClass ToolTip
        {
            get { return fToolTipClass; }
        }

        #endregion

        #region Public methods
        /// <summary>
        /// Shows the menu.
        /// </summary>
        public void ShowMenu()
        {
            // The menu opens only when it is hidden, so a second click or Alt press while open
            // does nothing, and it needs a parent to convert the location to screen coordinates.
            if (fMenu != null && Parent != null && !fMenu.Visible)
            {
                // Location is in parent coordinates, so the parent converts it; adding Height
                // places the menu directly under the button.
                Point point = Parent.PointToScreen(Location);
                point.Y += this.Height;
                fMenu.Show(point);
            }
        }
        /// <summary>
        /// Closes the menu.
        /// </summary>
        public void CloseMenu()
        {
            if (fMenu != null && fMenu.Visible) fMenu.Close();
        }
        #endregion

        #region Events
        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.MouseDown" /> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.MouseEventArgs" /> that contains the event data.</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
                ShowMenu();
        }
        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.Paint" /> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.PaintEventArgs" /> that contains the event data.</param>
        protected override void OnPaint(PaintEventArgs e)
        {

            // The fill is inset by one pixel so that the two border ellipses drawn later sit
            // outside it.
            Rectangle rectangle = new Rectangle(1, 1, Width - 2, Height - 2);
            // Gradient colors
            Color clrPenBegin = fUseVisualStyle ? fColorScheme.AppButtonGradientBegin : ControlPaint.Light(fButtonColor);
            Color clrPenEnd = fUseVisualStyle ? fColorScheme.AppButtonGradientEnd : fButtonColor;
            Color clrBrushBegin = fUseVisualStyle ? fColorScheme.AppButtonBorderDark : fButtonColor;
            Color clrBrushEnd = fUseVisualStyle ? fColorScheme.AppButtonBorderLight : ControlPaint.Light(fButtonColor);
            // Hover wins over the default look only while not pressed; pressed wins over hover.
            // Without visual style, the colours are derived from ButtonColor by lightening.
            if (fUseVisualStyle)
            {
                if (fMouseInControl && !fPressed)
                {
                    clrPenBegin = fColorScheme.ButtonSelectedGradientBegin;
                    clrPenEnd = fColorScheme.ButtonSelectedGradientEnd;
                    clrBrushBegin = fColorScheme.ButtonSelectedBorder;
                    clrBrushEnd = fColorScheme.ButtonSelectedGradientBegin;
                }
                else if (fPressed)
                {
                    clrPenBegin = fColorScheme.ButtonPressedGradientBegin;
                    clrPenEnd = fColorScheme.ButtonPressedGradientEnd;
                    clrBrushBegin = fColorScheme.ButtonSelectedBorder;
                    clrBrushEnd = fColorScheme.ButtonSelectedGradientBegin;
                }
            }
            else
            {
                if (fMouseInControl && !fPressed)
                {
                    clrPenBegin = ControlPaint.LightLight(fButtonColor);
                    clrPenEnd = ControlPaint.Light(fButtonColor);
                    clrBrushBegin = ControlPaint.Light(fButtonColor);
                    clrBrushEnd = ControlPaint.LightLight(fButtonColor);
                }
                else if (fPressed)
                {
                    clrPenBegin = fButtonColor;
                    clrPenEnd = fButtonColor;
                    clrBrushBegin = fButtonColor;
                    clrBrushEnd = ControlPaint.Light(fButtonColor);
                }
            }
            // Create a gradient brush
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // A 90 degree angle runs the gradient vertically from top to bottom.
            using (LinearGradientBrush br = new LinearGradientBrush(rectangle, clrPenBegin, clrPenEnd, 90f))
            {
                // Factors rise to 1.0 in the middle and fall back to 0.1, so the end colour peaks
                // around the centre (positions 0.4 to 0.5) and the top and bottom stay near the
                // begin colour, giving a glossy band.
                float[] relativeintensities = { 0.1f, 0.2f, 0.6f, 1.0f, 1.0f, 0.6f, 0.2f, 0.1f };
                float[] relativepositions = { 0.0f, 0.2f, 0.3f, 0.4f, 0.5f, 0.6f, 0.8f, 1.0f };
                Blend blend = new Blend();
                blend.Factors = relativeintensities;
                blend.Positions = relativepositions;
                br.Blend = blend;
                e.Graphics.FillEllipse(br, rectangle);
                using (Pen pen = new Pen(clrBrushBegin))
                {
                    // The outer ring uses Width - 1 and Height - 1 because DrawEllipse covers one
                    // extra pixel; for a 32 by 32 button it spans 0 to 31. The inner ring is one
                    // pixel inside it.
                    rectangle = new Rectangle(0, 0, Width - 1, Height - 1);
                    e.Graphics.DrawEllipse(pen, rectangle);
                    pen.Color = clrBrushEnd;
                    rectangle.Inflate(-1, -1);
                    e.Graphics.DrawEllipse(pen, rectangle);
                }
            }
            if (Image != null)
            {
                // The image is centred and drawn at its own size; for a 32 pixel button and a 16
                // pixel image it starts at 8, 8. A larger image is clipped rather than scaled.
                Point location = new Point(Size.Width / 2 - Image.Width / 2, Size.Height / 2 - Image.Height / 2);
                e.Graphics.DrawImageUnscaled(Image, location);
            }
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            fMouseInControl = false;
            Invalidate();
            fToolTipClass.Close();
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            fMouseInControl = true;
            Invalidate();
            if (Parent != null)
            {
                // The tooltip appears under the bottom-left corner, at the same place the menu
                // opens.
                Point point = new Point(this.Left, this.Top + this.Height);
                point = Parent.PointToScreen(point);
                fToolTipClass.Show(point);
            }
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // A click opens the menu, so the tooltip is closed to keep it from covering the
            // drop-down.
            fToolTipClass.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                // Removing with a new delegate works because delegates compare equal by target and
                // method.
                fShortcutMessageFilter.ShortcutKeyDown -= new KeysEventHandler(ShortcutKeyDownEvent);
                fShortcutMessageFilter.KeyDown -= new KeysEventHandler(fShortcutMessageFilter_KeyDown);
                if (fToolTipClass != null) fToolTipClass.Dispose();
                if (fMenu != null)
                {
                    fMenu.IsApplicationMenu = false;
                    fMenu.Opened -= new EventHandler(MenuDropDownEvent);
                    fMenu.Closed -= new ToolStripDropDownClosedEventHandler(MenuDropUpEvent);
                }
                // The filter added in the constructor is removed, in design mode too.
                Application.RemoveMessageFilter(fShortcutMessageFilter);
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }



}
