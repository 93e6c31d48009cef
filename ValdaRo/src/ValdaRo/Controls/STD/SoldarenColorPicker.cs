/*
 * Implements a colour-picker control on top of an edit-button base. It hides the text box, paints
 * a swatch of the selected colour to the left of the button, and shows a popup containing a colour
 * selector just below the control. The popup opens on a button click, or on Enter when
 * OpenFromEnter is set. A change in the selector updates the stored colour, raises this control's
 * ColorChange and repaints. The popup's Opened and Closed events, along with the mouse handlers,
 * keep the button's pressed look in step with the popup. Inherited text-editing members are hidden
 * from the designer and overridden or re-declared to do nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaRo.Controls.Popup;
using ValdaRo.Controls.Styles;
using ValdaRo.Properties;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace ValdaRo.Controls.STD
{
    /// <summary>
    /// DefaultEvent makes ColorChange the event the designer wires up when the control is
    /// double-clicked.
    /// </summary>
    [DefaultEvent("ColorChange")]
    public class SoldarenColorPicker : SoldarenEditButton
    {
        /// <summary>
        /// Disposed in Dispose only when non-null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Hosted inside the popup; its SelectedColor is reset from fSelectedColor every time the
        /// popup opens.
        /// </summary>
        private ColorSelector fColorSelector;
        /// <summary>
        /// Owned by this control and disposed in Dispose.
        /// </summary>
        private PopupWindow fPopupWindow;
        /// <summary>
        /// Colour shown in the swatch; Transparent is treated as "no colour" and drawn as a hatch.
        /// Changed by the SelectedColor setter and by picks in the selector.
        /// </summary>
        private Color fSelectedColor;
        /// <summary>
        /// Wraps the selector so its settings can be edited and serialized through the
        /// ColorSelector property.
        /// </summary>
        private PanelProperties fColorSelectorProperties;

        public SoldarenColorPicker()
        {
            // Runs before fColorSelector exists, so designer code must not set VisualStyle or
            // UseVisualStyle, whose overrides forward to the still-null selector.
            InitializeComponent();

            fColorSelector = new ColorSelector();
            fColorSelectorProperties = new PanelProperties(fColorSelector);
            fSelectedColor = Color.Transparent;

            Cursor = Cursors.Default;
            // The text box is hidden and disabled because OnPaint draws the colour swatch in its
            // place.
            TextBox.Visible = false;
            TextBox.Enabled = false;

            fPopupWindow = new PopupWindow(fColorSelector);
            fPopupWindow.CloseOnClick = true;
            // Opened and Closed drive Button.Pressed, so the button stays down while the popup
            // shows.
            fPopupWindow.Opened += fPopupWindow_Opened;
            fPopupWindow.Closed += fPopupWindow_Closed;

            // The font is copied once here; later Font changes on this control are not passed on
            // to the selector.
            fColorSelector.Font = Font;
            fColorSelector.ColorChange += fColorSelector_ColorChange;

            // The pressed state is handled manually by the MouseDown and MouseUp handlers below.
            Button.Flat = false;
            Button.MouseDown += Button_MouseDown;
            Button.MouseUp += Button_MouseUp;
        }

        /// <summary>
        /// Adding to the container lets the container dispose this control with the form.
        /// </summary>
        public SoldarenColorPicker(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// Content serialization makes the designer write the wrapper's inner properties, because
        /// the property itself has no setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PanelProperties ColorSelector
        {
            get { return fColorSelectorProperties; }
        }

        public override VisualStyleBase VisualStyle
        {
            get
            {
                return base.VisualStyle;
            }
            set
            {
                // Forwarded so the popup selector is drawn in the same style as the control.
                base.VisualStyle = value;
                fColorSelector.VisualStyle = value;
            }
        }

        public override bool UseVisualStyle
        {
            get
            {
                return base.UseVisualStyle;
            }
            set
            {
                // Kept in step with the selector for the same reason as VisualStyle.
                base.UseVisualStyle = value;
                fColorSelector.UseVisualStyle = value;
            }
        }

        [DefaultValue(false)]
        public bool OpenFromEnter { get; set; }

        /// <summary>
        /// Matches the constructor's initial value, so the designer does not serialize Transparent.
        /// </summary>
        [DefaultValue(typeof(Color), "Transparent")]
        public Color SelectedColor
        {
            get { return fSelectedColor; }
            // Only repaints; ColorChange is raised only when the user picks in the selector, not
            // when this setter is called.
            set
            {
                fSelectedColor = value;
                Invalidate();
            }
        }

        [DefaultValue(typeof(Cursor), "Default")]
        public new Cursor Cursor
        {
            get { return base.Cursor; }
            set
            {
                base.Cursor = value;
                Button.Cursor = value;
            }
        }

        /// <summary>
        /// This member and the ones after it are text-box or button-image members hidden from the
        /// property grid, designer serialization and IntelliSense, since the control shows no text.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new ToolTipClass ButtonHint { get { return Button.ToolTip; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new Image ButtonImage 
        { 
            get
            {
                return base.ButtonImage;
            }
            set
            {
                base.ButtonImage = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new ImageList ButtonImageList 
        {
            get
            {
                return base.ButtonImageList;
            }
            set
            {
                base.ButtonImageList = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new string ButtonImageKey
        {
            get
            {
                return base.ButtonImageKey;
            }
            set
            {
                base.ButtonImageKey = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new int ButtonImageIndex
        {
            get
            {
                return base.ButtonImageIndex;
            }
            set
            {
                base.ButtonImageIndex = value;
            }
        }

        /// <summary>
        /// ReadOnly, TextAlign, UseSystemPasswordChar and CharacterCasing are new auto-properties.
        /// They store a value but never reach the base members they hide.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new bool ReadOnly { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [Bindable(false)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new HorizontalAlignment TextAlign { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new char PasswordChar
        {
            get
            {
                return base.PasswordChar;
            }
            set
            {
                base.PasswordChar = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new bool UseSystemPasswordChar { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new CharacterCasing CharacterCasing { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override Font Font       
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
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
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

        public event EventHandler ColorChange;

        /// <summary>
        /// The null check skips raising the event when nobody has subscribed.
        /// </summary>
        protected void OnColorChange(EventArgs e)
        {
            if (ColorChange != null)
                ColorChange(this, e);
        }

        /// <summary>
        /// Requires a non-null Parent. Location is in parent coordinates, so it is converted to
        /// screen coordinates and then moved down by Height. For example, Location (10,20) in a
        /// parent whose client origin is at screen (100,200) gives (110,220); with Height 21 the
        /// popup opens at (110,241), flush under the control.
        /// </summary>
        protected override void OnButtonClick(EventArgs e)
        {
            base.OnButtonClick(e);

            Point p = Parent.PointToScreen(Location);
            p.Y += Height;

            // Seeded before Show so the selector opens on the current colour rather than the last
            // one picked in it.
            fColorSelector.SelectedColor = fSelectedColor;
            fPopupWindow.Show(p);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The swatch is inset 4 px and ends 4 px before the button. With a 120×21 control,
            // Resize puts a 17×17 button at x=101, so r is (4,4,93,12).
            Rectangle r = new Rectangle(4, 4, Button.Left - 8, Height - 9);

            // Compared by ARGB rather than with ==, which also compares the colour's name state;
            // any colour with Transparent's ARGB value gets the hatch.
            if (fSelectedColor.ToArgb() == Color.Transparent.ToArgb())
            {
                // A silver hatch on BackColor marks the "no colour" state.
                using (HatchBrush brush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Silver, BackColor))
                {
                    e.Graphics.FillRectangle(brush, r);
                }
            }
            else
            {
                using (SolidBrush brush = new SolidBrush(fSelectedColor))
                {
                    e.Graphics.FillRectangle(brush, r);
                }
            }

            // The border is drawn after the fill so the fill never covers it.
            using (Pen pen = new Pen(Color.LightGray))
            {
                e.Graphics.DrawRectangle(pen, r);
            }
            if (Focused)
            {
                // DrawRectangle covers Width+1 by Height+1 pixels, so growing r by one makes the
                // focus rectangle line up with the border's outer edge.
                r.Width++;
                r.Height++;
                ControlPaint.DrawFocusRectangle(e.Graphics, r);
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            // Uses KeyUp with Return and goes through OnButtonClick, so base click handling runs
            // exactly as it does for a mouse click.
            if (OpenFromEnter)
                if (e.KeyCode == Keys.Return)
                    OnButtonClick(EventArgs.Empty);
        }

        #region  Event handler

        /// <summary>
        /// The colour is stored before ColorChange is raised, so handlers reading SelectedColor
        /// already see the new value; Invalidate then redraws the swatch.
        /// </summary>
        private void fColorSelector_ColorChange(object sender, EventArgs e)
        {
            fSelectedColor = fColorSelector.SelectedColor;
            OnColorChange(e);
            Invalidate();
        }

        private void Button_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button shows the pressed look; releasing any button is handled by
            // Button_MouseUp.
            if (e.Button == MouseButtons.Left)
                Button.Pressed = true;
        }

        private void RsColorPicker_Resize(object sender, EventArgs e)
        {
            // Keeps the button square at Height-4 with a 2 px margin on the top and right. For
            // example, a 120×21 control gives a 17×17 button at (101,2).
            Button.Size = new Size(Height - 4, Height - 4);
            Button.Location = new Point(Width - Button.Width - 2, 2);
        }

        private void Button_MouseUp(object sender, MouseEventArgs e)
        {
            // After a click the button stays down only if that click left the popup showing.
            Button.Pressed = fPopupWindow.Visible;
        }

        private void fPopupWindow_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Releases the button and repaints once the popup goes away, however it was closed.
            Button.Pressed = false;
            Invalidate();
        }

        private void fPopupWindow_Opened(object sender, EventArgs e)
        {
            // Taking focus makes OnPaint draw the focus rectangle around the swatch, and
            // Invalidate triggers that repaint.
            Button.Pressed = true;
            Focus();
            Invalidate();
        }

        #endregion

        #region Напрочь уничтоженные функции

        /// <summary>
        /// This member and each one after it in the region overrides or hides a text-editing member
        /// with an empty body or a fixed result (0, '\0' or Point.Empty), and is hidden from
        /// IntelliSense.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SaveToFile(string fileName)
        {
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void LoadFromFile(string fileName)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Paste()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Paste(string text)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Cut()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void Clear()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ClearUndo()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void AppendText(string text)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void DeselectAll()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int GetFirstCharIndexOfCurrentLine()
        {
            return 0;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override char GetCharFromPosition(Point pt)
        {
            return '\0';
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override int GetCharIndexFromPosition(Point pt)
        {
            return 0;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int GetFirstCharIndexFromLine(int lineNumber)
        {
            return 0;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override int GetLineFromCharIndex(int index)
        {
            return 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Point GetPositionFromCharIndex(int index)
        {
            return Point.Empty;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ScrollToCaret()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Select(int start, int length)
        {
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Select()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SelectAll()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Undo()
        {
        }
        #endregion

        /// <summary>
        /// The popup, which holds the selector, is disposed here along with components before base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();

                if (fPopupWindow != null)
                    fPopupWindow.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer setup: sets the window background and the drop-down button image, sizes the
        /// tooltips, and hooks Resize, which lays out the button.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SoldarenColorPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ButtonHint.Padding = new System.Windows.Forms.Padding(0);
            this.ButtonHint.Size = new System.Drawing.Size(310, 120);
            this.ButtonImage = global::ValdaRo.Properties.Resources.down_big;
            this.ToolTip.Padding = new System.Windows.Forms.Padding(0);
            this.ToolTip.Size = new System.Drawing.Size(310, 120);
            this.Name = "RsColorPicker";
            this.Resize += new System.EventHandler(this.RsColorPicker_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }


}
