/*
 * Handlers for the pre-sale counter screen. A code typed in the search box is looked up as a
 * product code and then as a barcode, checked against seller permission and controlled-medicine
 * rules, loaded into PrdAtual, and added by sending an Enter to the quantity handler. That handler
 * checks the quantity, adjusts the discount credit and promotional price, and applies the change.
 * Delete in the same handler removes the focused item after a permission check and logging, and
 * gives back its credit. The return button puts a sold pre-sale into return mode and cuts each
 * quantity by what was already returned.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.Config;
using DalviZa;
using DalviZa.Util;

namespace Balcao
{
    public partial class FrmPreVenda
    {
        /// <summary>
        /// Escape resets the view. Enter with non-blank text adds the typed product, unless the
        /// form is in return mode or the status is blocked.
        /// </summary>
        public void txtPesquisaProduto_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape does not return here, but the Enter check below then stops the handler,
            // because Escape is not Enter.
            if (e.KeyChar == (char)Keys.Escape)
            {
                if (_ucGridProdutos.Visible)
                {
                    pcbLoja.BringToFront();
                    txtPesquisaProduto.EditValue = string.Empty;
                    _ucGridProdutoSemelhante.Visible = false;
                    _ucGridItensPreVenda.Visible = true;
                }
            }

            if (!(e.KeyChar == (char)Keys.Enter && txtPesquisaProduto.Text.Trim().Length > 0) || _isDevolucao) return;
            // Pre-sales with status B, C or D take no new items, and no message is shown.
            if (PreVendaAtu.Status.IN("B", "C", "D")) return;

            if (_isTrocaDePonto)
            {
                SelroVia._ClassesUtil.Mbox.Show("NÃO E POSSIVEL INCLUIR ITEM NA TROCAS DE PONTOS. O PROCESSO DE INCLUSAO E ALTERAÇÃO DEVE SER FEITO ANTES DA TROCA DE PONTOS!");
                return;
            }

            try
            {
                // Clears the quantity, the row and the edit flag so the product is added as a new
                // entry rather than as an edit of a grid row.
                txtQuantidade.EditValue = 0;
                LinhaAtual = -1;
                EditaGrid = false;

                // Text that is not numeric stops the handler without a message.
                if (!txtPesquisaProduto.EditValue?.ToString().IsNumeric() ?? false) return;
                // A different code typed while another product is loaded clears that product
                // first. The typed code is saved and put back around the call.
                if (!string.IsNullOrEmpty(PrdAtual?.Codigo))
                    if (PrdAtual.Codigo != txtPesquisaProduto.EditValue?.ToString())
                    {
                        var codigo = txtPesquisaProduto.EditValue;
                        LimparProduto();
                        txtPesquisaProduto.EditValue = codigo;
                    }

                // The first lookup treats the text as the store's internal product code.
                var prg = EvveTia.Classes.Produtos.ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(txtPesquisaProduto.EditValue));
                
                if (prg.BProduto != null)
                {
                    // A seller with a sales group may only sell products whose pricing code is in
                    // GrupVendLib. PrdAtual stays unchanged when this check fails.
                    if (VendedorAtu?.CodGrupoVenda > 0)
                    {
                        if (GrupVendLib.FindIndex(b => b.CodPrecificacao == prg.BProdLoja.CodPrecificacao) < 0)
                        {
                            SelroVia._ClassesUtil.Mbox.Show("Vendedor sem permissão para venda desse produto, selecione outro vendedor!".ToUpper());
                            return;
                        }
                    }

                    PrdAtual = ConvertProdAuto(prg);
                }
                else
                {
                    // When no product has this code, the text is tried as a barcode. On a match
                    // the field is rewritten to the product code and the handler calls itself with
                    // an Enter, so every check runs again on the real code. For example, a barcode
                    // mapped to code 1234 is found by code on the second pass, and the first pass
                    // returns.
                    var prodcodbarra = EvveTia.Classes.Produtos.ProdCodBarra.Buscar(txtPesquisaProduto.EditValue?.ToString());
                    if (prodcodbarra.CodProduto > 0)
                    {
                        txtPesquisaProduto.EditValue = prodcodbarra.CodProduto.ToString();
                        txtPesquisaProduto_KeyPress(txtPesquisaProduto, new KeyPressEventArgs((char)Keys.Enter));
                        return;
                    }
                }

                // Reached when neither lookup found a product.
                if (prg.BProduto == null)
                {
                    SelroVia._ClassesUtil.Mbox.Show("Produto não encontrado!".ToUpper());
                    return;
                }

                // A controlled medicine must pass the SNGPC registration check before it can be
                // sold.
                if (prg.BProduto.MedControlado == "S")
                {
                    if (!EvveTia.Classes.Produtos.ProdutoSngpc.ProdSngpcValidar(prg.BProduto.CodProduto.ToString()))
                    {
                        SelroVia._ClassesUtil.Mbox.Show("ESTE PRODUTO É CONTROLADO! SEU CADASTRO NÃO FOI VALIDADO NO SNGPC, INFORME AO FARMACÊUTICO PARA QUE ESSE PRODUTO POSSA SER VALIDADO NO CADASTRO SNGPC.".ToUpper(), SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Warning);
                        return;
                    }
                }

                // Text longer than eight characters is stored as the EAN. After a barcode redirect
                // the field holds the product code, so the EAN is set only when that code is
                // itself that long.
                if (txtPesquisaProduto.EditValue?.ToString().Length > 8)
                    if (PrdAtual != null)
                        PrdAtual.Ean = txtPesquisaProduto.EditValue?.ToString();

                // A controlled product opens the prescription screen instead of being added,
                // unless Strutura.RecFimVenda is set.
                if (PrdAtual != null && PrdAtual.Controlado)
                {
                    if (!Strutura.RecFimVenda)
                    {
                        SelroVia._ClassesUtil.Mbox.Show("Produto controlado, cadastre a receita!".ToUpper(), SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Warning);
                        btnReceitas_ItemClick(btnReceitas, null);
                        return;
                    }
                }

                // The "0" prefix makes an empty field parse as 0.
                var quantidade = Convert.ToInt32("0" + txtQuantidade.EditValue?.ToString());
                // DescarregarProduto runs on PrdAtual; if PrdAtual has no code after it, nothing
                // is added.
                DescarregarProduto();
                if (string.IsNullOrEmpty(PrdAtual.Codigo)) return;

                if (quantidade < 0) txtQuantidade.EditValue = 1;
                else txtQuantidade.Text = quantidade.ToString();
                
                // Sends an Enter to the quantity handler, so an item added by search goes through
                // the same validation, discount and promotion steps as a manual edit.
                txtQuantidade_KeyDown(txtQuantidade, new KeyEventArgs(Keys.Enter));
                MostrarHistoricoCompraCliente();
                _ultimoProdutoSelecionado = prg.BProduto.CodProduto;
                txtPesquisaProduto.Select();
                txtPesquisaProduto.Focus();
            }
            catch (Exception exception)
            {
                // Any failure is shown as an upper-case warning and is not rethrown.
                SelroVia._ClassesUtil.Mbox.Show(exception.Message.ToUpper(), SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Warning);
            }
        }

        /// <summary>
        /// Opens a pre-sale by filling the number field and sending an Enter to
        /// txtNumPrevenda_KeyPress, which loads it.
        /// </summary>
        public void AbrirPreVenda(long CodPreVenda)
        {
            txtNumPrevenda.Text = CodPreVenda.ToString();
            txtNumPrevenda_KeyPress(txtNumPrevenda, new KeyPressEventArgs((char)Keys.Enter));
        }

        /// <summary>
        /// Enter applies the typed quantity to PrdAtual, Delete removes the focused item, and Right
        /// moves focus to the item grid. PrdAtual must be set, because its code is read before
        /// anything else.
        /// </summary>
        public void txtQuantidade_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && PrdAtual.Codigo != null)
            {
                // Quantities are locked during a point exchange, except in return mode.
                if (_isTrocaDePonto && !_isDevolucao)
                {
                    SelroVia._ClassesUtil.Mbox.Show("NÃO E POSSIVEL ALTERAR QUANTIDADE AO TROCAR OS PONTOS. O PROCESSO DE INCLUSAO E ALTERAÇÃO DEVE SER FEITO ANTES DA TROCA DE PONTOS!");
                    return;
                }

                // A value that is not an integer, such as "2.5", or a negative value clears the
                // field and stops.
                if (!int.TryParse(txtQuantidade.EditValue?.ToString(), out var quantidade) || txtQuantidade.EditValue.ToDecimal() < 0)
                {
                    txtQuantidade.EditValue = string.Empty;
                    return;
                }

                if (PreVendaAtu.Status.IN("B", "C", "D"))
                {
                    LimparProduto();
                    return;
                }

                // In return mode PrdAtual.Quantidade is the sold quantity minus what was already
                // returned. For example, 5 sold and 2 returned allows at most 3.
                if (PrdAtual.Quantidade < txtQuantidade.EditValue.ToInt32() && _isDevolucao)
                {
                    SelroVia._ClassesUtil.Mbox.Show("A quantidade a ser devolvida deve ser igual ou menor que a quantidade vendida.".ToUpper(), SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Warning);
                    LimparProduto();
                    return;
                }

                // A quantity set by the PBM administrator cannot be changed, except for the
                // convênio with code "9".
                if (PrdAtual.QuantAut > 0 && PreVendaAtu?.Convenio?.Codigo != "9")
                {
                    SelroVia._ClassesUtil.Mbox.Show("A quantidade atual foi gerada pela administradora e não pode ser alterada!".ToUpper(), SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Warning);
                    return;
                }

                // A quantity of zero is raised to 1.
                if (Convert.ToDouble("0" + txtQuantidade.EditValue?.ToString()) <= 0)
                    txtQuantidade.EditValue = 1;

                // Lote "2" items are edited only on the prescription screen. Lote "3" is changed
                // to "2", so the next edit of that item is sent there.
                if (PrdAtual.Lote == "2")
                {
                    SelroVia._ClassesUtil.Mbox.Show("Produto controlado, somente pode ser alterado na tela de receitas!".ToUpper(), SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Warning);
                    btnReceitas_ItemClick(btnReceitas, null);
                    return;
                }

                if (PrdAtual.Lote == "3")
                    PrdAtual.Lote = "2";
                if (string.IsNullOrEmpty(PrdAtual.Codigo)) return;

                // With LimiteDes set, the line's credit is divided by its quantity to get the
                // share per unit, and the change in quantity times that share is requested from
                // Pld.SolicitaCredito. If the request is refused, nothing changes. For example, a
                // credit of 10.00 over 2 units raised to 5 units gives 5.00 per unit, a request of
                // 15.00 and a stored value of 25.00. A lower quantity requests a negative amount.
                if (LimiteDes)
                    if (ValoresDesc.ContainsKey(Convert.ToInt64(PrdAtual.Codigo)))
                    {
                        var qtdDif = Convert.ToInt32(txtQuantidade.EditValue) - Convert.ToInt32(PrdAtual.Quantidade);
                        // A product typed again comes with quantity 0: the unit share is taken
                        // from its line.
                        var qtdBase = PrdAtual.Quantidade > 0 ? PrdAtual.Quantidade : Produtos.FirstOrDefault(i => i.Codigo == PrdAtual.Codigo)?.Quantidade ?? 0;
                        var vlrUni = qtdBase > 0 ? ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] / qtdBase : 0;
                        if (!Pld.SolicitaCredito(Geral.Loja, vlrUni * qtdDif)) return;
                        ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] = ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] + (vlrUni * qtdDif);
                    }
                // With a "POR" promotion and an existing quantity, the product is fetched again,
                // the price is worked out for the new quantity, and PrecoCad is copied to PrdAtual
                // and to the matching line in Produtos.
                if (txtDetalhePrecoPromocao.Text.Contains("POR") & PrdAtual.Quantidade > 0)
                {
                    var prod = EvveTia.Classes.Produtos.ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(PrdAtual.Codigo));
                    if (prod.BProdPreco.PrecoPromocao > 0f)
                    {
                        RetornaPrecoPromoMult(prod, Convert.ToInt32(txtQuantidade.EditValue));
                        PrdAtual.PrecoCad = Convert.ToDecimal(BuscaPrecoCad(prod, PrdAtual.TipoPreco).ToDecimal());
                        var indexProd = Produtos.FindIndex(i => i.Codigo == PrdAtual.Codigo);
                        if (!(indexProd < 0)) Produtos[indexProd].PrecoCad = PrdAtual.PrecoCad;
                    }
                }

                AlteraProduto();
            }

            // Status B ignores Delete, and a return (DI) must keep at least one item.
            if (e.KeyCode == Keys.Delete)
            {
                if (PreVendaAtu.Status == "B") return;

                if (Produtos.Count <= 1 && PreVendaAtu.Status == "DI")
                {
                    SelroVia._ClassesUtil.Mbox.Show("Não é possivél remover o ultimo item da pré-venda.".ToUpper(), SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Warning);
                    return;
                }

                if (SelroVia._ClassesUtil.Mbox.Show("Deseja realmente excluir este item?".ToUpper(), SelroVia._ClassesUtil.MboxBtn.YesNo, SelroVia._ClassesUtil.MboxImg.Question) !=
                    DialogResult.Yes) return;

                // The PBM lock is checked only after the user confirms the deletion.
                if (PrdAtual.QuantAut > 0 && PreVendaAtu?.Convenio?.Codigo != "9")
                {
                    SelroVia._ClassesUtil.Mbox.Show("Produto autorizado por PBM, não é possível excluir!".ToUpper(), SelroVia._ClassesUtil.MboxBtn.OK);
                    return;
                }

                // The focused row handle is used directly as an index into Produtos, so the grid's
                // row order must match the list.
                if (_ucGridItensPreVenda.dgvListaProdutoPreVenda.FocusedRowHandle < 0 || _ucGridItensPreVenda.dgvListaProdutoPreVenda.FocusedRowHandle >= Produtos.Count) return;


                #region Monta Log de exclusão itens da PreAutorização

                // Each status needs its own permission to remove an item, and the removal is
                // logged under the approving seller. If permission is denied, the removal stops
                // and the discount credit is kept.
                if (PreVendaAtu.Status == "O")
                {
                    if (!SelroVia._ClassesUtil.ConfigPermissao.Validar("PREVENDA", "EXCLUIR_ITEM_ORCAMENTO", out EvveTia.Classes.Geral.Usuario vendedor))
                        return;

                    LogSistema.GravaLog("EXCLUIR_ITEM_ORCAMENTO", vendedor.Login, "PREVENDA",
                                        "EXCLUIU O PRODUTO: " + Produtos[_ucGridItensPreVenda.dgvListaProdutoPreVenda.FocusedRowHandle].Codigo + " - DO(a) ORÇAMENTO/PRÉVENDA: " + PreVendaAtu?.Numero, 0 + (PreVendaAtu?.Numero ?? 0));
                }

                if (PreVendaAtu.Status == "A" && PreVendaAtu.Numero > 0)
                {
                    if (!SelroVia._ClassesUtil.ConfigPermissao.Validar("PREVENDA", "EXCLUIR_ITEM_PREVENDA_SALVA", out EvveTia.Classes.Geral.Usuario vendedor))
                        return;

                    LogSistema.GravaLog("EXCLUIR_ITEM_PREVENDA_SALVA", vendedor.Login, "PREVENDA",
                                        "EXCLUIU O PRODUTO: " + Produtos[_ucGridItensPreVenda.dgvListaProdutoPreVenda.FocusedRowHandle].Codigo + " - DA PRÉVENDA: " + PreVendaAtu?.Numero, 0 + (PreVendaAtu?.Numero ?? 0));
                }

                if (PreVendaAtu.Status == "DI")
                {
                    if (!SelroVia._ClassesUtil.ConfigPermissao.Validar("PREVENDA", "EXCLUIR_ITEM_PREVENDA_DEVOLUCAO", out EvveTia.Classes.Geral.Usuario vendedor))
                        return;

                    LogSistema.GravaLog("EXCLUIR_ITEM_PREVENDA_DEVOLUCAO", vendedor.Login, "PREVENDA",
                                        "EXCLUIU O PRODUTO DEVOLUÇÃO: " + Produtos[_ucGridItensPreVenda.dgvListaProdutoPreVenda.FocusedRowHandle].Codigo + " - DA DEVOLUÇÃO: " + PreVendaAtu?.Numero, 0 + (PreVendaAtu?.Numero ?? 0));
                }

                #endregion


                // The object removed is the grid row, while the log and the credit use Produtos at
                // the same index.
                var produto = _ucGridItensPreVenda.dgvListaProdutoPreVenda.GetRow(_ucGridItensPreVenda.dgvListaProdutoPreVenda.FocusedRowHandle) as
                  global::Balcao.ApiWsPbmBalcao.ProdAutorizacao;
                if (produto == null) return;

                // Gives the line's credit back by requesting its negative. The result of that
                // request is not checked, and the entry is removed anyway.
                if (ValoresDesc.ContainsKey(Convert.ToInt64(Produtos[_ucGridItensPreVenda.dgvListaProdutoPreVenda.FocusedRowHandle].Codigo)))
                {
                    Pld.SolicitaCredito(Geral.Loja, ValoresDesc[Convert.ToInt64(Produtos[_ucGridItensPreVenda.dgvListaProdutoPreVenda.FocusedRowHandle].Codigo)] * (-1));
                    ValoresDesc.Remove(Convert.ToInt64(Produtos[_ucGridItensPreVenda.dgvListaProdutoPreVenda.FocusedRowHandle].Codigo));
                }
                // The item is removed by reference, so it must be the same object held in
                // Produtos.
                Produtos.Remove(produto);

                LimparProduto();

                // The totals are recalculated before the grid is reloaded from the updated list.
                AtualizarProdutos();
                _ucGridItensPreVenda.CarregarListaItensPreVenda(Produtos);
            }

            if (e.KeyCode == Keys.Right)
                _ucGridItensPreVenda.dgvListaProdutoPreVenda.Focus();
        }

        /// <summary>
        /// Puts the loaded pre-sale into return mode. It needs a saved number, and a status of B or
        /// an empty status.
        /// </summary>
        private void btnDevolucao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PreVendaAtu.Numero > 0)
            {
                if (!string.IsNullOrEmpty(PreVendaAtu.Status))
                {
                    if (PreVendaAtu.Status != "B")
                    {
                        SelroVia._ClassesUtil.Mbox.Show("Não consta venda dessa Pré-Autorização, devolução não permitida!".ToUpper(),
                            SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Warning);
                        return;
                    }
                }

                // Any return that is not concluded blocks a new one, and its number is shown.
                var listDevolucao = Geral.ApiWsPbm.GetPreVendaAutorizacaoDevolucoes(PreVendaAtu.Numero, GerenciadorStatico.NumeroLoja);
                foreach (var devolucao in listDevolucao)
                {
                    if (devolucao.Concluida)
                    {
                        continue;
                    }

                    SelroVia._ClassesUtil.Mbox.Show($"ESTA PRÉ-VENDA POSSUI UMA DEVOLUÇÃO NÃO CONCLUIDA. NÃO É POSSÍVEL CRIAR UMA NOVA DEVOLUÇÃO ATÉ QUE A DEVOLUÇÃO ANTERIOR SEJÁ FINALIZADA OU EXCLUIDA.{Environment.NewLine}{Environment.NewLine}N° DEVOLUÇÃO.: {devolucao.NumPrevendaDevolucao}.");
                    return;
                }

                // When the returned total equals the sold total, nothing is left to return.
                var limiteDevolucaoPorProdutos = Geral.ApiWsPbm.GetPreVendaProdAutorizacaoDevolucao(PreVendaAtu.Numero, GerenciadorStatico.NumeroLoja).ToList();
                var qtdDevolvida = limiteDevolucaoPorProdutos.Sum(o => o.QuantidadeDevolvida);
                var qtd = PreVendaAtu.Produtos.Sum(o => o.Quantidade);

                if (qtd == qtdDevolvida)
                {
                    SelroVia._ClassesUtil.Mbox.Show("TODOS OS PRODUTOS DESTA PRÉ-VENDA JÁ FORAM DEVOLVIDOS.");
                    return;
                }

                // Each product object in PreVendaAtu is reduced in place by its returned quantity,
                // and items that reach 0 are dropped. For example, 5 sold and 2 returned leaves 3.
                foreach (var produto in PreVendaAtu.Produtos.ToList())
                    produto.Quantidade -= limiteDevolucaoPorProdutos.Where(o => o.CodigoProduto == produto.Codigo.ToInt64()).Sum(o => o.QuantidadeDevolvida);
                PreVendaAtu.Data = DateTime.Now;
                PreVendaAtu.Produtos = PreVendaAtu.Produtos.Where(o => o.Quantidade > 0).ToArray();
                // Produtos is rebuilt from the filtered array, so the form's list and PreVendaAtu
                // hold the same objects.
                Produtos = new List<global::Balcao.ApiWsPbmBalcao.ProdAutorizacao>();

                foreach (var p in PreVendaAtu.Produtos)
                    Produtos.Add(p);

                // IsDevolucao is toggled and the three total controls take their colour from it.
                // The status becomes DI, the original number is kept, and point exchange is
                // hidden.
                DevolucaoAtual.IsDevolucao = !DevolucaoAtual.IsDevolucao;
                _ucGridItensPreVenda.CarregarListaItensPreVenda(PreVendaAtu.Produtos.ToList());

                lblValorLiquido.BackColor = DevolucaoAtual.IsDevolucao ? Color.LightCoral : Color.LightGreen;
                txtValorLiquido.BackColor = DevolucaoAtual.IsDevolucao ? Color.LightCoral : Color.LightGreen;
                lblIndicadorAtalhoDescontoTotal.BackColor = DevolucaoAtual.IsDevolucao ? Color.LightCoral : Color.LightGreen;
                PreVendaAtu.Status = "DI";
                PreVendaAtu.Devolucao = DevolucaoAtual;
                _isDevolucao = true;
                _numPrevendaOriginalDevolucao = PreVendaAtu.Numero;
                _ucGridItensPreVenda.dgcListaProdutoPreVenda.RefreshDataSource();
                btnTrocarPontos.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                SelroVia._ClassesUtil.Mbox.Show("PARA REALIZAR UMA DEVOLUÇÃO PRIMEIRO SELECIONE UMA PRÉ-VENDA.");
            }
        }
    }
}
