using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaRo.Controls.Styles;

namespace ValdaRo.Controls.STD
{
    /// <summary>
    /// One page of a SoldarenPageControl: the panel that holds the page's controls and its tab
    /// (a SoldarenPageHeader). Clicking the tab activates the page; the tab's close button closes it.
    /// </summary>
    [ToolboxItem(false)]
    [DesignTimeVisible(false)]
    public class SoldarenPage : SoldarenPanel
    {
        private readonly SoldarenPageHeader fTab;
        private int fIndex;

        public SoldarenPage()
        {
            fTab = new SoldarenPageHeader();
            fTab.Owner = this;
            fTab.Text = "Page";
            fTab.MouseDown += Tab_MouseDown;
            fTab.CloseButton.Click += (s, e) => Close();
            Border = false;
            Dock = DockStyle.Fill;
        }

        public SoldarenPage(string text, Image image) : this()
        {
            Text = text;
            Image = image;
        }

        public SoldarenPage(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>Raised when the page becomes the selected page.</summary>
        public event EventHandler Change;
        /// <summary>Raised before the page closes; setting Cancel keeps it open.</summary>
        public event PageCloseEventHandler Closing;
        public event EventHandler Closed;
        public event EventHandler Showing;
        /// <summary>Raised first in Dispose, while the page is still whole.</summary>
        public event EventHandler BeforeDispose;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SoldarenPageHeader Tab { get { return fTab; } }

        /// <summary>
        /// Position of the page among the visible pages of its control.
        /// </summary>
        [Browsable(false)]
        public int Index
        {
            get { return fIndex; }
            set { fIndex = value; }
        }

        [Browsable(false)]
        public bool IsSelected { get { return fTab.Selected; } }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return fTab.Text; }
            set { fTab.Text = value; base.Text = value; }
        }

        public Image Image
        {
            get { return fTab.Image; }
            set { fTab.Image = value; }
        }

        public override VisualStyleBase VisualStyle
        {
            get { return base.VisualStyle; }
            set { base.VisualStyle = value; if (value != null) fTab.VisualStyle = value; }
        }

        public override bool UseVisualStyle
        {
            get { return base.UseVisualStyle; }
            set { base.UseVisualStyle = value; fTab.UseVisualStyle = value; }
        }

        /// <summary>
        /// Selects the page: it is shown over the others and its tab is drawn selected.
        /// </summary>
        public void Activate()
        {
            if (!Visible) Show();
            Enabled = true;
            fTab.Selected = true;
            BringToFront();
            Change?.Invoke(this, EventArgs.Empty);
        }

        public new void Show()
        {
            Showing?.Invoke(this, EventArgs.Empty);
            fTab.Visible = true;
            base.Show();
        }

        /// <summary>
        /// Hides the page and its tab unless a Closing handler cancels.
        /// </summary>
        public void Close()
        {
            PageCloseEventArgs e = new PageCloseEventArgs();
            Closing?.Invoke(this, e);
            if (e.Cancel || IsDisposed) return;
            fTab.Selected = false;
            fTab.Visible = false;
            Hide();
            Closed?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (!Visible) fTab.Selected = false;
            base.OnVisibleChanged(e);
        }

        private void Tab_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && !IsSelected) Activate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                BeforeDispose?.Invoke(this, EventArgs.Empty);
                fTab.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
