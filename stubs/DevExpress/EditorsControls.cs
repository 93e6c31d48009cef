// Stands in for the commercial DevExpress library (DevExpress.XtraEditors.Controls and .Mask):
// editor buttons, look-up columns, list items, masks and the editor event arguments.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Undo, Redo, Combo, Spin, OK, Plus, Minus, Delete, Search, Clear, Separator, DropDown }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum EditValueChangedFiringMode { Default, Buffered, Standard }
    public enum SearchMode { Default, OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
    public enum ResizeMode { Default, FrameResize, LiveResize }
    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }
    public enum CheckBoxStyle { Default, CheckBox, Radio, SvgCheckBox1, SvgCheckBox2, SvgToggle1, UserDefined }
    public enum PaintStyles { Default, Light }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }

    public enum PopupCloseMode { Normal, Immediate, ButtonClick, Cancel, CloseUpKey }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
    }

    /// <summary>A button of a ButtonEdit; a click raises the editor's ButtonClick with it.</summary>
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption) : this(kind) { Caption = caption; }
        /// <summary>
        /// The appearance, image location and image transparency arguments are dropped in this
        /// stub, so the button takes nothing from them, unlike DevExpress, which applies each of
        /// them to the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            DevExpress.XtraEditors.ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency) : this(kind, caption)
        { Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; ImageOptions.Image = image; Shortcut = shortcut; ToolTip = toolTip; Tag = tag; SuperTip = superTip; }
        /// <summary>
        /// The four appearance arguments and the tool tip anchor are ignored in this stub, while
        /// DevExpress stores them on the button; a null imageOptions becomes a new empty one here.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered,
            SerializableAppearanceObject appearancePressed, SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor anchor) : this(kind, caption)
        { Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; ImageOptions = imageOptions ?? new EditorButtonImageOptions(); Shortcut = shortcut; ToolTip = toolTip; Tag = tag; SuperTip = superTip; }
        public ButtonPredefines Kind { get; set; } = ButtonPredefines.Ellipsis;
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public EditorButtonImageOptions ImageOptions { get; set; } = new EditorButtonImageOptions();
        public int Index { get; internal set; }
        /// <summary>The text its face shows: the caption, else a sign for its kind.</summary>
        public string FaceText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "▾";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.OK: return "✓";
                    case ButtonPredefines.Search: return "?";
                    case ButtonPredefines.Up: return "▴";
                    case ButtonPredefines.Right: return "▸";
                    case ButtonPredefines.Left: return "◂";
                    case ButtonPredefines.Spin: return "↕";
                    default: return "…";
                }
            }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler CollectionChanged;
        protected override void OnChanged() { for (int i = 0; i < Count; i++) this[i].Index = i; CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A list that tells its owner when it changes.</summary>
    public class Collection<T> : System.Collections.ObjectModel.Collection<T>
    {
        public void AddRange(IEnumerable<T> items) { foreach (var i in items) base.Add(i); }
        protected virtual void OnChanged() { }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string text) { Value = value; DisplayText = text; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, Exception exception, object value) { ErrorText = errorText; Exception = exception; Value = value; }
        public string ErrorText { get; set; }
        public Exception Exception { get; }
        public object Value { get; }
        public ExceptionMode ExceptionMode { get; set; }
    }
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value = null) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; }
        public CheckState State { get; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);
    public class ItemCheckingEventArgs : CancelEventArgs
    {
        public ItemCheckingEventArgs(int index, CheckState newValue, CheckState oldValue) { Index = index; NewValue = newValue; OldValue = oldValue; }
        public int Index { get; }
        public CheckState NewValue { get; set; }
        public CheckState OldValue { get; }
    }
    public delegate void ItemCheckingEventHandler(object sender, ItemCheckingEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode mode) { CloseMode = mode; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool accept) { Value = value; AcceptValue = accept; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    /// <summary>A column of a look-up's drop-down list.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName) { Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
        /// <summary>
        /// The allowSort argument is ignored in this stub, unlike DevExpress, where it sets whether
        /// the column can be sorted.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment, sortOrder) { }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption, width) { }
    }
    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] { get { foreach (var c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c; return null; } }
    }

    public class ComboBoxItemCollection : Collection<object>
    {
        public event EventHandler CollectionChanged;
        protected override void OnChanged() => CollectionChanged?.Invoke(this, EventArgs.Empty);
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
    }
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public string Description { get; set; }
        public object Value { get; set; }
        public override string ToString() => Description;
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public override string ToString() => Description;
    }
    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public event EventHandler CollectionChanged;
        protected override void OnChanged() => CollectionChanged?.Invoke(this, EventArgs.Empty);
        public int GetItemIndexByValue(object value) { for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value) || Convert.ToString(this[i].Value) == Convert.ToString(value)) return i; return -1; }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public override string ToString() => Description ?? Convert.ToString(Value);
    }
    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        public event EventHandler CollectionChanged;
        protected override void OnChanged() => CollectionChanged?.Invoke(this, EventArgs.Empty);
        public CheckedListBoxItem Add(object value) { var i = new CheckedListBoxItem(value); Add(i); return i; }
        /// <summary>The checked items' values.</summary>
        public List<object> GetCheckedValues()
        {
            var l = new List<object>();
            foreach (var i in this) if (i.CheckState == CheckState.Checked) l.Add(i.Value);
            return l;
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan, DateOnly, TimeOnly }

    /// <summary>An editor's input mask: what the editor accepts and how it shows its value.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        /// <summary>
        /// Only the mask type, the mask and UseMaskAsDisplayFormat are copied in this stub, so
        /// ShowPlaceHolders, IgnoreMaskBlank and SaveLiteral keep the target's own values;
        /// DevExpress's Assign copies every mask setting.
        /// </summary>
        public void Assign(MaskProperties other) { MaskType = other.MaskType; EditMask = other.EditMask; UseMaskAsDisplayFormat = other.UseMaskAsDisplayFormat; }
    }
}
