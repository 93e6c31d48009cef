/*
 * Runs the counter workflows of the price-list form: transfer and purchase requests for a chosen
 * product, picking the current customer and the price column that fits them, per-item discounts on
 * the quote, and the product detail panel. Every way of picking a customer (code, card, lookup
 * dialog, form activation) sets Geral.CliAtual and ends in DescarregarPessoa, which reads
 * txtCartaoPessoa, so the card text must be filled before it runs. A discount edit checks store
 * and product limits. It may draw or return credit through Pld.SolicitaCredito and keeps the net
 * amount per product code in ValoresDesc. AtualizarOrc then recomputes the totals and rebinds the
 * quote grid. SetarCampos fills the details, promotions, stock, orders and similar products for
 * one product.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using Balcao.WSPBM;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EvveTia.Classes;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Beneficios;
using EvveTia.Classes.Convenio;
using EvveTia.Classes.Gestao;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using EvveTia.Forms;
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using Janus.Windows.Common;
using Janus.Windows.GridEX;
using SelroVia._ClassesUtil;
using Convert = System.Convert;
using Convenio = EvveTia.Classes.Convenio.Convenio;


namespace Balcao.Balcao
{
    public partial class frmListaPrecos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// On Enter, turns the typed quantity into a transfer (TipoSol 2) or a purchase request
        /// (TipoSol 1), as set by the menu item that opened the panel. Text that is not a whole
        /// number leaves the panel open. Any other TipoSol value skips both branches and only
        /// resets the panel at the end.
        /// </summary>
        public void txtQuantSol_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                int i;
                if (!int.TryParse(txtQuantSol.Text, out i)) return;

                // A quantity of zero cancels the request and hides the panel. TryParse passed
                // above, so the parsed value is used.
                if (i == 0)
                {
                    panelSoli.Visible = false;
                    return;
                }

                if (TipoSol == 2) //TRANSFERENCIA
                {
                    // A current store code of 0 counts as no store selected. The request stops
                    // here with a message, and the panel stays open with its text.
                    if (Geral.Loja == 0)
                    {
                        Mbox.Show("Loja atual invalida! Selecione uma empresa válida no administrativo.");
                        return;
                    }
                    // Without the FRMTRANSFERENCIA/SOLICITAR permission, nothing is recorded and
                    // the panel stays open.
                    if (!ConfigPermissao.Validar("FRMTRANSFERENCIA", "SOLICITAR"))
                    {
                        return;
                    }
                    // The source store and the product come from the panel whose stock grid opened
                    // the menu: the similar products' (gdEst2) or the main list's (gdEstLoja). The
                    // destination is the current store.
                    var semelhante = contextMenuStrip2.SourceControl == gdEst2;
                    var lista = semelhante ? dgvSemelhante : dgvListaProduto;
                    // The focused row is cast to ProdutoGeral, so the chosen grid must have a
                    // focused product row at this point.
                    var curProduto = (ProdutoGeral) lista.GetRow(lista.FocusedRowHandle);
                    var tra = new Transferencia
                    {
                        CodDestino = Geral.Loja,
                        CodOrigem = Convert.ToInt32((semelhante ? gdEst2 : gdEstLoja).CurrentRow.Cells[0].Value),
                        CodProduto = curProduto.BProduto.CodProduto,
                        Quantidade = Convert.ToInt32(txtQuantSol.Text),
                        Pvenda = curProduto.BProdPreco.PrecoVenda,
                        Data = DateTime.Now,
                        DataUltMov = DateTime.Now
                    };
                    // After the insert, a notice is recorded for the origin store (tra.CodOrigem),
                    // naming the requesting store as the destination.
                    Transferencia.Inserir(tra);

                    MensDepart.Gravar(tra.CodOrigem, "Existe uma nova solicitação de transferência para loja :" + tra.CodDestino,
                        "Balcao.FrmTransferencia");
                }
                else if (TipoSol == 1) //SOLICITAÇÃO
                {
                    if (Geral.Loja == 0)
                    {
                        Mbox.Show("Loja atual invalida! Selecione uma empresa válida no administrativo.");
                        return;
                    }
                    // Purchase requests always take the product from the main list
                    // (dgvListaProduto), whichever grid opened the menu. A request starts as
                    // Pendente.
                    var x = new SolicitaCompra
                    {
                        CodEmpresa = Geral.Loja,
                        CodProduto = ((ProdutoGeral) dgvListaProduto.GetRow(dgvListaProduto.FocusedRowHandle)).BProduto.CodProduto,
                        Quantidade = Convert.ToInt32(txtQuantSol.Text),
                        Data = DateTime.Now,
                        Status = (int)SolicitaCompra.Situacao.Pendente
                    };

                    // Looks for a pending request for the same store and product. If one exists,
                    // the user is asked first. On No nothing is recorded, but the panel is still
                    // cleared and closed below.
                    var y = SolicitaCompra.Buscar(x.CodEmpresa, x.CodProduto, x.Status);
                    if (y != null)
                    {
                        var op = Mbox.Show("Ja existe uma solicitação de compra em andamento desse produto com a quantidade .: " + y.Quantidade + "\n Deseja continuar e somar a quantidade ??", MboxBtn.YesNo);
                        if (op == DialogResult.Yes) SolicitaCompra.Inserir(x);
                    }
                    else
                    {
                        SolicitaCompra.Inserir(x);
                    }
                }

                // Runs after either branch: clears the quantity, hides both panels and sends focus
                // back to the product list.
                txtQuantSol.Text = "";
                panelSoli.Visible = false;
                panelEst.Visible = false;
                dgvListaProduto.Focus();
            }
        }

        /// <summary>
        /// Opens the request panel in purchase mode (TipoSol 1), and only when a product row is
        /// selected.
        /// </summary>
        public void solicitarCompraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvListaProduto.SelectedRowsCount <= 0) return;
            TipoSol = 1;
            panelSoli.Visible = true;
            txtQuantSol.Text = "";
            txtQuantSol.Focus();
        }

        public void pctCliente_Click(object sender, EventArgs e)
        {
            var frmSql = new FrmConsultaSql
            {
                SqlSource = "SELECT * From Pessoa WHERE [CONDICAO] order by Nome",
                SourceMember = "Nome"
            };
            frmSql.ShowDialog();
            // Retorno is null when the dialog closes without a choice. In that case the current
            // customer stays as it was. Otherwise it is read as a person code.
            if (frmSql.Retorno != null)
            {
                var codigo = Convert.ToInt32(frmSql.Retorno);
                var p = Pessoa.Buscar(codigo);
                Geral.CliAtual = p;
                // DetalharCliAtu resets the benefit, loads the customer's first card and fills the
                // fields.
                DetalharCliAtu();
            }
        }

        /// <summary>
        /// Copies Geral.CliAtual into the fields and chooses the grid's price column, so the caller
        /// must set a non-null customer first. If a card number is present, that card's benefit
        /// sets the column. If not, the default BProdPreco.PrecoVenda column stays unless every
        /// agreement check below passes.
        /// </summary>
        public void DescarregarPessoa()
        {
            txtCodCli.Text = Geral.CliAtual.CodPessoa.ToString();
            txtNome.Text = Geral.CliAtual.Nome;
            txtObsPes.Text = Geral.CliAtual.Observacao;
            if (!string.IsNullOrEmpty(txtCartaoPessoa.Text))

            {
                // Card numbers are handled as float throughout this form, so the text is converted
                // with Convert.ToSingle.
                BenAtual = Beneficios.Buscar(Convert.ToSingle(txtCartaoPessoa.Text));
                txtBeneficio.Text = BenAtual.Descricao;
                colPrecoVenda.FieldName = Beneficios.RetornaColPrecoBen(BenAtual);
            }
            else
            {
                var Col = "BProdPreco.PrecoVenda";

                var cnv = new Conveniados();
                // Reads the customer code that was just written into txtCodCli from
                // Geral.CliAtual.
                cnv = cnv.Buscar(Convert.ToInt32(txtCodCli.Text));
                if (cnv != null)
                {
                    if (cnv.Status != "B")
                    {
                        // faz o calculo o cocenio se foi encontrado o conveniado

                        var convenio = new Convenio();
                        convenio = convenio.Buscar(cnv.CodConvenio);
                        if (convenio != null)
                        {
                            if (convenio.Status != "B")
                            {
                                //  e verifica se tem um beneficio
                                if ((BenAtual.CodBeneficio <= 0))
                                {
                                    // Only reached when the customer has an agreement (conveniado)
                                    // and neither the agreement link nor the agreement has status
                                    // "B", and no benefit is loaded yet. Cards are looked up by
                                    // the agreement's CodPessoa, not the customer's, so the
                                    // benefit comes from the first card of the agreement holder.
                                    var listaCart = CartaoPessoa.Buscar(convenio.CodPessoa);
                                    if (listaCart.Count > 0)
                                    {
                                        BenAtual = Beneficios.Buscar(listaCart[0].NumCartao);
                                        if (BenAtual.CodBeneficio > 0)
                                        {
                                            txtBeneficio.Text = BenAtual.Descricao;
                                            Col = Beneficios.RetornaColPrecoBen(BenAtual);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // If any check above failed, Col still holds the default column, so the grid goes
                // back to the normal sale price.
                colPrecoVenda.FieldName = Col;
            }
        }

        /// <summary>
        /// Clears all customer state, including the benefit and Geral.CliAtual, and puts the price
        /// column back to the default sale price.
        /// </summary>
        public void LimparPessoa()
        {
            BenAtual = new Beneficios();
            Geral.CliAtual = null;
            txtCodCli.Text = "";
            txtNome.Text = "";
            txtCartaoPessoa.Text = "";
            txtBeneficio.Text = "";
            txtObsPes.Text = "";
            colPrecoVenda.FieldName = "BProdPreco.PrecoVenda";
        }

        /// <summary>
        /// Starts from an empty benefit so that old values cannot carry over, puts the customer's
        /// first card number (or blank) in txtCartaoPessoa, then fills the fields. With no current
        /// customer everything is cleared instead. Runs on every activation of the form.
        /// </summary>
        public void DetalharCliAtu()
        {
            BenAtual = new Beneficios();
            if (Geral.CliAtual != null)
            {
                var listaCart = CartaoPessoa.Buscar(Geral.CliAtual.CodPessoa);
                txtCartaoPessoa.Text = "";
                if (listaCart.Count > 0)
                {
                    txtCartaoPessoa.Text = listaCart[0].NumCartao.ToString();
                }

                DescarregarPessoa();
            }
            else
            {
                LimparPessoa();
            }
        }

        public void txtCodCli_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                BenAtual = new Beneficios();
                // Putting "0" in front means an empty box parses as 0 instead of failing. For
                // example, "" becomes "0" (0) and "15" becomes "015" (15).
                var p = Pessoa.Buscar(Convert.ToInt32("0" + txtCodCli.Text));
                if (p != null)
                {
                    // A null result and a person with CodPessoa of 0 or less are both treated as
                    // not found, and both clear the customer.
                    if (p.CodPessoa > 0)
                    {
                        Geral.CliAtual = p;
                        var listaCart = CartaoPessoa.Buscar(p.CodPessoa);
                        txtCartaoPessoa.Text = "";
                        if (listaCart.Count > 0)
                        {
                            txtCartaoPessoa.Text = listaCart[0].NumCartao.ToString();
                        }

                        DescarregarPessoa();
                    }
                    else
                    {
                        Mbox.Show("Cliente não encontrado!");
                        LimparPessoa();
                    }
                }
                else
                {
                    Mbox.Show("Cliente não encontrado!");
                    LimparPessoa();
                }
            }
        }

        /// <summary>
        /// On Enter, finds the customer linked to the typed card number. A result with CodPessoa
        /// above 0 counts as linked. The box is then rewritten with the card number as stored.
        /// </summary>
        public void txtCartaoPessoa_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                float numCartao;
                // Enter with empty or non-numeric text is ignored.
                if (!float.TryParse(txtCartaoPessoa.Text, out numCartao)) return;
                var x = CartaoPessoa.Buscar(numCartao);
                if (x.CodPessoa > 0)
                {
                    txtCartaoPessoa.Text = x.NumCartao.ToString();
                    var y = Pessoa.Buscar(x.CodPessoa);
                    // BenAtual is not reset here. DescarregarPessoa takes the card branch because
                    // the card text is not empty, so it loads the benefit again anyway.
                    Geral.CliAtual = y;
                    DescarregarPessoa();
                }
                else
                {
                    Mbox.Show("Cartão não vinculado a nenhum cliente!");
                    LimparPessoa();
                }
            }
        }

        /// <summary>
        /// Each time the form is activated, it reloads the customer from the shared Geral.CliAtual,
        /// clears the search box and turns off the promotion filter flag.
        /// </summary>
        public void frmListaPrecos_Activated(object sender, EventArgs e)
        {
            DetalharCliAtu();
            txtCriterioPesquisaProduto.EditValue = "";
            txtCriterioPesquisaProduto.Focus();
            FiltroAtivo = false;
        }

        /// <summary>
        /// Handles keys in the discount panel for the focused quote item. The first Escape check
        /// only hides the panel; the last one also resets the text. If no quote row is selected,
        /// any key closes the panel and returns focus to the search box.
        /// </summary>
        public void txtDescP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                pnDescP.Visible = false;
            }

            if (dgvOrcamento.SelectedRowsCount <= 0)
            {
                pnDescP.Visible = false;
                txtCriterioPesquisaProduto.Focus();
                return;
            }

            if (e.KeyChar == (char)Keys.Enter)
            {
                decimal d;
                if (!decimal.TryParse(txtDescP.Text, out d)) return;
                var PrdAtual = (ProdAutorizacao) dgvOrcamento.GetRow(dgvOrcamento.FocusedRowHandle);
                // The item's position in ItensOrc is used later to write the edited item back into
                // the quote list.
                var indice = ItensOrc.FindIndex(i => i.Codigo == PrdAtual.Codigo);
                var p = ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(PrdAtual.Codigo));
                var desconto = Convert.ToDouble(txtDescP.Text);
                bool SolDescLim = false;

                // New net unit price. The discount amount is rounded to two decimals with "F",
                // then the result is rounded again. For example, base 10.00 with 12.5% gives 1.25,
                // so valorL is 8.75.
                double valorL = Convert.ToDouble((PrdAtual.ValorBase - Convert.ToDouble((PrdAtual.ValorBase * (desconto / 100)).ToString("F"))).ToString("F"));
                // A config value of "1" allows prices above the registered ones and turns off the
                // two price checks below.
                var W_PRECOACIMAVEND = Gerenciador.BuscaConfigGeral("W_PRECOACIMAVEND") == "1";
                // Entering the same discount changes nothing. The panel is simply reset and
                // closed.
                if (desconto != PrdAtual.Desconto)
                {
                    // A smaller discount than the current one would raise the price, so it is
                    // rejected unless the config flag allows it.
                    if (desconto < PrdAtual.Desconto && !W_PRECOACIMAVEND)
                    {
                        Mbox.Show("Não e permitido preço maior do que o cadastrado ");
                        pnDescP.Visible = false;
                        return;
                    }
                    // When there is a single-unit promotion (price above 0, multiple of 1 or
                    // less), a new net price above it is rejected. For example, a promotion of
                    // 8.50 against a valorL of 8.75 is refused.
                    if (!W_PRECOACIMAVEND &&
                        p.BProdPreco.PrecoPromocao > 0 && p.BProdPreco.PPromMultiplo <= 1 &&
                        valorL >
                        Convert.ToDouble(
                            p.BProdPreco.PrecoPromocao.ToString("0.00")))
                    {
                        Mbox.Show("Não e permitido preço maior do que o cadastrado ");
                        pnDescP.Visible = false;
                        return;
                    }
                    if (LimiteDes)
                    {
                        if (ValoresDesc.ContainsKey(Convert.ToInt64(PrdAtual.Codigo)))
                        {
                            // (current net - new net) * quantity. For example, net 9.00, base
                            // 10.00 and a new 5% discount give a new net of 9.50. The per-unit
                            // change is -0.50, and with quantity 2 that is -1.00 returned to
                            // credit.
                            var subtraiDescUsado =
                                    Convert.ToDouble(
                                        ((PrdAtual.ValorLiq - (PrdAtual.ValorBase - (PrdAtual.ValorBase * (desconto / 100))))) *
                                        PrdAtual.Quantidade);

                            var subtraiDescUsadoF = Convert.ToDouble(subtraiDescUsado.ToString("F"));
                            // Only a negative delta, meaning the discount was reduced to a value
                            // within both maximums, returns credit here; other changes are settled
                            // further down, and only when the extra-discount permission applies.
                            if (subtraiDescUsadoF < 0 && desconto <= p.DescMax && desconto <= p.MaxDesconto)
                            {
                                // The value passed in is negative. SolDescLim marks that credit
                                // was settled on this path, so the charge further down is not
                                // applied as well.
                                Pld.SolicitaCredito(Geral.Loja, subtraiDescUsadoF);
                                ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] =
                                    Convert.ToDouble((ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] + subtraiDescUsadoF).ToString("F"));
                                SolDescLim = true;
                            }
                        }
                    }
                    // DescMax is a hard ceiling that no permission lifts. The credit return above
                    // only runs for values within it, so a rejection here leaves the credit
                    // untouched.
                    if (desconto > p.DescMax)
                    {
                        // After rejecting a discount above the store maximum, the text is reset to
                        // 0 and the panel closes, leaving the item unchanged.
                        Mbox.Show("Desconto maior que o maximo permitido para loja : " + p.DescMax.ToString("0.00"));
                        txtDescP.Text = "0";
                        pnDescP.Visible = false;
                        return;
                    }


                    // A discount above the product maximum needs the PREVENDA/DESCONTOAMAIS
                    // permission. Without it, nothing is changed and the code falls through to
                    // close the panel.
                    if (desconto > p.MaxDesconto)
                    {
                        string msg = "";
                        if (ConfigPermissao.Validar("PREVENDA", "DESCONTOAMAIS", out msg))
                        {
                            if (LimiteDes && !SolDescLim)
                            {
                                //Valor liquido da unidade
                                var tValorBase = PrdAtual.ValorLiq;

                                //Valor base de venda da unidade
                                var tValorBase2 = PrdAtual.ValorBase;

                                //Valor do desconto da unidade
                                var tMultDesconto = PrdAtual.ValorBase * (desconto / 100);

                                //Diferença entre o valor liquido atual e o novo
                                var tDesconto = tValorBase - (tValorBase2 - Convert.ToDouble(tMultDesconto.ToString("F")));

                                //Usado apenas para arredondar
                                var tDescontoFormatado = Convert.ToDouble(tDesconto.ToString("F"));

                                // The per-unit increase in discount times the quantity. For
                                // example, net 10.00, base 10.00 and 20% give 2.00 per unit, so
                                // 6.00 for quantity 3. If the credit request returns false, the
                                // method exits with the panel still open.
                                var tValorBaseMult = tDescontoFormatado * PrdAtual.Quantidade;

                                if (!Pld.SolicitaCredito(Geral.Loja, tValorBaseMult))
                                {
                                    return;
                                }

                                // The first charge for a product code creates its entry at 0, so
                                // the sum below always has a starting value.
                                if (!ValoresDesc.ContainsKey(Convert.ToInt64(PrdAtual.Codigo)))
                                {
                                    ValoresDesc.Add(Convert.ToInt64(PrdAtual.Codigo),0);
                                }

                                ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] =
                                    Convert.ToDouble((ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] + tValorBaseMult).ToString("F"));

                            }

                            // ValorSubs is the rounded discount amount and ValorLiq is the base
                            // minus it. TipoPreco is set to 9 only on this above-maximum path.
                            PrdAtual.ValorSubs = Convert.ToDouble((PrdAtual.ValorBase * (desconto / 100)).ToString("F"));
                            PrdAtual.ValorLiq = Convert.ToDouble((PrdAtual.ValorBase - PrdAtual.ValorSubs).ToString("F"));

                            PrdAtual.Desconto = desconto;
                            PrdAtual.TipoPreco = 9;
                            ItensOrc[indice] = PrdAtual;
                            AtualizarOrc();
                        }
                    }
                    else
                    {
                        // A discount within the product maximum is applied directly, with no
                        // credit or permission step, and TipoPreco is left as it was.
                        PrdAtual.ValorSubs = Convert.ToDouble((PrdAtual.ValorBase * (desconto / 100)).ToString("F"));
                        PrdAtual.ValorLiq = Convert.ToDouble((PrdAtual.ValorBase - PrdAtual.ValorSubs).ToString("F"));

                        PrdAtual.Desconto = desconto;
                        ItensOrc[indice] = PrdAtual;
                        AtualizarOrc();
                    }
                }

                // Reached after every Enter that is not rejected or stopped early: resets the text
                // and closes the panel.
                txtDescP.Text = "0";
                pnDescP.Visible = false;
            }

            // The second Escape check also resets the text to 0, which the first one did not do.
            if (e.KeyChar == (char)Keys.Escape)
            {
                txtDescP.Text = "0";
                pnDescP.Visible = false;
            }
        }

        /// <summary>
        /// Recomputes each item's total as (base - discount) * quantity. An exception ends the loop
        /// without a message, and the grid is still rebound. Setting the DataSource to null first
        /// makes the grid rebind the same ItensOrc list instance.
        /// </summary>
        public void AtualizarOrc()
        {
            try
            {
                foreach (var itensOrc in ItensOrc)
                {
                    // Total is (base - discount) * quantity for each item.
                    itensOrc.Total = (itensOrc.ValorBase - itensOrc.ValorSubs) * itensOrc.Quantidade;
                }
            }
            catch
            {

            }
            dgcOrcamento.DataSource = null;
            dgcOrcamento.DataSource = ItensOrc;

        }

        /// <summary>
        /// With the LISTAPRODUTO/SOLBLOQCOMPRA permission, sets the focused product's ProdLoja
        /// Status to 'C' for the current store, then logs the change as A to C. The text returned
        /// by the permission check is stored as UsuarioAlt.
        /// </summary>
        public void solicitaBloqueiCompraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvListaProduto.SelectedRowsCount <= 0) return;
            if (ConfigPermissao.Validar("LISTAPRODUTO", "SOLBLOQCOMPRA", out string msg))
            {
                var y = (ProdutoGeral)dgvListaProduto.GetRow(dgvListaProduto.FocusedRowHandle);
                DAL.ExecuteNonQuery(CommandSql.Select("UPDATE DETNEW..ProdLoja SET Status='C' where CodEmpresa=" + Geral.Loja + " AND CODPRODUTO = " + y.BProduto.CodProduto));

                var alte = new AlteracoesProd
                {
                    CodEmpresa = Geral.Loja,
                    CodProduto = y.BProduto.CodProduto,
                    DescCampo = "Status",
                    DataAlt = DateTime.Now,
                    HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                    UsuarioAlt = msg,
                    ValorAntigo = "A",
                    ValorNovo = "C"
                };
                AlteracoesProd.Gravar(alte);
            }
        }


        public void btnFiltroPromocoes_Click(object sender, EventArgs e)
        {
            
            FiltroAtivo = true;
            // Keeps only products with a promotion price above 0, sorted by description.
            // SourceCopia and lstFiltroCopia end up pointing at the same list. Activation and
            // Leave set FiltroAtivo back to false.
            SourceCopia = lstListaPrecos.Where(i => i.BProdPreco.PrecoPromocao > 0).OrderBy(b => b.DescricaoProduto).ToList();
            lstFiltroCopia = SourceCopia;
            GC.Collect();
        }

        /// <summary>
        /// Stops both timers so they cannot fire against a closing form, and clears the shared
        /// Geral.frmLista reference.
        /// </summary>
        public void frmListaPrecos_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerContadorRegressivo.Enabled = false;
            timerContadorRegressivo.Stop();

            timerAtualizarListaPrecos.Enabled = false;
            timerAtualizarListaPrecos.Stop();

            Geral.frmLista = null;

        }

        /// <summary>
        /// Stock rows with a quantity in QuantEstVenc above 0 get an aqua background.
        /// </summary>
        public void gdEstLoja_FormattingRow(object sender, RowLoadEventArgs e)
        {
            var estoque = (ProdEstoque)e.Row.DataRow;
            if (estoque.QuantEstVenc > 0)
            {
                e.Row.RowStyle = new GridEXFormatStyle { BackColor = Color.Aqua };
            }
        }

        public void superTabItem4_Click(object sender, EventArgs e)
        {
            // Loads distributor stock for the focused product only when this tab is clicked, so a
            // focused product row must exist.
            dgEstDist.DataSource = ProdEstoque.BuscarDistribuidorServ(((ProdutoGeral)dgvListaProduto.GetRow(dgvListaProduto.FocusedRowHandle)).BProduto.CodProduto);
        }

        public void frmListaPrecos_Leave(object sender, EventArgs e)
        {
            FiltroAtivo = false;
        }

        public void dgvListaProduto_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Runs the focus-changed handler with null arguments, so clicking the row that already
            // has focus still refreshes the details.
            dgvListaProduto_FocusedRowChanged(dgvListaProduto, null);
        }

        /// <summary>
        /// Fills the detail panel from p and closes the stock and request panels. When Semelhante
        /// is true (the product came from the similar grid), the similar list is left as it is.
        /// With null, the balloon is hidden and the similar grid is emptied.
        /// </summary>
        private void SetarCampos(ProdutoGeral p, bool Semelhante = false)
        {

            if (p != null)
            {
                panelEst.Visible = false;
                panelSoli.Visible = false;
                panelEst2.Visible = false;

                _produto = p;
                txtDescricaoProduto.EditValue = p.DescricaoProduto;
                txtCodigoProduto.EditValue = p.BProduto.CodProduto;
                txtFabricante.EditValue = p.BProdFabricante.NomeFantasia;

                txtPrincipioAtivo.EditValue = p.BProdPrincipioAtivo.Descricao;
                txtCodigoBarra.EditValue = p.BProduto.CodBarra;
                txtPrateleiraGrupo.EditValue = p.BProdLoja.CodSecao;
                txtPrecoMaximo.EditValue = "";
                txtPrecoVenda.EditValue = "";
                txtDesconto.EditValue = "";
                txtObs.EditValue = p.BProduto.Texto;
                // The observation box turns yellow only when it has text.
                txtObs.BackColor = string.IsNullOrEmpty(txtObs.EditValue?.ToString()) ? Color.Transparent : Color.Yellow;
                gpPrecoExtra.Visible = false;

                // ATUALIZA O TIPO COMISSÃO

                var precificacao = ProdPrecificacao.Buscar(p.BProdLoja.CodPrecificacao);
                if (precificacao != null)
                {
                    txtTipoComissao.EditValue = precificacao.DescricaoPrecificacao;
                }

                if (p.BProdPreco != null)

                {

                    txtPrecoMaximo.EditValue = p.BProdPreco.PrecoMaximo.ToString("C");
                    txtPrecoVenda.EditValue = p.BProdPreco.PrecoVenda.ToString("C");
                    txtDesconto.Text = $"{p.MaxDesconto:N2}%";
                    llblPvenda2.Text = p.BProdPreco.PrecoVenda2.ToString("N2");
                    llblPvenda3.Text = p.BProdPreco.PrecoVenda3.ToString("N2");
                    llblPvenda4.Text = p.BProdPreco.PrecoVenda4.ToString("N2");

                    var lstPreco = new List<ProdPromocaoMult>();

                    // Promotion tiers come from the shared ListaGeral, keyed by product code, with
                    // the largest multiple first. The top tier is shown as "N UNIDADE(S) POR
                    // price" when its multiple is above 1, otherwise as the price alone.
                    if (ProdPromocaoMult.ListaGeral.ContainsKey(p.BProduto.CodProduto))
                        lstPreco =
                            ProdPromocaoMult.ListaGeral[p.BProduto.CodProduto].OrderByDescending(b => b.PPromMultiplo).ToList();

                    txtPromocao.Properties.Items.Clear();

                    if (lstPreco.Count > 0)
                    {
                        if (lstPreco[0].PPromMultiplo > 1)
                        {
                            txtPromocao.EditValue = " " + lstPreco[0].PPromMultiplo + " UNIDADE(S) POR " + lstPreco[0].PrecoPromocao.ToString("C");
                        }
                        else
                        {
                            txtPromocao.EditValue = lstPreco[0].PrecoPromocao.ToString("C") + "";
                        }
                        
                    }
                    else
                    {
                        txtPromocao.EditValue = "NÃO CONTEM PROMOÇÃO.";
                    }

                    // Every tier, including single-unit ones, is added to the dropdown in the same
                    // largest-first order.
                    foreach (ProdPromocaoMult Item in lstPreco)
                    {
                        txtPromocao.Properties.Items.Add(Convert.ToString(Item.PPromMultiplo + " UNIDADE(S) POR " + Item.PrecoPromocao.ToString("C")));
                    }
                }

                //campo similar
                gpSemelhante.Text = gpSemelhante.AccessibleDescription + " (" + p.BProdPrincipioAtivo.Descricao + ")";

                txtClasse.EditValue = p.BProdLoja.Classe;
                //Estoque
                int estoque = ProdEstoque.Buscar(p.BProduto.CodProduto, Geral.Loja, Geral.AcessoADM).Quantidade;
                txtEstoque.EditValue = estoque;

                //  TRIBUTAÇÃO E DEMANDA
                txtTributacao.EditValue = $"{p.BProdTributacao.AliquotaIcms:N2}%";
                txtDemanda.EditValue = p.BProdLoja.Demanda.ToString();

                // Both flags set to "S" give the combined label. Either flag alone gives its own
                // label, and neither gives M.I.P.
                if (p.BProduto.MedAntibiotico == "S" && p.BProduto.MedControlado == "S")
                {
                    txtTipoProduto.EditValue = "Med.Contr/Anti".ToUpper();
                }
                else if (p.BProduto.MedAntibiotico == "S")
                {
                    txtTipoProduto.EditValue = "Med.Antimicrob".ToUpper();
                }
                else if (p.BProduto.MedControlado == "S")
                {
                    txtTipoProduto.EditValue = "Med.Controlado".ToUpper();
                }
                else
                {
                    txtTipoProduto.EditValue = "M.I.P.".ToUpper();
                }

                if (!Semelhante)
                {
                    // The focus handler is removed while the similar grid is rebound, so filling
                    // it does not raise dgvSemelhante_FocusedRowChanged. Matches share the active
                    // principle description and have a different code. If the principle code is 1
                    // or less, the list is empty.
                    dgvSemelhante.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgvSemelhante_FocusedRowChanged);
                    dgcSemelhante.DataSource = lstListaPrecos.Where(l => l.BProdPrincipioAtivo.Descricao == p.BProdPrincipioAtivo.Descricao
                                                                    && l.BProduto.CodProduto != p.BProduto.CodProduto && p.BProdPrincipioAtivo.CodPrincipioAtivo > 1).ToList();
                    dgvSemelhante.BestFitColumns();
                    dgvSemelhante.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.dgvSemelhante_FocusedRowChanged);
                }

                // Pedidos
                var ePedido = ProdPedido.Buscar(p.BProdLoja.CodEmpresa, p.BProduto.CodProduto);
                // Each order is written as "pedido = quantity", and entries are separated by two
                // spaces.
                var str = string.Empty;
                if (ePedido.Count > 0)
                {
                    foreach (var item in ePedido)
                    {
                        str += item.Pedido + " = ";
                        str += item.QuantAtual.ToString("");
                        str += new string(' ', 2);
                    }
                }
                txtPedidos.EditValue = str;

                // Destaques
                var Destaque1 = p.BProdLoja.Texto ?? "";
                var Destaque2 = p.BProduto.Texto ?? "";
                // When either highlight text exists, the balloon shows both, separated by a blank
                // line. Otherwise it is called with empty texts and true.
                if (Destaque1.Length > 0 || Destaque2.Length > 0)
                {
                    AtivarBalloon("Produto em Destaque", (Destaque1 + System.Environment.NewLine + System.Environment.NewLine + Destaque2), false);
                }
                else
                {
                    AtivarBalloon("", "", true);
                }
                // Runs after the similar grid is filled, so its lowest-price item can be marked.
                SetarItemMenorPrecoGridProdutosSemelhante();
            }
            else
            {
                AtivarBalloon(String.Empty, String.Empty, true);
                // With no product, the similar grid is bound to an empty list.
                dgcSemelhante.DataSource = new List<Produto>();
            }
        }
    }
}
