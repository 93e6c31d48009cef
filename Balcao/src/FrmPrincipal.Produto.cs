/*
 * Handles the product side of the counter sale screen: looking up a typed code or barcode, showing
 * its detail panel, and adding, editing or deleting lines in the Produtos list shown in
 * dgProdutos. The current line lives in the shared PrdAtual field, and LinhaAtual says whether it
 * edits an existing grid row or is a new entry. Entering a code in txtCodProd validates the
 * product, builds PrdAtual through ConvertProdAuto, and fires txtQuant_KeyDown with Enter, which
 * prices promotions and calls AlteraProduto. AlteraProduto writes PrdAtual into Produtos,
 * refreshes the grid, clears the entry fields and recomputes totals. When LimiteDes is on,
 * discount value per product code is tracked in ValoresDesc and matched by credit requests through
 * Pld.SolicitaCredito.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AutLib;
using EvveTia.Classes;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.TreeGX;
using DevExpress.XtraEditors;

namespace Balcao
{
    public partial class FrmPrincipal : XtraForm
    {
        /// <summary>
        /// Builds the line item used in the sale list from a loaded product. If the product has no
        /// main barcode, the first registered barcode is used, and if there are none the EAN stays
        /// empty.
        /// </summary>
        public Balcao.WSPBM.ProdAutorizacao ConvertProdAuto(EvveTia.Classes.Produtos.ProdutoGeral Prg)
        {
            Balcao.WSPBM.ProdAutorizacao Retorno = new Balcao.WSPBM.ProdAutorizacao()
            {
                Codigo = Prg.BProduto.CodProduto.ToString(),
                Descricao = Prg.DescricaoProduto,
                Ean = Prg.BProduto.CodBarra
            };
            if (string.IsNullOrEmpty(Retorno.Ean))
            {
                var BCs = EvveTia.Classes.Produtos.ProdCodBarra.Buscar(Prg.BProduto.CodProduto);
                if (BCs.Count > 0)
                    Retorno.Ean = BCs[0].CodBarra;
            }
            // Rounds to two decimals by formatting and parsing back; both steps use the current
            // culture, so 10.456 becomes "10.46" and then 10.46.
            Retorno.PMaximo = Convert.ToDouble(Prg.BProdPreco.PrecoMaximo.ToString("0.00"));
            Retorno.PrecoFP = Convert.ToDouble(Prg.PrecoFP.ToString("0.00"));
            Retorno.QuantEmb = Prg.QuantEmbFP;
            Retorno.UN = Prg.UNFP;
            // Any value other than "N", including an empty or null flag, marks the item as
            // controlled.
            Retorno.Controlado = (Prg.BProduto.MedControlado != "N");
            return Retorno;
        }

        /// <summary>
        /// Fills the detail panel from a loaded product. GridFil true skips the barcode selection
        /// step, so the barcode combo is not driven from PrdAtual.
        /// </summary>
        private void CarregarProdGeral(EvveTia.Classes.Produtos.ProdutoGeral produto, bool GridFil = false)
        {
            //Carrega a parte de descrição de preço e estoque, codigo de barra
            if (produto.BProduto == null)
            {
                // Nothing else on the panel is changed when the product record is missing, so
                // stale details from the previous product stay visible.
                SelroVia._ClassesUtil.Mbox.Show("Produto não encontrado, abra a lista de produtos para atualizar!".ToUpper(), SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Info);
                return;
            }

            txtDetalheCodigoProduto.Text = produto.BProduto.CodProduto.ToString();
            txtDetalheDescricaoProduto.Text = produto.DescricaoProduto;
            txtDetalheFabricante.Text = produto.BProdFabricante.NomeFantasia;
            // The barcode combo is bound to every barcode of this product from the cached list,
            // not only the main one.
            txtDetalheCodigoBarra.DataSource = EvveTia.Classes.Produtos.ProdCodBarra.ListaGeral.FindAll(i => i.CodProduto == produto.BProduto.CodProduto);
            var Precif = EvveTia.Classes.Produtos.ProdPrecificacao.Buscar(Convert.ToInt32(produto.BProdLoja.CodPrecificacao));
            if (Precif != null)
                btnDetalhaComissao.Text = Precif.DescricaoPrecificacao;
            if (!GridFil)
            {
                // With no EAN on the current item, the first barcode is selected and an Enter key
                // press is simulated so the combo's own handler runs as if the user confirmed it.
                if (string.IsNullOrEmpty(PrdAtual.Ean))
                {
                    if (txtDetalheCodigoBarra.Items.Count > 0)
                    {
                        txtDetalheCodigoBarra.SelectedIndex = 0;
                        txtDetalheCodigoBarra_KeyPress(txtDetalheCodigoBarra, new KeyPressEventArgs(Convert.ToChar(13)));
                    }
                }
                else
                {
                    if (txtDetalheCodigoBarra.Text != PrdAtual.Ean)
                        txtDetalheCodigoBarra.Text = PrdAtual.Ean;
                }
            }
            // Price fields are cleared first so a product without a price record does not show the
            // previous product's values.
            txtDetalhePMC.Text = "";
            txtDetalhePrecoVenda.Text = "";
            txtDetalhePrecoDesconto.Text = "";
            if (produto.BProdPreco != null)
            {
                txtDetalhePMC.Text = produto.BProdPreco.PrecoMaximo.ToString("0.00");
                txtDetalhePrecoVenda.Text = produto.BProdPreco.PrecoVenda.ToString("0.00") ?? "";
                txtDetalhePrecoDesconto.Text = produto.BProdPreco.PercDesconto.ToString("0.00") + "%";
                txtDetalhePrecoVenda2.Text = produto.BProdPreco.PrecoVenda2.ToString("0.00") ?? "";
                txtDetalhePrecoVenda3.Text = produto.BProdPreco.PrecoVenda3.ToString("0.00") ?? "";
                txtDetalhePrecoVenda4.Text = produto.BProdPreco.PrecoVenda4.ToString("0.00") ?? "";
                // With Custom001 set, the real prices 2 to 4 are kept in each box's Tag and the
                // boxes show "0.00" instead.
                if (Custom001)
                {
                    txtDetalhePrecoVenda2.Tag = txtDetalhePrecoVenda2.Text;
                    txtDetalhePrecoVenda3.Tag = txtDetalhePrecoVenda3.Text;
                    txtDetalhePrecoVenda4.Tag = txtDetalhePrecoVenda4.Text;
                    txtDetalhePrecoVenda2.Text = "0.00";
                    txtDetalhePrecoVenda3.Text = "0.00";
                    txtDetalhePrecoVenda4.Text = "0.00";
                }
                // Promotion tiers are sorted by multiple, highest first, so index 0 is the largest
                // tier; a product with no entry gets an empty list.
                var lPromocoes = EvveTia.Classes.Produtos.ProdPromocaoMult.ListaGeral.ContainsKey(produto.BProduto.CodProduto) ? EvveTia.Classes.Produtos.ProdPromocaoMult.ListaGeral[produto.BProduto.CodProduto].OrderByDescending(b => b.PPromMultiplo).ToList() : new List<EvveTia.Classes.Produtos.ProdPromocaoMult>();
                txtPrecoPromocao.Properties.Items.Clear();
                if (lPromocoes.Count > 0)
                {
                    // A tier of more than one unit is shown as a highlighted offer; for example
                    // multiple 3 at 20.00 shows " 3 por 20.00" in white on red. txtQuant_KeyDown
                    // later checks this text for "por" to decide whether to reprice by quantity.
                    if (lPromocoes[0].PPromMultiplo > 1)
                    {
                        txtPrecoPromocao.Text = " " + lPromocoes[0].PPromMultiplo + " por " + lPromocoes[0].PrecoPromocao.ToString("0.00");
                        txtPrecoPromocao.BackColor = Color.Red;
                        txtPrecoPromocao.ForeColor = Color.White;
                    }
                    else
                    {
                        txtPrecoPromocao.Text = lPromocoes[0].PrecoPromocao.ToString("0.00") ?? "";
                        txtPrecoPromocao.BackColor = Color.Transparent;
                        txtPrecoPromocao.ForeColor = Color.FromArgb(0, 0, 64);
                    }
                }
                else
                {
                    txtPrecoPromocao.Text = "0.00";
                    txtPrecoPromocao.BackColor = Color.Transparent;
                    txtPrecoPromocao.ForeColor = Color.FromArgb(0, 0, 64);
                }

                // The dropdown lists every tier, including the one shown in the headline text.
                foreach (var Prpr in lPromocoes)
                {
                    txtPrecoPromocao.Properties.Items.Add(Convert.ToString(Prpr.PPromMultiplo + " por " + Prpr.PrecoPromocao.ToString("0.00")));
                }
            }
            txtDetalheClasse.Text = produto.BProdLoja.Classe;
            txtDetalheAliquotaIcms.Text = produto.BProdTributacao.AliquotaIcms.ToString("0.00") ?? "";
            txtDetalheDemanda.Text = produto.BProdLoja.Demanda.ToString();
            //Carrega os dados adicionais
            txtObsDetalhe.Text = produto.BProduto.Texto;
            // A line feed separates the product note from the expiry warning.
            if (produto.EstProxVenc)
                txtObsDetalhe.Text += Convert.ToChar(10).ToString() + " Existem produtos próximo ao vencimento. Consulte preço na tela de Prox. Vencimento.";
            // Yellow marks a product with any note; the expiry case below overrides this with
            // aqua.
            txtObsDetalhe.BackColor = string.IsNullOrEmpty(txtObsDetalhe.Text) ? Color.White : Color.Yellow;
            if (produto.EstProxVenc)
            {
                txtObsDetalhe.BackColor = Color.Aqua;
                txtObsDetalhe.ForeColor = Color.Black;
            }
            int QtdEst = 0;
            // Any failure in the stock lookup, such as a missing record, shows zero stock.
            // AlteraProduto later parses this text to compare the sale quantity with stock.
            try { QtdEst = EvveTia.Classes.Produtos.ProdEstoque.Buscar(produto.BProduto.CodProduto, Balcao.Geral.Loja, Balcao.Geral.AcessoADM).Quantidade; }
            catch { QtdEst = 0; }
            txtDetalheEstoque.Text = QtdEst.ToString();
        }


        /// <summary>
        /// Escape (27) clears the code box and closes the product filter panel; Enter (13) runs the
        /// lookup and, if it passes every check, adds the product with the typed quantity.
        /// </summary>
        private void txtCodProd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToInt32(e.KeyChar) == 27)
            {
                if (pnfiltroProd.Visible)
                    DesabilitarPnFiltroProd();
                txtCodProd.Text = "";
            }
            if (Convert.ToInt32(e.KeyChar) == 13)
            {
                try
                {
                    EditaGrid = false;
                    // Non-numeric input is ignored without a message.
                    if (!EvveTia.Extension.IsNumeric(txtCodProd.Text))
                        return;
                    // Typing a different code than the current item clears the current item, but
                    // the typed text is put back because LimparProduto empties the fields.
                    if (!string.IsNullOrEmpty(PrdAtual?.Codigo))
                    {
                        if (PrdAtual.Codigo != txtCodProd.Text)
                        {
                            var Str = txtCodProd.Text;
                            LimparProduto();
                            txtCodProd.Text = Str;
                        }
                    }
                    // The text is first tried as a product code for the current store.
                    var Prg = EvveTia.Classes.Produtos.ProdutoGeral.Buscar(Balcao.Geral.Loja, Convert.ToInt64(txtCodProd.Text));
                    if (Prg.BProduto != null)
                    {
                        if (VendedorAtu.CodGrupoVenda > 0)
                        {
                            // A seller tied to a sales group may only sell products whose pricing
                            // code is in GrupVendLib; otherwise the item is refused before
                            // PrdAtual changes.
                            if (GrupVendLib.FindIndex(b => b.CodPrecificacao == Prg.BProdLoja.CodPrecificacao) < 0)
                            {
                                SelroVia._ClassesUtil.Mbox.Show("Vendedor sem permissão para venda desse produto, selecione outro vendedor!".ToUpper(), SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Info);
                                return;
                            }
                        }
                        PrdAtual = ConvertProdAuto(Prg);
                    }
                    else
                    {
                        // When no product has that code, the text is tried as a barcode; on a
                        // match the box is rewritten with the product code and the handler calls
                        // itself once with Enter to run the normal path.
                        var BC = EvveTia.Classes.Produtos.ProdCodBarra.Buscar(txtCodProd.Text);
                        if (BC.CodProduto > 0)
                        {
                            txtCodProd.Text = BC.CodProduto.ToString();
                            txtCodProd_KeyPress(txtCodProd, new KeyPressEventArgs(Convert.ToChar(13)));
                            return;
                        }
                    }
                    if (Prg.BProduto == null)
                    {
                        SelroVia._ClassesUtil.Mbox.Show("Produto não encontrado!".ToUpper(), SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Info);
                        return;
                    }
                    // Products flagged "S" must pass the controlled product registry check before
                    // they can be added.
                    if (Prg.BProduto.MedControlado == "S")
                    {
                        if (!EvveTia.Classes.Produtos.ProdutoSngpc.ProdSngpcValidar(Prg.BProduto.CodProduto.ToString()))
                        {
                            SelroVia._ClassesUtil.Mbox.Show("ESTE PRODUTO É CONTROLADO! SEU CADASTRO NÃO FOI VALIDADO NO SNGPC, INFORME AO FARMACÊUTICO PARA QUE ESSE PRODUTO POSSA SER VALIDADO NO CADASTRO SNGPC.".ToUpper(), SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Exclamation);
                            return;
                        }
                    }
                    // Text longer than eight characters is kept as the item's EAN, overriding the
                    // one chosen in ConvertProdAuto.
                    if (txtCodProd.Text.Length > 8)
                        PrdAtual.Ean = txtCodProd.Text;
                    // A controlled item with no prescription yet opens the prescription screen and
                    // stops; the item is not added here.
                    if (PrdAtual.Controlado && !RecFimVenda)
                    {
                        SelroVia._ClassesUtil.Mbox.Show("Produto controlado, cadastre a receita!".ToUpper(), SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Exclamation);
                        tolReceita_Click(tolReceita, null);
                        return;
                    }
                    // Prefixing "0" lets an empty quantity box parse as zero instead of throwing.
                    var Qtd = Convert.ToInt32("0" + txtQuant.Text);
                    // DescarregarProduto runs before the quantity is applied, so the detail
                    // display reflects PrdAtual before it reaches the list.
                    DescarregarProduto();
                    if (!string.IsNullOrEmpty(PrdAtual.Codigo))
                    {
                        // A zero or empty quantity defaults to 1.
                        if (!(Qtd > 0))
                        {
                            txtQuant.Text = "1";
                        }
                        else
                        {
                            txtQuant.Text = Qtd.ToString();
                        }
                        // The quantity handler is called directly with Enter, which does the
                        // pricing and adds the line through AlteraProduto.
                        txtQuant_KeyDown(txtQuant, new KeyEventArgs(Keys.Enter));
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in the lookup, including parse failures, is shown to the user
                    // instead of escaping the key handler.
                    SelroVia._ClassesUtil.Mbox.Show(ex.Message.ToUpper(), SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Exclamation);
                }
            }
        }

        /// <summary>
        /// Resets the entry area to a fresh empty item. Because PrdAtual gets a new object, any
        /// line already stored in Produtos keeps the previous one.
        /// </summary>
        private void LimparProduto()
        {
            PrdAtual = new WSPBM.ProdAutorizacao();
            txtQuant.Text = "";
            txtPreco.Text = "";
            txtDesconto.Text = "";
            txtTotal.Text = "";
            txtProdEcon.Text = "";
            DescarregarProduto();
            txtCodProd.Focus();
        }

        /// <summary>
        /// Loads a clicked grid row as the current item and sets LinhaAtual, so the next
        /// AlteraProduto updates that row instead of adding a new one.
        /// </summary>
        private void dgProdutos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!(dgProdutos.Rows.Count > 0))
                return;
            var Coluna = dgProdutos.CurrentCell.ColumnIndex;
            LinhaAtual = dgProdutos.CurrentRow.Index;
            PrdAtual = (WSPBM.ProdAutorizacao)dgProdutos.CurrentRow.DataBoundItem;
            DescarregarProduto();
            // Columns 4, 5 and 6 send focus to the price, savings and total fields respectively,
            // with their text selected for overwrite.
            if (Coluna == 4)
            {
                txtPreco.SelectAll();
                txtPreco.Focus();
            }
            if (Coluna == 5)
            {
                txtProdEcon.SelectAll();
                txtProdEcon.Focus();
            }
            if (Coluna == 6)
            {
                txtTotal.SelectAll();
                txtTotal.Focus();
            }
        }

        /// <summary>
        /// Recomputes the sale totals from Produtos: gross is base value times quantity, discount
        /// is per-unit discount times quantity, and net is the sum of line totals.
        /// </summary>
        private void AtualizaTotal()
        {
            txtTotG.Text = Produtos.Sum(i => i.ValorBase * i.Quantidade).ToString("F");
            txtTotDesc.Text = Produtos.Sum(i => i.ValorSubs * i.Quantidade).ToString("F");
            txtTotLiquido.Text = Produtos.Sum(i => i.Total).ToString("F");
            txtQtdItens.Text = Produtos.Sum(i => i.Quantidade).ToString("F");
            // The savings percent is only updated when the net total is positive, so an empty sale
            // keeps the previous value. Example: gross 200 and net 150 give 150 / 2 = 75, minus
            // 100 is -25, negated to 25.
            if (Convert.ToDouble(txtTotLiquido.Text) > 0)
            {
                txtEconomia.Text = (((Convert.ToDouble(txtTotLiquido.Text) / (Convert.ToDouble(txtTotG.Text) / 100)) - 100) * -1).ToString("F");
            }
        }


        /// <summary>
        /// Writes PrdAtual into Produtos, then refreshes the grid, clears the entry area and
        /// updates totals, in that order so the stored item is saved before LimparProduto replaces
        /// PrdAtual.
        /// </summary>
        private void AlteraProduto()
        {
            // With no grid row selected, an existing line with the same code is merged into
            // instead of adding a duplicate.
            if (LinhaAtual < 0)
            {
                var LinhaProdLibEsp = Produtos.FindIndex(i => i.Codigo == PrdAtual.Codigo);
                if (!(LinhaProdLibEsp < 0))
                {
                    PrdAtual = Produtos[LinhaProdLibEsp];
                    // Lines marked "2" take the typed quantity as is; other lines add to it, so 2
                    // units already listed plus 3 typed become 5.
                    if (PrdAtual.Lote == "2")
                    {
                        PrdAtual.Quantidade = Convert.ToDouble(txtQuant.Text);
                    }
                    else
                    {
                        PrdAtual.Quantidade += Convert.ToDouble(txtQuant.Text);
                    }
                    // The line total is quantity times net unit value, rounded to two decimals
                    // through "F" formatting.
                    PrdAtual.Total = Convert.ToDouble((PrdAtual.Quantidade * PrdAtual.ValorLiq).ToString("F"));
                    PrdAtual.CodVendedor = Convert.ToInt32("0" + txtVendedor.Text);
                    Produtos[LinhaProdLibEsp] = PrdAtual;
                }
                else
                {
                    PrdAtual.Quantidade = Convert.ToDouble(txtQuant.Text);
                    PrdAtual.Total = Convert.ToDouble((PrdAtual.Quantidade * PrdAtual.ValorLiq).ToString("F"));
                    PrdAtual.CodVendedor = Convert.ToInt32("0" + txtVendedor.Text);
                    Produtos.Add(PrdAtual);
                }
            }
            else
            {
                // If the selected row holds a different product than PrdAtual, the row selection
                // is dropped and the method runs again on the add-or-merge path.
                if (PrdAtual.Codigo != Produtos[LinhaAtual].Codigo)
                {
                    LinhaAtual = -1;
                    AlteraProduto();
                    return;
                }
                PrdAtual.Quantidade = Convert.ToDouble(txtQuant.Text);
                PrdAtual.Total = Convert.ToDouble((PrdAtual.Quantidade * PrdAtual.ValorLiq).ToString("F"));
                PrdAtual.CodVendedor = Convert.ToInt32("0" + txtVendedor.Text);
                Produtos[LinhaAtual] = PrdAtual;
            }
            // The shown discount percent is measured against the maximum price when there is one,
            // otherwise against the base value only when the net is below it. Example: maximum 10
            // and net 8 give 80 - 100 = -20, negated to 20.
            if (PrdAtual.PMaximo > 0)
            {
                txtProdEcon.Text = (((PrdAtual.ValorLiq / PrdAtual.PMaximo) * 100 - 100) * -1).ToString("F");
                lblMensagem.Text = PrdAtual.Descricao + "  De : " + PrdAtual.PMaximo.ToString("F") + " Por : " + PrdAtual.ValorLiq.ToString("F") + " Desc.: " + txtProdEcon.Text + "%";
            }
            else
            {
                if (PrdAtual.ValorLiq < PrdAtual.ValorBase)
                {
                    txtProdEcon.Text = (((PrdAtual.ValorLiq / PrdAtual.ValorBase) * 100 - 100) * -1).ToString("F");
                    lblMensagem.Text = PrdAtual.Descricao + "  De : " + PrdAtual.ValorBase.ToString("F") + " Por : " + PrdAtual.ValorLiq.ToString("F") + " Desc.: " + txtProdEcon.Text + "%";
                }
            }
            // Selling more than the displayed stock marks the line "1", unless it is already "2".
            if (PrdAtual.Quantidade > Convert.ToInt32(txtDetalheEstoque.Text))
            {
                if (PrdAtual.Lote != "2")
                    PrdAtual.Lote = "1";
            }
            AtualizarProdutos();
            LimparProduto();
            AtualizaTotal();
            if (EditaGrid)
                dgProdutos.Focus();
        }

        /// <summary>
        /// Enter applies the typed quantity to PrdAtual, Delete removes the selected grid line
        /// after confirmation, and Right arrow moves focus to column 4 of the current grid row.
        /// </summary>
        public void txtQuant_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && PrdAtual != null)
            {
                // Quantities set by the administrator (QuantAut above zero) are locked.
                if (PrdAtual.QuantAut > 0)
                {
                    SelroVia._ClassesUtil.Mbox.Show("A quantidade atual foi gerada pela administradora e não pode ser alterada!".ToUpper(), SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Exclamation);
                    return;
                }
                if (Convert.ToDouble("0" + txtQuant.Text) <= 0)
                {
                    txtQuant.Text = "1";
                }
                // Lines marked "2" can only be changed from the prescription screen. Lines marked
                // "3" are promoted to "2" after this check, so they pass through this once.
                if (PrdAtual.Lote == "2")
                {
                    SelroVia._ClassesUtil.Mbox.Show("Produto controlado, somente pode ser alterado na tela de receitas!".ToUpper(), SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Exclamation);
                    tolReceita_Click(tolReceita, null);
                    return;
                }
                if (PrdAtual.Lote == "3") PrdAtual.Lote = "2";
                if (string.IsNullOrEmpty(PrdAtual.Codigo)) return;
                // When discount limits are on, changing the quantity of a tracked product requests
                // credit for the discount of the extra units. Example: a tracked discount of 6
                // over 3 units is 2 per unit; going to 5 units asks for 4 and the tracked value
                // becomes 10.
                if (LimiteDes)
                {
                    if (ValoresDesc.ContainsKey(Convert.ToInt64(PrdAtual.Codigo)))
                    {
                        int QuantDif = Convert.ToInt32(txtQuant.Text) - Convert.ToInt32(PrdAtual.Quantidade);
                        var QtdBase = PrdAtual.Quantidade;
                        // When PrdAtual has no quantity yet, the quantity of the matching line in
                        // Produtos is used as the base for the per-unit value.
                        if (!(QtdBase > 0))
                        {
                            var LinhaDesc = Produtos.FindIndex(i => i.Codigo == PrdAtual.Codigo);
                            if (!(LinhaDesc < 0))
                                QtdBase = Produtos[LinhaDesc].Quantidade;
                        }
                        var ValAtu = QtdBase > 0 ? ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] / QtdBase : 0;
                        // If the credit request is refused, nothing is changed and the line is not
                        // saved.
                        if (!Pld.SolicitaCredito(Geral.Loja, ValAtu * QuantDif))
                        {
                            return;
                        }
                        ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] += ValAtu * QuantDif;
                    }
                }
                // The "por" text is only shown for tiers of more than one unit, so this reprices
                // lines where a quantity-based promotion is on display and the item already has a
                // quantity.
                if (txtPrecoPromocao.Text.Contains("por") & PrdAtual.Quantidade > 0)
                {
                    var Prg = EvveTia.Classes.Produtos.ProdutoGeral.Buscar(Balcao.Geral.Loja, Convert.ToInt64(PrdAtual.Codigo));
                    if (Prg.BProdPreco.PrecoPromocao > 0)
                    {
                        RetornaPrecoPromoMult(Prg, Convert.ToInt32(txtQuant.Text));
                        // The catalogue price is stored on both PrdAtual and the matching list
                        // line, since they can be separate objects.
                        PrdAtual.PrecoCad = Convert.ToDouble(BuscaPrecoCad(Prg, PrdAtual.TipoPreco).ToString("F"));
                        var LinhaPreco = Produtos.FindIndex(i => i.Codigo == PrdAtual.Codigo);
                        if (!(LinhaPreco < 0))
                        {
                            Produtos[LinhaPreco].PrecoCad = PrdAtual.PrecoCad;
                        }
                    }
                }
                AlteraProduto();
            }
            if (e.KeyCode == Keys.Delete)
            {
                if (SelroVia._ClassesUtil.Mbox.Show("Deseja realmente excluir este ítem?".ToUpper(), SelroVia._ClassesUtil.MboxBtn.YesNo, SelroVia._ClassesUtil.MboxImg.Question) == DialogResult.Yes)
                {
                    if (PrdAtual.QuantAut > 0)
                    {
                        SelroVia._ClassesUtil.Mbox.Show("Produto autorizado por PBM, não é possível excluir!".ToUpper(), SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Info);
                        return;
                    }
                    // Nothing is deleted when no grid row is selected. The grid row index is used
                    // as the index into Produtos, so the two must stay in the same order.
                    if (dgProdutos.CurrentRow == null) return;
                    // Any tracked discount for the product is returned as a negative credit
                    // request and its tracking entry is removed before the line is deleted.
                    if (ValoresDesc.ContainsKey(Convert.ToInt64(Produtos[dgProdutos.CurrentRow.Index].Codigo)))
                    {
                        Pld.SolicitaCredito(Geral.Loja, ValoresDesc[Convert.ToInt64(Produtos[dgProdutos.CurrentRow.Index].Codigo)] * -1);
                        ValoresDesc.Remove(Convert.ToInt64(Produtos[dgProdutos.CurrentRow.Index].Codigo));
                    }

                    Produtos.RemoveAt(dgProdutos.CurrentRow.Index);
                    LimparProduto();
                    AtualizarProdutos();
                }
            }
            if (e.KeyCode == Keys.Right)
            {
                dgProdutos.Focus();
                dgProdutos.CurrentRow.Cells[4].Selected = true;
            }
        }

        /// <summary>
        /// Sets PrdAtual's base, discount and net unit values from the promotion tier that fits the
        /// quantity, and copies them onto the matching list line if there is one.
        /// </summary>
        private void RetornaPrecoPromoMult(EvveTia.Classes.Produtos.ProdutoGeral Prd, int Qtd)
        {
            int LocQtd = Qtd;
            // A quantity of zero is priced as one unit, which also keeps the division below off
            // zero.
            if (LocQtd == 0)
                LocQtd = 1;

            var Promocoes = EvveTia.Classes.Produtos.ProdPromocaoMult.ListaGeral.ContainsKey(Prd.BProduto.CodProduto) ? EvveTia.Classes.Produtos.ProdPromocaoMult.ListaGeral[Prd.BProduto.CodProduto].OrderByDescending(b => b.PPromMultiplo).ToList() : new List<EvveTia.Classes.Produtos.ProdPromocaoMult>();
            var LinhaPreco = Produtos.FindIndex(i => i.Codigo == PrdAtual.Codigo);
            // A zero result means no promotion tier applies to this quantity, and the regular sale
            // price for the whole quantity is used below instead.
            var PrecoAtu = EvveTia.Classes.Produtos.ProdPromocaoMult.RetoraPrecoProm(Prd, LocQtd, Promocoes);
            if (PrecoAtu == 0)
                PrecoAtu = Prd.BProdPreco.PrecoVenda * LocQtd;
            PrdAtual.ValorBase = Prd.BProdPreco.PrecoMaximo;
            // The promotion price is for the whole quantity, so it is divided by the quantity to
            // get a unit price and the discount is measured from the maximum price. Example:
            // maximum 10, quantity 3, promotion total 24 give a unit price of 8, a discount of 2
            // and a net of 8.
            PrdAtual.ValorSubs = Convert.ToDouble((Prd.BProdPreco.PrecoMaximo - PrecoAtu / Convert.ToDouble(LocQtd)).ToString("F"));
            PrdAtual.ValorLiq = Convert.ToDouble((PrdAtual.ValorBase - PrdAtual.ValorSubs).ToString("F"));
            if (!(LinhaPreco < 0))
            {
                Produtos[LinhaPreco].ValorBase = PrdAtual.ValorBase;
                Produtos[LinhaPreco].ValorSubs = PrdAtual.ValorSubs;
                Produtos[LinhaPreco].ValorLiq = PrdAtual.ValorLiq;
            }
        }

        /// <summary>
        /// Applies a typed per-unit discount amount on Enter. The net value becomes base minus this
        /// amount, and the change is checked against the discount rules, an approval permission
        /// and, when LimiteDes is on, the credit tracked in ValoresDesc.
        /// </summary>
        private void txtDesconto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToInt32(e.KeyChar) == 13 && PrdAtual != null)
            {
                if (string.IsNullOrEmpty(txtDesconto.Text))
                    SelroVia._ClassesUtil.Mbox.Show("Valor inválido!".ToUpper(), SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Exclamation);
                else
                {
                    // Text equal to the current discount just saves the line; only a changed value
                    // goes through the checks below.
                    if (txtDesconto.Text != PrdAtual.ValorSubs.ToString("F"))
                    {
                        if (PrdAtual.QuantAut > 0)
                        {
                            SelroVia._ClassesUtil.Mbox.Show("O desconto atual foi gerado pela administradora e não pode ser alterado!".ToUpper(), SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Exclamation);
                            return;
                        }
                        var Prg = EvveTia.Classes.Produtos.ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(PrdAtual.Codigo));
                        // The old net value is kept in ValBkp so the credit change can be measured
                        // as the net difference times quantity.
                        var ValNovo = Convert.ToDouble(txtDesconto.Text);
                        var ValBkp = PrdAtual.ValorLiq;
                        PrdAtual.ValorLiq = Convert.ToDouble((PrdAtual.ValorBase - ValNovo).ToString("F"));
                        bool FullDes; bool PldDone = false;
                        if (LimiteDes)
                        {
                            if (ValoresDesc.ContainsKey(Convert.ToInt64(PrdAtual.Codigo)))
                            {
                                // A negative amount means the discount was reduced, for example
                                // net 8 raised to 9 on 2 units gives -2, and that credit is handed
                                // back at once. PldDone keeps it from being requested again below.
                                var ContProd = (ValBkp - PrdAtual.ValorLiq) * PrdAtual.Quantidade;
                                if (ContProd < 0)
                                {
                                    Pld.SolicitaCredito(Geral.Loja, ContProd);
                                    ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] += ContProd;
                                    PldDone = true;
                                }
                            }
                        }
                        // When ValidaDesconto rejects the value and sets FullDes, the previous
                        // discount is restored and the line is saved without the new value.
                        if (!ValidaDesconto(Prg, out FullDes))
                        {
                            if (FullDes)
                            {
                                PrdAtual.ValorLiq = Convert.ToDouble((PrdAtual.ValorBase - PrdAtual.ValorSubs).ToString("F"));
                                AlteraProduto();
                                return;
                            }
                            string UserAut = "";
                            // A user with the extra-discount permission can approve a discount
                            // above the allowed one; that user is recorded on the pre-sale and the
                            // line's price type is set to 9.
                            if (SelroVia._ClassesUtil.ConfigPermissao.Validar("PREVENDA", "DESCONTOAMAIS", out UserAut))
                            {
                                if (LimiteDes && !PldDone)
                                {
                                    // The extra discount needs credit for the net drop times
                                    // quantity; if it is refused, the previous discount is
                                    // restored and the line is saved without it.
                                    if (!Pld.SolicitaCredito(Geral.Loja, (ValBkp - PrdAtual.ValorLiq) * PrdAtual.Quantidade))
                                    {
                                        PrdAtual.ValorLiq = Convert.ToDouble((PrdAtual.ValorBase - PrdAtual.ValorSubs).ToString("F"));
                                        AlteraProduto();
                                        return;
                                    }
                                    // A product not yet tracked gets a zero entry first so the
                                    // increase can be added to it.
                                    if (!ValoresDesc.ContainsKey(Convert.ToInt64(PrdAtual.Codigo)))
                                    {
                                        ValoresDesc.Add(Convert.ToInt64(PrdAtual.Codigo), 0);
                                    }
                                    var ParcPld = (ValBkp - PrdAtual.ValorLiq) * PrdAtual.Quantidade;
                                    ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] += ParcPld;
                                }
                                PreVendaAtu.UsrAprovou = UserAut;
                                PrdAtual.TipoPreco = 9;
                            }
                            else
                            {
                                // Without permission the previous discount is restored, since
                                // ValorSubs still holds the old amount at this point.
                                PrdAtual.ValorLiq = Convert.ToDouble((PrdAtual.ValorBase - PrdAtual.ValorSubs).ToString("F"));
                                AlteraProduto();
                                return;
                            }
                        }
                        // The approved discount is rounded to two decimals before the net value is
                        // recomputed from it.
                        PrdAtual.ValorSubs = Convert.ToDouble(Convert.ToDouble(txtDesconto.Text).ToString("F"));
                        PrdAtual.ValorLiq = Convert.ToDouble((PrdAtual.ValorBase - PrdAtual.ValorSubs).ToString("F"));
                        AlteraProduto();
                    }
                    else
                    {
                        AlteraProduto();
                    }
                }
            }
        }
    }
}
