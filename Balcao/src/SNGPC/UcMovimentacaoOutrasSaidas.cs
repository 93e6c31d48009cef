using BraviMex.Dao;
using BraviMex.Models;
using BraviMex.Models.Enuns;
using DevExpress.XtraEditors;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;

namespace Balcao.SNGPC
{
    /// <summary>
    /// Other exits of controlled products (losses, returns) in the SNGPC book: the exit in
    /// SNGPC..OutrasSaidas with its reason, and its lines as type 3 movements, whose lots and
    /// quantities are edited against the lot stock and saved.
    /// </summary>
    public class UcMovimentacaoOutrasSaidas : UcMovimentacaoSngpc<UcMovimentacaoOutrasSaidas>
    {
        private OutrasSaidasModel _saida;
        private List<MovimentacoesModel> _itens = new List<MovimentacoesModel>();

        private LabelControl lblNumero = new LabelControl(), lblData = new LabelControl(), lblTipo = new LabelControl();
        private TextEdit txtNumero = new TextEdit();
        private DateEdit dtData = new DateEdit();
        private LookUpEdit loeTipo = new LookUpEdit();

        public UcMovimentacaoOutrasSaidas()
        {
            Cabecalho(lblTipo, nameof(lblTipo), loeTipo, nameof(loeTipo), "MOTIVO DA SAÍDA", 292, 300);
            Cabecalho(lblData, nameof(lblData), dtData, nameof(dtData), "DATA", 160, 120);
            Cabecalho(lblNumero, nameof(lblNumero), txtNumero, nameof(txtNumero), "NÚMERO DA NOTA", 8, 140);
            Colunas(("CodProduto", "Código", false), ("Descricao", "Produto", false), ("Lote", "Lote", true),
                ("Quantidade", "Quantidade", true), ("NumRegistroMs", "Registro MS", true), ("Obs", "Observação", true));
            loeTipo.Properties.DisplayMember = "Descricao";
            loeTipo.Properties.ValueMember = "CodEnum";
            loeTipo.Properties.DataSource = EvveTia.Classes.Geral.Enumeradores.Buscar(4);
        }

        public void CarregarOutrasSaidaPorFora(int idOutrasSaida)
        {
            _saida = OutrasSaidasDao.BuscarOutrasSaida(Geral.Loja, idOutrasSaida);
            if (_saida.Id <= 0)
            {
                Mbox.Show("SAÍDA NÃO ENCONTRADA", MboxImg.Aviso, MboxTamanho.Pequeno);
                return;
            }
            txtNumero.Text = _saida.NumeroNot.ToString();
            dtData.DateTime = _saida.DataSaida;
            loeTipo.EditValue = _saida.Tipo.ToString();
            _itens = new MovimentacoesDao().Buscar(Geral.Loja, (int)TipoMov.Inventario, _saida.Id);
            dgcItens.DataSource = _itens;
            dgvItens.BestFitColumns();
        }

        /// <summary>
        /// Every line is checked against its lot's stock before anything is written; then the
        /// exit and its lines are saved, and a line dated in a period already sent stops the save.
        /// </summary>
        protected override void Salvar()
        {
            if (_saida == null) return;
            ProdutoDao prodDao = new ProdutoDao();
            if (!CadaLinha(_itens, (MovimentacoesModel item, out string mensagem) => prodDao.ValidaVenda(Geral.Loja, item.CodProduto, item.Lote, item.Quantidade, item.Id, out mensagem, item.NumRegistroMs)))
                return;
            NotaModel nota = new NotaModel { Id = _saida.Id, Numero = Convert.ToInt64(txtNumero.Text), Data = dtData.DateTime, TipoOper = Convert.ToInt32(loeTipo.EditValue) };
            OutrasSaidasDao.Gravar(Geral.Loja, nota);
            if (!GravarMovimentos(_itens))
                return;
            Mbox.Show("SAÍDA GRAVADA. CONTROLE: " + nota.Id, MboxImg.Informacao, MboxTamanho.Pequeno);
            CarregarOutrasSaidaPorFora(nota.Id);
        }
    }
}
