using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Balcao.PBMS
{
    /// <summary>
    /// PBM da pré-venda (F3, operadoras por cartão): mostra os itens da venda em Geral.AutorAtual
    /// e grava nela o PBM escolhido e o cartão do paciente; a venda volta para a pré-venda quando
    /// a tela fecha.
    /// </summary>
    public class FrmEP : XtraForm
    {
        private readonly string _identificadorVendaPbm;
        private readonly TextEdit txtCartao = new TextEdit { Width = 260 };
        private readonly ListBox lstItens = new ListBox { Dock = DockStyle.Fill };

        /// <summary>O PBM (Autorizacao.CodPBM).</summary>
        public int Convenio { get; set; }
        /// <summary>O PBM escolhido na lista, pelo qual a tela se apresenta.</summary>
        public int Banner { get; set; }

        public FrmEP(string identificadorVendaPbm)
        {
            _identificadorVendaPbm = identificadorVendaPbm;
            Size = new System.Drawing.Size(560, 400);
            StartPosition = FormStartPosition.CenterParent;
            var btnConfirmar = new SimpleButton { Text = "Confirmar" };
            btnConfirmar.Click += (s, e) => Confirmar();
            var topo = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            topo.Controls.AddRange(new Control[] { new LabelControl { Text = "Cartão:" }, txtCartao, btnConfirmar });
            Controls.Add(lstItens);
            Controls.Add(topo);
            Load += (s, e) =>
            {
                Text = "PBM " + Banner + " - venda " + _identificadorVendaPbm;
                txtCartao.EditValue = Geral.AutorAtual.NumCartao;
                foreach (var p in Geral.AutorAtual.Produtos ?? new ApiWsPbmBalcao.ProdAutorizacao[0])
                    lstItens.Items.Add(p.Codigo + " - " + p.Descricao + " x" + p.Quantidade + " " + p.ValorLiq.ToString("N2"));
            };
        }

        private void Confirmar()
        {
            string cartao = Geral.LimparCaracteres(txtCartao.EditValue?.ToString());
            if (cartao.Length == 0)
            {
                txtCartao.Focus();
                return;
            }
            Geral.AutorAtual.CodPBM = Convenio;
            Geral.AutorAtual.NumCartao = cartao;
            DialogResult = DialogResult.OK;
        }
    }
}
