// Stand-in for DevComponents DotNetBar (commercial Windows Forms library that no registry serves):
// forms, panels, buttons and labels as their Windows Forms counterparts, plus balloons and tooltips.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class OfficeForm : Form
    {
        /// <summary>
        /// EnableGlass, RenderFormIcon and RenderFormText are only stored; the form keeps the
        /// standard Windows caption, whereas the DotNetBar office form draws its own caption bar
        /// from them.
        /// </summary>
        public bool EnableGlass { get; set; }
        public bool RenderFormIcon { get; set; } = true;
        public bool RenderFormText { get; set; } = true;
    }

    public class Office2007RibbonForm : OfficeForm { }

    /// <summary>Panel that draws its background, border and text from its Style.</summary>
    public class PanelEx : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public PanelEx() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }
        public ItemStyle Style { get; } = new ItemStyle();
        /// <summary>
        /// The mouse-down and mouse-over styles, CanvasColor and DisabledBackColor are never used.
        /// The panel paints with Style alone whatever the mouse does, unlike the DotNetBar panel,
        /// which switches style on hover and press.
        /// </summary>
        public ItemStyle StyleMouseDown { get; } = new ItemStyle();
        public ItemStyle StyleMouseOver { get; } = new ItemStyle();
        public Color CanvasColor { get; set; } = SystemColors.Control;
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; } = Color.Empty;
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            StylePaint.Paint(e.Graphics, ClientRectangle, Style, BackColor, ForeColor, Font, Text);
            base.OnPaint(e);
        }
    }

    /// <summary>Panel with a title bar that collapses it to the title and expands it again.</summary>
    public class ExpandablePanel : PanelEx
    {
        bool expanded = true;
        int titleHeight = 26;
        readonly TitleBar title;

        public ExpandablePanel()
        {
            title = new TitleBar(this) { Dock = DockStyle.Top, Height = titleHeight };
            Controls.Add(title);
        }

        public ItemStyle TitleStyle { get; } = new ItemStyle();
        public ItemStyle TitleStyleMouseDown { get; } = new ItemStyle();
        public ItemStyle TitleStyleMouseOver { get; } = new ItemStyle();
        public string TitleText { get => title.Text; set { title.Text = value; title.Invalidate(); } }
        public int TitleHeight { get => titleHeight; set { titleHeight = value; title.Height = value; } }
        public bool ExpandButtonVisible { get; set; } = true;
        public bool ExpandOnTitleClick { get; set; }
        public eCollapseDirection CollapseDirection { get; set; } = eCollapseDirection.BottomToTop;
        public Rectangle ExpandedBounds { get; set; }
        public bool HideControlsWhenCollapsed { get; set; }

        public bool Expanded
        {
            get => expanded;
            set
            {
                if (expanded == value) return;
                var args = new ExpandedChangeEventArgs(eEventSource.Code, value);
                ExpandedChanging?.Invoke(this, args);
                if (args.Cancel) return;
                expanded = value;
                if (!value)
                {
                    ExpandedBounds = Bounds;
                    if (CollapseDirection == eCollapseDirection.LeftToRight || CollapseDirection == eCollapseDirection.RightToLeft || Dock == DockStyle.Left || Dock == DockStyle.Right) Width = titleHeight;
                    else Height = titleHeight;
                }
                else if (!ExpandedBounds.IsEmpty) Size = ExpandedBounds.Size;
                ExpandedChanged?.Invoke(this, args);
            }
        }

        public event ExpandChangeEventHandler ExpandedChanging;
        public event ExpandChangeEventHandler ExpandedChanged;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != title) title.SendToBack();
        }

        sealed class TitleBar : Control
        {
            readonly ExpandablePanel owner;
            public TitleBar(ExpandablePanel owner) { this.owner = owner; SetStyle(ControlStyles.ResizeRedraw, true); }
            protected override void OnPaint(PaintEventArgs e)
            {
                StylePaint.Paint(e.Graphics, ClientRectangle, owner.TitleStyle, SystemColors.ActiveCaption, SystemColors.ActiveCaptionText, owner.Font, Text);
                if (owner.ExpandButtonVisible)
                    TextRenderer.DrawText(e.Graphics, owner.expanded ? "\u25B2" : "\u25BC", Font, new Rectangle(Width - Height, 0, Height, Height), ForeColor);
            }
            protected override void OnClick(EventArgs e)
            {
                base.OnClick(e);
                // Any click on the title bar toggles the panel while the expand button shows, and
                // ExpandOnTitleClick is never read; in DotNetBar only the button toggles unless
                // that flag is set.
                if (owner.ExpandButtonVisible) { owner.Expanded = !owner.Expanded; Invalidate(); }
            }
        }
    }

    public enum eEventSource { Code, Mouse, Keyboard }

    public delegate void ExpandChangeEventHandler(object sender, ExpandedChangeEventArgs e);

    public class ExpandedChangeEventArgs : EventArgs
    {
        public ExpandedChangeEventArgs(eEventSource source, bool newExpandedValue) { EventSource = source; NewExpandedValue = newExpandedValue; }
        public eEventSource EventSource { get; }
        public bool NewExpandedValue { get; }
        public bool Cancel { get; set; }
    }

    /// <summary>Splitter whose click hides or shows the control it expands.</summary>
    public class ExpandableSplitter : Splitter
    {
        bool expanded = true;
        public Control ExpandableControl { get; set; }
        /// <summary>
        /// These colours, scheme parts and Style are only stored. The splitter is drawn as a plain
        /// Windows Forms Splitter, not with the grip and expand arrow that DotNetBar paints in
        /// them.
        /// </summary>
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
        public eSplitterStyle Style { get; set; }
        public bool Expanded
        {
            get => expanded;
            set
            {
                if (expanded == value) return;
                expanded = value;
                if (ExpandableControl != null) ExpandableControl.Visible = value;
                ExpandedChanged?.Invoke(this, new ExpandedChangeEventArgs(eEventSource.Code, value));
            }
        }
        public event ExpandChangeEventHandler ExpandedChanged;
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); Expanded = !Expanded; }
    }

    /// <summary>Button that shows its image and text, answers its shortcuts and drops down its sub items.</summary>
    public class ButtonX : Button
    {
        public ButtonX()
        {
            SubItems = new SubItemsCollection(null, null);
            ShortcutHook.Attach(this, k => { if (Shortcuts.Any(s => (Keys)s == k)) { PerformClick(); return true; } return false; });
        }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public Size ImageFixedSize { get; set; }
        public new eImagePosition ImagePosition
        {
            get => TextImageRelation == TextImageRelation.ImageAboveText ? eImagePosition.Top : TextImageRelation == TextImageRelation.TextAboveImage ? eImagePosition.Bottom : TextImageRelation == TextImageRelation.TextBeforeImage ? eImagePosition.Right : eImagePosition.Left;
            set => TextImageRelation = value == eImagePosition.Top ? TextImageRelation.ImageAboveText : value == eImagePosition.Bottom ? TextImageRelation.TextAboveImage : value == eImagePosition.Right ? TextImageRelation.TextBeforeImage : TextImageRelation.ImageBeforeText;
        }
        public int ImageTextSpacing { get; set; }
        public ShortcutsCollection Shortcuts { get; } = new ShortcutsCollection();
        public bool SplitButton { get; set; }
        public SubItemsCollection SubItems { get; }
        public RoundRectangleShapeDescriptor Shape { get; set; }
        public eButtonTextAlignment TextAlignment
        {
            get => TextAlign == ContentAlignment.MiddleLeft ? eButtonTextAlignment.Left : TextAlign == ContentAlignment.MiddleRight ? eButtonTextAlignment.Right : eButtonTextAlignment.Center;
            set => TextAlign = value == eButtonTextAlignment.Left ? ContentAlignment.MiddleLeft : value == eButtonTextAlignment.Right ? ContentAlignment.MiddleRight : value == eButtonTextAlignment.Bottom ? ContentAlignment.BottomCenter : ContentAlignment.MiddleCenter;
        }
        string tooltip = "";
        ToolTip tip;
        public string Tooltip
        {
            get => tooltip;
            set { tooltip = value ?? ""; if (tip == null) tip = new ToolTip(); tip.SetToolTip(this, tooltip); }
        }
        protected override void OnClick(EventArgs e)
        {
            // Any click on a button with sub items opens the menu, and a split button then also
            // raises Click. In DotNetBar a split button opens the menu only from its arrow part
            // and otherwise just clicks.
            if (SubItems.Count > 0)
            {
                var menu = new ContextMenuStrip();
                foreach (var i in SubItems.Cast<BaseItem>()) menu.Items.Add(i.CreateMenuItem());
                menu.Show(this, new Point(0, Height));
                if (!SplitButton) return;
            }
            base.OnClick(e);
        }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public bool WordWrap { get => !AutoSize; set { if (value) AutoSize = false; } }
        /// <summary>
        /// Markup is not parsed: the text shows as written, tags included, unlike DotNetBar, which
        /// renders the markup.
        /// </summary>
        public bool EnableMarkup { get; set; }
        public eBorderType BorderType
        {
            get => BorderStyle == BorderStyle.None ? eBorderType.None : eBorderType.SingleLine;
            set => BorderStyle = value == eBorderType.None ? BorderStyle.None : value == eBorderType.SingleLine ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
        }
        public StringAlignment TextAlignment
        {
            get => (StringAlignment)(((int)TextAlign & 0x444) != 0 ? 2 : ((int)TextAlign & 0x222) != 0 ? 1 : 0);
            set => TextAlign = Align(value, TextLineAlignment);
        }
        public StringAlignment TextLineAlignment
        {
            get => ((int)TextAlign & 0x700) != 0 ? StringAlignment.Far : ((int)TextAlign & 0x70) != 0 ? StringAlignment.Center : StringAlignment.Near;
            set => TextAlign = Align(TextAlignment, value);
        }
        static ContentAlignment Align(StringAlignment h, StringAlignment v) =>
            (ContentAlignment)((1 << (int)h) << (4 * (int)v));
    }

    /// <summary>Small window that shows a caption and a text near a control, closing itself after a time.</summary>
    public class Balloon : Form
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Font = new Font(Control.DefaultFont, FontStyle.Bold), AutoSize = false, Height = 20 };
        readonly Label body = new Label { Dock = DockStyle.Fill };
        readonly Timer closeTimer = new Timer();

        public Balloon()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            BackColor = SystemColors.Info;
            Controls.Add(body);
            Controls.Add(caption);
            closeTimer.Tick += (s, e) => { closeTimer.Stop(); Close(); };
        }

        public eAlertAnimation AlertAnimation { get; set; }
        public bool AutoClose { get; set; } = true;
        public int AutoCloseTimeOut { get; set; }
        public Image CaptionImage { get => caption.Image; set { caption.Image = value; caption.ImageAlign = ContentAlignment.MiddleLeft; } }
        public string CaptionText { get => caption.Text; set => caption.Text = value; }
        public override string Text { get => body.Text; set { if (body != null) body.Text = value; } }
        public eBallonStyle Style { get; set; }

        /// <summary>Sizes the balloon to its text.</summary>
        public void AutoResize()
        {
            var size = TextRenderer.MeasureText(body.Text ?? "", body.Font, new Size(400, 0), TextFormatFlags.WordBreak);
            ClientSize = new Size(Math.Max(size.Width + 16, 160), size.Height + caption.Height + 16);
        }

        public void Show(bool focus)
        {
            if (Owner != null) Location = new Point(Owner.Right - Width - 20, Owner.Bottom - Height - 20);
            showWithoutActivation = !focus;
            Show();
        }

        public void Show(Control referenceControl, bool focus)
        {
            if (referenceControl != null) Location = referenceControl.PointToScreen(new Point(0, referenceControl.Height));
            showWithoutActivation = !focus;
            Show();
        }

        bool showWithoutActivation;
        protected override bool ShowWithoutActivation => showWithoutActivation;

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (AutoClose && AutoCloseTimeOut > 0) { closeTimer.Interval = AutoCloseTimeOut * 1000; closeTimer.Start(); }
        }
    }

    /// <summary>Shows a balloon tooltip with the caption and text given for a control.</summary>
    public class BalloonTip : Component
    {
        readonly ToolTip tip = new ToolTip { IsBalloon = true };
        readonly Dictionary<Control, string> captions = new Dictionary<Control, string>();
        public BalloonTip() { }
        public BalloonTip(IContainer container) { container?.Add(this); }
        public int AutoCloseTimeOut { get => tip.AutoPopDelay / 1000; set => tip.AutoPopDelay = value * 1000; }
        public Image CaptionImage { get; set; }
        public bool Enabled { get => tip.Active; set => tip.Active = value; }
        public eAlertAnimation AlertAnimation { get; set; }
        public eBallonStyle Style { get; set; }
        public void SetBalloonText(Control control, string text) => tip.SetToolTip(control, text);
        public string GetBalloonText(Control control) => tip.GetToolTip(control);
        /// <summary>
        /// A single ToolTip serves every control, so the last caption set becomes the title of all
        /// balloons; DotNetBar keeps a caption per control. CaptionImage, Style and AlertAnimation
        /// are ignored.
        /// </summary>
        public void SetBalloonCaption(Control control, string caption) { captions[control] = caption; tip.ToolTipTitle = caption; }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    public class SuperTooltipInfo
    {
        public SuperTooltipInfo() { }
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
        {
            HeaderText = headerText; FooterText = footerText; BodyText = bodyText; BodyImage = bodyImage; FooterImage = footerImage; Color = color;
        }
        public string HeaderText { get; set; }
        public string FooterText { get; set; }
        public string BodyText { get; set; }
        public Image BodyImage { get; set; }
        public Image FooterImage { get; set; }
        public eTooltipColor Color { get; set; }
    }

    /// <summary>Shows each control's or item's tooltip (header and body) when the mouse rests on it.</summary>
    public class SuperTooltip : Component
    {
        readonly ToolTip tip = new ToolTip();
        readonly Dictionary<object, SuperTooltipInfo> infos = new Dictionary<object, SuperTooltipInfo>();
        public SuperTooltip() { }
        public SuperTooltip(IContainer container) { container?.Add(this); }
        public SuperTooltipInfo DefaultTooltipSettings { get; set; }
        public string LicenseKey { get; set; }
        public void SetSuperTooltip(object target, SuperTooltipInfo info)
        {
            infos[target] = info;
            // Header, body and footer are joined as plain lines of one ordinary tooltip. The
            // images, the colour, DefaultTooltipSettings and LicenseKey are not used, unlike the
            // formatted popup that DotNetBar shows.
            string text = info == null ? null : string.Join(Environment.NewLine, new[] { info.HeaderText, info.BodyText, info.FooterText }.Where(t => !string.IsNullOrEmpty(t)));
            if (target is Control c) tip.SetToolTip(c, text);
            else if (target is BaseItem item) item.Tooltip = text ?? "";
        }
        public SuperTooltipInfo GetSuperTooltip(object target) => infos.TryGetValue(target, out var i) ? i : null;
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevComponents.DotNetBar
{
    public enum eStyle { Office2007Blue, Office2007Silver, Office2007Black, Office2007VistaGlass, Office2010Silver, Office2010Blue, Office2010Black, Windows7Blue, VisualStudio2010Blue, Metro, Office2013, Office2016 }

    /// <summary>Holds the colour style that the program chose for all DotNetBar controls.</summary>
    public class StyleManager : Component
    {
        /// <summary>
        /// The style is only stored in this static property; setting it repaints no control here,
        /// whereas the DotNetBar StyleManager applies it to its controls. ManagerColorTint is
        /// ignored.
        /// </summary>
        public static eStyle Style { get; set; } = eStyle.Office2007Blue;
        public eStyle ManagerStyle { get => Style; set => Style = value; }
        public Color ManagerColorTint { get; set; } = Color.Empty;
    }
}
