/*
 * Handles the customer, benefit and quote side of the price-list form. A customer chosen by code,
 * by card or from a lookup dialog goes into Geral.CliAtual, and DetalharCliAtu or
 * DescarregarPessoa then fill the customer fields. They also pick which property the PrecoVenda
 * column of gridListaPrecos binds to, using the benefit in BenAtual or the default price. Quote
 * items live in ItensOrc, which gridOrcamento is bound to. Discount and quantity edits on them may
 * draw credit through Pld.SolicitaCredito when LimiteDes is set, and the running amount per
 * product code is kept in ValoresDesc. Menu and button handlers also create transfer and purchase
 * requests, block a product for purchase, and filter the price list into SourceCopia.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EvveTia.Classes.Produtos;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Beneficios;
using EvveTia.Classes.Convenio;
using EvveTia;
using Janus.Windows.GridEX;
using Balcao.WSPBM;
using System.Linq;
using EvveTia.Classes.AcessoDados;

namespace Balcao
{
    public partial class frmListaPrecos : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Enter commits the quantity typed in the request panel. TipoSol, set by whichever menu
        /// item opened the panel, chooses a transfer (2) or a purchase request (1). Any other value
        /// skips both branches and only closes the panels. A negative quantity passes the check
        /// below, because only zero and unparsable text are rejected.
        /// </summary>
        private void txtQuantSol_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) 
            {
                // An empty, non-numeric or zero quantity makes Enter do nothing.
                int quantidade;
                if (!int.TryParse(txtQuantSol.Text, out quantidade) || quantidade == 0)
                {
                    return;
                }


                //Solicitar Transferencia
                if (TipoSol == 2)
                {
                    // A current store code of 0 stops the request with an error and leaves the
                    // panel open, so no record is ever made without a destination store.
                    if (Geral.Loja == 0)
                    {
                        Geral.Message.Show("Loja atual invalida! Selecione uma empresa válida no administrativo.",
                                          TipoMensagem.Erro);
                        return;
                    }

                    Transferencia trf = new Transferencia();
                    trf.CodDestino = Geral.Loja;
                    // The origin store is read from the first cell of the row selected in the
                    // stock grid gdEstLoja, while the destination is always the current store.
                    trf.CodOrigem = Convert.ToInt32(gdEstLoja.CurrentRow.Cells[0].Value);
                    trf.CodProduto = ((ProdutoGeral)gridListaPrecos.CurrentRow.DataRow).BProduto.CodProduto;
                    trf.Quantidade = Convert.ToInt32(txtQuantSol.Text);
                    trf.Pvenda = ((ProdutoGeral)gridListaPrecos.CurrentRow.DataRow).BProdPreco.PrecoVenda;
                    trf.Data = DateTime.Now;
                    trf.DataUltMov = DateTime.Now;

                    Transferencia.Inserir(trf);      
                }


                //Solicitar Compra
                else if (TipoSol == 1)
                {
                    if (Geral.Loja == 0)
                    {
                        Geral.Message.Show("Loja atual invalida! Selecione uma empresa válida no administrativo.",
                                          TipoMensagem.Erro);
                        return;
                    }

                    EvveTia.Classes.Gestao.SolicitaCompra sol = new EvveTia.Classes.Gestao.SolicitaCompra();
                    sol.CodEmpresa = Geral.Loja;
                    sol.CodProduto = ((ProdutoGeral)gridListaPrecos.CurrentRow.DataRow).BProduto.CodProduto;
                    sol.Quantidade = Convert.ToInt32(txtQuantSol.Text);
                    sol.Data = DateTime.Now;
                    sol.Status = (int)EvveTia.Classes.Gestao.SolicitaCompra.Situacao.Pendente;
                    // Looks for a request that is already pending for the same store and product,
                    // so the user can be warned before another one is added.
                    EvveTia.Classes.Gestao.SolicitaCompra ssol = EvveTia.Classes.Gestao.SolicitaCompra.Buscar(sol.CodEmpresa, sol.CodProduto,sol.Status);
                    if (ssol != null)
                    {
                        // A new request is inserted only when the dialog returns the OK button
                        // value. On any other answer nothing is recorded, but the code still falls
                        // through and closes the panel below.
                        if (Geral.Messa.Show("Ja existe uma solicitação de compra em andamento desse produto com a quantidade .: " + ssol.Quantidade
                                             + "\n Deseja continuar e somar a quantidade ??") ==
                            Convert.ToByte(ButoesMensagem.BotaoOK))
                            EvveTia.Classes.Gestao.SolicitaCompra.Inserir(sol);
                    }
                    else
                    {
                        EvveTia.Classes.Gestao.SolicitaCompra.Inserir(sol);
                    }
                    

                }

                // Runs after either branch completes, or when TipoSol matches neither; the early
                // returns above skip it and leave the panel showing.
                txtQuantSol.Text = "";
                panelSoli.Visible = false;
                panelEst.Visible = false;
                gridListaPrecos.Focus();
            }
        }
        /// <summary>
        /// Puts the shared request panel in purchase mode and clears it, so the next Enter in
        /// txtQuantSol creates a purchase request.
        /// </summary>
        private void solicitarCompraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TipoSol = 1;
            panelSoli.Visible = true;
            txtQuantSol.Text = "";
            txtQuantSol.Focus();
        }
        /// <summary>
        /// Sends the current quote to the pre-sale form, opening it first when Geral.AbrirForm
        /// returns a new instance. The casts read the form from Geral.TelasAbertas, so it must be
        /// registered there under this key by the time these lines run.
        /// </summary>
        private void btnGerarPV_Click(object sender, EventArgs e)
        {
            Form frm = Geral.AbrirForm("Balcao.FrmPreVenda");
            if (frm != null)
            {
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            ((FrmPreVenda)Geral.TelasAbertas["Balcao.FrmPreVenda"]).DetalharCliAtu();
            ((FrmPreVenda)Geral.TelasAbertas["Balcao.FrmPreVenda"]).AdicionarItensPV((List<ProdAutorizacao>)gridOrcamento.DataSource);
            // Starting a new empty list and tally means the next quote begins clean. The credit
            // recorded in ValoresDesc is dropped here without being passed to DevolverCredito.
            ItensOrc = new List<ProdAutorizacao>();
            ValoresDesc = new Dictionary<long, double>();
            gridOrcamento.DataSource = null;
        }
        /// <summary>
        /// Shows the current store's stock for the similar product under the cursor; cell 1 of that
        /// grid is read as the product code.
        /// </summary>
        private void gridPrincipioAtivoSemelhantes_CurrentCellChanged(object sender, EventArgs e)
        {
            panelEst.Visible = false;

            pnEstoque2.Text = " Estoque Atual         " + ProdEstoque.Buscar(Convert.ToInt64(gridPrincipioAtivoSemelhantes.CurrentRow.Cells[1].Value), Geral.Loja, Geral.AcessoADM).Quantidade.ToString();
        }
        private void TolSolCompra2_Click(object sender, EventArgs e)
        {

        }
        private void txtDetalhePrecoVenda_Click(object sender, EventArgs e)
        {
            pnPrecos.Visible = !pnPrecos.Visible;
        }
        /// <summary>
        /// Opens a lookup over Pessoa ordered by name; the query keeps the [CONDICAO] placeholder
        /// for FrmConsultaSql to handle. A null Retorno, as when nothing is chosen, leaves the
        /// current customer unchanged.
        /// </summary>
        private void pctCliente_Click(object sender, EventArgs e)
        {
            FrmConsultaSql sqlSource = new FrmConsultaSql();
            sqlSource.SqlSource = "SELECT * From Pessoa WHERE [CONDICAO] order by Nome";
            sqlSource.SourceMenber = "Nome";
            sqlSource.ShowDialog();
            if (sqlSource.Retorno != null)
            {
                int codigo = Convert.ToInt32(sqlSource.Retorno);
                Pessoa pessoa = Pessoa.Buscar(codigo);
                Geral.CliAtual = pessoa;
                DetalharCliAtu();
            }   
        }
        /// <summary>
        /// Expects Geral.CliAtual to be set, and decides the price column from the card box. Card
        /// text means the benefit comes straight from that card number. Otherwise a covenant member
        /// whose membership and covenant are both not "B" gets the benefit of the covenant holder's
        /// first card. When neither applies, the column falls back to BProdPreco.PrecoVenda.
        /// </summary>
        private void DescarregarPessoa()
        {
            txtCodCli.Text = Geral.CliAtual.CodPessoa.ToString();
            txtNome.Text = Geral.CliAtual.Nome;
            txtObsPes.Text = Geral.CliAtual.Observacao;
            if (!string.IsNullOrEmpty(txtCartaoPessoa.Text))
            {
                // Card numbers are handled as float throughout, both when parsed here and when
                // looked up.
                BenAtual = Beneficios.Buscar(Convert.ToSingle(txtCartaoPessoa.Text));
                txtBeneficio.Text = BenAtual.Descricao;
                gridListaPrecos.RootTable.Columns["PrecoVenda"].DataMember = Beneficios.RetornaColPrecoBen(BenAtual);
            }
            else
            {
                string col = "BProdPreco.PrecoVenda";
                EvveTia.Classes.Convenio.Conveniados convdados = new EvveTia.Classes.Convenio.Conveniados();
                convdados = convdados.Buscar(Convert.ToInt32(txtCodCli.Text));
                if (convdados != null)
                {
                    if (convdados.Status != "B")
                    {
                        EvveTia.Classes.Convenio.Convenio conv = new EvveTia.Classes.Convenio.Convenio();
                        conv = conv.Buscar(convdados.CodConvenio);
                        if (conv != null)
                        {
                            if (conv.Status != "B")
                            {
                                // Dereferences BenAtual, so callers reset it to a new Beneficios
                                // before calling, which gives CodBeneficio its default. The
                                // covenant card is only consulted when no benefit is set yet.
                                if (BenAtual.CodBeneficio <= 0)
                                {
                                    List<CartaoPessoa> cartao = CartaoPessoa.Buscar(conv.CodPessoa);
                                    if (cartao.Count > 0)
                                    {
                                        BenAtual = Beneficios.Buscar(cartao[0].NumCartao);
                                        if (BenAtual.CodBeneficio > 0)
                                        {
                                            txtBeneficio.Text = BenAtual.Descricao;
                                            col = Beneficios.RetornaColPrecoBen(BenAtual);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Applied even when no covenant benefit was found, which restores the default
                // price column for a customer with no card and no covenant benefit.
                gridListaPrecos.RootTable.Columns["PrecoVenda"].DataMember = col;
            }
        }
        /// <summary>
        /// Returns the form to the no-customer state and binds the price column back to the default
        /// sale price.
        /// </summary>
        private void LimparPessoa()
        {
            BenAtual = new Beneficios();
            Geral.CliAtual = null;
            txtCodCli.Text = "";
            txtNome.Text = "";
            txtCartaoPessoa.Text = "";
            txtBeneficio.Text = "";
            txtObsPes.Text = "";
            gridListaPrecos.RootTable.Columns["PrecoVenda"].DataMember = "BProdPreco.PrecoVenda";
        }
        /// <summary>
        /// Rebuilds the customer view from Geral.CliAtual, which other forms can change. The card
        /// box is refilled with the person's first card or left empty, so DescarregarPessoa takes
        /// the card branch only when the person owns a card.
        /// </summary>
        public void DetalharCliAtu()
        {
            BenAtual = new Beneficios();
            if (Geral.CliAtual != null)
            {
                List<CartaoPessoa> cartao = CartaoPessoa.Buscar(Geral.CliAtual.CodPessoa);
                txtCartaoPessoa.Text = "";
                if (cartao.Count > 0)
                {
                    txtCartaoPessoa.Text = cartao[0].NumCartao.ToString();
                }

                DescarregarPessoa();
            }
            else
            {
                LimparPessoa();
            }
        }
        private void txtCodCli_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                BenAtual = new Beneficios();
                // Prepending "0" makes an empty box parse as code 0. That case, and any code
                // Buscar reports as null or with CodPessoa 0, takes the not-found path and clears
                // the customer.
                Pessoa pessoa = Pessoa.Buscar(Convert.ToInt32(("0" + txtCodCli.Text)));
                if (pessoa != null)
                {
                    if (pessoa.CodPessoa > 0)
                    {
                        Geral.CliAtual = pessoa;

                        List<CartaoPessoa> cartao = CartaoPessoa.Buscar(pessoa.CodPessoa);
                        txtCartaoPessoa.Text = "";
                        if (cartao.Count > 0)
                        {
                            txtCartaoPessoa.Text = cartao[0].NumCartao.ToString();
                        }

                        DescarregarPessoa();
                    }
                    else
                    {
                        Geral.Messa.Show("Cliente não encontrado!");
                        LimparPessoa();
                    }
                }
                else
                {
                    Geral.Messa.Show("Cliente não encontrado!");
                    LimparPessoa();
                }
            }
        }
        /// <summary>
        /// Looks a customer up by card. A found card rewrites the box with the stored number and
        /// selects its owner. Because the box is then non-empty, DescarregarPessoa always takes the
        /// card-benefit branch here.
        /// </summary>
        private void txtCartaoPessoa_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                EvveTia.Classes.Geral.CartaoPessoa CartaoPes;
                float numCartao;
                // Enter with empty or non-numeric text is ignored.
                if (!float.TryParse(txtCartaoPessoa.Text, out numCartao)) return;
                CartaoPes = EvveTia.Classes.Geral.CartaoPessoa.Buscar(numCartao);
                // The result of Buscar is dereferenced directly, so a lookup that finds no card
                // must still return an object, one whose CodPessoa is 0 or less.
                if (CartaoPes.CodPessoa > 0)
                {
                    txtCartaoPessoa.Text = CartaoPes.NumCartao.ToString();
                    Pessoa per = Pessoa.Buscar(CartaoPes.CodPessoa);
                    Geral.CliAtual = per;
                    DescarregarPessoa();
                }
                else
                {
                    Geral.Messa.Show("Cartão não vinculado a nenhum cliente!");
                    LimparPessoa();
                }
            }
        }
        /// <summary>
        /// Runs every time the form regains focus, so a customer changed elsewhere is shown again.
        /// It also resets the search box and clears FiltroAtivo.
        /// </summary>
        private void frmListaPrecos_Activated(object sender, EventArgs e)
        {
            DetalharCliAtu();
            txtCriteriosPesquisa.Text = "";
            txtCriteriosPesquisa.Focus();
            FiltroAtivo = false;
        }
        /// <summary>
        /// Enter adds the selected product to the quote by reusing the include button's handler.
        /// Escape sends the user back to the search box with its text selected for retyping.
        /// </summary>
        public void gridListaPrecos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnOrcamentoIncluir_Click(btnOrcamentoIncluir,null);
            }
            if (e.KeyCode == Keys.Escape)
            {
                txtCriteriosPesquisa.Focus();
                txtCriteriosPesquisa.SelectAll();
            }
        }
        private void gridPrincipioAtivoSemelhantes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tolAddOrc2_Click(tolAddOrc2,null);
            }
        }
        private void buttonEdit2_Click(object sender, EventArgs e)
        {
            // The product code is read from the detail text box, so it must hold a number when the
            // button is pressed.
            global::Balcao.FrmMovProduto movprod = new global::Balcao.FrmMovProduto(Convert.ToInt64(txtDetalheCodigoProduto.Text));
            movprod.ShowDialog();

        }
        /// <summary>
        /// Opens the percent-discount panel prefilled with the selected quote item's current
        /// discount, shown with two decimals.
        /// </summary>
        private void btnDescPer_Click(object sender, EventArgs e)
        {
            pnDescP.Visible = true;

            ProdAutorizacao Dproduto = ((ProdAutorizacao)gridOrcamento.CurrentRow.DataRow);
            if (Dproduto != null)
            {
                txtDescP.Text = Dproduto.Desconto.ToString("F");
                txtDescP.SelectAll();
                txtDescP.Focus();
            }
        }
        /// <summary>
        /// Applies a percent discount to the selected quote item. Above DescMax it is rejected and
        /// the panel closes unchanged. Above MaxDesconto it needs the PREVENDA/DESCONTOAMAIS
        /// permission; without it nothing changes but the panel still closes. When LimiteDes is
        /// set, a larger discount draws credit and a smaller one returns credit.
        /// </summary>
        private void txtDescP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {

                var PrdAtual = ((ProdAutorizacao)gridOrcamento.CurrentRow.DataRow);
                int index = ItensOrc.FindIndex(i => i.Codigo == PrdAtual.Codigo);
                ProdutoGeral Prd = ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(PrdAtual.Codigo));

                double desconto = Convert.ToDouble(txtDescP.Text);
                bool acessoUsado = false;
                double devolver = 0;

                if (desconto != PrdAtual.Desconto)
                {
                    if (LimiteDes)
                    {
                        if (ValoresDesc.ContainsKey(Convert.ToInt64(PrdAtual.Codigo)))
                        {
                            // Credit change for the new percentage. With ValorBase 10.00, ValorLiq
                            // 9.00 and Quantidade 3, a new 5% gives (9.00 − 9.50) × 3 = −1.50,
                            // which is credit to return, while 20% gives (9.00 − 8.00) × 3 = 3.00.
                            // Only products that already have an entry in ValoresDesc reach this
                            // line, so DevolverCredito never meets a missing key.
                            double descontar = Convert.ToDouble(((PrdAtual.ValorLiq - ((PrdAtual.ValorBase - (PrdAtual.ValorBase * (desconto/100))))) * PrdAtual.Quantidade).ToString("F"));
                            if (descontar < 0)
                            {
                                devolver = descontar;
                                // Marks that credit is returned for this edit once it is applied, so the
                                // over-limit branch does not request it again.
                                acessoUsado = true;
                            }
                        }
                    }
                    // DescMax is the hard ceiling, and no permission gets past it. The item is
                    // left as it was.
                    if (desconto > Prd.DescMax)
                    {
                        Geral.Messa.Show("Desconto maior que o maximo permitido para loja : " + Prd.DescMax.ToString("0.00"), TipoMensagem.Erro);
                        txtDescP.Text = "0";
                        pnDescP.Visible = false;
                        return;
                    }
                    if (desconto > Prd.MaxDesconto)
                    {
                        string permissao = "";
                        if (EvveTia.ConfigPermissao.Validar("PREVENDA", "DESCONTOAMAIS", ref permissao))
                        {
                            if (LimiteDes && !acessoUsado)
                            {
                                // Extra per-unit discount over the current net value. With
                                // ValorBase 10.00, ValorLiq 9.00 and 20%, val = 9.00 − 8.00 =
                                // 1.00, and at quantity 3 aDescontar is 3.00.
                                double val = PrdAtual.ValorLiq - (PrdAtual.ValorBase - Convert.ToDouble((PrdAtual.ValorBase * (desconto/100)).ToString("F")));
                                double aDescontar = Convert.ToDouble(val.ToString("F")) * PrdAtual.Quantidade;
                                // If the credit is refused the method returns at once, leaving the
                                // panel open with the typed value and the item unchanged.
                                if (!Pld.SolicitaCredito(Geral.Loja,aDescontar))
                                {
                                    return;
                                }
                                if (!ValoresDesc.ContainsKey(Convert.ToInt64(PrdAtual.Codigo)))
                                {
                                    ValoresDesc.Add(Convert.ToInt64(PrdAtual.Codigo),0);
                                }
                                // Keeps a running total per product code, rounded to two decimals,
                                // of the credit drawn for discounts.
                                ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] = Convert.ToDouble((ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] + aDescontar).ToString("F"));
                            }

                            // A devolver of 0 makes DevolverCredito return at once, so credit only
                            // goes back when this edit lowered the discount.
                            DevolverCredito(Convert.ToInt64(PrdAtual.Codigo), devolver);
                            PrdAtual.ValorSubs = Convert.ToDouble((PrdAtual.ValorBase * (desconto/100)).ToString("F"));
                            PrdAtual.ValorLiq = Convert.ToDouble((PrdAtual.ValorBase - PrdAtual.ValorSubs).ToString("F"));
                            PrdAtual.Desconto = desconto;
                            // TipoPreco is set to 9 only on this over-MaxDesconto path; the
                            // within-limit branch below leaves it unchanged.
                            PrdAtual.TipoPreco = 9;
                            // Writes back at the index found by Codigo before AtualizarOrc rebinds
                            // the grid to ItensOrc.
                            ItensOrc[index] = PrdAtual;
                            AtualizarOrc();
                        }
                    }
                    else
                    {
                        // A discount within MaxDesconto needs neither permission nor new credit,
                        // but still returns credit when the discount went down.
                        DevolverCredito(Convert.ToInt64(PrdAtual.Codigo), devolver);
                        PrdAtual.ValorSubs = Convert.ToDouble((PrdAtual.ValorBase * (desconto /100)).ToString("F"));
                        PrdAtual.ValorLiq = Convert.ToDouble((PrdAtual.ValorBase - PrdAtual.ValorSubs).ToString("F"));
                        PrdAtual.Desconto = desconto;
                        ItensOrc[index] = PrdAtual;
                        AtualizarOrc();
                    }
                }
                txtDescP.Text = "0";
                pnDescP.Visible = false;
            }
            if (e.KeyChar == (char)Keys.Escape)
            {
                txtDescP.Text = "0";
                pnDescP.Visible = false;
            }
        }
        /// <summary>
        /// Setting the source to null first makes the grid rebind to the same ItensOrc list. The
        /// RecordUpdated handler is then called directly with null event args, so it must not read
        /// its event argument.
        /// </summary>
        private void AtualizarOrc()
        {
            gridOrcamento.DataSource = null;
            gridOrcamento.DataSource = ItensOrc;
            gridOrcamento_RecordUpdated(gridOrcamento, null); 
        }
        /// <summary>
        /// Only negative amounts are handled, so a zero or positive value does nothing. The
        /// negative amount is sent to SolicitaCredito without checking its result, and is added
        /// into the tally. For example, a tally of 3.00 and a valor of −1.50 leave 1.50.
        /// </summary>
        private void DevolverCredito(long codigo, double valor)
        {
            if (valor >= 0) return;
            Pld.SolicitaCredito(Geral.Loja, valor);
            ValoresDesc[codigo] = Convert.ToDouble((ValoresDesc[codigo] + valor).ToString("F"));
        }
        private void gridOrcamento_CellUpdated(object sender, ColumnActionEventArgs e)
        {

        }
        /// <summary>
        /// Mirrors the selected item's discount into lblDescP. Any exception, for example during a
        /// rebind, is swallowed so that selection still works.
        /// </summary>
        private void gridOrcamento_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (gridOrcamento.CurrentRow == null) return;
                lblDescP.Text = ((ProdAutorizacao)gridOrcamento.CurrentRow.DataRow).Desconto.ToString("F");
            }
            catch
            { }

        }
        private void buttonEdit2_EditValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Validates in-grid edits to quote items. Column 2 is the quantity and column 4 the
        /// per-unit discount value that becomes ValorSubs. Setting e.Cancel and restoring
        /// e.InitialValue rejects an edit. Any exception is swallowed without cancelling the edit.
        /// </summary>
        private void gridOrcamento_UpdatingCell(object sender, UpdatingCellEventArgs e)
        {
            try
            {
                if (e.Column.Index == 2)
                {
                    ProdAutorizacao Prd = (ProdAutorizacao)gridOrcamento.CurrentRow.DataRow;
                    ProdutoGeral Produto = ProdutoGeral.Buscar(Geral.Loja,Convert.ToInt64(Prd.Codigo));

                    if (LimiteDes)
                    {
                        if (ValoresDesc.ContainsKey(Convert.ToInt64(Prd.Codigo)))
                        {
                            // Quantity change against the stored quantity. The credit already
                            // drawn is spread per unit and scaled by that change. For example, a
                            // tally of 3.00 at quantity 3 gives 1.00 per unit, so going to 5
                            // requests 2.00 and going to 1 requests −2.00.
                            int quantAtu = Convert.ToInt32(e.Value) - Convert.ToInt32(Prd.Quantidade);

                            double val = ValoresDesc[Convert.ToInt64(Prd.Codigo)] / Prd.Quantidade;

                            if (!Pld.SolicitaCredito(Geral.Loja, val * quantAtu))
                            {
                                e.Cancel = true;
                                e.Value = e.InitialValue;
                                return;
                            }

                            ValoresDesc[Convert.ToInt64(Prd.Codigo)] = ValoresDesc[Convert.ToInt64(Prd.Codigo)] + (val * quantAtu);
                        }
                    }

                    if (Produto.BProdPreco.PrecoPromocao > 0)
                    {
                        if (Produto.BProdPreco.PPromMultiplo > 1)
                        {
                            int indice = ItensOrc.FindIndex(i => i.Codigo == Prd.Codigo);
                            int quant = Convert.ToInt32(e.Value);
                            // Price for a promotion sold in multiples: whole groups at
                            // PrecoPromocao and the remainder at PrecoVenda. With quant 7,
                            // PPromMultiplo 3, PrecoPromocao 25 and PrecoVenda 10: div 2, mult 6,
                            // final 50 + 10 = 60. With ValorBase 10, ValorSubs = 10 − 8.57 = 1.43.
                            double valores = Convert.ToDouble(quant) / Produto.BProdPreco.PPromMultiplo;
                            int div = Convert.ToInt32(Math.Floor(valores));
                            int mult = div * Produto.BProdPreco.PPromMultiplo;
                            double final = (div * Produto.BProdPreco.PrecoPromocao) + ((quant - mult) * Produto.BProdPreco.PrecoVenda);
                            Prd.Quantidade = quant;
                            Prd.ValorSubs = Prd.ValorSubs = Convert.ToDouble((Prd.ValorBase - (final / quant)).ToString("F"));
                            Prd.ValorLiq = Convert.ToDouble((Prd.ValorBase - Prd.ValorSubs).ToString("F"));
                            Prd.Total = final;
                            ItensOrc[indice] = Prd;
                        }
                    }
                }
                if (e.Column.Index == 4)
                {
                    ProdAutorizacao PrdAtual = ((ProdAutorizacao)gridOrcamento.CurrentRow.DataRow);
                    ProdutoGeral Prd = ProdutoGeral.Buscar(Geral.Loja,Convert.ToInt64(PrdAtual.Codigo));
                    int index = ItensOrc.FindIndex(i => i.Codigo == PrdAtual.Codigo);
                    bool acessoUsado = false;
                    double devolver = 0;
                    // An edit that rounds to the same two decimals as before is ignored, so no
                    // credit or permission is asked for.
                    if ((Convert.ToDouble(e.Value).ToString("F") ==Convert.ToDouble(e.InitialValue).ToString("F"))) return;
                    // Converts the per-unit discount value into a percentage of the product's
                    // current PrecoVenda, not ValorBase. With ValorBase 10, PrecoVenda 10 and a
                    // value of 1.50: (8.50 / 10) × 100 = 85, so percDesc is 15.
                    double percDesc = (((PrdAtual.ValorBase - Convert.ToDouble(e.Value)) /Prd.BProdPreco.PrecoVenda) * 100 - 100) *-1;

                    if (percDesc > Prd.DescMax)
                    {
                        Geral.Messa.Show("Desconto maior que o maximo permitido para loja : " + Prd.DescMax.ToString("0.00"), TipoMensagem.Erro);
                        e.Cancel = true;
                        e.Value = e.InitialValue;
                        return;
                    }
                    if (LimiteDes)
                    {
                        if (ValoresDesc.ContainsKey(Convert.ToInt64(PrdAtual.Codigo)))
                        {
                        // Same credit change as the percent panel, computed from the new discount
                        // value: a negative result is credit to return, and it also suppresses the
                        // new credit request below.
                        double descontar = Convert.ToDouble(((PrdAtual.ValorLiq - (PrdAtual.ValorBase - Convert.ToDouble(e.Value))) * PrdAtual.Quantidade).ToString("F"));
                            if (descontar < 0)
                            {
                                devolver = descontar;
                                acessoUsado = true;
                            }
                        }
                    }
                    if (percDesc > Prd.MaxDesconto)
                    {
                        string permissao = "";
                        // Unlike the percent panel, a missing permission here actively cancels the
                        // edit and restores the previous value.
                        if (!EvveTia.ConfigPermissao.Validar("PREVENDA", "DESCONTOAMAIS", ref permissao))
                        {
                            e.Cancel = true;
                            e.Value = e.InitialValue;
                            return;
                        }
                        if (LimiteDes && !acessoUsado)
                        {
                                double aDescontar = Convert.ToDouble(((PrdAtual.ValorLiq - (PrdAtual.ValorBase - Convert.ToDouble(e.Value))) * PrdAtual.Quantidade).ToString("F"));
                                if ( !Pld.SolicitaCredito(Geral.Loja,aDescontar))
                                {
                                    e.Cancel = true;
                                    e.Value = e.InitialValue;
                                    return;
                                }
                                if (!ValoresDesc.ContainsKey(Convert.ToInt64(PrdAtual.Codigo)))
                                {
                                    ValoresDesc.Add(Convert.ToInt64(PrdAtual.Codigo),0);
                                }
                                ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] = Convert.ToDouble((ValoresDesc[Convert.ToInt64(PrdAtual.Codigo)] + aDescontar).ToString("F"));
                        }
                        DevolverCredito(Convert.ToInt64(PrdAtual.Codigo), devolver);
                        PrdAtual.TipoPreco = 9;
                        PrdAtual.ValorSubs = Convert.ToDouble(Convert.ToDouble(e.Value).ToString("F"));
                        PrdAtual.ValorLiq = Convert.ToDouble((PrdAtual.ValorBase - PrdAtual.ValorSubs).ToString("F"));
                        // The percentage is derived back from the new net value. With ValorBase
                        // 10.00 and ValorLiq 8.50 it is (85 − 100) × −1 = 15.00.
                        PrdAtual.Desconto = Convert.ToDouble((((PrdAtual.ValorLiq / PrdAtual.ValorBase) * 100 - 100) * -1).ToString("F"));
                        ItensOrc[index] = PrdAtual;
                        AtualizarOrc();
                    }
                    else
                    {
                        DevolverCredito(Convert.ToInt64(PrdAtual.Codigo), devolver);
                        // TipoPreco is set to 9 in both branches of a column-4 edit, whether or
                        // not the value exceeded MaxDesconto.
                        PrdAtual.TipoPreco = 9;
                        PrdAtual.ValorSubs = Convert.ToDouble(Convert.ToDouble(e.Value).ToString("F"));
                        PrdAtual.ValorLiq = Convert.ToDouble((PrdAtual.ValorBase - PrdAtual.ValorSubs).ToString("F"));
                        PrdAtual.Desconto = Convert.ToDouble((((PrdAtual.ValorLiq / PrdAtual.ValorBase) * 100 - 100) * -1).ToString("F"));
                        ItensOrc[index] = PrdAtual;
                        AtualizarOrc();
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// With the LISTAPRODUTO/SOLBLOQCOMPRA permission, sets the selected product's ProdLoja
        /// status to 'C' for the current store and logs the change. The permission string filled by
        /// Validar is recorded as the user making the change.
        /// </summary>
        private void solicitaBloqueiCompraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string permissao = "";
            if (EvveTia.ConfigPermissao.Validar("LISTAPRODUTO", "SOLBLOQCOMPRA", ref permissao))
            {
                ProdutoGeral Prd = ((ProdutoGeral)gridListaPrecos.CurrentRow.DataRow);

                DAL.ExecuteNonQuery(CommandSql.Select("UPDATE DETNEW..ProdLoja SET Status='C' where CodEmpresa=" + Geral.Loja + " AND CODPRODUTO = " + Prd.BProduto.CodProduto));

                AlteracoesProd alt = new AlteracoesProd();
                alt.CodEmpresa = Geral.Loja;
                alt.CodProduto = Prd.BProduto.CodProduto;
                alt.DescCampo = "Status";
                alt.DataAlt = DateTime.Now;
                alt.HoraAlt = DateTime.Now.ToString("HH:mm:ss");
                alt.UsuarioAlt = permissao;
                // The old value is always written as "A", whatever the status was before the
                // update.
                alt.ValorAntigo = "A";
                alt.ValorNovo = "C";
                AlteracoesProd.Gravar(alt);
            }
        }
        private void gridPrincipioAtivoSemelhantes_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }
        /// <summary>
        /// The three filter buttons share one pattern. Each builds SourceCopia from the full
        /// lstListaPrecos, sorted by description, points lstFiltroCopia at the same list and shows
        /// it. Activating the form clears FiltroAtivo again. This one keeps products whose
        /// QuantEmbFP is above zero.
        /// </summary>
        private void btnFarmPop_Click(object sender, EventArgs e)
        {
            FiltroAtivo = true;
            SourceCopia = lstListaPrecos.Where(i => i.QuantEmbFP > 0).OrderBy(b => b.DescricaoProduto).ToList();
            lstFiltroCopia = SourceCopia;
            gridListaPrecos.DataSource = SourceCopia;
            // Forces a collection after the previous filtered list is replaced by the new one.
            GC.Collect();
        }
        private void btnPBM_Click(object sender, EventArgs e)
        {
            FiltroAtivo = true;
            // Keeps products whose store record has a non-empty Texto.
            SourceCopia = lstListaPrecos.Where(i => !string.IsNullOrEmpty(i.BProdLoja.Texto)).OrderBy(b => b.DescricaoProduto).ToList();
            lstFiltroCopia = SourceCopia;
            gridListaPrecos.DataSource = SourceCopia;
            GC.Collect();
        }
        private void btnCartela_Click(object sender, EventArgs e)
        {
            FiltroAtivo = true;
            // Keeps products whose purchase pack quantity is greater than one.
            SourceCopia = lstListaPrecos.Where(i => i.BProduto.EmbCompraQtd > 1).OrderBy(b => b.DescricaoProduto).ToList();
            lstFiltroCopia = SourceCopia;
            gridListaPrecos.DataSource = SourceCopia;
            GC.Collect();
        }
    }
}
