// Stand-in for DevComponents DotNetBar (commercial Windows Forms library that no registry serves):
// bar items (ButtonItem, LabelItem, TextBoxItem, …). Each item is shown by a plain Windows Forms
// control on the bar, ribbon bar or menu that holds it; a ButtonItem raises Click with itself as sender.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SubItemsCollection : CollectionBase, IEnumerable<BaseItem>
    {
        readonly BaseItem ownerItem;
        readonly Action changed;
        internal SubItemsCollection(BaseItem owner, Action changed) { ownerItem = owner; this.changed = changed; }
        public BaseItem this[int index] => (BaseItem)List[index];
        public BaseItem this[string name] => this.FirstOrDefault(i => i.Name == name);
        public int Add(BaseItem item) => List.Add(item);
        public void AddRange(BaseItem[] items) { foreach (var i in items) List.Add(i); }
        public void Insert(int index, BaseItem item) => List.Insert(index, item);
        public void Remove(BaseItem item) => List.Remove(item);
        public bool Contains(BaseItem item) => List.Contains(item);
        public bool Contains(string name) => this[name] != null;
        public int IndexOf(BaseItem item) => List.IndexOf(item);
        protected override void OnInsertComplete(int index, object value) { ((BaseItem)value).Parent = ownerItem; changed?.Invoke(); }
        protected override void OnRemoveComplete(int index, object value) { ((BaseItem)value).Parent = null; changed?.Invoke(); }
        protected override void OnClearComplete() => changed?.Invoke();
        IEnumerator<BaseItem> IEnumerable<BaseItem>.GetEnumerator() => InnerList.Cast<BaseItem>().GetEnumerator();
    }

    public class ShortcutsCollection : List<eShortcut> { }

    /// <summary>Common base of the bar items.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class BaseItem : Component
    {
        string text = "";
        bool visible = true, enabled = true;
        internal Control View;

        public BaseItem() { SubItems = new SubItemsCollection(this, OnSubItemsChanged); }
        public BaseItem(string name) : this() { Name = name; }
        public BaseItem(string name, string text) : this(name) { Text = text; }

        public string Name { get; set; } = "";
        public virtual string Text { get => text; set { text = value ?? ""; Refresh(); } }
        public object Tag { get; set; }
        public bool Visible { get => visible; set { bool changed = visible != value; visible = value; Refresh(); if (changed) VisibleChanged?.Invoke(this, EventArgs.Empty); } }
        public bool Enabled { get => enabled; set { enabled = value; Refresh(); } }
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDefaultActionDescription { get; set; }
        public string GlobalName { get; set; } = "";
        public bool GlobalItem { get; set; }
        /// <summary>
        /// BeginGroup has no effect in this stub; the library draws a separator before an item that
        /// begins a group.
        /// </summary>
        public bool BeginGroup { get; set; }
        public Cursor Cursor { get; set; }
        /// <summary>
        /// Tooltip is stored but never shown here, while the library shows it when the mouse rests
        /// on the item.
        /// </summary>
        public string Tooltip { get; set; } = "";
        public bool Stretch { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public object CommandParameter { get; set; }
        public bool AutoCollapseOnClick { get; set; } = true;
        public BaseItem Parent { get; internal set; }
        public SubItemsCollection SubItems { get; }
        public ShortcutsCollection Shortcuts { get; } = new ShortcutsCollection();
        /// <summary>The control that shows the item (the bar that holds it).</summary>
        public Control ContainerControl => View?.Parent;
        public bool Displayed => View != null && View.Visible;

        public event EventHandler Click;
        public event EventHandler TextChanged;
        public event EventHandler VisibleChanged;

        /// <summary>Gives the keyboard focus to the control that shows the item.</summary>
        public bool Focus() => View != null && View.Focus();

        /// <summary>Raises Click as a mouse click on the item would.</summary>
        public virtual void RaiseClick()
        {
            if (!Enabled) return;
            OnClick(EventArgs.Empty);
        }

        protected virtual void OnClick(EventArgs e) => Click?.Invoke(this, e);

        public void Refresh()
        {
            // TextChanged is raised on every Refresh, so here it also fires when Visible, Enabled,
            // Image or Checked change, while the library raises it for a change of Text.
            TextChanged?.Invoke(this, EventArgs.Empty);
            if (View != null) UpdateView(View);
        }

        protected virtual void OnSubItemsChanged() { }

        /// <summary>Makes the control that shows this item on a bar.</summary>
        internal virtual Control CreateView()
        {
            return new Label { AutoSize = true, Margin = new Padding(3, 4, 3, 0) };
        }

        internal virtual void UpdateView(Control c)
        {
            c.Text = Text;
            c.Visible = Visible;
            c.Enabled = Enabled;
            if (Cursor != null) c.Cursor = Cursor;
        }

        /// <summary>Makes the entry that shows this item in a drop-down menu.</summary>
        internal virtual ToolStripItem CreateMenuItem()
        {
            if (this is LabelItem) return new ToolStripLabel(Text) { Visible = Visible, Enabled = Enabled };
            var m = new ToolStripMenuItem(Text, (this as ButtonItem)?.Image) { Visible = Visible, Enabled = Enabled, Tag = this };
            m.Checked = (this as ButtonItem)?.Checked ?? false;
            foreach (var sub in SubItems.Cast<BaseItem>()) m.DropDownItems.Add(sub.CreateMenuItem());
            if (SubItems.Count == 0) m.Click += (s, e) => RaiseClick();
            return m;
        }

        internal bool HandleShortcut(Keys keyData)
        {
            if (!Visible || !Enabled) return false;
            if (Shortcuts.Any(k => (Keys)k == keyData)) { RaiseClick(); return true; }
            foreach (var sub in SubItems.Cast<BaseItem>())
                if (sub.HandleShortcut(keyData)) return true;
            return false;
        }

        public override string ToString() => Text;
    }

    public class PopupItem : BaseItem
    {
        public PopupItem() { }
        public PopupItem(string name, string text) : base(name, text) { }
        public bool AutoExpandOnClick { get; set; }
        public int SubItemsExpandWidth { get; set; }
        /// <summary>
        /// Setting Expanded only stores the flag in this stub; in the library, setting it to true
        /// opens the item's popup.
        /// </summary>
        public bool Expanded { get; set; }

        /// <summary>Shows the sub items as a drop-down menu under the control that shows the item.</summary>
        public void Popup(Control owner, Point location)
        {
            var menu = new ContextMenuStrip();
            foreach (var sub in SubItems.Cast<BaseItem>()) menu.Items.Add(sub.CreateMenuItem());
            menu.Show(owner, location);
        }
    }

    public class ButtonItem : PopupItem
    {
        Image image;
        bool isChecked;
        public ButtonItem() { }
        public ButtonItem(string name) { Name = name; }
        public ButtonItem(string name, string text) : base(name, text) { }

        public Image Image { get => image; set { image = value; Refresh(); } }
        public bool Checked { get => isChecked; set { isChecked = value; Refresh(); } }
        public eButtonStyle ButtonStyle { get; set; }
        public eImagePosition ImagePosition { get; set; }
        /// <summary>
        /// FixedSize and ImageFixedSize are kept but ignored here; the library sizes the button and
        /// its image by them when they are set.
        /// </summary>
        public Size ImageFixedSize { get; set; }
        public Size FixedSize { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public bool SplitButton { get; set; }
        public bool AutoCheckOnClick { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public SuperTooltipInfo SuperTooltip { get; set; }
        public eButtonColor ColorTable { get; set; }

        public override void RaiseClick()
        {
            if (!Enabled) return;
            if (AutoCheckOnClick) Checked = !Checked;
            OnClick(EventArgs.Empty);
        }

        internal override Control CreateView()
        {
            var b = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat, Margin = new Padding(1), TabStop = false };
            b.FlatAppearance.BorderSize = 0;
            b.Click += (s, e) =>
            {
                // With SplitButton set, a click here always raises Click and this stub offers no
                // arrow part to open the sub items, while the library's split button opens them
                // from its arrow.
                if (SubItems.Count > 0 && !SplitButton) Popup(b, new Point(0, b.Height));
                else RaiseClick();
            };
            return b;
        }

        internal override void UpdateView(Control c)
        {
            base.UpdateView(c);
            var b = (Button)c;
            b.Image = ButtonStyle == eButtonStyle.TextOnlyAlways ? null : Image;
            b.TextImageRelation = ImagePosition == eImagePosition.Top ? TextImageRelation.ImageAboveText
                : ImagePosition == eImagePosition.Bottom ? TextImageRelation.TextAboveImage
                : ImagePosition == eImagePosition.Right ? TextImageRelation.TextBeforeImage : TextImageRelation.ImageBeforeText;
            if (!ForeColor.IsEmpty) b.ForeColor = ForeColor;
            b.BackColor = Checked ? SystemColors.ControlDark : Color.Transparent;
        }
    }

    public class LabelItem : BaseItem
    {
        public LabelItem() { }
        public LabelItem(string name, string text) : base(name, text) { }
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        /// <summary>
        /// The border and padding properties of a label item are kept but never drawn here, unlike
        /// the library, which draws them.
        /// </summary>
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public Color SingleLineColor { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingTop { get; set; }
        public StringAlignment TextAlignment { get; set; }

        internal override void UpdateView(Control c)
        {
            base.UpdateView(c);
            if (!ForeColor.IsEmpty) c.ForeColor = ForeColor;
            if (!BackColor.IsEmpty) c.BackColor = BackColor;
            if (Font != null) c.Font = Font;
        }
    }

    public class CheckBoxItem : BaseItem
    {
        bool isChecked;
        public bool Checked { get => isChecked; set { isChecked = value; Refresh(); CheckedChanged?.Invoke(this, new CheckBoxChangeEventArgs()); } }
        public event CheckBoxChangeEventHandler CheckedChanged;
        internal override Control CreateView()
        {
            var c = new CheckBox { AutoSize = true };
            c.CheckedChanged += (s, e) => { if (c.Checked != isChecked) { Checked = c.Checked; RaiseClick(); } };
            return c;
        }
        internal override void UpdateView(Control c) { base.UpdateView(c); ((CheckBox)c).Checked = isChecked; }
    }

    public delegate void CheckBoxChangeEventHandler(object sender, CheckBoxChangeEventArgs e);
    public class CheckBoxChangeEventArgs : EventArgs { }

    /// <summary>Settings of the small button that a text box or an input shows on its right.</summary>
    public class InputButtonSettings
    {
        internal Action Changed;
        string text = "";
        bool visible;
        public string Text { get => text; set { text = value; Changed?.Invoke(); } }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(); } }
        public eShortcut Shortcut { get; set; }
        public Image Image { get; set; }
    }

    public class TextBoxItem : BaseItem
    {
        readonly Controls.TextBoxX box = new Controls.TextBoxX();
        public TextBoxItem() { box.TextChanged += (s, e) => InputTextChanged?.Invoke(this, e); }
        public TextBoxItem(string name) : this() { Name = name; }
        public TextBoxItem(string name, string text) : this(name) { Text = text; }
        public override string Text { get => box.Text; set => box.Text = value ?? ""; }
        public TextBox TextBox => box;
        public int TextBoxWidth { get => box.Width; set => box.Width = value; }
        public HorizontalAlignment TextAlign { get => box.TextAlign; set => box.TextAlign = value; }
        public string WatermarkText { get => box.WatermarkText; set => box.WatermarkText = value; }
        public Color WatermarkColor { get => box.WatermarkColor; set => box.WatermarkColor = value; }
        public InputButtonSettings ButtonCustom => box.ButtonCustom;
        public InputButtonSettings ButtonCustom2 => box.ButtonCustom2;
        public event EventHandler ButtonCustomClick { add => box.ButtonCustomClick += value; remove => box.ButtonCustomClick -= value; }
        public event EventHandler ButtonCustom2Click { add => box.ButtonCustom2Click += value; remove => box.ButtonCustom2Click -= value; }
        public event EventHandler InputTextChanged;
        internal override Control CreateView() => box;
        internal override void UpdateView(Control c) { c.Visible = Visible; c.Enabled = Enabled; }
    }

    public class ComboBoxItem : BaseItem
    {
        readonly Controls.ComboBoxEx combo = new Controls.ComboBoxEx();
        public ComboBoxItem() { combo.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e); }
        /// <summary>
        /// The text argument is ignored in this stub; the library's constructor uses it.
        /// </summary>
        public ComboBoxItem(string name, string text) : this() { Name = name; }
        public Controls.ComboBoxEx ComboBoxEx => combo;
        public int ComboWidth { get => combo.Width; set => combo.Width = value; }
        public int DropDownHeight { get => combo.DropDownHeight; set => combo.DropDownHeight = value > 0 ? value : combo.DropDownHeight; }
        public ComboBox.ObjectCollection Items => combo.Items;
        public int ItemHeight { get => combo.ItemHeight; set => combo.ItemHeight = value; }
        public int SelectedIndex { get => combo.SelectedIndex; set => combo.SelectedIndex = value; }
        public object SelectedItem { get => combo.SelectedItem; set => combo.SelectedItem = value; }
        public override string Text { get => combo.Text; set => combo.Text = value ?? ""; }
        public event EventHandler SelectedIndexChanged;
        internal override Control CreateView() => combo;
        internal override void UpdateView(Control c) { c.Visible = Visible; c.Enabled = Enabled; }
    }

    /// <summary>Item that shows a control of the form on a bar.</summary>
    public class ControlContainerItem : BaseItem
    {
        Control control;
        public ControlContainerItem() { }
        public ControlContainerItem(string name) { Name = name; }
        public Control Control
        {
            get => control;
            set
            {
                control = value;
                // a bar that already laid the item out shows the new control in its place
                if (View != null && View != value && View.Parent is ItemHost host)
                {
                    var old = View;
                    View = null;
                    host.Controls.Remove(old);
                    host.RecalcLayout();
                }
            }
        }
        public bool AllowItemResize { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
        internal override Control CreateView() => control ?? new Panel { Size = Size.Empty };
        internal override void UpdateView(Control c) { c.Visible = Visible; c.Enabled = Enabled; }
    }
}
