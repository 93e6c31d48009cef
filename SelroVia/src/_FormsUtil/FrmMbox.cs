/*
 * A fixed-size confirmation dialog built entirely in code. The public properties write straight
 * through to the title label, picture, message box and the two buttons. BtnSimConfirmaTexto and
 * BtnNaoVisibilidade also change what the dialog returns: the first sets the confirmation button's
 * DialogResult, and the second sets which button Escape triggers. Set these properties before
 * showing the form, because the values are read when a button is pressed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SelroVia._FormsUtil
{
    /// <summary>
    /// The dialog behind Mbox.Show: title, image and message, a confirmation button and a "NÃO"
    /// button. The confirmation button answers Yes when it reads "SIM" and OK otherwise; "NÃO"
    /// answers No.
    /// </summary>
    public class FrmMbox : DevExpress.XtraEditors.XtraForm
    {
        private readonly Label lblTitulo = new Label { Dock = DockStyle.Top, Height = 32, Font = new Font("Tahoma", 12F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(10, 0, 0, 0) };
        private readonly PictureBox picImg = new PictureBox { Dock = DockStyle.Left, Width = 90, SizeMode = PictureBoxSizeMode.CenterImage };
        private readonly TextBox txtMsn = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, BorderStyle = BorderStyle.None, ScrollBars = ScrollBars.Vertical, Font = new Font("Tahoma", 10F) };
        /// <summary>
        /// The button starts as "OK" with DialogResult.OK, and only BtnSimConfirmaTexto changes
        /// either of them.
        /// </summary>
        private readonly Button btnSim = new Button { Name = "btnSim", Text = "OK", Width = 100, Height = 30, DialogResult = DialogResult.OK };
        private readonly Button btnNao = new Button { Name = "btnNao", Text = "NÃO", Width = 100, Height = 30, DialogResult = DialogResult.No };

        public FrmMbox()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            KeyPreview = true;
            Size = new Size(570, 250);
            // With right-to-left flow, the first control added (btnNao) sits at the right edge and
            // btnSim sits to its left.
            FlowLayoutPanel botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 42, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(0, 4, 8, 0) };
            botoes.Controls.AddRange(new Control[] { btnNao, btnSim });
            // WinForms docks the last-added control first, so lblTitulo takes the full top strip,
            // the buttons take the bottom, the picture takes the left, and txtMsn fills what
            // remains.
            Controls.Add(txtMsn);
            Controls.Add(picImg);
            Controls.Add(botoes);
            Controls.Add(lblTitulo);
            AcceptButton = btnSim;
            CancelButton = btnNao;
            // Puts the focus on the confirmation button rather than the read-only message box, so
            // Enter confirms straight away.
            Shown += (s, e) => btnSim.Focus();
        }

        public string Msn
        {
            get { return txtMsn.Text; }
            // Turns every line break into CRLF, which a multiline TextBox needs, without doubling
            // breaks that are already CRLF: "a\nb\r\nc" becomes "a\r\nb\r\nc". A null value is
            // passed on as null.
            set { txtMsn.Text = value == null ? null : value.Replace("\r\n", "\n").Replace("\n", "\r\n"); }
        }

        public string LblTituloTexto
        {
            get { return lblTitulo.Text; }
            // Also sets the window caption, so the title appears in both places.
            set { lblTitulo.Text = value; Text = value; }
        }

        public Image Img
        {
            get { return picImg.Image; }
            set { picImg.Image = value; }
        }

        public bool BtnNaoVisibilidade
        {
            get { return btnNao.Visible; }
            // When "NÃO" is hidden, Escape presses the confirmation button instead and returns its
            // OK or Yes.
            set { btnNao.Visible = value; CancelButton = value ? btnNao : btnSim; }
        }

        public string BtnSimConfirmaTexto
        {
            get { return btnSim.Text; }
            // Only the exact text "SIM" answers Yes, so "Sim" or "sim" answers OK.
            set { btnSim.Text = value; btnSim.DialogResult = value == "SIM" ? DialogResult.Yes : DialogResult.OK; }
        }
    }
}
