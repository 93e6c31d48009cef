using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvveTia.Classes.Geral;

namespace Balcao
{
    /// <summary>
    /// Escolha de um dos cartões do cliente (para a troca de pontos); Confirmar fecha o diálogo com
    /// OK e cartaoSelecionado é o número do cartão.
    /// </summary>
    public class UcCartoes : XtraUserControl
    {
        public int cartaoSelecionado;
        private readonly ComboBoxEdit cbbCartao = new ComboBoxEdit { Width = 300 };

        public UcCartoes(int codPessoa)
        {
            cbbCartao.Properties.Items.AddRange(CartaoPessoa.Buscar(codPessoa).Select(c => (object)((long)c.NumCartao).ToString()).ToArray());
            var btnConfirmar = new SimpleButton { Text = "Confirmar" };
            btnConfirmar.Click += (s, e) =>
            {
                if (string.IsNullOrEmpty(cbbCartao.Text)) return;
                cartaoSelecionado = System.Convert.ToInt32(cbbCartao.Text);
                FindForm().DialogResult = DialogResult.OK;
            };
            var linha = new FlowLayoutPanel { Dock = DockStyle.Fill };
            linha.Controls.Add(cbbCartao);
            linha.Controls.Add(btnConfirmar);
            Controls.Add(linha);
        }
    }
}
