/*
 * Drives a sales dashboard per salesperson. The filter lists of companies and pricing lines are
 * filled on Load, and a consult turns the checked items into comma-separated code strings. Those
 * strings and the two dates are passed to three queries on AcompanhamentoVendedor, whose results
 * feed the grid and the binding sources behind the three charts. The Sintetico checkbox picks
 * which result fills the grid and which columns, groups and group summaries it shows. Because grid
 * settings are changed in place, each consult starts from whatever the previous consult left on
 * the view.
 */
using EvveTia.Classes.Config;
using DevExpress.XtraEditors;
using DalviZa.Db;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TelaPrincipal.Modelos;

namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    public partial class UcAcompanhamentoVendedor : XtraUserControl
    {
        /// <summary>
        /// Backing field for Instancia; it is public, so outside code can also read or replace it
        /// directly.
        /// </summary>
        public static UcAcompanhamentoVendedor _instancia;
        /// <summary>
        /// Scratch list reused to build both code strings in btnConsultar_Click.
        /// </summary>
        List<String> valorTemp = new List<String>();
        /// <summary>
        /// Comma-separated company codes from the last consult, for example "1, 3" when companies 1
        /// and 3 are checked.
        /// </summary>
        string empresas;
        /// <summary>
        /// Comma-separated CodPrecificacao values from the last consult, built the same way as
        /// empresas.
        /// </summary>
        string linhas;
        /// <summary>
        /// Holds the designer container that owns the binding sources; Dispose releases it.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        public UcAcompanhamentoVendedor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The first read creates the control and every later read returns that same object, so its
        /// filters and grid state persist between uses. The public constructor still allows other,
        /// separate instances.
        /// </summary>
        public static UcAcompanhamentoVendedor Instancia
        {
            get
            {
                if (_instancia != null)
                    return _instancia;

                _instancia = new UcAcompanhamentoVendedor();
                return _instancia;
            }
        }
        private void UcAcompanhamentoVendedor_Load(object sender, EventArgs e)
        {
            // Both loaders swallow any exception. If a load fails, its list stays empty and
            // btnConsultar_Click then stops at the missing-selection message.
            CarregarEmpresas();
            CarregarLinhas();

            // Both dates default to the current moment, so a consult run straight away covers only
            // today.
            dtInicialConsulta.EditValue = DateTime.Now;
            dtFinalConsulta.EditValue = DateTime.Now;
            ActiveControl = btnMarcarCheckEmpresa;
            btnMarcarCheckEmpresa.Focus();
            
        }

        private void CarregarEmpresas()
        {
            try
            {
                DbHelper dBPssql = new DbHelper();
                string strProcedure = @"SELECT CodEmpresa, RazaoSocial FROM SoldarenNew..EmpresaNf ORDER BY CodEmpresa ASC";
                List<EmpresaLinha> empresaList = new List<EmpresaLinha>();
                // Any failure here, including Convert.ToInt64 on a null CodEmpresa, jumps to the
                // empty catch. The list box then keeps its previous contents.
                var dt = dBPssql.GetDataTable(DbHelper.CriarComando(strProcedure, 120, CommandType.Text), false);
                foreach (DataRow row in dt.Rows)
                {
                    var empresa = new EmpresaLinha
                    {
                        CodEmpresa = Convert.ToInt64(row["CodEmpresa"]),
                        Razao = row["RazaoSocial"].ToString()
                    };
                    empresaList.Add(empresa);
                }
                // The list box is bound directly to a new list, not through bindingSourceEmpresa.
                // Its designer settings show Razao and keep CodEmpresa as the value, and
                // btnConsultar_Click casts each checked item back to EmpresaLinha.
                checkListEmpresas.DataSource = empresaList.OrderBy(o => o.CodEmpresa).ToList();
            }
            catch (Exception)
            { }
        }
        private void CarregarLinhas()
        {
            try
            {
                DbHelper dBPssql = new DbHelper();
                // Rows come back ordered by description. The code sorts them by description again,
                // and the checkListLinhas designer sort order is ascending as well.
                string strProcedure = @"SELECT CodPrecificacao, DescricaoPrecificacao FROM SoldarenNew..ProdPrecificacao ORDER BY DescricaoPrecificacao ASC";
                List<Precificacao> precificacaoList = new List<Precificacao>();
                var dt = dBPssql.GetDataTable(DbHelper.CriarComando(strProcedure, 120, CommandType.Text), false);
                foreach (DataRow row in dt.Rows)
                {
                    var precificacao = new Precificacao
                    {
                        CodPrecificacao = Convert.ToInt64(row["CodPrecificacao"]),
                        DescricaoPrecificacao = row["DescricaoPrecificacao"].ToString()
                    };
                    precificacaoList.Add(precificacao);
                }
                // checkListLinhas is bound to bindingPrecificacao in the designer, so replacing
                // this DataSource refills that list. btnConsultar_Click casts its checked items to
                // Precificacao.
                bindingPrecificacao.DataSource = precificacaoList.OrderBy(o => o.DescricaoPrecificacao).ToList();
            }
            catch (Exception)
            { }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // Kept outside the try so the catch can close the overlay if a query fails after it
            // was shown.
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handleActive = null;

            try
            {
                #region 

                // A fresh list keeps company codes out of the pricing-line string built next.
                // string.Join on an empty list yields "", which the check below treats as nothing
                // selected.
                valorTemp = new List<string>();
                foreach (EmpresaLinha item in checkListEmpresas.CheckedItems)
                {
                    valorTemp.Add(item.CodEmpresa.ToString());
                }
                empresas = string.Join(", ", valorTemp);

                valorTemp = new List<string>();
                foreach (Precificacao item in checkListLinhas.CheckedItems)
                {
                    valorTemp.Add(item.CodPrecificacao.ToString());
                }
                linhas = string.Join(", ", valorTemp);


                // Stops before any overlay or query when either list has nothing checked. The grid
                // and charts keep their previous data.
                if (String.IsNullOrEmpty(empresas) || String.IsNullOrEmpty(linhas))
                {
                    SelroVia._ClassesUtil.Mbox.Show($"Você esqueceu de selecionar alguma das opções ao lado esquerdo.{Environment.NewLine}{Environment.NewLine}" +
                         $"Selecione e clique em consultar novamente.", SelroVia._ClassesUtil.MboxImg.Information);
                    return;
                }

                #endregion
                #region Sintetico
                // Summary mode: the grid shows per-salesperson totals, detail columns are hidden,
                // and the discount-share column is shown.
                if (chkSintetico.Checked)
                {
                    handleActive = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this, customPainter: new SelroVia._ClassesUtil.CustomFormOverlayPainter { _drawString = "AGUARDE! CARREGANDO DADOS." });
                    dgvAcompanhamentoVendedor.ExpandAllGroups();

                    ////OCULTA COLUNAS DETALHADAS
                    colCodProduto.Visible = false;
                    colDescricaoProduto.Visible = false;
                    colDescricaoPrecificacao.Visible = false;
                    colQuantidade.Visible = false;
                    colLucroPercent.Visible = false;
                    colCodPrecificacao.Visible = false;
                    ////APRESENTA COLUNAS DESCONTO DETALHADAS RESUMIDAS
                    colPartDesconto.Visible = true;
                    ////FIM OCULTA COLUNAS DETALHADAS

                    colCMV.DisplayFormat.FormatString = "{0:n2}%";
                    // These patterns replace the designer's plain "N2" and "C2" formats; for
                    // example, 12.5 now displays as "12.50%".
                    colPartLucro.DisplayFormat.FormatString = "{0:n2}%";
                    colLucroPercent.DisplayFormat.FormatString = "{0:n2}%";
                    colParticipacao.DisplayFormat.FormatString = "{0:n2}%";
                    colDescontoPercent.DisplayFormat.FormatString = "{0:n2}%";
                    colPartDesconto.DisplayFormat.FormatString = "{0:n2}%";
                    colTotalLiquido.DisplayFormat.FormatString = "{0:c2}";

                    // In this mode the grid receives the same per-salesperson result that also
                    // fills bindingVendedorLucroSintetico.
                    ConsultarInformacoesSintetico(empresas, linhas);

                    //AGRUPAMENTO GRID
                    // SortInfo.AddRange appends to the sort entries already present on the view,
                    // and skips a column that is already among them.
                    // The order of entries decides which column becomes which group level.
                    dgvAcompanhamentoVendedor.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                    new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodPrecificacao, DevExpress.Data.ColumnSortOrder.Ascending)});
                    // Two group levels: CodEmpresa, sorted in the designer, and then
                    // CodPrecificacao added just above.
                    dgvAcompanhamentoVendedor.GroupCount = 2;

                    // GroupSummary.AddRange appends to the summaries already on the view, so they
                    // are cleared first. Only the items added here show in every group row.
                    dgvAcompanhamentoVendedor.GroupSummary.Clear();
                    dgvAcompanhamentoVendedor.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Vendedor", this.colVendedor, "")});
                    dgvAcompanhamentoVendedor.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalLiquido", this.colTotalLiquido, "Total = {0:c2}")});
                    dgvAcompanhamentoVendedor.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Desconto", this.colDesconto, "Total = {0:c2}")});
                    dgvAcompanhamentoVendedor.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCusto", this.colTotalCusto, "Total = {0:c2}")});

                    dgvAcompanhamentoVendedor.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantidade", this.colQuantidade, "Total = {0:N0}")});
                    // Expanded after the data and grouping are set so every new group row opens.
                    dgvAcompanhamentoVendedor.ExpandAllGroups();


                    // The overlay is closed here on success and in the catch on failure. A failure
                    // before the overlay exists leaves the handle null.
                    if (handleActive != null)
                        handleActive.Close();
                }
                #endregion
                #region Analitico
                else
                {
                    // Detail mode: product-level rows with the detail columns shown and discount
                    // share hidden.
                    handleActive = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this, customPainter: new SelroVia._ClassesUtil.CustomFormOverlayPainter { _drawString = "AGUARDE! CARREGANDO DADOS." });

                    // The grid gets the detail result, and the chart sources get the two summary
                    // results.
                    ConsultarInformacoes(empresas, linhas);
                    dgvAcompanhamentoVendedor.ExpandAllGroups();

                    //AJUSTE EXIBICAO DADOS
                    colCMV.DisplayFormat.FormatString = "{0:n2}%";
                    colPartLucro.DisplayFormat.FormatString = "{0:n2}%";
                    colLucroPercent.DisplayFormat.FormatString = "{0:n2}%";
                    colParticipacao.DisplayFormat.FormatString = "{0:n2}%";
                    colDescontoPercent.DisplayFormat.FormatString = "{0:n2}%";
                    colPartDesconto.DisplayFormat.FormatString = "{0:n2}%";

                    ////APRESENTA COLUNAS DETALHADAS
                    colCodProduto.Visible = true;
                    colDescricaoProduto.Visible = true;
                    colDescricaoPrecificacao.Visible = true;
                    colQuantidade.Visible = true;
                    colLucroPercent.Visible = true;
                    // This undoes the hiding done by a previous summary consult, because column
                    // visibility persists on the shared instance.
                    colCodPrecificacao.Visible = true;
                    ////OCULTA COLUNAS DESCONTO DETALHADAS RESUMIDAS
                    colPartDesconto.Visible = false;
                    ////FIM AJUSTE EXIBICAO DADOS

                    //AGRUPAMENTO GRID
                    dgvAcompanhamentoVendedor.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                    new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodPrecificacao, DevExpress.Data.ColumnSortOrder.Ascending)});
                    // Group levels follow the order of the sort entries on the view, starting with
                    // CodEmpresa from the designer.
                    dgvAcompanhamentoVendedor.GroupCount = 3;
                    dgvAcompanhamentoVendedor.GroupSummary.Clear();
                    dgvAcompanhamentoVendedor.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Vendedor", this.colVendedor, "")});
                    // Per the comment on the summary branch, this repeats a column already in the
                    // sort entries and is skipped.
                    dgvAcompanhamentoVendedor.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                    new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodPrecificacao, DevExpress.Data.ColumnSortOrder.Ascending)});
                    // The field name passed here is "Precificacao", while the column's FieldName
                    // is "CodPrecificacao".
                    dgvAcompanhamentoVendedor.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Precificacao", this.colCodPrecificacao, "")});
                    dgvAcompanhamentoVendedor.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalBruto", this.colTotalBruto, "Total = {0:c2}")});
                    dgvAcompanhamentoVendedor.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LucroReal", this.colLucroReal, "Total = {0:c2}")});
                    dgvAcompanhamentoVendedor.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalLiquido", this.colTotalLiquido, "Total = {0:c2}")});
                    dgvAcompanhamentoVendedor.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Desconto", this.colDesconto, "Total = {0:c2}")});
                    dgvAcompanhamentoVendedor.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCusto", this.colTotalCusto, "Total = {0:c2}")});
                    dgvAcompanhamentoVendedor.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantidade", this.colQuantidade, "Total = {0:N0}")});
                    dgvAcompanhamentoVendedor.ExpandAllGroups();


                    if (handleActive != null)
                        handleActive.Close();


                }
                #endregion
            }
            catch (Exception ex)
            {
                // Shows only the exception message, then releases the overlay so the control
                // becomes usable again.
                DevExpress.XtraEditors.XtraMessageBox.Show("ERRO: " + ex.Message);
                if (handleActive != null)
                    handleActive.Close();
            }

        }

        private void ConsultarInformacoes(string empresa, string precificacao)
        {
            // Both consult methods read the dates the same way. This code does not check that the
            // initial date comes before the final one.
            var dtInicial = dtInicialConsulta.EditValue.ToDateTime();
            var dtFinal = dtFinalConsulta.EditValue.ToDateTime();

            // Three separate queries run in sequence with the same filters and dates.
            // chartControl1 reads bindingAcompanhamentoVendedorSintetico, and chartControl2 and
            // chartControl3 read bindingVendedorLucroSintetico.
            dgcAcompanhamentoVendedor.DataSource = Modelos.AcompanhamentoVendedor.ConsultarInformacao(empresa, precificacao, dtInicial, dtFinal);
            bindingAcompanhamentoVendedorSintetico.DataSource = Modelos.AcompanhamentoVendedor.ConsultarInformacaoSintetico(empresa, precificacao, dtInicial, dtFinal);
            bindingVendedorLucroSintetico.DataSource = Modelos.AcompanhamentoVendedor.ConsultarInformacaoSinteticoVendedor(empresa, precificacao, dtInicial, dtFinal);

        }
        private void ConsultarInformacoesSintetico(string empresa, string precificacao)
        {
            var dtInicial = dtInicialConsulta.EditValue.ToDateTime();
            var dtFinal = dtFinalConsulta.EditValue.ToDateTime();

            // The grid and bindingVendedorLucroSintetico both receive
            // ConsultarInformacaoSinteticoVendedor results from two separate calls.
            dgcAcompanhamentoVendedor.DataSource = Modelos.AcompanhamentoVendedor.ConsultarInformacaoSinteticoVendedor(empresa, precificacao, dtInicial, dtFinal);
            bindingAcompanhamentoVendedorSintetico.DataSource = Modelos.AcompanhamentoVendedor.ConsultarInformacaoSintetico(empresa, precificacao, dtInicial, dtFinal);
            bindingVendedorLucroSintetico.DataSource = Modelos.AcompanhamentoVendedor.ConsultarInformacaoSinteticoVendedor(empresa, precificacao, dtInicial, dtFinal);

        }

        private void btnMarcarCheckEmpresa_Click(object sender, EventArgs e)
        {
            checkListEmpresas.CheckAll();
        }
        /// <summary>
        /// After checking all pricing lines, focus moves on to the initial date, continuing the
        /// keyboard path started in Load.
        /// </summary>
        private void btnMarcarCheckLinha_Click(object sender, EventArgs e)
        {
            checkListLinhas.CheckAll();
            dtInicialConsulta.Focus();
        }
        private void btnDesmarcarCheckEmpresa_Click(object sender, EventArgs e)
        {
            checkListEmpresas.UnCheckAll();
        }
        private void btnDesmarcarCheckLinha_Click(object sender, EventArgs e)
        {
            checkListLinhas.UnCheckAll();
        }

        private void dtFinalConsulta_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter or Tab moves focus to the query button.
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Enter)
                btnConsultar.Focus();
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Tab)
                btnConsultar.Focus();
        }

        /// <summary>
        /// Enter or Tab here moves focus to the final date. From there, dtFinalConsulta_KeyPress
        /// sends it on to CONSULTAR.
        /// </summary>
        private void dtInicialConsulta_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Enter)
                dtFinalConsulta.Focus();
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Tab)
                dtFinalConsulta.Focus();
        }

        /// <summary>
        /// On every mouse move over a chart, the name of the chart element under the cursor is
        /// written into this control's Text. The other two charts do the same.
        /// </summary>
        private void chartControl1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var info = chartControl1.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));

            this.Text = info.HitTest.ToString();
        }
        private void chartControl2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var info = chartControl2.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));

            this.Text = info.HitTest.ToString();
        }
        private void chartControl3_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var info = chartControl3.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));

            this.Text = info.HitTest.ToString();

        }

        private void btnExportarGrid_Click(object sender, EventArgs e)
        {
            // Opens a ribbon print preview of the grid as it currently stands, with the grouping,
            // formats and visible columns left by the last consult.
            dgcAcompanhamentoVendedor.ShowRibbonPrintPreview();
        }
        protected override void Dispose(bool disposing)
        {
            // The container owns the binding sources created in InitializeComponent, so disposing
            // it releases them before the base control cleans up its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
