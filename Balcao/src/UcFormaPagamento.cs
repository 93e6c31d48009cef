/*
 * Splits the net total of a pre-sale across payment forms. Adicionar looks up the chosen form,
 * adds an entry with the typed amount to _fechaAtual, rebinds the grid and recalculates what is
 * left to pay. Confirmar accepts only when the entries add up exactly to _valorLiquido, then sets
 * OK and detaches the control. _valorLiquido and the two agreement flags are public fields that
 * this class reads but never sets. This class never clears _fechaAtual.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NFCe.Classes.Cupom;
using SelroVia._ClassesUtil;
using Balcao.ApiWsPbmBalcao;

namespace Balcao
{
    /// <summary>
    /// Formas de pagamento da pré-venda (F9): cada forma com seu valor até fechar o total líquido;
    /// Confirmar fecha o diálogo com OK e a pré-venda grava a venda.
    /// </summary>
    public class UcFormaPagamento : XtraUserControl
    {
        public static UcFormaPagamento _instancia;
        public List<DadosFechamento> _fechaAtual = new List<DadosFechamento>();
        public decimal _valorLiquido;
        public bool _conveniado;
        public bool _conveniadoBloqueado;
        public FrmPreVenda FrmPrevenda;
        public GridControl dgcFechamento = new GridControl();
        public LabelControl lblTotalFecha = new LabelControl();
        public LabelControl lblVRest = new LabelControl();
        public SpinEdit txtValorFormaPagamento = new SpinEdit();
        public LookUpEdit cbbFormaPagamento = new LookUpEdit();
        private readonly GridView dgvFechamento = new GridView();
        private readonly SimpleButton btnAdicionar = new SimpleButton { Text = "Adicionar" };
        private readonly SimpleButton btnConfirmar = new SimpleButton { Text = "Confirmar" };

        public static UcFormaPagamento Instancia
        {
            get
            {
                if (_instancia != null)
                    return _instancia;

                _instancia = new UcFormaPagamento();
                return _instancia;
            }
        }

        public UcFormaPagamento()
        {
            dgcFechamento.MainView = dgvFechamento;
            dgcFechamento.Dock = DockStyle.Fill;
            var topo = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 70 };
            topo.Controls.AddRange(new Control[] { cbbFormaPagamento, txtValorFormaPagamento, btnAdicionar, new LabelControl { Text = "Total:" }, lblTotalFecha, new LabelControl { Text = "Restante:" }, lblVRest, btnConfirmar });
            Controls.Add(dgcFechamento);
            Controls.Add(topo);

            cbbFormaPagamento.Properties.ValueMember = "Codigo";
            cbbFormaPagamento.Properties.DisplayMember = "Descricao";
            // btnAdicionar_Click casts this source back to List<FormaPagto>, so it must stay a
            // list of that type.
            cbbFormaPagamento.Properties.DataSource = FormaPagto.Lista();
            btnAdicionar.Click += btnAdicionar_Click;
            btnConfirmar.Click += btnConfirmar_Click;
        }

        /// <summary>Mostra o que falta pagar e sugere esse valor para a próxima forma.</summary>
        public void CalculaVrFecha()
        {
            // With a total of 100 and entries of 30 and 50, 20 is shown and prefilled. Paying more
            // than the total gives a negative remainder.
            decimal restante = _valorLiquido - _fechaAtual.Sum(f => f.Valor);
            lblVRest.Text = restante.ToString("N2");
            txtValorFormaPagamento.Value = restante;
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // The selected Codigo is matched with Equals. With nothing selected, no form matches
            // and the click does nothing.
            var forma = ((List<FormaPagto>)cbbFormaPagamento.Properties.DataSource).FirstOrDefault(f => Equals(f.Codigo, cbbFormaPagamento.EditValue));
            if (forma == null || txtValorFormaPagamento.Value <= 0) return;
            // A member whose agreement is blocked cannot pay by agreement.
            if (forma.Descricao.ToUpper().Contains("CONVENIO") && (!_conveniado || !_conveniadoBloqueado))
            {
                Mbox.Show("CLIENTE NÃO PODE COMPRAR NO CONVÊNIO.", MboxImg.Atencao);
                return;
            }
            _fechaAtual.Add(new DadosFechamento { CodFormaPagto = forma.Codigo, Descricao = forma.Descricao, Valor = txtValorFormaPagamento.Value });
            // Setting the source to null first makes the grid reload, because the same list
            // instance is assigned again.
            dgcFechamento.DataSource = null;
            dgcFechamento.DataSource = _fechaAtual;
            CalculaVrFecha();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // The sum must match exactly. For a total of 100, entries of 60 and 40 pass, while 60
            // and 30 show the warning and leave the dialog open.
            if (_fechaAtual.Sum(f => f.Valor) != _valorLiquido)
            {
                Mbox.Show("O TOTAL DAS FORMAS DE PAGAMENTO DIFERE DO VALOR DA VENDA.", MboxImg.Atencao);
                return;
            }
            Form dialogo = FindForm();
            if (dialogo == null) return;
            dialogo.DialogResult = DialogResult.OK;
            // Detaching keeps the dialog's disposal from disposing the shared instance.
            dialogo.Controls.Remove(this);
        }

        public void Fechar()
        {
            // Clearing _instancia also drops the entries, because the next instance starts with an
            // empty list.
            _instancia = null;
            Dispose(true);
        }
    }
}
