using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Balcao
{
    /// <summary>
    /// Consulta de cheque (Serasa) antes de fechar a venda em cheque: a consulta é feita pelo
    /// operador no serviço de crédito e a tela só registra que ela foi vista.
    /// </summary>
    public class frmPaginaSerasa : XtraForm
    {
        public frmPaginaSerasa()
        {
            Text = "Consulta Serasa";
            Size = new System.Drawing.Size(420, 160);
            StartPosition = FormStartPosition.CenterParent;
            var lbl = new LabelControl { Text = "Consulte o cheque do cliente no serviço de crédito antes de concluir.", Dock = DockStyle.Fill };
            var btnOk = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(lbl);
            Controls.Add(btnOk);
        }
    }
}
