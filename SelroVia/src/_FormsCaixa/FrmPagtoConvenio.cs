/*
 * Lets a cashier look up a conveniado, pay some of their open purchases, and pick a report for the
 * caller to print. Entering a code and pressing Enter, or choosing one through the search button,
 * runs the lookup. That lookup sets _idCliente and fills two grids: open purchases and paid ones.
 * Each selection change in the open-purchases grid recalculates the selected and received amounts,
 * along with the shared Juros field. Confirming closes the invoice through FaturasConvenio and
 * writes a ContasAReceber entry. Every print path only fills the public properties, sets Imprimir
 * and _eTipoRelatorio, and closes the form; nothing here prints.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using SelroVia._ClassesUtil;
using SelroVia._FormsConvenio;
using EvveTia;
using EvveTia.Classes.Config;
using EvveTia.Classes.Convenio;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using EvveTia.Forms.CAIXA;

using EvveTia.Classes;
using DevExpress.XtraEditors;
using DalviZa;
using DalviZa.Db;
using DalviZa.Util;
using Geral = EvveTia.Classes.Geral.Geral;

namespace SelroVia._FormsCaixa
{
    public partial class FrmPagtoConvenio : XtraForm
    {
        /// <summary>
        /// Read from configuration on load. When true, interest is added to the selected total and
        /// also passed to FecharFaturaAvulsa.
        /// </summary>
        public bool PagarJuros { get; set; }
        /// <summary>
        /// Set to false on load and on cancel, and to true by each path that closes the form for a
        /// report. No method in this class reads it.
        /// </summary>
        public bool Imprimir { get; set; }
        public string NomeConv { get; set; }
        public int CodConveniado { get; set; }
        public int CodFP { get; set; }
        public string NomeFP { get; set; }
        /// <summary>
        /// Holds one of four report kinds: RecebimentoConvenio, ReimprimirComprovanteConvenio,
        /// ExtratoVencimento or ReimprimirComprovantePagamentoConvenio, matching the button that
        /// closed the form.
        /// </summary>
        public eTipoRelatorio _eTipoRelatorio { get; set; }
        /// <summary>
        /// Holds either the multi-line table text from MontaAutorizacoesImp or
        /// MontaReimprecaoPagamento, or a single authorization number when a purchase receipt is
        /// reprinted.
        /// </summary>
        public string AutorizacoesImp { get; set; }
        public string EmpresaCompra { get; set; }
        public double ValorPago { get; set; }
        /// <summary>
        /// Stays 0 until btnConfDescR_Click stores the panel discount. MontaAutorizacoes spreads it
        /// over the rows, and the ContasAReceber insert uses it. No method in this class resets it.
        /// </summary>
        public double ValorDesc { get; set; }
        /// <summary>
        /// Rebuilt by TotalSelecionadoGridControl from the selected rows and set to 0 by
        /// BuscarAutorizacoes; the receipt text builders read it.
        /// </summary>
        public double Juros { get; set; }
        public DateTime DataCompra { get; set; }
        /// <summary>
        /// Both flags are loaded from configuration values equal to "1"; one controls the discount
        /// button and the other unblocking after payment.
        /// </summary>
        private Boolean PermiteDescConv{ get; set; }
        private Boolean DesbloqueioConvPagamento { get; set; }

        private readonly ComprasConvenio _cv = new ComprasConvenio();
        public DataRow InfoComprovanteConvenio;
        public List<ComprasConvenio> _ltCc;
        public int _tipoExtrato = 0;
        public double ValorSelecionado { get; set; }
        public List<ProdutoGeral2> produtos;
        /// <summary>
        /// Rebuilt by MontaAutorizacoes each time a payment is confirmed, with one entry per
        /// selected row.
        /// </summary>
        public List<ComprasConvenioPagamentoDetalhe> _comprasConvenioPagamentoDetalhes;
        /// <summary>
        /// Store restrictions for the current client. An empty list means no store check is
        /// applied.
        /// </summary>
        List<ConveniadoLoja> _conveniadoLojas = new List<ConveniadoLoja>();
        /// <summary>
        /// The loaded client code, 0 when none. It is set only after a successful lookup, and every
        /// action that needs a client checks it first.
        /// </summary>
        public int _idCliente = 0;

        public FrmPagtoConvenio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Besides the configuration flags, selecting index 0 of the payment list here makes CodFP
        /// at least 1 later.
        /// </summary>
        private void FrmPagto_Load(object sender, EventArgs e)
        {
            PagarJuros = DalviZa.Util.ConfiguracaoGeral.W_COBRARJUROPAGCONV == "1";
            PermiteDescConv = DalviZa.Util.ConfiguracaoGeral.W_DESCRECCONVENIO == "1";
            DesbloqueioConvPagamento = DalviZa.Util.ConfiguracaoGeral.CONV_DESBLOQ_ATO_PAG == "1";

            Imprimir = false;
            btnDescRec.Visible = PermiteDescConv;
            cmbFormPagto.SelectedIndex = 0;
            ActiveControl = TxtIdConveniado;
        }

        /// <summary>
        /// Two results come from one pass over the selected rows. The first is the returned list of
        /// quoted authorizations, for example "'123','456|2'" for two rows, keeping any '|' suffix.
        /// The second is the detail list, with the suffix removed.
        /// </summary>
        private string MontaAutorizacoes()
        {
            ArrayList rows = new ArrayList();

            // Negative handles, for group rows, are skipped, so only real data rows are counted.
            for (int i = 0; i < DgvComprasAPagar.SelectedRowsCount; i++)
            {
                if (DgvComprasAPagar.GetSelectedRows()[i] >= 0)
                    rows.Add(DgvComprasAPagar.GetDataRow(DgvComprasAPagar.GetSelectedRows()[i]));
            }

            var autorizacoes = rows.Cast<DataRow>().Aggregate("", (current, row) => current + string.Format("'{0}',", row["autorizacao"]));

            // Removes the trailing comma; with no selected row the result stays empty.
            if (autorizacoes.Length > 0)
            {
                autorizacoes = autorizacoes.Remove(autorizacoes.Length - 1);
            }

            _comprasConvenioPagamentoDetalhes = new List<ComprasConvenioPagamentoDetalhe>();
            _comprasConvenioPagamentoDetalhes.Clear();

            // A single code is shared by every detail of this payment, tying the grouped rows
            // together.
            string codPagamento = _Guid.OidGuid().ToString();

            foreach (DataRow dr in rows)
            {
                string autorizacao = dr["autorizacao"].ToString();
                if (autorizacao.Contains("|"))
                    autorizacao = autorizacao.Substring(0, autorizacao.IndexOf('|'));

                // The discount is split evenly across rows. With rows of 60 and 40 and ValorDesc
                // 10, the detail values are 55 and 35, and ValorAgrupado is the received amount
                // minus 10.
                ComprasConvenioPagamentoDetalhe detalhe = new ComprasConvenioPagamentoDetalhe
                {
                    Autorizacao = autorizacao.ToInt32(),
                    CodEmpresa = Geral.NumeroLoja,
                    CodPagamento = codPagamento,
                    CodPessoa = _idCliente,
                    PagamentoAgrupado = rows.Count,
                    Operador = 0,
                    Terminal = 0,
                    Valor = dr["Valor"].ToDouble() - (ValorDesc / rows.Count),
                    ValorAgrupado = TxtValorRecebido.EditValue.ToDouble() - ValorDesc,
                    TotalBruto = TxtValorSelecionado.EditValue.ToDouble(),
                    Registro = dr["Registro"].ToInt32(),
                    FpUsado = cmbFormPagto.Text
                };

                _comprasConvenioPagamentoDetalhes.Add(detalhe);
            }

            return autorizacoes;
        }

        /// <summary>
        /// Calcula os valores selecionados no GridControl
        /// </summary>
        /// <returns>Retorna o total selecionado</returns>
        private double TotalSelecionadoGridControl()
        {
            // Example: with selected rows (Valor 100, Juros 5) and (Valor 50, Juros 0), valor is
            // 150 and Juros is 5. The method returns 155 when PagarJuros is set, and 150
            // otherwise.
            Double valor= 0;
            Juros = 0;
             
            ArrayList rows = new ArrayList();
            for (int i = 0; i < DgvComprasAPagar.SelectedRowsCount; i++)
            {
                if (DgvComprasAPagar.GetSelectedRows()[i] >= 0)
                    rows.Add(DgvComprasAPagar.GetDataRow(DgvComprasAPagar.GetSelectedRows()[i]));
            }

            foreach (DataRow dr in rows)
            {
                valor += Convert.ToDouble(dr["Valor"]);
                Juros += Convert.ToDouble(dr["Juros"]);
            }

            if (PagarJuros) // CASO O PAGAMENTO DE JUROS ESTEJA PERMITIDO SOMA NO TOTAL O VALOR DO JURO
                valor += Juros;

            // The notice that interest goes to the next invoice shows only when interest exists
            // but is not being charged now. The receipt builders also read this visibility.
            lbljuro.Visible = (!PagarJuros && Juros > 0);
            return valor;
        }

        /// <summary>
        /// Monta as autorizações que serão pagas, com as opções de valor, juros...
        /// </summary>
        /// <returns>Retorna em uma string todas as autrorizações selecionadas para pagamento</returns>
        private string MontaAutorizacoesImp()
        {
            // Builds one line per selected open row: quoted authorization, date as dd/MM/yyyy,
            // instalment, and value and interest with two decimals.
            StringBuilder linhaComprasAutorizacoes = new StringBuilder();
             
            ArrayList rows = new ArrayList();
            for (int i = 0; i < DgvComprasAPagar.SelectedRowsCount; i++)
            {
                if (DgvComprasAPagar.GetSelectedRows()[i] >= 0)
                    rows.Add(DgvComprasAPagar.GetDataRow(DgvComprasAPagar.GetSelectedRows()[i]));
            }
             
            foreach (DataRow dr in rows)
            {
                linhaComprasAutorizacoes.AppendLine(string.Format("'{0}' - '{1:dd/MM/yyyy}'-  {2} - {3:F} - {4:F}"
                    , dr["autorizacao"], Convert.ToDateTime(dr["Data"]), dr["Parcela"]
                    , Convert.ToDouble(dr["Valor"]), Convert.ToDouble(dr["Juros"])));
            }

            // With no selected row, the empty string lets callers detect that nothing was chosen.
            // Otherwise a header and line feeds (char 10) are added, and the interest notice is
            // wrapped in "<n>" markers.
            if (linhaComprasAutorizacoes.Length > 0)
            {
                return "Autorizacao - Data -    Parcela -   Valor  - Juros" + Convert.ToChar(10) + linhaComprasAutorizacoes + Convert.ToChar(10)
                       + ((lbljuro.Visible && Juros > 0) ? "<n>" + lbljuro.Text + "<n>" : "");
            }
            return "";
        }

        /// <summary>
        /// Same layout as MontaAutorizacoesImp, but it reads the paid-purchases grid and shows
        /// purchase date, settlement date and value.
        /// </summary>
        private string MontaReimprecaoPagamento()
        {
            StringBuilder linhaComprasAutorizacoes = new StringBuilder();

            ArrayList rows = new ArrayList();
            for (int i = 0; i < DgvComprasPagas.SelectedRowsCount; i++)
            {
                if (DgvComprasPagas.GetSelectedRows()[i] >= 0)
                    rows.Add(DgvComprasPagas.GetDataRow(DgvComprasPagas.GetSelectedRows()[i]));
            }

            if (rows.Count <= 0)
                return "";

            foreach (DataRow dr in rows)
            {
                linhaComprasAutorizacoes.AppendLine(string.Format("'{0}' - '{1:dd/MM/yyyy}' - '{2:dd/MM/yyyy}' - {3:F}"
                    , dr["autorizacao"], Convert.ToDateTime(dr["Data"]), Convert.ToDateTime(dr["DataBaixa"])
                    , Convert.ToDouble(dr["Valor"])));
            }

            if (linhaComprasAutorizacoes.Length > 0)
            {
                // The interest notice here depends on lbljuro and Juros from the open-purchases
                // grid, not on the paid rows being listed.
                return Convert.ToChar(10) + " Autorizacao - Dt Compra - Dt Baixa - Vlr Compra" + Convert.ToChar(10) + linhaComprasAutorizacoes +
                       Convert.ToChar(10)
                       + ((lbljuro.Visible && Juros > 0) ? "<n>" + lbljuro.Text + "<n>" : "");
            }
            return "";
        }


        /// <summary>
        /// Faz a consulta de todas as autorizaçoes em aberto e retornar uma data table e atribuir no GridControl.
        /// </summary>
        private void BuscarAutorizacoes()
        {
            // Juros is cleared before the client check, so it resets even when no client is
            // loaded.
            var dt = new DataTable();
            Juros = 0;
            if (_idCliente <= 0) return;

            // The radio choice picks the query: the analytic list of open and pending invoice
            // items, or the synthetic invoice summary.
            dt.Load(RbAna.Checked ? _cv.BuscaAutorizacoesFaturasAnaliticaAbertasEPendentes(_idCliente.ToString()) //Modelo Analitico
                : _cv.BuscarInformacaoAutorizacaoFaturaSintetica(_idCliente.ToString()));//Modelo Sintetico 

            // Clears the old binding before the new table is assigned.
            DgcComprasAPagar.DataSource = null;
            DgcComprasAPagar.DataSource = dt;

            var dt2 = new DataTable();

            // Paid purchases load the same way in both display modes.
            dt2.Load(_cv.BuscarComprasPagas(_idCliente.ToString()));
            DgcComprasPagas.DataSource = dt2;
        }

        /// <summary>
        /// Only RbAna is wired. Because the two radios share a container, choosing RbSin unchecks
        /// RbAna, which also fires this handler and reloads.
        /// </summary>
        private void RbAna_CheckedChanged(object sender, EventArgs e)
        {
            BuscarAutorizacoes();
        }

        /// <summary>
        /// Shows the product lines of the focused purchase in a modal FrmCons. The '|' suffix is
        /// stripped first, because Convert.ToInt64 needs a plain number.
        /// </summary>
        private void ExibirItens()
        {
            string autorizacao = Convert.ToString(DgvComprasAPagar.GetRowCellValue(DgvComprasAPagar.FocusedRowHandle, colAutorizacao));

            if (autorizacao.Contains("|"))
                autorizacao = autorizacao.Substring(0, autorizacao.IndexOf('|'));

            var frmCons = new FrmCons
            {
                DataSource = new DbHelper().GetDataTable(
                    DbHelper.CriarComando(
                        "select produto.codproduto,DescricaoProduto,quant,PrecoUnitario,PrecoTotal from historico..prodcomprasconv left join detnew..produto on produto.codproduto = prodcomprasconv.codproduto " +
                        " where autorizacao = " + Convert.ToInt64(autorizacao) + " and codpessoa = " + _idCliente.ToString(), 120, CommandType.Text), false)
            };
            frmCons.ShowDialog();
        }

        private void btnCancDescR_Click(object sender, EventArgs e)
        {
            pnDesc.Visible = false;
        }

        /// <summary>
        /// The designer attaches this to the discount amount box, not the interest box. On Enter or
        /// Tab it works out the percentage. Example: selected 90, interest 10, discount 5 gives a
        /// base of 100, a percentage of 5.00 and 95.00 to receive.
        /// </summary>
        private void txtTotJuro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                double valorFinal = Convert.ToDouble(txtTotSel.Text) + Convert.ToDouble(txtTotJuro.Text);
                double valorDesconto = Convert.ToDouble(txtTotDesc.Text);
                txtDescPerc.Text = ((valorDesconto / valorFinal) * 100).ToString("F");

                txtTotRec.Text = (Convert.ToDouble(txtTotSel.Text) + Convert.ToDouble(txtTotJuro.Text) - Convert.ToDouble(txtTotDesc.Text)).ToString("F");
                btnConfDescR.Focus();
            }
        }

        /// <summary>
        /// Sets the received editor to the gross amount, selected plus interest, without taking off
        /// the discount. Then it runs the same confirmation as the main button. Example: 90 + 10
        /// with discount 5 stores 100.00 received and ValorDesc 5.
        /// </summary>
        private void btnConfDescR_Click(object sender, EventArgs e)
        {
            ValorDesc = Convert.ToDouble(txtTotDesc.Text); 
            TxtValorRecebido.EditValue = (Convert.ToDouble(txtTotSel.Text) + Convert.ToDouble(txtTotJuro.Text)).ToString("F");
            BtnConfirmar_Click(e, null);
        }

        /// <summary>
        /// Splits the selected total back into principal and interest for the panel. Example: Valor
        /// 150 and Juros 5 with PagarJuros gives 150.00 and 5.00; without it, 150.00 and 0.00. A
        /// discount confirmed earlier is shown again.
        /// </summary>
        private void btnDescRec_Click(object sender, EventArgs e)
        {
            double _valor = TotalSelecionadoGridControl();
            txtTotSel.Text = (_valor - (PagarJuros ? Juros : 0)).ToString("F");
            txtTotJuro.Text = (PagarJuros ? Juros : 0).ToString("F");

            txtTotDesc.Text = ValorDesc.ToString("F");
            txtDescPerc.Text = "0";

            txtTotRec.Text = (Convert.ToDouble(txtTotSel.Text) + Convert.ToDouble(txtTotJuro.Text) - Convert.ToDouble(txtTotDesc.Text)).ToString("F");
            pnDesc.Visible = true;
        }

        /// <summary>
        /// The percentage is checked with IsNumeric before use. Example: base 100 at 10 percent
        /// gives a discount of 10.00 and 90.00 to receive.
        /// </summary>
        private void txtDescPerc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (!txtDescPerc.Text.IsNumeric())
                {
                    Mbox.Show("Valor inválido!".ToUpper(),                        
                        MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);

                    return;
                }

                double valorFinal = Convert.ToDouble(txtTotSel.Text) + Convert.ToDouble(txtTotJuro.Text);
                double valorDesconto = Convert.ToDouble(txtDescPerc.Text);
                txtTotDesc.Text = (valorFinal * (valorDesconto / 100)).ToString("F");
                txtTotRec.Text = (Convert.ToDouble(txtTotSel.Text) + Convert.ToDouble(txtTotJuro.Text) - Convert.ToDouble(txtTotDesc.Text)).ToString("F");
                btnConfDescR.Focus();
            }
        }

        /// <summary>
        /// Enter moves straight to the received value, the next field the cashier fills.
        /// </summary>
        private void cmbFormPagto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                TxtValorRecebido.Focus();
            }
        }

        private void BtnConfirmar_Click(object sender, EventArgs e)
        {
            // The null checks come before the zero checks because the later Convert and ToString
            // calls need a value.
            if (TxtValorRecebido.EditValue == null)
            {
                Mbox.Show("Insira o valor que foi pago!".ToUpper(),                     
                    MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);

                return;
            }

            if (TxtValorSelecionado.EditValue == null)
            {
                Mbox.Show("Selecione alguma autorização para recebimento.".ToUpper(),                      
                    MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);

                return;
            }

            if (Convert.ToDouble(TxtValorRecebido.EditValue) <= 0)
            {
                Mbox.Show("Insira o valor que foi pago!".ToUpper(),                     
                    MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);

                return;
            }

            if (Convert.ToDouble(TxtValorSelecionado.EditValue.ToString()) <= 0)
            {
                Mbox.Show("Selecione alguma autorização para recebimento.".ToUpper(),                    
                    MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                
                return;
            }

            // The typed code must still match the loaded client. This blocks paying after the code
            // was edited without pressing Enter. An empty box gives null, which never equals an
            // int, so it is also refused.
            if (_idCliente != TxtIdConveniado.EditValue?.ToInt32())
            {
                Mbox.Show("A uma divergência entre o código do cliente a quais pertence a(s) fatura(s) e o código digitado no campo (cód. conveniado)."
                    .ToUpper(),                    
                    MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);

                return;
            }

            // Comparing two-decimal strings ignores differences below a cent. Example: received
            // 160 against selected 155 asks about a divergence of 5.00, and answering anything but
            // Yes aborts.
            if (Convert.ToDouble(TxtValorSelecionado.EditValue.ToString()).ToString("F") != Convert.ToDouble(TxtValorRecebido.EditValue).ToString("F"))
            {
                if (Mbox.Show("Existe uma divergencia entre o valor das compras e o valor pago de R$ ".ToUpper() +
                              (Convert.ToDouble(TxtValorRecebido.EditValue) - Convert.ToDouble(TxtValorSelecionado.EditValue.ToString())).ToString("F") +
                              ". Confirma a divergencia gerando assim um crédito ou Débito para o cliente??".ToUpper(),                             
                              MboxBtn.YesNo, MboxImg.Pergunta, MboxTamanho.Pequena, MboxRedimensionar.Nao) !=
                    System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }
            }

            var fc = new FaturasConvenio();             
             
            // MontaAutorizacoes also rebuilds _comprasConvenioPagamentoDetalhes as a side effect.
            // The selected amount is passed only when interest is charged; otherwise 0 is passed.
            fc.FecharFaturaAvulsa(_idCliente, MontaAutorizacoes(), Convert.ToDouble(TxtValorRecebido.EditValue), PagarJuros,
                PagarJuros ? Convert.ToDouble(TxtValorSelecionado.EditValue.ToString()) : 0);

            CodConveniado = _idCliente;
            AutorizacoesImp = MontaAutorizacoesImp();
            ValorPago = Convert.ToDouble(TxtValorRecebido.EditValue);
            ValorSelecionado = Convert.ToDouble(TxtValorSelecionado.EditValue.ToString());

            // The payment form code is the list index plus one, so DINHEIRO is 1 and TRANSFERENCIA
            // is 5.
            CodFP = cmbFormPagto.SelectedIndex+1;
            NomeFP = cmbFormPagto.Text;

            NomeConv = TxtNomeConveniado.EditValue.ToString();

            Imprimir = true;

            _eTipoRelatorio = eTipoRelatorio.RecebimentoConvenio;
             
            // Unblocking happens only when the matching configuration flag was "1" at load.
            if(DesbloqueioConvPagamento)
                Conveniados.DesbloquearClienteConveniadoCaixa(CodConveniado);

            // Only a discount confirmed in the panel counts. It is zero when none was confirmed.
            var vlrDesconto = ValorDesc;

            try
            {
                var db = new DbHelper();

                // Takes the next entry number for this store. Example: a MAX of 41 returns 42, and
                // COALESCE makes the first entry 1. The "0" prefix turns a null result into "0",
                // which converts to 0.
                var lancamentoContasReceber = Convert.ToInt32("0" + db.ExecuteScalar(DbHelper.CriarComando(string.Format(
                                                                "(select COALESCE(MAX(numerolanc),0)+1 from DETNEW..ContasAReceber where CodEmpresa = {0})",
                                                                GerenciadorStatico.NumeroLoja), 120, CommandType.Text), false)
                                                        ?.ToString());

                var db1 = new DbHelper();
                // SET DATEFORMAT DMY must match the dd/MM/yyyy literals below. ValorTotal is the
                // amount received, and ValorLiquido is the amount received minus the discount.
                // With 100.00 received and 10.00 discount this gives 100.00 total and 90.00
                // net. The entry is written with status 'B' and a single instalment, and both
                // dates are today.
                db1.ExecuteNonQuery(DbHelper.CriarComando(string.Format(@"SET DATEFORMAT DMY;insert into DETNEW..ContasAReceber(NumeroLanc,CodEmpresa,CodFornecedor,DataLancamento,DataVencimento,
                ValorTotal,Desconto,ValorLiquido,Status,NumParc,CentroCusto,Compensada)
                values({0}
                , {1}
                , {2}
                , '{3:dd/MM/yyyy HH:mm:ss}'
                , '{4:dd/MM/yyyy 00:00:00}'
                , {5}
                , {6}
                , {7}
                , 'B'
                , 1
                , 4
                , 0)", lancamentoContasReceber, GerenciadorStatico.NumeroLoja, _idCliente, DateTime.Now, DateTime.Now,
                    Convert.ToDouble(TxtValorRecebido.EditValue).ToString("F").LimpaPrecoSql(),
                    vlrDesconto.ToString("F").LimpaPrecoSql(),
                    (Convert.ToDouble(TxtValorRecebido.EditValue) - vlrDesconto).ToString("F").LimpaPrecoSql()), 120, CommandType.Text),
                    eTipoReplicacao.Replicar, null, true);
            }
            catch (Exception ex)
            {
                // A failed insert only shows the error; the invoice closing above has already run.
                Mbox.Show("Erro ao registrar o lançamento em contas a receber: ".ToUpper() + ex.Message,
                    MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }

            // Reached after both success and failure, so the form always closes with Imprimir set
            // to true.
            Close();
        }

        /// <summary>
        /// The designer also makes this the form's CancelButton with DialogResult Cancel.
        /// </summary>
        private void BtnCancela_Click(object sender, EventArgs e)
        {
            Imprimir = false;
            Close();
        }

        private void TxtIdConveniado_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Index 0 is the ellipsis button, also triggered by Ctrl+P. After the search, the store
        /// check runs, and Enter is simulated to reuse the normal lookup.
        /// </summary>
        private void TxtIdConveniado_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index != 0) return;
            var fp = new FrmPesquisarPessoas { Filtro = "", somenteConveniados = true };
            fp.ShowDialog();

            // Nothing more happens when the search returns no client code above zero.
            if (fp.CodCliente <= 0) return;

            _conveniadoLojas = ConveniadoLoja.GetConveniadoLojas(fp.CodCliente.ToInt64());
            // The client is refused only when a store list exists and the current store is not in
            // it.
            if (_conveniadoLojas.Count > 0)
            {
                var lojaAtual = _conveniadoLojas.Find(o => o.CodLoja == GerenciadorStatico.NumeroLoja);
                if (lojaAtual == null)
                {
                    Mbox.Show("Este cliente não pode pagar no convênio nesta loja.", MboxImg.Informacao, MboxTamanho.Pequena,
                        MboxRedimensionar.Nao);

                    return;
                }
            }

            TxtIdConveniado.EditValue = fp.CodCliente;
            TxtIdConveniado_KeyPress(TxtIdConveniado, new KeyPressEventArgs((char)Keys.Enter));
        }

        /// <summary>
        /// Non-control, non-digit keys are swallowed. Enter is a control character, so it passes
        /// through and starts the lookup.
        /// </summary>
        private void TxtIdConveniado_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Enter)
                e.Handled = true;

            if (e.KeyChar != (char)Keys.Enter)
                return;

            try
            {
                // Any exception during the lookup falls to the catch, which shows the same "not a
                // conveniado" message.
                int codConveniado = Convert.ToInt32(TxtIdConveniado.EditValue);
                _conveniadoLojas = ConveniadoLoja.GetConveniadoLojas(codConveniado.ToInt64());

                var cliente = Pessoa.Buscar(codConveniado);
                if (cliente == null)
                {
                    Mbox.Show("ESTE CÓDIGO NÃO PERTENCE A NENHUM CONVENIADO!",                         
                        MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);

                    return;
                }

                if (_conveniadoLojas.Count > 0)
                {
                    var lojaAtual = _conveniadoLojas.Find(o => o.CodLoja == GerenciadorStatico.NumeroLoja);
                    if (lojaAtual == null)
                    {
                        Mbox.Show("Este cliente não pode pagar no convênio nesta loja.", MboxImg.Informacao, MboxTamanho.Pequena,
                            MboxRedimensionar.Nao);

                        return;
                    }
                }

                TxtNomeConveniado.EditValue = cliente.Nome;
                // _idCliente is set only after the name is shown and the store check passes; the
                // grids then reload for this client.
                _idCliente = codConveniado;
                BuscarAutorizacoes();
            }
            catch
            {
                Mbox.Show("ESTE CÓDIGO NÃO PERTENCE A NENHUM CONVENIADO!",                     
                    MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Needs exactly one selected row, and it must be a data row, not a group row.
        /// </summary>
        private void BtnReimprimirComprovante_Click(object sender, EventArgs e) //COMPROVANTE COMPRA
        {
            if (DgvComprasAPagar.SelectedRowsCount != 1 || DgvComprasAPagar.GetSelectedRows()[0] < 0)
            {
                Mbox.Show("SÓ É POSSIVEL IMPRIMIR UM COMPROVANTE DE COMPRA POR VEZ",
                    MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
            else
            {
                InfoComprovanteConvenio = DgvComprasAPagar.GetDataRow(DgvComprasAPagar.GetSelectedRows()[0]);
                string autorizacao = InfoComprovanteConvenio[colAutorizacao.FieldName].ToString();

                if (autorizacao.Contains("|"))
                    autorizacao = autorizacao.Substring(0, autorizacao.IndexOf('|'));

                var dt = new DbHelper().GetDataTable(
                    DbHelper.CriarComando(
                        string.Format(
                            "select ComprasConvenio.Data, produto.codproduto,DescricaoProduto,quant,PrecoUnitario,PrecoTotal from historico..prodcomprasconv " +
                            "INNER JOIN HISTORICO..ComprasConvenio " +
                            "ON ComprasConvenio.Autorizacao = ProdComprasConv.Autorizacao AND ProdComprasConv.CodPessoa = ComprasConvenio.CodPessoa " +
                            "left join detnew..produto on produto.codproduto = prodcomprasconv.codproduto " +
                            "where PRODCOMPRASCONV.CodPessoa ={0} and ProdComprasConv.Autorizacao = {1} and Parcela = 1"
                            , _idCliente, Convert.ToInt64(autorizacao)), 120, CommandType.Text), false);

                // No rows means the first instalment of this authorization has no products.
                if (dt.Rows.Count == 0)
                {
                    Mbox.Show("ESTÁ AUTORIZAÇÃO NÃO POSSUI PRODUTOS OU É RESTANTE DE UMA FATURA ANTERIOR.",                        
                        MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                }
                else
                {
                    produtos = new List<ProdutoGeral2>();
                    foreach (DataRow dr in dt.Rows)
                    {
                        var p = new ProdutoGeral2
                        {
                            CodProduto = (dr["codproduto"]?.ToString() ?? "0").ToInt32(),
                            DescricaoProduto = dr["DescricaoProduto"]?.ToString() ?? "",
                            Quantidade = Convert.ToInt32(dr["quant"]),
                            PrecoCad = Convert.ToDecimal(dr["PrecoUnitario"]),
                            PrecoTotal = Convert.ToDecimal(dr["PrecoTotal"])
                        };
                        // Keeps the purchase date of the last row read.
                        DataCompra = Convert.ToDateTime(dr["Data"]);
                        produtos.Add(p);
                    }

                    if (produtos.Count <= 0) return;

                    _eTipoRelatorio = eTipoRelatorio.ReimprimirComprovanteConvenio;

                    if (autorizacao.Contains("|"))
                        autorizacao = autorizacao.Substring(0, autorizacao.IndexOf('|'));

                    // The stored number has no suffix. EmpresaCompra falls back to "0 | NÃO
                    // DISPONÍVEL" when the store query returns nothing.
                    AutorizacoesImp = autorizacao;

                    //Busca empresa e emitente
                    EmpresaCompra = new DbHelper()
                            .ExecuteScalar(DbHelper.CriarComando(string.Format(
                              "select  cast(cc.CodEmpresa as varchar)+' | '+emp.RazaoSocial from historico..ComprasConvenio cc inner join soldarenNEW..EmpresaNf emp on cc.CodEmpresa = emp.CodEmpresa where CodPessoa = {0} and Autorizacao = {1} and Parcela = 1"
                                , _idCliente, Convert.ToInt64(autorizacao)),
                                120, CommandType.Text), false)?.ToString() ?? "0 | NÃO DISPONÍVEL";

                    Imprimir = true;

                    CodConveniado = _idCliente;
                    Close();
                }
            }
        }

        /// <summary>
        /// Both editors are overwritten with the new total on each selection change, so any typed
        /// received value is lost.
        /// </summary>
        private void DgvCompras_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            double _valor = TotalSelecionadoGridControl();
            TxtValorSelecionado.EditValue = _valor;
            TxtValorRecebido.EditValue = _valor;
        }

        /// <summary>
        /// Only double clicks that land on a row or cell open the item list; clicks on headers or
        /// empty space are ignored.
        /// </summary>
        private void DgvCompras_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            var arg = e as DevExpress.Utils.DXMouseEventArgs;

            if (arg == null) return;
            if (view == null) return;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(arg.Location);

            if (info.InRow || info.InRowCell)
            {
                ExibirItens();
            }
        }

        /// <summary>
        /// Closes for the statement report only when the client has purchases listed.
        /// </summary>
        private void btnExtratoVencimentos_Click(object sender, EventArgs e)
        {
            int idCliente = _idCliente;
            if (idCliente <= 0) return;
            long idClientLong;
            if (!long.TryParse(idCliente.ToString(), out idClientLong)) return;
            _ltCc = ComprasConvenio.ListaComprasConveniado(idClientLong);

            if (_ltCc.Count > 0)
            {
                _eTipoRelatorio = eTipoRelatorio.ExtratoVencimento;

                CodConveniado = Convert.ToInt32(idCliente);
                Imprimir = true; 
                Close();
            }
        }

        /// <summary>
        /// Opens the payment history modally and maximized; the using block disposes it afterwards.
        /// </summary>
        private void btnHistoricoPagamentoConvenio_Click(object sender, EventArgs e)
        {
            int idCliente = _idCliente;
            if (idCliente <= 0) return;
            if (!long.TryParse(idCliente.ToString(), out _)) return;
            using (var f =
                new FrmHistoricoPagamentosConvenio { _idConveniado = idCliente.ToInt32(), _origem = -1, WindowState = FormWindowState.Maximized })
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Uses the rows selected in the paid-purchases grid.
        /// </summary>
        private void BtnReimprimirComprovantePagamento_Click(object sender, EventArgs e)
        {
            CodConveniado = _idCliente;
            AutorizacoesImp = MontaReimprecaoPagamento();

            if (AutorizacoesImp.Length <= 0)
            {
                Mbox.Show("SELECIONE AO MENOS UMA AUTORIZAÇÃO PARA SER IMPRESSA.", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                return;
            }

            // caso a opção do relatorio seja reimpressao de pagamento
            ValorPago = Convert.ToDouble(TxtValorRecebido.EditValue);
            // These amounts and the payment form come from the open-purchases tab editors, not
            // from the selected paid rows.
            ValorSelecionado = Convert.ToDouble(TxtValorSelecionado.EditValue);

            CodFP = cmbFormPagto.SelectedIndex + 1;
            NomeFP = cmbFormPagto.Text;

            NomeConv = TxtNomeConveniado.EditValue.ToString();

            Imprimir = true;

            _eTipoRelatorio = eTipoRelatorio.ReimprimirComprovantePagamentoConvenio;

            Close();
        }
    }
}
