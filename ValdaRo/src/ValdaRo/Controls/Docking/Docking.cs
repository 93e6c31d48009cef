/*
 * Provides two shared helpers for docking: a single, lazily created focus manager and a message
 * filter that turns mouse messages into events. The focus manager walks the panel's docking forms
 * to repaint their headers. When it is re-enabled, it re-shows floating containers. The filter
 * only observes and never consumes a message.
 */
using System;
using System.Windows.Forms;
using ValdaRo.Controls.STD;

namespace ValdaRo.Controls.Docking
{
    internal class FocusManager
    {
        private FocusManager()
        {
            fEnabled = true;
        }

        /// <summary>
        /// Lazy&lt;T&gt; builds the single instance on first access to Instance, with thread-safe
        /// initialisation by default.
        /// </summary>
        private static readonly Lazy<FocusManager> fLazy = new Lazy<FocusManager>(() => new FocusManager());

        public static FocusManager Instance
        {
            get
            {
                return fLazy.Value;
            }
        }

        private bool fEnabled;

        /// <summary>
        /// Must be assigned before Enabled is set to true or UpdateFocus is called, since both walk
        /// its DockingForms.
        /// </summary>
        public SoldarenDockingPanel DockingPanel { get; set; }

        public bool Enabled
        {
            get
            {
                return fEnabled;
            }
            set
            {
                // Only a real change acts. Switching off just stores the flag. Switching on
                // re-shows each form that is neither minimised nor internally hidden, then
                // repaints the headers.
                if (fEnabled != value)
                {
                    fEnabled = value;
                    if (fEnabled)
                    {
                        foreach (var frm in DockingPanel.DockingForms)
                        {
                            if (!frm.IsMinimize && frm.InternalVisible)
                            {
                                (frm.FloatContainer as FloatContainer).Show();
                                if (frm.InternalVisible) frm.Visible = true;
                            }
                        }
                        UpdateFocus();
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing while disabled. If a form's container sits on a SoldarenPage that has a
        /// parent, that parent is repainted. Otherwise the container header and the form's header
        /// are repainted without their child controls.
        /// </summary>
        public void UpdateFocus()
        {
            if (fEnabled)
            {
                for (int i = 0; i < DockingPanel.DockingForms.Count; i++)
                {
                    var frm = DockingPanel.DockingForms[i];
                    if (frm.FloatContainer.Parent is SoldarenPage && frm.FloatContainer.Parent.Parent != null)
                    {
                        (frm.FloatContainer.Parent as SoldarenPage).Parent.Invalidate();
                    }
                    else
                    {
                        (frm.FloatContainer as FloatContainer).Header.Invalidate(false);
                        frm.Header.Invalidate(false);
                    }
                }
            }
        }
    }

    internal class MouseMessageFilter : IMessageFilter
    {
        /// <summary>
        /// These are standard Win32 message identifiers; the NC variants refer to the non-client
        /// area, such as title bars and borders.
        /// </summary>
        private const int WM_MOUSEMOVE = 0x0200;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_LBUTTONUP = 0x0202;
        private const int WM_LBUTTONDBLCLK = 0x0203;
        private const int WM_RBUTTONDOWN = 0x0204;
        private const int WM_RBUTTONUP = 0x0205;
        private const int WM_NCLBUTTONDOWN = 0x00A1;
        private const int WM_NCLBUTTONUP = 0x00A2;
        private const int WM_NCLBUTTONDBLCLK = 0x00A3;
        private const int WM_NCRBUTTONDOWN = 0x00A4;
        private const int WM_NCRBUTTONUP = 0x00A5;

        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        public bool PreFilterMessage(ref Message m)
        {
            // Left and right presses, in the client or non-client area, raise MouseDown, and
            // releases raise MouseUp. Double clicks match a case but raise nothing.
            switch (m.Msg)
            {
                case WM_MOUSEMOVE:
                    OnMouseMove(EventArgs.Empty);
                    break;
                case WM_LBUTTONDOWN:
                case WM_NCLBUTTONDOWN:
                case WM_RBUTTONDOWN:
                case WM_NCRBUTTONDOWN:
                    OnMouseDown(EventArgs.Empty);
                    break;
                case WM_LBUTTONUP:
                case WM_NCLBUTTONUP:
                case WM_RBUTTONUP:
                case WM_NCRBUTTONUP:
                    OnMouseUp(EventArgs.Empty);
                    break;
                case WM_NCLBUTTONDBLCLK:
                    break;
                case WM_LBUTTONDBLCLK:
                    break;
            }
            // Returning false lets every message continue to its target control.
            return false;
        }

        public event EventHandler MouseMove;

        protected virtual void OnMouseMove(EventArgs e)
        {
            MouseMove?.Invoke(this, e);
        }

        public event EventHandler MouseDown;

        protected virtual void OnMouseDown(EventArgs e)
        {
            MouseDown?.Invoke(this, e);
        }

        public event EventHandler MouseUp;

        protected virtual void OnMouseUp(EventArgs e)
        {
            MouseUp?.Invoke(this, e);
        }
    }
}
