/*
 * Modal property editor for a mask string. EditValue fetches the host's UI service and passes it,
 * with the edited instance when that is an ObraLin, to EditMask. EditMask shows a
 * MaskDesignerDialog and returns the confirmed mask, or null otherwise. A confirmed dialog also
 * copies its validating type onto the instance when the two differ.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using ValdaRo.Controls.STD;
using System;
using System.Windows.Forms;

namespace ValdaRo.Controls.Design
{
    class SoldarenMaskPropertyEditor : UITypeEditor
    {
        public SoldarenMaskPropertyEditor()
        {
        }
        internal static string EditMask(IUIService uiSvc, ObraLin instance)
        {
            string editedMask =  null;

            using (MaskDesignerDialog dlg = new MaskDesignerDialog(instance))
            {
                // The dialog is shown through the host's UI service when one exists, and on its
                // own when it does not.
                DialogResult res = (uiSvc != null)
                   ? uiSvc.ShowDialog(dlg)
                   : dlg.ShowDialog();

                if (res == DialogResult.OK)
                {
                    editedMask = dlg.Mask;
                    // The validating type is written only when it changed, so an unchanged dialog
                    // causes no property assignment.
                    if (instance != null && dlg.ValidatingType != instance.ValidatingType)
                        instance.ValidatingType = dlg.ValidatingType;

                }
            }

            return editedMask;
        }

        public override object EditValue(ITypeDescriptorContext context,
            IServiceProvider provider, object value)
        {
            if (context != null && provider != null)
            {
                IUIService uiSvc = (IUIService)provider.GetService(
                   typeof(IUIService));

                // If the instance is not a ObraLin, the dialog gets null.
                string newMask = EditMask(uiSvc, context.Instance as ObraLin);
                if (newMask != null)
                    return newMask;
            }
            // Without context or provider, or after the dialog was cancelled, the original value
            // is returned and the property keeps its old mask.
            return value;
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return false;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
    }
}
