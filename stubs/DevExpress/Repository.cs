// Stands in for the commercial DevExpress library (DevExpress.XtraEditors.Repository): the settings
// and events of each editor kind, shared by a standalone editor and by grid columns.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings and events of an editor; an editor raises these events with itself as sender.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool ReadOnly { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public string AccessibleName { get; set; }
        string accessibleDescription;
        /// <summary>Kept in step with the owning editor's own AccessibleDescription, as in the library.</summary>
        public string AccessibleDescription { get => accessibleDescription; set { accessibleDescription = value; if (OwnerEdit != null) OwnerEdit.AccessibleDescription = value; } }
        public BorderStyles BorderStyle { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public string NullText { get; set; } = "";
        public DefaultBoolean AllowNullInput { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public BaseEdit OwnerEdit { get; internal set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event CancelEventHandler Validating;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event EventHandler GotFocus;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler Modified;
        internal void RaiseEditValueChanged(object s) { EditValueChanged?.Invoke(s, EventArgs.Empty); Modified?.Invoke(s, EventArgs.Empty); }
        internal void RaiseEditValueChanging(object s, ChangingEventArgs e) => EditValueChanging?.Invoke(s, e);
        internal void RaiseKeyDown(object s, KeyEventArgs e) => KeyDown?.Invoke(s, e);
        internal void RaiseKeyUp(object s, KeyEventArgs e) => KeyUp?.Invoke(s, e);
        internal void RaiseKeyPress(object s, KeyPressEventArgs e) => KeyPress?.Invoke(s, e);
        internal void RaiseValidating(object s, CancelEventArgs e) => Validating?.Invoke(s, e);
        internal void RaiseClick(object s) => Click?.Invoke(s, EventArgs.Empty);
        internal void RaiseDoubleClick(object s) => DoubleClick?.Invoke(s, EventArgs.Empty);
        internal void RaiseEnter(object s) { Enter?.Invoke(s, EventArgs.Empty); GotFocus?.Invoke(s, EventArgs.Empty); }
        internal void RaiseLeave(object s) => Leave?.Invoke(s, EventArgs.Empty);
        internal object RaiseParse(object s, object v) { if (ParseEditValue == null) return v; var e = new ConvertEditValueEventArgs(v); ParseEditValue(s, e); return e.Value; }
        internal object RaiseFormat(object s, object v) { if (FormatEditValue == null) return v; var e = new ConvertEditValueEventArgs(v); FormatEditValue(s, e); return e.Value; }
        /// <summary>The text this editor shows for a value: its display format, or the custom text that a handler gives.</summary>
        public virtual string GetDisplayText(object value)
        {
            string text = (value == null || value is DBNull) ? NullText : DisplayFormat.GetDisplayText(value);
            if (CustomDisplayText != null) { var e = new CustomDisplayTextEventArgs(value, text); CustomDisplayText(this, e); text = e.DisplayText; }
            return text;
        }
        /// <summary>Makes a standalone editor that uses these settings (used by the grid's in-place editing).</summary>
        public virtual BaseEdit CreateEditor() => new TextEdit();
        /// <summary>
        /// Left empty in this stub, so each setting takes effect at once and nothing is held back
        /// between BeginInit and EndInit, unlike DevExpress, where these calls suspend and then
        /// resume the item's updates.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        public void ForceInitialize() { }
        public virtual void Assign(RepositoryItem item)
        {
            // Copies only ReadOnly, NullText, the two formats and Appearance, so BorderStyle,
            // AllowNullInput, AccessibleName and the other settings keep their current values,
            // unlike DevExpress, whose Assign copies all the item's settings.
            ReadOnly = item.ReadOnly; NullText = item.NullText; DisplayFormat.Assign(item.DisplayFormat); EditFormat.Assign(item.EditFormat);
            Appearance.Assign(item.Appearance);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public CharacterCasing CharacterCasing { get; set; }
        public int MaxLength { get; set; }
        public char PasswordChar { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ShowNullValuePromptWhenFocused { get; set; }
        public bool HideSelection { get; set; } = true;
        public override BaseEdit CreateEditor() => new TextEdit();
        public override string GetDisplayText(object value)
        {
            if (value != null && !(value is DBNull) && Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask)
                && (Mask.MaskType == MaskType.Numeric || Mask.MaskType == MaskType.DateTime || Mask.MaskType == MaskType.DateTimeAdvancingCaret)
                && value is IFormattable f)
            {
                try { return f.ToString(Mask.EditMask, null); } catch (FormatException) { }
            }
            return base.GetDisplayText(value);
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemTextEdit t) { Mask.Assign(t.Mask); CharacterCasing = t.CharacterCasing; MaxLength = t.MaxLength; PasswordChar = t.PasswordChar; }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.Add(new EditorButton()); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object s, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(s, e); ButtonClick?.Invoke(s, e); }
        public override BaseEdit CreateEditor() => new ButtonEdit();
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemButtonEdit b) { Buttons.Clear(); foreach (var x in b.Buttons) Buttons.Add(x); TextEditStyle = b.TextEditStyle; ButtonClick = b.ButtonClick; }
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { Buttons[0].Kind = ButtonPredefines.Combo; }
        public bool ShowPopupShadow { get; set; }
        public ResizeMode PopupResizeMode { get; set; }
        public bool PopupSizeable { get; set; } = true;
        public Size PopupFormMinSize { get; set; }
        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        internal bool RaiseQueryPopUp(object s) { var e = new CancelEventArgs(); QueryPopUp?.Invoke(s, e); return !e.Cancel; }
        internal void RaisePopup(object s) => Popup?.Invoke(s, EventArgs.Empty);
        internal void RaiseCloseUp(object s, CloseUpEventArgs e) => CloseUp?.Invoke(s, e);
        internal void RaiseClosed(object s, ClosedEventArgs e) => Closed?.Invoke(s, e);
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        internal void RaiseSelectedIndexChanged(object s) { SelectedIndexChanged?.Invoke(s, EventArgs.Empty); SelectedValueChanged?.Invoke(s, EventArgs.Empty); }
        public override BaseEdit CreateEditor() => new ComboBoxEdit();
        public override void Assign(RepositoryItem item) { base.Assign(item); if (item is RepositoryItemComboBox c) { Items.Clear(); foreach (var i in c.Items) Items.Add(i); } }
    }
    /// <summary>
    /// Has no CreateEditor of its own, so it inherits the ComboBoxEdit from RepositoryItemComboBox,
    /// unlike DevExpress, which gives an ImageComboBoxEdit for this item.
    /// </summary>
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public override string GetDisplayText(object value)
        {
            foreach (var o in Items) if (o is ImageComboBoxItem i && Equals(i.Value, value)) return i.Description;
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public override BaseEdit CreateEditor() => new MemoEdit();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit() { Buttons[0].Kind = ButtonPredefines.Spin; Mask.MaskType = MaskType.Numeric; }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
        public override BaseEdit CreateEditor() => new SpinEdit();
        /// <summary>A value kept within MinValue..MaxValue when a range is set.</summary>
        public decimal Clamp(decimal v)
        {
            if (MinValue == 0 && MaxValue == 0) return v;
            if (v < MinValue) return MinValue;
            if (v > MaxValue) return MaxValue;
            return v;
        }
        public override void Assign(RepositoryItem item) { base.Assign(item); if (item is RepositoryItemSpinEdit s) { MinValue = s.MinValue; MaxValue = s.MaxValue; Increment = s.Increment; IsFloatValue = s.IsFloatValue; } }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d"; }
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
        public RepositoryItemButtonEdit VistaTimeProperties { get; } = new RepositoryItemButtonEdit();
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public VistaCalendarInitialViewStyle VistaCalendarInitialViewStyle { get; set; }
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        public override BaseEdit CreateEditor() => new DateEdit();
        public override string GetDisplayText(object value)
        {
            if (value is DateTime d && Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask)) { try { return d.ToString(Mask.EditMask); } catch (FormatException) { } }
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit() { Buttons[0].Kind = ButtonPredefines.Spin; DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "t"; }
        public override BaseEdit CreateEditor() => new TimeEdit();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
        public string Caption { get; set; } = "";
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public CheckEditCheckBoxOptions CheckBoxOptions { get; } = new CheckEditCheckBoxOptions();
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        internal void RaiseCheckedChanged(object s) { CheckedChanged?.Invoke(s, EventArgs.Empty); CheckStateChanged?.Invoke(s, EventArgs.Empty); }
        public override BaseEdit CreateEditor() => new CheckEdit();
        public override void Assign(RepositoryItem item) { base.Assign(item); if (item is RepositoryItemCheckEdit c) { Caption = c.Caption; ValueChecked = c.ValueChecked; ValueUnchecked = c.ValueUnchecked; } }
        /// <summary>Whether a value stands for checked: ValueChecked, true, or a non-zero number.</summary>
        public bool IsChecked(object value)
        {
            if (value == null || value is DBNull) return false;
            if (Equals(value, ValueChecked)) return true;
            if (Equals(value, ValueUnchecked)) return false;
            if (value is bool b) return b;
            if (value is string s) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("S", StringComparison.OrdinalIgnoreCase);
            try { return Convert.ToDecimal(value) != 0; } catch { return false; }
        }
    }
    public class CheckEditImageOptions { public Image ImageChecked { get; set; } public Image ImageUnchecked { get; set; } }
    public class CheckEditCheckBoxOptions { public CheckBoxStyle Style { get; set; } }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
        public override BaseEdit CreateEditor() => new ToggleSwitch();
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public HorzAlignment GlyphAlignment { get; set; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object s) => SelectedIndexChanged?.Invoke(s, EventArgs.Empty);
        public override BaseEdit CreateEditor() => new RadioGroup();
        public override string GetDisplayText(object value) { int i = Items.GetItemIndexByValue(value); return i >= 0 ? Items[i].Description : base.GetDisplayText(value); }
    }

    /// <summary>Common settings of the editors that look a value up in a data source.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        public object DataSource { get => dataSource; set { dataSource = value; DataSourceChanged?.Invoke(this, EventArgs.Empty); } }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public PopupFilterMode PopupFilterMode { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public event EventHandler DataSourceChanged;
        /// <summary>The rows of the data source, as the look-up lists them.</summary>
        public IList GetRows() => DevExpress.Data.ListSourceHelper.GetList(dataSource);
        /// <summary>A row's field; a row without a member (a list of strings) is its own value.</summary>
        public object GetRowValue(object row, string member) => string.IsNullOrEmpty(member) ? row : DevExpress.Data.ListSourceHelper.GetValue(row, member);
        public object GetRowByKeyValue(object key)
        {
            if (key == null || key is DBNull) return null;
            // without a ValueMember the value is the row itself, found by identity, not by its text
            if (string.IsNullOrEmpty(ValueMember))
                foreach (var r in GetRows()) if (ReferenceEquals(r, key) || r.Equals(key)) return r;
            foreach (var r in GetRows())
            {
                var v = string.IsNullOrEmpty(ValueMember) ? r : GetRowValue(r, ValueMember);
                if (DevExpress.Data.ListSourceHelper.ValuesEqual(v, key)) return r;
            }
            return null;
        }
        public object GetDataSourceRowByKeyValue(object key) => GetRowByKeyValue(key);
        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            var rows = GetRows();
            return rowIndex >= 0 && rowIndex < rows.Count ? GetRowValue(rows[rowIndex], fieldName) : null;
        }
        public override string GetDisplayText(object value)
        {
            var r = GetRowByKeyValue(value);
            if (r != null) return Convert.ToString(string.IsNullOrEmpty(DisplayMember) ? r : GetRowValue(r, DisplayMember));
            return (value == null || value is DBNull) ? NullText : base.GetDisplayText(value);
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEditBase l) { dataSource = l.dataSource; DisplayMember = l.DisplayMember; ValueMember = l.ValueMember; }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public SearchMode SearchMode { get; set; }
        public int SortColumnIndex { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public override BaseEdit CreateEditor() => new LookUpEdit();
        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (var name in DevExpress.Data.ListSourceHelper.GetFieldNames(DataSource)) Columns.Add(new LookUpColumnInfo(name, name));
        }
        public override void Assign(RepositoryItem item) { base.Assign(item); if (item is RepositoryItemLookUpEdit l) { Columns.Clear(); foreach (var c in l.Columns) Columns.Add(c); } }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        DevExpress.XtraGrid.Views.Grid.GridView view;
        public DevExpress.XtraGrid.Views.Grid.GridView View { get => view ?? (view = new DevExpress.XtraGrid.Views.Grid.GridView()); set => view = value; }
        public DevExpress.XtraGrid.Views.Grid.GridView PopupView { get => View; set => View = value; }
        public override BaseEdit CreateEditor() => new GridLookUpEdit();
    }
    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEdit
    {
        public override BaseEdit CreateEditor() => new SearchLookUpEdit();
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        public string SelectAllItemCaption { get; set; } = "(Select All)";
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public override BaseEdit CreateEditor() => new CheckedComboBoxEdit();
        /// <summary>The checked items' values as the editor's text, joined by the separator.</summary>
        public string GetCheckedText()
        {
            var parts = new System.Collections.Generic.List<string>();
            foreach (var i in Items) if (i.CheckState == CheckState.Checked) parts.Add(Convert.ToString(i.Value));
            return string.Join(SeparatorChar + " ", parts);
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public override BaseEdit CreateEditor() => new PictureEdit();
    }
    /// <summary>
    /// Has no CreateEditor of its own, so it inherits the ButtonEdit from RepositoryItemButtonEdit,
    /// unlike DevExpress, which gives a HyperLinkEdit for this item.
    /// </summary>
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public event DevExpress.XtraEditors.Controls.OpenLinkEventHandler OpenLink;
        internal void RaiseOpenLink(object s, OpenLinkEventArgs e) => OpenLink?.Invoke(s, e);
    }
    /// <summary>
    /// Has no CreateEditor of its own, so the base RepositoryItem gives a TextEdit, unlike
    /// DevExpress, which gives a ProgressBarControl for this item.
    /// </summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Carries no data in this stub, unlike DevExpress, whose arguments hold the link's EditValue
    /// and a Handled flag that a handler can set.
    /// </summary>
    public class OpenLinkEventArgs : EventArgs { }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
}
