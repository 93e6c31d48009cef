// Stands in for the commercial DevExpress library (DevExpress.XtraSplashScreen, DevExpress.XtraWaitForm):
// wait forms shown and closed around long work.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    /// <summary>A small panel with a caption and a description.</summary>
    public class ProgressPanel : Panel
    {
        public int BarAnimationElementThickness { get; set; }
        public DevExpress.Utils.Animation.LineAnimationElementType LineAnimationElementType { get; set; }
        readonly Label caption = new Label { Dock = DockStyle.Top, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold), Height = 20 };
        readonly Label description = new Label { Dock = DockStyle.Fill };
        public ProgressPanel() { Controls.Add(description); Controls.Add(caption); Size = new Size(246, 66); }
        public string Caption { get => caption.Text; set => caption.Text = value; }
        public string Description { get => description.Text; set => description.Text = value; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
    }
    /// <summary>The base of a project's wait forms: SetCaption and SetDescription change its text.</summary>
    public class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        public WaitForm() { FormBorderStyle = FormBorderStyle.FixedToolWindow; StartPosition = FormStartPosition.CenterScreen; ShowInTaskbar = false; }
        public virtual void SetCaption(string caption) { Text = caption; }
        public virtual void SetDescription(string description) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public interface IOverlaySplashScreenHandle : IDisposable { void Close(); }
    public interface IOverlayWindowPainter { void Draw(OverlayWindowCustomDrawContext context); }
    public class OverlayWindowDrawArgs { internal OverlayWindowDrawArgs(Graphics g, Rectangle bounds) { Cache = new DevExpress.Utils.Drawing.GraphicsCache(g); Bounds = bounds; } public DevExpress.Utils.Drawing.GraphicsCache Cache { get; } public Rectangle Bounds { get; } }
    public class OverlayWindowCustomDrawContext
    {
        internal OverlayWindowCustomDrawContext(Graphics g, Rectangle bounds) { DrawArgs = new OverlayWindowDrawArgs(g, bounds); }
        public OverlayWindowDrawArgs DrawArgs { get; }
        public bool Handled { get; set; }
        public void DrawBackground() { using (var b = new SolidBrush(Color.FromArgb(230, SystemColors.Control))) DrawArgs.Cache.Graphics.FillRectangle(b, DrawArgs.Bounds); }
    }
    /// <summary>Draws an overlay; Draw is called with the overlay's graphics and bounds.</summary>
    public abstract class OverlayWindowPainterBase : IOverlayWindowPainter
    {
        protected virtual void Draw(OverlayWindowCustomDrawContext context) => context.DrawBackground();
        void IOverlayWindowPainter.Draw(OverlayWindowCustomDrawContext context) => Draw(context);
    }
    class OverlayCover : Control
    {
        readonly IOverlayWindowPainter painter;
        public OverlayCover(IOverlayWindowPainter painter) { this.painter = painter; DoubleBuffered = true; }
        protected override void OnPaint(PaintEventArgs e)
        {
            var c = new OverlayWindowCustomDrawContext(e.Graphics, ClientRectangle);
            if (painter != null) painter.Draw(c);
            if (!c.Handled) { c.DrawBackground(); TextRenderer.DrawText(e.Graphics, "...", Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter); }
        }
    }
    class OverlayHandle : IOverlaySplashScreenHandle
    {
        readonly Control cover;
        public OverlayHandle(Control owner, IOverlayWindowPainter painter = null)
        {
            if (owner == null || owner.IsDisposed) return;
            cover = new OverlayCover(painter) { Bounds = owner.ClientRectangle, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom };
            owner.Controls.Add(cover); cover.BringToFront(); cover.Refresh();
        }
        public void Close() { if (cover != null && !cover.IsDisposed) { cover.Parent?.Controls.Remove(cover); cover.Dispose(); } }
        public void Dispose() => Close();
    }
    public class OverlayWindowOptions {
        public OverlayWindowOptions(bool? startupDelay, Color? backColor, Color? foreColor, Image image, double? opacity, bool? fadeIn, bool? fadeOut, object animationType, object imageSize, object customPainter) { if (opacity.HasValue) Opacity = opacity.Value; if (backColor.HasValue) BackColor = backColor.Value; }
 public OverlayWindowOptions() { } public Color BackColor { get; set; } public double Opacity { get; set; } }

    /// <summary>Shows its wait form (the given type, or a plain one) and closes it.</summary>
    public class SplashScreenManager : Component
    {
        readonly Control owner; readonly Type formType; Form form;
        static Form staticForm;
        public SplashScreenManager() { }
        /// <summary>
        /// useFadeIn and useFadeOut are ignored, so the form appears and closes without the fade
        /// animation DevExpress applies.
        /// </summary>
        public SplashScreenManager(Form parent, Type formType, bool useFadeIn, bool useFadeOut) { owner = parent; this.formType = formType; }
        public SplashScreenManager(UserControl parent, Type formType, bool useFadeIn, bool useFadeOut) { owner = parent; this.formType = formType; }
        public SplashScreenManager(UserControl parent, Type formType, bool useFadeIn, bool useFadeOut, Type parentType) : this(parent, formType, useFadeIn, useFadeOut) { }
        public static SplashScreenManager Default { get; private set; }
        /// <summary>
        /// Kept but never read: CloseWaitForm closes the form at once instead of waiting this delay
        /// as DevExpress does.
        /// </summary>
        public int ClosingDelay { get; set; }
        public bool IsSplashFormVisible => form != null && !form.IsDisposed && form.Visible;
        static Form Create(Type t)
        {
            if (t != null && typeof(Form).IsAssignableFrom(t)) return (Form)Activator.CreateInstance(t);
            var f = new DevExpress.XtraWaitForm.WaitForm { ClientSize = new Size(246, 66), Text = "..." };
            f.Controls.Add(new DevExpress.XtraWaitForm.ProgressPanel { Dock = DockStyle.Fill });
            return f;
        }
        /// <summary>
        /// The form is created and shown on the calling thread, so besides the one forced Refresh
        /// it repaints only when that thread pumps messages; DevExpress runs wait forms on a thread
        /// of their own.
        /// </summary>
        public void ShowWaitForm()
        {
            if (IsSplashFormVisible) throw new InvalidOperationException("Wait Form is already shown.");
            form = Create(formType);
            form.StartPosition = FormStartPosition.CenterScreen;
            Default = this;
            form.Show();
            form.Refresh();
        }
        public void CloseWaitForm()
        {
            if (form == null) return;
            form.Close(); form.Dispose(); form = null;
            if (Default == this) Default = null;
        }
        public void SetWaitFormCaption(string caption) { if (form is DevExpress.XtraWaitForm.WaitForm w) w.SetCaption(caption); else if (form != null) form.Text = caption; Panel()?.Let(p => p.Caption = caption); }
        public void SetWaitFormDescription(string description) { if (form is DevExpress.XtraWaitForm.WaitForm w) w.SetDescription(description); Panel()?.Let(p => p.Description = description); }
        DevExpress.XtraWaitForm.ProgressPanel Panel() { if (form == null) return null; foreach (Control c in form.Controls) if (c is DevExpress.XtraWaitForm.ProgressPanel p) return p; return null; }
        public static void ShowForm(Type type) { CloseForm(); staticForm = Create(type); staticForm.StartPosition = FormStartPosition.CenterScreen; staticForm.Show(); staticForm.Refresh(); }
        public static void CloseForm() { if (staticForm != null) { staticForm.Close(); staticForm.Dispose(); staticForm = null; } }
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner) => new OverlayHandle(owner);
        /// <summary>
        /// The options are ignored, so the overlay keeps the stub's own background and "..." text
        /// instead of the given colour and opacity.
        /// </summary>
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner, OverlayWindowOptions options) => new OverlayHandle(owner);
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner, IOverlayWindowPainter painter) => new OverlayHandle(owner, painter);
        /// <summary>
        /// Only customPainter is used; the fade, colour, opacity and image arguments have no effect
        /// here, unlike DevExpress.
        /// </summary>
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner, bool? fadeIn = null, bool? fadeOut = null, Color? backColor = null, Color? foreColor = null, int? opacity = null, Image image = null, IOverlayWindowPainter customPainter = null) => new OverlayHandle(owner, customPainter);
        protected override void Dispose(bool disposing) { if (disposing) CloseWaitForm(); base.Dispose(disposing); }
    }
    static class Extensions { public static void Let<T>(this T o, Action<T> a) where T : class { if (o != null) a(o); } }
}
