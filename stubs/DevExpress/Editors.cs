// Stands in for the commercial DevExpress library (DevExpress.XtraEditors): the editors, built on
// Windows Forms. Each editor holds its EditValue, shows it as text by its settings and raises the
// WinForms events and its settings' events with itself as sender.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum HotTrackSelectMode { SelectItemOnHotTrack, SelectItemOnClick, SelectItemOnHotTrackEx }
    public enum VistaCalendarViewStyle { Default = 0, MonthView = 1, YearView = 2, QuarterView = 4, YearsGroupView = 8, CenturyView = 16 }
    public enum VistaCalendarInitialViewStyle { MonthView, YearView, YearsGroupView, CenturyView }
    public enum CheckMode { Multiple, Single }
    public enum FindMode { Default, Always, FindClick }
    public enum FormatCondition { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    /// <summary>A control with DevExpress look-and-feel settings and tool tips.</summary>
    public class BaseControl : Control
    {
        public IStyleController StyleController { get; set; }
        public object MenuManager { get; set; }
        public BaseControl() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        ToolTipController toolTipController;
        public ToolTipController ToolTipController { get => toolTipController; set { toolTipController = value; if (value != null) foreach (Control c in Controls) value.Attach(c, this); } }
    }

    /// <summary>An editor: holds EditValue and raises EditValueChanging/EditValueChanged.</summary>
    public class BaseEdit : BaseControl, ISupportInitialize
    {
        object editValue; RepositoryItem properties; bool inEditValue;
        public BaseEdit()
        {
            properties = CreateRepositoryItem(); properties.OwnerEdit = this;
            // An empty editor (DBNull) writes null, or a value type's default, to its bound property, as .NET's formatting Binding
            // leaves it; Mono's Binding pushes the DBNull itself and throws.
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (e.Action == CollectionChangeAction.Add && e.Element is Binding b)
                    b.Parse += (o, a) => { if (a.Value is DBNull && a.DesiredType != null && a.DesiredType != typeof(object)) a.Value = a.DesiredType.IsValueType && Nullable.GetUnderlyingType(a.DesiredType) == null ? Activator.CreateInstance(a.DesiredType) : null; };
            };
        }
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        public RepositoryItem Properties => properties;
        /// <summary>Works on a grid column's repository item itself, so that its handlers get this editor's events.</summary>
        internal void UseRepositoryItem(RepositoryItem item) { if (properties.GetType().IsInstanceOfType(item)) { properties = item; item.OwnerEdit = this; } OnPropertiesChanged(); }
        protected virtual void OnPropertiesChanged() { UpdateDisplay(); }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event InvalidValueExceptionEventHandler InvalidValue;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler Modified;
        public bool IsModified { get; set; }
        public bool ReadOnly { get => properties.ReadOnly; set { properties.ReadOnly = value; OnReadOnlyChanged(); } }
        protected virtual void OnReadOnlyChanged() { }
        internal void RaiseKeyDown(KeyEventArgs e) => OnKeyDown(e);
        public bool EnterMoveNextControl { get; set; }
        public object OldEditValue { get; private set; }
        [Bindable(true)]
        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (inEditValue || Equals(editValue, value) && (value == null || editValue.GetType() == value.GetType())) return;
                var e = new ChangingEventArgs(editValue, value);
                properties.RaiseEditValueChanging(this, e);
                EditValueChanging?.Invoke(this, e);
                if (e.Cancel) { UpdateDisplay(); return; }
                inEditValue = true;
                try { OldEditValue = editValue; editValue = e.NewValue; IsModified = true; UpdateDisplay(); }
                finally { inEditValue = false; }
                OnEditValueChanged();
            }
        }
        protected virtual void OnEditValueChanged()
        {
            properties.RaiseEditValueChanged(this);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Modified?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>Sets the value without raising the change events.</summary>
        protected void SetEditValueSilently(object value) { editValue = value; }
        public virtual void UpdateDisplay() { }
        /// <summary>The text shown for the current value.</summary>
        public virtual string DisplayText
        {
            get
            {
                var text = properties.GetDisplayText(properties.RaiseFormat(this, editValue));
                if (CustomDisplayText != null) { var e = new CustomDisplayTextEventArgs(editValue, text); CustomDisplayText(this, e); text = e.DisplayText; }
                return text;
            }
        }
        protected object ParseValue(object v) { v = properties.RaiseParse(this, v); if (ParseEditValue != null) { var e = new ConvertEditValueEventArgs(v); ParseEditValue(this, e); v = e.Value; } return v; }
        protected void RaiseInvalidValue(string text, Exception ex, object value) => InvalidValue?.Invoke(this, new InvalidValueExceptionEventArgs(text, ex, value));
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); properties.RaiseValidating(this, e); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled) properties.RaiseKeyDown(this, e);
            if (!e.Handled && EnterMoveNextControl && (e.KeyCode == Keys.Enter))
            { e.Handled = true; var f = FindForm(); f?.SelectNextControl(this, true, true, true, true); }
        }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); properties.RaiseKeyUp(this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); if (!e.Handled) properties.RaiseKeyPress(this, e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); properties.RaiseDoubleClick(this); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.RaiseEnter(this); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); properties.RaiseLeave(this); }
        public virtual void SelectAll() { }
        public virtual void Reset() { EditValue = null; }
        public virtual void ShowPopup() { }
        public virtual void ClosePopup() { }
        public virtual bool IsPopupOpen => false;
        public void BeginInit() { }
        public void EndInit() { UpdateDisplay(); }
        public void RefreshEditValue() => UpdateDisplay();
    }

    /// <summary>A one-line text editor on a TextBox; its mask turns typed text into the EditValue.</summary>
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox box;
        bool syncing, fromText, settingText;
        // The text last announced by TextChanged: showing the NullText of an empty value changes nothing.
        string announcedText = "";
        public TextEdit()
        {
            box = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Dock = DockStyle.Fill };
            Controls.Add(box);
            Size = new Size(100, 20);
            box.TextChanged += (s, e) =>
            {
                if (!syncing) TextToValue();
                var text = syncing && (EditValue == null || EditValue is DBNull) ? "" : box.Text;
                if (text != announcedText) { announcedText = text; base.OnTextChanged(e); }
            };
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.KeyUp += (s, e) => OnKeyUp(e);
            box.KeyPress += (s, e) => { OnKeyPress(e); if (!e.Handled) FilterKey(e); };
            box.Click += (s, e) => OnClick(e);
            box.DoubleClick += (s, e) => OnDoubleClick(e);
            box.MouseDown += (s, e) => OnMouseDown(e);
            box.MouseUp += (s, e) => OnMouseUp(e);
            box.GotFocus += (s, e) => { OnGotFocus(e); if (!ReadOnly) UpdateDisplay(); };
            box.LostFocus += (s, e) => { OnLostFocus(e); UpdateDisplay(); };
            Properties.Appearance.Changed += (s, e) => Properties.Appearance.ApplyTo(box);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        public override string Text { get => box.Text; set { if (box.Text != value) { settingText = true; try { box.Text = value ?? ""; } finally { settingText = false; } if (!box.Focused) UpdateDisplay(); } } }
        /// <summary>Puts the text in the box as the user's typing does.</summary>
        internal void TypeText(string text) => box.Text = text;
        public int SelectionStart { get => box.SelectionStart; set => box.SelectionStart = value; }
        public override void SelectAll() => box.SelectAll();
        public override bool Focused => box.Focused || base.Focused;
        public new bool Focus() => box.Focus();
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (!box.Focused) box.Focus(); }
        protected override void OnReadOnlyChanged() => box.ReadOnly = ReadOnly;
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); box.Enabled = Enabled; }
        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); box.BackColor = BackColor.A == 255 ? BackColor : Parent?.BackColor ?? SystemColors.Control; }
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); box.ForeColor = ForeColor; }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); box.Font = Font; }
        protected override void OnPropertiesChanged() { ApplySettings(); base.OnPropertiesChanged(); }
        protected override void OnCreateControl() { base.OnCreateControl(); ApplySettings(); UpdateDisplay(); }
        protected virtual void ApplySettings()
        {
            var p = Properties;
            box.CharacterCasing = p.CharacterCasing;
            // In DevExpress a MaxLength of 0 means no limit. Here it falls back to the TextBox
            // default of 32767 characters.
            box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            if (p.PasswordChar != '\0') box.PasswordChar = p.PasswordChar;
            box.UseSystemPasswordChar = p.UseSystemPasswordChar;
            box.ReadOnly = p.ReadOnly;
            if (p.Appearance.TextOptions.HAlignment == HorzAlignment.Far) box.TextAlign = HorizontalAlignment.Right;
            else if (p.Appearance.TextOptions.HAlignment == HorzAlignment.Center) box.TextAlign = HorizontalAlignment.Center;
            else if (p.Mask.MaskType == MaskType.Numeric && p.Appearance.TextOptions.HAlignment == HorzAlignment.Default) box.TextAlign = HorizontalAlignment.Right;
            p.Appearance.ApplyTo(box);
        }
        /// <summary>Shows the value: edit text while focused, display text otherwise.</summary>
        public override void UpdateDisplay()
        {
            if (box == null || fromText) return;
            syncing = true;
            try { box.Text = box.Focused ? EditText(EditValue) : DisplayText; }
            finally { syncing = false; }
        }
        protected virtual string EditText(object value)
        {
            if (value == null || value is DBNull) return "";
            var p = Properties;
            if (p.EditFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(p.EditFormat.FormatString)) return p.EditFormat.GetDisplayText(value);
            if (p.Mask.MaskType == MaskType.Numeric && value is IFormattable f && !string.IsNullOrEmpty(p.Mask.EditMask))
            { try { return f.ToString(p.Mask.EditMask, CultureInfo.CurrentCulture); } catch (FormatException) { } }
            if ((p.Mask.MaskType == MaskType.DateTime || p.Mask.MaskType == MaskType.DateTimeAdvancingCaret) && value is DateTime d && !string.IsNullOrEmpty(p.Mask.EditMask))
            { try { return d.ToString(p.Mask.EditMask, CultureInfo.CurrentCulture); } catch (FormatException) { } }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
        public override string DisplayText
        {
            get
            {
                if (EditValue is string && Properties.DisplayFormat.FormatType == FormatType.None && !Properties.Mask.UseMaskAsDisplayFormat) return (string)EditValue;
                return base.DisplayText;
            }
        }
        /// <summary>Turns the typed text into the EditValue by the mask's kind.</summary>
        protected virtual void TextToValue()
        {
            object v = ParseText(box.Text);
            // The typed text stays as it is while the user types; it is formatted again on leaving.
            fromText = true;
            try { EditValue = ParseValue(v); }
            finally { fromText = false; }
        }
        protected object ParseText(string text)
        {
            var p = Properties;
            switch (p.Mask.MaskType)
            {
                case MaskType.Numeric:
                    if (string.IsNullOrWhiteSpace(text)) return p.AllowNullInput != DefaultBoolean.False ? null : (object)0m;
                    // Text set in code, or typed over a value given as text, stays text: the edit value keeps the type it was given.
                    if (settingText || EditValue is string) return text;
                    if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) return d;
                    return EditValue;
                case MaskType.DateTime: case MaskType.DateTimeAdvancingCaret:
                    if (string.IsNullOrWhiteSpace(text)) return null;
                    if (!string.IsNullOrEmpty(p.Mask.EditMask) && DateTime.TryParseExact(text, p.Mask.EditMask, CultureInfo.CurrentCulture, DateTimeStyles.None, out var x)) return x;
                    if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out var y)) return y;
                    return EditValue;
                default:
                    return text;
            }
        }
        /// <summary>Keeps out the characters that a numeric or regular-expression mask refuses.</summary>
        void FilterKey(KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || ReadOnly) return;
            var p = Properties;
            if (p.Mask.MaskType == MaskType.Numeric)
            {
                var nf = CultureInfo.CurrentCulture.NumberFormat;
                string c = e.KeyChar.ToString();
                if (!char.IsDigit(e.KeyChar) && c != nf.NumberDecimalSeparator && c != nf.NegativeSign && c != nf.NumberGroupSeparator)
                { if (e.KeyChar == '.' || e.KeyChar == ',') { e.Handled = true; box.SelectedText = nf.NumberDecimalSeparator; } else e.Handled = true; }
            }
            else if (p.Mask.MaskType == MaskType.RegEx && !string.IsNullOrEmpty(p.Mask.EditMask))
            {
                string next = box.Text.Substring(0, box.SelectionStart) + e.KeyChar + box.Text.Substring(box.SelectionStart + box.SelectionLength);
                if (!PartialMatch(p.Mask.EditMask, next)) e.Handled = true;
            }
        }
        static bool PartialMatch(string pattern, string text)
        {
            // A typed prefix is accepted while some completion could still match: tried on the text as typed
            // and on each shorter pattern prefix that ends on a whole element.
            try
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(text, "^(?:" + pattern + ")$")) return true;
                for (int i = pattern.Length; i > 0; i--)
                {
                    try { if (System.Text.RegularExpressions.Regex.IsMatch(text, "^(?:" + pattern.Substring(0, i) + ")$")) return true; }
                    catch (ArgumentException) { }
                }
                return false;
            }
            catch (ArgumentException) { return true; }
        }
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (box != null && !(this is MemoEdit) && Properties.AutoHeight) height = box.PreferredHeight;
            base.SetBoundsCore(x, y, width, height, specified);
        }
    }

    /// <summary>A text editor with buttons; a button click raises ButtonClick with the button.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly Panel buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };
        public ButtonEdit()
        {
            Controls.Add(buttonPanel);
            buttonPanel.SendToBack();
            Properties.Buttons.CollectionChanged += (s, e) => LayoutButtons();
            LayoutButtons();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); LayoutButtons(); }
        protected override void ApplySettings()
        {
            base.ApplySettings();
            box.ReadOnly = ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            box.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            LayoutButtons();
        }
        /// <summary>Puts one WinForms button on the right for each visible editor button.</summary>
        protected void LayoutButtons()
        {
            if (buttonPanel == null) return;
            buttonPanel.Controls.Clear();
            int w = 0;
            foreach (var b in Properties.Buttons)
            {
                if (!b.Visible) continue;
                // Each editor button is a flat WinForms Button that shows its FaceText or image.
                // Unlike DevExpress, the button's Kind draws no predefined glyph, so a Combo or
                // Ellipsis button with no caption and no image shows blank, at least 20 pixels
                // wide.
                var btn = new Button { Text = b.FaceText, Dock = DockStyle.Right, Width = b.Width > 0 ? b.Width : Math.Max(20, TextRenderer.MeasureText(b.FaceText, Font).Width + 8), Enabled = b.Enabled, Tag = b, TabStop = false, FlatStyle = FlatStyle.Flat, Image = b.ImageOptions.Image };
                btn.Click += (s, e) => PerformClick(b);
                buttonPanel.Controls.Add(btn);
                btn.BringToFront();
                w += btn.Width;
            }
            buttonPanel.Width = w;
        }
        /// <summary>Raises the click of an editor button, as the user's click does.</summary>
        public void PerformClick(EditorButton button)
        {
            if (button == null || !button.Enabled || !Enabled) return;
            // ButtonPressed and ButtonClick are raised back to back here. DevExpress raises
            // ButtonPressed when the mouse goes down and ButtonClick when it is released.
            var e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(this, e);
            OnClickButton(e);
        }
        protected virtual void OnClickButton(ButtonPressedEventArgs e)
        {
            Properties.RaiseButtonClick(this, e);
            ButtonClick?.Invoke(this, e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            foreach (var b in Properties.Buttons)
                if (b.Shortcut.IsExist && b.Shortcut.Key == e.KeyData) { e.Handled = true; PerformClick(b); return; }
        }
    }

    /// <summary>An editor with a drop-down: the combo button or Alt+Down/F4 opens it.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown dropDown;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        public override bool IsPopupOpen => dropDown != null && dropDown.Visible;
        protected override void OnClickButton(ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Combo || e.Button.Kind == ButtonPredefines.DropDown) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
            base.OnClickButton(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { e.Handled = true; ShowPopup(); }
        }
        /// <summary>The control that the drop-down shows; null when there is none.</summary>
        protected virtual Control CreatePopupControl() => null;
        public override void ShowPopup()
        {
            if (ReadOnly || !Enabled) return;
            var qe = new CancelEventArgs();
            QueryPopUp?.Invoke(this, qe);
            if (qe.Cancel || !Properties.RaiseQueryPopUp(this)) return;
            var content = CreatePopupControl();
            if (content == null) return;
            dropDown = new PopupDropDown { AutoSize = false, Padding = Padding.Empty };
            var host = new ToolStripControlHost(content) { AutoSize = false, Size = content.Size, Margin = Padding.Empty, Padding = Padding.Empty };
            GC.SuppressFinalize(host);
            dropDown.Items.Add(host);
            dropDown.Size = content.Size;
            var dd = dropDown;
            dropDown.Closed += (s, e) =>
            {
                var a = new ClosedEventArgs(PopupCloseMode.Normal); Properties.RaiseClosed(this, a); Closed?.Invoke(this, a);
                // Disposed here on the UI thread: a drop-down left to the finalizer disposes its hosted control there.
                if (IsHandleCreated) BeginInvoke((Action)(() => { dd.Dispose(); if (dropDown == dd) dropDown = null; })); else dd.Dispose();
            };
            Properties.RaisePopup(this);
            Popup?.Invoke(this, EventArgs.Empty);
            if (IsHandleCreated) dropDown.Show(this, new Point(0, Height));
        }
        /// <summary>Takes the value the drop-down chose when accepted, then closes it: Closed sees the new value.</summary>
        protected void AcceptPopupValue(object value)
        {
            var e = new CloseUpEventArgs(value, true);
            Properties.RaiseCloseUp(this, e);
            CloseUp?.Invoke(this, e);
            if (e.AcceptValue) EditValue = e.Value;
            dropDown?.Close();
        }
        public override void ClosePopup() => dropDown?.Close();
    }

    /// <summary>A drop-down that gives the keyboard back when it closes, as a menu does once an item is clicked:
    /// Mono keeps the last drop-down shown without an owner item as its keyboard capture, and the next mouse
    /// press in any window asks it for its handle, which fails once it is disposed.</summary>
    class PopupDropDown : ToolStripDropDown
    {
        protected override void OnClosed(ToolStripDropDownClosedEventArgs e) { base.OnClosed(e); OnItemClicked(new ToolStripItemClickedEventArgs(null)); }
    }

    /// <summary>A date editor; the drop-down is a month calendar.</summary>
    public class DateEdit : PopupBaseEdit
    {
        public DateEdit() { Properties.Mask.MaskType = MaskType.DateTime; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value == DateTime.MinValue ? null : (object)value;
        }
        public event EventHandler DateTimeChanged;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); DateTimeChanged?.Invoke(this, EventArgs.Empty); }
        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                if (value is string s) value = string.IsNullOrWhiteSpace(s) ? null : DateTime.TryParse(s, out var d) ? (object)d : null;
                else if (value is DBNull) value = null;
                base.EditValue = value;
            }
        }
        protected override string EditText(object value)
        {
            if (value is DateTime d)
            {
                var mask = Properties.Mask.EditMask;
                if (string.IsNullOrEmpty(mask) || mask == "d") return d.ToShortDateString();
                try { return d.ToString(mask, CultureInfo.CurrentCulture); } catch (FormatException) { return d.ToShortDateString(); }
            }
            return base.EditText(value);
        }
        public override string DisplayText => EditValue is DateTime d && Properties.DisplayFormat.FormatString == "d" && !Properties.Mask.UseMaskAsDisplayFormat ? d.ToShortDateString() : base.DisplayText;
        protected override Control CreatePopupControl()
        {
            // The drop-down is a WinForms MonthCalendar rather than DevExpress's own calendar. A
            // picked date keeps the time of day of the current value, so 14:30 on the old date
            // stays 14:30 on the new one.
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d) cal.SetDate(d);
            cal.DateSelected += (s, e) => AcceptPopupValue(e.Start.Date + (EditValue is DateTime t ? t.TimeOfDay : TimeSpan.Zero));
            return cal;
        }
    }

    /// <summary>
    /// Unlike DevExpress's TimeEdit, which steps the time with spin buttons and the arrow keys,
    /// this stub only parses typed text by the HH:mm mask. Its buttons raise their events but step
    /// nothing.
    /// </summary>
    public class TimeEdit : ButtonEdit
    {
        public TimeEdit() { Properties.Mask.MaskType = MaskType.DateTime; Properties.Mask.EditMask = "HH:mm"; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeEdit();
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        public DateTime Time { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }
    }

    /// <summary>A numeric editor with up/down steps by Increment, kept within MinValue..MaxValue.</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() { SetEditValueSilently(0m); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        public decimal Value { get => EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); set => EditValue = value; }
        public event EventHandler ValueChanged;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ValueChanged?.Invoke(this, EventArgs.Empty); }
        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                if (value != null && !(value is DBNull))
                {
                    decimal d;
                    try { d = Convert.ToDecimal(value, CultureInfo.CurrentCulture); } catch (FormatException) { return; }
                    d = Properties.Clamp(d);
                    if (!Properties.IsFloatValue) d = Math.Round(d);
                    value = d;
                }
                base.EditValue = value;
            }
        }
        /// <summary>
        /// A Spin button always steps up by Increment. DevExpress's spin button has up and down
        /// halves, but here the mouse cannot step down; only the Down arrow key does.
        /// </summary>
        protected override void OnClickButton(ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Spin || e.Button.Kind == ButtonPredefines.Up) Step(1);
            base.OnClickButton(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || ReadOnly) return;
            if (e.KeyCode == Keys.Up) { Step(1); e.Handled = true; }
            else if (e.KeyCode == Keys.Down) { Step(-1); e.Handled = true; }
        }
        void Step(int sign) { if (!ReadOnly) Value = Value + sign * Properties.Increment; }
    }

    /// <summary>A list editor: the drop-down lists Items; EditValue is the chosen item.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i], EditValue) || ItemValue(Properties.Items[i]) != null && Equals(ItemValue(Properties.Items[i]), EditValue)) return i; return -1; }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? ItemValue(Properties.Items[value]) : null;
        }
        protected virtual object ItemValue(object item) => item;
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Properties.RaiseSelectedIndexChanged(this);
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override Control CreatePopupControl()
        {
            // The drop-down is a WinForms ListBox rather than DevExpress's own popup list. Its
            // height allows about 16 pixels per row, for at most DropDownRows rows.
            var list = new ListBox { Width = Math.Max(Width, 80), Height = Math.Min(Properties.Items.Count, Math.Max(Properties.DropDownRows, 1)) * 16 + 6, IntegralHeight = false };
            foreach (var i in Properties.Items) list.Items.Add(i);
            list.SelectedIndex = SelectedIndex;
            list.Click += (s, e) => { if (list.SelectedIndex >= 0) AcceptPopupValue(ItemValue(Properties.Items[list.SelectedIndex])); };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && list.SelectedIndex >= 0) AcceptPopupValue(ItemValue(Properties.Items[list.SelectedIndex])); };
            return list;
        }
    }
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
        protected override object ItemValue(object item) => item is ImageComboBoxItem i ? i.Value : item;
    }

    /// <summary>An editor that looks its value up in a data source: it shows DisplayMember and holds ValueMember.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        public LookUpEditBase() { Properties.DataSourceChanged += (s, e) => UpdateDisplay(); }
        public object GetSelectedDataRow() => Properties.GetRowByKeyValue(EditValue);
        public object GetColumnValue(string fieldName) { var r = GetSelectedDataRow(); return r == null ? null : Properties.GetRowValue(r, fieldName); }
        public int ItemIndex
        {
            get { var rows = Properties.GetRows(); var r = GetSelectedDataRow(); return r == null ? -1 : rows.IndexOf(r); }
            set { var rows = Properties.GetRows(); EditValue = value >= 0 && value < rows.Count ? KeyOf(rows[value]) : null; }
        }
        protected object KeyOf(object row) => string.IsNullOrEmpty(Properties.ValueMember) ? row : Properties.GetRowValue(row, Properties.ValueMember);
        protected override string EditText(object value) => Properties.GetDisplayText(value);
        public override string DisplayText => Properties.GetDisplayText(EditValue);
        /// <summary>Typed text picks the first row whose display text starts with it; text set while the
        /// editor has no focus picks the row that shows it.</summary>
        protected override void TextToValue()
        {
            string text = box.Text;
            if (!box.Focused)
            {
                foreach (var r in Properties.GetRows())
                    if (string.Equals(Convert.ToString(string.IsNullOrEmpty(Properties.DisplayMember) ? r : Properties.GetRowValue(r, Properties.DisplayMember)), text, StringComparison.CurrentCultureIgnoreCase))
                    { EditValue = KeyOf(r); return; }
                return;
            }
            if (string.IsNullOrEmpty(text)) { if (Properties.AllowNullInput != DefaultBoolean.False) EditValue = null; return; }
            if (text == Properties.GetDisplayText(EditValue)) return;
            foreach (var r in Properties.GetRows())
                if (Convert.ToString(Properties.GetRowValue(r, Properties.DisplayMember)).StartsWith(text, StringComparison.CurrentCultureIgnoreCase))
                { SetSilentKey(KeyOf(r)); return; }
        }
        object pendingKey; bool pending;
        void SetSilentKey(object key) { pendingKey = key; pending = true; }
        protected override void OnLeave(EventArgs e) { if (pending) { pending = false; EditValue = pendingKey; } base.OnLeave(e); UpdateDisplay(); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && pending) { pending = false; EditValue = pendingKey; }
            base.OnKeyDown(e);
        }
        protected virtual string PopupCaption(string field) => field;
        protected virtual IEnumerable<string> PopupColumns()
        {
            yield return Properties.DisplayMember;
        }
        protected override Control CreatePopupControl()
        {
            // The drop-down is a read-only WinForms DataGridView of the popup columns, filled once
            // each time it opens, rather than DevExpress's own lookup list.
            var grid = new DataGridView
            {
                ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoGenerateColumns = false,
                Width = Math.Max(Width, 200), Height = 180, BackgroundColor = SystemColors.Window
            };
            foreach (var name in PopupColumns())
                grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = PopupCaption(name), Name = name, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            var rows = Properties.GetRows();
            var keys = new List<object>();
            foreach (var r in rows)
            {
                var cells = new List<object>();
                foreach (DataGridViewColumn c in grid.Columns) cells.Add(Properties.GetRowValue(r, c.Name));
                grid.Rows.Add(cells.ToArray());
                keys.Add(KeyOf(r));
            }
            int cur = ItemIndex;
            if (cur >= 0 && cur < grid.Rows.Count) grid.CurrentCell = grid.Rows[cur].Cells[0];
            grid.CellClick += (s, e) => { if (e.RowIndex >= 0) AcceptPopupValue(keys[e.RowIndex]); };
            grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && grid.CurrentRow != null) { e.Handled = true; AcceptPopupValue(keys[grid.CurrentRow.Index]); } };
            return grid;
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        protected override IEnumerable<string> PopupColumns()
        {
            bool any = false;
            foreach (var c in Properties.Columns) if (c.Visible) { any = true; yield return c.FieldName; }
            if (!any) yield return Properties.DisplayMember;
        }
        protected override string PopupCaption(string field) => Properties.Columns[field]?.Caption ?? field;
    }

    public class GridLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
        protected override IEnumerable<string> PopupColumns()
        {
            bool any = false;
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in Properties.View.Columns) if (c.Visible) { any = true; yield return c.FieldName; }
            if (!any) yield return Properties.DisplayMember;
        }
        protected override string PopupCaption(string field) => Properties.View.Columns.ColumnByFieldName(field)?.Caption ?? field;
        /// <summary>A view with check boxes holds the editor's rows, so the rows ticked in it can be read.</summary>
        public GridLookUpEdit() { Properties.DataSourceChanged += (s, e) => { if (CheckBoxes) ViewGrid().DataSource = Properties.DataSource; }; }
        bool CheckBoxes => Properties.View.OptionsSelection.MultiSelect && Properties.View.OptionsSelection.MultiSelectMode == DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
        DevExpress.XtraGrid.GridControl ViewGrid() => Properties.View.GridControl ?? new DevExpress.XtraGrid.GridControl { MainView = Properties.View, DataSource = Properties.DataSource };
        /// <summary>Such a view is the drop-down itself: its row headers tick rows, a cell click picks the value.</summary>
        protected override Control CreatePopupControl()
        {
            var view = Properties.View;
            // Unless the view ticks rows with check boxes, the drop-down is the plain DataGridView
            // of LookUpEditBase. DevExpress always shows the View itself there.
            if (!CheckBoxes) return base.CreatePopupControl();
            var grid = ViewGrid();
            var panel = new Panel { Size = new Size(Math.Max(Width, 200), 180) };
            grid.Dock = DockStyle.Fill;
            panel.Controls.Add(grid);
            DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler clique = (s, e) => { if (e.Column != null) AcceptPopupValue(KeyOf(view.GetRow(e.RowHandle))); };
            ClosedEventHandler fechou = null;
            fechou = (s, e) => { Closed -= fechou; view.RowCellClick -= clique; panel.Controls.Remove(grid); };
            view.RowCellClick += clique;
            Closed += fechou;
            return panel;
        }
    }
    /// <summary>
    /// This stub behaves just as GridLookUpEdit does: its drop-down has no search box. DevExpress's
    /// SearchLookUpEdit filters the popup's rows by the text typed in its find panel.
    /// </summary>
    public class SearchLookUpEdit : GridLookUpEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }

    /// <summary>A list of checkable items in a drop-down; the text joins the checked values.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        void RefreshValue() => EditValue = Properties.GetCheckedText();
        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                var s = Convert.ToString(value);
                var parts = new List<string>();
                foreach (var p in s.Split(Properties.SeparatorChar)) if (p.Trim().Length > 0) parts.Add(p.Trim());
                foreach (var i in Properties.Items) i.CheckState = parts.Contains(Convert.ToString(i.Value)) ? CheckState.Checked : CheckState.Unchecked;
                base.EditValue = value;
            }
        }
        protected override Control CreatePopupControl()
        {
            var list = new CheckedListBox { Width = Math.Max(Width, 120), Height = 160, CheckOnClick = true };
            foreach (var i in Properties.Items) list.Items.Add(i, i.CheckState == CheckState.Checked);
            list.ItemCheck += (s, e) => { Properties.Items[e.Index].CheckState = e.NewValue; BeginInvoke((Action)RefreshValue); };
            return list;
        }
    }

    /// <summary>A check box editor: EditValue is ValueChecked or ValueUnchecked.</summary>
    public class CheckEdit : BaseEdit
    {
        protected readonly CheckBox check = new CheckBox { Dock = DockStyle.Fill, AutoSize = false };
        bool syncing;
        public CheckEdit()
        {
            Controls.Add(check);
            Size = new Size(75, 19);
            SetEditValueSilently(false);
            check.CheckStateChanged += (s, e) => { if (!syncing) EditValue = check.CheckState == CheckState.Indeterminate ? Properties.ValueGrayed : check.Checked ? Properties.ValueChecked : Properties.ValueUnchecked; };
            check.KeyDown += (s, e) => OnKeyDown(e);
            check.KeyPress += (s, e) => OnKeyPress(e);
            check.Click += (s, e) => OnClick(e);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public bool Checked { get => Properties.IsChecked(EditValue); set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        public override string Text { get => Properties.Caption; set { Properties.Caption = value; check.Text = value; } }
        protected override void OnReadOnlyChanged() => check.AutoCheck = !ReadOnly;
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); check.Enabled = Enabled; }
        protected override void OnCreateControl() { base.OnCreateControl(); UpdateDisplay(); }
        public override void UpdateDisplay()
        {
            syncing = true;
            try { check.Text = Properties.Caption; check.Checked = Checked; check.AutoCheck = !ReadOnly; Properties.Appearance.ApplyTo(check); }
            finally { syncing = false; }
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Properties.RaiseCheckedChanged(this);
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ToggleSwitch : CheckEdit
    {
        public bool AutoSizeInLayoutControl { get; set; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemToggleSwitch();
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
        public bool IsOn { get => Checked; set => Checked = value; }
        public event EventHandler Toggled;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Toggled?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// The switch is drawn as a plain check box whose caption shows OnText or OffText, not as
        /// DevExpress's sliding switch.
        /// </summary>
        public override void UpdateDisplay() { base.UpdateDisplay(); check.Text = Checked ? Properties.OnText : Properties.OffText; }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { box.Multiline = true; box.ScrollBars = ScrollBars.Vertical; box.AcceptsReturn = true; Size = new Size(100, 96); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override void ApplySettings() { base.ApplySettings(); box.ScrollBars = Properties.ScrollBars; box.WordWrap = Properties.WordWrap; }
    }

    /// <summary>Radio buttons, one per item; EditValue is the chosen item's value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
        bool syncing;
        public RadioGroup() { Controls.Add(panel); Properties.Items.CollectionChanged += (s, e) => Rebuild(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public event EventHandler SelectedIndexChanged;
        // The item chosen, which tells apart items that share one value (as all items without a value do).
        int chosen = -1;
        public int SelectedIndex
        {
            get => chosen >= 0 && chosen < Properties.Items.Count && Equals(Properties.Items[chosen].Value, EditValue) ? chosen : Properties.Items.GetItemIndexByValue(EditValue);
            set
            {
                int old = SelectedIndex; object oldValue = EditValue;
                chosen = value; EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; UpdateDisplay();
                // Items of one value: another item is chosen while the value stays.
                if (SelectedIndex != old && Equals(EditValue, oldValue)) RaiseSelectedIndexChanged();
            }
        }
        void Rebuild()
        {
            panel.Controls.Clear();
            foreach (var item in Properties.Items)
            {
                var rb = new RadioButton { Text = item.Description, AutoSize = true, Enabled = item.Enabled, Tag = item };
                int indice = panel.Controls.Count;
                rb.CheckedChanged += (s, e) => { if (!syncing && rb.Checked) SelectedIndex = indice; };
                panel.Controls.Add(rb);
            }
            UpdateDisplay();
        }
        public override void UpdateDisplay()
        {
            syncing = true;
            try { int i = SelectedIndex; for (int k = 0; k < panel.Controls.Count; k++) ((RadioButton)panel.Controls[k]).Checked = k == i; }
            finally { syncing = false; }
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); RaiseSelectedIndexChanged(); }
        void RaiseSelectedIndexChanged() { Properties.RaiseSelectedIndexChanged(this); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class PictureEdit : BaseEdit
    {
        /// <summary>
        /// The image is always zoomed to fit, since this stub sets no other size mode. DevExpress's
        /// PictureEdit clips the image by default.
        /// </summary>
        readonly PictureBox pic = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        public PictureEdit() { Controls.Add(pic); pic.Click += (s, e) => OnClick(e); pic.DoubleClick += (s, e) => OnDoubleClick(e); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public override void UpdateDisplay()
        {
            if (EditValue is Image i) pic.Image = i;
            else if (EditValue is byte[] b && b.Length > 0) { try { pic.Image = Image.FromStream(new System.IO.MemoryStream(b)); } catch (ArgumentException) { pic.Image = null; } }
            else pic.Image = null;
        }
    }

    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Fill };
        public ProgressBarControl() { Controls.Add(bar); SetEditValueSilently(0); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        public int Position { get => Convert.ToInt32(EditValue ?? 0); set => EditValue = value; }
        public override void UpdateDisplay() { bar.Minimum = Properties.Minimum; bar.Maximum = Math.Max(Properties.Maximum, Properties.Minimum); bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position)); }
    }
}
