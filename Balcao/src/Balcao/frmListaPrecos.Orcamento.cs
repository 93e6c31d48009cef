/*
 * Manages the quote being built in the price-list form, along with the price-list refresh, help
 * balloons, stock panels and quote printing. Products picked in the main list grid or the
 * similar-products grid are priced and added to the shared ItensOrc list, which feeds the quote
 * grid and the printed report. A background thread reloads the price list and uses Invoke to
 * toggle the form's labels and timers around the load. That refresh re-arms the periodic timer
 * when it ends, and the AtualizacaoConcluida flag stops F12 from starting a second load while one
 * runs.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Balcao.WSPBM;
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraWaitForm;
using EvveTia;
using EvveTia.Classes.Beneficios;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using DevExpress.XtraGrid;
using SelroVia._ClassesUtil;
using SelroVia._FormsReport;
using SelroVia._FormsUtil;
using SelroVia.Properties;
using Janus.Windows.GridEX;

namespace Balcao.Balcao
{
    public partial class frmListaPrecos : XtraForm
    {
        /// <summary>
        /// Adds the product focused in the main list to ItensOrc. If the product is already there,
        /// its quantity goes up by one; otherwise a new item is priced and appended. A positive
        /// PrecoUsado replaces the computed unit price, and a TipoPrecoUsa of 0 or more replaces
        /// the computed price type. The defaults, 0 and -1, keep the computed values.
        /// AdicionarItemOrcamentoSemelhante repeats this logic for the similar-products grid, so a
        /// change here must be made there too. Any exception is shown as a warning, and the list
        /// may then be left partly updated.
        /// </summary>
        public void AdicionarItemOrcamento(float PrecoUsado = 0, int TipoPrecoUsa = -1)
        {
            try
            {
                // With an empty grid, nothing is added and the quote grid is not rebound.
                if (this.dgvListaProduto.RowCount > 0)
                {
                    var ProdGe = this.dgvListaProduto.GetRow(this.dgvListaProduto.FocusedRowHandle) as ProdutoGeral;

                    // A controlled product (MedControlado "S") whose SNGPC registration fails
                    // validation is refused before anything changes in ItensOrc.
                    if (ProdGe.BProduto.MedControlado == "S")
                    {
                        if (!ProdutoSngpc.ProdSngpcValidar(ProdGe.BProduto.CodProduto.ToString()))
                        {
                            Mbox.Show("ESTE PRODUTO É CONTROLADO! SEU CADASTRO NÃO FOI VALIDADO NO SNGPC, INFORME AO FARMACÊUTICO PARA QUE ESSE PRODUTO POSSA SER VALIDADO NO CADASTRO SNGPC.".ToUpper(), MboxBtn.OK, MboxImg.Warning);
                            return;
                        }
                    }

                    var Item = new ProdAutorizacao();
                    // Items are matched by product code as a string, so ItensOrc holds at most one
                    // entry per product that goes through this method.
                    var IndProduto = ItensOrc.FindIndex(i => i.Codigo == ProdGe.BProduto.CodProduto.ToString());

                    if (IndProduto >= 0)
                    {
                        Item = ItensOrc[IndProduto];

                        // When the discount limit is on, the monthly credit must be granted before
                        // the quantity is raised. A refusal returns with the quantity unchanged.
                        if (LimiteDes)
                        {
                            if (ValoresDesc.ContainsKey(Convert.ToInt64(Item.Codigo)))
                            {
                                var DescUnitario = ValoresDesc[Convert.ToInt64(Item.Codigo)] / Item.Quantidade;

                                // The credit asked for is the amount stored for the product
                                // divided by its quantity, one unit's share. When the request
                                // succeeds, the stored amount grows by that share; for example,
                                // 5.00 over 2 units becomes 7.50.
                                if (!Pld.SolicitaCredito(Geral.Loja, DescUnitario))
                                {
                                    Mbox.Show("Desconto excede o limite mensal para a sua loja!");
                                    return;
                                }
                                else
                                    ValoresDesc[Convert.ToInt64(Item.Codigo)] = ValoresDesc[Convert.ToInt64(Item.Codigo)] + DescUnitario;
                            }
                        }

                        // The unit net value is kept for repeat adds, so only the total grows. The
                        // exception is promotional products, whose price is recalculated for the
                        // new quantity first.
                        Item.Quantidade += 1;

                        if (ProdGe.BProdPreco.PrecoPromocao > 0)
                            RetornaPrecoPromoMult(Item, ProdGe, Convert.ToInt32(Item.Quantidade));

                        Item.Total = Convert.ToDouble((Item.Quantidade * Item.ValorLiq).ToString("F"));

                        ItensOrc[IndProduto] = Item;
                    }
                    else
                    {
                        Item.Codigo = ProdGe.BProduto.CodProduto.ToString();
                        Item.Controlado = ProdGe.BProduto.MedControlado == "S";
                        Item.Descricao = ProdGe.DescricaoProduto;
                        Item.Ean = ProdGe.BProduto.CodBarra;
                        // The popular-pharmacy price, packaging quantity and unit are copied as
                        // they are, for later use by other code.
                        Item.PrecoFP = Convert.ToDouble(ProdGe.PrecoFP.ToString("0.00"));
                        Item.QuantEmb = ProdGe.QuantEmbFP;
                        Item.UN = ProdGe.UNFP;
                        Item.Quantidade = 1;
                        // The base value is the maximum price. When that is 0, the final price is
                        // used as the base further down.
                        Item.ValorBase = Convert.ToDouble(ProdGe.BProdPreco.PrecoMaximo.ToString("F"));
                        Item.PMaximo = ProdGe.BProdPreco.PrecoMaximo;

                        float PrecoUsar = 0;

                        // Promotions take priority over any benefit. A promotion sold by multiples
                        // starts at the regular sale price, since one unit does not reach the
                        // multiple. A single-unit promotion uses the promotional price at once.
                        if (ProdGe.BProdPreco.PrecoPromocao > 0)
                        {
                            if (ProdGe.BProdPreco.PPromMultiplo > 1)
                                PrecoUsar = ProdGe.BProdPreco.PrecoVenda;
                            else
                                PrecoUsar = ProdGe.BProdPreco.PrecoPromocao;
                        }
                        else
                        {
                            PrecoUsar = ProdGe.BProdPreco.PrecoVenda;

                            // The benefit price is only applied when no promotion is active.
                            // BenAtual must be non-null here, or the catch reports the error.
                            if (BenAtual.CodBeneficio > 0)
                            {
                                PrecoUsar = (float)Beneficios.RetornaPrecoBen(BenAtual, ProdGe);

                                // The benefit's price type is shifted down by one and clamped at
                                // 0. For example, TipoPreco 3 gives 2, and TipoPreco 0 gives -1,
                                // which is clamped to 0.
                                Item.TipoPreco = BenAtual.TipoPreco - 1;     // Novo Cod. Preco Order
                                if (Item.TipoPreco < 0) Item.TipoPreco = 0;

                                // The product's pricing group picks any extra percentage from the
                                // benefit's groups.
                                var IndiceGrupo = BenAtual.BenGrupos.FindIndex(b => b.CodPrecificacao == ProdGe.BProdLoja.CodPrecificacao);

                                // Adiciona ou remove desconto adicional            
                                if (IndiceGrupo >= 0)
                                {
                                    // Benefit price type 5 raises the price by the group's
                                    // percentage, and every other type lowers it. For example, a
                                    // price of 20.00 with DescAdicional 10 becomes 22.00 or 18.00.
                                    if (BenAtual.TipoPreco == 5)
                                        PrecoUsar = PrecoUsar + (PrecoUsar * (BenAtual.BenGrupos[IndiceGrupo].DescAdicional / 100));
                                    else
                                        PrecoUsar = PrecoUsar - (PrecoUsar * (BenAtual.BenGrupos[IndiceGrupo].DescAdicional / 100));
                                }
                                else
                                {
                                    // For a product outside every group, ConsPV 1 sets the benefit
                                    // price aside and uses the regular sale price again.
                                    if (BenAtual.ConsPV == 1)
                                        PrecoUsar = ProdGe.BProdPreco.PrecoVenda;
                                }

                            }
                        }

                        // The caller's explicit price wins over promotion, benefit and group
                        // adjustments alike.
                        if (PrecoUsado > 0)
                            PrecoUsar = PrecoUsado;

                        if (TipoPrecoUsa >= 0)
                            Item.TipoPreco = TipoPrecoUsa;

                        // A zero maximum price means no base was stored. Using the final price
                        // instead keeps the discount at 0% and the substitution value at 0.
                        if (Item.ValorBase == 0)
                            Item.ValorBase = Convert.ToDouble(PrecoUsar.ToString("F"));

                        // Worked example: a base of 10.00 with a final price of 8.00 gives
                        // ValorSubs 2.00. Desconto is (8/10×100 − 100) × −1 = 20.00, and ValorLiq
                        // is 10.00 − 2.00 = 8.00. A quantity of 1 then gives a total of 8.00.
                        Item.ValorSubs = Convert.ToDouble((Item.ValorBase - PrecoUsar).ToString("F"));

                        Item.Desconto = Convert.ToDouble(((PrecoUsar / Item.ValorBase * 100 - 100) * -1).ToString("F"));

                        Item.ValorLiq = Convert.ToDouble((Item.ValorBase - Item.ValorSubs).ToString("F"));

                        Item.Total = Convert.ToDouble((Item.Quantidade * Item.ValorLiq).ToString("F"));

                        ItensOrc.Add(Item);
                    }

                    // The DataSource is cleared first so the grid binds anew to the same list
                    // object and shows the added or changed rows.
                    dgcOrcamento.DataSource = null;
                    dgcOrcamento.DataSource = ItensOrc;
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro " + ex.Message, MboxImg.Warning);
            }
        }

        #region Métodos

        /// <summary>
        /// Ativa um Ballon de ajuda!
        /// </summary>
        public void AtivarBalloon(string captionText, string text, bool closeBalloon)
        {
            try
            {
                if (closeBalloon)
                {
                    if (balloon.IsDisposed)
                        return;

                    balloon.Close();
                    balloon.Dispose();
                }
                else
                {
                    if (!balloon.IsDisposed)
                    {
                        balloon.Close();
                        balloon.Dispose();
                        balloon = new Balloon();
                    }
                    else
                    {
                        balloon = new Balloon();
                    }

                    // The caption image is cloned from the balloonTipHover template. This way,
                    // disposing the balloon does not dispose the template's image.
                    balloon.CaptionImage = (balloonTipHover.CaptionImage.Clone() as Image);
                    balloon.CaptionText = captionText;
                    balloon.Text = text;
                    balloon.AlertAnimation = eAlertAnimation.TopToBottom;
                    balloon.AutoResize();
                    balloon.AutoClose = true;
                    // The balloon closes itself after the 15-unit auto-close timeout.
                    balloon.AutoCloseTimeOut = 15;
                    balloon.Owner = this;
                    balloon.Style = eBallonStyle.Balloon;
                    balloon.Show(false);
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        /// <summary>
        /// Dismisses any open help balloon once the price grid has been validated.
        /// </summary>
        public void gridListaPrecos_Validated(object sender, EventArgs e)
        {
            try
            {
                AtivarBalloon("", "", true);
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro " + ex.Message, MboxImg.Warning);
            }
        }

        /// <summary>
        /// Copies ItensOrc into a DataTable and shows it as the "ORÇAMENTO" report. Each row gets
        /// the product code, the description, the base and substitution values, the line total and
        /// the quantity.
        /// </summary>
        public void btnOrcamentoImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                var dt = new DataTable();
                // Product codes are stored as strings but go into an int column. A code that
                // cannot convert throws, and the catch turns that into a warning.
                dt.Columns.Add("CodProduto", typeof (int));
                dt.Columns.Add("Descricao", typeof (string));
                dt.Columns.Add("ValorBase", typeof (double));
                dt.Columns.Add("ValorSubs", typeof (double));
                dt.Columns.Add("ValorLiquid", typeof (double));
                dt.Columns.Add("Quantidade", typeof (int));

                var empresa = EvveTia.Classes.Geral.EmpresaNf.GetFindEmpresa(Geral.Loja).RazaoSocial;

                foreach (var item in ItensOrc)
                {
                    var row = dt.NewRow();
                    row["CodProduto"] = item.Codigo;
                    row["Descricao"] = item.Descricao; 
                    row["ValorBase"] = item.ValorBase;
                    row["ValorSubs"] = item.ValorSubs;
                    // The ValorLiquid column holds the line total, quantity × net value, not the
                    // unit net value.
                    row["ValorLiquid"] = item.Total;
                    row["Quantidade"] = item.Quantidade;

                    dt.Rows.Add(row);
                }

                var relatorio = new frmViewReport
                {
                    gridRelatorio = {DataSource = null},
                    DgcConsulta = {DataSource = dt},
                    Text = @"ORÇAMENTO"
                };

                // Organizar runs before printing so the report is laid out before Imprimir(true)
                // and the modal preview.
                relatorio.Organizar();

                // imprimir
                relatorio.Imprimir(true);

                relatorio.ShowDialog();
                relatorio.gridRelatorio.DataSource = ReportView.ListaReportView().Where(l => l.NomeRelatorio.ToUpper() == "ORCAMENTO").ToList();
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro " + ex.Message, MboxImg.Warning);
            }
        }

        /// <summary>
        /// Closes the help balloon when the form is minimized or maximized, so it does not float
        /// away from the window.
        /// </summary>
        public void frmConsultaListaPrecos_Resize(object sender, EventArgs e)
        {
            try
            {
                if (WindowState != FormWindowState.Normal)
                {
                    AtivarBalloon("", "", true);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Recomputes the lowest-price alert when the splitter is expanded or collapsed, as long as
        /// the product grid has rows.
        /// </summary>
        public void expandableSplitterListaPrecos_ExpandedChanged(object sender, ExpandedChangeEventArgs e)
        {
            try
            {
                if (dgvListaProduto.RowCount > 0)
                {
                    AtivarAlertaMenorPreco();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the package-insert lookup as an MDI sibling and searches it by the first word of
        /// the focused product's description. The wait form is started before the lookup and
        /// stopped once the new form is active.
        /// </summary>
        public void btnBulaMedicamento_Click(object sender, EventArgs e)
        {
            var wait = new EvveTia.Classes.Config.WaitForm();
            try
            {
                if (dgvListaProduto.RowCount > 0)
                {
                        wait.WaitStart();
                        wait.Title = "Aguarde...\r\nCarregando Tela";
                        var produtoTemp =
                            (dgvListaProduto.GetRow(dgvListaProduto.FocusedRowHandle) as ProdutoGeral).BProduto;
                        // Splitting on spaces always yields at least one element, so words[0]
                        // exists even for a one-word description.
                        string[] words = produtoTemp.DescricaoProduto.Split(' ');
                        var frmConsultaBulario = new frmListaBulario
                        {
                            MdiParent = MdiParent
                        };
                        frmConsultaBulario.Show();
                        frmConsultaBulario.cmbMenuOpcoes.SelectedIndex = 4;
                        frmConsultaBulario.AlterartxtPesquisa(words[0]);
                        frmConsultaBulario.superTabControl1.SelectedTabIndex = 0;
                        frmConsultaBulario.Activate();
                        frmConsultaBulario.Focus();
                        wait.WaitStop();
                        wait = null;
                }
            }
            catch (Exception ex)
            {
                wait.WaitStop();
                Mbox.Show("Erro " + ex.Message, MboxImg.Warning);
            }
        }

        /// <summary>
        /// Runs the price-list reload on a background thread. IsBackground stops the thread from
        /// keeping the process alive after the form closes.
        /// </summary>
        public void ThreadAtualizarListaPrecos()
        {
            try
            {
                var td = new Thread(AtualizarListaPrecos) { IsBackground = true };
                td.Start();
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Reloads the price list off the UI thread, so every control and timer change goes through
        /// Invoke. The periodic timer is switched off while loading and turned back on at the end,
        /// in both the success and failure paths. AtualizacaoConcluida is false for the whole load,
        /// which lets the F12 handler skip starting a second load.
        /// </summary>
        public void AtualizarListaPrecos()
        {
            try
            {
                var dataMenorPreco = DateTime.Now;

                FiltroAtivo = false;

                // ReSharper disable once PossibleNullReferenceException
                Invoke(new MethodInvoker(() =>
                {
                    timerContadorRegressivo.Enabled = true;
                    timerContadorRegressivo.Start();
                    dataHoraAbertura = DateTime.Now;
                    // The countdown handler is called directly so diferencaDataHora is set right
                    // away, without waiting for the first tick.
                    timerContadorRegressivo_Tick(null, null);
                    lblAtualizaProdutos.Visible = true;
                    ppAtualizaProdutos.Visible = true;
                    timerAtualizarListaPrecos.Enabled = false;
                    lblInfo.Text = "";
                    AtualizacaoConcluida = false;
                }));

                var listaPr = ProdutoGeral.Listar(Geral.Loja);

                // If the loaded list is empty, lstListaPrecos keeps its previous contents.
                if (listaPr.Count > 0)
                {
                    // Pegar somente produtos ativos;
                    lstListaPrecos = listaPr.Where(b => b.BProduto.Status == "A").ToList();

                    // Controlled products have EstAnt cleared on every reload.
                    lstListaPrecos.UpdateAll(c => c.BProduto.MedControlado == "S", (b) => b.EstAnt = null);
                }

                Geral.AtualizarGrupoVenda();

                ProdCodBarra.Carregar();

                // ReSharper disable once PossibleNullReferenceException
                Invoke(new MethodInvoker(() =>
                {
                    ppAtualizaProdutos.Visible = false;
                    lblAtualizaProdutos.Visible = false;
                    timerContadorRegressivo.Enabled = true;
                    timerContadorRegressivo.Stop();
                    Enabled = true;
                    lblInfo.Text = "";
                    timerAtualizarListaPrecos.Enabled = true;
                    timerAtualizarListaPrecos.Start();
                    AtualizacaoConcluida = true;
                }));

                // When the promotion filter was active, it is applied again to the freshly loaded
                // list.
                if (_promocao)
                {
                    btnFiltrarPromocoes_ItemClick(btnFiltrarPromocoes, null);
                }
            }
            catch (Exception)
            {
                // On failure, the progress indicators are hidden and the periodic timer is
                // re-enabled so a later tick can retry. The inner catch swallows Invoke failures,
                // such as when the form's handle no longer exists.
                try
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        timerContadorRegressivo.Enabled = false;
                        timerContadorRegressivo.Stop();
                        ppAtualizaProdutos.Visible = false;
                        lblAtualizaProdutos.Visible = false;
                        timerAtualizarListaPrecos.Enabled = true;
                        AtualizacaoConcluida = true;
                    }));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The timer is stopped before the reload starts so ticks do not pile up during a long
        /// load. AtualizarListaPrecos restarts it when it finishes.
        /// </summary>
        public void timerAtualizarListaPrecos_Tick(object sender, EventArgs e)
        {
            try
            {
                timerAtualizarListaPrecos.Stop();
                timerAtualizarListaPrecos.Enabled = false;
                ThreadAtualizarListaPrecos();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only records the time elapsed since the load began, dataHoraAbertura, in
        /// diferencaDataHora.
        /// </summary>
        [DebuggerStepThrough]
        public void timerContadorRegressivo_Tick(object sender, EventArgs e)
        {
            try
            {
                diferencaDataHora = DateTime.Now.Subtract(dataHoraAbertura);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter runs the search only for numeric criteria, because non-numeric text is already
        /// searched on every change by the TextChanged handler. Either way, focus then moves to the
        /// product grid. Escape clears the criteria.
        /// </summary>
        public void txtCriteriosPesquisa_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (txtCriterioPesquisaProduto.EditValue.ToString().IsNumeric())
                    {
                        ConsultaListaPrecos();
                    }

                    dgvListaProduto.Focus();
                }

                if (e.KeyChar == (char)Keys.Escape)
                {
                    txtCriterioPesquisaProduto.EditValue = string.Empty;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// F12 forces a manual reload, but only after the previous load has finished.
        /// </summary>
        public void frmConsultaListaPrecos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                try
                {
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
        /// The stock panel is shown before the row check, so it appears empty when no product row
        /// is focused. Stock for the focused product is fetched through BuscarServ by product code.
        /// </summary>
        public void estoqueLojasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panelEst.Visible = true;
            panelEst.BringToFront();

            if (!(dgvListaProduto.GetRow(dgvListaProduto.FocusedRowHandle) is ProdutoGeral dr)) return;

            gdEstLoja.DataSource = ProdEstoque.BuscarServ(dr.BProduto.CodProduto);
        }

        /// <summary>
        /// Does nothing unless a similar product is selected. Otherwise, it shows that product's
        /// stock through ProdEstoque.Buscar, which is also given the admin-access flag.
        /// </summary>
        public void TolEstLoja2_Click(object sender, EventArgs e)
        {
            if (!(dgvSemelhante.SelectedRowsCount > 0)) return;
            panelEst2.Visible = true;

            var cp = (dgvSemelhante.GetRow(dgvSemelhante.FocusedRowHandle) as ProdutoGeral).BProduto.CodProduto;
            gdEst2.DataSource = ProdEstoque.Buscar(cp, Geral.AcessoADM);
        }

        /// <summary>
        /// Same pricing and merging rules as AdicionarItemOrcamento, but it reads the focused row
        /// of the similar-products grid. Both methods write to the one shared ItensOrc list and
        /// quote grid. A product already added from either grid is therefore found by code, and
        /// only its quantity goes up.
        /// </summary>
        public void AdicionarItemOrcamentoSemelhante(float PrecoUsado = 0, int TipoPrecoUsa = -1)
        {
            try
            {
                if (dgvSemelhante.RowCount > 0)
                {
                    var ProdGe = dgvSemelhante.GetRow(dgvSemelhante.FocusedRowHandle) as ProdutoGeral;

                    if (ProdGe.BProduto.MedControlado == "S")
                    {
                        if (!ProdutoSngpc.ProdSngpcValidar(ProdGe.BProduto.CodProduto.ToString()))
                        {
                            Mbox.Show("ESTE PRODUTO É CONTROLADO! SEU CADASTRO NÃO FOI VALIDADO NO SNGPC, INFORME AO FARMACÊUTICO PARA QUE ESSE PRODUTO POSSA SER VALIDADO NO CADASTRO SNGPC.".ToUpper(), MboxBtn.OK, MboxImg.Warning);
                            return;
                        }
                    }

                    var Item = new ProdAutorizacao();
                    var IndProduto = ItensOrc.FindIndex(i => i.Codigo == ProdGe.BProduto.CodProduto.ToString());

                    if (IndProduto >= 0)
                    {
                        Item = ItensOrc[IndProduto];

                        if (LimiteDes)
                        {
                            if (ValoresDesc.ContainsKey(Convert.ToInt64(Item.Codigo)))
                            {
                                var DescUnitario = ValoresDesc[Convert.ToInt64(Item.Codigo)] / Item.Quantidade;

                                // One unit's share of the stored amount is requested as credit
                                // and added to it when the request is granted.
                                if (!Pld.SolicitaCredito(Geral.Loja, DescUnitario))
                                {
                                    Mbox.Show("Desconto excede o limite mensal para a sua loja!");
                                    return;
                                }
                                else
                                    ValoresDesc[Convert.ToInt64(Item.Codigo)] = ValoresDesc[Convert.ToInt64(Item.Codigo)] + DescUnitario;
                            }
                        }

                        Item.Quantidade += 1;

                        // As with the main list, a promotional item's price is recalculated for
                        // the new quantity before the total is updated.
                        if (ProdGe.BProdPreco.PrecoPromocao > 0)
                            RetornaPrecoPromoMult(Item, ProdGe, Convert.ToInt32(Item.Quantidade));

                        Item.Total = Convert.ToDouble((Item.Quantidade * Item.ValorLiq).ToString("F"));

                        ItensOrc[IndProduto] = Item;
                    }
                    else
                    {
                        Item.Codigo = ProdGe.BProduto.CodProduto.ToString();
                        Item.Controlado = ProdGe.BProduto.MedControlado == "S";
                        Item.Descricao = ProdGe.DescricaoProduto;
                        Item.Ean = ProdGe.BProduto.CodBarra;
                        Item.PrecoFP = Convert.ToDouble(ProdGe.PrecoFP.ToString("0.00"));
                        Item.QuantEmb = ProdGe.QuantEmbFP;
                        Item.UN = ProdGe.UNFP;
                        Item.Quantidade = 1;
                        Item.ValorBase = Convert.ToDouble(ProdGe.BProdPreco.PrecoMaximo.ToString("F"));
                        Item.PMaximo = ProdGe.BProdPreco.PrecoMaximo;

                        float PrecoUsar = 0;

                        // The promotion, benefit, group and override order matches the main-list
                        // method. A change to one must be copied to the other to keep the prices
                        // the same.
                        if (ProdGe.BProdPreco.PrecoPromocao > 0)
                        {
                            if (ProdGe.BProdPreco.PPromMultiplo > 1)
                                PrecoUsar = ProdGe.BProdPreco.PrecoVenda;
                            else
                                PrecoUsar = ProdGe.BProdPreco.PrecoPromocao;
                        }
                        else
                        {
                            PrecoUsar = ProdGe.BProdPreco.PrecoVenda;

                            if (BenAtual.CodBeneficio > 0)
                            {
                                PrecoUsar = (float)Beneficios.RetornaPrecoBen(BenAtual, ProdGe);

                                Item.TipoPreco = BenAtual.TipoPreco - 1;     // Novo Cod. Preco Order
                                if (Item.TipoPreco < 0) Item.TipoPreco = 0;

                                var IndiceGrupo = BenAtual.BenGrupos.FindIndex(b => b.CodPrecificacao == ProdGe.BProdLoja.CodPrecificacao);

                                // Adiciona ou remove desconto adicional            
                                if (IndiceGrupo >= 0)
                                {
                                    if (BenAtual.TipoPreco == 5)
                                        PrecoUsar = PrecoUsar + (PrecoUsar * (BenAtual.BenGrupos[IndiceGrupo].DescAdicional / 100));
                                    else
                                        PrecoUsar = PrecoUsar - (PrecoUsar * (BenAtual.BenGrupos[IndiceGrupo].DescAdicional / 100));
                                }
                                else
                                {
                                    if (BenAtual.ConsPV == 1)
                                        PrecoUsar = ProdGe.BProdPreco.PrecoVenda;
                                }

                            }
                        }

                        if (PrecoUsado > 0)
                            PrecoUsar = PrecoUsado;

                        if (TipoPrecoUsa >= 0)
                            Item.TipoPreco = TipoPrecoUsa;

                        if (Item.ValorBase == 0)
                            Item.ValorBase = Convert.ToDouble(PrecoUsar.ToString("F"));

                        Item.ValorSubs = Convert.ToDouble((Item.ValorBase - PrecoUsar).ToString("F"));

                        Item.Desconto = Convert.ToDouble(((PrecoUsar / Item.ValorBase * 100 - 100) * -1).ToString("F"));

                        Item.ValorLiq = Convert.ToDouble((Item.ValorBase - Item.ValorSubs).ToString("F"));

                        Item.Total = Convert.ToDouble((Item.Quantidade * Item.ValorLiq).ToString("F"));

                        ItensOrc.Add(Item);
                    }

                    dgcOrcamento.DataSource = null;
                    dgcOrcamento.DataSource = ItensOrc;
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro " + ex.Message, MboxImg.Warning);
            }
        }

        /// <summary>
        /// Adds the focused similar product with no price or price-type override.
        /// </summary>
        public void tolAddOrc2_Click(object sender, EventArgs e)
        {
            try
            {
                AdicionarItemOrcamentoSemelhante();
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro " + ex.Message, MboxImg.Warning);
            }
        }

        /// <summary>
        /// Backspace can widen the matches, so when the working copy SourceCopia holds fewer items
        /// than the full set, it is replaced by that set. The full set is the filtered copy while a
        /// filter is active and the whole price list otherwise. The Down arrow moves focus into the
        /// product grid.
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
                dgvListaProduto.Focus();
            }
        }

        /// <summary>
        /// Non-numeric criteria are searched on every keystroke, while numeric ones (codes) wait
        /// for Enter in the KeyPress handler.
        /// </summary>
        public void txtCriteriosPesquisa_TextChanged(object sender, EventArgs e)
        {
            if (!txtCriterioPesquisaProduto.EditValue.ToString().IsNumeric())
            {
                ConsultaListaPrecos();
            }
        }

        /// <summary>
        /// Requires a selected product row. It then opens the request panel with an empty quantity
        /// box focused, ready for the transfer quantity.
        /// </summary>
        public void solicitarTransferenciaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!(dgvListaProduto.SelectedRowsCount > 0)) return;
            // TipoSol 2 marks the request as a transfer, from either stock panel.
            TipoSol = 2;
            panelSoli.Visible = true;
            txtQuantSol.Text = "";
            txtQuantSol.Focus();
            panelSoli.BringToFront();
        }
    }
}
