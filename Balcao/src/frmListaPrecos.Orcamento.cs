/*
 * Builds and maintains an in-memory quote list (ItensOrc) from the selected price-list or
 * similar-product rows. Each item is priced from a promotion, a benefit or a caller-supplied
 * override. Per-code discount amounts are kept in ValoresDesc and are reserved or returned through
 * Pld.SolicitaCredito. The quote grid is rebound to ItensOrc after each change, and printing
 * copies ItensOrc into a DataTable for a report viewer. A background thread reloads the price list
 * and barcode data and marshals UI updates through Invoke, while two timers drive the periodic
 * reload and the elapsed-time label, and AtualizacaoConcluida gates manual F12 reloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using DevComponents.DotNetBar;
using EvveTia.Classes.Beneficios;
using EvveTia.Classes.Produtos;
using EvveTia.Classes;
using EvveTia.Classes.Report;
using System.Threading;
using System.Linq;
using System.Transactions;
using EvveTia.Classes.Config;
using EvveTia;
using DevComponents.DotNetBar.Controls;
using Balcao.WSPBM;
using Extension = EvveTia.Extension;

namespace Balcao
{
    public partial class frmListaPrecos : OfficeForm
    {
        /// <summary>
        /// Selects the row with the lowest sale price in the similar-products grid. Items without a
        /// price object are dropped first. For prices 12.5, 9.9 and 9.9 the minimum is 9.9, and
        /// FindIndex returns 1, the first match, so ties go to the earliest item.
        /// </summary>
        private void SetarItemMenorPrecoGridProdutosSemelhante()
        {
            try
            {
                if (this.gridPrincipioAtivoSemelhantes.RecordCount > 0)
                {
                    // The index found later is a position within this filtered list. If every item
                    // lacks a price, Min on the empty list throws InvalidOperationException, which
                    // the catch reports.
                    List<ProdutoGeral> TMP = ((List<ProdutoGeral>)this.gridPrincipioAtivoSemelhantes.DataSource)
                        .FindAll(i => i.BProdPreco != null);

                    //verifica o produto com preço mínimo
                    var Minimo = TMP.Min(x => x.BProdPreco.PrecoVenda);

                    //localiza o index desse item
                    var IndexMinimo = TMP.FindIndex(l =>
                    {
                        return l.BProdPreco.PrecoVenda == Minimo;
                    });

                    //se encontrou entra aqui
                    if (IndexMinimo != -1)
                    {
                        // Both the move and the Row assignment are made so that the grid scrolls
                        // to the row and also marks it as current.
                        this.gridPrincipioAtivoSemelhantes.MoveToRowIndex(IndexMinimo);
                        this.gridPrincipioAtivoSemelhantes.Row = IndexMinimo;
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show("Erro " + er.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the quote and gives back every discount credit still reserved for its items. A
        /// reserved amount of 12.5 is returned by requesting -12.5 from SolicitaCredito.
        /// </summary>
        private void btnOrcamentoNovo_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is unbound before ItensOrc is replaced, so it never shows the old list.
                gridOrcamento.DataSource = null;
                ItensOrc = new List<ProdAutorizacao>();

                if (ValoresDesc.Keys.Count > 0)
                {
                    foreach (var item in ValoresDesc.Keys)
                    {
                        // Only positive amounts are given back, so zero entries cause no credit
                        // call.
                        if (ValoresDesc[item] > 0)
                            Pld.SolicitaCredito(Geral.Loja, ValoresDesc[item] * -1);
                    }
                }
                // The dictionary is reset only after every credit has been returned. If a credit
                // call throws, the catch runs and the old amounts stay recorded.
                ValoresDesc = new Dictionary<long, double>();
            }
            catch (Exception er)
            {
                MessageBox.Show("Erro " + er.Message, "Atenção", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds the product selected in the price list with no price or price-type override.
        /// </summary>
        private void btnOrcamentoIncluir_Click(object sender, EventArgs e)
        {
            AdicionarItemOrcamento();
        }

        /// <summary>
        /// Removes the current quote row. Nothing happens when there is no current row.
        /// </summary>
        private void btnOrcamentoExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridOrcamento.CurrentRow == null)
                    return;

                if (gridOrcamento.RecordCount > 0)
                {
                    // Any credit reserved for the item of the current row is returned before the
                    // row is deleted.
                    ProdAutorizacao itemAtual = (ProdAutorizacao)gridOrcamento.CurrentRow.DataRow;
                    if (ValoresDesc.ContainsKey(Convert.ToInt64(itemAtual.Codigo)))
                    {
                        Pld.SolicitaCredito(Geral.Loja, (ValoresDesc[Convert.ToInt64(itemAtual.Codigo)]) * -1);
                        ValoresDesc.Remove(Convert.ToInt64(itemAtual.Codigo));
                    }

                    gridOrcamento.CurrentRow.Delete();
                    gridOrcamento.Refetch();
                }
            }
            catch (Exception er)
            {
                MessageBox.Show("Erro " + er.Message, "Atenção", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds the selected price-list product to the quote, or raises its quantity by one if its
        /// code is already there. PrecoUsado &gt; 0 and TipoPrecoUsa &gt;= 0 override the computed
        /// price and price type, but only when a new item is created; the defaults 0 and -1 mean no
        /// override.
        /// </summary>
        private void AdicionarItemOrcamento(float PrecoUsado = 0, int TipoPrecoUsa = -1)
        {
            try
            {
                // Requires a non-empty grid with a current row, so CurrentRow.DataRow below can be
                // cast to ProdutoGeral.
                if (gridListaPrecos.RecordCount > 0 && gridListaPrecos.CurrentRow.Cells != null && gridListaPrecos.Row >= 0)
                {
                    ProdAutorizacao itemOrc = new ProdAutorizacao();
                    EvveTia.Classes.Produtos.ProdutoGeral ProdGe = (EvveTia.Classes.Produtos.ProdutoGeral)gridListaPrecos.CurrentRow.DataRow;

                    // Quote items are matched by the product code as a string, so each code
                    // appears at most once in ItensOrc when items are added through this method.
                    int indexOrc = ItensOrc.FindIndex(i => i.Codigo == ProdGe.BProduto.CodProduto.ToString());

                    if (indexOrc >= 0)
                    {
                        // itemOrc is the same object held in the list, so the changes below act on
                        // the stored item.
                        itemOrc = ItensOrc[indexOrc];

                        // When LimiteDes is set, each extra unit of a code with a recorded
                        // discount must first get monthly credit. If the credit is refused, the
                        // method returns before the quantity changes.
                        if (LimiteDes)
                        {
                            if (ValoresDesc.ContainsKey(Convert.ToInt64(itemOrc.Codigo)))
                            {
                                // The credit requested is the discount recorded for this code
                                // divided by the current quantity, so each extra unit reserves
                                // the per-unit amount and the stored total grows by that amount.
                                double descUnitario = ValoresDesc[Convert.ToInt64(itemOrc.Codigo)] / itemOrc.Quantidade;

                                if (!Pld.SolicitaCredito(Geral.Loja, descUnitario))
                                {
                                    Geral.Messa.Show("Desconto excede o limite mensal para a sua loja!", EvveTia.TipoMensagem.Erro);
                                    return;
                                }

                                // Here the per-unit discount is added to the total recorded for
                                // the code.
                                ValoresDesc[Convert.ToInt64(itemOrc.Codigo)] = ValoresDesc[Convert.ToInt64(itemOrc.Codigo)] + descUnitario;
                            }
                        }
                        itemOrc.Quantidade += 1;

                        // Only multi-unit promotions recompute the unit values. For every other
                        // item, ValorLiq stays as first priced, and only the quantity and total
                        // change.
                        if (ProdGe.BProdPreco.PrecoPromocao > 0)
                        {
                            if (ProdGe.BProdPreco.PPromMultiplo > 1)
                            {
                                // Worked example: quantity 4 after the increment, PPromMultiplo 3,
                                // PrecoPromocao 20, PrecoVenda 10 and ValorBase 12. Then 4/3 =
                                // 1.33, which floors to 1 full group covering 3 units. novoTotal
                                // is 1*20 + 1*10 = 30. ValorSubs is 12 - 30/4 = 4.5, and ValorLiq
                                // is 7.5.
                                int QtdInteira = Convert.ToInt32(itemOrc.Quantidade);
                                double CalcDesMul = Convert.ToDouble(QtdInteira) / ProdGe.BProdPreco.PPromMultiplo;
                                int PromMultiplicado = Convert.ToInt32(Math.Floor(CalcDesMul));
                                int ResMul = PromMultiplicado * ProdGe.BProdPreco.PPromMultiplo;
                                double novoTotal = (PromMultiplicado * ProdGe.BProdPreco.PrecoPromocao) + ((QtdInteira - ResMul) * ProdGe.BProdPreco.PrecoVenda);
                                // Values go through ToString("F") and back to double, which rounds
                                // them to the current culture's default number of decimals.
                                itemOrc.ValorSubs = Convert.ToDouble(((itemOrc.ValorBase - (novoTotal / QtdInteira))).ToString("F"));
                                itemOrc.ValorLiq = Convert.ToDouble((itemOrc.ValorBase - itemOrc.ValorSubs).ToString("F"));
                                itemOrc.Total = novoTotal;

                                ItensOrc[indexOrc].ValorSubs = itemOrc.ValorSubs;
                                ItensOrc[indexOrc].ValorLiq = itemOrc.ValorLiq;
                                ItensOrc[indexOrc].Total = itemOrc.Total;
                            }
                        }

                        // The line total is always rebuilt as Quantidade * ValorLiq, so in the
                        // example above it becomes 4 * 7.5 = 30, the same as novoTotal.
                        itemOrc.Total = Convert.ToDouble((itemOrc.Quantidade * itemOrc.ValorLiq).ToString("F"));
                        ItensOrc[indexOrc] = itemOrc;
                    }
                    else
                    {
                        // A new item starts with quantity 1 and with the maximum price as its base
                        // value, so the discount is measured against that ceiling.
                        itemOrc.Codigo = ProdGe.BProduto.CodProduto.ToString();
                        itemOrc.Controlado = ProdGe.BProduto.MedControlado == "S";
                        itemOrc.Descricao = ProdGe.DescricaoProduto;
                        itemOrc.Ean = ProdGe.BProduto.CodBarra;
                        itemOrc.PrecoFP = Convert.ToDouble(ProdGe.PrecoFP.ToString("0.00"));
                        itemOrc.QuantEmb = ProdGe.QuantEmbFP;
                        itemOrc.UN = ProdGe.UNFP;
                        itemOrc.Quantidade = 1;
                        itemOrc.ValorBase = Convert.ToDouble(ProdGe.BProdPreco.PrecoMaximo.ToString("F"));

                        itemOrc.PMaximo = ProdGe.BProdPreco.PrecoMaximo;

                        // Price choice: a promotion with a multiple above 1 starts at the normal
                        // sale price, because the group price only applies once enough units are
                        // added. A single-unit promotion uses the promotional price directly.
                        // Benefit pricing is used only when there is no promotion.
                        float Preco = 0;
                        if (ProdGe.BProdPreco.PrecoPromocao > 0)
                        {
                            if (ProdGe.BProdPreco.PPromMultiplo > 1)
                            {
                                Preco = ProdGe.BProdPreco.PrecoVenda;
                            }
                            else
                            {
                                Preco = ProdGe.BProdPreco.PrecoPromocao;
                            }
                        }
                        else
                        {
                            Preco = ProdGe.BProdPreco.PrecoVenda;
                            if (BenAtual.CodBeneficio > 0)
                            {
                                // The benefit price type is stored one lower and clamped at zero.
                                // A benefit TipoPreco of 1 gives 0, and 0 would give -1, which is
                                // raised back to 0.
                                Preco = (float)Beneficios.RetornaPrecoBen(BenAtual, ProdGe);
                                itemOrc.TipoPreco = BenAtual.TipoPreco - 1;

                                if (itemOrc.TipoPreco < 0)
                                    itemOrc.TipoPreco = 0;

                                //IMPORTANTE: PARA CONVENIOS COM desconto cujo ConsPV = 0 ESTE DESCONTO É ADICIONAL NECESSARIO VERIFICAR
                                int indexg = BenAtual.BenGrupos.FindIndex(b => b.CodPrecificacao == ProdGe.BProdLoja.CodPrecificacao);
                                // When the benefit has a group for the product's pricing code,
                                // Preco is reduced by Preco * DescAdicional / 100. Without a
                                // group, a benefit with ConsPV 1 falls back to the plain sale
                                // price.
                                if (indexg >= 0)
                                {
                                    Preco -= (Preco * (BenAtual.BenGrupos[indexg].DescAdicional / 100));
                                }
                                else if (BenAtual.ConsPV == 1)
                                    Preco = ProdGe.BProdPreco.PrecoVenda;
                            }
                        }

                        // The override replaces whatever promotion or benefit price was chosen
                        // above.
                        if (PrecoUsado > 0)
                            Preco = PrecoUsado;

                        if (TipoPrecoUsa >= 0)
                            itemOrc.TipoPreco = TipoPrecoUsa;



                        // When the product has no maximum price, the base becomes the chosen price
                        // itself, so the item shows no discount.
                        if (itemOrc.ValorBase == 0)
                            itemOrc.ValorBase = Convert.ToDouble(Preco.ToString("F"));

                        // Example: ValorBase 50 and Preco 40 give ValorSubs 10, Desconto
                        // ((40/50*100) - 100) * -1 = 20, ValorLiq 40 and Total 40.
                        itemOrc.ValorSubs = Convert.ToDouble((itemOrc.ValorBase - Preco).ToString("F"));
                        itemOrc.Desconto = Convert.ToDouble((((Preco / itemOrc.ValorBase * 100) - 100) * -1).ToString("F"));
                        itemOrc.ValorLiq = Convert.ToDouble((itemOrc.ValorBase - itemOrc.ValorSubs).ToString("F"));
                        itemOrc.Total = Convert.ToDouble((itemOrc.Quantidade * itemOrc.ValorLiq).ToString("F"));

                        ItensOrc.Add(itemOrc);
                    }
                    // Setting DataSource to null first forces the grid to rebind to the same list
                    // instance and show the changed values.
                    gridOrcamento.DataSource = null;
                    gridOrcamento.DataSource = ItensOrc;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show("Erro " + er.Message, "Atenção", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes the price tooltip balloon, or replaces it with a new one showing the given
        /// caption and text next to the selected price-list row. A disposed balloon is never
        /// reused, so a fresh instance is created each time one is shown. Any exception is ignored.
        /// </summary>
        private void AtivarBalloon(string captionText, string text, bool closeBalloon)
        {
            try
            {
                #region Fechar Tooltip Price
                if (closeBalloon)
                {
                    if (!balloon.IsDisposed)
                    {
                        balloon.Close();
                        balloon.Dispose();
                    }
                }
                #endregion
                #region Ativar Tooltip Price
                else
                {
                    if (!balloon.IsDisposed)
                    {
                        balloon.Close();
                        balloon.Dispose();
                        balloon = new DevComponents.DotNetBar.Balloon();
                    }
                    else
                    {
                        balloon = new DevComponents.DotNetBar.Balloon();
                    }

                    // The caption image is cloned from the hover template, so each balloon gets
                    // its own copy.
                    balloon.CaptionImage = balloonTipHover.CaptionImage.Clone() as Image;
                    balloon.CaptionText = captionText;
                    balloon.Text = text;
                    balloon.AlertAnimation = DevComponents.DotNetBar.eAlertAnimation.TopToBottom;
                    balloon.AutoResize();
                    balloon.AutoClose = true;
                    balloon.AutoCloseTimeOut = 15;
                    balloon.Owner = this;
                    balloon.Style = DevComponents.DotNetBar.eBallonStyle.Balloon;
                    // The location is assigned after Show, so the row-based position computed by
                    // LocationControlGrid is what remains on screen.
                    balloon.Show(gridListaPrecos, false);
                    balloon.Location = LocationControlGrid();
                }
                #endregion
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the balloon position for the current price-list row, assuming 17 pixels per row
        /// and a fixed x of 200. The top offset depends on whether the splitter panel is expanded.
        /// If anything throws, (0, 0) is returned.
        /// </summary>
        private Point LocationControlGrid()
        {
            try
            {
                Point ponto;
                int uiScrollPosition = gridListaPrecos.VerticalScrollPosition;
                int uiSelectedRow = gridListaPrecos.CurrentRow.Position;
                int constPositionXLabelX = 200;
                int constPositionYTituloColuna = 0;

                if (expandableSplitterListaPrecos.Expanded)
                {
                    constPositionYTituloColuna = 148;
                }
                else
                {
                    constPositionYTituloColuna = 80;
                }

                // Example: the splitter is expanded, the first visible row is 5 and the selected
                // row is 8, so y = 148 + 17 * 3 = 199. When the selected row is the first visible
                // row, y is just the offset.
                if (uiScrollPosition == uiSelectedRow)
                {
                    ponto = new Point(constPositionXLabelX, constPositionYTituloColuna);
                }
                else if (uiScrollPosition == 0)
                {
                    ponto = new Point(constPositionXLabelX, constPositionYTituloColuna + (17 * uiSelectedRow));
                }
                else
                {
                    ponto = new Point(constPositionXLabelX, constPositionYTituloColuna + (17 * (uiSelectedRow - uiScrollPosition)));
                }
                return ponto;
            }
            catch (Exception)
            {
                return new Point(0, 0);
            }
        }

        /// <summary>
        /// Closes the price balloon when the price grid finishes validating, so the tooltip does
        /// not stay after focus leaves.
        /// </summary>
        private void gridListaPrecos_Validated(object sender, EventArgs e)
        {
            try
            {
                AtivarBalloon("", "", true);
            }
            catch (Exception er)
            {
                MessageBox.Show("Erro " + er.Message, "Atenção", MessageBoxButtons.OK,
                 MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the quote into a DataTable and shows it in the report viewer using the report
        /// whose name, in upper case, is ORCAMENTO. The viewer's parameter and report-list controls
        /// are hidden before printing.
        /// </summary>
        private void btnOrcamentoImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("CodProduto", typeof(int));
                dt.Columns.Add("Descricao", typeof(string));
                dt.Columns.Add("ValorBase", typeof(double));
                dt.Columns.Add("ValorSubs", typeof(double));
                dt.Columns.Add("ValorLiquid", typeof(double));
                dt.Columns.Add("Quantidade", typeof(int));

                // The store name is read here, but it is not used anywhere in the steps that
                // follow.
                string nomeLoja = EvveTia.Classes.Geral.EmpresaNf.GetFindEmpresa(Geral.Loja).RazaoSocial;

                for (int i = 0; i < ItensOrc.Count; i++)
                {
                    DataRow r = dt.NewRow();
                    r["CodProduto"] = ItensOrc[i].Codigo;
                    r["Descricao"] = ItensOrc[i].Descricao;
                    r["ValorBase"] = ItensOrc[i].ValorBase;
                    r["ValorSubs"] = ItensOrc[i].ValorSubs;
                    // The ValorLiquid column receives the line total, not the unit net value.
                    r["ValorLiquid"] = ItensOrc[i].Total;
                    r["Quantidade"] = ItensOrc[i].Quantidade;
                    dt.Rows.Add(r);
                }

                SelroVia._FormsReport.frmViewReport frm = new SelroVia._FormsReport.frmViewReport();
                frm.Show();

                frm.gridRelatorio.DataSource = null;
                frm.gridRelatorio.DataSource = SelroVia._ClassesUtil.ReportView.ListaReportView().Where(l => l.NomeRelatorio.ToUpper() == "ORCAMENTO").ToList();
                frm.DgcConsulta.DataSource = dt;
                frm.DgvConsulta.PopulateColumns();
                frm.gridParametrosView.Visible = false;
                frm.gridRelatorio.Visible = false;
                frm.DgcConsulta.Dock = DockStyle.Fill;
                frm.btnConsultarRptView.Visible = false;
                frm.Text = "Orçamento";
                frm.Imprimir(true);
            }
            catch (Exception er)
            {
                MessageBox.Show("Erro " + er.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After any quote row is edited, every row's Total is recomputed as (ValorUnitario -
        /// ValorSubs) * Quantidade. For example, 10 - 2 = 8 times 3 gives 24. Errors are ignored,
        /// so a row whose cells cannot be converted keeps its old total.
        /// </summary>
        private void gridOrcamento_RecordUpdated(object sender, EventArgs e)
        {
            try
            {
                foreach (GridEXRow gridRow in gridOrcamento.GetDataRows())
                {
                    gridRow.BeginEdit();
                    gridRow.Cells["Total"].Value = Convert.ToDouble(((Convert.ToDouble(gridRow.Cells["ValorUnitario"].Value) - Convert.ToDouble(gridRow.Cells["ValorSubs"].Value)) * Convert.ToDouble(gridRow.Cells["Quantidade"].Value)).ToString("F"));
                    gridRow.EndEdit();
                }
            }
            catch (Exception)
            { }
        }

        private void frmConsultaListaPrecos_Resize(object sender, EventArgs e)
        {
            try
            {
                // The balloon is closed on resize, because its position is tied to row coordinates
                // that the new size may move. When the form is minimized, it is left alone.
                if (this.WindowState != FormWindowState.Minimized)
                {
                    AtivarBalloon("", "", true);
                }
            }
            catch (Exception)
            { }
        }

        private void expandableSplitterListaPrecos_ExpandedChanged(object sender,
        DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            try
            {
                // Re-shows the lowest-price alert after the splitter changes state, because the
                // balloon's y offset depends on Expanded.
                if (gridListaPrecos.RecordCount > 0)
                {
                    AtivarAlertaMenorPreco();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the leaflet list filtered by the first word of the selected product's description.
        /// A wait form is shown while the new form loads, and the catch stops the wait form if
        /// loading fails.
        /// </summary>
        private void btnBulaMedicamento_Click(object sender, EventArgs e)
        {
            WaitForm wait = new WaitForm();
            try
            {
                if (this.gridListaPrecos.RecordCount > 0)
                {
                    wait.WaitStart();
                    wait.Title = "Aguarde...\r\nCarregando Tela";

                    EvveTia.Classes.Produtos.Produto item = ((ProdutoGeral)
                    gridListaPrecos.CurrentRow.DataRow).BProduto;
                    // Splitting on spaces always yields at least one element, so Principio[0]
                    // exists even for a single-word description.
                    string[] Principio = item.DescricaoProduto.Split(new char[] { ' ' });

                    frmListaBulario frm = new frmListaBulario();
                    frm.MdiParent = this.MdiParent;

                    frm.Show();
                    frm.cmbMenuOpcoes.SelectedIndex = 4; //PrincipioAtivo
                    frm.AlterartxtPesquisa(Principio[0]);
                    frm.superTabControl1.SelectedTabIndex = 0; //guia medicamento                
                    frm.Activate();
                    frm.Focus();

                    wait.WaitStop();
                    wait = null;
                }
            }
            catch (Exception er)
            {
                wait.WaitStop();
                MessageBox.Show("Erro " + er.Message, "Atenção", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the price-list reload on a background thread, so the UI stays responsive and the
        /// thread does not keep the process alive on exit.
        /// </summary>
        private void ThreadAtualizarListaPrecos()
        {
            try
            {
                Thread t = new Thread(AtualizarListaPrecos);
                t.IsBackground = true;
                t.Start();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reloads the store's products on a worker thread. The shared list is replaced only when
        /// the load returns at least one product, and only products with status "A" are kept. Every
        /// control change goes through Invoke, because this code is off the UI thread.
        /// AtualizacaoConcluida is false from the start of the work until one of the two final
        /// Invoke blocks sets it back to true.
        /// </summary>
        private void AtualizarListaPrecos()
        {
            DateTime dataInicial = DateTime.Now;

            try
            {
                FiltroAtivo = false;
                #region Start Contador
                this.Invoke(new MethodInvoker
                    (
                    delegate
                    {
                        lblAtualizarListaPrecos.Visible = true;
                        timerContadorRegressivo.Enabled = true;
                        timerContadorRegressivo.Start();
                        dataHoraAbertura = DateTime.Now;
                        // The tick handler is called once directly, so the elapsed-time label
                        // shows 00:00:00 immediately instead of waiting for the first timer tick.
                        this.timerContadorRegressivo_Tick(null, null);
                        circularProgressAtualizar.IsRunning = true;
                        // The periodic reload timer is disabled while this reload runs and is
                        // restarted at the end, so reloads never overlap through the timer.
                        timerAtualizarListaPrecos.Enabled = false;
                        AtualizacaoConcluida = false;
                    }
                    ));
                #endregion

                #region Bloco de Atualizacao

                List<ProdutoGeral> lstAtualizada = new List<ProdutoGeral>();
                lstAtualizada = ProdutoGeral.Listar(Geral.Loja);
                if (lstAtualizada.Count > 0)
                {
                    lstListaPrecos = lstAtualizada.Where(b => b.BProduto.Status == "A").ToList();
                    // UpdateAll receives a filter on MedControlado == "S" and an action that sets
                    // EstAnt to null.
                    lstListaPrecos.UpdateAll(c => c.BProduto.MedControlado == "S", b => b.EstAnt = null);
                }
                Geral.AtualizarGrupoVenda();

                //Atualiza variavel de CodBarra dos produtos - utilizado para fazer pesquisa no Codigo de Barras na tela d PDV 
                ProdCodBarra.Carregar();
                #endregion

                #region End Contador
                this.Invoke(new MethodInvoker
                (
                delegate
                {
                    circularProgressAtualizar.IsRunning = false;
                    lblAtualizarListaPrecos.Visible = false;
                    timerContadorRegressivo.Enabled = true;
                    timerContadorRegressivo.Stop();
                    this.Enabled = true;
                    timerAtualizarListaPrecos.Enabled = true;
                    timerAtualizarListaPrecos.Start();
                    AtualizacaoConcluida = true;
                }
                ));
                #endregion
            }
            catch (Exception)
            {

                // On failure the UI is reset, and the periodic timer is enabled again so a later
                // tick retries the reload. The inner catch covers an Invoke that fails, for
                // example after the form's handle is gone.
                try
                {
                    this.Invoke(new MethodInvoker
                    (
                    delegate
                    {
                        lblAtualizarListaPrecos.Visible = false;
                        lblAtualizarListaPrecos.Text = String.Empty;
                        timerContadorRegressivo.Enabled = false;
                        timerContadorRegressivo.Stop();
                        circularProgressAtualizar.IsRunning = false;
                        timerAtualizarListaPrecos.Enabled = true;
                        AtualizacaoConcluida = true;
                    }
                    ));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Stops the timer before starting the reload thread, so only one reload runs at a time.
        /// The reload re-enables the timer when it finishes.
        /// </summary>
        private void timerAtualizarListaPrecos_Tick(object sender, EventArgs e)
        {
            try
            {
                timerAtualizarListaPrecos.Stop();
                timerAtualizarListaPrecos.Enabled = false;
                ThreadAtualizarListaPrecos();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the time elapsed since the reload began. After 75 seconds, for example, the label
        /// reads 00:01:15.
        /// </summary>
        private void timerContadorRegressivo_Tick(object sender, EventArgs e)
        {
            try
            {
                diferencaDataHora = DateTime.Now.Subtract(dataHoraAbertura);
                lblAtualizarListaPrecos.Text = "Aguarde Atualizando... " + diferencaDataHora.Hours.ToString("00") + ":" +
                diferencaDataHora.Minutes.ToString("00") + ":" + diferencaDataHora.Seconds.ToString("00");
                lblAtualizarListaPrecos.Refresh();
            }
            catch (Exception)
            {
            }
        }

        private void txtCriteriosPesquisa_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Numeric criteria are searched only when Enter is pressed, while non-numeric text
                // is searched as it is typed (see TextChanged). Escape clears the box, which fires
                // TextChanged again.
                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (Extension.IsNumeric(txtCriteriosPesquisa.Text))
                    {
                        ConsultaListaPrecos();
                    }
                    gridListaPrecos.Focus();
                }
                if (e.KeyChar == (char)Keys.Escape)
                {
                    txtCriteriosPesquisa.Text = String.Empty;
                }
            }
            catch (Exception)
            {
            }
        }

        private void gridOrcamento_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Enter commits the pending cell edit, which raises RecordUpdated and recomputes
                // the totals.
                if (e.KeyChar == (char)Keys.Enter)
                {
                    gridOrcamento.UpdateData();
                }
            }
            catch (Exception)
            {
            }
        }

        private void frmConsultaListaPrecos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                try
                {
                    // Manual F12 reloads are ignored while a reload is already running.
                    if (AtualizacaoConcluida)
                    {
                        ThreadAtualizarListaPrecos();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Colours price-list rows. Each later check replaces the style set by an earlier one, so
        /// expiring stock (aqua) wins over a store text note (yellow), which wins over a promotion
        /// (green). Errors, such as a row whose data object cannot be cast, leave the default
        /// style.
        /// </summary>
        private void gridListaPrecos_FormattingRow(object sender, RowLoadEventArgs e)
        {
            try
            {
                EvveTia.Classes.Produtos.ProdutoGeral produtoGeral = (ProdutoGeral)e.Row.DataRow;
                if (produtoGeral.BProdPreco.PrecoPromocao > 0)
                {
                    Janus.Windows.GridEX.GridEXFormatStyle newValue = new
                    Janus.Windows.GridEX.GridEXFormatStyle();
                    newValue.BackColor = Color.LimeGreen;
                    e.Row.RowStyle = newValue;
                }

                if (!string.IsNullOrEmpty(produtoGeral.BProdLoja.Texto))
                {
                    Janus.Windows.GridEX.GridEXFormatStyle newValue = new
                    Janus.Windows.GridEX.GridEXFormatStyle();
                    newValue.BackColor = Color.Yellow;
                    e.Row.RowStyle = newValue;
                }

                if (produtoGeral.EstProxVenc)
                {
                    Janus.Windows.GridEX.GridEXFormatStyle newValue = new
                    Janus.Windows.GridEX.GridEXFormatStyle();
                    newValue.BackColor = Color.Aqua;
                    e.Row.RowStyle = newValue;
                }
            }
            catch (Exception)
            {
            }
        }

        private void estoqueLojasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panelEst.Visible = true;
            // Shows every store's stock for the selected product code in the stock panel.
            gdEstLoja.DataSource = ProdEstoque.BuscarServ(Convert.ToInt64(((ProdutoGeral)gridListaPrecos.CurrentRow.DataRow).BProduto.CodProduto));
        }

        private void adicionarOrçamentoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu reuses the include button handler, so it follows the same single-item add
            // path.
            btnOrcamentoIncluir_Click(this.btnOrcamentoIncluir, null);
        }

        private void TolEstLoja2_Click(object sender, EventArgs e)
        {
            this.panelEst2.Visible = true;
            // Puts the panel 17 pixels per row near the selected price-list row. A row position
            // above 14 uses (position - 5) * 17, so row 20 gives 255. Smaller positions use
            // (position + 2) * 17, so row 3 gives 85.
            this.panelEst2.Location = new Point(this.panelEst2.Location.X, (this.gridListaPrecos.CurrentRow.Position + (this.gridListaPrecos.CurrentRow.Position > 14 ? -5 : 2)) * 17);
            // Administrators see stock from all stores, while other users see only their own
            // store's stock.
            if (Geral.AcessoADM)
                this.gdEst2.DataSource = ProdEstoque.Buscar(Convert.ToInt64(((ProdutoGeral)gridPrincipioAtivoSemelhantes.CurrentRow.DataRow).BProduto.CodProduto), true);//Busca os estoques de todas as lojas
            else
                this.gdEst2.DataSource = ProdEstoque.Buscar(Convert.ToInt64(((ProdutoGeral)gridPrincipioAtivoSemelhantes.CurrentRow.DataRow).BProduto.CodProduto), false);//so mostra o estoque da propria loja
        }

        /// <summary>
        /// Adds the selected similar-product row to the quote, reading cells by position: 0 is the
        /// description, 1 the code and 2 the price. No promotion, benefit or credit rules apply
        /// here.
        /// </summary>
        private void tolAddOrc2_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.gridPrincipioAtivoSemelhantes.RecordCount > 0 &&
                this.gridPrincipioAtivoSemelhantes.CurrentRow.Cells != null &&
                this.gridPrincipioAtivoSemelhantes.Row >= 0)
                {
                    WSPBM.ProdAutorizacao itemOrc = new ProdAutorizacao();
                    GridEXCellCollection gridItens = this.gridPrincipioAtivoSemelhantes.CurrentRow.Cells;

                    itemOrc.Codigo = (gridItens[1].Value).ToString();
                    int indexOrc = ItensOrc.FindIndex(i => i.Codigo == itemOrc.Codigo);
                    if (indexOrc >= 0)
                    {
                        // An existing code only gains a unit, and its total is rebuilt from the
                        // stored ValorLiq.
                        ItensOrc[indexOrc].Quantidade += 1;
                        ItensOrc[indexOrc].Total = Convert.ToDouble((ItensOrc[indexOrc].Quantidade * ItensOrc[indexOrc].ValorLiq).ToString("F"));
                    }
                    else
                    {
                        itemOrc.Descricao = (gridItens[0].Value).ToString();
                        itemOrc.Quantidade = 1;
                        // A new item gets the grid price as its base, net and total values, so
                        // ValorSubs stays at its default and no discount is shown.
                        itemOrc.ValorBase = Convert.ToDouble(gridItens[2].Value);
                        itemOrc.ValorLiq = Convert.ToDouble(gridItens[2].Value);
                        itemOrc.Total = Convert.ToDouble(gridItens[2].Value);

                        ItensOrc.Add(itemOrc);
                    }

                    gridOrcamento.DataSource = null;
                    gridOrcamento.DataSource = ItensOrc;
                }
            }
            catch (Exception er)
            {
                MessageBox.Show("Erro " + er.Message, "Atenção", MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// On Backspace, SourceCopia is replaced with the larger base list whenever it holds fewer
        /// items than that list. This is the filtered copy when a filter is active and the full
        /// price list otherwise. Down arrow moves focus to the grid.
        /// </summary>
        public void txtCriteriosPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                if (FiltroAtivo)
                {
                    if (SourceCopia.Count < lstFiltroCopia.Count)
                        SourceCopia = lstFiltroCopia;
                }
                else
                {
                    if (SourceCopia.Count < lstListaPrecos.Count)
                        SourceCopia = lstListaPrecos;
                }
            }

            if (e.KeyCode == Keys.Down)
            {
                this.gridListaPrecos.Focus();
            }
        }

        private void txtCriteriosPesquisa_TextChanged(object sender, EventArgs e)
        {
            // Only non-numeric text triggers a live search, because numeric codes wait for Enter
            // in KeyPress.
            if (!Extension.IsNumeric(txtCriteriosPesquisa.Text))
            {
                ConsultaListaPrecos();
            }
        }

        //reutiliza componente da tela PDV, ao informar quantidade esta solicitando transferencia
        //tipo 2 representa transferencia...
        private void solicitarTransferenciaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The type is set before the panel is shown, so the quantity entered there is handled
            // as this kind of request. The field is cleared and focused for new input.
            TipoSol = 2;
            panelSoli.Visible = true;
            txtQuantSol.Text = "";
            txtQuantSol.Focus();
        }
    }
}
