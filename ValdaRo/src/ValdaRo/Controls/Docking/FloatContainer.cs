using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValdaRo.Controls.Styles;

namespace ValdaRo.Controls.Docking
{
    /// <summary>
    /// Window that holds docking forms. Floating, it is a borderless tool window with a caption
    /// (DockingHeader) to drag it by; docked, it is a child of the docking panel, a split area or a
    /// document page. Its forms sit in a tree of SubstrateContainers: a substrate holds either the
    /// tabs of one or more forms, or two substrates split side by side.
    /// </summary>
    [ToolboxItem(false)]
    public class FloatContainer : Form, IFloatContainer
    {
        private const int SizerWidth = 4;

        private readonly DockFormCollection fDockingForms;
        private readonly EventsHandlers fEventsHandler;
        private readonly DockingHeader fHeader;
        private readonly Control fSizer;
        private VisualStyleBase fVisualStyle;
        private bool fUseVisualStyle;
        private bool fRelocating;
        private Point fRelocateOffset;
        private Point fSizeStart;
        private Size fSizeStartSize;
        private bool fSizing;

        public FloatContainer(SoldarenDockingPanel dockingPanel)
        {
            DockingPanel = dockingPanel;
            Name = "FloatContainer" + Guid.NewGuid().ToString("N");
            fDockingForms = new DockFormCollection();
            fEventsHandler = new EventsHandlers(dockingPanel, this);
            fVisualStyle = dockingPanel != null ? dockingPanel.VisualStyle : new VS2010VisualStyle();
            fUseVisualStyle = dockingPanel == null || dockingPanel.UseVisualStyle;

            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ControlBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = string.Empty;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
            MinimumSize = new Size(40, 40);

            fHeader = new DockingHeader();
            fHeader.Dock = DockStyle.Top;
            fHeader.Height = 20;
            fHeader.Owner = this;
            fHeader.VisualStyle = fVisualStyle;
            fHeader.UseVisualStyle = fUseVisualStyle;
            fHeader.CloseButton.Click += (s, e) => Close();
            fHeader.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left && IsFloat) StartRelocate(true); };
            fHeader.MouseMove += (s, e) => Relocate();
            fHeader.MouseUp += (s, e) => EndRelocate();

            fSizer = new Control();
            fSizer.Visible = false;
            fSizer.MouseDown += fSizer_MouseDown;
            fSizer.MouseMove += fSizer_MouseMove;
            fSizer.MouseUp += (s, e) => fSizing = false;

            Controls.Add(fHeader);
            Controls.Add(fSizer);

