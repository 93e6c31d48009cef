/*
 * Shows a modal, styleable replacement for the standard message box by running a MsgBoxForm
 * through a fixed sequence of calls. Each overload builds a fresh form and passes it the style
 * manager. It then sets the buttons and default button, optionally sets an icon, and fills in the
 * message label and, if given, the caption. Overloads that take an owner also set CenterParent and
 * pass the owner to ShowDialog, and all of them return the DialogResult the form closes with. No
 * state is shared between calls, because each form is created and disposed inside its own call.
 */
using System.Windows.Forms;
using ValdaRo.Controls.Styles;

namespace ValdaRo.Controls.Dialogs
{
    /// <summary>
    /// Holds only static Show overloads that follow the MessageBox.Show parameter shapes, each
    /// ending with an optional style manager. Every overload repeats the same call sequence, so a
    /// change to that sequence has to be made in each one.
    /// </summary>
    public sealed class MsgBox
    {
        #region Methods

        /// <summary>
        /// Plain message with a single OK button passed as the default. Overloads without a caption
        /// never assign Text, so the form keeps its own title. Overloads without an owner never
        /// assign StartPosition, so the form keeps its own placement.
        /// </summary>
        public static DialogResult Show(string text, IVisualStyleManager styleManager = null)
        {
            // The using block disposes the form after ShowDialog returns. This is needed because a
            // form shown modally is only hidden when it closes, not disposed.
            using (MsgBoxForm msgBox = new MsgBoxForm())
            {
                // The style manager is handed to the form unchanged, as null when the caller omits
                // it. Every overload does this first, before any buttons, icon or text are set.
                msgBox.SetStyle(styleManager);
                msgBox.SetButton(MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                // The message goes straight into the form's label1 control, so this class relies
                // on that control being reachable from outside the form.
                msgBox.label1.Text = text;
                // Blocks until the user closes the form. With no owner argument, choosing the
                // owner is left to ShowDialog's default handling.
                return msgBox.ShowDialog();
            }
        }

        /// <summary>
        /// Same as the text-only overload, but it also sets the form's title bar text from caption.
        /// </summary>
        public static DialogResult Show(string text, string caption, IVisualStyleManager styleManager = null)
        {
            using (MsgBoxForm msgBox = new MsgBoxForm())
            {
                msgBox.SetStyle(styleManager);
                msgBox.SetButton(MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                msgBox.label1.Text = text;
                msgBox.Text = caption;
                return msgBox.ShowDialog();
            }
        }

        /// <summary>
        /// The owner overloads differ from their ownerless twins only in centering over the owner
        /// and passing it to ShowDialog.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, IVisualStyleManager styleManager = null)
        {
            using (MsgBoxForm msgBox = new MsgBoxForm())
            {
                msgBox.SetStyle(styleManager);
                msgBox.SetButton(MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                msgBox.label1.Text = text;
                // Must be set before ShowDialog, because the start position is applied when the
                // form first appears. CenterParent positions the dialog relative to the owner
                // passed on the next line.
                msgBox.StartPosition = FormStartPosition.CenterParent;
                // Showing modally with an owner keeps this dialog in front of that window, and the
                // call does not return until the dialog closes.
                return msgBox.ShowDialog(owner);
            }
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, IVisualStyleManager styleManager = null)
        {
            using (MsgBoxForm msgBox = new MsgBoxForm())
            {
                msgBox.SetStyle(styleManager);
                msgBox.SetButton(MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                msgBox.label1.Text = text;
                msgBox.Text = caption;
                msgBox.StartPosition = FormStartPosition.CenterParent;
                return msgBox.ShowDialog(owner);
            }
        }

        /// <summary>
        /// The caller chooses the button set, but Button1 is always passed as the default. Only the
        /// overloads that take a defaultButton argument can pick another.
        /// </summary>
        public static DialogResult Show(string text, MessageBoxButtons buttons, IVisualStyleManager styleManager = null)
        {
            using (MsgBoxForm msgBox = new MsgBoxForm())
            {
                msgBox.SetStyle(styleManager);
                msgBox.SetButton(buttons, MessageBoxDefaultButton.Button1);
                msgBox.label1.Text = text;
                return msgBox.ShowDialog();
            }
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, IVisualStyleManager styleManager = null)
        {
            using (MsgBoxForm msgBox = new MsgBoxForm())
            {
                msgBox.SetStyle(styleManager);
                msgBox.SetButton(buttons, MessageBoxDefaultButton.Button1);
                msgBox.label1.Text = text;
                msgBox.Text = caption;
                return msgBox.ShowDialog();
            }
        }

        public static DialogResult Show(IWin32Window owner, string text, MessageBoxButtons buttons, IVisualStyleManager styleManager = null)
        {
            using (MsgBoxForm msgBox = new MsgBoxForm())
            {
                msgBox.SetStyle(styleManager);
                msgBox.SetButton(buttons, MessageBoxDefaultButton.Button1);
                msgBox.label1.Text = text;
                msgBox.StartPosition = FormStartPosition.CenterParent;
                return msgBox.ShowDialog(owner);
            }
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, IVisualStyleManager styleManager = null)
        {
            using (MsgBoxForm msgBox = new MsgBoxForm())
            {
                msgBox.SetStyle(styleManager);
                msgBox.SetButton(buttons, MessageBoxDefaultButton.Button1);
                msgBox.label1.Text = text;
                msgBox.Text = caption;
                msgBox.StartPosition = FormStartPosition.CenterParent;
                return msgBox.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Icon overloads add a SetIcon call after the buttons. Overloads without an icon never
        /// call SetIcon, so the form keeps whatever icon state it starts with.
        /// </summary>
        public static DialogResult Show(string text, MessageBoxIcon icon, IVisualStyleManager styleManager = null)
        {
            using (MsgBoxForm msgBox = new MsgBoxForm())
            {
                msgBox.SetStyle(styleManager);
                msgBox.SetButton(MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                msgBox.SetIcon(icon);
                msgBox.label1.Text = text;
                return msgBox.ShowDialog();
            }
        }

        public static DialogResult Show(IWin32Window owner, string text, MessageBoxIcon icon, IVisualStyleManager styleManager = null)
        {
            using (MsgBoxForm msgBox = new MsgBoxForm())
            {
                msgBox.SetStyle(styleManager);
                msgBox.SetButton(MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                msgBox.SetIcon(icon);
                msgBox.label1.Text = text;
                msgBox.StartPosition = FormStartPosition.CenterParent;
                return msgBox.ShowDialog(owner);
            }
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxIcon icon, IVisualStyleManager styleManager = null)
        {
            using (MsgBoxForm msgBox = new MsgBoxForm())
            {
                msgBox.SetStyle(styleManager);
                msgBox.SetButton(MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                msgBox.SetIcon(icon);
                msgBox.label1.Text = text;
                msgBox.Text = caption;
                msgBox.StartPosition = FormStartPosition.CenterParent;
                return msgBox.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Chosen buttons plus an icon, with Button1 as the default, no caption and no owner.
        /// </summary>
        public static DialogResult Show(string text, MessageBoxButtons buttons, MessageBoxIcon icon, IVisualStyleManager styleManager = null)
        {
            using (MsgBoxForm msgBox = new MsgBoxForm())
            {
                msgBox.SetStyle(styleManager);
                msgBox.SetButton(buttons, MessageBoxDefaultButton.Button1);
                msgBox.SetIcon(icon);
                msgBox.label1.Text = text;
                return msgBox.ShowDialog();
            }
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, IVisualStyleManager styleManager = null)
        {
            using (MsgBoxForm msgBox = new MsgBoxForm())
            {
                msgBox.SetStyle(styleManager);
                msgBox.SetButton(buttons, MessageBoxDefaultButton.Button1);
                msgBox.SetIcon(icon);
                msgBox.label1.Text = text;
                msgBox.Text = caption;
                return msgBox.ShowDialog();
            }
        }

        public static DialogResult Show(IWin32Window owner, string text, MessageBoxButtons buttons, MessageBoxIcon icon, IVisualStyleManager styleManager = null)
        {
            using (MsgBoxForm msgBox = new MsgBoxForm())
            {
                msgBox.SetStyle(styleManager);
                msgBox.SetButton(buttons, MessageBoxDefaultButton.Button1);
                msgBox.SetIcon(icon);
                msgBox.label1.Text = text;
                msgBox.StartPosition = FormStartPosition.CenterParent;
                return msgBox.ShowDialog(owner);
            }
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, IVisualStyleManager styleManager = null)
        {
            using (MsgBoxForm msgBox = new MsgBoxForm())
            {
                msgBox.SetStyle(styleManager);
                msgBox.SetButton(buttons, MessageBoxDefaultButton.Button1);
                msgBox.SetIcon(icon);
                msgBox.label1.Text = text;
                msgBox.Text = caption;
                msgBox.StartPosition = FormStartPosition.CenterParent;
                return msgBox.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Only the last four overloads forward a caller-chosen default button to SetButton; apart
        /// from that they match the earlier forms.
        /// </summary>
        public static DialogResult Show(string text, MessageBoxButtons buttons, MessageBoxIcon icon,
                                        MessageBoxDefaultButton defaultButton, IVisualStyleManager styleManager = null)
        {
            using (MsgBoxForm msgBox = new MsgBoxForm())
            {
                msgBox.SetStyle(styleManager);
                // Both values reach the form in one call, and nothing here checks that they fit
                // together. For example, buttons OK with Button3 is passed on exactly as given.
                msgBox.SetButton(buttons, defaultButton);
                msgBox.SetIcon(icon);
                msgBox.label1.Text = text;
                return msgBox.ShowDialog();
            }
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon,
                                        MessageBoxDefaultButton defaultButton, IVisualStyleManager styleManager = null)
        {
            using (MsgBoxForm msgBox = new MsgBoxForm())
            {
                msgBox.SetStyle(styleManager);
                msgBox.SetButton(buttons, defaultButton);
                msgBox.SetIcon(icon);
                msgBox.label1.Text = text;
                msgBox.Text = caption;
                return msgBox.ShowDialog();
            }
        }

        public static DialogResult Show(IWin32Window owner, string text, MessageBoxButtons buttons, MessageBoxIcon icon,
                                        MessageBoxDefaultButton defaultButton, IVisualStyleManager styleManager = null)
        {
            using (MsgBoxForm msgBox = new MsgBoxForm())
            {
                msgBox.SetStyle(styleManager);
                msgBox.SetButton(buttons, defaultButton);
                msgBox.SetIcon(icon);
                msgBox.label1.Text = text;
                msgBox.StartPosition = FormStartPosition.CenterParent;
                return msgBox.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Every option at once. For example, Show(this, "Save changes?", "Confirm",
        /// MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
        /// applies the style and passes YesNo with Button2 to SetButton. It then sets the question
        /// icon, the message and the caption, centers the dialog over this, and returns the form's
        /// DialogResult.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons,
                                        MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, IVisualStyleManager styleManager = null)
        {
            using (MsgBoxForm msgBox = new MsgBoxForm())
            {
                msgBox.SetStyle(styleManager);
                msgBox.SetButton(buttons, defaultButton);
                msgBox.SetIcon(icon);
                msgBox.label1.Text = text;
                msgBox.Text = caption;
                msgBox.StartPosition = FormStartPosition.CenterParent;
                // Returning inside the using block evaluates the DialogResult first and disposes
                // the form afterwards, so the caller gets the value but never a live form.
                return msgBox.ShowDialog(owner);
            }
        }
        #endregion
    }
}
