namespace ValdaRo.Controls.STD
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Runtime;
    using ValdaRo.Controls.Popup;
    using ValdaRo.Controls.Styles;

    /// <summary>
    /// A class representing a <see cref="ComboBox"/>.
    /// </summary>
    public class SoldarenComboBox : SoldarenEditButton, ISupportInitialize
    {
        #region DropDownStyle enum

        /// <summary>
        /// Enums representing the possible combo box drop down styles.
        /// </summary>
        public enum RsDropDownStyle : int
        {
            /// <summary>
            /// Specifies that the text portion is editable and the list part
            /// of the combo box can be dropped down.
            /// </summary>
            DropDown = 0,
            /// <summary>
            /// Specifies that the text portion is not editable and the list part
            /// of the combo box can be dropped down.
            /// </summary>
            DropDownList = 1,
        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        private SoldarenListBox fListBox;
        private PopupWindow fPopupWindow;
        private int fItemIndex;
        private int fTempItemIndex;
        private bool fInitializing;
        private RsDropDownStyle fDropDownStyle;

        #region Constructors

        /// <summary>
        /// Initializes a new control instance.
        /// </summary>
        public SoldarenComboBox()
        {
            InitializeComponent();
            fListBox = new SoldarenListBox();
            fPopupWindow = new PopupWindow(fListBox);
            // Clicks inside the popup do not close it by this setting. The popup is closed
            // explicitly after a pick in fListBox_Click and fListBox_KeyDown.
            fPopupWindow.CloseOnClick = false;
            fPopupWindow.Opened += new EventHandler(fPopupWindow_Opened);
            fPopupWindow.Closed += new ToolStripDropDownClosedEventHandler(fPopupWindow_Closed);
            // A click on the list's tooltip is handled as a click on the list, so a pick made
            // through the tooltip still commits.
            fListBox.ToolTip.SetOwnerItem(fPopupWindow.Items[0]);
            fListBox.ToolTip.Click +=new EventHandler(fListBox_Click);
            fListBox.Font = this.Font;
            fListBox.MouseControlling = false;
            fListBox.Click += new EventHandler(fListBox_Click);
            fListBox.KeyDown += new KeyEventHandler(fListBox_KeyDown);
            fListBox.SelectedIndexChanged += new EventHandler(fListBox_SelectedIndexChanged);
            // This value must stay equal to the DefaultValue(112) on DropDownHeight, or the
            // designer will serialize it needlessly.
            this.DropDownHeight = 112;
            this.Button.Flat = false;
            this.Button.MouseDown += new MouseEventHandler(Button_MouseDown);
            this.Button.MouseUp += new MouseEventHandler(Button_MouseUp);
            // -1 means no item. It must stay equal to the DefaultValue(-1) on ItemIndex.
            this.fItemIndex = -1;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SoldarenComboBox"/> class with a specified container. 
        /// </summary>
        /// <param name="container">An <see cref="IContainer"/> that represents the container for the new <see cref="SoldarenComboBox"/>.</param>
        public SoldarenComboBox(IContainer container)
            : this()
        {
            // Adding the control to the container ties its disposal to that container.
            container.Add(this);
        }

        #endregion

        #region ISupportInitialize Members

        /// <summary>
        /// Signals the object that initialization is starting.
        /// </summary>
        public void BeginInit()
        {
            this.fInitializing = true;
            this.fTempItemIndex = this.fItemIndex;
        }

        /// <summary>
        /// Signals the object that initialization is complete.
        /// </summary>
        public void EndInit()
        {
            // BeginInit and EndInit must be paired. An unpaired EndInit throws.
            if (!this.fInitializing)
                throw new ApplicationException("EndInit() without BeginInit()");
            this.fInitializing = false;
            // The designer may set ItemIndex before it fills Items. The setter would then clamp
            // the index to -1, so the value is held in fTempItemIndex and applied here once all
            // properties are loaded.
            this.ItemIndex = this.fTempItemIndex;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets a <see cref="VisualStyle"/> instance.
        /// </summary>
        /// <value>The <see cref="VisualStyle"/> instance that encapsulates visual styling information for the component.</value>
        public override VisualStyleBase VisualStyle
        {
            get
            {
                return base.VisualStyle;
            }
            set
            {
                base.VisualStyle = value;
                // The style is copied to the inner list so the popup matches the control.
                fListBox.VisualStyle = value;
            }
        }

        /// <summary>
        /// Gets or sets if the component should use visual style.
        /// </summary>
        public override bool UseVisualStyle
        {
            get
            {
                return base.UseVisualStyle;
            }
            set
            {
                base.UseVisualStyle = value;
                // The inner list follows the same setting.
                fListBox.UseVisualStyle = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the item in the list box is displayed with a border.
        /// </summary>
        [DefaultValue(true)]
        public bool BorderItem
        {
            get
            {
                return fListBox.BorderItem;
            }
            set
            {
                fListBox.BorderItem = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the item in the list box is displayed with a hint.
        /// </summary>
        [DefaultValue(true)]
        public bool ItemsHint
        {
            get
            {
                return fListBox.ItemsHint;
            }
            set
            {
                fListBox.ItemsHint = value;
            }
        }

        /// <summary>
        /// Gets the items of the combo box.
        /// </summary>
        /// <value>A <see cref="ListBox.ObjectCollection"/> representing the items in the combo box.</value>
        [Localizable(true), MergableProperty(false), Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        public new ListBox.ObjectCollection Items
        {
            get {
                return fListBox.Items;
            }
        }

        /// <summary>
        /// Gets or sets the item list index in use.
        /// </summary>
        /// <value> An <see cref="int"/> type value representing 
        /// the index in the source item list of the item.</value>
        [DefaultValue(-1)]
        public int ItemIndex
        {
            get
            {
                return fItemIndex;
            }
            set
            {
                if (this.fInitializing)
                    this.fTempItemIndex = value;
                else
                {
                    // Any index outside 0..Count-1 becomes -1 and clears the text. With 3 items, 3
                    // or -5 both give -1. The inner list's selection is not changed here, so
                    // SelectedIndexChanged is not raised by this setter.
                    fItemIndex = value >=fListBox.Items.Count || value <=-1 ? -1 : value;
                    if (fItemIndex != -1)
                        this.Text = fListBox.Items[fItemIndex].ToString();
                    else
                        this.Text = string.Empty;
                    // In DropDownList style the text box is hidden and OnPaint draws the text, so
                    // a repaint is needed to show the new text.
                    if (fDropDownStyle==RsDropDownStyle.DropDownList)
                        this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value specifying the style of the combo box.
        /// </summary>
        /// <value>A <see cref="RsDropDownStyle"/> specifying the style of the combo box.</value>
        [DefaultValue(RsDropDownStyle.DropDown)]
        public RsDropDownStyle DropDownStyle
        {
            get
            {
                return fDropDownStyle;
            }
            set
            {
                if (fDropDownStyle != value)
                {
                    fDropDownStyle = value;
                    // The text box is shown only in the editable style. In DropDownList the text
                    // is painted by OnPaint instead.
                    this.TextBox.Visible = fDropDownStyle != RsDropDownStyle.DropDownList;
                    // The default cursor replaces the text cursor, since there is nothing to edit.
                    if (fDropDownStyle == RsDropDownStyle.DropDownList)
                        this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Gets or sets the data source for this <see cref="SoldarenComboBox"/>.
        /// </summary>
        /// <value>An object that implements the <see cref="IList"/> or 
        /// <see cref="IListSource"/> interface containing the collection of 
        /// strings representing the items to display in the 
        /// <see cref="SoldarenComboBox"/>.</value>
        /// <remarks>
        /// <para>A <see cref="DataSource"/> contains a collection of 
        /// objects—such as a <see cref="DataView"/> or an <b>array</b>—from 
        /// which to get the items for a <see cref="SoldarenComboBox"/>.</para>
        /// <para>When setting the <see cref="DataSource"/> at design time, 
        /// you can only use lists within the component, such as 
        /// <see cref="DataSet"/> objects.</para>
        /// <para>When displaying string items, you can set the 
        /// <see cref="DisplayMember"/> property to display particular 
        /// properties of objects contained by the data source.</para>
        /// <para>You can use the <see cref="SoldarenComboBox"/> with data-bound 
        /// properties and methods you specify programmatically.</para>
        /// </remarks>
        [DefaultValue(null)]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get
            {
                return fListBox.DataSource;
            }
            set
            {
                fListBox.DataSource = value;
            }
        }

        /// <summary>
        /// Gets or sets the string value of the field
        /// of the <see cref="DataSource"/> collection to be 
        /// displayed in the <see cref="SoldarenComboBox"/>.
        /// </summary>
        /// <value>A string containing the name of 
        /// a field contained in the object specified by the <see cref="DataSource"/> property.</value>
        /// <remarks>Use this property to specify which field of the 
        /// object contained by a <see cref="DataSource"/> object will 
        /// provide the string to display for a <see cref="SoldarenComboBox"/>.</remarks>
        [Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor")]
        [DefaultValue("")]
        [Browsable(true)]
        [TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string DisplayMember
        {
            get
            {
                return fListBox.DisplayMember;
            }
            set
            {
                fListBox.DisplayMember = value;
            }
        }

        /// <summary>
        /// Gets or sets the string value of the selected object specified
        /// by the <see cref="DisplayMember"/> property of the 
        /// <see cref="DataSource"/> property.
        /// </summary>
        /// <value>A <see cref="string"/> 
        /// specifying the property to display as the display text.</value>
        /// <remarks>Use this property to specify a property for a generic 
        /// data source that will provide the actual value of the items in the 
        /// <see cref="SoldarenListBox"/> when you are provided a list that contains 
        /// more than one data column.</remarks>
        [DefaultValue("")]
        [Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor")]
        public string ValueMember
        {
            get
            {
                return fListBox.ValueMember;
            }
            set
            {
                fListBox.ValueMember = value;
            }
        }

        /// <summary>
        /// Gets or sets the maximum height of the drop-down portion of the combo box.
        /// </summary>
        /// <value>A value representing the maximum height, in pixels, of the 
        /// drop-down portion of the combo box. The default is 112.</value>
        [DefaultValue(112)]
        public int DropDownHeight
        {
            get;
            set;
        }

        /// <summary>
        /// Gets a value indicating whether the drop-down portion of a combo box is currently visible.
        /// </summary>
        /// <value><b>true</b> if the drop-down portion of the combo box is currently visible; 
        /// otherwise, <b>false</b>.</value>
        [Browsable(false)]
        public bool DroppedDown
        {
            get
            {
                // This reflects the popup's visibility, so it is true only while the list is
                // shown.
                return fPopupWindow.Visible;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the contents of a combo box are sorted.
        /// </summary>
        /// <value>true to sort the contents of the combo box; otherwise, 
        /// <b>false</b>. The default is <b>false</b>.</value>
        [DefaultValue(false)]
        public bool Sorted
        {
            get
            {
                return fListBox.Sorted;
            }
            set
            {
                fListBox.Sorted = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the auto-complete option is activated. 
        /// </summary>
        /// <value><b>true</b> if auto-complete option is activated; <b>false</b> otherwise.</value>
        [DefaultValue(false)]
        public bool AutoComplete
        {
            get;
            set;
        }

        #endregion

        #region Public Events

        /// <summary>
        /// Occurs when the combo box drop down portion is displayed.
        /// </summary>
        public event EventHandler DropDown;

        /// <summary>
        /// Occurs when the combo box drop down portion is closed.
        /// </summary>
        public event EventHandler DropUp;

        /// <summary>
        /// Occurs when selected index in <see cref="SoldarenComboBox"/> is changed.
        /// </summary>
        public event EventHandler SelectedIndexChanged;

        #endregion

        #region Protected Event Methods

        /// <summary>
        /// Raises the <see cref="DropDown"/> event.
        /// </summary>
        /// <param name="e">A <see cref="EventArgs"/> that contains the event data.</param>
        protected virtual void OnDropDown(EventArgs e)
        {
            if (DropDown != null)
                DropDown(this, e);
        }

        /// <summary>
        /// Raises the <see cref="DropUp"/> event.
        /// </summary>
        /// <param name="e">A <see cref="EventArgs"/> that contains the event data.</param>
        protected virtual void OnDropUp(EventArgs e)
        {
            if (DropUp != null)
                DropUp(this, e);
        }

        #endregion

        #region Hidden Public Properties

        /// <summary>
        /// Gets the <see cref="ToolTipClass"/>, which is the tool tip 
        /// for the button.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public ToolTipClass ButtonHint
        {
            get
            {
                return Button.ToolTip;
            }
        }

        /// <summary>
        /// Hides the property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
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

        /// <summary>
        /// Hides the property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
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

        /// <summary>
        /// Hides the property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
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

        /// <summary>
        /// Hides the property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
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
        /// Hides the property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            set
            {
                base.ReadOnly = value;
            }
        }

        /// <summary>
        /// Hides the property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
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

        /// <summary>
        /// Hides the property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public bool UseSystemPasswordChar
        {
            get;
            set;
        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// In overrided methods behavior of the base class has not been changed.
        /// </summary>
        /// <param name="e">Parameter.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Only DropDownList draws its own text, because its text box is hidden.
            if (fDropDownStyle==RsDropDownStyle.DropDownList)
            {
                StringFormatFlags f=StringFormatFlags.NoWrap;
                // Right-to-left reading order is applied to the drawn text as well as to the list.
                if (this.RightToLeft==System.Windows.Forms.RightToLeft.Yes)
                    f|=StringFormatFlags.DirectionRightToLeft;
                using (StringFormat sf=new StringFormat(f))
                {
                    sf.LineAlignment=StringAlignment.Center;
                    // Left alignment falls through and keeps the default near alignment.
                    switch (TextAlign)
                    {
                        case HorizontalAlignment.Center:
                            sf.Alignment=StringAlignment.Center;
                            break;
                        case HorizontalAlignment.Right:
                            sf.Alignment=StringAlignment.Far;
                            break;
                    }
                    // The hidden text box's bounds are widened: 2 pixels to the left and 5 wider
                    // in total. Bounds (4, 3, 80, 14) become (2, 3, 85, 14).
                    Rectangle r=TextBox.Bounds;
                    r.X-=2;
                    r.Width+=5;
                    // Disabled text is drawn in a dark control color instead of ForeColor.
                    using (SolidBrush b=new SolidBrush(this.Enabled?this.ForeColor:ControlPaint.DarkDark(SystemColors.Control)))
                        e.Graphics.DrawString(Text,this.Font,b,r,sf);
                }
            }
        }

        /// <summary>
        /// In overrided methods behavior of the base class has not been changed.
        /// </summary>
        /// <param name="e">Parameter.</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // In DropDownList style a left click anywhere on the control opens the list, not only
            // a click on the button.
            if (fDropDownStyle==RsDropDownStyle.DropDownList && e.Button==MouseButtons.Left)
                OnButtonClick(EventArgs.Empty);
        }

        /// <summary>
        /// In overrided methods behavior of the base class has not been changed.
        /// </summary>
        /// <param name="e">Parameter.</param>
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            // The inner list keeps the control's font so item heights and popup size follow it.
            fListBox.Font=this.Font;
        }

        /// <summary>
        /// In overrided methods behavior of the base class has not been changed.
        /// </summary>
        /// <param name="e">Parameter.</param>
        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            fListBox.ForeColor=this.ForeColor;
        }

        /// <summary>
        /// In overrided methods behavior of the base class has not been changed.
        /// </summary>
        /// <param name="e">Parameter.</param>
        protected override void OnButtonClick(EventArgs e)
        {
            base.OnButtonClick(e);
            // Location is in the parent's client coordinates, so the parent converts it to screen
            // coordinates. Parent must be set. Adding Height places the popup directly under the
            // control.
            Point p=this.Parent.PointToScreen(this.Location);
            p.Y+=this.Height;
            // The popup height grows with the item count plus 10 pixels and is capped at
            // DropDownHeight. With ItemHeight 13, 5 items give 75; 20 items give 270, capped to
            // 112. An empty list gives 10.
            int height=fListBox.ItemHeight*fListBox.Items.Count+10;
            int h=height>DropDownHeight?DropDownHeight:height;
            // Size, MaximumSize and MinimumSize are set to the same value. This pins the list to
            // the new size, so limits left from a previous opening with a different item count
            // cannot clamp it.
            fListBox.Size=fListBox.MaximumSize=fListBox.MinimumSize=new Size(this.Width,h);
            fPopupWindow.Show(p);
        }

        /// <summary>
        /// In overrided methods behavior of the base class has not been changed.
        /// </summary>
        /// <param name="e">Parameter.</param>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // A positive delta (wheel up) steps back. Zero or negative steps forward. Both
            // directions wrap.
            if (e.Delta>0)
                PrevItem();
            else
                NextItem();
        }

        #endregion

        #region Private Event Methods
        /// <summary>
        /// Event.
        /// </summary>
        /// <param name="sender">Parameter.</param>
        /// <param name="e">Parameter.</param>
        private void fListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the stored index is updated, not Text. Moving through the list therefore leaves
            // the edit text alone until a pick is committed by click or Return.
            fItemIndex = fListBox.SelectedIndex;
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, e);
        }

        /// <summary>
        /// Event.
        /// </summary>
        /// <param name="sender">Parameter.</param>
        /// <param name="e">Parameter.</param>
        private void fListBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Return commits and closes only when an item is selected. Otherwise the popup stays
            // open.
            if (e.KeyCode==Keys.Return && fListBox.SelectedIndex != -1)
            {
                SetText();
                fPopupWindow.Close();
            }
        }

        /// <summary>
        /// This event is raised, when the list box is clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">A <see cref="EventArgs"/> that contains the event data.</param>
        private void fListBox_Click(object sender, EventArgs e)
        {
            // A click that leaves no selection keeps the popup open.
            if (fListBox.SelectedIndex != -1)
            {
                SetText();
                fPopupWindow.Close();
            }
        }

        /// <summary>
        /// This event is raised, when mouse button is released.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">A <see cref="MouseEventArgs"/> that contains the event data.</param>
        private void Button_MouseUp(object sender, MouseEventArgs e)
        {
            // While the popup is still visible, the button stays drawn as pressed after release.
            Button.Pressed = fPopupWindow.Visible;
        }

        /// <summary>
        /// This event is raised, when mouse button is pressed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">A <see cref="MouseEventArgs"/> that contains the event data.</param>
        private void Button_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Button.Pressed = true;
            // The control takes focus on any button press, not only the left one.
            this.Focus();
        }

        /// <summary>
        /// This event is raised, when the popup window is closed.
        /// </summary>
        /// <param name="sender">Parameter.</param>
        /// <param name="e">Parameter.</param>
        private void fPopupWindow_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            Button.Pressed = false;
            SetFocus(false);
            this.Focus();
            // The button state and focus are restored before DropUp is raised, so handlers see the
            // closed state.
            OnDropUp(e);
        }

        /// <summary>
        /// This event is raised, when the popup window is opened.
        /// </summary>
        /// <param name="sender">Parameter.</param>
        /// <param name="e">Parameter.</param>
        private void fPopupWindow_Opened(object sender, EventArgs e)
        {
            Button.Pressed = true;
            SetFocus(true);
            // Opening preselects the first item that FindString matches against the current text,
            // or none (-1). This assignment raises SelectedIndexChanged through
            // fListBox_SelectedIndexChanged.
            fListBox.SelectedIndex = FindString(Text);
            fListBox.Focus();
            // The edit selection is cleared while the list holds focus.
            SelectionLength = 0;
            SelectionStart = 0;
            // DropDown is raised last, after the list has its selection and focus.
            OnDropDown(e);
        }

        /// <summary>
        /// Event.
        /// </summary>
        /// <param name="sender">Parameter.</param>
        /// <param name="e">Parameter.</param>
        private void RsComboBox_TextAlignChanged(object sender, EventArgs e)
        {
            // Only the painted DropDownList text depends on TextAlign directly.
            if (fDropDownStyle == RsDropDownStyle.DropDownList)
                this.Invalidate();
        }

        /// <summary>
        /// Event.
        /// </summary>
        /// <param name="sender">Parameter.</param>
        /// <param name="e">Parameter.</param>
        private void RsComboBox_RightToLeftChanged(object sender, EventArgs e)
        {
            // The popup list follows the control's reading direction.
            fListBox.RightToLeft = this.RightToLeft;
            if (fDropDownStyle == RsDropDownStyle.DropDownList)
                this.Invalidate();
        }

        /// <summary>
        /// Event.
        /// </summary>
        /// <param name="sender">Parameter.</param>
        /// <param name="e">Parameter.</param>
        private void RsComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are ignored while the list is empty or the popup is open; in that case the list
            // has focus and handles Return itself.
            if (fListBox.Items.Count>0 && !DroppedDown)
            {
                switch (e.KeyCode)
                {
                    // Return opens the popup in DropDownList style. In the editable style it only
                    // collapses the text selection.
                    case Keys.Return:
                        if (fDropDownStyle == RsDropDownStyle.DropDownList)
                            PerformDropDown();
                        else
                        {
                            SelectionStart = 0;
                            SelectionLength = 0;
                        }
                        break;
                    // Arrow stepping applies only to the editable style. Handled stops the text
                    // box from also moving the caret.
                    case Keys.Down:
                        if (fDropDownStyle == RsDropDownStyle.DropDown)
                        {
                            NextItem();
                            e.Handled = true;
                        }
                        break;
                    case Keys.Up:
                        if (fDropDownStyle == RsDropDownStyle.DropDown)
                        {
                            PrevItem();
                            e.Handled = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Event.
        /// </summary>
        /// <param name="sender">Parameter.</param>
        /// <param name="e">Parameter.</param>
        private void RsComboBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Auto-completion runs only in the editable style, only when enabled, and never on
            // empty text.
            if (fDropDownStyle==RsDropDownStyle.DropDown && AutoComplete && Text!=string.Empty)
            {
                // Backspace and Delete return early. Otherwise removing the selected suggestion
                // would append it again at once.
                if (e.KeyCode==Keys.Back || e.KeyCode==Keys.Delete)
                    return;
                int index=FindString(Text);
                if (index !=-1)
                {
                    string find=Items[index].ToString();
                    int length = Text.Length;
                    // Only the first character takes the casing of the matched item; the rest
                    // keeps what was typed. If "ap" matches "Apple", Text becomes "Ap" here and
                    // "Apple" two lines down.
                    Text=find[0]+Text.Substring(1);
                    // This is the untyped tail of the match. With 2 typed characters and "Apple"
                    // found, find becomes "ple".
                    find=find.Substring(length);
                    Text=Text+find;
                    // ln is the count of appended characters, 5 - 2 = 3 in the example. That tail
                    // is selected from position 2, so the next keystroke replaces the suggestion.
                    int ln = Text.Length - length;
                    if (ln > 0)
                    {
                        SelectionLength = ln;
                        SelectionStart = length;
                    }
                }
            }
        }

        /// <summary>
        /// Event.
        /// </summary>
        /// <param name="sender">Parameter.</param>
        /// <param name="e">Parameter.</param>
        private void RsComboBox_Leave(object sender, EventArgs e)
        {
            SelectionLength = 0;
            SelectionStart = 0;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// In overrided methods behavior of the base class has not been changed.
        /// This method saves text data from control fListBox to file
        /// of the ANSI or Unicode (UTF-16).
        /// </summary>
        /// <param name="fileName">Path of the file.</param>
        public override void SaveToFile(string fileName)
        {
            fListBox.SaveToFile(fileName);
        }

        /// <summary>
        /// In overrided methods behavior of the base class has not been changed.
        /// It loads text data from the file to control fListBox and
        /// to the control of the ANSI or Unicode (UTF-16).
        /// This method reads as a single line of text from a file.
        /// </summary>
        /// <param name="fileName">Path of the file.</param>
        public override void LoadFromFile(string fileName)
        {
            try
            {
                fListBox.LoadFromFile(fileName);
            }
            finally
            {
                // This runs even when loading throws. ItemIndex always matches the items actually
                // present (first item, or -1 when empty), while the exception still propagates.
                ItemIndex =fListBox.Items.Count>0?0:-1;
            }
        }

        /// <summary>
        /// These methods simply provide sub-implementation for inheriting classes.
        /// </summary>
        public void BeginUpdate()
        {
            fListBox.BeginUpdate();
        }

        /// <summary>
        /// These methods simply provide sub-implementation for inheriting classes.
        /// </summary>
        public void EndUpdate()
        {
            fListBox.EndUpdate();
        }

        /// <summary>
        /// These methods simply provide sub-implementation for inheriting classes.
        /// </summary>
        [TargetedPatchingOptOut("Performance critical to inline this type of method across NGen image boundaries")]
        public int FindString(string s)
        {
            return fListBox.FindString(s);
        }

        /// <summary>
        /// These methods simply provide sub-implementation for inheriting classes.
        /// </summary>
        public int FindString(string s, int startIndex)
        {
            return fListBox.FindString(s, startIndex);
        }

        /// <summary>
        /// These methods simply provide sub-implementation for inheriting classes.
        /// </summary>
        [TargetedPatchingOptOut("Performance critical to inline this type of method across NGen image boundaries")]
        public int FindStringExact(string s)
        {
            return fListBox.FindStringExact(s);
        }

        /// <summary>
        /// These methods simply provide sub-implementation for inheriting classes.
        /// </summary>
        public int FindStringExact(string s, int startIndex)
        {
            return fListBox.FindStringExact(s, startIndex);
        }

        /// <summary>
        /// If combo box style is <see cref="RsDropDownStyle"/>.<b>DropDownList</b>, 
        /// this method shows the list with items.
        /// </summary>
        public void PerformDropDown()
        {
            // Unlike OnButtonClick, the height here is always DropDownHeight, whatever the item
            // count. Parent must be set.
            Point p=this.Parent.PointToScreen(this.Location);
            p.Y+=this.Height;
            fListBox.Width = this.Width;
            fListBox.Height = DropDownHeight;
            fPopupWindow.Show(p);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Changes the next item of the list <see cref="Items"/>.
        /// </summary>
        private void NextItem()
        {
            // Stepping past the last item wraps to the first. With 3 items, index 2 becomes 3 and
            // then 0. With an empty list the setter clamps 0 back to -1.
            fItemIndex++;
            if (fItemIndex < Items.Count)
                this.ItemIndex = fItemIndex;
            else
                this.ItemIndex = 0;
            // The whole text is selected so typing replaces the stepped-to item.
            this.SelectAll();
        }

        /// <summary>
        /// Changes the privious item of the list <see cref="Items"/>.
        /// </summary>
        private void PrevItem()
        {
            // Stepping before the first item wraps to the last. With nothing selected (-1), the
            // index goes to -2 and then to the last item. With an empty list, Count - 1 is -1,
            // which clears the text.
            fItemIndex--;
            if (fItemIndex > -1)
                this.ItemIndex = fItemIndex;
            else
            {
                fItemIndex = Items.Count - 1;
                this.ItemIndex = fItemIndex;
            }
            SelectAll();
        }

        /// <summary>
        /// Sets the text to the TextBox.
        /// </summary>
        private void SetText()
        {
            // Text takes the list's text for the selected item, and only when one is selected.
            if (fListBox.SelectedIndex != -1)
                Text = fListBox.Text;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                fPopupWindow.Dispose();
                fListBox.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SoldarenComboBox
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            // 
            // SoldarenEditButton
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            // 
            // SoldarenEditButton.ButtonHint
            //
            this.ButtonHint.Padding = new System.Windows.Forms.Padding(0);
            this.ButtonHint.Size = new System.Drawing.Size(310, 120);
            // 
            // SoldarenEditButton.ButtonImage
            // 
            this.ButtonImage = ValdaRo.Properties.Resources.down_big;
            // 
            // SoldarenEditButton.ToolTip
            // 
            this.ToolTip.Padding = new System.Windows.Forms.Padding(0);
            this.ToolTip.Size = new System.Drawing.Size(310, 120);
            this.Name = "RsComboBox";
            this.TextAlignChanged += new EventHandler(RsComboBox_TextAlignChanged);
            this.RightToLeftChanged += new EventHandler(RsComboBox_RightToLeftChanged);
            this.KeyDown += new KeyEventHandler(RsComboBox_KeyDown);
            this.KeyUp += new KeyEventHandler(RsComboBox_KeyUp);
            this.Leave += new EventHandler(RsComboBox_Leave);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
