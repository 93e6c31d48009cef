using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvveTia.Classes.Beneficios;

namespace Balcao
{
    /// <summary>
    /// Troca de pontos do cartão na pré-venda (Alt+B): mostra os pontos do cartão e devolve em
    /// BenTrocaPontosPrevenda a troca escolhida (desconto em valor ou percentual), ou null.
    /// </summary>
    public class FrmTrocaPontoBeneficio : XtraForm
    {
        private readonly int _codPessoa, _idCadCartao;
        private readonly ComboBoxEdit cbbTipoTroca = new ComboBoxEdit { Width = 160 };
        private readonly SpinEdit txtValor = new SpinEdit { Width = 100 };
        private readonly LabelControl lblPontos = new LabelControl { Width = 160 };

        public BeneficioTrocaPontos BenTrocaPontosPrevenda { get; private set; }

        public FrmTrocaPontoBeneficio(int codPessoa, int idCadCartao)
        {
            _codPessoa = codPessoa;
            _idCadCartao = idCadCartao;
            Text = "Troca de Pontos";
            Size = new System.Drawing.Size(560, 120);
            StartPosition = FormStartPosition.CenterParent;
            cbbTipoTroca.Properties.Items.AddRange(new object[] { "Desconto Valor", "Desconto Percentual" });
            cbbTipoTroca.SelectedIndex = 0;
            var btnConfirmar = new SimpleButton { Text = "Confirmar" };
            btnConfirmar.Click += (s, e) => Confirmar();
            var linha = new FlowLayoutPanel { Dock = DockStyle.Fill };
            linha.Controls.AddRange(new Control[] { lblPontos, cbbTipoTroca, txtValor, btnConfirmar });
            Controls.Add(linha);
            Load += (s, e) => lblPontos.Text = "Pontos: " + (CartoesBeneficio.Buscar((float)_idCadCartao)?.PontosAcum ?? 0);
        }

        private void Confirmar()
        {
            if (txtValor.Value <= 0) return;
            BenTrocaPontosPrevenda = new BeneficioTrocaPontos
            {
                CodEmpresa = Geral.Loja,
                CodPessoa = _codPessoa,
                IdCadCartao = _idCadCartao,
                TipoTroca = cbbTipoTroca.Text,
                Valor = txtValor.Value
            };
            DialogResult = DialogResult.OK;
        }
    }
}
