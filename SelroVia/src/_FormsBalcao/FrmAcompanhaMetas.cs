/*
 * Compares a store's monthly sales goals with actual sales, per salesperson and per day, for the
 * month picked in dtData. btnConsultar_Click runs three loaders in a fixed order, and all of them
 * read the same month, CodEmpresa and _codVendedor. CarregarApontadores fills the store-total
 * boxes. CarregarMetasVendas binds a queried table and may add group footers. CarregarGrid then
 * builds its own day-by-day rows and replaces the grid's data source, so its rows are what the
 * user sees. Day 1 gets a flat share of the monthly goal. Each later day spreads what is still
 * unsold over the days left, and days off get a goal of zero.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Gestao;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DalviZa.Util;
using SelroVia._ClassesUtil;
using SelroVia._FormsUtil;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using static DalviZa.Util.ConfiguracaoGeral;

namespace SelroVia._FormsBalcao
{
    public partial class FrmAcompanhaMetas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Backing field for Instancia, reset to null in FrmAcompanhaMetas_FormClosed so the next
        /// access builds a new form.
        /// </summary>
        public static FrmAcompanhaMetas _instancia;        
        public static string Titulo { get; set; }

        /// <summary>
        /// Salesperson code from the constructor, passed unchanged to every MetaVenda query that
        /// takes one.
        /// </summary>
        private string _codVendedor = "";

        /// <summary>
        /// Each loader sets its flag to true after a run with no exception. Nothing sets them back
        /// to false, so each flag shows whether that loader has succeeded at least once since the
        /// form was created.
        /// </summary>
        bool apontadoresCarregados = false;
        bool graficoCategoriasCarregado = false;
        bool graficoVendedoresCarregado = false;
        bool graficoPrecifCarregado = false;
        bool metasVendasCarregadas = false;
        bool gridCarregado = false;

        /// <summary>
        /// Store number, read once when the form is built and used as the company key in every
        /// query.
        /// </summary>
        int CodEmpresa = Geral.NumeroLoja;

        /// <summary>
        /// The default empty code is stored and forwarded as is; the form does not interpret it.
        /// </summary>
        public FrmAcompanhaMetas(string codVendedor = "")
        {
            InitializeComponent();
            _codVendedor = codVendedor;
        }

        /// <summary>
        /// Small holder for an id and a salesperson code. CarregarGrid only declares a list of it.
        /// </summary>
        public class Vendedores
        {
            public int Id { get; set; }
            public int CodVendedor { get; set; }
        }

        /// <summary>
        /// Replaced by Vendedor.Buscar on each CarregarGrid run and searched there for each
        /// salesperson's days off.
        /// </summary>
        private List<Vendedor> _Vendedor = new List<Vendedor>();

        /// <summary>
        /// Creates the form on first access, with an empty salesperson code, and returns the same
        /// instance until the form closes.
        /// </summary>
        public static FrmAcompanhaMetas Instancia
        {
            get { if (_instancia == null) { _instancia = new FrmAcompanhaMetas(""); } return _instancia; }
        }

        /// <summary>
        /// Sets the picker to year view, where the user picks a month. The "y" mask is the .NET
        /// year-month pattern, so only month and year show. The value starts at today, which makes
        /// the current month the default query.
        /// </summary>
        private void FrmAcompanhaMetas_Load(object sender, EventArgs e)
        {
            dtData.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.dtData.Properties.Mask.EditMask = "y";
            this.dtData.EditValue = DateTime.Now;
        }

        /// <summary>
        /// The order matters. CarregarGrid runs last, so its rows replace the table that
        /// CarregarMetasVendas bound, while the group footers that CarregarMetasVendas may add stay
        /// on the view. Each loader closes the wait form itself when it fails, so the last line
        /// closes it only if it is still visible.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            ssm.ShowWaitForm();
            CarregarApontadores(); 
            CarregarMetasVendas();
            CarregarGrid();
            if (ssm.IsSplashFormVisible) ssm.CloseWaitForm();
        }

        /// <summary>
        /// Adds group-footer totals per salesperson; the designer groups dgvMetas by NomeVendedor,
        /// sorted ascending. Goal footers add up the hidden MetaOriginal* columns but are shown
        /// under the visible Meta* columns. So a footer shows the sum of the flat daily shares: 30
        /// rows of 3000/30 = 100 add up to the full 3000, not the adjusted daily goals. Sales
        /// footers add up their own Venda* columns.
        /// </summary>
        private void GroupSum()
        {
            dgvMetas.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

            // This first item names the salesperson field but sets no SummaryType or footer
            // column, unlike the items that follow.
            GridGroupSummaryItem item = new GridGroupSummaryItem();
            item.FieldName = colNomeVendedor.FieldName;
            dgvMetas.GroupSummary.Add(item);
            GridGroupSummaryItem item2 = new GridGroupSummaryItem();
            item2.FieldName = colMetaOriginal.FieldName;
            item2.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            item2.DisplayFormat = "{0:c2}";
            item2.ShowInGroupColumnFooter = dgvMetas.Columns[colMetaGeral.FieldName];
            dgvMetas.GroupSummary.Add(item2);
            GridGroupSummaryItem item3 = new GridGroupSummaryItem();
            item3.FieldName = colVendaGeral.FieldName;
            item3.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            item3.DisplayFormat = "{0:c2}";
            item3.ShowInGroupColumnFooter = dgvMetas.Columns[colVendaGeral.FieldName];
            dgvMetas.GroupSummary.Add(item3);

            GridGroupSummaryItem item4 = new GridGroupSummaryItem();
            item4.FieldName = colMetaOriginalMed.FieldName;
            item4.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            item4.DisplayFormat = "{0:c2}";
            item4.ShowInGroupColumnFooter = dgvMetas.Columns[colMetaMed.FieldName];
            dgvMetas.GroupSummary.Add(item4);
            GridGroupSummaryItem item5 = new GridGroupSummaryItem();
            item5.FieldName = colVendaMed.FieldName;
            item5.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            item5.DisplayFormat = "{0:c2}";
            item5.ShowInGroupColumnFooter = dgvMetas.Columns[colVendaMed.FieldName];
            dgvMetas.GroupSummary.Add(item5);

            GridGroupSummaryItem item6 = new GridGroupSummaryItem();
            item6.FieldName = colMetaOriginalMedG1.FieldName;
            item6.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            item6.DisplayFormat = "{0:c2}";
            item6.ShowInGroupColumnFooter = dgvMetas.Columns[colMetaMedG1.FieldName];
            dgvMetas.GroupSummary.Add(item6);
            GridGroupSummaryItem item7 = new GridGroupSummaryItem();
            item7.FieldName = colVendaMedG1.FieldName;
            item7.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            item7.DisplayFormat = "{0:c2}";
            item7.ShowInGroupColumnFooter = dgvMetas.Columns[colVendaMedG1.FieldName];
            dgvMetas.GroupSummary.Add(item7);

            GridGroupSummaryItem item8 = new GridGroupSummaryItem();
            item8.FieldName = colMetaOriginalMedG2.FieldName;
            item8.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            item8.DisplayFormat = "{0:c2}";
            item8.ShowInGroupColumnFooter = dgvMetas.Columns[colMetaMedG2.FieldName];
            dgvMetas.GroupSummary.Add(item8);
            GridGroupSummaryItem item9 = new GridGroupSummaryItem();
            item9.FieldName = colVendaMedG2.FieldName;
            item9.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            item9.DisplayFormat = "{0:c2}";
            item9.ShowInGroupColumnFooter = dgvMetas.Columns[colVendaMedG2.FieldName];
            dgvMetas.GroupSummary.Add(item9);

            GridGroupSummaryItem item13 = new GridGroupSummaryItem();
            item13.FieldName = colMetaOriginalPerf.FieldName;
            item13.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            item13.DisplayFormat = "{0:c2}";
            item13.ShowInGroupColumnFooter = dgvMetas.Columns[colMetaPerf.FieldName];
            dgvMetas.GroupSummary.Add(item13);
            GridGroupSummaryItem item14 = new GridGroupSummaryItem();
            item14.FieldName = colVendaPerf.FieldName;
            item14.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            item14.DisplayFormat = "{0:c2}";
            item14.ShowInGroupColumnFooter = dgvMetas.Columns[colVendaPerf.FieldName];
            dgvMetas.GroupSummary.Add(item14);

            GridGroupSummaryItem item15 = new GridGroupSummaryItem();
            item15.FieldName = colMetaOriginalPerfG1.FieldName;
            item15.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            item15.DisplayFormat = "{0:c2}";
            item15.ShowInGroupColumnFooter = dgvMetas.Columns[colMetaPerfG1.FieldName];
            dgvMetas.GroupSummary.Add(item15);
            GridGroupSummaryItem item16 = new GridGroupSummaryItem();
            item16.FieldName = colVendaPerfG1.FieldName;
            item16.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            item16.DisplayFormat = "{0:c2}";
            item16.ShowInGroupColumnFooter = dgvMetas.Columns[colVendaPerfG1.FieldName];
            dgvMetas.GroupSummary.Add(item16);

            GridGroupSummaryItem item17 = new GridGroupSummaryItem();
            item17.FieldName = colMetaOriginalPerfG2.FieldName;
            item17.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            item17.DisplayFormat = "{0:c2}";
            item17.ShowInGroupColumnFooter = dgvMetas.Columns[colMetaPerfG2.FieldName];
            dgvMetas.GroupSummary.Add(item17);
            GridGroupSummaryItem item18 = new GridGroupSummaryItem();
            item18.FieldName = colVendaPerfG2.FieldName;
            item18.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            item18.DisplayFormat = "{0:c2}";
            item18.ShowInGroupColumnFooter = dgvMetas.Columns[colVendaPerfG2.FieldName];
            dgvMetas.GroupSummary.Add(item18);
        }

        private void CarregarMetasVendas()
        {
            try
            {
                int CodMes = dtData.DateTime.Month;
                int CodAno = dtData.DateTime.Year;

                // Clearing the source first stops the grid from showing the previous month's rows
                // if the query below throws.
                dgcMetas.DataSource = null;

                DataTable dt = new DataTable();
                dt.Load(MetaVenda.BuscarMetaVenda(CodEmpresa, CodMes, CodAno, _codVendedor));

                dgcMetas.DataSource = dt;

                // The footers are added only when the daily-only setting is "0", the same setting
                // CarregarGrid checks before showing every day instead of only today.
                if (DalviZa.Util.ConfiguracaoGeral.W_VISUALIZARAPENASMETADIARIA == "0") GroupSum();

                // These loaded flags are set only when a load finishes without throwing.
                metasVendasCarregadas = true;
            }
            catch (Exception ex)
            {
                if (ssm.IsSplashFormVisible) ssm.CloseWaitForm();
                Mbox.Show(ex.Message, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Blanks all ten boxes, so a failed load below leaves them empty instead of showing the
        /// previous month.
        /// </summary>
        private void LimparApontadores()
        {
            txtTotalMeta.Text = "";
            txtMetaMedG1.Text = "";
            txtMetaMedG2.Text = "";
            txtMetaPerfG1.Text = "";
            txtMetaPerfG2.Text = "";
            txtTotalVenda.Text = "";
            txtVendaMedG1.Text = "";
            txtVendaMedG2.Text = "";
            txtVendaPerfG1.Text = "";
            txtVendaPerfG2.Text = "";
        }

        /// <summary>
        /// Fills the goal boxes from the first row of BuscarMetas and the sales boxes from the
        /// first row of BuscarVendas. If either table is empty, the [0] index throws, and so does
        /// Field&lt;decimal&gt; on a DBNull value. The catch logs the error and asks the user to
        /// register a goal for the month. Any box filled before the failure keeps its value.
        /// </summary>
        private void CarregarApontadores()
        {
            LimparApontadores();
            try
            {
                int CodMes = dtData.DateTime.Month;
                int CodAno = dtData.DateTime.Year;               

                DataTable dtMetas = new DataTable();
                dtMetas.Load(MetaVenda.BuscarMetas(CodEmpresa, CodMes, CodAno));

                var metas = dtMetas.AsEnumerable().Select(x => new
                {
                    MetaMed = x.Field<decimal>("MetaMed"),
                    TotalMeta = x.Field<decimal>("TotalMeta"),
                    MetaG1Med = x.Field<decimal>("MetaG1Med"),
                    MetaG2Med = x.Field<decimal>("MetaG2Med"),
                    MetaG1Perf = x.Field<decimal>("MetaG1Perf"),
                    MetaG2Perf = x.Field<decimal>("MetaG2Perf"),
                }).ToList();

                // ToString("C2") formats with the current culture's currency symbol and two
                // decimals.
                txtTotalMeta.Text = Convert.ToString(metas[0].TotalMeta.ToString("C2"));
                txtMetaMedG1.Text = Convert.ToString(metas[0].MetaG1Med.ToString("C2"));
                txtMetaMedG2.Text = Convert.ToString(metas[0].MetaG2Med.ToString("C2"));
                txtMetaPerfG1.Text = Convert.ToString(metas[0].MetaG1Perf.ToString("C2"));
                txtMetaPerfG2.Text = Convert.ToString(metas[0].MetaG2Perf.ToString("C2"));

                DataTable dtTotalVendas = new DataTable();
                // The same query is used unfiltered in CarregarGraficoCategorias; here the
                // salesperson code limits the totals.
                dtTotalVendas.Load(MetaVenda.BuscarVendas(CodEmpresa, CodMes, CodAno, _codVendedor));

                var totalVendas = dtTotalVendas.AsEnumerable().Select(x => new
                {
                    G1MED = x.Field<decimal>("G1MED"),
                    G2MED = x.Field<decimal>("G2MED"),
                    G1PERF = x.Field<decimal>("G1PERF"),
                    G2PERF = x.Field<decimal>("G2PERF"),
                    TotalVendas = x.Field<decimal>("TotalVendas"),
                }).ToList();

                txtTotalVenda.Text = Convert.ToString(totalVendas[0].TotalVendas.ToString("C2"));
                txtVendaMedG1.Text = Convert.ToString(totalVendas[0].G1MED.ToString("C2"));
                txtVendaMedG2.Text = Convert.ToString(totalVendas[0].G2MED.ToString("C2"));
                txtVendaPerfG1.Text = Convert.ToString(totalVendas[0].G1PERF.ToString("C2"));
                txtVendaPerfG2.Text = Convert.ToString(totalVendas[0].G2PERF.ToString("C2"));

                // Two-point meta/venda lists built from the first row of each table; they stay
                // local to this method.
                List<double> valoresMeta = new List<double>();
                List<string> nomesMetas = new List<string>();

                List<double> totalMeta = dtMetas.Rows.Cast<DataRow>().Select(rows => rows["TotalMeta"].ToDouble()).ToList();
                List<double> totaisVendas = dtTotalVendas.Rows.Cast<DataRow>().Select(row => row["TotalVendas"].ToDouble()).ToList();

                valoresMeta.Add(totalMeta[0]);
                valoresMeta.Add(totaisVendas[0]);

                nomesMetas.Add("Meta");
                nomesMetas.Add("Venda");

                apontadoresCarregados = true;
            }
            catch (Exception ex)
            {
                if (ssm.IsSplashFormVisible) ssm.CloseWaitForm();
                ex.GerarLog("FrmAcompanhaMetas", "Consultar Meta");
                Mbox.Show("CADASTRE UMA META PARA O MÊS SELECIONADO.", MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Computes the store-wide category split of sales. It has no try/catch, so an empty result
        /// makes Rows[0] throw to the caller.
        /// </summary>
        private void CarregarGraficoCategorias()
        {
            int CodMes = dtData.DateTime.Month;
            int CodAno = dtData.DateTime.Year;

            //Grafico categorias
            DataTable dtGraficos = new DataTable();
            dtGraficos.Load(MetaVenda.BuscarVendas(CodEmpresa, CodMes, CodAno, ""));
            DataRow dr = dtGraficos.Rows[0];
            List<double> valoresGrafico = dr.ItemArray.Select(x => x.ToDouble()).ToList();
            // Drops the fifth value, which matches TotalVendas only when the query returns that
            // column fifth. nomesGrafico removes the same column by name, so the two lists line up
            // only under that column order.
            valoresGrafico.RemoveAt(4);

            List<string> nomesGrafico = dtGraficos.Columns.OfType<DataColumn>().Where(x => x.ColumnName != "TotalVendas").Select(x => x.ColumnName).ToList();

            List<double> porcentagens = new List<double>();
            // Each pair is a share of its own category. With G1MED 300 and G2MED 700, the results
            // are 30 and 70. If both are 0, the double division 0/0 gives NaN.
            porcentagens.Add(Math.Round(((dr["G1MED"].ToDouble() / (dr["G1MED"].ToDouble() + dr["G2MED"].ToDouble())) * 100).ToDouble(), 2));
            porcentagens.Add(Math.Round(((dr["G2MED"].ToDouble() / (dr["G1MED"].ToDouble() + dr["G2MED"].ToDouble())) * 100).ToDouble(), 2));
            porcentagens.Add(Math.Round(((dr["G1PERF"].ToDouble() / (dr["G1PERF"].ToDouble() + dr["G2PERF"].ToDouble())) * 100).ToDouble(), 2));
            porcentagens.Add(Math.Round(((dr["G2PERF"].ToDouble() / (dr["G1PERF"].ToDouble() + dr["G2PERF"].ToDouble())) * 100).ToDouble(), 2));

            graficoCategoriasCarregado = true;
        }

        /// <summary>
        /// Reads sales per salesperson into parallel value and name lists; the lists stay local to
        /// this method.
        /// </summary>
        private void CarregarGraficoVendedores()
        {
            int CodMes = dtData.DateTime.Month;
            int CodAno = dtData.DateTime.Year;

            //grafico vendedores
            DataTable dtGraficoVendedor = new DataTable();
            dtGraficoVendedor.Load(MetaVenda.BuscarVendaVendedor(CodEmpresa, CodMes, CodAno));

            List<double> valoresGraficoVendedores = dtGraficoVendedor.Rows.Cast<DataRow>().Select(row => row["Vendas"].ToDouble()).ToList();
            List<string> NomesGraficoVendedores = dtGraficoVendedor.Rows.Cast<DataRow>().Select(row => row["nomevendedor"].ToString()).ToList();

            graficoVendedoresCarregado = true;
        }

        /// <summary>
        /// Reads a margin value per pricing description into parallel lists; the lists stay local
        /// to this method.
        /// </summary>
        private void CarregarGraficoPrecif()
        {
            int CodMes = dtData.DateTime.Month;
            int CodAno = dtData.DateTime.Year;

            DataTable dtGraficoPrecificacao = new DataTable();
            dtGraficoPrecificacao.Load(MetaVenda.BuscarMB(CodEmpresa, CodMes, CodAno));

            List<string> NomesGraficoPrecificacao = dtGraficoPrecificacao.Rows.Cast<DataRow>().Select(row => row["DescricaoPrecificacao"].ToString()).ToList();
            List<double> valoresGraficoPrecificacao = dtGraficoPrecificacao.Rows.Cast<DataRow>().Select(row => row["MB"].ToDouble()).ToList();

            graficoPrecifCarregado = true;
        }

        /// <summary>
        /// Builds one VendedorMeta row per salesperson per calendar day from the goal and sale
        /// lists. Any exception, including a salesperson missing from _Vendedor or a non-numeric
        /// day off, is caught. The catch shows the message and leaves the grid as
        /// CarregarMetasVendas bound it.
        /// </summary>
        private void CarregarGrid()
        {
            try
            {
                List<VendedorMeta> lsVendedorMeta = new List<VendedorMeta>();
                List<MetaVenda.Venda> lsVendas = new List<MetaVenda.Venda>();
                List<MetaVenda.Meta> lsMetas = new List<MetaVenda.Meta>();
                List<Vendedores> lsVendedores = new List<Vendedores>();

                List<int> diasDeFolga = new List<int>();

                int CodMes = dtData.DateTime.Month;
                int CodAno = dtData.DateTime.Year;

                // The string is day-first and is parsed with the current culture, so it gives the
                // 1st of the month only under a day/month/year culture.
                DateTime data = Convert.ToDateTime("1/" + CodMes + "/" + CodAno);
                DateTime dataUltimoDiaDeMes = UltimoDiadoMes(data);

                // Despite the name, this is the number of calendar days in the month, such as 30
                // for April; days off are not taken out here.
                int NumeroDeDiasTrabalhados = Convert.ToInt32(dataUltimoDiaDeMes.Day);

                _Vendedor = Vendedor.Buscar(CodEmpresa, -1);

                lsVendas = MetaVenda.BuscarVendas(CodEmpresa, CodMes, CodAno, Convert.ToInt32(dataUltimoDiaDeMes.Day), _codVendedor);
                lsMetas = MetaVenda.Buscar(CodEmpresa, CodMes, CodAno, _codVendedor);

                // Walks only goal rows with TotalMeta > 0, so salespeople without a positive goal
                // get no rows. The filter is applied again on each pass.
                for (int i = 0; i < lsMetas.Where(x => x.TotalMeta > 0).ToList().Count(); i++)
                {
                    // Salesperson whose days are built in this pass of the outer loop.
                    int CodVendedor = lsMetas.Where(x => x.TotalMeta > 0).ToList()[i].CodVendedor;

                    // Days run from 1 to the last day of the month, in order.
                    for (int NumDia = 1; NumDia <= NumeroDeDiasTrabalhados; NumDia++)
                    {

                        //metas
                        double metaMedia = Convert.ToDouble(lsMetas.Where(x => x.CodVendedor == CodVendedor).Sum(c => c.TotalMeta)) / NumeroDeDiasTrabalhados;
                        // Monthly targets are sums over every goal row with this code; they feed
                        // CalcularMetaDoDia from day 2 on.
                        double metaGeral = Convert.ToDouble(lsMetas.Where(x => x.CodVendedor == CodVendedor).Sum(c => c.TotalMeta));
                        double metaMed = Convert.ToDouble(lsMetas.Where(x => x.CodVendedor == CodVendedor).Sum(c => c.MetaMed));
                        double metaMedG1 = Convert.ToDouble(lsMetas.Where(x => x.CodVendedor == CodVendedor).Sum(c => c.MetaG1Med));
                        double metaMedG2 = Convert.ToDouble(lsMetas.Where(x => x.CodVendedor == CodVendedor).Sum(c => c.MetaG2Med));
                        double metaPerf = Convert.ToDouble(lsMetas.Where(x => x.CodVendedor == CodVendedor).Sum(c => c.MetaPerf));
                        double metaPerfG1 = Convert.ToDouble(lsMetas.Where(x => x.CodVendedor == CodVendedor).Sum(c => c.MetaG1Perf));
                        double metaPerfG2 = Convert.ToDouble(lsMetas.Where(x => x.CodVendedor == CodVendedor).Sum(c => c.MetaG2Perf));

                        //tratar vendedor inexistente
                        var Meta = lsMetas.Find(x => x.CodVendedor == CodVendedor);
                        // Since CodVendedor came from lsMetas, Find normally succeeds. An empty
                        // Meta keeps the row building if it does not.
                        if (Meta == null) Meta = new MetaVenda.Meta();

                        // A day's sales are matched on both salesperson and day number.
                        var Venda = lsVendas.Find(x => x.CodVendedor == CodVendedor && x.Dia == NumDia);
                        // A day with no sales uses an empty Venda that carries this salesperson's
                        // code and name.
                        if (Venda == null) Venda = new MetaVenda.Venda() { CodVendedor = CodVendedor, NomeVendedor = Meta.NomeVendedor };

                        //totais
                        double totalVenda = lsVendas.Where(x => x.CodVendedor == CodVendedor && x.Dia < NumDia).ToList().Sum(x => x.TotalVendas);
                        // Only days strictly before NumDia are added, so the amount still to sell
                        // is measured as of this day's opening. On day 1 the sum would be 0.
                        double totalMed = lsVendas.Where(x => x.CodVendedor == CodVendedor && x.Dia < NumDia).ToList().Sum(x => x.TotalMed);
                        double totalMedG1 = lsVendas.Where(x => x.CodVendedor == CodVendedor && x.Dia < NumDia).ToList().Sum(x => x.TotalMedG1);
                        double totalMedG2 = lsVendas.Where(x => x.CodVendedor == CodVendedor && x.Dia < NumDia).ToList().Sum(x => x.TotalMedG2);
                        double totalPerf = lsVendas.Where(x => x.CodVendedor == CodVendedor && x.Dia < NumDia).ToList().Sum(x => x.TotalPerf);
                        double totalPerfG1 = lsVendas.Where(x => x.CodVendedor == CodVendedor && x.Dia < NumDia).ToList().Sum(x => x.TotalPerfG1);
                        double totalPerfG2 = lsVendas.Where(x => x.CodVendedor == CodVendedor && x.Dia < NumDia).ToList().Sum(x => x.TotalPerfG2);

                        // Only this row's Dia is set. The empty fallback Venda still has no
                        // day name.
                        Venda.Dia = NumDia;

                        //Armazenando os dias de folga por vendedor              
                        var vendedor = _Vendedor.Find(x => x.CodVendedor == CodVendedor);

                        List<int> diasFolgaVendedor = new List<int>();

                        // Folgas is a comma-separated list of day numbers. An empty value means no
                        // days off, and a non-numeric entry makes Convert.ToInt32 throw.
                        if (!string.IsNullOrEmpty(vendedor.Folgas))
                        {
                            foreach (var item in vendedor.Folgas.Split(','))
                            {
                                diasFolgaVendedor.Add(Convert.ToInt32(item));
                            }
                        }

                        //Calcular os dias restantes
                        double metaRestante = 0;
                        double metaMedRestante = 0;
                        double metaMedG1Restante = 0;
                        double metaMedG2Restante = 0;
                        double metaPerfRestante = 0;
                        double metaPerfG1Restante = 0;
                        double metaPerfG2Restante = 0;
                        int contadorFolga = 0;

                        // Counts days off from today to month end, today included. With days off
                        // 10 and 20, NumDia 15 gives 1 and NumDia 5 gives 2.
                        for (int i1 = 0; i1 < diasFolgaVendedor.Count; i1++)
                        {
                            if (diasFolgaVendedor[i1] >= NumDia)
                            {
                                contadorFolga = contadorFolga += 1;
                            }
                        }

                        int folga = 0;

                        // folga becomes NumDia only when today is a day off. Day numbers start at
                        // 1, so the default 0 never matches NumDia below.
                        for (int i1 = 0; i1 < diasFolgaVendedor.Count; i1++)
                        {
                            if (diasFolgaVendedor[i1] == NumDia)
                            {
                                folga = diasFolgaVendedor[i1];
                            }
                        }

                        // Day 1 has no earlier sales to adjust for, so every goal is the monthly
                        // amount divided evenly by the days in the month, or 0 on a day off.
                        if (NumDia == 1)
                        {
                            lsVendedorMeta.Add(new VendedorMeta()
                            {
                                Dia = NumDia,
                                NomeDia = Venda.NomeDia,
                                CodVendedor = Venda.CodVendedor,
                                NomeVendedor = Venda.NomeVendedor,

                                MetaGeral = NumDia == folga ? 0 : Meta.TotalMeta / NumeroDeDiasTrabalhados,
                                VendaGeral = Venda.TotalVendas,

                                MetaMed = NumDia == folga ? 0 : Meta.MetaMed / NumeroDeDiasTrabalhados,
                                VendaMed = Venda.TotalMed,

                                MetaMedG1 = NumDia == folga ? 0 : Meta.MetaG1Med / NumeroDeDiasTrabalhados,
                                VendaMedG1 = Venda.TotalMedG1,

                                MetaMedG2 = NumDia == folga ? 0 : Meta.MetaG2Med / NumeroDeDiasTrabalhados,
                                VendaMedG2 = Venda.TotalMedG2,

                                MetaPerf = NumDia == folga ? 0 : Meta.MetaPerf / NumeroDeDiasTrabalhados,
                                VendaPerf = Venda.TotalPerf,

                                MetaPerfG1 = NumDia == folga ? 0 : Meta.MetaG1Perf / NumeroDeDiasTrabalhados,
                                VendaPerfG1 = Venda.TotalPerfG1,

                                MetaPerfG2 = NumDia == folga ? 0 : Meta.MetaG2Perf / NumeroDeDiasTrabalhados,
                                VendaPerfG2 = Venda.TotalPerfG2,

                                MetaOriginal = Meta.TotalMeta / NumeroDeDiasTrabalhados,
                                MetaOriginalMed = Meta.MetaMed / NumeroDeDiasTrabalhados,
                                MetaOriginalMedG1 = Meta.MetaG1Med / NumeroDeDiasTrabalhados,
                                MetaOriginalMedG2 = Meta.MetaG2Med / NumeroDeDiasTrabalhados,
                                MetaOriginalPerf = Meta.MetaPerf / NumeroDeDiasTrabalhados,
                                MetaOriginalPerfG1 = Meta.MetaG1Perf / NumeroDeDiasTrabalhados,
                                MetaOriginalPerfG2 = Meta.MetaG2Perf / NumeroDeDiasTrabalhados,
                            });
                        }
                        else
                        {
                            // Worked example: a 30-day month, NumDia 5 and 2 days off still ahead
                            // give 30 - (4 + 2) = 24 days to spread over.
                            int diasRestantesNoMes = CalcularDiasRestantesNoMes(NumeroDeDiasTrabalhados, NumDia, contadorFolga);

                            // From day 2 on, each goal is the part of the monthly target not yet
                            // sold, divided by the remaining days. The MetaOriginal* fields keep
                            // the flat daily share for the footer totals.
                            lsVendedorMeta.Add(new VendedorMeta()
                            {
                                Dia = NumDia,
                                NomeDia = Venda.NomeDia,
                                CodVendedor = Venda.CodVendedor,
                                NomeVendedor = Venda.NomeVendedor,

                                MetaGeral = NumDia == folga ? 0 : CalcularMetaDoDia(metaGeral, metaRestante, totalVenda, diasRestantesNoMes),
                                VendaGeral = Venda.TotalVendas,

                                MetaMed = NumDia == folga ? 0 : CalcularMetaDoDia(metaMed, metaMedRestante, totalMed, diasRestantesNoMes),
                                VendaMed = Venda.TotalMed,

                                MetaMedG1 = NumDia == folga ? 0 : CalcularMetaDoDia(metaMedG1, metaMedG1Restante, totalMedG1, diasRestantesNoMes),
                                VendaMedG1 = Venda.TotalMedG1,

                                MetaMedG2 = NumDia == folga ? 0 : CalcularMetaDoDia(metaMedG2, metaMedG2Restante, totalMedG2, diasRestantesNoMes),
                                VendaMedG2 = Venda.TotalMedG2,

                                MetaPerf = NumDia == folga ? 0 : CalcularMetaDoDia(metaPerf, metaPerfRestante, totalPerf, diasRestantesNoMes),
                                VendaPerf = Venda.TotalPerf,

                                MetaPerfG1 = NumDia == folga ? 0 : CalcularMetaDoDia(metaPerfG1, metaPerfG1Restante, totalPerfG1, diasRestantesNoMes),
                                VendaPerfG1 = Venda.TotalPerfG1,

                                MetaPerfG2 = NumDia == folga ? 0 : CalcularMetaDoDia(metaPerfG2, metaPerfG2Restante, totalPerfG2, diasRestantesNoMes),
                                VendaPerfG2 = Venda.TotalPerfG2,

                                MetaOriginal = Meta.TotalMeta / NumeroDeDiasTrabalhados,
                                MetaOriginalMed = Meta.MetaMed / NumeroDeDiasTrabalhados,
                                MetaOriginalMedG1 = Meta.MetaG1Med / NumeroDeDiasTrabalhados,
                                MetaOriginalMedG2 = Meta.MetaG2Med / NumeroDeDiasTrabalhados,
                                MetaOriginalPerf = Meta.MetaPerf / NumeroDeDiasTrabalhados,
                                MetaOriginalPerfG1 = Meta.MetaG1Perf / NumeroDeDiasTrabalhados,
                                MetaOriginalPerfG2 = Meta.MetaG2Perf / NumeroDeDiasTrabalhados,
                            });

                            metaRestante += metaGeral;
                            metaMedRestante += metaMed;
                            metaMedG1Restante += metaMedG1;
                            metaMedG2Restante += metaMedG2;
                            metaPerfRestante += metaPerf;
                            metaPerfG1Restante += metaPerfG2;
                            metaPerfG2Restante += metaPerfG2;
                        }
                    }
                }

                // Dia is compared with today's day of the month, not with the picked month. So
                // when only daily goals are shown, a past month shows the row with today's day
                // number.
                dgcMetas.DataSource = lsVendedorMeta.ToList().FindAll(m => m.Dia == DateTime.Now.Day);
                // With the setting "0", every day replaces the single-day list.
                if (DalviZa.Util.ConfiguracaoGeral.W_VISUALIZARAPENASMETADIARIA == "0") dgcMetas.DataSource = lsVendedorMeta.ToList();

                gridCarregado = true;
            }
            catch (Exception ex)
            {
                if (ssm.IsSplashFormVisible) ssm.CloseWaitForm();
                Mbox.Show(ex.Message, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Returns the goal still to be sold, spread evenly over the remaining days, or 0 once it
        /// is met. Example: target 3000, accumulated 0, earlier sales 1000 and 24 days give 2000 /
        /// 24 ≈ 83.33. With sales of 3200 the result is 0. If diasRestantesNoMes is 0 and something
        /// is still owed, the double division gives positive infinity.
        /// </summary>
        private double CalcularMetaDoDia(double metaGeral, double metaAcumulada, double totalVenda, int diasRestantesNoMes)
        {
            double metaRestante = metaGeral - metaAcumulada - totalVenda;

            if (metaRestante > 0)
            {
                return metaRestante / diasRestantesNoMes;
            }
            else { return 0; }
        }

        /// <summary>
        /// Days in the month minus the days already past minus the days off still ahead. Example:
        /// (30, 5, 2) gives 30 - (4 + 2) = 24.
        /// </summary>
        private int CalcularDiasRestantesNoMes(int diaMes, int diaDeHoje, int contadorDeFolga)
        {
            return diaMes - ((diaDeHoje - 1) + contadorDeFolga);
        }

        /// <summary>
        /// Starts three loaders, each on its own new thread, and returns without waiting for them.
        /// The catch covers only thread creation and start, not errors inside the loaders.
        /// </summary>
        private void Carregar()
        {
            try
            {
                Thread threadApontadores = new Thread(CarregarApontadores);
                threadApontadores.Start();

                Thread thereadMetasVendas = new Thread(CarregarMetasVendas);
                thereadMetasVendas.Start();

                Thread threadGrid = new Thread(CarregarGrid);
                threadGrid.Start();
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw;
            }
        }

        /// <summary>
        /// Builds the 1st of the same month as a string, adds one month and steps back one day.
        /// Example: 15 Feb 2024 gives 01/02/2024, then 01/03/2024, then 29/02/2024. DateTime.Parse
        /// uses the current culture, so this needs day-first parsing.
        /// </summary>
        public DateTime UltimoDiadoMes(DateTime Data)
        {

            DateTime data01 = DateTime.Parse("01" + Data.ToString("/ MM / yyyy"));
            DateTime dProximoMes = data01.AddMonths(1);
            return dProximoMes.AddDays(-1);

        }

        /// <summary>
        /// Runs the empty Open_Form on a new thread, waits 500 ms, then runs all six loaders one
        /// after another on the calling thread.
        /// </summary>
        private void img_Atualizar_Click(object sender, EventArgs e)
        {
            Thread t = new Thread(Open_Form);
            t.Start();
            System.Threading.Thread.Sleep(500);

            CarregarApontadores();
            CarregarGraficoCategorias();
            CarregarGraficoVendedores();
            CarregarGraficoPrecif();
            CarregarMetasVendas();
            CarregarGrid();

            // The flags are never cleared, so they can stay true from an earlier successful run
            // even if this run failed.
            if (apontadoresCarregados && graficoCategoriasCarregado && graficoVendedoresCarregado && graficoPrecifCarregado && metasVendasCarregadas && gridCarregado)
                t.Abort();

            Close_Form();
        }

        /// <summary>
        /// Has no body; img_Atualizar_Click runs it on a separate thread.
        /// </summary>
        public void Open_Form()
        {
        }

        /// <summary>
        /// Has no body; img_Atualizar_Click calls it after the loaders finish.
        /// </summary>
        public void Close_Form()
        {
        }

        /// <summary>
        /// Reads the focused row handle and leaves early unless the sender's name is "dgcMetas" and
        /// the handle is a data row. If sender is not a GridView, view is null and the name check
        /// throws.
        /// </summary>
        private void dgvMetas_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            int handle = (dgcMetas.FocusedView as GridView).FocusedRowHandle;

            GridView view = sender as GridView;

            if (view.Name != "dgcMetas") return;

            if (!view.IsDataRow(handle)) return;
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            // Opens DevExpress's ribbon print preview of the grid; export is offered from that
            // preview.
            dgcMetas.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Clears the singleton so that Instancia builds a fresh form instead of returning this
        /// closed one.
        /// </summary>
        private void FrmAcompanhaMetas_FormClosed(object sender, FormClosedEventArgs e)
        {
            _instancia = null;
        }
    }
}
