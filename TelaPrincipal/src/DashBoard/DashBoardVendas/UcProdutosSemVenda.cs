/*
 * Lets the user pick stores and product lines from two checked lists, a minimum number of days
 * without sales and a stock toggle, then fills a grouped grid with the rows returned by
 * ProdutosSemVenda.ConsultarInformacao. On load both lists are filled from database queries; the
 * query button joins the checked codes into comma-separated strings, stops if either is empty, and
 * shows an overlay while the grid is loaded and regrouped. Buttons check or uncheck every item of
 * each list, and Enter moves focus from control to control toward the query button. A shared
 * instance is exposed through a lazily created static property.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using EvveTia.Classes.Config;
using DalviZa.Db;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TelaPrincipal.Modelos;

namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    public partial class UcProdutosSemVenda : XtraUserControl
    {
        /// <summary>
        /// Backs Instancia; being public, other code can replace or clear it, and the property only
        /// builds a new control when it is null.
        /// </summary>
        public static UcProdutosSemVenda _instancia;
        private List<string> valorTemp = new List<string>();
        /// <summary>
        /// Last joined store codes, such as "1, 3" when codes 1 and 3 are checked.
        /// </summary>
        private string empresas;
        private string linhas;
        public UcProdutosSemVenda()
        {
            InitializeComponent();
        }

        public static UcProdutosSemVenda Instancia
        {
            get
            {
                // Created on first read only; every later read returns the same control.
                if (_instancia != null) return _instancia;
                _instancia = new UcProdutosSemVenda();
                return _instancia;
            }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            IOverlaySplashScreenHandle waitingForm = null;
            try
            {
                var estoque = true;
                // A fresh list per click keeps codes from an earlier query out of this one.
                valorTemp = new List<string>();
                const string formatar = "";

                foreach (var item in checkListEmpresas.CheckedItems)
                {
                    // Items are EmpresaLinha because CarregarEmpresas binds a List<EmpresaLinha>
                    // to this list.
                    valorTemp.Add(((EmpresaLinha)item).CodEmpresa.ToString());
                }
                
                empresas = string.Join(", ", valorTemp);
                // Reset before collecting lines, otherwise the store codes would also end up in
                // the lines string.
                valorTemp = new List<string>();
                
                foreach (var item in checkListLinhas.CheckedItems)
                {
                    valorTemp.Add(((Linha)item).CodLinha.ToString());
                }
                
                linhas = string.Join(", ", valorTemp);

                // A list with nothing checked joins to an empty string; returning here happens
                // before the overlay exists, so there is nothing to close.
                if (string.IsNullOrEmpty(empresas) || string.IsNullOrEmpty(linhas))
                {
                    Mbox.Show("Você esqueceu de selecionar alguma das opções ao lado esquerdo." + Environment.NewLine + Environment.NewLine + "Selecione e clique em consultar novamente.");
                    return;
                }

                waitingForm = SplashScreenManager.ShowOverlayForm(this, customPainter: new CustomFormOverlayPainter() { _drawString = "AGUARDE! CARREGANDO DADOS." });

                // The switch starts on (COM ESTOQUE); turning it off sends false.
                if (!tgsEstoque.IsOn)       estoque = false;

                // The spin editor limits the value to 1 through 100000.
                ConsultarInformacoes(empresas, linhas, seQtdDias.EditValue.ToInt32(), estoque);

                dgvProdutos.ExpandAllGroups();
                dgvProdutos.OptionsFind.AlwaysVisible = true;
                dgvProdutos.SortInfo.AddRange(new[] { new GridColumnSortInfo(colCodLinha, DevExpress.Data.ColumnSortOrder.Ascending) });

                // With two groups the grid groups by the first two sort columns: store code from
                // the designer sort, then the line code added above.
                dgvProdutos.GroupCount = 2;

                // Cleared first so repeated queries do not stack duplicate group totals.
                dgvProdutos.GroupSummary.Clear();
                dgvProdutos.GroupSummary.AddRange(new[]
                {
                    new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CodLinha", colCodLinha, formatar)
                });
                dgvProdutos.GroupSummary.AddRange(new[]
                {
                    new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PrecoVenda", colPrecoVenda, "Total = {0:c2}")
                });
                dgvProdutos.GroupSummary.AddRange(new[]
                {
                    new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PrecoCusto", colPrecoCusto, "Total = {0:c2}")
                });
                dgvProdutos.GroupSummary.AddRange(new[]
                {
                    new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotCusto", colTotCusto, "Total = {0:c2}")
                });
                dgvProdutos.GroupSummary.AddRange(new[]
                {
                    new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "CodProduto", colCodProduto, "Total = {0:N0}")
                });

                // On failure the catch closes the overlay instead; the null check there covers
                // exceptions thrown before it was shown.
                waitingForm.Close();
            }
            catch (Exception ex)
            {
                // Any exception from the query or grid setup ends up only in this message.
                XtraMessageBox.Show("ERRO: " + ex.Message);
                waitingForm?.Close();
            }
        }

        private void ConsultarInformacoes(string empresa, string linha, int qtdDiaSemVenda, bool estoque)
        {
            // The grid is bound directly to whatever the query returns, replacing the previous
            // result.
            dgcProdutos.DataSource = ProdutosSemVenda.ConsultarInformacao(empresa, linha, qtdDiaSemVenda, estoque);
        }

        private void btnExportarGrid_Click(object sender, EventArgs e)
        {
            // Export goes through the print preview, where the user chooses the output format.
            dgcProdutos.ShowRibbonPrintPreview();
        }

        private void UcProdutosSemVenda_Load(object sender, EventArgs e)
        {
            CarregarEmpresas();
            CarregarLinhas();
            // Focus starts on the store check-all button, the first step of the Enter chain.
            ActiveControl = btnMarcarCheckEmpresa;
            btnMarcarCheckEmpresa.Focus();
        }

        private void CarregarEmpresas()
        {
            // Any failure is swallowed and leaves the list unbound, so no store can be checked and
            // a query always stops at the empty-selection message.
            try
            {
                DbHelper db = new DbHelper();

                const string consulta = "SELECT CodEmpresa, RazaoSocial FROM SoldarenNew..EmpresaNf ORDER BY CodEmpresa ASC";
                List<EmpresaLinha> registros = new List<EmpresaLinha>(); 
                DataTable dados = db.GetDataTable(DbHelper.CriarComando(consulta, 120, CommandType.Text), false);

                foreach (DataRow dr in dados.Rows)
                {
                    EmpresaLinha empresaLinha = new EmpresaLinha()
                    {
                        CodEmpresa = Convert.ToInt64(dr["CodEmpresa"]),
                        Razao = dr["RazaoSocial"].ToString()
                    };

                    registros.Add(empresaLinha);
                }

                // The list shows Razao and uses CodEmpresa as its value, as set in the designer.
                checkListEmpresas.DataSource = registros.OrderBy(o => o.CodEmpresa).ToList();
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void CarregarLinhas()
        {
            try
            {
                DbHelper db = new DbHelper();

                const string consulta = "SELECT CodLinha, Descricao FROM SoldarenNew..ProdLinha ORDER BY CodLinha ASC";
                List<Linha> registros = new List<Linha>(); 
                DataTable dados = db.GetDataTable(DbHelper.CriarComando(consulta, 120, CommandType.Text), false);

                foreach (DataRow dr in dados.Rows)
                {
                    Linha linha = new Linha()
                    {
                        CodLinha = Convert.ToInt64(dr["CodLinha"]),
                        Descricao = dr["Descricao"].ToString()
                    };

                    registros.Add(linha);
                }

                // Lines are ordered by description here, while the query orders by code.
                checkListLinhas.DataSource = registros.OrderBy(o => o.Descricao).ToList();
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void btnMarcarCheckEmpresa_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter walks focus: store check-all, line check-all, days field, query button.
            if (e.KeyChar == (char)Keys.Enter)
                btnMarcarCheckLinha.Focus();
        }

        private void btnDesmarcarCheckEmpresa_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key, not only Enter, unchecks every store while this button has focus.
            checkListEmpresas.UnCheckAll();
        }

        private void btnDesmarcarCheckEmpresa_Click(object sender, EventArgs e)
        {
            checkListEmpresas.UnCheckAll();
        }

        private void btnMarcarCheckLinha_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                seQtdDias.Focus();
        }

        private void btnDesmarcarCheckLinha_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key, not only Enter, unchecks every line while this button has focus.
            checkListLinhas.UnCheckAll();
        }

        private void btnDesmarcarCheckLinha_Click(object sender, EventArgs e)
        {
            checkListLinhas.UnCheckAll();
        }

        private void btnMarcarCheckEmpresa_Click(object sender, EventArgs e)
        {
            checkListEmpresas.CheckAll();
        }

        private void btnMarcarCheckLinha_Click(object sender, EventArgs e)
        {
            checkListLinhas.CheckAll();
        }

        private void seQtdDias_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the days field hands focus to the query button without running the query.
            if (e.KeyChar == (char)Keys.Enter)
                btnConsultar.Focus();
        }
    }
}
