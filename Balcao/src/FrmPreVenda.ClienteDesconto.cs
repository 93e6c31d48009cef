/*
 * Partial FrmPreVenda logic for picking the sale's client, reopening a saved pre-sale and editing
 * a product's discount, plus the search box and grid switching around product lookup. A client
 * comes from the search screen or the code box into Geral.CliAtual, after which the purchase
 * history panel is shown or hidden. Both discount handlers follow one path: apply the new value to
 * PrdAtual, optionally request credit from Pld when LimiteDes is on, validate with ValidaDesconto,
 * fall back to a manager approval, and always end in AlteraProduto or a restore of the previous
 * values. Points-exchange sales (_isTrocaDePonto) block client changes and discounts until the
 * pre-sale is cleared.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Balcao.ApiWsPbmBalcao;
using EvveTia;
using EvveTia.Classes;
using EvveTia.Classes.Beneficios;
using EvveTia.Classes.Caixa;
using EvveTia.Classes.Config;
using EvveTia.Classes.Convenio;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using DevExpress.XtraEditors;
using DalviZa;
using DalviZa.Util;
using SelroVia._ClassesUtil;
using SelroVia._FormsPessoa;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;
using Convenio = EvveTia.Classes.Convenio.Convenio;

namespace Balcao
{
    public partial class FrmPreVenda : XtraForm
    {
        /// <summary>
        /// Loads the client picked in the person search screen into Geral.CliAtual, refreshes the
        /// client display and history, then returns focus to product search.
        /// </summary>
        private void CarregarClienteApartirDaTelaDePesquisaDePessoa(FrmPesquisaPessoaBalcao frm)
        {
            if (_isTrocaDePonto)
            {
                Mbox.Show("ESSA VENDA FOI FEITA UMA TROCA DE PONTOS, POR UM BENEFICIO PORTANTO NÃO PODE SER TROCADO O CLIENTE. SOMENTE LIMPANDO A PREVENDA");
            }
            else
            {
                // Only proceeds when the search screen returned a code; Convert.ToInt32 then turns
                // the nullable code into the id used by Pessoa.Buscar.
                if ((frm.CodCliente != null) || (frm.CodCliente > 0))
                {
                    int codigo = Convert.ToInt32(frm.CodCliente);
                    Geral.CliAtual = Pessoa.Buscar(codigo);
                    DetalharCliAtu();

                    MostrarHistoricoCompraCliente();

                    txtPesquisaProduto.Select();
                    txtPesquisaProduto.Focus();

                }
            }
        }

        /// <summary>
        /// Returns false only when the person has a Conveniados record whose CodConvenio finds no
        /// Convenio; a code of zero or less, or no record at all, counts as valid.
        /// </summary>
        private bool ValidarConveniado(long codPessoa)
        {
            if (codPessoa <= 0)
                return true;

            Conveniados conveniado = new Conveniados().Buscar(codPessoa.ToInt32());
            if (conveniado == null)
                return true;

            var convenio = new Convenio().Buscar(conveniado.CodConvenio);

            return convenio != null;
        }
        /// <summary>
        /// On Enter, loads the client typed in txtCodCliente, fills the card field and history, or
        /// clears the client when the lookup finds nothing.
        /// </summary>
        public void txtCodCliente_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
               
                    if (_isTrocaDePonto)
                    {
                        Mbox.Show("ESSA VENDA FOI FEITA UMA TROCA DE PONTOS, POR UM BENEFICIO PORTANTO NÃO PODE SER TROCADO O CLIENTE. SOMENTE LIMPANDO A PREVENDA");
                    }
                    else
                    {
                        // A non-numeric entry is replaced by "0" so the ToInt32 conversion below
                        // does not receive text.
                        if (txtCodCliente.EditValue != null && !txtCodCliente.EditValue.IsNumeric()) txtCodCliente.EditValue = "0";
                        pcbLoja.BringToFront();

                        // Benefits and the convenio permission flag are reset before any lookup,
                        // so nothing from the previous client carries over even when the new
                        // lookup fails.
                        BenAtual = new Beneficios();
                        _clientePodeComprarConvenio = true;

                        var cli = Pessoa.Buscar(txtCodCliente.EditValue.ToInt32());
                        if (cli != null)
                        {
                            if (cli.CodPessoa > 0)
                            {
                                Geral.CliAtual = cli;
                                // Only the first card returned for the person is shown; the field
                                // is emptied first so a client without cards does not keep the
                                // previous card number.
                                var cartoes = CartaoPessoa.Buscar(cli.CodPessoa);
                                txtCartao.EditValue = string.Empty;
                                if (cartoes.Count > 0)
                                    txtCartao.EditValue = cartoes[0].NumCartao;

                                DescarregarPessoa();
                                MostrarHistoricoCompraCliente();

                                // The broken convenio link only raises a warning; the client stays
                                // loaded and the sale continues.
                                if (!ValidarConveniado(cli.CodPessoa))
                                    Mbox.Show("Este Cliente é conveniado mas não um possui um convênio associado ao mesmo. Venda em convênio não são permitidas para cliente com esse problema no cadastro.", MboxImg.Warning);

                                txtPesquisaProduto.Select();
                                txtPesquisaProduto.Focus();
                            }
                            else
                            {
                                // A record with CodPessoa of zero or less is treated as not found;
                                // besides clearing the person, the history grid is emptied and
                                // reloaded so the old client's purchases disappear.
                                Mbox.Show("Cliente não encontrado!".ToUpper(), MboxImg.Warning);
                                LimparPessoa();
                                _ucHistorico._dataTable = null;
                                _ucHistorico.CarregarGrid();
                            }

                        }
                        else
                        {
                            // A null result clears the person but leaves the history grid as it
                            // was.
                            Mbox.Show("Cliente não encontrado!".ToUpper(), MboxImg.Warning);
                            LimparPessoa();
                        }

                    }
            }
        }


        /// <summary>
        /// Pode mostra, esconder o painel de Historico de em uma tela de venda.
        /// </summary>
        private void MostrarHistoricoCompraCliente()
        {
            // Does nothing unless the ExibHistCli setting is on. A null or empty history table
            // shows the store picture instead of the panel; otherwise the panel is raised and its
            // grid focused.
            if (!Strutura.ExibHistCli) return;

            if (_ucHistorico._dataTable == null || (!(_ucHistorico._dataTable.Rows.Count > 0)))
            {
                _ucHistorico.Visible = false;
                pcbLoja.Visible = true;
                pcbLoja.BringToFront();
            }
            else
            {
                _ucHistorico.Visible = true;
                _ucHistorico.BringToFront();
                _ucHistorico.DgcHistorico.Focus();
            }
           
        }

        /// <summary>
        /// Enter in the seller code field hands off to SetarVendedor with false; other keys are
        /// ignored.
        /// </summary>
        private void txtCodVendedor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter) return;
            SetarVendedor(false);
        }

        /// <summary>
        /// A CodPrecificacao of -1 routes the lookup to BuscarProdutoComDadosProxAoVencimento;
        /// every other value uses the plain ProdutoGeral.Buscar for the current store.
        /// </summary>
        private ProdutoGeral BuscarProduto(ProdAutorizacao produto)
        {
            ProdutoGeral retorno;

           
                if (produto.CodPrecificacao == -1)
                {
                    retorno = (ProdutoGeral.BuscarProdutoComDadosProxAoVencimento(Geral.Loja, Convert.ToInt64(produto.Codigo)));
                }
                else
                {
                    retorno = ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(produto.Codigo));
                }
                return retorno;

        }

        /// <summary>
        /// On Enter, applies a percentage discount to PrdAtual. An unchanged percentage only calls
        /// AlteraProduto; a changed one may need a credit request and, if ValidaDesconto rejects
        /// it, manager approval under DESCONTOAMAIS.
        /// </summary>
        private void txtDescontoPercentual_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Without a loaded product there is nothing to discount.
                if (PrdAtual.Codigo == null) return;

                // In pre-sales with status B, C or D, or in a return, the product entry is cleared
                // instead of discounted.
                if(PreVendaAtu.Status.IN("B", "C", "D") || _isDevolucao)
                {
                    LimparProduto();
                    return;
                }
                if (_isTrocaDePonto)
                {
                    Mbox.Show("NÃO E POSSIVEL APLICAR DESCONTO NO ITEM NA TROCAS DE PONTOS. O PROCESSO DE INCLUSAO E ALTERAÇÃO DEVE SER FEITO ANTES DA TROCA DE PONTOS!");
                    return;
                }


                if (string.IsNullOrEmpty(txtDescontoPercentual.EditValue?.ToString()))
                {
                    Mbox.Show("Valor inválido!".ToUpper());
                    return;
                }

                ProdutoGeral prod = BuscarProduto(PrdAtual);
                // Parsed with the invariant culture, so "12.5" reads as 12.5 regardless of the
                // machine's regional settings.
                decimal valor = Convert.ToDecimal(txtDescontoPercentual.EditValue, CultureInfo.InvariantCulture);
                decimal backupVlLiq = PrdAtual.ValorLiq;

                // The current discount percentage is worked out from the liquid price against
                // PMaximo: with PMaximo 50 and ValorLiq 40, 40/50*100 = 80, minus 100 = -20, times
                // -1 = 20%.
                var descDigitado = (PrdAtual.ValorLiq / PrdAtual.PMaximo * 100 - 100) * -1;
                if (valor != descDigitado)
                {
                    // Items with an authorized quantity keep their discount unless the pre-sale's
                    // convenio code is "9".
                    if ((PrdAtual.QuantAut > 0) && (PreVendaAtu?.Convenio?.Codigo != "9"))
                    {
                        Mbox.Show("O desconto atual foi gerado pela administradora e não pode ser alterado!".ToUpper(), MboxBtn.Ok,
                                  MboxImg.Warning);
                        return;
                    }

                    float preco = prod.BProdPreco.PrecoVenda;

                    // Applies only the difference between typed and current percentage to the
                    // current liquid value: typing 25 over the 20% above gives 40 - (25-20)/100*40
                    // = 38. This interim value is what ValidaDesconto checks.
                    PrdAtual.ValorLiq = PrdAtual.ValorLiq -
                                        (valor - descDigitado) / 100 * PrdAtual.ValorLiq;

                    var solicitou = false;
                    // Only when LimiteDes is on and this product code already has an entry in
                    // ValoresDesc. soma is the change in total discount for the line; it is
                    // negative only when the discount went down, and only then is it sent to
                    // Pld.SolicitaCredito and added to the entry, marking solicitou so the
                    // approval branch does not request again.
                    if (LimiteDes && ValoresDesc.ContainsKey(Convert.ToInt64(PrdAtual.Codigo)))
                    {
                        var soma = (backupVlLiq - PrdAtual.ValorLiq) * PrdAtual.Quantidade;
                        if (soma < 0)
                        {
                            Pld.SolicitaCredito(Geral.Loja, soma);
                            ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] += soma;
                            solicitou = true;
                        }

                    }
                    // ValorSubs has not been touched yet, so ValorBase - ValorSubs rebuilds the
                    // liquid price from the discount in force before this edit; every rejection
                    // path below uses that to undo the change.
                    if (!ValidaDesconto(prod, out bool tratou))
                    {
                        if (tratou)
                        {
                            PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
                            AlteraProduto();
                            return;
                        }

                        // The returned user is the one who approved; with LimiteDes on and no
                        // earlier request, the whole increase (old minus new liquid, times
                        // quantity) must be granted by Pld.SolicitaCredito or the edit is undone.
                        // A granted amount is added to the product's ValoresDesc entry, creating
                        // it at zero first.
                        if (ConfigPermissao.Validar("PREVENDA", "DESCONTOAMAIS", out Usuario user))
                        {
                            if (LimiteDes && !solicitou)
                            {
                                if (!Pld.SolicitaCredito(Geral.Loja, (backupVlLiq - PrdAtual.ValorLiq) * PrdAtual.Quantidade))
                                {
                                    PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
                                    AlteraProduto();
                                    return;
                                }

                                if (!ValoresDesc.ContainsKey(Convert.ToInt64(PrdAtual.Codigo)))
                                    ValoresDesc.Add(Convert.ToInt64(PrdAtual.Codigo), 0);
                                ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] +=
                                    (backupVlLiq - PrdAtual.ValorLiq) * PrdAtual.Quantidade;
                            }
                            PreVendaAtu.UsrAprovou = user.Login;
                            PrdAtual.TipoPreco = 9;
                            // After approval the price is recomputed from ValorBase rather than
                            // kept from the interim step: ValorBase 50 at 25% gives ValorSubs 12.5
                            // and ValorLiq 37.5.
                            PrdAtual.ValorSubs = PrdAtual.ValorBase * (valor / 100);
                            PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
                            PrdAtual.Desconto = valor;
                            // When the list exists, the approval is logged with the percentage
                            // written to two decimals and the approver's login.
                            _descontoAdicional?.Add(new Retorno5Chaves { Index = PrdAtual.Codigo, Valor1 = $"{valor:n2}%", Valor2 = user.Login });

                            AlteraProduto();
                            return;
                        }

                        // Permission denied: the previous discount is restored.
                        PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
                        AlteraProduto();
                        return;
                    }

                    // ValidaDesconto accepted the value, so it is applied from ValorBase with no
                    // approval recorded.
                    PrdAtual.ValorSubs = PrdAtual.ValorBase * (valor / 100);
                    PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
                    PrdAtual.Desconto = valor;
                    AlteraProduto();
                }
                else
                {
                    AlteraProduto();
                }
            }
        }

       


        /// <summary>
        /// On Enter, applies a discount given as an amount rather than a percentage; the steps
        /// match the percentage handler, but the amount becomes ValorSubs directly.
        /// </summary>
        private void txtDescontoReal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (PrdAtual.Codigo == null) return;

                if (PreVendaAtu.Status.IN("B", "C", "D") || _isDevolucao)
                {
                    LimparProduto();
                    return;
                }
                if (_isTrocaDePonto)
                {
                    Mbox.Show("NÃO E POSSIVEL APLICAR DESCONTO NO ITEM NA TROCAS DE PONTOS. O PROCESSO DE INCLUSAO E ALTERAÇÃO DEVE SER FEITO ANTES DA TROCA DE PONTOS!");
                    return;
                }

                if (string.IsNullOrEmpty(txtDescontoReal.EditValue?.ToString()))
                {
                    Mbox.Show("Valor inválido!".ToUpper());
                    return;
                }

                // The typed amount is compared with the current ValorSubs; an equal amount only
                // calls AlteraProduto.
                if (txtDescontoReal.EditValue?.ToDecimal() != PrdAtual.ValorSubs)
                {
                    if ((PrdAtual.QuantAut > 0) && (PreVendaAtu?.Convenio?.Codigo != "9"))
                    {
                        Mbox.Show("O desconto atual foi gerado pela administradora e não pode ser alterado!".ToUpper(), MboxBtn.Ok,
                                  MboxImg.Warning);
                        return;
                    }

                    ProdutoGeral prod = ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(PrdAtual.Codigo));

                    decimal valor = txtDescontoReal.EditValue.ToDecimal();
                    decimal valor_atualliq = PrdAtual.ValorLiq;
                    // The interim liquid price is the base minus the typed amount: ValorBase 50
                    // and 10 typed give 40.
                    PrdAtual.ValorLiq = PrdAtual.ValorBase - valor;

                    var solicitou = false;
                    if (LimiteDes && ValoresDesc.ContainsKey(Convert.ToInt64(PrdAtual.Codigo)))
                    {
                        var soma = (valor_atualliq - PrdAtual.ValorLiq) * PrdAtual.Quantidade;
                        if (soma < 0)
                        {
                            // Here the running total in ValoresDesc is updated, and solicitou set,
                            // only if the credit request for the reduction is granted.
                            if (Pld.SolicitaCredito(Geral.Loja, soma))
                            {
                                ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] += soma;
                                solicitou = true;
                            }
                        }
                    }


                    if (!ValidaDesconto(prod, out bool tratou))
                    {
                        if (tratou)
                        {
                            PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
                            AlteraProduto();
                            return;
                        }

                        if (ConfigPermissao.Validar("PREVENDA", "DESCONTOAMAIS", out Usuario user))
                        {
                            if (LimiteDes && !solicitou)
                            {
                                // If the credit for the increase is refused, the previous discount
                                // is restored and an entry with the restored ValorSubs and the
                                // approver is still added to _descontoAdicional.
                                if (!Pld.SolicitaCredito(Geral.Loja, (valor_atualliq - PrdAtual.ValorLiq) * PrdAtual.Quantidade))
                                {
                                    PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
                                    _descontoAdicional?.Add(new Retorno5Chaves { Index = PrdAtual.Codigo, Valor1 = PrdAtual.ValorSubs.ToString("C"), Valor2 = user.Login });
                                    AlteraProduto();
                                    return;
                                }
                                if (!ValoresDesc.ContainsKey(Convert.ToInt64(PrdAtual.Codigo)))
                                    ValoresDesc.Add(Convert.ToInt64(PrdAtual.Codigo), 0);

                                ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] +=
                                    (valor_atualliq - PrdAtual.ValorLiq) * PrdAtual.Quantidade;
                            }

                            PreVendaAtu.UsrAprovou = user.Login;
                            PrdAtual.TipoPreco = 9;
                            PrdAtual.ValorSubs = txtDescontoReal.EditValue.ToDecimal();
                            PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
                            // The amount is logged as currency text together with the approving
                            // login.
                            _descontoAdicional?.Add(new Retorno5Chaves { Index = PrdAtual.Codigo, Valor1 = PrdAtual.ValorSubs.ToString("C"), Valor2 = user.Login });
                            AlteraProduto();
                            return;
                        }
                        //se o gerente nao aprovar o desconto, volta ao desconto anterior.
                        PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
                        AlteraProduto();
                        return;
                    }

                    // Accepted by ValidaDesconto: the typed amount becomes ValorSubs with no
                    // approval entry.
                    PrdAtual.ValorSubs = txtDescontoReal.EditValue.ToDecimal();
                    PrdAtual.ValorLiq = PrdAtual.ValorBase - PrdAtual.ValorSubs;
                    AlteraProduto();
                }
                else
                {
                    AlteraProduto();
                }
            }
        }

        /// <summary>
        /// Reopens a saved pre-sale by number on Enter. Before the key check, any content that is
        /// not a whole number empties the field.
        /// </summary>
        private void txtNumPrevenda_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (int.TryParse(txtNumPrevenda.EditValue?.ToString(), out _) == false)
            {
                txtNumPrevenda.EditValue = string.Empty;
                return;
            }            

            if (e.KeyChar != (char)Keys.Enter) return;

            string prevenda = txtNumPrevenda.EditValue?.ToString();
            try
            {
                // A pre-sale whose closing is under way at the cashier is refused and the screen
                // cleared. Any exception from this check is swallowed, and the reopening goes
                // ahead.
                if (Pdv.BuscaRetornoPreVendasAndamento(prevenda.ToInt64(), GerenciadorStatico.NumeroLoja))
                {
                    Mbox.Show("A pré-venda não pode ser alterada neste momento." + Environment.NewLine + Environment.NewLine +
                              "Seu fechamento está em andamento no caixa.");
                    Limpar();
                    return;
                }
            }
            catch { }
            Limpar();

            // Reopening needs the VOLTAVENDA permission; the screen has already been cleared by
            // this point, even when permission is denied.
            if (ConfigPermissao.Validar("PREVENDA", "VOLTAVENDA", out Usuario user))
            {
                // Prefixing "0" lets a number with nothing left after LimparCaracteres convert to
                // 0 instead of failing; a returned Numero of 0 is treated as not found.
                PreVendaAtu = Geral.ApiWsPbm.BuscaAutorizacao(Convert.ToInt64("0" + Geral.LimparCaracteres(prevenda)));
                if (PreVendaAtu.Numero == 0)
                {
                    Mbox.Show("A PREVENDA CONSULTADA NÃO EXISTE!");
                    return;
                }

                // The reopening is logged under the approving user's login, with the pre-sale
                // number.
                LogSistema.GravaLog("VOLTAVENDA", user.Login, "FrmPrevenda", "", Convert.ToSingle(prevenda));

                txtNumPrevenda.EditValue = prevenda;

                // Either status D or the IsDevolucao flag on the Devolucao data puts the screen in
                // return mode.
                if (PreVendaAtu.Devolucao != null)
                {
                    if (PreVendaAtu.Status == "D") _isDevolucao = true;
                    if (PreVendaAtu.Devolucao.IsDevolucao) _isDevolucao = true;
                }

                Descarregar();

                foreach(var produto in PreVendaAtu.Produtos.ToList())
                {
                    // The quantities loaded at reopening are kept per product code as the original
                    // return quantities. A repeated product code adds its quantity to the same entry.
                    if (_qtdeProdutoDevolucaoOriginal.ContainsKey(produto.Codigo.ToInt64()))
                        _qtdeProdutoDevolucaoOriginal[produto.Codigo.ToInt64()] += produto.Quantidade;
                    else
                        _qtdeProdutoDevolucaoOriginal.Add(produto.Codigo.ToInt64(), produto.Quantidade);
                }
            }

        }
        /// <summary>
        /// Numeric values are ignored here. Empty text restores the pre-sale items grid and the
        /// store picture; other text runs ConsultaListaPreco and shows the product list, with the
        /// ad panel following _ucAnuncioPublicitario.IsVisivel.
        /// </summary>
        private void txtPesquisaProduto_EditValueChanged(object sender, EventArgs e)
        {
            if (txtPesquisaProduto.EditValue.IsNumeric()) return;

            // A null EditValue makes this comparison false and falls to the else branch, where the
            // empty Text check returns early.
            if (txtPesquisaProduto.EditValue?.ToString().Length <= 0)
            {
                _ucGridProdutos.Visible = false;
                _ucGridProdutoSemelhante.Visible = false;
                _ucGridItensPreVenda.Visible = true;
                _ucGridItensPreVenda.BringToFront();
                pcbLoja.Visible = true;
                pcbLoja.BringToFront();
                pnAnuncio.Visible = false;
            }
            else
            {
                if (Int64.TryParse(txtPesquisaProduto.Text, out _)) return;

                if (txtPesquisaProduto.Text.Length <= 0) return;

                _ucGridProdutos.ConsultaListaPreco(txtPesquisaProduto.Text, 0);
                _ucGridProdutos.Visible = true;
                _ucGridProdutos.BringToFront();
                pnAnuncio.Visible = _ucAnuncioPublicitario.IsVisivel;
                pnAnuncio.BringToFront();
            }
        }

        /// <summary>
        /// Highlights the search box on focus; if the product list is still up, it clears the
        /// search and brings back the pre-sale items grid. Exceptions are swallowed.
        /// </summary>
        private void TxtPesquisaProduto_Enter(object sender, EventArgs e)
        {
            try
            {
                txtPesquisaProduto.BackColor = Color.BurlyWood;
                if (!_ucGridProdutos.Visible) return;
                
                pcbLoja.BringToFront();
                txtPesquisaProduto.EditValue = string.Empty;
                _ucHistorico.Visible = false;
                _ucGridProdutos.Visible = false;
                _ucGridProdutoSemelhante.Visible = false;
                _ucGridItensPreVenda.Visible = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Faz a altenancia de navegacao de um controle para outro usando as setinhas do teclado.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPesquisaProduto_KeyDown(object sender, KeyEventArgs e)
        {
            /* Se a tecla pressionada é para baixo
             * e a lista de produtos esta no pnProdutosHistoricoImg
             */
            if (e.KeyCode == Keys.Down)
                if (pnProdutosHistoricoImg.Controls.Contains(_ucGridProdutos))
                    _ucGridProdutos.dgcListaProduto.Focus();

            /* Se a tecla pressionada é para direita
            * e os itens da pre venda estao no pnItemPreVendaSemelhante
            */
            if (e.KeyCode == Keys.Right)
                if (pnItemPreVendaSemelhante.Controls.Contains(_ucGridItensPreVenda))
                {
                    // With a remembered product code, its row is located and focused; int.MinValue
                    // from LocateByValue means not found, and the grid just keeps focus.
                    _ucGridItensPreVenda.dgvListaProdutoPreVenda.Focus();
                    if (_ultimoProdutoSelecionado <= 0)
                    {
                        _ucGridItensPreVenda.dgvListaProdutoPreVenda.Focus();
                    }
                    else
                    {
                        var linhaProduto = _ucGridItensPreVenda.dgvListaProdutoPreVenda.LocateByValue("Codigo", _ultimoProdutoSelecionado.ToString());
                        if (linhaProduto != int.MinValue) _ucGridItensPreVenda.dgvListaProdutoPreVenda.FocusedRowHandle = linhaProduto;
                        else _ucGridItensPreVenda.dgvListaProdutoPreVenda.Focus();
                    }                    
                    // The remembered code is cleared, so the next Right press lands on the grid
                    // without jumping to that row.
                    _ultimoProdutoSelecionado = 0;
                }
        }
    }
}
