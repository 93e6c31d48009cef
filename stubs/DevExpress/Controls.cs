// Stands in for the commercial DevExpress library (DevExpress.XtraEditors): forms, labels, buttons,
// panels, list boxes, tiles and message boxes, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileControlScrollMode { Default, None, ScrollButtons, ScrollBar }
    public enum TileItemCheckMode { None, Single, Multiple }

    /// <summary>A form with look-and-feel settings (kept; they change nothing on screen).</summary>
    public class XtraForm : Form
    {
        public bool CloseBox { get => ControlBox; set => ControlBox = value; }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormShowMode ShowMode { get; set; }
        public bool AllowFormSkin { get; set; } = true;
        public Image IconOptions_Image { get; set; }
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DefaultBoolean ShowMdiChildCaptionInParentTitle { get; set; }
    }
    public class FormIconOptions { public Image Image { get; set; } public Icon Icon { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } public bool ShowIcon { get; set; } = true; }
    public enum FormShowMode { Default, AfterInitialization }

    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A label; its Appearance sets colours, font and alignment.</summary>
    public class LabelControl : Label
    {
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
        public IStyleController StyleController { get; set; }

        public LabelControl() { AutoSize = true; Appearance.Changed += (s, e) => ApplyAppearance(); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None && value != LabelAutoSizeMode.Vertical; } }
        LabelAutoSizeMode autoSizeMode;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public LabelImageOptions ImageOptions { get; } = new LabelImageOptions();
        public ImageAlignToText ImageAlignToText { get; set; }
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
        public LineOrientation LineOrientation { get; set; }
        public bool LineVisible { get; set; }
        public bool AllowHtmlString { get; set; }
        public bool ShowLineShadow { get; set; }
        public Color LineColor { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public new Image Image { get => base.Image; set => base.Image = value; }
        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            var h = Appearance.TextOptions.HAlignment; var v = Appearance.TextOptions.VAlignment;
            int col = h == HorzAlignment.Far ? 2 : h == HorzAlignment.Center ? 1 : 0, row = v == VertAlignment.Bottom ? 2 : v == VertAlignment.Center ? 1 : 0;
            TextAlign = (ContentAlignment)(1 << (row * 4 + col));
        }
        protected override void OnCreateControl() { base.OnCreateControl(); ApplyAppearance(); }
    }
    public enum LineOrientation { Default, Horizontal, Vertical }
    public class LabelImageOptions { public Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } public ImageAlignToText Alignment { get; set; } public Size SvgImageSize { get; set; } }

    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl() { Cursor = Cursors.Hand; ForeColor = Color.Blue; }
        public event HyperlinkClickEventHandler HyperlinkClick;
        protected override void OnClick(EventArgs e) { base.OnClick(e); HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Text = Text }); }
    }
    public class HyperlinkClickEventArgs : EventArgs { public string Link { get; set; } public string Text { get; set; } public MouseEventArgs MouseArgs { get; set; } }
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

    public class SimpleButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageLocation Location { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
        public ImageList ImageList { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    /// <summary>A push button; Appearance sets colours and font.</summary>
    public class SimpleButton : Button
    {
        public IStyleController StyleController { get; set; }

        public SimpleButton() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); UseVisualStyleBackColor = true; }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ImageLocation ImageLocation { get; set; }
        public bool AllowFocus { get => TabStop; set => TabStop = value; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        public PaintStyles PaintStyle { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Appearance.ApplyTo(this);
            if (ImageOptions.Image != null && Image == null) { Image = ImageOptions.Image; TextImageRelation = TextImageRelation.ImageBeforeText; }
        }
    }
    public class CheckButton : SimpleButton
    {
        bool isChecked;
        public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard; CheckedChanged?.Invoke(this, EventArgs.Empty); } }
        public int GroupIndex { get; set; } = -1;
        public bool AllowAllUnchecked { get; set; }
        public event EventHandler CheckedChanged;
        protected override void OnClick(EventArgs e)
        {
            if (GroupIndex >= 0 && Parent != null)
            {
                if (Checked && !AllowAllUnchecked) { base.OnClick(e); return; }
                foreach (Control c in Parent.Controls) if (c is CheckButton b && b != this && b.GroupIndex == GroupIndex) b.Checked = false;
            }
            Checked = !Checked;
            base.OnClick(e);
        }
    }
    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }
        public event EventHandler ArrowButtonClick;
        public void ShowDropDown()
        {
            if (DropDownControl is DevExpress.XtraBars.PopupMenu m) m.ShowPopup(PointToScreen(new Point(0, Height)));
            else if (DropDownControl is ContextMenuStrip c) c.Show(this, new Point(0, Height));
        }
        protected override void OnClick(EventArgs e) { if (ActAsDropDown) ShowDropDown(); base.OnClick(e); }
    }

    /// <summary>A bordered panel.</summary>
    public class PanelControl : Panel
    {
        public PanelControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        BorderStyles borderStyle;
        public bool AllowTouchScroll { get; set; }
        public Image ContentImage { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; }
    }
    public class ContentImageOptions { public Image Image { get; set; } }

    /// <summary>A panel with a caption, shown as a group box.</summary>
    public class GroupControl : PanelControl
    {
        public GroupElementLocation CustomHeaderButtonsLocation { get; set; }

        public GroupControl() { BorderStyle = BorderStyles.Default; Padding = new Padding(2, 20, 2, 2); }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public Locations CaptionLocation { get; set; }
        public GroupCaptionImageOptions CaptionImageOptions { get; } = new GroupCaptionImageOptions();
        public bool ShowCaption { get; set; } = true;
        public DevExpress.XtraEditors.ButtonsPanelControl.ButtonCollection CustomHeaderButtons { get; } = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonCollection();
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonChecked;
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonUnchecked;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!ShowCaption) return;
            var f = AppearanceCaption.Options.UseFont && AppearanceCaption.Font != null ? AppearanceCaption.Font : Font;
            using (var b = new SolidBrush(AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : ForeColor))
                e.Graphics.DrawString(Text, f, b, 4, 3);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 18, Width, 18);
        }
        /// <summary>Raises the click of a header button, as the user's click does.</summary>
        public void PerformCustomButtonClick(DevExpress.XtraEditors.ButtonPanel.IBaseButton button) => CustomButtonClick?.Invoke(this, new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(button));
    }
    public class GroupCaptionImageOptions { public Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } public Size SvgImageSize { get; set; } public GroupElementLocation Location { get; set; } }

    public class SeparatorControl : Control { public int LineThickness { get; set; } = 1; }
    public class SplitGroupPanel : Panel { }
    public class SplitContainerControl : SplitContainer
    {
        public int SplitterPosition { get => SplitterDistance; set { if (value > 0) SplitterDistance = value; } }
        public bool Horizontal { get => Orientation == Orientation.Vertical; set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
    }

    /// <summary>A list box over Items or a DataSource.</summary>
    public class BaseListBoxControl : ListBox
    {
        public object GetItem(int index) => index >= 0 && index < Items.Count ? Items[index] : null;
        public void MakeItemVisible(int index) { if (index >= 0 && index < Items.Count) TopIndex = index; }
        public IStyleController StyleController { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public HotTrackSelectMode HotTrackSelectMode { get; set; }
        public bool HotTrackItems { get; set; }
        public object GetItemValue(int index) => index < 0 || index >= Items.Count ? null : string.IsNullOrEmpty(ValueMember) ? Items[index] : DevExpress.Data.ListSourceHelper.GetValue(Items[index], ValueMember);
        public string GetItemText(int index) => index < 0 || index >= Items.Count ? "" : GetItemText(Items[index]);
        public int ItemCount => Items.Count;
    }
    public class ListBoxControl : BaseListBoxControl { }
    public class ImageListBoxControl : BaseListBoxControl { }

    /// <summary>A list of checkable items.</summary>
    public class CheckedListBoxControl : CheckedListBox
    {
        public int CheckedItemsCount => CheckedItems.Count;
        public SortOrder SortOrder { get => Sorted ? SortOrder.Ascending : SortOrder.None; set => Sorted = value != SortOrder.None; }
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; }

        public CheckedListBoxControl() { CheckOnClick = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public CheckMode CheckMode { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public HotTrackSelectMode HotTrackSelectMode { get; set; }
        public bool HotTrackItems { get; set; }
        public int ItemCount => Items.Count;
        public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;
        public event DevExpress.XtraEditors.Controls.ItemCheckingEventHandler ItemChecking;
        public object GetItemValue(int index) => Items[index] is CheckedListBoxItem c ? c.Value : Items[index];
        public CheckState GetItemCheckState(int index) => base.GetItemCheckState(index);
        public void CheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, true); }
        public void UnCheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, false); }
        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            var ce = new ItemCheckingEventArgs(ice.Index, ice.NewValue, ice.CurrentValue);
            ItemChecking?.Invoke(this, ce);
            if (ce.Cancel) { ice.NewValue = ice.CurrentValue; return; }
            if (CheckMode == CheckMode.Single && ice.NewValue == CheckState.Checked)
                for (int i = 0; i < Items.Count; i++) if (i != ice.Index && GetItemChecked(i)) SetItemChecked(i, false);
            base.OnItemCheck(ice);
            if (Items[ice.Index] is CheckedListBoxItem c) c.CheckState = ice.NewValue;
            ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(ice.Index, ice.NewValue));
        }
    }
    public enum CheckStyles { Standard, Radio, Style1 }

    // Tiles: each item is a button that raises ItemClick with itself.
    public class TileItemElement
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public AppearanceObject Appearance_Normal { get; } = new AppearanceObject();
        public StateAppearances Appearance { get; } = new StateAppearances();
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
        public Point TextLocation { get; set; }
        public Point ImageLocation { get; set; }
        public Size ImageSize { get; set; }
        public DevExpress.Utils.Drawing.ImageLayoutMode ImageScaleMode { get; set; }
    }
    public class TileItemElementImageOptions { public Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } public TileItemContentAlignment ImageAlignment { get; set; } public Size ImageSize { get; set; } public DevExpress.Utils.Drawing.ImageLayoutMode ImageScaleMode { get; set; } }
    public class TileItemElementCollection : System.Collections.ObjectModel.Collection<TileItemElement>
    {
        public void AddRange(TileItemElement[] items) { foreach (var i in items) Add(i); }
    }
    public class TileItemFrame { public TileItemElementCollection Elements { get; } = new TileItemElementCollection(); }

    public class TileItem : Component
    {
        public string Name { get; set; }
        public string Text { get => Elements.Count > 0 ? Elements[0].Text : text; set { if (Elements.Count > 0) Elements[0].Text = value; else text = value; } }
        string text;
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        public StateAppearances AppearanceItem { get; } = new StateAppearances();
        public TileItemSize ItemSize { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool Checked { get; set; }
        public object Tag { get; set; }
        public int Id { get; set; }
        public Image BackgroundImage { get; set; }
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
        public SuperToolTip SuperTip { get; set; }
        public TileGroup Group { get; internal set; }
        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler RightItemClick;
        public event TileItemClickEventHandler ItemDoubleClick;
        internal void RaiseItemClick(TileItemEventArgs e) => ItemClick?.Invoke(this, e);
        public void PerformItemClick() => Group?.Control?.RaiseItemClick(this);
    }
    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; }
    }
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);
    public class TileItemCollection : System.Collections.ObjectModel.Collection<TileItem>
    {
        readonly TileGroup owner;
        internal TileItemCollection(TileGroup owner) { this.owner = owner; }
        protected override void InsertItem(int index, TileItem item) { item.Group = owner; base.InsertItem(index, item); owner.Control?.Rebuild(); }
        public void AddRange(TileItem[] items) { foreach (var i in items) Add(i); }
    }
    public class TileGroup : Component
    {
        public TileGroup() { Items = new TileItemCollection(this); }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public TileItemCollection Items { get; }
        public TileControl Control { get; internal set; }
    }
    public class TileGroupCollection : System.Collections.ObjectModel.Collection<TileGroup>
    {
        readonly TileControl owner;
        internal TileGroupCollection(TileControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, TileGroup item) { item.Control = owner; base.InsertItem(index, item); owner.Rebuild(); }
        public void AddRange(TileGroup[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>Shows its groups' tiles as buttons; a click raises the item's ItemClick and the control's ItemClick.</summary>
    public class TileControl : FlowLayoutPanel
    {
        public Color SelectionColor { get; set; }

        public TileControl() { Groups = new TileGroupCollection(this); AutoScroll = true; }
        public TileGroupCollection Groups { get; }
        public StateAppearances AppearanceItem { get; } = new StateAppearances();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public AppearanceObject AppearanceGroupText { get; } = new AppearanceObject();
        public int ItemSize { get; set; } = 120;
        public int MaxId { get; set; }
        public int IndentBetweenGroups { get; set; }
        public int IndentBetweenItems { get; set; }
        public bool AllowDrag { get; set; }
        public bool AllowSelectedItem { get; set; }
        public bool AllowItemHover { get; set; }
        public bool ShowGroupText { get; set; }
        public bool ShowText { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        public TileItemCheckMode ItemCheckMode { get; set; }
        public Orientation Orientation { get; set; }
        public int RowCount { get; set; }
        public int ColumnCount { get; set; }
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
        public TileItemPadding ItemPadding { get; set; }
        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler RightItemClick;
        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); Rebuild(); }
        internal void RaiseItemClick(TileItem item)
        {
            if (!item.Enabled) return;
            var e = new TileItemEventArgs(item);
            item.RaiseItemClick(e);
            ItemClick?.Invoke(this, e);
        }
        internal void Rebuild()
        {
            Controls.Clear();
            foreach (var g in Groups)
            {
                if (!g.Visible) continue;
                foreach (var it in g.Items)
                {
                    if (!it.Visible) continue;
                    int w = it.ItemSize == TileItemSize.Wide || it.ItemSize == TileItemSize.Large ? ItemSize * 2 : ItemSize;
                    var b = new Button { Text = it.Text, Width = w, Height = ItemSize, Tag = it, Enabled = it.Enabled };
                    it.AppearanceItem.Normal.ApplyTo(b);
                    var item = it;
                    b.Click += (s, e) => RaiseItemClick(item);
                    Controls.Add(b);
                }
            }
        }
    }
    public struct TileItemPadding { public TileItemPadding(int l, int t, int r, int b) { } }

    /// <summary>Asks the user and returns the answer.</summary>
    public static class XtraMessageBox
    {
        public static bool AllowHtmlText { get; set; }
        public static bool SmartTextWrap { get; set; }
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(XtraMessageBoxArgs args) => MessageBox.Show(args.Text, args.Caption, args.ButtonsKind, args.IconKind);
    }
    public class XtraMessageBoxArgs
    {
        public XtraMessageBoxArgs() { }
        public XtraMessageBoxArgs(IWin32Window owner, string text, string caption) { Owner = owner; Text = text; Caption = caption; }
        public IWin32Window Owner { get; set; }
        public string Text { get; set; }
        public string Caption { get; set; }
        public DialogResult[] Buttons { get; set; }
        internal MessageBoxButtons ButtonsKind => Buttons == null ? MessageBoxButtons.OK : Array.IndexOf(Buttons, DialogResult.Yes) >= 0 ? MessageBoxButtons.YesNo : Array.IndexOf(Buttons, DialogResult.Cancel) >= 0 ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
        internal MessageBoxIcon IconKind => MessageBoxIcon.None;
        public int DefaultButtonIndex { get; set; }
        public int AutoCloseOptions_Delay { get; set; }
    }

    /// <summary>Asks the user for a line of text; returns it, or null when cancelled.</summary>
    public static class XtraInputBox
    {
        public static string Show(string prompt, string title, string defaultResponse)
        {
            var r = Show(new XtraInputBoxArgs { Prompt = prompt, Caption = title, DefaultResponse = defaultResponse });
            return r == null ? null : Convert.ToString(r);
        }
        public static object Show(XtraInputBoxArgs args)
        {
            using (var f = new Form { Text = args.Caption, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(320, 100), MinimizeBox = false, MaximizeBox = false })
            {
                var l = new Label { Text = args.Prompt, Left = 8, Top = 8, Width = 300 };
                Control editor = args.Editor as Control ?? new TextBox();
                editor.SetBounds(8, 32, 300, 20);
                if (args.Editor is BaseEdit be) be.EditValue = args.DefaultResponse; else editor.Text = Convert.ToString(args.DefaultResponse);
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 150, Top = 64 };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 232, Top = 64 };
                f.Controls.AddRange(new[] { l, editor, ok, cancel });
                f.AcceptButton = ok; f.CancelButton = cancel;
                args.RaiseShowing(f);
                if (f.ShowDialog(args.Owner) != DialogResult.OK) return null;
                return args.Editor is BaseEdit e ? e.EditValue : editor.Text;
            }
        }
    }
    public interface IStyleController { }
    public class StyleController : Component, IStyleController { public StyleController() { } public StyleController(IContainer c) { c?.Add(this); } public AppearanceObject Appearance { get; } = new AppearanceObject(); public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(); }
    public class XtraMessageShowingArgs : EventArgs { public XtraMessageShowingArgs(Form form) { Form = form; } public Form Form { get; } }
    public class XtraInputBoxArgs
    {
        public int DefaultButtonIndex { get; set; }
        public event EventHandler<XtraMessageShowingArgs> Showing;
        internal void RaiseShowing(Form f) => Showing?.Invoke(this, new XtraMessageShowingArgs(f));

        public string Prompt { get; set; }
        public string Caption { get; set; }
        public object DefaultResponse { get; set; }
        public BaseEdit Editor { get; set; }
        public IWin32Window Owner { get; set; }
    }

    public class XtraSaveFileDialog : Component
    {
        readonly SaveFileDialog dialog = new SaveFileDialog();
        public XtraSaveFileDialog() { }
        public XtraSaveFileDialog(IContainer container) { container?.Add(this); }
        public string FileName { get => dialog.FileName; set => dialog.FileName = value; }
        public string Filter { get => dialog.Filter; set => dialog.Filter = value; }
        public string Title { get => dialog.Title; set => dialog.Title = value; }
        public string InitialDirectory { get => dialog.InitialDirectory; set => dialog.InitialDirectory = value; }
        public string DefaultExt { get => dialog.DefaultExt; set => dialog.DefaultExt = value; }
        public int FilterIndex { get => dialog.FilterIndex; set => dialog.FilterIndex = value; }
        public bool RestoreDirectory { get => dialog.RestoreDirectory; set => dialog.RestoreDirectory = value; }
        public bool OverwritePrompt { get => dialog.OverwritePrompt; set => dialog.OverwritePrompt = value; }
        public DialogResult ShowDialog() => dialog.ShowDialog();
        public DialogResult ShowDialog(IWin32Window owner) => dialog.ShowDialog(owner);
    }
    public class XtraOpenFileDialog : Component
    {
        readonly OpenFileDialog dialog = new OpenFileDialog();
        public XtraOpenFileDialog() { }
        public XtraOpenFileDialog(IContainer container) { container?.Add(this); }
        public string FileName { get => dialog.FileName; set => dialog.FileName = value; }
        public string[] FileNames => dialog.FileNames;
        public string Filter { get => dialog.Filter; set => dialog.Filter = value; }
        public string Title { get => dialog.Title; set => dialog.Title = value; }
        public bool Multiselect { get => dialog.Multiselect; set => dialog.Multiselect = value; }
        public DialogResult ShowDialog() => dialog.ShowDialog();
        public DialogResult ShowDialog(IWin32Window owner) => dialog.ShowDialog(owner);
    }

    // Conditional formatting rules of grid columns.
    public abstract class FormatConditionRuleBase { }
    public abstract class FormatConditionRuleAppearanceBase : FormatConditionRuleBase
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string PredefinedName { get; set; }
    }
    /// <summary>A rule that applies its appearance when a boolean expression holds for the row.</summary>
    public class FormatConditionRuleExpression : FormatConditionRuleAppearanceBase
    {
        public DefaultBoolean AllowAnimation { get; set; }

        public string Expression { get; set; }
    }
    /// <summary>A rule that applies its appearance when the cell's value compares to Value1 (and Value2).</summary>
    public class FormatConditionRuleValue : FormatConditionRuleAppearanceBase
    {
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; }
        public bool Matches(object v)
        {
            int c() => DevExpress.Data.ListSourceHelper.Compare(v, Value1);
            switch (Condition)
            {
                case FormatCondition.Equal: return DevExpress.Data.ListSourceHelper.ValuesEqual(v, Value1);
                case FormatCondition.NotEqual: return !DevExpress.Data.ListSourceHelper.ValuesEqual(v, Value1);
                case FormatCondition.Greater: return c() > 0;
                case FormatCondition.GreaterOrEqual: return c() >= 0;
                case FormatCondition.Less: return c() < 0;
                case FormatCondition.LessOrEqual: return c() <= 0;
                case FormatCondition.Between: return c() >= 0 && DevExpress.Data.ListSourceHelper.Compare(v, Value2) <= 0;
                case FormatCondition.NotBetween: return !(c() >= 0 && DevExpress.Data.ListSourceHelper.Compare(v, Value2) <= 0);
                default: return false;
            }
        }
    }

    public class BarCodeControl : Control
    {
        public DevExpress.XtraPrinting.BarCode.BarCodeGeneratorBase Symbology { get; set; }
        public bool AutoModule { get; set; }
        public bool ShowText { get; set; } = true;
        public double Module { get; set; }
        public byte[] BinaryData { get; set; }
        public HorzAlignment HorizontalAlignment { get; set; }
        public HorzAlignment HorizontalTextAlignment { get; set; }
        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); e.Graphics.DrawRectangle(Pens.Black, 0, 0, Width - 1, Height - 1); if (ShowText) e.Graphics.DrawString(Text, Font, Brushes.Black, 2, Height - Font.Height - 2); }
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IButtonProperties { string Caption { get; set; } object Tag { get; set; } bool Checked { get; set; } bool Visible { get; set; } bool Enabled { get; set; } }
    public interface IBaseButton { IButtonProperties Properties { get; } }
}
namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions { public Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } public Size SvgImageSize { get; set; } }
    public class GroupBoxButton : DevExpress.XtraEditors.ButtonPanel.IBaseButton, DevExpress.XtraEditors.ButtonPanel.IButtonProperties
    {
        public GroupBoxButton() { }
        public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip, int groupIndex, bool enabled, DevExpress.Utils.SuperToolTip superTip, bool visible, bool isChecked, bool useImage, object tag, int visibleIndex)
        { Caption = caption; UseCaption = useCaption; ImageOptions = imageOptions ?? new ButtonImageOptions(); Style = style; ToolTip = toolTip; GroupIndex = groupIndex; Enabled = enabled; Visible = visible; Checked = isChecked; Tag = tag; VisibleIndex = visibleIndex; }
        public DevExpress.XtraEditors.ButtonPanel.IButtonProperties Properties => this;
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Checked { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string ToolTip { get; set; }
        public bool UseCaption { get; set; }
        public int VisibleIndex { get; set; }
        public int GroupIndex { get; set; }
        public DevExpress.XtraBars.Docking2010.ButtonStyle Style { get; set; }
        public ButtonImageOptions ImageOptions { get; set; } = new ButtonImageOptions();
    }
    public class ButtonCollection : System.Collections.ObjectModel.Collection<DevExpress.XtraEditors.ButtonPanel.IBaseButton>
    {
        public void AddRange(DevExpress.XtraEditors.ButtonPanel.IBaseButton[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1 }
    /// <summary>Shows an error next to a control, as the WinForms ErrorProvider does.</summary>
    public class DXErrorProvider : Component
    {
        readonly ErrorProvider provider = new ErrorProvider();
        readonly Dictionary<Control, string> errors = new Dictionary<Control, string>();
        public DXErrorProvider() { provider.BlinkStyle = ErrorBlinkStyle.NeverBlink; }
        public DXErrorProvider(IContainer container) : this() { container?.Add(this); }
        public ContainerControl ContainerControl { get => provider.ContainerControl; set => provider.ContainerControl = value; }
        public void SetError(Control c, string text) => SetError(c, text, ErrorType.Default);
        public void SetError(Control c, string text, ErrorType type)
        {
            provider.SetError(c, text ?? "");
            if (string.IsNullOrEmpty(text)) errors.Remove(c); else errors[c] = text;
            if (c is BaseEdit e) e.ErrorText = text;
        }
        public string GetError(Control c) => errors.TryGetValue(c, out var s) ? s : "";
        public void ClearErrors() { foreach (var c in new List<Control>(errors.Keys)) SetError(c, null); }
        public bool HasErrors => errors.Count > 0;
        public void SetIconAlignment(Control c, ErrorIconAlignment a) => provider.SetIconAlignment(c, a);
    }
}
namespace DevExpress.XtraEditors.Filtering { internal class NamespaceAnchor { } }
