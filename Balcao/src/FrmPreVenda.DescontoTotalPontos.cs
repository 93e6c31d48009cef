/*
 * Extends the pre-sale form with item re-pricing, a whole-sale discount, loyalty point exchange
 * and a quotation report. AlteraProdutoBeneficio writes the current item (PrdAtual) back into the
 * Produtos list, shows its discount and refreshes totals and the item grid. The point exchange
 * calls it once per item after setting LinhaAtual to -1. DescontoTotal runs when Enter is pressed
 * in the net total field. It checks permission and the store's maximum rate through
 * ValidaPercentualGeral, then spreads the cut over all items in proportion.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using Balcao.ApiWsPbmBalcao;
using EvveTia.Classes;
using EvveTia.Classes.Beneficios;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using DalviZa;
using DalviZa.Db;
using DalviZa.Util;
using SelroVia;
using SelroVia._ClassesUtil;
using SelroVia._FormsConvenio;
using SelroVia._FormsReport;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace  Balcao
{
    public partial class FrmPreVenda : XtraForm
    {
        /// <summary>
        /// Merges PrdAtual into Produtos and refreshes the screen. With LinhaAtual below zero, the
        /// item is located by Codigo and replaced if found or appended if not. With a row selected,
        /// it is only updated when that row holds the same Codigo; otherwise the method returns
        /// without touching anything.
        /// </summary>
        private void AlteraProdutoBeneficio()
        {
            if (LinhaAtual < 0)
            {
                int index = Produtos.FindIndex(i => i.Codigo == PrdAtual.Codigo);
                if (index >= 0)
                {
                    // From here on PrdAtual is the stored list entry itself, so later changes in
                    // this method act on it.
                    this.PrdAtual = Produtos[index];
                    PrdAtual.Total = PrdAtual.Quantidade * PrdAtual.ValorLiq;
                    // Prefixing "0" turns an empty or null seller field into 0 instead of a
                    // conversion error; a non-numeric value still throws.
                    PrdAtual.CodVendedor = Convert.ToInt32("0" + txtCodVendedor.EditValue?.ToString());
                    Produtos[index] = PrdAtual;
                }
                else
                {
                    PrdAtual.Total = PrdAtual.Quantidade * PrdAtual.ValorLiq;
                    PrdAtual.CodVendedor = Convert.ToInt32("0" + txtCodVendedor.EditValue?.ToString());
                    Produtos.Add(PrdAtual);
                }
            }
            else
            {
                // A selected row with a different code leaves the list, totals and grid unchanged.
                if (this.PrdAtual.Codigo != Produtos[LinhaAtual].Codigo) return;
                this.PrdAtual = Produtos[LinhaAtual];
                PrdAtual.Total = PrdAtual.Quantidade * PrdAtual.ValorLiq;
                PrdAtual.CodVendedor = Convert.ToInt32("0" + txtCodVendedor.EditValue?.ToString());
                Produtos[LinhaAtual] = PrdAtual;
            }

            if (PrdAtual.PMaximo > 0)
            {
                // Discount percent against the maximum price: PMaximo 20 and ValorLiq 15 give (75
                // - 100) * -1 = 25, shown as 25.00%.
                txtDescontoPercentual.EditValue = (PrdAtual.ValorLiq / PrdAtual.PMaximo * 100 - 100) * -1;
                lblMessagem.Text = PrdAtual.Descricao + "  DE : " + PrdAtual.PMaximo +
                                   " POR : " + PrdAtual.ValorLiq + " DESC.: " +
                                   txtDescontoPercentual.EditValue.ToDecimal().ToString("N2") + "%";
            }
            else
            {
                // Without a maximum price, the discount is shown only when the net value is below
                // ValorBase; otherwise the field and message keep their previous contents.
                if (PrdAtual.ValorLiq < PrdAtual.ValorBase)
                {
                    txtDescontoPercentual.EditValue = (PrdAtual.ValorLiq / PrdAtual.ValorBase * 100 - 100) * -1;
                    lblMessagem.Text = PrdAtual.Descricao + "  DE : " + PrdAtual.ValorBase +
                                       " POR : " + PrdAtual.ValorLiq + " DESC.: " +
                                       txtDescontoPercentual.EditValue.ToDecimal().ToString("N2") + "%";
                }
            }
            // Marks the lot as "1" when the quantity exceeds the stock shown in txtDetalheEstoque,
            // unless it is already "2". The text must parse as an integer, or Convert.ToInt32
            // throws.
            if (PrdAtual.Quantidade > Convert.ToInt32(txtDetalheEstoque.Text))
                if (PrdAtual.Lote != "2")
                    PrdAtual.Lote = "1";

            // The list is pushed first, then the entry fields are cleared, totals recalculated,
            // and only then is the item grid reloaded and shown.
            AtualizarProdutos();
            LimparProduto();
            AtualizaTotal();
            MostrarGridItensPreVenda();
        }

        /// <summary>
        /// Reloads the item grid from Produtos, makes it visible and hides the similar-products
        /// grid.
        /// </summary>
        public void MostrarGridItensPreVenda()
        {
            _ucGridItensPreVenda.BringToFront();
            _ucGridItensPreVenda.CarregarListaItensPreVenda(Produtos);
            _ucGridItensPreVenda.Visible = true;
            _ucGridItensPreVenda.BringToFront();
            _ucGridProdutoSemelhante.Visible = false;
        }

        /// <summary>
        /// Prices PrdAtual from the multi-quantity promotion of Prd for Qtd units. ValorBase is the
        /// maximum price, ValorLiq the promotional unit price and ValorSubs the difference.
        /// Example: PrecoMaximo 10 and a promotional total of 24 for 3 units give unit price 8,
        /// ValorSubs 2, ValorLiq 8.
        /// </summary>
        private void RetornaPrecoPromoMult(ProdutoGeral Prd, int Qtd)
        {
            // Zero is raised to 1 so the per-unit division below cannot divide by zero.
            if (Qtd == 0)
                Qtd = 1;
            // Promotion tiers for the product, highest PPromMultiplo first, or an empty list when
            // it has none.
            List<ProdPromocaoMult> listaMultiplo = ProdPromocaoMult.ListaGeral.ContainsKey(Prd.BProduto.CodProduto) ? ProdPromocaoMult.ListaGeral[Prd.BProduto.CodProduto].OrderByDescending(b => b.PPromMultiplo).ToList() : new List<ProdPromocaoMult>();
            // Looked up by PrdAtual's code, not Prd's; the list entry is only updated when it
            // already exists.
            int index = Produtos.FindIndex(i => i.Codigo == PrdAtual.Codigo);
            decimal prcPromocao = (decimal)ProdPromocaoMult.RetoraPrecoProm(Prd, Qtd, listaMultiplo);
            // When no promotion applies, the regular selling price times the quantity is used as the total.
            if (prcPromocao == 0)
                prcPromocao = Prd.BProdPreco.PrecoVenda.ToDecimal() * Qtd;
            PrdAtual.ValorBase = Prd.BProdPreco.PrecoMaximo.ToDecimal();
            PrdAtual.ValorSubs = Prd.BProdPreco.PrecoMaximo.ToDecimal() - (prcPromocao / Qtd);
            PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
            if (index >= 0)
            {
                Produtos[index].ValorBase = PrdAtual.ValorBase;
                Produtos[index].ValorSubs = PrdAtual.ValorSubs;
                Produtos[index].ValorLiq = PrdAtual.ValorLiq;
            }
        }

        /// <summary>
        /// Each click toggles the product grid filter: odd counts show only rows with EstAnt above
        /// zero, and even counts clear the filter.
        /// </summary>
        private void btnFiltrarEstoqueMaiorqueZero_ItemClick(object sender, ItemClickEventArgs e)
        {
            _filtrarEstoque++;
            if (_filtrarEstoque % 2 == 0)
                _ucGridProdutos.dgvListaProduto.ActiveFilterCriteria =
                    CriteriaOperator.Parse("");
            else
                _ucGridProdutos.dgvListaProduto.ActiveFilterCriteria =
                    CriteriaOperator.Parse("EstAnt > 0");
        }

        private void lblValorLiquido_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the quotation rows for this store and pre-sale number, maps each DataRow into an
        /// Orcamento and opens the report viewer on them. Column names must match the query result;
        /// a missing column throws when the row is read.
        /// </summary>
        private void MontarOrcamento(long numPreVenda)
        {
            DataTable dt = new DataTable();

            dt = Orcamento.ConsultarInformacoes(GerenciadorStatico.NumeroLoja, numPreVenda);

            List<Orcamento> Cli = new List<Orcamento>();

            string RazaoSocialLocalNegocio = EmpresaNf.GetFindEmpresa(GerenciadorStatico.NumeroLoja).RazaoSocial;

            foreach (DataRow item in dt.Rows)
            {
                Orcamento cupom = new Orcamento()
                {
                    CodEmpresa = item["CodEmpresa"].ToInt32(),
                    RazaoSocial = item["RazaoSocial"].ToString(),
                    NumPreVenda = item["NumPrevenda"].ToInt64(),
                    Nome = item["Nome"].ToString(),
                    TelFixo = item["TelFixo"].ToString(),
                    CodPessoa = item["CodPessoa"].ToInt32(),
                    Data = item["Data"].ToDateTime(),
                    CodProduto = item["CodProduto"].ToInt64(),
                    DescricaoProduto = item["DescricaoProduto"].ToString(),
                    QuantSol = item["QuantSol"].ToInt32(),
                    PrecoMaximo = item["PrecoMaximo"].ToDecimal(),
                    Liquido = item["Liquido"].ToDecimal(),
                    TotalDesconto = item["TotalDesconto"].ToDecimal(),
                    Total_Produto = item["TOTAL_PRODUTO"].ToDecimal(),
                    Telefone = item["Telefone"].ToString(),
                    CEP = item["CEP"].ToString(),
                    Cnpj = item["Cnpj"].ToString(),
                    EnderecoEmpresa = item["EnderecoEmpresa"].ToString(),
                    NumCasa = item["NumCasa"].ToString(),
                    BairroEmpresa = item["BairroEmpresa"].ToString(),
                    UFEmpresa = item["UFEmpresa"].ToString(),
                    Cidade = item["Cidade"].ToString(),
                    Email = item["Email"].ToString()

                };
                Cli.Add(cupom);
            }

            // The viewer gets the Orcamento list as its data and, below, the report list narrowed
            // to the report named ORÇAMENTO, compared in upper case. ShowDialog blocks until the
            // viewer closes.
            var frm = new frmViewReport
            {
                gridRelatorio = { DataSource = null },
                DgcConsulta = { DataSource = Cli },
                Text = "ORÇAMENTO"
            };

            frm.gridRelatorio.DataSource = (ReportView.ListaReportView().Where(l => l.NomeRelatorio.ToUpper() == "ORÇAMENTO")).ToList();
            frm.ShowDialog();
        }

        /// <summary>
        /// Applies the total typed in txtValorLiquido as a discount over all items. It returns with
        /// a message when CodPBM.IN(0, 9) is false, when the list is empty, or when the total is
        /// not positive. It does nothing when W_DESCONTO_TOTAL is not "1". Any exception, including
        /// one from a zero item sum, ends in the catch with a message and a log entry.
        /// </summary>
        private void DescontoTotal()
        {
            try
            {
                if (! PreVendaAtu.CodPBM.IN(0, 9))
                {
                    Mbox.Show("Não é possível aplicar desconto em Pré-venda de pbm.");
                    return;
                }

                if (Produtos == null || !(Produtos.Count > 0))
                {
                    Mbox.Show("Pré-venda sem produtos.");
                    return;
                }

                if (txtValorLiquido.EditValue.ToDecimal() <= 0)
                {
                    Mbox.Show("Total da venda não pode ser zerado.");
                    return;
                }

                if (DalviZa.Util.ConfiguracaoGeral.W_DESCONTO_TOTAL == "1")
                {
                    // Without the permission nothing is applied and the field shows the total again.
                    if (!ConfigPermissao.Validar("PREVENDA", "DESCONTO_TOTAL", out Usuario usr))
                    {
                        AtualizaTotal();
                        return;
                    }
                    // Rejects the request when the implied discount exceeds the store maximum.
                    // percentual is filled by ValidaPercentualGeral, and the recalculated total
                    // replaces the typed value.
                    if (!ValidaPercentualGeral())
                        {
                            Mbox.Show("Desconto excedido." + Environment.NewLine +
                                             Environment.NewLine +
                                             "Desconto máximo de arredondamento para loja: " + percentual.ToString("F2") +
                                             "%");
                            AtualizaTotal();
                            txtValorLiquido.Focus();
                            txtValorLiquido.SelectAll();
                            return;
                        }

                    // Fraction to remove from each item: item sum 200 and typed total 180 give
                    // (200 - 180) / 200 = 0.1, so an item at 50 drops to 45.
                    var percArr = (Produtos.Sum(o => o.ValorLiq * o.Quantidade) - txtValorLiquido.EditValue.ToDecimal()) / Produtos.Sum(o => o.ValorLiq * o.Quantidade);
                    foreach (var item in Produtos)
                    {
                        item.ValorLiq -= item.ValorLiq * percArr;
                        // The loop stops at the first item whose net value falls to zero or below.
                        if (item.ValorLiq <= 0)
                        {
                            Mbox.Show("Produto não pode estar totalmente zerado.");
                            break;
                        }

                        item.ValorSubs = item.ValorBase - item.ValorLiq;
                        item.Total = item.ValorLiq * item.Quantidade;
                    }
                    // The field is reset to the recomputed item sum rather than the typed value.
                    txtValorLiquido.EditValue = Produtos.Sum(o => o.ValorLiq * o.Quantidade);

                    // The login returned by the permission check is stored as the approver of the
                    // discount.
                    PreVendaAtu.UsrAprovou = usr.Login;
                    PrdAtual.TipoPreco = 9;

                    _ucGridItensPreVenda.CarregarListaItensPreVenda(Produtos);
                    AtualizaTotal();
                    txtPesquisaProduto.Focus();
                    txtPesquisaProduto.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Não foi possível aplicar o desconto no total.");
                ex.GerarLog("FrmPrevenda", "DescontoTotal");
            }
        }

        /// <summary>
        /// Reads W_PERCENTUAL_MAXIMO into percentual and compares it with the discount that the
        /// typed total implies over the item sum. For example, sum 200 and typed 180 give 10%,
        /// which is allowed when the maximum is 10 or more. A zero sum throws
        /// DivideByZeroException.
        /// </summary>
        bool ValidaPercentualGeral()
        {
            percentual =
                DataBaseExtensoes.GetValorChaveConfiguracao("W_PERCENTUAL_MAXIMO").ToDecimal();
            var total = Produtos.Sum(o => o.ValorLiq * o.Quantidade);
            var val =
                (total -
                 txtValorLiquido.EditValue.ToDecimal()) /
                total * 100;
            if (val > percentual) return false;
            return true;
        }

        /// <summary>
        /// Enter in the net total field triggers the whole-sale discount.
        /// </summary>
        private void txtValorLiquido_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                DescontoTotal();
        }

        /// <summary>
        /// Point exchange needs the TROCAR_PONTOS permission, an active benefit, a current client
        /// and a card chosen in SelecionarCartaoCliente, where 0 means none. After
        /// FrmTrocaPontoBeneficio closes, its result is turned into a single percentage that is
        /// applied to each item when the list is not empty.
        /// </summary>
        private void btnTrocarPontos_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(ConfigPermissao.Validar("PREVENDA", "TROCAR_PONTOS", out Usuario usr))
            {
                if(BenAtual.CodBeneficio > 0 && Geral.CliAtual != null)
                {
                    int IdCadCartao = SelecionarCartaoCliente(Geral.CliAtual.CodPessoa);

                    if(IdCadCartao > 0)
                    {
                        var frm = new FrmTrocaPontoBeneficio(Geral.CliAtual.CodPessoa, IdCadCartao);
                        frm.ShowDialog();

                        if (Produtos.Count > 0)
                        {
                            _beneficioTrocaPontos = frm.BenTrocaPontosPrevenda;
                            if(_beneficioTrocaPontos != null)
                            {
                                // Item-type exchanges are discarded here and leave prices
                                // unchanged.
                                if(_beneficioTrocaPontos.TipoTroca.ToLower() == "item")
                                {
                                    _beneficioTrocaPontos = null;
                                    return;
                                }
                                // An exchange already in process for this client and store, on
                                // another pre-sale, blocks this one.
                                var existeTrocaEmProcesso = BeneficioTrocaPontos.BuscarEmProcesso(GerenciadorStatico.NumeroLoja, Geral.CliAtual.CodPessoa);
                                if (existeTrocaEmProcesso != null) {
                                    Mbox.Show($"JÁ EXISTE TROCA DE PONTOS EM PROCESSO NA PREVENDA: {existeTrocaEmProcesso.NumPrevenda}, PORTANTO NÃO PODERÁ TROCAR PONTOS ATÉ QUE SEJA FINALIZADO OU EXCLUIDO!");
                                    return;
                                }
                                decimal aplicarDescPerc = 0;
                                var AuxPrdAtual = PrdAtual;

                                // Iterates over a copy because AlteraProdutoBeneficio writes to
                                // Produtos through its indexer, which would break an enumeration
                                // of the list itself.
                                List<ProdAutorizacao> Prds = Produtos.ToList();
                                decimal totalPrdSistema = Prds.Sum(x => x.Total);
                                bool aplicarTodoValor = false;
                                

                                // Value exchange: 30 against a total of 200 gives 15%, and a value
                                // covering the whole total switches to full-value mode. Percent
                                // exchange: 100 or more switches to full-value mode. Any other
                                // type leaves the rate at 0.
                                if (_beneficioTrocaPontos.TipoTroca.ToLower() == "desconto valor")
                                {
                                    if(totalPrdSistema <= _beneficioTrocaPontos.Valor)
                                    {
                                        aplicarTodoValor = true;
                                    }
                                    else
                                    {
                                        aplicarDescPerc = (_beneficioTrocaPontos.Valor * 100) / totalPrdSistema;
                                    }
                                } else if(_beneficioTrocaPontos.TipoTroca.ToLower() == "desconto percentual")
                                {
                                    if(_beneficioTrocaPontos.Valor >= 100)
                                    {
                                        aplicarTodoValor = true;
                                    }
                                    else
                                    {
                                        aplicarDescPerc = _beneficioTrocaPontos.Valor;
                                    }
                                }

                                foreach (var item in Prds)
                                {
                                    PrdAtual = item;
                                    var prd = BuscarProduto(PrdAtual);

                                    decimal vlrAtual = PrdAtual.ValorLiq;
                                    decimal vlrBase = PrdAtual.ValorBase;
                                    // Current discount of the item against its maximum price, or 0
                                    // when it has none. An item already at the target rate is
                                    // skipped.
                                    decimal descprd = PrdAtual.PMaximo > 0 ? ((PrdAtual.ValorLiq / PrdAtual.PMaximo * 100 - 100) * -1) : 0;

                                    if (aplicarTodoValor)
                                    {
                                        // Full-value mode uses 100 - 1 / Total: an item total of
                                        // 50 gives 99.98%, so the net value ends near zero but not
                                        // at zero.
                                        decimal valorPdrPro = (100 / 100M) / PrdAtual.Total;
                                        aplicarDescPerc = 100 - valorPdrPro;
                                    }

                                    if (aplicarDescPerc != descprd)
                                    {
                                        // Items authorised by an administrator keep their discount
                                        // unless the agreement code is "9". The remaining items
                                        // still receive the discount.
                                        if (PrdAtual.QuantAut > 0)
                                        {
                                            if(PreVendaAtu?.Convenio?.Codigo != "9")
                                            {
                                                Mbox.Show("O desconto atual foi gerado pela administradora e não pode ser alterado!".ToUpper(), MboxBtn.Ok, MboxImg.Asterisco);
                                                continue;
                                            }
                                        }
                                        float precoProd = prd.BProdPreco.PrecoVenda;
                                        PrdAtual.ValorLiq = PrdAtual.ValorLiq - ((aplicarDescPerc - descprd) / 100M * PrdAtual.ValorLiq);
                                        // ValorSubs is the rate applied to ValorBase, rounded to
                                        // two places, and ValorLiq is rebuilt from it: ValorBase
                                        // 40 at 15% gives 6.00 and 34.00.
                                        PrdAtual.ValorSubs = Math.Round(PrdAtual.ValorBase * (aplicarDescPerc / 100M), 2);
                                        PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
                                        PrdAtual.Desconto = aplicarDescPerc;
                                        // LinhaAtual -1 makes AlteraProdutoBeneficio find the item
                                        // by code. Each call also clears the entry fields,
                                        // recalculates totals and reloads the grid.
                                        LinhaAtual = -1;
                                        this.AlteraProdutoBeneficio();
                                    }
                                }

                                _ucGridItensPreVenda.dgvListaProdutoPreVenda.RefreshData();
                                // Restores the item that was current before the loop, since each
                                // iteration reassigned PrdAtual.
                                this.PrdAtual = AuxPrdAtual;

                                // Flags the pre-sale as a point exchange and hides the exchange
                                // button.
                                _isTrocaDePonto = true;
                                btnTrocarPontos.Visibility = BarItemVisibility.Never;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows a modal dialog hosting UcCartoes for the client. It returns the control's
        /// cartaoSelecionado when the dialog ends with OK, or 0 otherwise, and disposes the control
        /// in both cases.
        /// </summary>
        private int SelecionarCartaoCliente(int codPessoa)
        {
            UcCartoes ucCartoes = new UcCartoes(codPessoa);
            var forms = new DevExpress.XtraEditors.XtraForm()
            {
                Name = "FrmCartoes",
                Text = "SELECIONE O CARTÃO A SER UTILIZADO NA TROCA DE PONTOS",
                Font = new System.Drawing.Font("Microsoft Sans Serif", 7.753846F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0),
                ControlBox = true,
                TopLevel = true,
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D,
                ShowIcon = false,
                StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen,
                MinimizeBox = false,
                MaximizeBox = false,
                Size = new System.Drawing.Size(485, 100),
                CloseBox = false
            };
            forms.Controls.Add(ucCartoes);
            ucCartoes.Dock = System.Windows.Forms.DockStyle.Fill;
            ucCartoes.BringToFront();
            if(forms.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                int idCadCartao = ucCartoes.cartaoSelecionado;
                forms.Close();
                ucCartoes.Dispose();
                return idCadCartao;
            }
            else
            {
                forms.Close();
                ucCartoes.Dispose();
                return 0;
            }
        }

        /// <summary>
        /// Designer cleanup: when called with disposing true, releases the components container,
        /// then lets the base form dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
