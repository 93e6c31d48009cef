/*
 * Holds one tab group's forms and keeps their IsTabbed flags and active form in step with the
 * collection's add and remove events, raising Notifications for each. Two forms make a group
 * tabbed; SetFirstForm stores a form inserted when the next arrives. Suspend skips that insertion
 * and most removal bookkeeping.
 */
using System;
using System.Linq;

namespace ValdaRo.Controls.Docking
{
    public sealed class Tabs
    {
        private DockFormCollection fTabCollection;
        private SoldarenDockingForm fActiveForm;
        /// <summary>
        /// Form stored by SetFirstForm, waiting to be inserted when another form is added; cleared
        /// once inserted.
        /// </summary>
        private SoldarenDockingForm fFirstForm;

        public Tabs()
        {
            fTabCollection = new DockFormCollection();
            fTabCollection.Added += fTabbedForms_Added;
            fTabCollection.BeforeRemoved += fTabbedForms_BeginRemoved;
            fTabCollection.Removed += fTabbedForms_Removed;
        }

        public DockFormCollection Forms
        {
            get
            {
                return fTabCollection;
            }
        }

        public int Count
        {
            get
            {
                return fTabCollection.Count;
            }
        }

        public SoldarenDockingForm ActiveForm
        {
            get
            {
                return fActiveForm;
            }
        }

        public void Activate(SoldarenDockingForm form)
        {
            // Only a tabbed form already in the collection can become active; under Suspend it
            // still becomes active, but without a notification.
            if ((form != null) && (form.IsTabbed)&&
              (fTabCollection.Contains(form)))
            {
                fActiveForm = form;
                if (!Suspend) OnNotifications(new FormEventArgs(form, FormEvents.Activated));
            }
        }

        public void ActivateNextTabbedForm(SoldarenDockingForm currentActiveForm)
        {            
            // Takes the first visible form other than the current one in collection order; if none
            // exists, the active form is unchanged.
            if (fTabCollection.Count < 2) return;
            foreach (var form in fTabCollection)
                if ((form != currentActiveForm) && (form.Visible))
                {
                    Activate(form);
                    break;
                }
        }

        internal event EventHandler<FormEventArgs> Notifications;
        private void OnNotifications(FormEventArgs e)
        {
            if (Notifications != null) Notifications(this, e);
        }

        internal bool Suspend
        {
            get;
            set;
        }

        internal void SetFirstForm(SoldarenDockingForm form)
        {
            if (!Suspend)
            {
                fFirstForm = form;
                fActiveForm = form;
            }
        }

        void fTabbedForms_Added(SoldarenDockingForm form, EventArgs e)
        {
            if (!Suspend)
                if ((fFirstForm != null) && (fTabCollection.Count == 1))
                {
                    fTabCollection.Insert(fFirstForm);
                    OnNotifications(new FormEventArgs(fFirstForm, FormEvents.Added));
                    fFirstForm = null;
                }
            if (fTabCollection.Count > 1)
            {
                foreach(var f in fTabCollection) f.IsTabbed = true;
                OnNotifications(new FormEventArgs(form, FormEvents.Added));
                Activate(form);
            }
        }

        void fTabbedForms_BeginRemoved(SoldarenDockingForm form, EventArgs e)
        {
            // The active form moves to another visible tab before removal, so the group is not
            // left active on the leaving form.
            if (!Suspend && (form == fActiveForm)) ActivateNextTabbedForm(form);
            OnNotifications(new FormEventArgs(form, FormEvents.BeforeRemoved));
        }

        void fTabbedForms_Removed(SoldarenDockingForm form, EventArgs e)
        {
            if (!Suspend)
            {
                if (!form.Silent)
                {
                    form.IsTabbed = false;
                    // One remaining form is no longer a group, so its flag is cleared too; Silent
                    // removals keep both flags.
                    if (fTabCollection.Count == 1) fTabCollection[0].IsTabbed = false;
                }
                if (fTabCollection.Count == 0) fActiveForm = null; 
            }
            OnNotifications(new FormEventArgs(form, FormEvents.Removed));
        }
    }
}
