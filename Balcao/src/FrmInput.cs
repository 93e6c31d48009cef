using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Balcao
{
    /// <summary>
    /// Pede um texto ao usuário (por exemplo a justificativa de uma exclusão); Retorno é o texto
    /// digitado, ou vazio se cancelou.
    /// </summary>
    public class FrmInput : XtraForm
    {
        private readonly LabelControl lblMensagem = new LabelControl { Dock = DockStyle.Top, Height = 24 };
        private readonly MemoEdit txtTexto = new MemoEdit { Dock = DockStyle.Fill };

        public string Retorno { get; private set; } = "";

        public FrmInput()
        {
            Size = new System.Drawing.Size(420, 200);
            StartPosition = FormStartPosition.CenterParent;
            var btnOk = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom };
            btnOk.Click += (s, e) => { Retorno = txtTexto.Text; DialogResult = DialogResult.OK; };
            Controls.Add(txtTexto);
            Controls.Add(lblMensagem);
            Controls.Add(btnOk);
        }

        public void SetarMensagem(string mensagem)
        {
            Text = mensagem;
            lblMensagem.Text = mensagem;
        }
    }
}
