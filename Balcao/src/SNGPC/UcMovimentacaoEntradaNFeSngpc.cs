using BraviMex.Dao;
using BraviMex.Models;
using BraviMex.Models.Enuns;
using DevExpress.XtraEditors;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Balcao.SNGPC
{
    /// <summary>
    /// Entry invoice of controlled products in the SNGPC book (SNGPC..Notas and its type 1
    /// movements): a note is loaded by its control number or read by its access key, its lots,
    /// quantities and registrations are edited in the grid and saved.
    /// </summary>
    public class UcMovimentacaoEntradaNFeSngpc : UcMovimentacaoSngpc<UcMovimentacaoEntradaNFeSngpc>
    {
        private NotaModel _nota;
        private List<InfoMovimentacoesModel> _itens = new List<InfoMovimentacoesModel>();

        private LabelControl lblChave = new LabelControl(), lblNota = new LabelControl();
        private TextEdit txtChave = new TextEdit(), txtNota = new TextEdit();

        public UcMovimentacaoEntradaNFeSngpc()
        {
            txtChave.Properties.MaxLength = 44;
            txtChave.KeyPress += new KeyPressEventHandler(txtChave_KeyPress);
            txtNota.Properties.ReadOnly = true;
            Cabecalho(lblNota, nameof(lblNota), txtNota, nameof(txtNota), "NOTA - FORNECEDOR - EMISSÃO", 380, 500);
            Cabecalho(lblChave, nameof(lblChave), txtChave, nameof(txtChave), "CHAVE DA NOTA", 8, 360);
            Colunas(("CodProduto", "Código", false), ("NomeProduto", "Produto", false), ("Lote", "Lote", true),
                ("Quantidade", "Quantidade", true), ("NumRegistroMs", "Registro MS", true), ("DataMov", "Data", false));
        }

        /// <summary>Loads the note saved under this control number, whether or not it has a key.</summary>
        public void CarregarNotaPorFora(int idNota)
        {
            Carregar(NotasDao.BuscarInfoNota(Geral.Loja, idNota.ToString(), TipoConsultaEntrada.PorIdNotaExterno));
        }

        private void Carregar(Tuple<NotaModel, List<InfoMovimentacoesModel>> nota)
        {
            if (nota == null)
            {
                Mbox.Show("NOTA NÃO ENCONTRADA", MboxImg.Aviso, MboxTamanho.Pequeno);
                return;
            }
            _nota = nota.Item1;
            _itens = nota.Item2;
            txtChave.Text = _nota.Chave;
            txtNota.Text = $"{_nota.Numero} - {_nota.NomeForn} - {_nota.Data:dd/MM/yyyy}";
            dgcItens.DataSource = _itens;
            dgvItens.BestFitColumns();
        }

        private void txtChave_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                Carregar(NotasDao.BuscarInfoNota(Geral.Loja, txtChave.Text, TipoConsultaEntrada.PorChaveNota));
        }

        /// <summary>
        /// Saves the note, then each line as an entry movement of the note; a line dated in a
        /// period already sent is refused by the movement and stops the save.
        /// </summary>
        protected override void Salvar()
        {
            if (_nota == null) return;
            bool novaNota = _nota.Id <= 0;
            NotasDao.Gravar(Geral.Loja, _nota);
            if (!GravarMovimentos(_itens.Select(item => new MovimentacoesModel
            {
                Id = item.Id,
                Tipo = (int)TipoMov.Entrada,
                Data = DateTime.ParseExact(item.DataMov, "dd/MM/yyyy", CultureInfo.InvariantCulture),
                NumDocumento = _nota.Id.ToString(),
                CodProduto = item.CodProduto,
                Lote = item.Lote ?? "",
                Quantidade = Convert.ToInt32(item.Quantidade),
                Aconfirmar = (byte)item.Aconfirmar,
                NumRegistroMs = item.NumRegistroMs
            })))
                return;
            if (novaNota)
                new MovimentacoesDao().VerificaAconfirmarNota(Geral.Loja, _nota);
            Mbox.Show("NOTA GRAVADA. CONTROLE: " + _nota.Id, MboxImg.Informacao, MboxTamanho.Pequeno);
            CarregarNotaPorFora(_nota.Id);
        }
    }
}
