/*
 * Builds a fixed, centred message dialog from a wrapping label, an optional system icon and a
 * bottom strip of buttons that each carry a DialogResult. SetStyle, SetButton and SetIcon may be
 * called in any order. SetButton and SetIcon, and any change to the label's size, call FitSize, so
 * the client area always follows the current content.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaRo.Controls.STD;
using ValdaRo.Controls.Styles;

namespace ValdaRo.Controls.Dialogs
{
    /// <summary>
    /// Dialog behind MsgBox: the message, an icon and the buttons of a MessageBoxButtons set, each
    /// closing the dialog with its DialogResult; drawn in the style of the given manager.
    /// </summary>
    internal class MsgBoxForm : Form
    {
        internal Label label1;
        private readonly PictureBox fIcon;
        private readonly FlowLayoutPanel fButtons;
        /// <summary>
        /// Until SetStyle is called, the dialog uses a VS2010 style with visual styling on.
        /// </summary>
        private VisualStyleBase fVisualStyle;
        private bool fUseVisualStyle;

        public MsgBoxForm()
        {
            fVisualStyle = new VS2010VisualStyle();
            fUseVisualStyle = true;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            AutoScaleMode = AutoScaleMode.Font;
            Text = string.Empty;

            fIcon = new PictureBox { Location = new Point(12, 12), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.CenterImage, Visible = false };
            // Starts at the same point as the icon; SetIcon moves it right when an icon shows. A
            // maximum height of 0 leaves the height free, so text wraps at 420 pixels and the
            // label grows downward.
            label1 = new Label { Location = new Point(12, 12), AutoSize = true, MaximumSize = new Size(420, 0) };
            fButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 40, Padding = new Padding(6) };
            Controls.Add(label1);
            Controls.Add(fIcon);
            Controls.Add(fButtons);
            // Setting the message text resizes the AutoSize label, and this handler then refits
            // the dialog.
            label1.SizeChanged += (s, e) => FitSize();
        }

        /// <summary>
        /// Takes the manager's style; without a manager the default style stays.
        /// </summary>
        public void SetStyle(IVisualStyleManager styleManager)
        {
            if (styleManager != null)
            {
                // A manager with no style class keeps the current style but still sets whether
                // styling is used.
                if (styleManager.VisualStyleClass != null) fVisualStyle = styleManager.VisualStyleClass;
                fUseVisualStyle = styleManager.UseVisualStyle;
            }
            BackColor = fUseVisualStyle ? fVisualStyle.ContentPanel : SystemColors.Control;
            label1.ForeColor = fUseVisualStyle ? fVisualStyle.PanelText : SystemColors.ControlText;
            // Restyles only buttons that already exist; buttons made by a later SetButton take the
            // fields at creation.
            foreach (Control c in fButtons.Controls)
                if (c is IVisualStyle vs) { vs.VisualStyle = fVisualStyle; vs.UseVisualStyle = fUseVisualStyle; }
        }

        /// <summary>
        /// Puts the buttons of the set on the dialog; the default one takes Enter, and the Cancel
        /// (or No, or the only) button takes Escape.
        /// </summary>
        public void SetButton(MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton)
        {
            // Replaces any set added by an earlier call.
            fButtons.Controls.Clear();
            DialogResult[] results;
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: results = new[] { DialogResult.OK, DialogResult.Cancel }; break;
                case MessageBoxButtons.AbortRetryIgnore: results = new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }; break;
                case MessageBoxButtons.YesNoCancel: results = new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }; break;
                case MessageBoxButtons.YesNo: results = new[] { DialogResult.Yes, DialogResult.No }; break;
                case MessageBoxButtons.RetryCancel: results = new[] { DialogResult.Retry, DialogResult.Cancel }; break;
                // Covers OK and any value not listed.
                default: results = new[] { DialogResult.OK }; break;
            }
            SoldarenButton[] created = new SoldarenButton[results.Length];
            // The flow runs right to left, so the buttons are added last first to read left to right.
            for (int i = results.Length - 1; i >= 0; i--)
            {
                SoldarenButton b = new SoldarenButton();
                b.Text = ButtonText(results[i]);
                b.Name = "btn" + results[i];
                b.DialogResult = results[i];
                b.Size = new Size(80, 26);
                b.VisualStyle = fVisualStyle;
                b.UseVisualStyle = fUseVisualStyle;
                fButtons.Controls.Add(b);
                created[i] = b;
            }
            // A default beyond the set falls back to the first button; for example, Button3 on
            // YesNo gives 2, which is not below 2, so 0 is used.
            int index = defaultButton == MessageBoxDefaultButton.Button3 ? 2 : defaultButton == MessageBoxDefaultButton.Button2 ? 1 : 0;
            if (index >= created.Length) index = 0;
            AcceptButton = created[index];
            ActiveControl = created[index];
            // Cancel wins; with no Cancel, a single button (OK) is used, else No. For YesNo that
            // is index 1. AbortRetryIgnore has neither, so IndexOf gives -1 and Escape closes
            // nothing.
            int cancel = Array.IndexOf(results, DialogResult.Cancel);
            if (cancel < 0) cancel = results.Length == 1 ? 0 : Array.IndexOf(results, DialogResult.No);
            CancelButton = cancel >= 0 ? created[cancel] : null;
            FitSize();
        }

        public void SetIcon(MessageBoxIcon icon)
        {
            Icon image = null;
            switch (icon)
            {
                case MessageBoxIcon.Error: image = SystemIcons.Error; break;
                case MessageBoxIcon.Question: image = SystemIcons.Question; break;
                case MessageBoxIcon.Warning: image = SystemIcons.Warning; break;
                case MessageBoxIcon.Information: image = SystemIcons.Information; break;
            }
            // PictureBox takes an Image, so the system icon is turned into a bitmap.
            fIcon.Image = image != null ? image.ToBitmap() : null;
            fIcon.Visible = image != null;
            // With an icon, its right edge is 12 + 32 = 44, so the text starts at 54.
            label1.Left = fIcon.Visible ? fIcon.Right + 10 : 12;
            FitSize();
        }

        private static string ButtonText(DialogResult result)
        {
            switch (result)
            {
                case DialogResult.Cancel: return "Cancelar";
                case DialogResult.Abort: return "Anular";
                case DialogResult.Retry: return "Repetir";
                case DialogResult.Ignore: return "Ignorar";
                case DialogResult.Yes: return "Sim";
                case DialogResult.No: return "Não";
                default: return "OK";
            }
        }

        /// <summary>
        /// Computes the client size from the button count and the lower of the label and icon
        /// bottoms.
        /// </summary>
        private void FitSize()
        {
            // Each button takes 86 pixels (an 80-pixel button plus spacing), with 12 more for the
            // strip's padding; three buttons need 3 × 86 + 12 = 270.
            int buttonsWidth = fButtons.Controls.Count * 86 + 12;
            int width = Math.Max(label1.Right + 20, buttonsWidth);
            // Adds a 12-pixel gap above the 40-pixel button strip.
            int height = Math.Max(label1.Bottom, fIcon.Visible ? fIcon.Bottom : 0) + 12 + fButtons.Height;
            // The dialog is never narrower than 200 pixels, even for a short message with one
            // button.
            ClientSize = new Size(Math.Max(width, 200), height);
        }
    }
}
