/*
 * Wraps a borderless MaskedTextBox in a user control that paints its own rounded background and
 * border and shows a hover hint. Most properties and methods pass straight to the inner box. Its
 * events are raised again from this control with this control as sender, so callers deal with
 * ObraLin alone. A 10 ms timer, started on mouse entry, tracks whether the pointer is inside and
 * drives the hint and the highlighted border. Focus, validation-error and visual-style flags feed
 * the Paint handler, and Resize, Load and font changes re-run the layout that centres the inner
 * box inside a 2-pixel padding.
 */
using ValdaRo.Controls.Metods;
namespace ValdaRo.Controls.STD
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using Popup;
    using Styles;
    using Design;

    /// <summary>
    /// A masked text input whose visible edge is drawn by this control's Paint handler, because the
    /// inner box's BorderStyle is None. BackColor, Cursor, Focus and several events are redeclared
    /// here. They act on the inner box or on the painted surface instead of on the UserControl
    /// itself.
    /// </summary>
    [Designer(typeof(TextBoxDesigner))]
    [DefaultProperty("Mask")]
    [DefaultEvent("MaskInputRejected")]
    [DefaultBindingProperty("Text")]
    public class ObraLin : UserControl, IVisualStyle
    {
        #region Внутренние объекты

        /// <summary>
        /// Supplies the normal and highlighted border colours used by Paint. It is replaced only
        /// through VisualStyle, which refuses null, so after construction it always holds a style.
        /// </summary>
        private VisualStyleBase fVisualStyle;

        /// <summary>
        /// Colour filled inside the rounded path while enabled. The UserControl's own base
        /// BackColor is kept Transparent, so the public BackColor property reads and writes this
        /// field instead.
        /// </summary>
        private Color fBackColor;

        /// <summary>
        /// True once the hover timer has seen the pointer inside the client area. It is cleared
        /// when the pointer is seen outside or when focus leaves, and it selects the highlighted
        /// border colour.
        /// </summary>
        private bool fMouseInControl;

        /// <summary>
        /// When true, the border is painted red regardless of focus, hover or style state.
        /// </summary>
        private bool fValidateError;

        /// <summary>
        /// Hover hint shown on entry and closed on exit or click. It receives the same VisualStyle
        /// and UseVisualStyle values as this control and is disposed with it.
        /// </summary>
        private ToolTipClass fToolTipClass;

        /// <summary>
        /// Marks that the current timer run has already reacted to the pointer being inside. The
        /// show branch therefore runs once per entry, and the hide branch runs only after it.
        /// </summary>
        private bool fTimerEnabled;

        /// <summary>
        /// Extra focus flag set by derived classes through SetFocus. It highlights the border even
        /// when Focused is false.
        /// </summary>
        private bool fFocused;

        /// <summary>
        /// When false, the border always uses the plain TextBoxBorder colour and the tooltip is
        /// told the same.
        /// </summary>
        private bool fUseVisualStyle;

        /// <summary>
        /// When false, Paint only fills the area and draws no outline.
        /// </summary>
        private bool fBorder;
        #endregion

        #region Конструктора

        /// <summary>
        /// InitializeComponent runs first, while the colour field is still empty. Its BackColor
        /// assignment goes through the redeclared property before any BackColorChanged handler is
        /// attached. Setting base.BackColor to Transparent afterwards raises BackColorChanged,
        /// whose handler copies the field (Window) into the inner box. The area outside the painted
        /// path then shows the parent.
        /// </summary>
        public ObraLin()
        {
            InitializeComponent();

            fVisualStyle = new VS2010VisualStyle();
            fToolTipClass = new ToolTipClass();

            fBackColor = SystemColors.Window;

            base.BackColor = Color.Transparent;
            // Goes through the redeclared Cursor property, so the I-beam is set on the inner box,
            // not on this container.
            Cursor = Cursors.IBeam;

            // Отключим мерцание
            DoubleBuffered = true;

            // These match the DefaultValue(true) attributes on UseVisualStyle and Border, so the
            // designer does not serialize the defaults.
            fUseVisualStyle = true;
            fBorder = true;
        }

        /// <summary>
        /// Adds the control to the given container so that the container disposes it together with
        /// its other components.
        /// </summary>
        public ObraLin(IContainer container)
            : this()
        {
            container.Add(this);
        }


        /// <summary>
        /// Copies the provider's settings into the inner box, but not its entered text. The mask is
        /// assigned last, after culture, prompt and password settings are already in place.
        /// </summary>
        public ObraLin(MaskedTextProvider maskedTextProvider)
            : this()
        {
            maskedTextBox1.Culture = maskedTextProvider.Culture;
            maskedTextBox1.AsciiOnly = maskedTextProvider.AsciiOnly;
            maskedTextBox1.AllowPromptAsInput = maskedTextProvider.AllowPromptAsInput;
            maskedTextBox1.PromptChar = maskedTextProvider.PromptChar;
            maskedTextBox1.PasswordChar = maskedTextProvider.PasswordChar;
            maskedTextBox1.ResetOnPrompt = maskedTextProvider.ResetOnPrompt;
            maskedTextBox1.ResetOnSpace = maskedTextProvider.ResetOnSpace;
            maskedTextBox1.SkipLiterals = maskedTextProvider.SkipLiterals;
            maskedTextBox1.Mask = maskedTextProvider.Mask;
        }

        /// <summary>
        /// Shorthand for setting Mask right after default construction.
        /// </summary>
        public ObraLin(string mask)
            : this()
        {
            maskedTextBox1.Mask = mask;
        }

        #endregion

        #region События

        /// <summary>
        /// Each of these events is raised by a handler on the inner box with this control as
        /// sender, so subscribers never see maskedTextBox1 itself. The same event-args object is
        /// handed on.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        public event EventHandler TextChanged;

        public event EventHandler TextAlignChanged;
        public event EventHandler HideSelectionChanged;
        public event EventHandler ModifiedChanged;
        public event EventHandler IsOverwriteModeChanged;
        public event EventHandler MaskChanged;
        public event MaskInputRejectedEventHandler MaskInputRejected;
        public event TypeValidationEventHandler TypeValidationCompleted;
        #endregion

        #region Лишние члены, доступные TextBox

        /// <summary>
        /// The editing helpers below call the inner box directly, so the mask rules and the
        /// MaskedTextBox behaviour apply unchanged.
        /// </summary>
        public void Paste()
        {
            maskedTextBox1.Paste();
        }


        public void Cut()
        {
            maskedTextBox1.Cut();
        }

        public void Clear()
        {
            maskedTextBox1.Clear();
        }

        public void ClearUndo()
        {
            maskedTextBox1.ClearUndo();
        }

        public void AppendText(string text)
        {
            maskedTextBox1.AppendText(text);
        }

        public void DeselectAll()
        {
            maskedTextBox1.DeselectAll();
        }

        /// <summary>
        /// Index and position helpers answer in the inner box's own coordinates. A point from this
        /// control's client area must first be offset by the inner box's Location, which is (4, y)
        /// with the usual padding.
        /// </summary>
        public int GetFirstCharIndexOfCurrentLine()
        {
            return maskedTextBox1.GetFirstCharIndexOfCurrentLine();
        }

        public virtual char GetCharFromPosition(Point pt)
        {
            return maskedTextBox1.GetCharFromPosition(pt);
        }

        public virtual int GetCharIndexFromPosition(Point pt)
        {
            return maskedTextBox1.GetCharIndexFromPosition(pt);
        }

        public int GetFirstCharIndexFromLine(int lineNumber)
        {
            return maskedTextBox1.GetFirstCharIndexFromLine(lineNumber);
        }

        public virtual int GetLineFromCharIndex(int index)
        {
            return maskedTextBox1.GetLineFromCharIndex(index);
        }

        public virtual Point GetPositionFromCharIndex(int index)
        {
            return maskedTextBox1.GetPositionFromCharIndex(index);
        }


        public void ScrollToCaret()
        {
            maskedTextBox1.ScrollToCaret();
        }

        /// <summary>
        /// Both Select overloads act on the inner box. The parameterless one hides Control.Select,
        /// so it activates the text box rather than this container.
        /// </summary>
        public void Select(int start, int length)
        {
            maskedTextBox1.Select(start, length);
        }

        public void Select()
        {
            maskedTextBox1.Select();
        }

        public void SelectAll()
        {
            maskedTextBox1.SelectAll();
        }

        public void Undo()
        {
            maskedTextBox1.Undo();
        }

        #endregion

        #region Для скрытия свойств

        /// <summary>
        /// Layout and scrolling members of the UserControl are hidden from the property grid,
        /// IntelliSense and serialization. These overrides still pass through to the base.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override bool AutoSize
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public AutoSizeMode AutoSizeMode
        {
            get
            {
                return base.AutoSizeMode;
            }
            set
            {
                base.AutoSizeMode = value;
            }
        }

        /// <summary>
        /// Auto-properties like this one hide the base member and only store the value. Setting
        /// them changes neither the UserControl nor the inner box, whose border stays None.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public BorderStyle BorderStyle { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override bool AutoScroll
        {
            get
            {
                return base.AutoScroll;
            }
            set
            {
                base.AutoScroll = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override Point AutoScrollOffset
        {
            get
            {
                return base.AutoScrollOffset;
            }
            set
            {
                base.AutoScrollOffset = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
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

        /// <summary>
        /// Stored only. The inner box's placement comes from the literal Padding(2, 2, 2, 2) that
        /// the Resize handler passes, not from this property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Padding Padding { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Size AutoScrollMargin { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Size AutoScrollMinSize { get; set; }

        #endregion

        #region Методы, которых не хватает у Control

        /// <summary>
        /// Hides Control.Focus and returns nothing. It gives focus to the inner box when that box
        /// can take it, otherwise to this container.
        /// </summary>
        public void Focus()
        {
            if (maskedTextBox1.CanFocus)
                maskedTextBox1.Focus();
            else
                base.Focus();
        }

        /// <summary>
        /// Returns the inner box's description rather than one for this control.
        /// </summary>
        public override string ToString()
        {
            return maskedTextBox1.ToString();
        }

        #endregion

        #region Свойства

        #region Лишние члены, доступные TextBox

        /// <summary>
        /// Stored only; the inner MaskedTextBox stays single-line whatever is set here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Multiline { get; set; }

        /// <summary>
        /// Mask-related properties from here on pass straight to the inner box. Their runtime
        /// defaults and checks are those of MaskedTextBox; the DefaultValue attributes only tell
        /// the designer when to skip serializing.
        /// </summary>
        [DefaultValue(true)]
        public bool AllowPromptAsInput
        {
            get
            {
                return maskedTextBox1.AllowPromptAsInput;
            }
            set
            {
                maskedTextBox1.AllowPromptAsInput = value;
            }
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MaskedTextProvider MaskedTextProvider
        {
            get
            {
                return maskedTextBox1.MaskedTextProvider;
            }
        }

        [Browsable(false)]
        public bool MaskCompleted
        {
            get
            {
                return maskedTextBox1.MaskCompleted;
            }
        }

        /// <summary>
        /// Edited in the designer through SoldarenMaskPropertyEditor. RefreshProperties.Repaint
        /// makes the property grid redraw dependent values such as MaskCompleted after a change.
        /// </summary>
        [Editor(typeof(SoldarenMaskPropertyEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Localizable(true)]
        [MergableProperty(false)]
        [DefaultValue("")]
        public string Mask
        {
            get
            {
                return maskedTextBox1.Mask;
            }
            set
            {
                maskedTextBox1.Mask = value;
            }
        }

        [Browsable(false)]
        public bool IsOverwriteMode
        {
            get
            {
                return maskedTextBox1.IsOverwriteMode;
            }
        }


        [DefaultValue(InsertKeyMode.Default)]
        public InsertKeyMode InsertKeyMode
        {
            get
            {
                return maskedTextBox1.InsertKeyMode;
            }
            set
            {
                maskedTextBox1.InsertKeyMode = value;
            }
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue(false)]
        public bool HidePromptOnLeave
        {
            get
            {
                return maskedTextBox1.HidePromptOnLeave;
            }
            set
            {
                maskedTextBox1.HidePromptOnLeave = value;
            }
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IFormatProvider FormatProvider
        {
            get
            {
                return maskedTextBox1.FormatProvider;
            }
            set
            {
                maskedTextBox1.FormatProvider = value;
            }
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        public MaskFormat CutCopyMaskFormat
        {
            get
            {
                return maskedTextBox1.CutCopyMaskFormat;
            }
            set
            {
                maskedTextBox1.CutCopyMaskFormat = value;
            }
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        public global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return maskedTextBox1.Culture;
            }
            set
            {
                maskedTextBox1.Culture = value;
            }
        }

        [DefaultValue(false)]
        public bool BeepOnError
        {
            get
            {
                return maskedTextBox1.BeepOnError;
            }
            set
            {
                maskedTextBox1.BeepOnError = value;
            }
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue(false)]
        public bool AsciiOnly
        {
            get
            {
                return maskedTextBox1.AsciiOnly;
            }
            set
            {
                maskedTextBox1.AsciiOnly = value;
            }
        }

        [DefaultValue("")]
        [Browsable(false)]
        public Type ValidatingType
        {
            get
            {
                return maskedTextBox1.ValidatingType;
            }
            set
            {
                maskedTextBox1.ValidatingType = value;
            }
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue(MaskFormat.IncludeLiterals)]
        public MaskFormat TextMaskFormat
        {
            get
            {
                return maskedTextBox1.TextMaskFormat;
            }
            set
            {
                maskedTextBox1.TextMaskFormat = value;
            }
        }

        [DefaultValue(true)]
        public bool SkipLiterals
        {
            get
            {
                return maskedTextBox1.SkipLiterals;
            }
            set
            {
                maskedTextBox1.SkipLiterals = value;
            }
        }

        [DefaultValue(true)]
        public bool ResetOnSpace
        {
            get
            {
                return maskedTextBox1.ResetOnSpace;
            }
            set
            {
                maskedTextBox1.ResetOnSpace = value;
            }
        }

        [DefaultValue(true)]
        public bool ResetOnPrompt
        {
            get
            {
                return maskedTextBox1.ResetOnPrompt;
            }
            set
            {
                maskedTextBox1.ResetOnPrompt = value;
            }
        }

        [DefaultValue(false)]
        public bool RejectInputOnFirstFailure
        {
            get
            {
                return maskedTextBox1.RejectInputOnFirstFailure;
            }
            set
            {
                maskedTextBox1.RejectInputOnFirstFailure = value;
            }
        }


        [Localizable(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue('_')]
        public char PromptChar
        {
            get
            {
                return maskedTextBox1.PromptChar;
            }
            set
            {
                maskedTextBox1.PromptChar = value;
            }
        }

        [Browsable(false)]
        public bool MaskFull
        {
            get
            {
                return maskedTextBox1.MaskFull;
            }
        }
        #endregion

        /// <summary>
        /// Content serialization makes the designer write the tooltip's own settings. The object
        /// itself has no setter and is never replaced.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ToolTipClass ToolTip
        {
            get
            {
                return fToolTipClass;
            }
        }

        /// <summary>
        /// Gives derived classes direct access to the inner box, including members this wrapper
        /// does not pass on.
        /// </summary>
        protected MaskedTextBox MaskedTextBox
        {
            get
            {
                return maskedTextBox1;
            }
        }

        /// <summary>
        /// Lets derived classes read or force the hover flag. The setter does not repaint, so call
        /// Invalidate afterwards if the border must change.
        /// </summary>
        protected bool MouseInControl
        {
            get
            {
                return fMouseInControl;
            }
            set
            {
                fMouseInControl = value;
            }
        }

        /// <summary>
        /// Repaints only when the value changes. Setting false also makes Paint pass a corner value
        /// of 0.
        /// </summary>
        [DefaultValue(true)]
        public bool Border
        {
            get
            {
                return fBorder;
            }
            set
            {
                if (fBorder != value)
                {
                    fBorder = value;
                    Invalidate();
                }
            }
        }

        [DefaultValue(false)]
        public bool AcceptsTab
        {
            get
            {
                return maskedTextBox1.AcceptsTab;
            }
            set
            {
                maskedTextBox1.AcceptsTab = value;
            }
        }

        /// <summary>
        /// A null value is ignored and the previous style kept. A new style is also handed to the
        /// tooltip so both use the same colours, and then the border is repainted.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual VisualStyleBase VisualStyle
        {
            get
            {
                return fVisualStyle;
            }
            set
            {
                if (value != null)
                {
                    fVisualStyle = value;
                    fToolTipClass.VisualStyle = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// On a change, the flag is handed to the tooltip and the border repainted. When false,
        /// Paint never uses the highlighted colour.
        /// </summary>
        [DefaultValue(true)]
        public virtual bool UseVisualStyle
        {
            get
            {
                return fUseVisualStyle;
            }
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
        /// Hides Control.Cursor: the cursor belongs to the inner box. This container's own cursor
        /// stays at the base value and shows only over the padding around the box.
        /// </summary>
        [DefaultValue(typeof(Cursor), "IBeam")]
        public Cursor Cursor
        {
            get
            {
                return maskedTextBox1.Cursor;
            }
            set
            {
                maskedTextBox1.Cursor = value;
            }
        }

        /// <summary>
        /// Set by calling code after its own checks. Any change repaints at once, so the border
        /// turns red or back to normal without waiting for another event.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ValidateError
        {
            get
            {
                return fValidateError;
            }
            set
            {
                if (fValidateError != value)
                {
                    fValidateError = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Hides Control.BackColor. The field is written before OnBackColorChanged, so the
        /// BackColorChanged handler copies the new colour into the inner box. The base background
        /// meanwhile stays Transparent.
        /// </summary>
        [DefaultValue(typeof(Color), "Window")]
        public Color BackColor
        {
            get
            {
                return fBackColor;
            }
            set
            {
                if (fBackColor != value)
                {
                    fBackColor = value;
                    Invalidate();
                    OnBackColorChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Editing-state and selection properties from here on pass to the inner box.
        /// SelectionStart and SelectionLength count characters of that box's displayed text, mask
        /// literals included.
        /// </summary>
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get
            {
                return maskedTextBox1.ReadOnly;
            }
            set
            {
                maskedTextBox1.ReadOnly = value;
            }
        }

        [DefaultValue(HorizontalAlignment.Left)]
        public HorizontalAlignment TextAlign
        {
            get
            {
                return maskedTextBox1.TextAlign;
            }
            set
            {
                maskedTextBox1.TextAlign = value;
            }
        }

        /// <summary>
        /// Reads and writes the inner box's text. The getter's format follows TextMaskFormat, so
        /// with IncludeLiterals a mask's separators are part of the returned string.
        /// </summary>
        [DefaultValue("")]
        [Localizable(true)]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [System.ComponentModel.Editor("System.Windows.Forms.Design.MaskedTextBoxTextEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        [Bindable(true)]
        public override string Text
        {
            get
            {
                return maskedTextBox1.Text;
            }
            set
            {
                maskedTextBox1.Text = value;
            }
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue('\0')]
        [Localizable(true)]
        public char PasswordChar
        {
            get
            {
                return maskedTextBox1.PasswordChar;
            }
            set
            {
                maskedTextBox1.PasswordChar = value;
            }
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue(false)]
        public bool UseSystemPasswordChar
        {
            get
            {
                return maskedTextBox1.UseSystemPasswordChar;
            }
            set
            {
                maskedTextBox1.UseSystemPasswordChar = value;
            }
        }

        [DefaultValue(true)]
        public bool HideSelection
        {
            get
            {
                return maskedTextBox1.HideSelection;
            }
            set
            {
                maskedTextBox1.HideSelection = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Modified
        {
            get
            {
                return maskedTextBox1.Modified;
            }
            set
            {
                maskedTextBox1.Modified = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SelectedText
        {
            get
            {
                return maskedTextBox1.SelectedText;
            }
            set
            {
                maskedTextBox1.SelectedText = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SelectionLength
        {
            get
            {
                return maskedTextBox1.SelectionLength;
            }
            set
            {
                maskedTextBox1.SelectionLength = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectionStart
        {
            get
            {
                return maskedTextBox1.SelectionStart;
            }
            set
            {
                maskedTextBox1.SelectionStart = value;
            }
        }


        [DefaultValue(true)]
        public virtual bool ShortcutsEnabled
        {
            get
            {
                return maskedTextBox1.ShortcutsEnabled;
            }
            set
            {
                maskedTextBox1.ShortcutsEnabled = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TextLength
        {
            get
            {
                return maskedTextBox1.TextLength;
            }
        }

        /// <summary>
        /// Reports the inner box's focus when it can take focus, because focus normally sits there
        /// and the container itself would read false. Paint relies on this for the highlighted
        /// border.
        /// </summary>
        [Browsable(false)]
        public override bool Focused
        {
            get
            {
                if (maskedTextBox1.CanFocus)
                    return maskedTextBox1.Focused;
                else
                    return base.Focused;
            }
        }

        #endregion

        #region Методы

        /// <summary>
        /// For derived classes that track focus themselves: stores the flag that Paint ORs with
        /// Focused and the hover flag, then repaints.
        /// </summary>
        protected void SetFocus(bool focus)
        {
            fFocused = focus;
            Invalidate();
        }

        /// <summary>
        /// Hook that lets derived classes suppress the hover hint; the base version always allows
        /// it.
        /// </summary>
        protected virtual bool IsEnabledHint()
        {
            return true;
        }

        /// <summary>
        /// Called from the timer once per pointer entry, after the hover flag is set.
        /// </summary>
        protected virtual void DoHintShow()
        {
            if (IsEnabledHint())
                fToolTipClass.Show();
        }

        /// <summary>
        /// Closes the hint without consulting IsEnabledHint, so a hint shown before the hook's
        /// answer changed still closes.
        /// </summary>
        protected virtual void DoHintClose()
        {
            fToolTipClass.Close();
        }

        /// <summary>
        /// Called on every timer tick, inside or outside the control, after the flags and hint have
        /// been updated; empty here.
        /// </summary>
        protected virtual void OnMouseInControl()
        {

        }


        #endregion

        #region Методы обработки событий

        private void maskedTextBox1_IsOverwriteModeChanged(object sender, EventArgs e)
        {
            if (IsOverwriteModeChanged != null)
                IsOverwriteModeChanged(this, e);
        }

        private void maskedTextBox1_MaskChanged(object sender, EventArgs e)
        {
            if (MaskChanged != null)
                MaskChanged(this, e);
        }

        private void maskedTextBox1_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
            if (MaskInputRejected != null)
                MaskInputRejected(this, e);
        }

        /// <summary>
        /// Passing e on shares TypeValidationEventArgs.Cancel. A handler of this control that sets
        /// Cancel therefore affects the inner box as if it had handled the event itself.
        /// </summary>
        private void maskedTextBox1_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            if (TypeValidationCompleted != null)
                TypeValidationCompleted(this, e);
        }

        #endregion

        #region Методы обработки событий

        /// <summary>
        /// Runs every 10 ms from mouse entry. The first tick that finds the pointer inside sets
        /// both flags, repaints and shows the hint. The first tick outside after that stops the
        /// timer, clears the flags, repaints and closes the hint. Ticks matching neither case
        /// change nothing.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates. After converting it to client coordinates,
            // ClientRectangle.Contains counts the whole area, padding and inner box together.
            var posInControl = PointToClient(MousePosition);

            if (ClientRectangle.Contains(posInControl) && !fTimerEnabled)
            {
                fTimerEnabled = true;
                fMouseInControl = true;
                Invalidate();

                DoHintShow();
            }
            else
                if (!ClientRectangle.Contains(posInControl) && fTimerEnabled)
            {
                // Once stopped, the timer runs again only after the next MouseEnter.
                timer1.Enabled = false;
                fTimerEnabled = false;
                fMouseInControl = false;
                Invalidate();

                DoHintClose();
            }

            OnMouseInControl();
        }

        /// <summary>
        /// Fills and outlines a rectangle one pixel smaller than the control, so the 1-pixel pen
        /// stays inside the client area. For example, a 100x24 control uses a 99x23 rectangle from
        /// (0, 0).
        /// </summary>
        private void RsMaskedTextBox_Paint(object sender, PaintEventArgs e)
        {
            var rect = new Rectangle(0, 0, Width - 1, Height - 1);

            // Сглаживание
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            using (var path = new GraphicsPath())
            {
                // Passes a corner value of 2 when a border is drawn and 0 when it is not.
                GraphicMetods.DrawRoundRect(path, rect, fBorder ? 2 : 0);

                Color color;

                // The enabled fill is the BackColor field. The disabled fill is
                // SystemColors.Control, or SystemColors.Window when NativeMetods.RunWithMono()
                // returns true.
                using (var brush = new SolidBrush(Enabled ? fBackColor : NativeMetods.RunWithMono() ? SystemColors.Window : SystemColors.Control))
                {
                    e.Graphics.FillPath(brush, path);
                }

                // Without a border, the fill is the whole drawing.
                if (!fBorder)
                    return;

                // Error state wins. Otherwise the highlighted colour needs UseVisualStyle plus any
                // one of hover, real focus or the SetFocus flag. For example, a hovered control
                // with UseVisualStyle false gets TextBoxBorder.
                if (!fValidateError)
                    color = (fUseVisualStyle && (fMouseInControl || Focused || fFocused)) ? fVisualStyle.TextBoxSelectedBorder : fVisualStyle.TextBoxBorder;
                else
                    color = Color.Red;

                using (var pen = new Pen(color))
                {
                    e.Graphics.DrawPath(pen, path);
                }
            }
        }

        private void RsMaskedTextBox_Resize(object sender, EventArgs e)
        {
            // Always a fixed 2-pixel padding on every side.
            SetControlsBounds(new Padding(2, 2, 2, 2));
        }

        /// <summary>
        /// Sizes the inner box to the padded area and centres it vertically. With padding 2 and a
        /// 100x24 control: height 24-2-2=20, width 100-(2+2+2)=94, x 2+2=4 (1 for right-to-left).
        /// The y value is 12 minus half the box's Height as read back after assignment, so y=2 if
        /// the box keeps 20.
        /// </summary>
        protected virtual void SetControlsBounds(Padding padding)
        {
            maskedTextBox1.Height = Height - padding.Bottom - padding.Top;
            maskedTextBox1.Width = Width - (padding.Right + padding.Left + 2);

            // Как в TextBoxu
            int left = RightToLeft == RightToLeft.Yes ? -1 : 2;

            maskedTextBox1.Location = new Point(left + padding.Left, Height / 2 - maskedTextBox1.Height / 2);
        }

        /// <summary>
        /// Starts the hover timer; the exit is detected by the timer, not by MouseLeave. Entry over
        /// the inner box also reaches here, because that box's MouseEnter is raised again through
        /// OnMouseEnter.
        /// </summary>
        private void RsMaskedTextBox_MouseEnter(object sender, EventArgs e)
        {
            timer1.Enabled = true;
        }

        /// <summary>
        /// Also reached when the inner box loses focus, through its Leave handler calling OnLeave.
        /// Only the hover flag is cleared and fTimerEnabled stays set, so the border stays normal
        /// until the pointer leaves and enters again.
        /// </summary>
        private void RsMaskedTextBox_Leave(object sender, EventArgs e)
        {
            fMouseInControl = false;
            Invalidate();
        }

        /// <summary>
        /// Passing e unchanged keeps X and Y in the inner box's coordinates, offset from this
        /// control's by its Location. The same holds for the other mouse events raised again below.
        /// </summary>
        private void maskedTextBox1_MouseMove(object sender, MouseEventArgs e)
        {
            OnMouseMove(e);
        }

        /// <summary>
        /// Focus landing on the container is handed to the inner box so typing works. The repaint
        /// then updates the border, which reads Focused.
        /// </summary>
        private void RsMaskedTextBox_Enter(object sender, EventArgs e)
        {
            if (maskedTextBox1.CanFocus)
                maskedTextBox1.Focus();

            Invalidate();
        }

        /// <summary>
        /// The inner box keeps its own Font, so the font is copied and the layout redone because
        /// the box's height follows the font.
        /// </summary>
        private void RsMaskedTextBox_FontChanged(object sender, EventArgs e)
        {
            maskedTextBox1.Font = Font;
            RsMaskedTextBox_Resize(sender, e);
        }

        /// <summary>
        /// Reads the redeclared BackColor, meaning the field, not the Transparent base colour.
        /// </summary>
        private void RsMaskedTextBox_BackColorChanged(object sender, EventArgs e)
        {
            maskedTextBox1.BackColor = BackColor;
        }

        private void RsMaskedTextBox_ForeColorChanged(object sender, EventArgs e)
        {
            maskedTextBox1.ForeColor = ForeColor;
        }

        /// <summary>
        /// Keeps the inner box's enabled state in step; Paint switches the fill colour separately.
        /// </summary>
        private void RsMaskedTextBox_EnabledChanged(object sender, EventArgs e)
        {
            maskedTextBox1.Enabled = Enabled;
        }

        private void RsMaskedTextBox_ContextMenuStripChanged(object sender, EventArgs e)
        {
            maskedTextBox1.ContextMenuStrip = ContextMenuStrip;
        }

        private void RsMaskedTextBox_RightToLeftChanged(object sender, EventArgs e)
        {
            maskedTextBox1.RightToLeft = RightToLeft;
        }

        /// <summary>
        /// Raising Click here triggers this control's own Click handler, which closes the hint, so
        /// clicking the text also closes it.
        /// </summary>
        private void maskedTextBox1_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }

        private void maskedTextBox1_DoubleClick(object sender, EventArgs e)
        {
            OnDoubleClick(e);
        }

        private void maskedTextBox1_MouseCaptureChanged(object sender, EventArgs e)
        {
            OnMouseCaptureChanged(e);
        }

        private void maskedTextBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            OnMouseDoubleClick(e);
        }

        private void maskedTextBox1_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
        }

        /// <summary>
        /// Raises this control's MouseEnter, which starts the hover timer.
        /// </summary>
        private void maskedTextBox1_MouseEnter(object sender, EventArgs e)
        {
            OnMouseEnter(e);
        }

        private void maskedTextBox1_MouseHover(object sender, EventArgs e)
        {
            OnMouseHover(e);
        }

        private void maskedTextBox1_MouseLeave(object sender, EventArgs e)
        {
            OnMouseLeave(e);
        }

        /// <summary>
        /// Repaints before OnEnter so the border picks up the inner box's focus. OnEnter then
        /// raises this control's Enter, whose handler focuses the inner box again when it can.
        /// </summary>
        private void maskedTextBox1_Enter(object sender, EventArgs e)
        {
            Invalidate();
            OnEnter(e);
        }

        /// <summary>
        /// Raises this control's Leave, whose handler clears the hover flag and repaints.
        /// </summary>
        private void maskedTextBox1_Leave(object sender, EventArgs e)
        {
            OnLeave(e);
        }

        private void maskedTextBox1_MouseClick(object sender, MouseEventArgs e)
        {
            OnMouseClick(e);
        }

        private void maskedTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        private void maskedTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnKeyPress(e);
        }

        private void maskedTextBox1_KeyUp(object sender, KeyEventArgs e)
        {
            OnKeyUp(e);
        }

        private void maskedTextBox1_MouseUp(object sender, MouseEventArgs e)
        {
            OnMouseUp(e);
        }

        private void maskedTextBox1_Validated(object sender, EventArgs e)
        {
            OnValidated(e);
        }

        /// <summary>
        /// The same CancelEventArgs is passed on, so a handler of this control that sets Cancel
        /// cancels the inner box's validation.
        /// </summary>
        private void maskedTextBox1_Validating(object sender, CancelEventArgs e)
        {
            OnValidating(e);
        }

        private void maskedTextBox1_MouseCaptureChanged_1(object sender, EventArgs e)
        {
            OnMouseCaptureChanged(e);
        }

        /// <summary>
        /// This event hides the base one and is raised only here, so setting Text reaches
        /// subscribers through the inner box's TextChanged.
        /// </summary>
        private void maskedTextBox1_TextChanged(object sender, EventArgs e)
        {
            if (TextChanged != null)
                TextChanged(this, e);
        }

        private void maskedTextBox1_TextAlignChanged(object sender, EventArgs e)
        {
            if (TextAlignChanged != null)
                TextAlignChanged(this, e);
        }

        private void maskedTextBox1_MultilineChanged(object sender, EventArgs e)
        {
            RsMaskedTextBox_Resize(sender, e);
        }

        private void maskedTextBox1_HideSelectionChanged(object sender, EventArgs e)
        {
            if (HideSelectionChanged != null)
                HideSelectionChanged(this, e);
        }

        private void maskedTextBox1_ModifiedChanged(object sender, EventArgs e)
        {
            if (ModifiedChanged != null)
                ModifiedChanged(this, e);
        }

        /// <summary>
        /// Lays out the inner box once loaded, replacing the initial location (16, 48) even if no
        /// Resize follows.
        /// </summary>
        private void RsMaskedTextBox_Load(object sender, EventArgs e)
        {
            RsMaskedTextBox_Resize(sender, e);
        }

        /// <summary>
        /// Clicks on the padding, or raised from the inner box, close the hint. The hover flags and
        /// timer are left as they are.
        /// </summary>
        private void RsMaskedTextBox_Click(object sender, EventArgs e)
        {
            fToolTipClass.Close();
        }

        #endregion

        #region Деструктор, реализация IDisposable

        /// <summary>
        /// The tooltip is disposed only on the Dispose path, not from a finalizer, where other
        /// managed objects may already be finalized.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing)
            {
                // The hover timer is in no container, so it is stopped here or it would tick on a
                // disposed control.
                timer1.Dispose();
                if (fToolTipClass != null)
                    fToolTipClass.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Код, автоматически созданный конструктором

        private IContainer components = null;
        private Timer timer1;
        private MaskedTextBox maskedTextBox1;

        /// <summary>
        /// Creates the timer and the inner box, sets the box borderless so only the painted border
        /// shows, and wires every event raised again above. The inner box's location and size are
        /// overwritten by SetControlsBounds on Load and Resize. BackColor is assigned before
        /// BackColorChanged has a handler and lands in the field through the redeclared property.
        /// The 10 ms interval sets how quickly hover entry and exit are noticed.
        /// </summary>
        private void InitializeComponent()
        {
            this.timer1 = new System.Windows.Forms.Timer();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();

            this.SuspendLayout();

            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);

            this.maskedTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.maskedTextBox1.Location = new System.Drawing.Point(16, 48);
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(88, 13);
            this.maskedTextBox1.TabIndex = 1;
            this.maskedTextBox1.IsOverwriteModeChanged += new System.EventHandler(this.maskedTextBox1_IsOverwriteModeChanged);
            this.maskedTextBox1.MaskChanged += new System.EventHandler(this.maskedTextBox1_MaskChanged);
            this.maskedTextBox1.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.maskedTextBox1_MaskInputRejected);
            this.maskedTextBox1.TextAlignChanged += new System.EventHandler(this.maskedTextBox1_TextAlignChanged);
            this.maskedTextBox1.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox1_TypeValidationCompleted);
            this.maskedTextBox1.Click += new System.EventHandler(this.maskedTextBox1_Click);
            this.maskedTextBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox1_MouseClick);
            this.maskedTextBox1.HideSelectionChanged += new System.EventHandler(this.maskedTextBox1_HideSelectionChanged);
            this.maskedTextBox1.ModifiedChanged += new System.EventHandler(this.maskedTextBox1_ModifiedChanged);
            this.maskedTextBox1.TextChanged += new System.EventHandler(this.maskedTextBox1_TextChanged);
            this.maskedTextBox1.DoubleClick += new System.EventHandler(this.maskedTextBox1_DoubleClick);
            this.maskedTextBox1.Enter += new System.EventHandler(this.maskedTextBox1_Enter);
            this.maskedTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedTextBox1_KeyDown);
            this.maskedTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox1_KeyPress);
            this.maskedTextBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.maskedTextBox1_KeyUp);
            this.maskedTextBox1.Leave += new System.EventHandler(this.maskedTextBox1_Leave);
            this.maskedTextBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox1_MouseDoubleClick);
            this.maskedTextBox1.MouseCaptureChanged += new System.EventHandler(this.maskedTextBox1_MouseCaptureChanged);
            this.maskedTextBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox1_MouseDown);
            this.maskedTextBox1.MouseEnter += new System.EventHandler(this.maskedTextBox1_MouseEnter);
            this.maskedTextBox1.MouseLeave += new System.EventHandler(this.maskedTextBox1_MouseLeave);
            this.maskedTextBox1.MouseHover += new System.EventHandler(this.maskedTextBox1_MouseHover);
            this.maskedTextBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox1_MouseMove);
            this.maskedTextBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox1_MouseUp);
            this.maskedTextBox1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedTextBox1_Validating);
            this.maskedTextBox1.Validated += new System.EventHandler(this.maskedTextBox1_Validated);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(maskedTextBox1);
            this.Name = "RsMaskedTextBox";
            
            this.Load += new System.EventHandler(this.RsMaskedTextBox_Load);
            this.BackColorChanged += new System.EventHandler(this.RsMaskedTextBox_BackColorChanged);
            this.ContextMenuStripChanged += new System.EventHandler(this.RsMaskedTextBox_ContextMenuStripChanged);
            this.EnabledChanged += new System.EventHandler(this.RsMaskedTextBox_EnabledChanged);
            this.FontChanged += new System.EventHandler(this.RsMaskedTextBox_FontChanged);
            this.ForeColorChanged += new System.EventHandler(this.RsMaskedTextBox_ForeColorChanged);
            this.RightToLeftChanged += new System.EventHandler(this.RsMaskedTextBox_RightToLeftChanged);
            this.Click += new System.EventHandler(this.RsMaskedTextBox_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.RsMaskedTextBox_Paint);
            this.Enter += new System.EventHandler(this.RsMaskedTextBox_Enter);
            this.Leave += new System.EventHandler(this.RsMaskedTextBox_Leave);
            this.MouseEnter += new System.EventHandler(this.RsMaskedTextBox_MouseEnter);
            this.Resize += new System.EventHandler(this.RsMaskedTextBox_Resize);

            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
