/*
 * Keeps a floating container's caption, and the visibility of its forms' own headers, in step with
 * what those forms do. Events reach EventsHandler directly or through the form subscriptions made
 * by SetEventHandlers. If anything subscribes to ExternalEventsHandler, it receives the event and
 * the built-in handling is skipped. Closing or hiding a tabbed form moves the active tab and
 * switches the substrate between tabbed and single-form display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValdaRo.Controls.STD;

namespace ValdaRo.Controls.Docking
{
    public sealed class EventsHandlers
    {
        private FloatContainer fContainer;
        private SoldarenDockingPanel fDockingPanel;

        public EventsHandlers(SoldarenDockingPanel dockingPanel, IFloatContainer container)
        {
            fDockingPanel = dockingPanel;
            fContainer = container as FloatContainer;
        }

        private bool IsOneVisible()
        {
            var c = fContainer.DockingForms.Where(f => f.Visible);
            return c.Count() == 1;
        }

        /// <summary>
        /// Counts only visible forms that also have a substrate and returns the form only when
        /// exactly one qualifies. For example, two such forms yield null.
        /// </summary>
        private SoldarenDockingForm GetOneVisibleForm()
        {
            var c = fContainer.DockingForms.Where(f => f.Visible && f.Substrate != null);
            if (c.Count() == 1) return c.ElementAt(0); else return null;
        }

        public event EventHandler<FormEventArgs> ExternalEventsHandler;

        /// <summary>
        /// Returns true whenever a subscriber exists, which makes EventsHandler skip its own
        /// handling entirely.
        /// </summary>
        private bool OnExternalEventsHandler(FormEventArgs e)
        {
            EventHandler<FormEventArgs> handler = ExternalEventsHandler;
            if (handler != null)
            {
                handler(this, e);
                return true;
            }
            else
            {
                return false;
            }
        }

        public SoldarenDockingForm ActiveTabbedForm { get; internal set; }

        public void EventsHandler(SoldarenDockingForm form, FormEvents formEvent)
        {
            if (OnExternalEventsHandler(new FormEventArgs(form, formEvent))) return;
            // Both values are read before the switch, so they describe the container as it was
            // when the event arrived.
            var isMultiDocking = fContainer.IsMultiDocking;
            var visibleForm = GetOneVisibleForm();
            switch (formEvent)
            {
                // Form headers show only in multi-docking. A single form's text and image become
                // the container caption, while several forms leave the caption blank.
                case FormEvents.Added:
                    foreach (var docking in fContainer.DockingForms)
                    {
                        docking.Header.Visible = isMultiDocking;
                    }
                    if (fContainer.IsOne)
                    {
                        fContainer.Header.Text = form.Text;
                        fContainer.Header.Image = form.Image;
                    }
                    else
                    {
                        fContainer.Header.Image = null;
                        fContainer.Header.Text = string.Empty;
                    }
                    break;
                case FormEvents.Activated:
                    // Remembered so that TextChanged and ImageChanged can fall back to this form
                    // when more than one form is visible.
                    ActiveTabbedForm = form;
                    if (!isMultiDocking) fContainer.Header.Text = form.Text;
                    if (form.CanFocus) form.Focus();
                    break;
                case FormEvents.Removed:
                    // With one form left, its header is hidden and its text and image become the
                    // caption. Otherwise the caption text follows the single visible substrate
                    // form unless the container has docking. The image follows that form only when
                    // exactly one form is visible.
                    if (fContainer.IsOne)
                    {
                        fContainer.DockingForms[0].Header.Visible = false;
                        fContainer.Header.Text = fContainer.DockingForms[0].Text;
                        fContainer.Header.Image = fContainer.DockingForms[0].Image;
                    }
                    else
                    {
                        foreach (var docking in fContainer.DockingForms)
                        {
                            docking.Header.Visible = isMultiDocking;
                        }
                        if (visibleForm != null)
                        {
                            if (!fContainer.ExsistDocking) fContainer.Header.Text = visibleForm.Text;
                            if (IsOneVisible()) fContainer.Header.Image = visibleForm.Image;
                        }
                    }
                    break;
                case FormEvents.TextChanged:
                    // One visible form sets the caption. Otherwise, outside multi-docking, the
                    // caption shows the last activated form.
                    if (IsOneVisible()) fContainer.Header.Text = form.Text; else if (!isMultiDocking && ActiveTabbedForm != null) fContainer.Header.Text = ActiveTabbedForm.Text;
                    break;
                case FormEvents.ImageChanged:
                    if (IsOneVisible()) fContainer.Header.Image = form.Image; else if (!isMultiDocking && ActiveTabbedForm != null) fContainer.Header.Image = ActiveTabbedForm.Image;
                    break;
                case FormEvents.VisibleChanged:
                    foreach (var docking in fContainer.DockingForms)
                    {
                        docking.Header.Visible = isMultiDocking;
                    }
                    // With exactly one visible form, that form supplies the text and image.
                    // Without docking, the single visible substrate form supplies the text only.
                    // Otherwise a container holding several forms clears its caption.
                    if (IsOneVisible() && visibleForm != null)
                    {
                        fContainer.Header.Text = visibleForm.Text;
                        fContainer.Header.Image = visibleForm.Image;
                    }
                    else if (!fContainer.ExsistDocking && visibleForm != null)
                    {
                        fContainer.Header.Text = visibleForm.Text;
                        fContainer.Header.Image = null;
                    }
                    else if (!fContainer.IsOne)
                    {
                        fContainer.Header.Image = null;
                        fContainer.Header.Text = string.Empty;
                    }
                    if (form.CanFocus) form.Focus();
                    break;
                case FormEvents.Undock:
                    // The form is undocked. Then its floating container, if it is a
                    // FloatContainer, starts relocating and captures the mouse.
                    form.Undock(false);
                    FloatContainer fc = form.FloatContainer as FloatContainer;
                    if (fc != null)
                    {
                        fc.StartRelocate(true);
                        fc.Capture = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Pair this with UnsetEventHandlers on the same form; each call adds one more subscription
        /// per event.
        /// </summary>
        public void SetEventHandlers(SoldarenDockingForm form)
        {
            form.TextChanged += form_TextChanged;
            form.ImageChanged += form_ImageChanged;
            form.VisibleChanged += form_VisibleChanged;
            form.FormClosed += form_FormClosed;
        }

        public void UnsetEventHandlers(SoldarenDockingForm form)
        {
            form.TextChanged -= form_TextChanged;
            form.ImageChanged -= form_ImageChanged;
            form.VisibleChanged -= form_VisibleChanged;
            form.FormClosed -= form_FormClosed;
        }

        /// <summary>
        /// Only tabbed forms held in a SubstrateContainer are affected. The next tab is activated
        /// before the form leaves the tab list, so the selection moves off it first.
        /// </summary>
        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            var form = sender as SoldarenDockingForm;
            if (!form.IsTabbed) return;
            var substrate = form.Substrate as SubstrateContainer;
            if (substrate != null)
            {
                substrate.Tabs.ActivateNextTabbedForm(form);
                substrate.Tabs.Forms.Remove(form);
            }
        }

        private void form_VisibleChanged(object sender, EventArgs e)
        {
            var form = sender as SoldarenDockingForm;
            if (!form.IsTabbed) return;
            var substrate = form.Substrate as SubstrateContainer;
            // If the form has no substrate, the substrate of the last activated form is used
            // instead.
            if (substrate == null && ActiveTabbedForm != null) substrate = ActiveTabbedForm.Substrate as SubstrateContainer;
            // A suspended substrate skips all updates. Tabbed mode stays on unless exactly one
            // form is visible and not minimised: two such forms keep the tabs, while one turns
            // them off. The form's tab button follows its visibility.
            if (substrate != null && !substrate.Suspend)
            {
                if (!form.Visible) substrate.Tabs.ActivateNextTabbedForm(form);
                var formsN = substrate.Tabs.Forms.Where(f => f.Visible && !f.IsMinimize);
                substrate.SetTabbedMode(!(formsN.Count() == 1));
                substrate.SetTabButtonVisible(form, form.Visible);
            }
        }

        private void form_TextChanged(object sender, EventArgs e)
        {
            EventsHandler(sender as SoldarenDockingForm, FormEvents.TextChanged);
        }

        private void form_ImageChanged(object sender, EventArgs e)
        {
            EventsHandler(sender as SoldarenDockingForm, FormEvents.ImageChanged);
        }
    }

    /// <summary>
    /// Carries the form and the event kind to ExternalEventsHandler subscribers.
    /// </summary>
    public class FormEventArgs : EventArgs
    {
        public FormEventArgs(SoldarenDockingForm form, FormEvents formEvent)
        {
            Form = form;
            Event = formEvent;
        }

        public SoldarenDockingForm Form { get; set; }

        public FormEvents Event { get; set; }
    }

    public class DockEventArgs : EventArgs
    {
        public DockEventArgs(IDocking targetDock)
        {
            TargetDock = targetDock;
        }

        public IDocking TargetDock { get; set; }
    }
}
