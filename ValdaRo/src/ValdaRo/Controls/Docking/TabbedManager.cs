/*
 * Moves docking targets when TabbedForm's tab group is restructured. A start call chooses an owner
 * form and gives it the group's dock zone and target; Restruct then points every form targeting
 * TabbedForm at that owner, so it does nothing without a successful start call. SetTabOrder
 * renumbers the tabs.
 */
using System.Linq;

namespace ValdaRo.Controls.Docking
{
    class TabbedManager
    {
        private FloatContainer fFloatContainer;
        private SoldarenDockingForm fOwnerForm;

        public TabbedManager(FloatContainer floatContainer, SoldarenDockingForm form)
        {
            fFloatContainer = floatContainer;
            TabbedForm = form;
        }


        public SoldarenDockingForm TabbedForm { get; set; }

        public void StartRestruct()
        {
            var ftabs = fFloatContainer.GetTabs(TabbedForm);
            var firstTabbed = ftabs.Forms[0];
            fOwnerForm = null;

            // True when any panel form shares TabbedForm's float container name and is minimized
            // and tabbed; such forms are preferred as owner over the candidates below.
            var checkOwnerForm = new System.Func<bool>(()=> { 
                return fFloatContainer.DockingPanel.DockingForms.Count(f => f.FloatContainer.Name == TabbedForm.FloatContainer.Name && f.IsMinimize && f.IsTabbed) != 0;});

            // Owner candidates are searched in widening scopes: forms in this container sharing
            // TabbedForm's grandparent, then any parented panel form, then any tabbed panel form,
            // each targeting the first tab and never already in the group.
            var rtabs = fFloatContainer.DockingForms.Where(f => 
                !ftabs.Forms.Contains(f) && f.TargetID == firstTabbed.ID && f.Parent != null && f.Parent.Parent != null && f.Parent.Parent == TabbedForm.Parent.Parent);

            if (rtabs.Count() == 0)
                rtabs = fFloatContainer.DockingPanel.DockingForms.Where(f => f.TargetID == firstTabbed.ID && f.Parent != null && !ftabs.Forms.Contains(f));

            if (rtabs.Count() == 0)
                rtabs = fFloatContainer.DockingPanel.DockingForms.Where(f => f.TargetID == firstTabbed.ID && f.IsTabbed && !ftabs.Forms.Contains(f));

            if (rtabs.Count() >= 1 || checkOwnerForm())
            {
                int tabOrder=0;
                if (!checkOwnerForm()) fOwnerForm = rtabs.ElementAt(0);
                else
                { 
                    // The minimized tabbed form with the lowest TabOrder becomes owner; for tab
                    // orders 3, 1 and 2 the form with 1 is chosen.
                    tabOrder = fFloatContainer.DockingPanel.DockingForms
                        .Where(f => f.FloatContainer.Name == TabbedForm.FloatContainer.Name && f.IsMinimize && f.IsTabbed).Min(f => f.TabOrder);
                    fOwnerForm = fFloatContainer.DockingPanel.DockingForms
                        .Where(f => f.FloatContainer.Name == TabbedForm.FloatContainer.Name && f.IsMinimize && f.IsTabbed && f.TabOrder == tabOrder).ElementAt(0);
                }

                if (fOwnerForm == null) return;
                    
                // The owner takes the first tab's dock zone and target ID; ZOrder is reset to 0
                // only when that target is empty.
                if (firstTabbed.TargetID == string.Empty)
                {
                    fOwnerForm.TargetID = string.Empty;
                    fOwnerForm.ZOrder = 0;
                    fOwnerForm.DockZone = firstTabbed.DockZone;
                }
                else
                {
                    fOwnerForm.TargetID = firstTabbed.TargetID;
                    fOwnerForm.DockZone = firstTabbed.DockZone;
                }
            }
        }

        public void Restruct()
        {
            if (fOwnerForm != null)
            {
                // Every form that targeted TabbedForm is redirected to the owner.
                var tabs = fFloatContainer.DockingPanel.DockingForms.Where(f => f.TargetID == TabbedForm.ID);
                foreach (var t in tabs) t.TargetID = fOwnerForm.ID;                
            }
        }

        public void Restruct(SoldarenDockingForm ownerForm)
        {
            var tabs = fFloatContainer.DockingPanel.DockingForms.Where(f => f.TargetID == TabbedForm.ID);
            foreach (var t in tabs) t.TargetID = ownerForm.ID;
        }

        /// <summary>
        /// Picks the owner relative to TabbedForm itself: the second form of its group, or with one
        /// form, the first minimized form in the same float container that targets TabbedForm.
        /// </summary>
        public void StartRestruct2()
        {
            Tabs Ftabs = fFloatContainer.GetTabs(TabbedForm);
            // With no group in the float container, the group stored in the Dimensions properties
            // is used.
            if (Ftabs == null) Ftabs = Dimensions.Instance.GetProperties(TabbedForm).Tabs;
            fOwnerForm = null;
            if (Ftabs != null)
            {
                if (Ftabs.Count > 1) fOwnerForm = Ftabs.Forms[1];
                else
                {
                    var rtabs = fFloatContainer.DockingPanel.DockingForms.Where(f => 
                        f.TargetID == TabbedForm.ID && f.IsMinimize && f.FloatContainer.Name == TabbedForm.FloatContainer.Name);
                    if (rtabs.Count() != 0) fOwnerForm = rtabs.ElementAt(0);
                }

                if (fOwnerForm == null) return;
                // The owner takes TabbedForm's ZOrder, target and zone; an empty target overrides
                // that ZOrder with 0.
                fOwnerForm.ZOrder = TabbedForm.ZOrder;
                if (TabbedForm.TargetID == string.Empty)
                {
                    fOwnerForm.TargetID = string.Empty;
                    fOwnerForm.ZOrder = 0;
                    fOwnerForm.DockZone = TabbedForm.DockZone;
                }
                else
                {
                    fOwnerForm.TargetID = TabbedForm.TargetID;
                    fOwnerForm.DockZone = TabbedForm.DockZone;
                }
            }
        }

        /// <summary>
        /// Numbers the group's forms from 0 in collection order, skipping removeForm; tabs A, B, C
        /// with B removed get A=0 and C=1, and B keeps its old TabOrder.
        /// </summary>
        public void SetTabOrder(SoldarenDockingForm removeForm = null)
        {
            var Ftabs = fFloatContainer.GetTabs(TabbedForm);
            if (Ftabs != null)
            {
                int tabOrder = 0;
                foreach (var form in Ftabs.Forms)
                    if (form != removeForm)
                    {
                        form.TabOrder = tabOrder;
                        tabOrder++;
                    }
            }
        }
    }
}
