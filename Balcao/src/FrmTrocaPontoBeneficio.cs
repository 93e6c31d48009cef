/*
 * Lets the operator pick a points exchange for a benefit card. The constructor lays out a points
 * label, a lookup list and a Confirm button in one row, and the Load handler fills the label and
 * list from the card. Confirmar checks the choice against the loaded balance, builds the result
 * for the current store and closes the dialog with OK; closing any other way leaves the result
 * null.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvveTia.Classes.Beneficios;
using SelroVia._ClassesUtil;

namespace Balcao
{
    /// <summary>
    /// Troca de pontos do cartão na pré-venda (Alt+B): mostra os pontos do cartão e as trocas do seu
    /// benefício (DETNEW..BeneficioProduto); devolve em BenTrocaPontosPrevenda a troca escolhida, com
    /// o tipo, o valor e os pontos dela, ou null. Pontos a mais que o saldo do cartão são recusados.
    /// </summary>
    public class FrmTrocaPontoBeneficio : XtraForm
    {
        private readonly int _codPessoa, _idCadCartao;
        private readonly LookUpEdit cbbTroca = new LookUpEdit { Width = 260 };
        private readonly LabelControl lblPontos = new LabelControl { Width = 160 };
        /// <summary>
        /// Set only in Load, and Confirmar compares against it, so it stays 0 until the form has
        /// loaded.
        /// </summary>
        private float _pontos;

        public BeneficioTrocaPontos BenTrocaPontosPrevenda { get; private set; }

        public FrmTrocaPontoBeneficio(int codPessoa, int idCadCartao)
        {
            _codPessoa = codPessoa;
            _idCadCartao = idCadCartao;
            Text = "Troca de Pontos";
            Size = new System.Drawing.Size(560, 120);
            StartPosition = FormStartPosition.CenterParent;
            cbbTroca.Properties.DisplayMember = "DescricaoItem";
            var btnConfirmar = new SimpleButton { Text = "Confirmar" };
            btnConfirmar.Click += (s, e) => Confirmar();
            var linha = new FlowLayoutPanel { Dock = DockStyle.Fill };
            linha.Controls.AddRange(new Control[] { lblPontos, cbbTroca, btnConfirmar });
            Controls.Add(linha);
            Load += (s, e) =>
            {
                // When no card is found, a new empty card object is used, so the label and list
                // still load from its default points and benefit code.
                CartoesBeneficio cartao = CartoesBeneficio.Buscar((float)_idCadCartao) ?? new CartoesBeneficio();
                _pontos = cartao.PontosAcum;
                lblPontos.Text = "Pontos: " + _pontos;
                cbbTroca.Properties.DataSource = BeneficioProduto.Buscar(cartao.CodBeneficio);
            };
        }

        private void Confirmar()
        {
            // Returns with no message and leaves the dialog open unless the selected value is a
            // BeneficioProduto.
            if (!(cbbTroca.EditValue is BeneficioProduto troca)) return;
            // A cost equal to the balance is accepted: 100 points against a balance of 100 passes,
            // while 101 is refused.
            if (troca.QtdPontos > _pontos)
            {
                Mbox.Show("Saldo de pontos insuficientes!".ToUpper());
                return;
            }
            // TrocaValor 0 means an item; otherwise TipoValor picks the discount kind, e.g.
            // TrocaValor 1 with TipoValor 0 gives "Desconto Valor", with TipoValor 1 "Desconto
            // Percentual".
            BenTrocaPontosPrevenda = new BeneficioTrocaPontos
            {
                CodEmpresa = Geral.Loja,
                CodPessoa = _codPessoa,
                IdCadCartao = _idCadCartao,
                TipoTroca = troca.TrocaValor == 0 ? "Item" : troca.TipoValor == 0 ? "Desconto Valor" : "Desconto Percentual",
                Valor = (decimal)troca.Valor,
                Pontos = troca.QtdPontos
            };
            // For a form shown with ShowDialog this closes it, and the caller then reads
            // BenTrocaPontosPrevenda.
            DialogResult = DialogResult.OK;
        }
    }
}
