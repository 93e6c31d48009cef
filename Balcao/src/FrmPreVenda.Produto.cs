/*
 * Shows a pre-sale item and its product in the form's fields, working out its prices from the
 * product's price record, the active benefit and promotions. DescarregarProduto starts from
 * PrdAtual, fetches the product, lets CarregarProdGeral fill the detail panel, then fills the
 * price fields and the message line. SelecionarCampoModificacao and SetarCampos take PrdAtual or a
 * product from the focused grid row before these run. AdicionarItensPV adds items to the shared
 * Produtos list, merging by product code, and refreshes the grid and totals after each one.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using EvveTia.Classes.Beneficios;
using EvveTia.Classes.Config;
using EvveTia.Classes.Produtos;
using DalviZa.Util;

namespace Balcao
{
    public partial class FrmPreVenda : XtraForm
    {
        /// <summary>
        /// Fills the item fields from PrdAtual and, when it has a code, recomputes prices and
        /// totals; PrdAtual and the matching entry in Produtos may both be changed. An empty code
        /// fills only the code and description fields.
        /// </summary>
        public void DescarregarProduto()
        {
            txtPesquisaProduto.EditValue = PrdAtual.Codigo;
            txtDescricaoProduto.EditValue = PrdAtual.Descricao;
            if (!string.IsNullOrEmpty(PrdAtual.Codigo))
            {
                // The code must be numeric text, since Convert.ToInt64 throws on anything else.
                var prd = ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(PrdAtual.Codigo));

                // CarregarProdGeral runs first and sets lblMessagem to the stock line; the price
                // message further down replaces that text, but the background colour it set stays.
                CarregarProdGeral(prd);

                if (PrdAtual.CodPrecificacao != -1)
                {
                    // When a list entry for the same code has pricing code -1, PrdAtual becomes
                    // that entry, so the changes below are made on the list item itself; only the
                    // lot is carried over from the previous object.
                    var index = Produtos.FindIndex(prod => prod.Codigo == PrdAtual.Codigo && prod.CodPrecificacao == -1);
                    if (index >= 0)
                    {
                        var lote = PrdAtual.Lote;
                        PrdAtual = Produtos[index];
                        PrdAtual.Lote = lote;
                    }

                    // This runs whether or not the swap happened, so the list entry found above
                    // gets the store's pricing code in place of -1.
                    PrdAtual.CodPrecificacao = prd.BProdLoja.CodPrecificacao;
                }

                // Prices are worked out again only while the quantity is zero and the product has a
                // price record. Otherwise the item keeps the values it holds, and the fields are
                // filled from those values.
                if (PrdAtual.Quantidade == 0 && prd.BProdPreco != null)
                {

                    // Starting point: base is the maximum price, net is the sale price, and the
                    // discount is the difference, e.g. 50.00 and 40.00 give a discount of 10.00.
                    PrdAtual.ValorBase = Extension.ToDecimal(prd.BProdPreco.PrecoMaximo);
                    PrdAtual.ValorLiq = Extension.ToDecimal(prd.BProdPreco.PrecoVenda);
                    PrdAtual.ValorSubs = PrdAtual.ValorBase - PrdAtual.ValorLiq;
                    if (BenAtual.CodBeneficio > 0)
                    {
                        PrdAtual.PMaximo = Extension.ToDecimal(prd.BProdPreco.PrecoMaximo);

                        // A benefit price of zero or less leaves the sale price as the net value,
                        // apart from the ConsPV rule below.
                        var preco = Beneficios.RetornaPrecoBen(BenAtual, prd);
                        // The benefit's price type is stored one lower, never below 0: types 0 and
                        // 1 both give 0.
                        PrdAtual.TipoPreco = BenAtual.TipoPreco - 1;
                        if (PrdAtual.TipoPreco < 0) PrdAtual.TipoPreco = 0;
                        if (preco > 0)
                        {
                            PrdAtual.ValorLiq = preco;
                            PrdAtual.ValorSubs = PrdAtual.ValorBase - PrdAtual.ValorLiq;
                        }

                        // When the benefit has a group for the product's pricing code,
                        // DescAdicional is applied as a percentage of the benefit price. For price
                        // type 5 it is added, otherwise it is taken off. Example: 40.00 with 10
                        // gives 44.00 or 36.00. This is applied only when the benefit price is
                        // above zero.
                        var index = BenAtual.BenGrupos.FindIndex(b =>
                            b.CodPrecificacao == prd.BProdLoja.CodPrecificacao);

                        if (index >= 0 && preco > 0)
                        {

                            PrdAtual.ValorLiq = (BenAtual.TipoPreco == 5)
                                ? preco + (preco * (Extension.ToDecimal(BenAtual.BenGrupos[index].DescAdicional) / 100))
                                : preco - (preco * (Extension.ToDecimal(BenAtual.BenGrupos[index].DescAdicional) / 100));

                            PrdAtual.ValorSubs = PrdAtual.ValorBase - PrdAtual.ValorLiq;
                        }
                        else
                        {
                            // Reached when no group matches or the benefit price is not positive;
                            // with ConsPV 1 the net value goes back to the sale price, undoing a
                            // benefit price set above.
                            if (BenAtual.ConsPV == 1)
                            {
                                PrdAtual.ValorLiq = Extension.ToDecimal(prd.BProdPreco.PrecoVenda);
                                PrdAtual.ValorSubs = PrdAtual.ValorBase - PrdAtual.ValorLiq;
                            }
                        }
                    }
                    if (prd.BProdPreco.PrecoPromocao > 0)
                    {
                        var quantidadePromocao = 0;

                        // The first list entry with this code gives the quantity already sold.
                        // Inside this block PrdAtual.Quantidade is 0, so one unit is added: 2 in
                        // the list gives 3, and no entry gives 1.
                        var index = Produtos.FindIndex(i => i.Codigo == PrdAtual.Codigo);

                        if (index >= 0)
                            quantidadePromocao = Produtos[index].Quantidade +
                                              (PrdAtual.Quantidade > 0 ? 0 : 1);
                        else
                            quantidadePromocao = 1;
                        RetornaPrecoPromoMult(prd, quantidadePromocao);
                    }

                }

                // These fields show the values before the net value is rebuilt below, and the
                // total field is overwritten a few lines later.
                txtPreco.EditValue = PrdAtual.ValorBase;
                txtDescontoReal.EditValue = PrdAtual.ValorSubs;
                txtTotalItem.EditValue = PrdAtual.ValorLiq;
                if (PrdAtual.CodVendedor > 0) cbbVendedor.EditValue = PrdAtual.CodVendedor;
                txtQuantidade.EditValue = PrdAtual.Quantidade.ToDecimal();
                // The net value is rebuilt from base minus discount, so any change made by
                // RetornaPrecoPromoMult reaches it only through ValorBase or ValorSubs. A result
                // of exactly zero is raised to 0.01.
                PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
                if (PrdAtual.ValorLiq == 0) PrdAtual.ValorLiq = 0.01m;
                // Example: net 40.00 and quantity 2 give a total of 80.00; with quantity 0 the
                // total is 0.
                PrdAtual.Total = PrdAtual.Quantidade * PrdAtual.ValorLiq;
                txtTotalItem.EditValue = PrdAtual.Quantidade * PrdAtual.ValorLiq;

                if (PrdAtual.PMaximo > 0)
                {
                    // The percent is taken from the maximum price: net 40.00 over 50.00 is 80,
                    // minus 100 is -20, negated gives 20.00. It is stored as an F2 string and read
                    // back as a decimal for the message.
                    txtDescontoPercentual.EditValue = ((((PrdAtual.ValorLiq / PrdAtual.PMaximo) * 100) - 100) * -1).ToString("F2");
                    lblMessagem.Text = PrdAtual.Descricao + "  DE : "
                                            + PrdAtual.PMaximo.ToString("F2")
                                            + " POR : " + PrdAtual.ValorLiq.ToString("F2")
                                            + " DESC.: " + Extension.ToDecimal(txtDescontoPercentual.EditValue).ToString("N2") + "%";
                }
                else
                {
                    txtDescontoPercentual.EditValue = 0;
                    // No maximum price set: the percent stays 0 unless the net value is below the
                    // base, in which case it is taken from the base in the same way, kept as a
                    // decimal.
                    lblMessagem.Text = PrdAtual.Descricao + " PREÇO : " + PrdAtual.ValorLiq;
                    if (PrdAtual.ValorLiq < PrdAtual.ValorBase)
                    {
                        txtDescontoPercentual.EditValue = (((PrdAtual.ValorLiq / PrdAtual.ValorBase) * 100) - 100) * -1;
                        lblMessagem.Text = PrdAtual.Descricao + "  DE : "
                                                + PrdAtual.ValorBase.ToString("F2")
                                                + " POR : " + PrdAtual.ValorLiq.ToString("F2")
                                                + " DESC.: " + Extension.ToDecimal(txtDescontoPercentual.EditValue).ToString("N2") + "%";
                    }
                }
                // When there is no price record, PrdAtual keeps the PrecoCad it had, and that
                // value is still copied to the first list entry with the same code.
                if (prd.BProdPreco != null) PrdAtual.PrecoCad = BuscaPrecoCad(prd, PrdAtual.TipoPreco);
                var ind = Produtos.FindIndex(i => i.Codigo == PrdAtual.Codigo);
                if (ind >= 0) Produtos[ind].PrecoCad = PrdAtual.PrecoCad;
                AtualizaTotal();
            }
        }
        /// <summary>
        /// Fills the detail panel from a product; nothing happens when the product or its BProduto
        /// is null. With GridFil false the barcode box is synced with PrdAtual.Ean, so PrdAtual
        /// must be set; SetarCampos passes true for rows that are not pre-sale items.
        /// </summary>
        private void CarregarProdGeral(ProdutoGeral produto, bool GridFil = false)
        {
            if (produto?.BProduto == null) return;
            txtDetalheProduto.EditValue = string.Format("{0}  |  {1}", produto.BProduto.CodProduto, produto.DescricaoProduto);

            llblPrincipioAtivo.Text = string.Format("{0}  |  {1}", produto.BProdPrincipioAtivo.CodPrincipioAtivo, produto.BProdPrincipioAtivo.Descricao);

            llblPrincipioAtivo.Tag = produto.BProdPrincipioAtivo.CodPrincipioAtivo;
            txtDetalheFabricante.EditValue = produto.BProdFabricante.NomeFantasia;
            
            cbbDetalheCodBarra.Properties.DataSource = ProdCodBarra.ListaGeral.FindAll(i => i.CodProduto == produto.BProduto.CodProduto);

            // PrdAtual with pricing code -1 shows the description for code -1; otherwise the
            // store's pricing code for the product is looked up.
            var _prodPreci = (PrdAtual != null && PrdAtual.CodPrecificacao == -1) ? ProdPrecificacao.Buscar(-1) : ProdPrecificacao.Buscar(produto.BProdLoja.CodPrecificacao);
            
            if (_prodPreci != null) txtDetalheComissao.EditValue = _prodPreci.DescricaoPrecificacao;

            if (!GridFil)
            {
                // No EAN on the item: the first barcode of the product is picked and the Enter key
                // handler of the box is called, as if the user had confirmed it.
                if (string.IsNullOrEmpty(PrdAtual.Ean))
                {
                    if (((List<ProdCodBarra>)cbbDetalheCodBarra.Properties.DataSource).Count > 0)
                    {
                        cbbDetalheCodBarra.ItemIndex = 0;
                        cbbDetalheCodBarra_KeyPress(cbbDetalheCodBarra, new System.Windows.Forms.KeyPressEventArgs((char)System.Windows.Forms.Keys.Enter));
                    }
                }
                else
                {
                    if ((string)cbbDetalheCodBarra.EditValue != PrdAtual.Ean) cbbDetalheCodBarra.EditValue = PrdAtual.Ean;
                }

            }
            // Whichever branch ran, the box ends on its first barcode.
            cbbDetalheCodBarra.ItemIndex = 0;

            // The price fields are reset first, so a product without a price record shows zeros
            // and not the previous product's prices.
            txtDetalhePMC.EditValue = 0.0d;
            txtDetalhePrecoVenda.EditValue = 0.0d;
            txtDetalheDesconto.EditValue = 0.0d;

            if (produto.BProdPreco != null)
            {
                txtDetalhePMC.EditValue = produto.BProdPreco.PrecoMaximo;
                txtDetalhePrecoVenda.EditValue = produto.BProdPreco.PrecoVenda;
                txtDetalheDesconto.EditValue = produto.BProdPreco.PercDesconto;
                txtPrecoCusto.Text = @"P. Custo: R$" + produto.BProdPreco.PrecoCusto.ToString("N2");

                this.llblPvenda2.Text = produto.BProdPreco.PrecoVenda2.ToString("0.00") ?? "";
                this.llblPvenda3.Text = produto.BProdPreco.PrecoVenda3.ToString("0.00") ?? "";
                this.llblPvenda4.Text = produto.BProdPreco.PrecoVenda4.ToString("0.00") ?? "";

                // With Custom001 the texts of the extra prices are also kept in the labels' Tag.
                if (Strutura.Custom001)
                {
                    llblPvenda2.Tag = llblPvenda2.Text;
                    llblPvenda3.Tag = llblPvenda3.Text;
                    llblPvenda4.Tag = llblPvenda4.Text;
                }

                // Promotions for the product, sorted by multiple from largest down, so entry 0 is
                // the biggest one: for multiples 1 and 3, "3 POR" is shown in red.
                var lprodutocpromomult = ProdPromocaoMult.ListaGeral.ContainsKey(produto.BProduto.CodProduto)
                    ? new List<ProdPromocaoMult>(ProdPromocaoMult.ListaGeral[produto.BProduto.CodProduto].OrderByDescending(b => b.PPromMultiplo))
                    : new List<ProdPromocaoMult>();
                
                txtDetalhePrecoPromocao.Properties.Items.Clear();

                if (lprodutocpromomult.Count > 0)
                {

                    if (lprodutocpromomult[0].PPromMultiplo > 1)
                    {
                        txtDetalhePrecoPromocao.Text = @" " + lprodutocpromomult[0].PPromMultiplo + @" POR " + lprodutocpromomult[0].PrecoPromocao.ToString("N2");
                        txtDetalhePrecoPromocao.BackColor = System.Drawing.Color.Red;
                        txtDetalhePrecoPromocao.ForeColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        txtDetalhePrecoPromocao.Text = lprodutocpromomult[0].PrecoPromocao.ToString("N2");
                        txtDetalhePrecoPromocao.Properties.Appearance.BackColor = System.Drawing.Color.LightGreen;
                        txtDetalhePrecoPromocao.ForeColor = System.Drawing.Color.Empty;
                    }
                }
                else
                {
                    txtDetalhePrecoPromocao.EditValue = "NÃO CONTÉM PROMOÇÃO";
                    txtDetalhePrecoPromocao.BackColor = System.Drawing.Color.Empty;
                    txtDetalhePrecoPromocao.ForeColor = System.Drawing.Color.Empty;
                }

                // Every promotion, including the one shown, is listed in the dropdown as "multiple
                // por price".
                foreach (var pmulti in lprodutocpromomult)
                    txtDetalhePrecoPromocao.Properties.Items.Add(pmulti.PPromMultiplo + " por " + pmulti.PrecoPromocao.ToString("0.00"));
            }

            txtDetalheCurva.EditValue = produto.BProdLoja.Classe;
            #region Muda as cores de objetos na tela para destacar  

            txtDetalheDemanda.EditValue = produto.BProdLoja.Demanda.ToString();
            txtDetalheObservacao.Text = produto.BProdLoja.Texto;

            // The near-expiry note takes precedence; product text is added only when that note is
            // not shown. With MedPBM "S" the text is appended twice, once after " - ".
            if (produto.EstProxVenc)
            {
                txtDetalheObservacao.Text += Convert.ToChar(10) + " Existem produtos próximo ao vencimento. Consulte preço na tela de Prox. Vencimento.";
                txtDetalheObservacao.BackColor = System.Drawing.Color.Aqua;
                txtDetalheObservacao.ForeColor = System.Drawing.Color.Black;
            }
            else
            if (!string.IsNullOrEmpty(produto.BProduto.Texto) && !produto.EstProxVenc)
            {
                if (produto.BProduto.MedPBM == "S")
                    txtDetalheObservacao.Text += Convert.ToChar(10) + " - " + produto.BProduto.Texto;
                txtDetalheObservacao.Text += Convert.ToChar(10) + produto.BProduto.Texto;
                txtDetalheObservacao.BackColor = System.Drawing.Color.Gold;
                txtDetalheObservacao.ForeColor = System.Drawing.Color.Black;
            }

            int estoqueProdLoja;

            try
            {
                // Any failure of the stock lookup is treated as zero stock.
                estoqueProdLoja = ProdEstoque.Buscar(produto.BProduto.CodProduto, Geral.Loja, Geral.AcessoADM).Quantidade;
            }
            catch
            {
                estoqueProdLoja = 0;
            }

            txtDetalheEstoque.Text = estoqueProdLoja.ToString();

            lblMessagem.Text = $"Estoque atual {estoqueProdLoja}";
            // Stock of zero or less paints the message and the stock field red.
            lblMessagem.BackColor = (estoqueProdLoja > 0 ? System.Drawing.Color.LimeGreen : System.Drawing.Color.IndianRed);
            txtDetalheEstoque.BackColor = (estoqueProdLoja > 0 ? System.Drawing.Color.Empty : System.Drawing.Color.IndianRed);

            #endregion
        }
        /// <summary>
        /// Takes the focused grid row as PrdAtual, when rows are selected, then moves focus to the
        /// editor for the clicked column; colLote goes to the product search box, and any other
        /// column leaves focus where it is.
        /// </summary>
        public void SelecionarCampoModificacao(string nomeColuna)
        {
            if (_ucGridItensPreVenda.dgvListaProdutoPreVenda.SelectedRowsCount > 0)
                PrdAtual = (ApiWsPbmBalcao.ProdAutorizacao)_ucGridItensPreVenda.dgvListaProdutoPreVenda.GetRow(_ucGridItensPreVenda.dgvListaProdutoPreVenda.FocusedRowHandle);
            switch (nomeColuna)
            {
                case "colQuantidade":
                    txtQuantidade.Focus();
                    break;
                case "colLote":
                    txtPesquisaProduto.Focus();
                    break;
                case "colPrecoVenda":
                    txtPreco.Focus();
                    break;
                case "colDesconto":
                    txtDescontoPercentual.Focus();
                    break;
                case "colTotalItem":
                    txtTotalItem.Focus();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Rows from the pre-sale grid are items and go through DescarregarProduto; rows from any
        /// other grid are read as ProdutoGeral and only fill the detail panel. An empty selection
        /// in the pre-sale grid also falls into the second branch.
        /// </summary>
        public void SetarCampos(object sender)
        {
            if (((DevExpress.XtraGrid.Views.Grid.GridView)sender).Name == "dgvListaProdutoPreVenda"
                && ((DevExpress.XtraGrid.Views.Grid.GridView)sender).SelectedRowsCount > 0)
            {
                PrdAtual = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(((DevExpress.XtraGrid.Views.Grid.GridView)sender).FocusedRowHandle) as ApiWsPbmBalcao.ProdAutorizacao;
                DescarregarProduto();
            }
            else
            {
                var produto = (ProdutoGeral)((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(((DevExpress.XtraGrid.Views.Grid.GridView)sender).FocusedRowHandle);
                CarregarProdGeral(produto, true);
            }
        }
        /// <summary>
        /// Adds items only when the current pre-sale is open, new or without a status, and not a
        /// return or a points exchange; otherwise a message is shown and nothing is added.
        /// </summary>
        public void AdicionarItensPV(List<ApiWsPbmBalcao.ProdAutorizacao> produtos)
        {
            if (produtos == null) return;
            if ((PreVendaAtu != null && !PreVendaAtu.Status.IN("O", "A", null)) || _isDevolucao)
            {
                SelroVia._ClassesUtil.Mbox.Show("Não é possivel adicionar produtos em Pré-venda com status diferente de aberta e/ou nova".ToUpper()
                    , SelroVia._ClassesUtil.MboxImg.Erro);
                return;
            }
            if (_isTrocaDePonto)
            {
                SelroVia._ClassesUtil.Mbox.Show("NÃO E POSSIVEL INCLUIR ITEM NA TROCAS DE PONTOS. O PROCESSO DE INCLUSAO E ALTERAÇÃO DEVE SER FEITO ANTES DA TROCA DE PONTOS!");
                return;
            }
            foreach (var produto in produtos)
            {

                // Items merge by code alone: adding 3 of a code already held with 2 leaves one
                // entry with 5, whatever its pricing code.
                bool Valida = Produtos.Any(o => o.Codigo == produto.Codigo);
                if (Valida)
                    Produtos.FirstOrDefault(o => o.Codigo == produto.Codigo).Quantidade += produto.Quantidade;
                else
                    Produtos?.Add(produto);
                // Grid, products and total are refreshed once per added item, not once at the end.
                _ucGridItensPreVenda.CarregarListaItensPreVenda(Produtos);
                AtualizarProdutos();
                AtualizaTotal();
            }
            MostrarGridItensPreVenda();
        }

        /// <summary>
        /// Itens das telas que montam itens do cliente antigo do PBM (lista de preços, histórico e
        /// cadastro do cliente, transferências): os mesmos campos, em decimal.
        /// </summary>
        public void AdicionarItensPV(List<WSPBM.ProdAutorizacao> produtos)
        {
            // Each property of the target type is read from the same-named property of the source
            // item and converted to the target type; a null list passes null, which the other
            // overload ignores. A target property with no same-named source property makes the
            // copy throw.
            AdicionarItensPV(produtos?.ConvertAll(p =>
            {
                var item = new ApiWsPbmBalcao.ProdAutorizacao();
                foreach (var campo in typeof(ApiWsPbmBalcao.ProdAutorizacao).GetProperties())
                    campo.SetValue(item, Convert.ChangeType(typeof(WSPBM.ProdAutorizacao).GetProperty(campo.Name).GetValue(p), campo.PropertyType));
                return item;
            }));
        }
    }
}
