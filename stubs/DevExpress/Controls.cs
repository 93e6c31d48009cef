// Stands in for the commercial DevExpress library (DevExpress.XtraEditors): forms, labels, buttons,
// panels, list boxes, tiles and message boxes, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates DevExpress editors on top of Windows Forms. Each class subclasses or wraps a plain
    /// control and maps a few DevExpress properties onto it, while many others are only stored.
    /// Appearance changes reach a control through AppearanceObject.ApplyTo. Tiles are rebuilt as
    /// plain buttons whenever an item or group changes once the control's handle exists. Message
    /// and input boxes go through MessageBox and a small dialog built on the spot.
    /// </summary>
    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileControlScrollMode { Default, None, ScrollButtons, ScrollBar }

    /// <summary>A form with look-and-feel settings (kept; they change nothing on screen).</summary>
    public class XtraForm : Form
    {
        public bool CloseBox { get => ControlBox; set => ControlBox = value; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>The form's background image and its layout, as the designer stores them.</summary>
        public Image BackgroundImageStore { get => BackgroundImage; set => BackgroundImage = value; }
        public ImageLayout BackgroundImageLayoutStore { get => BackgroundImageLayout; set => BackgroundImageLayout = value; }
    }

    public class XtraUserControl : UserControl
    {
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
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None && value != LabelAutoSizeMode.Vertical; } }
        LabelAutoSizeMode autoSizeMode;
        public LabelImageOptions ImageOptions { get; } = new LabelImageOptions();
        public ImageAlignToText ImageAlignToText { get; set; }
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
        public bool LineVisible { get; set; }
        /// <summary>
        /// Only stored here, so HTML tags in Text are drawn as plain text; DevExpress renders that
        /// markup when AllowHtmlString is true.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public string ToolTip { get; set; }
        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            var h = Appearance.TextOptions.HAlignment; var v = Appearance.TextOptions.VAlignment;
            int col = h == HorzAlignment.Far ? 2 : h == HorzAlignment.Center ? 1 : 0, row = v == VertAlignment.Bottom ? 2 : v == VertAlignment.Center ? 1 : 0;
            TextAlign = (ContentAlignment)(1 << (row * 4 + col));
        }
        protected override void OnCreateControl() { base.OnCreateControl(); ApplyAppearance(); }
    }

    public class LabelImageOptions { public Image Image { get; set; } }

    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl() { Cursor = Cursors.Hand; ForeColor = Color.Blue; }
        public event HyperlinkClickEventHandler HyperlinkClick;
        protected override void OnClick(EventArgs e) { base.OnClick(e); HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Text = Text }); }
    }
    public class HyperlinkClickEventArgs : EventArgs { public string Text { get; set; } }
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

    public class SimpleButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageLocation Location { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
    }

    /// <summary>A push button; Appearance sets colours and font.</summary>
    public class SimpleButton : Button
    {
        public IStyleController StyleController { get; set; }
        public SimpleButton() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); UseVisualStyleBackColor = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public BorderStyles ButtonStyle { get; set; }
        public PaintStyles PaintStyle { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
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
        /// <summary>
        /// In this stub a checked button is only shown as a flat button, whereas DevExpress draws
        /// it in a pressed state.
        /// </summary>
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
        public void ShowDropDown()
        {
            if (DropDownControl is DevExpress.XtraBars.PopupMenu m) m.ShowPopup(PointToScreen(new Point(0, Height)));
            else if (DropDownControl is ContextMenuStrip c) c.Show(this, new Point(0, Height));
        }
        protected override void OnClick(EventArgs e) { if (ActAsDropDown) ShowDropDown(); base.OnClick(e); }
    }

    /// <summary>A bordered panel.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public PanelControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        BorderStyles borderStyle;
    }

    /// <summary>A panel with a caption, shown as a group box.</summary>
    public class GroupControl : PanelControl
    {
        public GroupElementLocation CustomHeaderButtonsLocation { get; set; }
        public GroupControl() { BorderStyle = BorderStyles.Default; Padding = new Padding(2, 20, 2, 2); }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get; set; } = true;
        public DevExpress.XtraEditors.ButtonsPanelControl.ButtonCollection CustomHeaderButtons { get; } = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonCollection();
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        /// <summary>Puts the header buttons at the caption's right; a click raises CustomButtonClick with the button.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            int right = Width - 4;
            foreach (var hb in CustomHeaderButtons)
            {
                var props = hb.Properties;
                if (!props.Visible) continue;
                var b = new Button { Text = props.Caption, AutoSize = true, Height = 18, Enabled = props.Enabled, Anchor = AnchorStyles.Top | AnchorStyles.Right, FlatStyle = FlatStyle.Flat, TabStop = false };
                b.Width = TextRenderer.MeasureText(b.Text ?? "", b.Font).Width + 12;
                right -= b.Width;
                b.Location = new Point(right, 1);
                b.Click += (s, e) => CustomButtonClick?.Invoke(this, new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(hb));
                Controls.Add(b);
                b.BringToFront();
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!ShowCaption) return;
            var f = AppearanceCaption.Options.UseFont && AppearanceCaption.Font != null ? AppearanceCaption.Font : Font;
            using (var b = new SolidBrush(AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : ForeColor))
                e.Graphics.DrawString(Text, f, b, 4, 3);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 18, Width, 18);
        }
    }

    /// <summary>A list box over Items or a DataSource.</summary>
    public class BaseListBoxControl : ListBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public object GetItem(int index) => index >= 0 && index < Items.Count ? Items[index] : null;
        public void MakeItemVisible(int index) { if (index >= 0 && index < Items.Count) TopIndex = index; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int ItemCount => Items.Count;
    }
    public class ListBoxControl : BaseListBoxControl { }

    /// <summary>A list of checkable items.</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public int CheckedItemsCount => CheckedItems.Count;
        public SortOrder SortOrder { get => Sorted ? SortOrder.Ascending : SortOrder.None; set => Sorted = value != SortOrder.None; }
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; }
        public CheckedListBoxControl() { CheckOnClick = true; }
        public CheckMode CheckMode { get; set; }
        public HotTrackSelectMode HotTrackSelectMode { get; set; }
        public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;
        public event DevExpress.XtraEditors.Controls.ItemCheckingEventHandler ItemChecking;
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
        /// <summary>The items as DevExpress lists them: each with its check state.</summary>
        public new CheckedListBoxControlItems Items => new CheckedListBoxControlItems(this, base.Items);
        /// <summary>Kept: a Windows Forms checked list takes one selected item at a time.</summary>
        public new SelectionMode SelectionMode { get; set; }
    }

    // Tiles: each item is a button that raises ItemClick with itself.
    public class TileItemElement
    {
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
    }
    public class TileItemElementImageOptions { public Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } public TileItemContentAlignment ImageAlignment { get; set; } }
    public class TileItemElementCollection : System.Collections.ObjectModel.Collection<TileItemElement> { }

    public class TileItem : Component
    {
        public string Name { get; set; }
        public string Text { get => Elements.Count > 0 ? Elements[0].Text : text; set { if (Elements.Count > 0) Elements[0].Text = value; else text = value; Changed(); } }
        string text; bool visible = true, enabled = true;
        void Changed() => Group?.Control?.Rebuild();
        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
        public StateAppearances AppearanceItem { get; } = new StateAppearances();
        public TileItemSize ItemSize { get; set; }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public int Id { get; set; }
        public TileGroup Group { get; internal set; }
        public event TileItemClickEventHandler ItemClick;
        internal void RaiseItemClick(TileItemEventArgs e) => ItemClick?.Invoke(this, e);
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
    }
    public class TileGroup : Component
    {
        public TileGroup() { Items = new TileItemCollection(this); }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public TileItemCollection Items { get; }
        public TileControl Control { get; internal set; }
    }
    public class TileGroupCollection : System.Collections.ObjectModel.Collection<TileGroup>
    {
        readonly TileControl owner;
        internal TileGroupCollection(TileControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, TileGroup item) { item.Control = owner; base.InsertItem(index, item); owner.Rebuild(); }
    }

    /// <summary>Shows its groups' tiles as buttons; a click raises the item's ItemClick and the control's ItemClick.</summary>
    public class TileControl : FlowLayoutPanel
    {
        public Color SelectionColor { get; set; }
        public TileControl() { Groups = new TileGroupCollection(this); AutoScroll = true; }
        public TileGroupCollection Groups { get; }
        public int ItemSize { get; set; } = 120;
        public int MaxId { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        public Orientation Orientation { get; set; }
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public event TileItemClickEventHandler ItemClick;
        internal void RaiseItemClick(TileItem item)
        {
            if (!item.Enabled) return;
            var e = new TileItemEventArgs(item);
            item.RaiseItemClick(e);
            ItemClick?.Invoke(this, e);
        }
        protected override void OnCreateControl() { base.OnCreateControl(); Rebuild(); }
        internal void Rebuild()
        {
            if (!IsHandleCreated) return;
            foreach (var old in Controls.Cast<Control>().ToList()) old.Dispose();
            Controls.Clear();
            foreach (var g in Groups)
            {
                if (!g.Visible) continue;
                foreach (var it in g.Items)
                {
                    if (!it.Visible) continue;
                    int w = it.ItemSize == TileItemSize.Wide || it.ItemSize == TileItemSize.Large ? ItemSize * 2 : ItemSize;
                    // Tile HTML is not rendered in this stub: <br> becomes a line break and all
                    // other tags are stripped from the button text, unlike DevExpress tiles, which
                    // format that markup.
                    var b = new Button { Text = System.Text.RegularExpressions.Regex.Replace((it.Text ?? "").Replace("<br>", "\n"), "<[^>]+>", ""), Width = w, Height = ItemSize, Tag = it, Enabled = it.Enabled };
                    it.AppearanceItem.Normal.ApplyTo(b);
                    b.Click += (s, e) => RaiseItemClick(it);
                    Controls.Add(b);
                }
            }
        }
    }

    /// <summary>Asks the user and returns the answer.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(XtraMessageBoxArgs args) => MessageBox.Show(args.Text, args.Caption, args.ButtonsKind, args.IconKind);
    }
    public class XtraMessageBoxArgs
    {
        public XtraMessageBoxArgs() { }
        public string Text { get; set; }
        public string Caption { get; set; }
        public DialogResult[] Buttons { get; set; }
        /// <summary>
        /// Only OK, YesNo or OKCancel can result, and any list containing Yes becomes YesNo;
        /// DevExpress's XtraMessageBox shows the buttons given in Buttons.
        /// </summary>
        internal MessageBoxButtons ButtonsKind => Buttons == null ? MessageBoxButtons.OK : Array.IndexOf(Buttons, DialogResult.Yes) >= 0 ? MessageBoxButtons.YesNo : Array.IndexOf(Buttons, DialogResult.Cancel) >= 0 ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
        /// <summary>
        /// This stub never shows an icon in the message box.
        /// </summary>
        internal MessageBoxIcon IconKind => MessageBoxIcon.None;
    }

    /// <summary>Asks the user for a line of text; returns it, or null when cancelled.</summary>
    public static class XtraInputBox
    {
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
        public string FileName { get => dialog.FileName; set => dialog.FileName = value; }
        /// <summary>
        /// Only FileName passes through to the wrapped SaveFileDialog, so no other dialog setting
        /// can be made through this stub.
        /// </summary>
        public DialogResult ShowDialog() => dialog.ShowDialog();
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
        public bool ShowText { get; set; } = true;
        /// <summary>
        /// Draws only a border and the text, never bars, and Symbology is not read; DevExpress's
        /// BarCodeControl draws the code for its symbology.
        /// </summary>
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
    public class ButtonImageOptions { public Image Image { get; set; } }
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
    /// <summary>Shows an error next to a control, as the WinForms ErrorProvider does.</summary>
    public class DXErrorProvider : Component
    {
        readonly ErrorProvider provider = new ErrorProvider();
        readonly Dictionary<Control, string> errors = new Dictionary<Control, string>();
        /// <summary>
        /// Nothing in this stub sets or shows an error, and the errors dictionary is never filled;
        /// DevExpress's DXErrorProvider shows errors set through SetError.
        /// </summary>
        public DXErrorProvider() { provider.BlinkStyle = ErrorBlinkStyle.NeverBlink; }
    }
}
namespace DevExpress.XtraEditors.Filtering { internal class NamespaceAnchor { } }