            Dimensions.Instance.SetFloatContainerEventHandlers(this);
        }

        #region IFloatContainer

        public VisualStyleBase VisualStyle
        {
            get { return fVisualStyle; }
            set
            {
                if (value == null || fVisualStyle == value) return;
                fVisualStyle = value;
                fHeader.VisualStyle = value;
                if (OwnerSubstrate != null) OwnerSubstrate.VisualStyle = value;
                Invalidate(true);
            }
        }

        public bool UseVisualStyle
        {
            get { return fUseVisualStyle; }
            set
            {
                if (fUseVisualStyle == value) return;
                fUseVisualStyle = value;
                fHeader.UseVisualStyle = value;
                if (OwnerSubstrate != null) OwnerSubstrate.UseVisualStyle = value;
                Invalidate(true);
            }
        }

        public Image Image
        {
            get { return fHeader.Image; }
            set { fHeader.Image = value; }
        }

        public SoldarenDockingPanel DockingPanel { get; private set; }

        /// <summary>
        /// Part of the docking panel that holds the container while it is docked.
        /// </summary>
        public DockPanelRegion DockPanelRegion { get; internal set; }

        /// <summary>
        /// True while the container is a window of its own, not docked in the panel.
        /// </summary>
        public bool IsFloat { get { return TopLevel; } }

        public bool IsOne { get { return fDockingForms.Count == 1; } }

        public DockFormCollection DockingForms { get { return fDockingForms; } }

        /// <summary>
        /// The active tab when it holds the focus, else null.
        /// </summary>
        public SoldarenDockingForm FocusedTabbedForm
        {
            get
            {
                SoldarenDockingForm form = fEventsHandler.ActiveTabbedForm;
                if (form != null && form.IsTabbed && fDockingForms.Contains(form) && form.ContainsFocus) return form;
                return fDockingForms.FirstOrDefault(f => f.IsActiveTabbed && f.ContainsFocus);
            }
        }

        /// <summary>
        /// The substrate at the root of the container's layout.
        /// </summary>
        public ISubstrateContainer OwnerSubstrate
        {
            get { return Controls.OfType<SubstrateContainer>().FirstOrDefault(s => !s.IsDisposed); }
        }

        public EventsHandlers EventsHandler { get { return fEventsHandler; } }

        /// <summary>
        /// The tab set of the substrate that holds the form, as a tab or as its only form.
        /// </summary>
        public Tabs GetTabs(SoldarenDockingForm tabbedForm)
        {
            foreach (SubstrateContainer s in Substrates())
                if (s.Tabs.Forms.Contains(tabbedForm)) return s.Tabs;
            SubstrateContainer parent = tabbedForm.Parent as SubstrateContainer;
            if (parent != null && parent.FloatContainer == this) return parent.Tabs;
            return null;
        }

        #endregion

        #region Other members the framework uses

        internal DockingHeader Header { get { return fHeader; } }

        /// <summary>
        /// Stacking order among the panel's containers, kept by the layout file.
        /// </summary>
        internal int ZOrder { get; set; }

        /// <summary>
        /// True when the last Close was cancelled by one of the forms.
        /// </summary>
        internal bool IsCancelClose { get; private set; }

        /// <summary>
        /// More than one form is shown side by side (not only as tabs of one place).
        /// </summary>
        internal bool IsMultiDocking
        {
            get
            {
                return fDockingForms.Where(f => f.Visible && !f.IsMinimize)
                    .Select(f => f.Parent as SubstrateContainer ?? (GetTabs(f) != null ? SubstrateOf(GetTabs(f)) : null))
                    .Where(s => s != null).Distinct().Count() > 1;
            }
        }

        /// <summary>
        /// One of the forms is docked to a side of another.
        /// </summary>
        internal bool ExsistDocking
        {
            get { return fDockingForms.Any(f => f.DockZone != DockStyle.None && f.DockZone != DockStyle.Fill); }
        }

        /// <summary>
        /// Raised before the container, dragged over a navigator, docks.
        /// </summary>
        public event EventHandler BeforeDocking;

        protected virtual void OnBeforeDocking(EventArgs e)
        {
            BeforeDocking?.Invoke(this, e);
        }

        /// <summary>
        /// Puts the form in the container. Without a target it becomes the container's first form;
        /// with one, it joins the target's tabs (DockZone Fill) or takes the target's DockZone side.
        /// </summary>
        internal void AddDockForm(SoldarenDockingForm form, SoldarenDockingForm target)
        {
            SuspendLayout();
            form.FloatContainer = this;
            form.TopLevel = false;
            form.Dock = DockStyle.Fill;
            fEventsHandler.SetEventHandlers(form);

            SubstrateContainer targetSubstrate = null;
            if (target != null)
            {
                Tabs tabs = GetTabs(target);
                targetSubstrate = tabs != null ? SubstrateOf(tabs) : target.Parent as SubstrateContainer;
            }

            if (targetSubstrate == null)
            {
                SubstrateContainer root = OwnerSubstrate as SubstrateContainer;
                if (root == null)
                {
                    root = NewSubstrate();
                    root.Dock = DockStyle.Fill;
                    Controls.Add(root);
                    root.BringToFront();
                }
                fDockingForms.Add(form);
                AddToSubstrate(root, form);
            }
            else if (form.DockZone == DockStyle.Fill)
            {
                fDockingForms.Add(form);
                Tabs tabs = targetSubstrate.Tabs;
                if (tabs.Count == 0) tabs.SetFirstForm(target);
                tabs.Forms.Add(form);
            }
            else
            {
                fDockingForms.Add(form);
                SubstrateContainer side = NewSubstrate();
                side.Dock = form.DockZone;
                side.Size = Dimensions.GetFormSize(targetSubstrate, form, form.DockZone);
                AddToSubstrate(side, form);
                targetSubstrate.Controls.Add(side);
                side.Visible = true;
            }
            ResumeLayout(true);
            fEventsHandler.EventsHandler(form, FormEvents.Added);
        }

        /// <summary>
        /// Takes the form out of the container; an emptied container hides and leaves its parent.
        /// </summary>
        internal void RemoveDockForm(SoldarenDockingForm form)
        {
            if (!fDockingForms.Contains(form)) return;
            SuspendLayout();
            fEventsHandler.UnsetEventHandlers(form);
            Tabs tabs = GetTabs(form);
            if (tabs != null && tabs.Forms.Contains(form)) tabs.Forms.Remove(form);
            if (form.Parent != null) form.Parent.Controls.Remove(form);
            fDockingForms.Remove(form);
            ResumeLayout(true);
            fEventsHandler.EventsHandler(form, FormEvents.Removed);
            if (fDockingForms.Count == 0) Release();
        }

        /// <summary>
        /// Makes the substrate (with the tabs it holds) the root of this container.
        /// </summary>
        internal void AddTabbedSubstrateContainer(ISubstrateContainer substrate)
        {
            SubstrateContainer s = substrate as SubstrateContainer;
            SuspendLayout();
            foreach (SubstrateContainer old in Controls.OfType<SubstrateContainer>().ToList()) Controls.Remove(old);
            s.SetFloatContainer(this);
            s.Dock = DockStyle.Fill;
            Controls.Add(s);
            s.BringToFront();
            foreach (SoldarenDockingForm form in s.Tabs.Forms)
            {
                form.FloatContainer = this;
                fEventsHandler.SetEventHandlers(form);
                fDockingForms.Add(form);
            }
            s.Visible = true;
            ResumeLayout(true);
            fEventsHandler.EventsHandler(s.Tabs.ActiveForm, FormEvents.Added);
        }

        /// <summary>
        /// Starts moving the floating container with the mouse; the navigators show where it can dock.
        /// </summary>
        internal void StartRelocate(bool mouseDown)
        {
            if (!mouseDown || !IsFloat) return;
            fRelocating = true;
            Point cursor = Cursor.Position;
            fRelocateOffset = new Point(cursor.X - Left, cursor.Y - Top);
        }

        /// <summary>
        /// Closes the forms of the container; a form that cancels keeps it open (IsCancelClose).
        /// </summary>
        public new void Close()
        {
            IsCancelClose = false;
            foreach (SoldarenDockingForm form in fDockingForms.ToList())
            {
                form.Close();
                if (form.IsCancelClose) IsCancelClose = true;
            }
        }

        #endregion

        #region Layout helpers

        private SubstrateContainer NewSubstrate()
        {
            SubstrateContainer s = new SubstrateContainer(this);
            s.VisualStyle = fVisualStyle;
            s.UseVisualStyle = fUseVisualStyle;
            return s;
        }

        private static void AddToSubstrate(SubstrateContainer substrate, SoldarenDockingForm form)
        {
            form.Dock = DockStyle.Fill;
            substrate.Controls.Add(form);
            form.Visible = form.InternalVisible;
        }

        private IEnumerable<SubstrateContainer> Substrates()
        {
            Stack<Control> stack = new Stack<Control>();
            stack.Push(this);
            while (stack.Count > 0)
            {
                Control c = stack.Pop();
                foreach (Control child in c.Controls)
                    if (child is SubstrateContainer s && !s.IsDisposed)
                    {
                        yield return s;
                        stack.Push(s);
                    }
            }
        }

        private SubstrateContainer SubstrateOf(Tabs tabs)
        {
            return Substrates().FirstOrDefault(s => s.Tabs == tabs);
        }

        private void Release()
        {
            Visible = false;
            if (!TopLevel && Parent != null) Parent.Controls.Remove(this);
        }

        #endregion

        #region Moving, docking by drag and sizing

        private void Relocate()
        {
            if (!fRelocating) return;
            Point cursor = Cursor.Position;
            Location = new Point(cursor.X - fRelocateOffset.X, cursor.Y - fRelocateOffset.Y);
            if (DockingPanel == null) return;
            DockingPanel.ShowNavigator(this);
            foreach (SoldarenDockingForm form in DockingPanel.DockingForms)
            {
                if (form.FloatContainer == this || !form.Visible || form.IsMinimize) continue;
                bool over = form.RectangleToScreen(form.ClientRectangle).Contains(cursor);
                form.ShowNavigator(over, this);
            }
        }

        private void EndRelocate()
        {
            if (!fRelocating) return;
            fRelocating = false;
            Capture = false;
            if (DockingPanel == null) return;
            SoldarenDockingForm target = DockingPanel.DockingForms.FirstOrDefault(f => f.FloatContainer != this && f.ActiveNavigator && f.CursorOnNavigator());
            DockStyle targetZone = target != null ? target.GetDockZone() : DockStyle.None;
            bool onPanel = DockingPanel.CursorOnNavigator();
            foreach (SoldarenDockingForm form in DockingPanel.DockingForms) if (form.ActiveNavigator) form.ShowNavigator(false);
            if (target != null)
            {
                OnBeforeDocking(EventArgs.Empty);
                foreach (SoldarenDockingForm form in fDockingForms.ToList()) form.DockTo(target, targetZone);
            }
            else if (onPanel)
            {
                OnBeforeDocking(EventArgs.Empty);
                DockEventArgs e = new DockEventArgs(DockingPanel);
                DockingPanel.DockFloatContainer(this, DockParams.Empty);
                foreach (SoldarenDockingForm form in fDockingForms.ToList()) form.RaiseDocking(e);
            }
            DockingPanel.HideNavigator();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Relocate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            EndRelocate();
        }

        protected override void OnMouseCaptureChanged(EventArgs e)
        {
            base.OnMouseCaptureChanged(e);
            if (fRelocating && !Capture && !fHeader.Capture && Control.MouseButtons == MouseButtons.None) EndRelocate();
        }

        /// <summary>
        /// Docked to a side, the container gets a grip on its inner edge to size it.
        /// </summary>
        protected override void OnDockChanged(EventArgs e)
        {
            base.OnDockChanged(e);
            DockStyle inner = DockStyle.None;
            switch (Dock)
            {
                case DockStyle.Left: inner = DockStyle.Right; break;
                case DockStyle.Right: inner = DockStyle.Left; break;
                case DockStyle.Top: inner = DockStyle.Bottom; break;
                case DockStyle.Bottom: inner = DockStyle.Top; break;
            }
            fSizer.Visible = inner != DockStyle.None && !TopLevel;
            if (fSizer.Visible)
            {
                fSizer.Dock = inner;
                fSizer.Size = new Size(SizerWidth, SizerWidth);
                fSizer.Cursor = inner == DockStyle.Left || inner == DockStyle.Right ? Cursors.VSplit : Cursors.HSplit;
                fSizer.SendToBack();
            }
        }

        private void fSizer_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            fSizing = true;
            fSizeStart = Cursor.Position;
            fSizeStartSize = Size;
        }

        private void fSizer_MouseMove(object sender, MouseEventArgs e)
        {
            if (!fSizing) return;
            Point p = Cursor.Position;
            int dx = p.X - fSizeStart.X, dy = p.Y - fSizeStart.Y;
            switch (Dock)
            {
                case DockStyle.Left: Width = Math.Max(MinimumSize.Width, fSizeStartSize.Width + dx); break;
                case DockStyle.Right: Width = Math.Max(MinimumSize.Width, fSizeStartSize.Width - dx); break;
                case DockStyle.Top: Height = Math.Max(MinimumSize.Height, fSizeStartSize.Height + dy); break;
                case DockStyle.Bottom: Height = Math.Max(MinimumSize.Height, fSizeStartSize.Height - dy); break;
            }
        }

        #endregion

        /// <summary>
        /// A container docked into a parent shows itself while it holds a form to show.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (!TopLevel && Parent != null && !Visible && fDockingForms.Any(f => f.InternalVisible && !f.IsMinimize))
                Visible = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (fSizer.Visible)
                using (SolidBrush b = new SolidBrush(fUseVisualStyle ? fVisualStyle.DockingStrip : SystemColors.Control))
                    e.Graphics.FillRectangle(b, fSizer.Bounds);
        }

        /// <summary>
        /// Closing the window closes its forms; the container itself only hides.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.UserClosing && !Disposing)
            {
                e.Cancel = true;
                Close();
                if (!IsCancelClose) Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Dimensions.Instance.UnsetFloatContainerEventHandlers(this);
            base.Dispose(disposing);
        }
    }
}
