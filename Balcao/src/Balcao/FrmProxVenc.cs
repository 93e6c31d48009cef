/*
 * Keeps the store's list of products close to expiry and disposes of them. The Load handler
 * fetches the list and a markdown pricing record. Moving through the grid copies the current row
 * into the entry fields, New or a row double-click opens those fields, and the product lookup sets
 * _produto before Gravar saves the record. Checked rows can be deleted, priced and pushed into the
 * pre-sale form, put on an outgoing note with a stock write-off, or transferred to another
 * company. After each of these the list is reloaded through ProdProxVencimento.Buscar. _solAtu,
 * _produto and _edicao are shared by the entry handlers, and the order of events between them
 * decides what gets saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.Gestao;
using EvveTia.Classes.Geral;
using static EvveTia.Classes.Produtos.HistoricoProduto;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Produtos;
using SelroVia._ClassesUtil;
using EvveTia.Forms;
using EvveTia.Classes.AcessoDados;
using DevExpress.XtraEditors.Controls;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;
using Gerenciador = EvveTia.Classes.AcessoDados.Gerenciador;

namespace Balcao.Balcao
{
    public class FrmProxVenc : DevExpress.XtraEditors.XtraForm
    {
        #region Fields
        /// <summary>
        /// Product picked by the lookup in txtProduto_KeyPress. New and a row double-click set it
        /// back to null, so every save needs a fresh lookup.
        /// </summary>
        private Produto _produto;
        /// <summary>
        /// The list bound to gridConsulta. Each reload replaces it, and Gravar replaces or appends
        /// single entries in it.
        /// </summary>
        private List<ProdProxVencimento> _solicitacoes = new List<ProdProxVencimento>();
        /// <summary>
        /// The record the entry fields work on. It comes from the current grid row or from New, and
        /// Gravar may swap it for the instance it saved.
        /// </summary>
        private ProdProxVencimento _solAtu = new ProdProxVencimento();
        /// <summary>
        /// Pricing record -1 from Load. Its PrecoReferencia and MargemLucro decide the price of
        /// each item sent to the pre-sale.
        /// </summary>
        private ProdPrecificacao _precVencidos = new ProdPrecificacao();
        private Janus.Windows.GridEX.GridEX gridConsulta;
        private DateTimePicker dtData;
        private DevComponents.DotNetBar.Bar barMenu;
        private DevComponents.DotNetBar.ButtonItem tolNovo;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ButtonItem tolExcluir;
        private DevComponents.DotNetBar.ButtonItem tolNFE;
        private DevComponents.DotNetBar.ButtonItem tolPrevenda;
        private DevComponents.DotNetBar.ButtonItem btnSair;
        private DevComponents.DotNetBar.ButtonItem btnTransf;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit TxtQuantidade;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit DtpDataVencimento;
        private DevExpress.XtraEditors.SimpleButton BtnAddProdutoVencido;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private BindingSource bindingSourceProduto;
        private DevExpress.XtraEditors.ButtonEdit txtProduto;
        /// <summary>
        /// True only between a row double-click and the next save or failed save. It sends the Add
        /// button down the confirmation path instead of saving at once.
        /// </summary>
        private bool _edicao = false;
        private IContainer components = null;

        #endregion Fields

        #region Constructors
        public FrmProxVenc()
        {
            // InitializeComponent has to run first, because it creates every control and wires all
            // handlers, including Load.
            InitializeComponent();
            Icon = global::Balcao.Properties.Resources.Beltavik_BALCAO_Azul;
        }
        #endregion Constructors

        #region methods

        #region Eventos
        /// <summary>
        /// Carregar produtos próximos ao vencimento.
        /// </summary>
        private void FrmSolCompra_Load(object sender, EventArgs e)
        {
            // The expiry date starts at the current moment, and Gravar stores whatever this field
            // holds as DataVencimento.
            DtpDataVencimento.DateTime = DateTime.Now;
            // The same call, with the store code and false, serves every reload on this screen.
            _solicitacoes = ProdProxVencimento.Buscar(Geral.Loja,false);
            gridConsulta.DataSource = _solicitacoes;

            // Every markdown computed in tolPrevenda_Click uses this single pricing record, code
            // -1. It is loaded once when the form opens.
            _precVencidos =  ProdPrecificacao.Buscar(-1);
        }

        private void Descarregar()
        {
            // Nothing is loaded when no row is current. AbiDesControles(true) locks the fields so
            // the row is only displayed.
            if (_solAtu == null) return;

            AbiDesControles(true);

            txtProduto.Text = _solAtu.DescricaoProduto;
            TxtQuantidade.EditValue = _solAtu.Quantidade;
        }

        /// <summary>
        /// Runs on any change of current cell, including a move to another row. The cast holds
        /// because the grid is bound to a list of ProdProxVencimento.
        /// </summary>
        private void gridConsulta_CurrentCellChanged(object sender, EventArgs e)
        {
            // With no current row, _solAtu keeps whichever record it held before.
            if (gridConsulta.CurrentRow == null) return;
            _solAtu = (ProdProxVencimento)gridConsulta.CurrentRow.DataRow;
            // Descarregar fills only product and quantity. The date field keeps its value, and it
            // locks the fields, so moving rows ends any entry under way.
            Descarregar();
        }

        #region Eventos

        /// <summary>
        /// Clicar no botão Novo.
        /// </summary>
        private void tolNovo_Click(object sender, EventArgs e)
        {
            // Every action on this screen checks a permission first.
            if (!ConfigPermissao.Validar("FRMPROXVENC", "ADDPROD")) return;
                // A new record starts with quantity 0, so it has to be changed before
                // BtnAddProdutoVencido_Click accepts it.
                TxtQuantidade.EditValue = 0;
                // A new instance is not in _solicitacoes, so Gravar's IndexOf returns -1 and the
                // saved record is appended to the list.
                _solAtu = new ProdProxVencimento();
                _edicao = false;
                _produto = null;

                AbiDesControles(false);
                txtProduto.Text = string.Empty;
                txtProduto.Focus();
        }
        
        /// <summary>
        /// Clicar no botão Excluir.
        /// </summary>
        private void tolExcluir_Click(object sender, EventArgs e)
        {
            string usuario;
            // The out parameter gives the user name written to the log.
            if (!ConfigPermissao.Validar("FRMPROXVENC", "EXCLUIR", out usuario)) return;

            StringBuilder log = new StringBuilder();
            // Only checked rows are acted on, not the highlighted one. With none checked, nothing
            // is deleted, but the log entry is still written with an empty code list.
            Janus.Windows.GridEX.GridEXRow[] rows = gridConsulta.GetCheckedRows();

            foreach (Janus.Windows.GridEX.GridEXRow item in rows)
            {
                var objetoManipular = (ProdProxVencimento)item.DataRow;

                // The product codes are joined with ';' into a single log entry, which is written
                // once after all deletions.
                log.Append(objetoManipular.CodProduto + ";");
                ProdProxVencimento.Deletar(objetoManipular);
            }

            // For codes 12 and 34 the log text ends in "Codigos.: 12;34;", with a trailing
            // separator.
            LogSistema.GravaLog("EXCLUIR", usuario, "FRMPROXVENC", " Excluiu itens Prox.Vencimento Codigos.: " + log, Convert.ToSingle(0));
            // The grid is cleared before it is rebound so that it picks up the freshly loaded
            // list. A plain List gives the grid no change notification.
            gridConsulta.DataSource = null;
            _solicitacoes = ProdProxVencimento.Buscar(Geral.Loja,false);
            gridConsulta.DataSource = _solicitacoes;
        }

        /// <summary>
        /// Baixar produto e incluir em uma prevenda
        /// </summary>
        private void tolPrevenda_Click(object sender, EventArgs e)
        {
            string usuario;
            if (!ConfigPermissao.Validar("FRMPROXVENC", "EMITIRNOTAOUPREVENDA", out usuario)) return;

            // The log is written before any row is processed, so it appears even when no rows are
            // checked.
            LogSistema.GravaLog("EMITIRNOTAOUPREVENDA", usuario, "FRMPROXVENC", " Gerou Prevenda de Itens Vencidos ", Convert.ToSingle(0));

            // FrmPrincipal is opened or brought up before it is read from Geral.TelasAbertas,
            // because the cast below requires that it is already registered there.
            var itemPrevenda = Geral.AbrirForm("Balcao.FrmPreVenda");
            // The form from AbrirForm, when one comes back, is placed under the same MDI parent as
            // this screen.
            if (itemPrevenda != null)
            {
                itemPrevenda.MdiParent = MdiParent;
                itemPrevenda.Show();
            }

            ((FrmPreVenda)Geral.TelasAbertas["Balcao.FrmPreVenda"]).DetalharCliAtu();

            // One item is gathered per checked row. The whole list goes to the pre-sale form in a
            // single call after the loop.
            List<global::Balcao.WSPBM.ProdAutorizacao> itens = new List<WSPBM.ProdAutorizacao>();

            Janus.Windows.GridEX.GridEXRow[] rows = gridConsulta.GetCheckedRows();

            foreach (Janus.Windows.GridEX.GridEXRow item in rows)
            {
                global::Balcao.WSPBM.ProdAutorizacao valores = new global::Balcao.WSPBM.ProdAutorizacao();
                var objetoManipular = (ProdProxVencimento)item.DataRow;

                // Prices and product data are read fresh for each row, by store and by the code
                // converted to Int64.
                ProdutoGeral prod = ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(objetoManipular.CodProduto));

                valores.Codigo = prod.BProduto.CodProduto.ToString();
                valores.Controlado = (prod.BProduto.MedControlado == "S");
                valores.Descricao = prod.DescricaoProduto;
                // The price is rounded to two decimals by formatting it and parsing it back as a
                // double.
                valores.PrecoFP = Convert.ToDouble(prod.PrecoFP.ToString("0.00"));
                valores.QuantEmb = prod.QuantEmbFP;
                valores.UN = prod.UNFP;
                // The quantity comes from the editable QuantAtual cell. gridConsulta_UpdatingCell
                // keeps that cell above zero and not above the row's current QuantAtual.
                valores.Quantidade = Convert.ToInt32(item.Cells["QuantAtual"].Value);
                // ValorBase is the maximum price before any markdown, rounded the same way.
                valores.ValorBase = Convert.ToDouble(prod.BProdPreco.PrecoMaximo.ToString("F"));

                // temp first holds the reference price and then, after the margin step, the final
                // unit price.
                float temp = prod.BProdPreco.PrecoVenda;

                // The switch starts from PrecoVenda, so any PrecoReferencia not listed here prices
                // the item from the sale price.
                switch (_precVencidos.PrecoReferencia)
                {
                    case "PrecoMaximo":
                        temp = prod.BProdPreco.PrecoMaximo;
                        break;
                    case "PrecoCusto":
                        temp = prod.BProdPreco.PrecoCusto;
                        break;
                    case "PrecoFabrica":
                        temp = prod.BProdPreco.PrecoFabrica;
                        break;
                }

                if (_precVencidos.MargemLucro > 0)
                {
                    // The markdown is applied to the reference price. With "PrecoMaximo" it is
                    // subtracted, with any other reference it is added as a margin. For example,
                    // PrecoMaximo 20.00 with MargemLucro 30 gives 20 - 6 = 14.00, while PrecoCusto
                    // 10.00 with MargemLucro 30 gives 13.00. When MargemLucro is zero or negative,
                    // temp stays at the reference price.
                    temp = temp + (temp * (_precVencidos.MargemLucro / 100) * (_precVencidos.PrecoReferencia == "PrecoMaximo" ? -1 : 1));
                }

                // A product with no PrecoMaximo falls back to the marked-down price as its base.
                // This makes ValorSubs and Desconto zero, and it keeps the division in Desconto
                // away from a zero ValorBase.
                if (valores.ValorBase == 0)
                    valores.ValorBase = Convert.ToDouble(temp.ToString("F"));

                // The amounts are derived in order, and each is rounded to two decimals through
                // ToString("F"). Continuing the example, ValorBase 20.00 and temp 14.00 give
                // ValorSubs 6.00, Desconto ((14/20*100)-100)*-1 = 30.00 and ValorLiq 14.00. A
                // quantity of 3 then gives a Total of 42.00.
                valores.ValorSubs = Convert.ToDouble((valores.ValorBase - temp).ToString("F"));
                valores.Desconto = Convert.ToDouble(((((temp / valores.ValorBase) * 100) - 100) * -1).ToString("F"));
                valores.ValorLiq = Convert.ToDouble((valores.ValorBase - valores.ValorSubs).ToString("F"));
                valores.Total = Convert.ToDouble((valores.Quantidade * valores.ValorLiq).ToString("F"));

                // -1 is the same code that was used to load _precVencidos in the Load handler.
                valores.CodPrecificacao = -1;


                // The item joins the list before the row's remaining quantity is saved below.
                itens.Add(valores);

                // The remaining quantity is recomputed from QuantAtualOrg, the quantity as first
                // recorded. It is not reduced from the current QuantAtual, so the row ends as the
                // original quantity minus what the grid cell holds now.
                objetoManipular.QuantAtual = (objetoManipular.QuantAtualOrg - Convert.ToInt32(valores.Quantidade));

                // Each row is saved inside the loop. If a later row throws, the earlier rows stay
                // saved and AdicionarItensPV is not reached.
                ProdProxVencimento.AlterarQuant(objetoManipular);
            }

            ((FrmPreVenda)Geral.TelasAbertas["Balcao.FrmPreVenda"]).AdicionarItensPV(itens);
            // The reload shows the remaining quantities that AlterarQuant just saved.
            gridConsulta.DataSource = null;
            _solicitacoes = ProdProxVencimento.Buscar(Geral.Loja,false);
            gridConsulta.DataSource = _solicitacoes;
        }

        private void tolNFE_Click(object sender, EventArgs e)
        {
            // codNatOper 6 is passed through unchanged to frmNFe.SetarItensNota.
            GerarNfe(6);
            // The reload runs even when GerarNfe returned early because permission was refused.
            gridConsulta.DataSource = null;
            _solicitacoes = ProdProxVencimento.Buscar(Geral.Loja, false);
            gridConsulta.DataSource = _solicitacoes;
        }

        /// <summary>
        /// Builds one note item per checked row, zeroes the row, lowers the store stock and records
        /// a movement, then hands all the items to the note form.
        /// </summary>
        private void GerarNfe(int codNatOper)
        {
            string usuario;
            // A refused permission returns before anything is logged, changed or built.
            if (!ConfigPermissao.Validar("FRMPROXVENC", "EMITIRNOTAOUPREVENDA", out usuario))
                return;

            LogSistema.GravaLog("EMITIRNOTAOUPREVENDA", usuario, "FRMPROXVENC", " Gerou Dados para Nota ", Convert.ToSingle(0));

            List<NFSaidaItens> itensNota = new List<NFSaidaItens>();

            // The company tax record is taken for NumeroLoja, while the stock and movement writes
            // below use Geral.Loja.
            EmpresaNf empresa = EmpresaNf.GetFindEmpresa(EvveTia.Classes.Geral.Geral.NumeroLoja);

            Janus.Windows.GridEX.GridEXRow[] rows = gridConsulta.GetCheckedRows();

            // The store's full product list is loaded once, and each row is matched against it in
            // memory.
            List<ProdutoGeral> produtosLoja = ProdutoGeral.ListarComplta(EvveTia.Classes.Geral.Geral.NumeroLoja);

            // seq numbers the note items from 1 in the order the rows were checked. The same value
            // fills both SeqItem and IdItem.
            int seq = 0;
            // The NCM table is loaded once and checked for each item.
            var NCM = ProdNCM.Buscar();
            foreach (Janus.Windows.GridEX.GridEXRow item in rows)
            {
                ProdProxVencimento prdTrans = (ProdProxVencimento)item.DataRow;
                ProdutoGeral produtoSaida = produtosLoja.FirstOrDefault(o => o.BProduto.CodProduto == prdTrans.CodProduto);

                // The item total is quantity times cost price, rounded to two decimals. For
                // example, 4 × 2.375 = 9.50.
                float total = (prdTrans.QuantAtual * produtoSaida.BProdPreco.PrecoCusto).RoundFloat(2);
                // The rate and both ICMS amounts stay zero. Only the CST below varies.
                float vlIcms = 0; float vlBcIcms = 0;
                float aliquotaIcms = 0.0f;
     
                // The ICMS CST depends on the company's tax regime: regime 1 uses "102", and every
                // other regime uses "40". The ICMS rate, base and value all stay zero.
                string cstIcms = empresa.RegimeTrib == 1 ? "102" : "40";

                seq += 1;
                // CFOP "5927" and PIS/COFINS CST "07" are fixed for every item. Quantity is the
                // bound object's QuantAtual, while the pre-sale and the transfer read the grid
                // cell instead, and the unit value is the cost price.
                NFSaidaItens notaItem = new NFSaidaItens
                {
                    SeqItem = seq,
                    IdItem = seq,
                    AliquotaIcms = aliquotaIcms,
                    AliquotaIcmsSubstTrib = 0.0f,
                    CFOP = "5927",
                    ChaveNFE = string.Empty,
                    CodEmpresa = 0,
                    CodProduto = prdTrans.CodProduto,
                    CodBarra = produtoSaida.BProduto.CodBarra,
                    CodNCM = produtoSaida.BProduto.CodNCM,
                    CEST = produtoSaida.BProduto.CodCEST,
                    CofinsAliquota = 0.0f,
                    CofinsBaseCalculo = 0.0f,
                    CofinsCST = "07",
                    CofinsValor = 0.0f,
                    CST = cstIcms,
                    DescricaoProduto = produtoSaida.DescricaoProduto,
                    DescrProdFornec = produtoSaida.DescricaoProduto,
                    IpiAliquota = 0.0f,
                    IpiBaseCalculo = 0.0f,
                    IpiCST = "0",
                    IpiValor = 0.0f,
                    NumLanc = 0,
                    NumNF = "0",
                    PercRedBCIcms = 0f,
                    PisAliquota = 0.0f,
                    PisBaseCalculo = 0.0f,
                    PisCST = "07",
                    PisValor = 0.0f,
                    Quantidade = Convert.ToSingle(prdTrans.QuantAtual),
                    TotalItem = total,
                    ValorProd = total,
                    ValorBCIcms = vlBcIcms,
                    ValorBCSubstTrib = 0.0f,
                    ValorDesconto = 0.0f,
                    ValorIcms = vlIcms,
                    ValorIcmsSubstTrib = 0.0f,
                    ValorOutro = 0.0f,
                    ValorUnitario = produtoSaida.BProdPreco.PrecoCusto,
                    PrecoMaximo = produtoSaida.BProdPreco.PrecoMaximo,
                    MedControlado = produtoSaida.BProduto.MedControlado
                };

                // A barcode that fails the EAN check is cleared rather than sent. Trim and ToInt64
                // drop spaces and leading zeros before the check.
                if (!Extension.ValidadeCodeEan(notaItem.CodBarra.Trim().ToInt64().ToString()))
                {
                    notaItem.CodBarra = string.Empty;
                }
                // An NCM that is missing from the registered NCM table is replaced with a fixed
                // code, so the note item always carries one from that table.
                if(NCM.FindIndex(l => l.CodNCM == notaItem.CodNCM) == -1)
                {
                    notaItem.CodNCM = "30049019";
                }
                // An empty CEST is filled with a fixed code for the same reason.
                if (string.IsNullOrEmpty(notaItem.CEST))
                {
                    notaItem.CEST = "1300100";
                }

                // The item is kept before the row is zeroed and the stock is changed.
                itensNota.Add(notaItem);
                // The row is set to zero once it is on the note, so the same stock cannot be
                // picked again for a pre-sale or a transfer.
                prdTrans.QuantAtual = 0;
                ProdProxVencimento.AlterarQuant(prdTrans);

                // Each item gets one movement of type "VENCIMENTO", stamped with the time from
                // Gerenciador.GetDataHoraSQL.
                MovimentacoesProd movimentacao = new MovimentacoesProd();
                movimentacao.CodEmpresa = Geral.Loja;
                movimentacao.CodProduto = prdTrans.CodProduto;
                movimentacao.DataHora = Gerenciador.GetDataHoraSQL();
                movimentacao.Tipo = "VENCIMENTO";
                movimentacao.UsrMov = usuario;
                // The order matters here. ValorAntigo is read before the stock change and
                // NovoValor after it, so the movement record holds the stock on both sides of the
                // write-off.
                movimentacao.ValorAntigo = ProdEstoque.Buscar(movimentacao.CodProduto, Geral.Loja, Geral.AcessoADM).Quantidade;
                movimentacao.Obs = "";

                // The stock is lowered by the quantity carried on the note item above.
                ProdEstoque.AlterarQuant(prdTrans.CodProduto, Geral.Loja, Convert.ToInt32(notaItem.Quantidade) * -1, "");

                // With a stock of 10 and a note quantity of 4, ValorAntigo is 10, the change is -4
                // and NovoValor reads 6.
                movimentacao.NovoValor = ProdEstoque.Buscar(movimentacao.CodProduto, Geral.Loja, Geral.AcessoADM).Quantidade;
                MovimentacoesProd.Gravar(movimentacao);
            }


            // frmNFe._instancia is checked so that an open note form is reused and brought to the
            // front instead of being shown again. Both branches hand over the same items.
            if (Notas.frmNFe._instancia == null)
            {
                Notas.frmNFe.Instancia.MdiParent = this.MdiParent;
                Notas.frmNFe.Instancia.Show();
                Notas.frmNFe.Instancia.SetarItensNota(codNatOper, itensNota);
            }
            else
            {
                Notas.frmNFe.Instancia.BringToFront();
                Notas.frmNFe.Instancia.SetarItensNota(codNatOper, itensNota);
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            // Closes the screen without saving anything from the entry fields.
            Close();
        }

        /// <summary>
        /// Runs for any edited cell, because no column is checked. The limit is the row's
        /// QuantAtual before the edit: with 5 there, typing 7 shows the message and restores 5,
        /// while 3 is accepted.
        /// </summary>
        private void gridConsulta_UpdatingCell(object sender, Janus.Windows.GridEX.UpdatingCellEventArgs e)
        {
            try
            {
                // Zero or negative quantities are reverted. Any value that cannot be converted
                // throws, and the empty catch leaves the edit as it was.
                if (Convert.ToSingle(e.Value) <= 0)
                {
                    e.Value = e.InitialValue;
                    e.Cancel = true;
                }

                // The edit can lower the quantity but never raise it above the row's QuantAtual.
                if (((ProdProxVencimento)gridConsulta.CurrentRow.DataRow).QuantAtual < Convert.ToInt32(e.Value))
                {
                    Mbox.Show("Valor Inválido!", MboxBtn.Ok, MboxImg.Erro);
                    e.Value = e.InitialValue;
                    e.Cancel = true;
                }
            }
            catch { }

        }

        private void btnTransf_Click(object sender, EventArgs e)
        {
            // This stays 0 unless a company is picked, and 0 makes the handler return before
            // anything else happens.
            int idTransferenciaPadrao = 0;

            // The lookup lists the companies by RazaoSocial, and only the first returned entry is
            // used.
            var frmTransferenciaPadrao = new EvveTia.Forms.FrmConsulta<EmpresaNf> { DataSource = EmpresaNf.Buscar(), SourceMember = "RazaoSocial" };
            frmTransferenciaPadrao.ShowDialog();

            // Retorno is null-checked because the lookup dialog can be closed without a choice.
            // Nothing is transferred unless a company code above zero is picked.
            if (frmTransferenciaPadrao.Retorno?.Count > 0)
                idTransferenciaPadrao = frmTransferenciaPadrao.Retorno[0].CodEmpresa;

            if (idTransferenciaPadrao <= 0)
                return;

            // Permission is checked only after a company has been chosen. No user name is taken,
            // so no log is written for a transfer.
            if (ConfigPermissao.Validar("FRMPROXVENC", "EMITIRNOTAOUPREVENDA"))
            {
                Janus.Windows.GridEX.GridEXRow[] rows = gridConsulta.GetCheckedRows();

                foreach (Janus.Windows.GridEX.GridEXRow item in rows)
                {
                    ProdProxVencimento prdTrans = (ProdProxVencimento)item.DataRow;
                    ProdutoGeral prod = ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(prdTrans.CodProduto));

                    Transferencia transf = new Transferencia();
                    transf.CodDestino = idTransferenciaPadrao;
                    transf.CodOrigem = Geral.Loja;
                    transf.CodProduto = prdTrans.CodProduto;
                    // As in the pre-sale, the quantity comes from the grid cell.
                    transf.Quantidade = Convert.ToInt32(item.Cells["QuantAtual"].Value);
                    transf.Pvenda = prod.BProdPreco.PrecoVenda;
                    // Both dates use the local clock, while the note movements use GetDataHoraSQL.
                    transf.Data = DateTime.Now;
                    transf.DataUltMov = DateTime.Now;
                    transf.ProdVenc = 1;

                    Transferencia.Inserir(transf);

                    // As in the pre-sale, the remainder is taken from QuantAtualOrg minus the
                    // quantity being transferred.
                    prdTrans.QuantAtual = (prdTrans.QuantAtualOrg - Convert.ToInt32(transf.Quantidade));

                    // Each row is saved inside the loop, as it is with the pre-sale.
                    ProdProxVencimento.AlterarQuant(prdTrans);
                }

                // Only one message goes to the destination store, however many rows were
                // transferred.
                MensDepart.Gravar(idTransferenciaPadrao, "Existe uma nova transferência para sua empresa, origem loja :" + Geral.Loja, "Balcao.FrmTransferencia");
            }

            // The transfer form is opened even when permission was refused.
            var transferencia = Geral.AbrirForm("Balcao.FrmTransferencia");
            if (transferencia != null)
            {
                transferencia.MdiParent = MdiParent;
                transferencia.Show();
            }

            // The reload runs whether or not permission was granted, but only after a company was
            // chosen.
            gridConsulta.DataSource = null;
            _solicitacoes = ProdProxVencimento.Buscar(Geral.Loja, false);
            gridConsulta.DataSource = _solicitacoes;
        }

        private void BtnAddProdutoVencido_Click(object sender, EventArgs e)
        {
            // An empty value and an empty text are checked separately, and both give the same
            // message.
            if (txtProduto.EditValue == null)
            {
                Mbox.Show("Selecione um produto!", MboxBtn.Ok, MboxImg.Information);
                return;
            }
            if (String.IsNullOrEmpty(txtProduto.Text))
            {
                Mbox.Show("Selecione um produto!", MboxBtn.Ok, MboxImg.Information);
                return;
            }

            if (String.IsNullOrEmpty(TxtQuantidade.EditValue.ToString()))
            {
                Mbox.Show("Quantidade inválida!", MboxBtn.Ok, MboxImg.Information);
                return;
            }

            // A quantity of zero is refused here, which is what makes New's starting value of 0
            // unacceptable.
            if (!(Convert.ToInt32(TxtQuantidade.EditValue) > 0))
            {
                Mbox.Show("Quantidade inválida!", MboxBtn.Ok, MboxImg.Information);
                return;
            }

            // Edit mode reads the grid's current row, which a double-click has just made current.
            if (_edicao)
            {
                // These cells hold the row's values, and the check below compares Quantidade with
                // QuantAtual.
                var _quantidadeAtual = gridConsulta.CurrentRow.Cells["QuantAtual"].Value;
                var _quantidade = gridConsulta.CurrentRow.Cells["Quantidade"].Value;
                var _descricao = gridConsulta.CurrentRow.Cells["DescricaoProduto"].Value;

                // While editing, the user is asked to confirm only when the recorded quantity is
                // over 10 and part of it has already been used. Every other edit is saved at once.
                if ((int)_quantidade > 10 && (int)_quantidade > (int)_quantidadeAtual)
                {
                    var result = Mbox.Show($"O item {_descricao} foi registrado com uma quantidade de {_quantidade}, e alguns já foram vendidos, gostaria de editar este produto?", MboxBtn.YesNo, MboxImg.Question);
                    // For example, Quantidade 12 with QuantAtual 8 asks for confirmation, while 12
                    // with 12, or 8 with 3, saves at once. Answering No leaves edit mode on and
                    // the fields open.
                    if (result == DialogResult.Yes)
                    {
                        try
                        {
                            // Gravar is called inside try so that a failed save re-locks the entry
                            // controls and ends edit mode.
                            Gravar();
                            _edicao = false;
                        }
                        catch
                        {
                            Mbox.Show($"Não foi possivel editar o item {_descricao} tente novamente.", MboxBtn.Ok, MboxImg.Erro);
                            _edicao = false;
                            AbiDesControles(true);
                            return;

                        }
                    }
                    else
                        return;
                }
                else
                {
                    Gravar();
                    _edicao = false;
                }
            }
            else
            {
                // For a new record _edicao is already false, so only the save is needed.
                Gravar();
            }
           
           
        }
        private void Gravar()
        {
            // _produto is set only by the product lookup in txtProduto_KeyPress, so this check
            // forces a lookup before saving.
            if (_produto == null)
            {
                Mbox.Show("Produto inconsistente, selecionar novamente.", MboxBtn.Ok, MboxImg.Information);
                txtProduto.EditValue = null;
                return;
            }
            // Quantidade, QuantAtual and QuantAtualOrg all start equal; an edit moves QuantAtual by
            // the change in Quantidade, so units already used stay used. Later partial uses
            // subtract from QuantAtualOrg.
            _solAtu.CodEmpresa = Geral.Loja;
            _solAtu.DescricaoProduto = _produto.DescricaoProduto;
            _solAtu.CodProduto = _produto.CodProduto;
            // Editing Quantidade 10 with QuantAtual 6 to 12 gives QuantAtual 6 + (12 - 10) = 8,
            // Quantidade 12 and QuantAtualOrg 8. A new record starts at 0, so entering 5 sets all
            // three to 5.
            _solAtu.QuantAtual += Convert.ToInt32(TxtQuantidade.EditValue) - _solAtu.Quantidade;
            _solAtu.Quantidade = Convert.ToInt32(TxtQuantidade.EditValue);
            _solAtu.QuantAtualOrg = _solAtu.QuantAtual;
            _solAtu.DataVencimento = DtpDataVencimento.DateTime;

            // _solAtu is passed by ref because Gravar may replace it. The list then receives the
            // saved instance.
            int indice = _solicitacoes.IndexOf(_solAtu);
            ProdProxVencimento.Gravar(ref _solAtu);
            if (indice >= 0)
                _solicitacoes[indice] = _solAtu;
            else
                _solicitacoes.Add(_solAtu);
            // The grid is cleared before it is rebound, as in the reloads, because the list raises
            // no change events.
            gridConsulta.DataSource = null;
            gridConsulta.DataSource = _solicitacoes;
            // The fields are locked only after a save. The early return on a missing product
            // leaves them open for another try.
            AbiDesControles(true);
        }

        /// <summary>
        /// The toolbar's New button and the entry controls are always in opposite states. Passing
        /// true locks the entry fields, and false opens them for input.
        /// </summary>
        private void AbiDesControles(bool trueFalse)
        {
            tolNovo.Enabled = trueFalse;
            txtProduto.Enabled = !tolNovo.Enabled;
            TxtQuantidade.Enabled = !tolNovo.Enabled;
            DtpDataVencimento.Enabled = !tolNovo.Enabled;
            BtnAddProdutoVencido.Enabled = !tolNovo.Enabled;
        }

        /// <summary>
        /// The row's values are not copied into the fields. _solAtu already holds the row from
        /// CurrentCellChanged, and clearing _produto forces a product lookup before Add can save,
        /// even when only the quantity changes.
        /// </summary>
        private void gridConsulta_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            AbiDesControles(false);
            _edicao = true;
            _produto = null;
        }

        private void txtProduto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r') return;
            // Since empty text is also whitespace, this returns only for empty text.
            // Whitespace-only text goes on to the lookup.
            if (string.IsNullOrEmpty(txtProduto.Text) && string.IsNullOrWhiteSpace(txtProduto.Text)) return;

            // The typed text is tried first as a direct lookup. Only if that fails is the search
            // dialog opened, pre-filled with the text.
            _produto = Produto.RetornaBuscaProduto(txtProduto.EditValue.ToString());
            if (_produto == null)
            {
                // The search dialog opens with the typed text as its description.
                var frm = new frmPesquisaProduto { Origem = 1, _descricaoProduto = txtProduto.EditValue.ToString() };
                frm.ShowDialog();

                // With no choice, or a code of 0, the handler returns with _produto null and the
                // typed text left in the box.
                if (frm.Retorno?.CodProduto > 0)
                {
                    _produto = Produto.RetornaBuscaProduto(frm.Retorno.CodProduto.ToString());
                }
                else
                    return;
              
            }

            // The lookup by the chosen code can still fail, and that case clears the box.
            if (_produto == null)
            {
                Mbox.Show("Produto não encontrado.", MboxBtn.Ok, MboxImg.Information);
                txtProduto.EditValue = null;
                return;
            }
            // After a match, the box shows code, description and barcode. The selected product
            // itself is kept in _produto.
            txtProduto.EditValue = $"{_produto.CodProduto} - {_produto.DescricaoProduto} - {_produto.CodBarra}";
            TxtQuantidade.Focus();

            
        }

        private void txtProduto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // This search opens with no starting text.
            var frm = new frmPesquisaProduto { Origem = 1 };
            frm.ShowDialog();

            if (frm.Retorno?.CodProduto > 0)
            {
                // Only the code goes into the box, and the lookup below then replaces it with the
                // formatted description.
                txtProduto.EditValue = frm.Retorno.CodProduto.ToString();
                // A synthetic Enter press runs the same lookup path as typing a code by hand.
                txtProduto_KeyPress(txtProduto, new KeyPressEventArgs('\r'));
            }

           
        }
        #endregion Eventos
        #endregion
        #endregion methods

        #region Designer
        protected override void Dispose(bool disposing)
        {
            // Disposes of the designer container and its components before the base form disposes
            // of itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a multi-select grid with a filter row, and a toolbar whose buttons use F5, F3,
        /// F6, F7, F11 and F12 as shortcuts. The entry fields and the Add button start disabled,
        /// which matches AbiDesControles(true).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout gridConsulta_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProxVenc));
            Janus.Windows.Common.Layouts.JanusLayoutReference gridConsulta_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.gridConsulta = new Janus.Windows.GridEX.GridEX();
            this.dtData = new System.Windows.Forms.DateTimePicker();
            this.barMenu = new DevComponents.DotNetBar.Bar();
            this.tolNovo = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.tolExcluir = new DevComponents.DotNetBar.ButtonItem();
            this.tolNFE = new DevComponents.DotNetBar.ButtonItem();
            this.tolPrevenda = new DevComponents.DotNetBar.ButtonItem();
            this.btnTransf = new DevComponents.DotNetBar.ButtonItem();
            this.btnSair = new DevComponents.DotNetBar.ButtonItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.DtpDataVencimento = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtnAddProdutoVencido = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSourceProduto = new System.Windows.Forms.BindingSource(this.components);
            this.txtProduto = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtpDataVencimento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtpDataVencimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridConsulta
            // 
            this.gridConsulta.AlternatingColors = true;
            this.gridConsulta.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(230, 239, 248);
            this.gridConsulta.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridConsulta.BackColor = System.Drawing.Color.FromArgb(230, 239, 248);
            this.gridConsulta.DynamicFiltering = true;
            this.gridConsulta.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.gridConsulta.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.gridConsulta.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.gridConsulta.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gridConsulta.FocusCellFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridConsulta.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridConsulta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.gridConsulta.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridConsulta.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridConsulta.GroupByBoxVisible = false;
            this.gridConsulta.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SquareBox;
            this.gridConsulta.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.gridConsulta.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            gridConsulta_Layout_0.Description = "tes";
            gridConsulta_Layout_0.IsCurrentLayout = true;
            gridConsulta_Layout_0.Key = "Grid1";
            gridConsulta_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridConsulta_Layout_0_Reference_0.Instance")));
            gridConsulta_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridConsulta_Layout_0_Reference_1.Instance")));
            gridConsulta_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridConsulta_Layout_0_Reference_0,
            gridConsulta_Layout_0_Reference_1});
            gridConsulta_Layout_0.LayoutString = resources.GetString("gridConsulta_Layout_0.LayoutString");
            this.gridConsulta.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridConsulta_Layout_0});
            this.gridConsulta.Location = new System.Drawing.Point(12, 136);
            this.gridConsulta.Name = "gridConsulta";
            this.gridConsulta.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridConsulta.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridConsulta.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsulta.SelectedFormatStyle.BackgroundImage")));
            this.gridConsulta.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridConsulta.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.gridConsulta.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridConsulta.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridConsulta.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridConsulta.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridConsulta.Size = new System.Drawing.Size(1133, 459);
            this.gridConsulta.TabIndex = 1;
            this.gridConsulta.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridConsulta.UseGroupRowSelector = true;
            this.gridConsulta.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.gridConsulta.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.gridConsulta_RowDoubleClick);
            this.gridConsulta.UpdatingCell += new Janus.Windows.GridEX.UpdatingCellEventHandler(this.gridConsulta_UpdatingCell);
            this.gridConsulta.CurrentCellChanged += new System.EventHandler(this.gridConsulta_CurrentCellChanged);
            // 
            // dtData
            // 
            this.dtData.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtData.Location = new System.Drawing.Point(145, 27);
            this.dtData.Name = "dtData";
            this.dtData.Size = new System.Drawing.Size(145, 26);
            this.dtData.TabIndex = 3;
            // 
            // barMenu
            // 
            this.barMenu.AccessibleDescription = "Navigation (bar3)";
            this.barMenu.AccessibleName = "Navigation";
            this.barMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.barMenu.DockLine = 1;
            this.barMenu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barMenu.IsMaximized = false;
            this.barMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tolNovo,
            this.labelItem1,
            this.tolExcluir,
            this.tolNFE,
            this.tolPrevenda,
            this.btnTransf,
            this.btnSair});
            this.barMenu.Location = new System.Drawing.Point(0, 0);
            this.barMenu.Name = "barMenu";
            this.barMenu.Size = new System.Drawing.Size(1157, 73);
            this.barMenu.Stretch = true;
            this.barMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barMenu.TabIndex = 372;
            this.barMenu.TabStop = false;
            this.barMenu.Text = "Navigation";
            // 
            // tolNovo
            // 
            this.tolNovo.BeginGroup = true;
            this.tolNovo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tolNovo.Image = global::Balcao.Properties.Resources.add48x48;
            this.tolNovo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolNovo.Name = "tolNovo";
            this.tolNovo.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.tolNovo.Text = "(F5) Novo";
            this.tolNovo.Click += new System.EventHandler(this.tolNovo_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.BeginGroup = true;
            this.labelItem1.Name = "labelItem1";
            // 
            // tolExcluir
            // 
            this.tolExcluir.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tolExcluir.Image = global::Balcao.Properties.Resources.Error;
            this.tolExcluir.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolExcluir.Name = "tolExcluir";
            this.tolExcluir.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.tolExcluir.Text = "(F3) Excluir";
            this.tolExcluir.Click += new System.EventHandler(this.tolExcluir_Click);
            // 
            // tolNFE
            // 
            this.tolNFE.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tolNFE.Image = global::Balcao.Properties.Resources.NFE;
            this.tolNFE.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolNFE.Name = "tolNFE";
            this.tolNFE.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F6);
            this.tolNFE.Text = "(F6) Gerar NFE";
            this.tolNFE.Click += new System.EventHandler(this.tolNFE_Click);
            // 
            // tolPrevenda
            // 
            this.tolPrevenda.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tolPrevenda.Image = global::Balcao.Properties.Resources.calcular;
            this.tolPrevenda.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolPrevenda.Name = "tolPrevenda";
            this.tolPrevenda.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F7);
            this.tolPrevenda.Text = "(F7) Gerar / Adicionar a Prevenda";
            this.tolPrevenda.Click += new System.EventHandler(this.tolPrevenda_Click);
            // 
            // btnTransf
            // 
            this.btnTransf.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTransf.Image = global::Balcao.Properties.Resources.unir;
            this.btnTransf.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnTransf.Name = "btnTransf";
            this.btnTransf.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F11);
            this.btnTransf.Text = "(F11) Transferencia";
            this.btnTransf.Click += new System.EventHandler(this.btnTransf_Click);
            // 
            // btnSair
            // 
            this.btnSair.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSair.Image = global::Balcao.Properties.Resources.Log_Off;
            this.btnSair.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSair.Name = "btnSair";
            this.btnSair.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F12);
            this.btnSair.Text = "(F12) Sair";
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 79);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 19);
            this.labelControl1.TabIndex = 10043;
            this.labelControl1.Text = "Produto";
            // 
            // TxtQuantidade
            // 
            this.TxtQuantidade.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtQuantidade.Enabled = false;
            this.TxtQuantidade.EnterMoveNextControl = true;
            this.TxtQuantidade.Location = new System.Drawing.Point(752, 104);
            this.TxtQuantidade.Name = "TxtQuantidade";
            this.TxtQuantidade.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtQuantidade.Properties.Appearance.Options.UseFont = true;
            this.TxtQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtQuantidade.Properties.Mask.EditMask = "f0";
            this.TxtQuantidade.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.TxtQuantidade.Size = new System.Drawing.Size(124, 26);
            this.TxtQuantidade.TabIndex = 10044;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(752, 79);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(81, 19);
            this.labelControl2.TabIndex = 10045;
            this.labelControl2.Text = "Quantidade";
            // 
            // DtpDataVencimento
            // 
            this.DtpDataVencimento.EditValue = null;
            this.DtpDataVencimento.Enabled = false;
            this.DtpDataVencimento.EnterMoveNextControl = true;
            this.DtpDataVencimento.Location = new System.Drawing.Point(882, 104);
            this.DtpDataVencimento.Name = "DtpDataVencimento";
            this.DtpDataVencimento.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DtpDataVencimento.Properties.Appearance.Options.UseFont = true;
            this.DtpDataVencimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtpDataVencimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtpDataVencimento.Size = new System.Drawing.Size(140, 26);
            this.DtpDataVencimento.TabIndex = 10046;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(882, 79);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(104, 19);
            this.labelControl3.TabIndex = 10048;
            this.labelControl3.Text = "D. Vencimento";
            // 
            // BtnAddProdutoVencido
            // 
            this.BtnAddProdutoVencido.Enabled = false;
            this.BtnAddProdutoVencido.ImageOptions.Image = global::Balcao.Properties.Resources.add_32x32;
            this.BtnAddProdutoVencido.Location = new System.Drawing.Point(1028, 102);
            this.BtnAddProdutoVencido.Name = "BtnAddProdutoVencido";
            this.BtnAddProdutoVencido.Size = new System.Drawing.Size(117, 30);
            this.BtnAddProdutoVencido.TabIndex = 10047;
            this.BtnAddProdutoVencido.Text = "ADICIONAR";
            this.BtnAddProdutoVencido.Click += new System.EventHandler(this.BtnAddProdutoVencido_Click);
            // 
            // txtProduto
            // 
            this.txtProduto.Location = new System.Drawing.Point(12, 104);
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProduto.Properties.Appearance.Options.UseFont = true;
            this.txtProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtProduto.Size = new System.Drawing.Size(734, 26);
            this.txtProduto.TabIndex = 10049;
            this.txtProduto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtProduto_ButtonClick);
            this.txtProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProduto_KeyPress);
            // 
            // FrmProxVenc
            // 
            this.ClientSize = new System.Drawing.Size(1157, 607);
            this.Controls.Add(this.txtProduto);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.BtnAddProdutoVencido);
            this.Controls.Add(this.DtpDataVencimento);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtQuantidade);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.barMenu);
            this.Controls.Add(this.gridConsulta);
            this.Name = "FrmProxVenc";
            this.Text = "Produtos Proximo ao vencimento";
            this.Load += new System.EventHandler(this.FrmSolCompra_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtpDataVencimento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtpDataVencimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduto.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Designer
    }
}
