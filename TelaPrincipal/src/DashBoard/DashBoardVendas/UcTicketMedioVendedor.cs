/*
 * Drives a dashboard panel that reports, per store, seller and day or month, the number of
 * attendances, products sold, sales total, average ticket and margin. On load it fills the store
 * and seller lookups, each with a code-0 entry meaning all, and caps the date pickers. The month
 * and day buttons switch the pickers' mask, and the chosen mode is recorded in the month button's
 * back colour. The consult button validates the inputs, widens a month range to whole months, runs
 * one SQL batch through Conexao and binds the resulting list to the grid. Footer totals for four
 * columns come from a custom summary handler that shares running sums through instance fields, so
 * the average ticket relies on totals left by two other columns.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TelaPrincipal.Modelos;
using TelaPrincipal.Persistencia;

namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    public partial class UcTicketMedioVendedor : XtraUserControl
    {
        /// <summary>
        /// Month mode flag, set by the mode buttons and again in btnConsultar_Click;
        /// MontarDatasConsulta reads it to decide whether to expand the dates to whole months.
        /// </summary>
        private bool _porMes = false;
        /// <summary>
        /// Running accumulator shared by every custom footer summary; Soma resets it at each Start,
        /// so only one summary can be in progress at a time.
        /// </summary>
        double _soma = 0;
        bool _consulta = false;
        /// <summary>
        /// Footer totals kept by Soma when the TotalVenda and Atendimentos summaries finalize, then
        /// reused to compute the footer average ticket.
        /// </summary>
        double _somaTotalVenda = 0;
        double _somaAtendimentos = 0;
        public static UcTicketMedioVendedor _instancia;
        /// <summary>
        /// Lazily creates a single shared instance on first read and returns that same instance on
        /// every later read.
        /// </summary>
        public static UcTicketMedioVendedor Instancia
        {
            get
            {
                if (_instancia == null)
                    _instancia = new UcTicketMedioVendedor();
                return _instancia;
            }
        }

        public UcTicketMedioVendedor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores are loaded first, then sellers for code 0, which lists sellers with Status 0 from
        /// every store, and then the date limits are set.
        /// </summary>
        private void UcTicketMedioVendedor_Load(object sender, EventArgs e)
        {
            CarregarEmpresas();
            CarregarVendedores(0);
            ConfigDatas();
        }
        /// <summary>
        /// Builds the store lookup from EmpresaNf and adds a synthetic "TODAS" row with code 0,
        /// which CarregarTicketMedio treats as no store filter.
        /// </summary>
        private void CarregarEmpresas()
        {
            string SQL = $"SELECT CodEmpresa, RazaoSocial FROM SoldarenNew..EmpresaNf ORDER BY CodEmpresa ASC";

            List<EmpresaLinha> empresas = new List<EmpresaLinha>();
            DataTable dtEmpresa = Conexao.ExecutarConsulta(CommandType.Text, SQL);

            foreach (DataRow row in dtEmpresa.Rows)
            {
                EmpresaLinha empresaLinha = new EmpresaLinha
                {

                    CodEmpresa = Convert.ToInt64(row["CodEmpresa"]),
                    Razao = row["RazaoSocial"].ToString()

                };
                empresas.Add(empresaLinha);
            }

            // Added after the query rows, but the sort below moves it ahead of every positive
            // store code.
            EmpresaLinha empresa = new EmpresaLinha()
            {
                CodEmpresa = 0,
                Razao = "TODAS"
            };
            empresas.Add(empresa);
            // The list is assigned directly, replacing the designer's binding source, so
            // GetSelectedDataRow returns EmpresaLinha objects.
            lupLojas.Properties.DataSource = empresas.OrderBy(o => o.CodEmpresa).ToList();
        }

        private void CarregarVendedores(long codEmpresa)
        {
            List<Vendedor> vendedores = new List<Vendedor>();
            string SQL;
            if (codEmpresa == 0)
                SQL = $"SELECT CodEmpresa, CodVendedor, NomeVendedor FROM SoldarenNew..Vendedor " +
                    $" WHERE Status = 0 ORDER BY CodVendedor ASC";
            else
                SQL = $"SELECT CodEmpresa, CodVendedor, NomeVendedor FROM SoldarenNew..Vendedor " +
                $"WHERE CodEmpresa = {codEmpresa} AND Status = 0 ORDER BY CodVendedor ASC";

            DataTable dtVendedor = Conexao.ExecutarConsulta(CommandType.Text, SQL);

            vendedores.Add(new Vendedor()
            {
                CodVendedor = 0,
                NomeVendedor = "TODOS"
            });

            vendedores.AddRange(dtVendedor.Rows.Cast<DataRow>().Select(row => new Vendedor
            {
                CodVendedor = Convert.ToInt32(row["CodVendedor"]),
                NomeVendedor = row["NomeVendedor"].ToString()
            }));
            luVendedor.Properties.DataSource = vendedores;
        }
        /// <summary>
        /// The initial date may go up to yesterday and the final date up to today, so a range such
        /// as yesterday to today remains possible.
        /// </summary>
        private void ConfigDatas()
        {
            dtInicialConsulta.Properties.MaxValue = DateTime.Now.Date.AddDays(-1);
            dtFinalConsulta.Properties.MaxValue = DateTime.Now.Date;
        }
        /// <summary>
        /// Handles one total summary through DevExpress's Start, Calculate and Finalize phases,
        /// summing the column's values into _soma and, on Finalize, writing the result into the
        /// summary item's DisplayFormat text.
        /// </summary>
        private void Soma(CustomSummaryEventArgs e, DevExpress.XtraGrid.Columns.GridColumn coluna)
        {
            switch (e.SummaryProcess)
            {

                case CustomSummaryProcess.Start:
                    _soma = 0;
                    break;

                // Calculation

                case CustomSummaryProcess.Calculate:
                    _soma += Convert.ToDouble(e.FieldValue);
                    break;

                // Finalization

                case CustomSummaryProcess.Finalize:
                    // The computed number is embedded in DisplayFormat rather than returned as the
                    // summary value, so the footer shows this text as it stands.
                    coluna.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                    switch (coluna.FieldName)
                    {
                        // Ignores the summed ticket values and shows total sales divided by total
                        // attendances, using the fields saved by the other two columns; for
                        // example, 1500.00 over 30 attendances shows 50.00. Double division does
                        // not throw when attendances are 0.
                        case "TicketMedio":
                            coluna.SummaryItem.DisplayFormat = string.Format("Ticket Médio = {0:C2}", (_somaTotalVenda / _somaAtendimentos));
                            break;
                        case "TotalVenda":
                            coluna.SummaryItem.DisplayFormat = string.Format("Soma = {0:C2}", _soma);

                            // Stored for the TicketMedio footer, so that summary is correct only
                            // after this one has finalized during the same pass.
                            _somaTotalVenda = _soma;
                            break;
                        case "Atendimentos":
                            coluna.SummaryItem.DisplayFormat = string.Format("Soma = {0:N0}", _soma);
                            _somaAtendimentos = _soma;
                            break;
                        case "QuantProdutos":
                            coluna.SummaryItem.DisplayFormat = string.Format("Soma = {0:N0}", _soma);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs a query: it validates the inputs, shows a waiting overlay, reads the store, seller
        /// and dates, loads the rows in month or day mode and binds them to the grid. On any
        /// exception it shows the message and closes the overlay if one was opened.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            IOverlaySplashScreenHandle _overlayHandle = null;

            try
            {
                // Stops before the overlay is shown, so a validation failure leaves nothing to
                // close.
                if (!VerificaCamposConsultar())
                    return;

                IOverlayWindowPainter CustomPainter = new CustomFormOverlayPainter
                {
                    _drawString = "AGUARDE! CARREGANDO DADOS."
                };

                _overlayHandle = SplashScreenManager.ShowOverlayForm(this, customPainter: CustomPainter);

                // The mode comes from the month button's colour; if neither mode button has been
                // clicked, the colour is not LightBlue and day mode applies.
                _porMes = btnSelecaoMesConsulta.Appearance.BackColor == Color.LightBlue;

                // These casts depend on VerificaCamposConsultar having confirmed that both lookups
                // have a selected row.
                long iCodEmpresa = ((EmpresaLinha)lupLojas.GetSelectedDataRow()).CodEmpresa;
                int iCodVend = ((Vendedor)luVendedor.GetSelectedDataRow()).CodVendedor;

                string DataInicial = "";
                DataInicial = dtInicialConsulta.Text;
                string DataFinal = "";
                DataFinal = dtFinalConsulta.Text;

                // Month and year are parsed from the editor text with the current culture and are
                // used only by MontarDatasConsulta in month mode.
                int mesDtInicial = Convert.ToInt32(Convert.ToDateTime(dtInicialConsulta.Text).Month);
                long anoDtInicial = Convert.ToInt64(Convert.ToDateTime(dtInicialConsulta.Text).Year);
                int mesDtFinal = Convert.ToInt32(Convert.ToDateTime(dtFinalConsulta.Text).Month);
                long anoDtFinal = Convert.ToInt64(Convert.ToDateTime(dtFinalConsulta.Text).Year);

                List<TicketMedioVendedor> listTicket = new List<TicketMedioVendedor>();

                // In month mode the range becomes the first day of the initial month through the
                // last day of the final month; for example, 03/2024 to 05/2024 becomes 01/03/2024
                // to 31/05/2024.
                if (btnSelecaoMesConsulta.Appearance.BackColor == Color.LightBlue)
                {
                    MontarDatasConsulta(out DataInicial, out DataFinal, mesDtInicial, anoDtInicial, mesDtFinal, anoDtFinal);

                    // The dates are normalised to the current culture's short date before being
                    // embedded in the SQL, which runs under SET DATEFORMAT DMY.
                    DataInicial = Convert.ToDateTime(DataInicial).ToShortDateString();
                    DataFinal = Convert.ToDateTime(DataFinal).ToShortDateString();

                    listTicket = CarregarTicketMedio(DataInicial, DataFinal, iCodVend, iCodEmpresa, true);
                    gridViewResultados.Columns.ColumnByName("colData").Caption = "Mês";
                    _porMes = true;
                }
                else
                {
                    DataInicial = Convert.ToDateTime(DataInicial).ToShortDateString();
                    DataFinal = Convert.ToDateTime(DataFinal).ToShortDateString();

                    listTicket = CarregarTicketMedio(DataInicial, DataFinal, iCodVend, iCodEmpresa, false);
                    gridViewResultados.Columns.ColumnByName("colData").Caption = "Dia";
                    _porMes = false;
                }
                // Clearing the grid first means an empty result leaves the grid blank instead of
                // showing the previous query's rows.
                GridResultados.DataSource = null;
                if (listTicket.Count == 0)
                {
                    XtraMessageBox.Show("NÃO HÁ VENDAS NESTE PERÍODO.");
                }
                else
                {
                    GridResultados.DataSource = listTicket;
                }
                // Formatting is reapplied after every query, whether or not any rows came back.
                ConfiguraColunas();
                _overlayHandle.Close();

            }
            catch (Exception erro)
            {
                XtraMessageBox.Show("ERRO: " + erro.Message);
                if (_overlayHandle == null) { }
                else
                    _overlayHandle.Close();
            }
        }
        /// <summary>
        /// Sizes the columns to fit their content and formats them with pt-BR: currency columns use
        /// "c2", for example R$ 1.234,56, and count columns use "N0" with thousands separators.
        /// </summary>
        private void ConfiguraColunas()
        {
            gridViewResultados.BestFitColumns();

            // This culture is also assigned to the footer summary items of the currency and
            // attendance columns, where the format strings set by Soma are applied.
            var culturainfo = new System.Globalization.CultureInfo("pt-br");

            string nFormat = "c2";
            colTotalVenda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colTotalVenda.DisplayFormat.Format =
                   new System.Globalization.CultureInfo("pt-br");
            colTotalVenda.DisplayFormat.FormatString = nFormat;

            colTotalVenda.SummaryItem.Format = culturainfo;

            colValorTicketMedio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colValorTicketMedio.DisplayFormat.Format =
                   new System.Globalization.CultureInfo("pt-br");
            colValorTicketMedio.DisplayFormat.FormatString = nFormat;

            colValorTicketMedio.SummaryItem.Format = culturainfo;


            colAtendimentos.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colAtendimentos.DisplayFormat.Format =
                   new System.Globalization.CultureInfo("pt-br");
            colAtendimentos.DisplayFormat.FormatString = "N0";

            colAtendimentos.SummaryItem.Format = culturainfo;

            colQuantProdutos.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colQuantProdutos.DisplayFormat.Format =
                   new System.Globalization.CultureInfo("pt-br");
            colQuantProdutos.DisplayFormat.FormatString = "N0";
        }
        /// <summary>
        /// Builds one SQL batch that fills a temporary table from three sources, aggregates it per
        /// store, seller and day or month, and drops the table. The rows are then mapped to
        /// TicketMedioVendedor and ordered by descending DataOrder.
        /// </summary>
        private List<TicketMedioVendedor> CarregarTicketMedio(string DataInicial, string DataFinal, int codVendedor, long codEmpresa, bool isMes)
        {
            StringBuilder scRes = new StringBuilder();

            string filiais = "";
            string year = "";

            // A code of 0 for store or seller adds no filter; for example, store 3 with seller 12
            // gives "WHERE Cf.Codempresa = 3 And Cf.CodVendedor = 12", and seller 12 alone gives "
            // WHERE Cf.CodVendedor = 12".
            if (codEmpresa != 0)
                filiais = "WHERE Cf.Codempresa = " + codEmpresa.ToString();

            if (codVendedor != 0)
                filiais += filiais.Equals("") ? " WHERE Cf.CodVendedor = " + codVendedor.ToString() : " And Cf.CodVendedor = " + codVendedor.ToString();

            // In month mode rows are grouped by a "month/year" label with no zero padding, such as
            // "3/2024"; otherwise they are grouped by the date formatted with style 103
            // (dd/mm/yyyy).
            if (isMes)
                year = "(cast(datepart(month, DataHora) as varchar) + '/' + cast(datepart(Year, DataHora) as varchar)) ";

            // SET DATEFORMAT DMY makes SQL Server read the embedded date strings as
            // day/month/year; the temporary table gathers sales, returns and log lines into one
            // shape.
            scRes.Append("SET DATEFORMAT DMY; create table #VendasTmp (CodEmpresa int, Cliente int, CodVendedor int, Cupom int, Tipo varchar(15), CodProduto int, Quantidade int, PrecoTotal numeric(18,2), DataHora DateTime, Status varchar) ");
            scRes.Append("create nonclustered index idx_VendasTmp on #VendasTmp (CodEmpresa asc, Cupom, Codproduto asc) include(Quantidade) ");
            scRes.Append("INSERT INTO #VendasTmp ");
            scRes.Append("SELECT ");
            scRes.Append("      codempresa_cf, ");
            scRes.Append("      cupomfiscal.Cliente_cf, ");
            scRes.Append("      nrovendedor_cf, ");
            scRes.Append("      NroCupom_cf, ");
            scRes.Append("      'Venda' as Tipo, ");
            scRes.Append("      codproduto_cf, ");
            scRes.Append("      Quantidade_Cf, ");
            // When the stored total equals quantity times 0.01, the line total is rebuilt as
            // quantity times unit price; for example, 3 units totalling 0.03 at a unit price of
            // 5.00 become 15.00.
            scRes.Append("      (CASE WHEN PrecoTotal_cf = (Quantidade_cf * 0.01) THEN(Quantidade_Cf * PrecoUnitario_Cf) ELSE PrecoTotal_cf END) AS PrecoTotal_cf, ");
            scRes.Append("      DataHora_Cf, ");
            scRes.Append("      Status_Cf ");
            scRes.Append("FROM caixa..cupomfiscal ");
            scRes.Append("WHERE Status_cf IN('F', 'N') ");
            scRes.Append("AND cast(DataHora_Cf as date) BETWEEN '" + DataInicial + "' AND '" + DataFinal + "' ");
            // Returns come from pre-sales with Status 'D', with quantity and value negated and
            // coupon 0, so they reduce totals and margin but add no attendance.
            scRes.Append("UNION ALL ");
            scRes.Append("SELECT ");
            scRes.Append("      prevenda.codempresa, ");
            scRes.Append("      PreVenda.CodPessoa, ");
            scRes.Append("      PreVendaProd.CodVendedor, ");
            scRes.Append("      0, ");
            scRes.Append("      'Devolucao' as Tipo, ");
            scRes.Append("      CodProduto, ");
            scRes.Append("      QuantSol * -1, ");
            scRes.Append("      (QuantSol * PLiquido) * -1, ");
            scRes.Append("      Data, ");
            scRes.Append("      'F' ");
            scRes.Append("FROM DETNEW..PreVenda ");
            scRes.Append("INNER JOIN DETNEW..PreVendaProd ON PreVendaProd.NumPrevenda = PreVenda.NumPrevenda ");
            scRes.Append("AND PrevendaProd.CodEmpresa = Prevenda.CodEmpresa ");
            scRes.Append("WHERE Status = 'D' AND cast(Data as date) BETWEEN '" + DataInicial + "' AND '" + DataFinal + "' ");
            scRes.Append("UNION ALL ");
            // Cash-log lines are stored encrypted; each column is decrypted with
            // DECRYPTBYPASSPHRASE and cast, and the rows are treated as finalized sales with
            // status 'N'.
            scRes.Append("SELECT ");
            scRes.Append("      CODEMPRESA_LC, ");
            scRes.Append("      CAST(CONVERT(VARCHAR(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col5_Lc)) AS NUMERIC(18, 0)), ");
            scRes.Append("      CAST(CONVERT(VARCHAR(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col1_Lc)) AS INT), ");
            scRes.Append("      NUMERO_LC, ");
            scRes.Append("      'Venda' as Tipo, ");
            scRes.Append("      CAST(CONVERT(VARCHAR(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col2_Lc)) AS VARCHAR), ");
            scRes.Append("      CAST(CONVERT(VARCHAR(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col3_Lc)) AS INT), ");
            // Same 0.01 rule as the coupon branch, except that the unit price is derived as the
            // decrypted total divided by the decrypted quantity.
            scRes.Append("      (CASE WHEN CAST(CONVERT(VARCHAR(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col4_Lc)) AS NUMERIC(18, 2)) = (CAST(CONVERT(VARCHAR(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col3_Lc)) AS INT) * 0.01) THEN(CAST(CONVERT(VARCHAR(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col3_Lc)) AS INT) * (CAST(CONVERT(VARCHAR(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col4_Lc)) AS NUMERIC(18, 2)) / CAST(CONVERT(VARCHAR(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col3_Lc)) AS INT))) ELSE CAST(CONVERT(VARCHAR(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col4_Lc)) AS NUMERIC(18, 2)) END), ");
            scRes.Append("      DATAHORA_LC, ");
            scRes.Append("      'N' AS STATUS_CF ");
            scRes.Append("FROM CAIXA..LOGCAIXA ");
            scRes.Append("WHERE cast(DataHora_Lc as date) BETWEEN '" + DataInicial + "' AND '" + DataFinal + "' ");
            
            // The outer query re-aggregates the per-date, per-type inner rows into one row per
            // store, seller and day or month.
            scRes.Append($"SET DATEFORMAT DMY; SELECT CodEmpresa, ");
            scRes.Append($"       RazaoSocial, ");
            scRes.Append(!year.Equals("") ? year + " as DataHora, " : $" convert(varchar(10),DataHora, 103) as DataHora, ");
            scRes.Append($"       NomeVendedor, ");
            scRes.Append($"       SUM(Atendido) as Atendido, ");
            scRes.Append($"       sum(QuantidadeProduto) as QuantidadeProduto, ");
            scRes.Append($"       sum(TotalVenda) as TotalVenda, sum(Rentabilidade) as Rentabilidade, ");
            // The average ticket is computed in SQL as total sales divided by attendances, rounded
            // to two decimals.
            scRes.Append($"       cast(sum(TotalVenda) / sum(Atendido) as numeric(18, 2)) as ValorTicketMedio ");
            scRes.Append($"FROM( ");
            scRes.Append($"       SELECT CF.CodEmpresa, ");
            scRes.Append($"              RazaoSocial, ");
            scRes.Append($"              cast(DataHora as date) as DataHora, ");
            scRes.Append($"              NomeVendedor, ");
            // The inner grouping includes Tipo so that sales rows count distinct coupons as
            // attendances while return rows count 0.
            scRes.Append($"              case when Tipo <> 'Devolucao' then Count(distinct Cupom) else 0 end as Atendido, ");
            scRes.Append($"              sum(Quantidade) as QuantidadeProduto, ");
            // Margin is the sales value minus cost times quantity, with the cost taken from
            // ProdPreco for the same store and product; lines without a ProdPreco or Produto row
            // are dropped by the inner joins.
            scRes.Append($"              sum(PrecoTotal) AS TotalVenda, sum(PrecoTotal) - sum(PrecoCusto * Quantidade) as Rentabilidade ");
            scRes.Append($"       FROM #VendasTmp as Cf ");
            scRes.Append($"       INNER JOIN DETNEW..Produto ON Produto.CodProduto = cf.CodProduto ");
            scRes.Append($"       LEFT JOIN DETNEW..Vendedor ON Vendedor.CodVendedor = CF.CodVendedor ");
            scRes.Append($"       INNER JOIN DETNEW..EmpresaNf ON EmpresaNf.CodEmpresa = CF.CodEmpresa ");
            scRes.Append($"       INNER JOIN DETNEW..ProdPreco ON ProdPreco.CodEmpresa = CF.CodEmpresa and ProdPreco.CodProduto = CF.CodProduto ");
            scRes.Append($"{filiais}");
            scRes.Append($"       GROUP BY CF.CodEmpresa, ");
            scRes.Append($"                RazaoSocial, ");
            scRes.Append($"                DataHora, ");
            scRes.Append($"                NomeVendedor, ");
            scRes.Append($"                Tipo ");
            scRes.Append($") as Res ");
            scRes.Append($"group by CodEmpresa, CodEmpresa, RazaoSocial,NomeVendedor, ");
            scRes.Append(!year.Equals("") ? $"{year}" : $" convert(varchar(10),DataHora, 103) ");
            // Groups whose total sales, attendances or quantity sum to zero are left out of the
            // result.
            scRes.Append($"having SUM(TotalVenda) <> 0 ");
            scRes.Append($"and sum(Atendido) <> 0 ");
            scRes.Append($"and sum(QuantidadeProduto) <> 0");
            scRes.Append($"order by DataHora ");
            scRes.Append("DROP TABLE #VendasTmp ");

            // The whole batch is sent as a single text command, so the temporary table exists only
            // for this one execution.
            DataTable dtTicketMedio = Conexao.ExecutarConsulta(CommandType.Text, scRes.ToString());

            List<TicketMedioVendedor> listTickets = new List<TicketMedioVendedor>();
            TicketMedioVendedor ticket;
            foreach (DataRow item in dtTicketMedio.Rows)
            {
                ticket = new TicketMedioVendedor()
                {
                    CodEmpresa = Convert.ToInt64(item["CodEmpresa"]),
                    data = item["DataHora"].ToString(),
                    NomeVendedor = item["NomeVendedor"].ToString(),
                    Atendimentos = Convert.ToInt64(item["Atendido"]),
                    QuantProdutos = Convert.ToInt64(item["QuantidadeProduto"]),
                    TicketMedio = Convert.ToDouble(item["ValorTicketMedio"]),
                    TotalVenda = Convert.ToDouble(item["TotalVenda"]),
                    Rentabilidade = Convert.ToDouble(item["Rentabilidade"])
                };
                listTickets.Add(ticket);
            }
            // Rows are ordered by the model's DataOrder value, descending, rather than by the
            // string date returned from SQL.
            List<TicketMedioVendedor> listFinalTicket = listTickets.OrderByDescending(o => o.DataOrder).ToList();
            return listFinalTicket;
        }

        /// <summary>
        /// In month mode builds day-first date strings covering whole months; in day mode it
        /// returns the editor texts unchanged.
        /// </summary>
        private void MontarDatasConsulta(out string DataInicial, out string DataFinal, int mesDtInicial, long anoDtInicial, int mesDtFinal, long anoDtFinal)

        {
            if (_porMes)
            {

                // The start is always day 01 of the initial month, for example "01/3/2024".
                DataInicial = string.Format("01/{0}/{1}", mesDtInicial, anoDtInicial);


                // February ends on 29 when the year is divisible by 4 and not by 100, otherwise on
                // 28. Months 4, 6, 9 and 11 are the only ones within 1 of 5 or 10 and end on 30;
                // all other months end on 31.
                if (mesDtFinal == 2)
                {

                    if (anoDtFinal % 4 == 0 && anoDtFinal % 100 != 0)
                    {
                        DataFinal = string.Format("29/0{0}/{1}", mesDtFinal, anoDtFinal);
                    }
                    else
                    {
                        DataFinal = string.Format("28/0{0}/{1}", mesDtFinal, anoDtFinal);
                    }
                }
                else if (Math.Abs(mesDtFinal - 5) == 1 || Math.Abs(mesDtFinal - 10) == 1)
                    DataFinal = string.Format("30/{0}/{1}", mesDtFinal, anoDtFinal);
                else
                    DataFinal = string.Format("31/{0}/{1}", mesDtFinal, anoDtFinal);
            }
            else
            {
                // In day mode the texts are returned unchanged, and the caller re-parses them.
                DataInicial = dtInicialConsulta.Text;
                DataFinal = dtFinalConsulta.Text;
            }
        }
        /// <summary>
        /// Returns false at the first empty input, after showing a message built from the control's
        /// Tag and moving focus to it. The lookups in the store group are checked before the date
        /// editors in the period group, each in Controls collection order.
        /// </summary>
        private bool VerificaCamposConsultar()
        {
            foreach (Control ctrl in gCLojas.Controls)
            {
                if (ctrl.GetType() == typeof(LookUpEdit))
                {
                    LookUpEdit cb = (LookUpEdit)ctrl;

                    if (cb.GetSelectedDataRow() == null)
                    {
                        // The "LOJA" tag takes the article "UMA" and the other lookup tag takes
                        // "UM"; all date editor messages use "UMA".
                        if (ctrl.Tag.Equals("LOJA"))
                            XtraMessageBox.Show($"É NECESSÁRIO ESCOLHER UMA {ctrl.Tag}.");
                        else
                            XtraMessageBox.Show($"É NECESSÁRIO ESCOLHER UM {ctrl.Tag}.");
                        ctrl.Focus();
                        return false;
                    }
                }
            }

            foreach (Control ctrl in this.gCVendas.Controls)
            {
                if (ctrl.GetType() == typeof(DateEdit))
                {
                    DateEdit txt = (DateEdit)ctrl;

                    // Only a null EditValue counts as missing; the MaxValue limits are enforced by
                    // the editor itself.
                    if (txt.EditValue == null)
                    {
                        XtraMessageBox.Show($"É NECESSÁRIO ESCOLHER UMA {ctrl.Tag}.");
                        ctrl.Focus();
                        return false;
                    }
                }
            }
            return true;
        }
        private void listBoxLojas_SelectedValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Switches to month mode: the LightBlue colour is the marker btnConsultar checks, and the
        /// pickers show only a year view with an MM/yyyy mask.
        /// </summary>
        private void btnSelecaoMesConsulta_Click(object sender, EventArgs e)
        {
            btnSelecaoMesConsulta.Appearance.BackColor = Color.LightBlue;
            btnSelecaoDiaConsulta.Appearance.BackColor = Color.Empty;

            dtInicialConsulta.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            dtFinalConsulta.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            dtInicialConsulta.Properties.Mask.EditMask = "MM/yyyy";
            dtFinalConsulta.Properties.Mask.EditMask = "MM/yyyy";

            _porMes = true;
        }
        /// <summary>
        /// Switches back to day mode with full calendar views and a dd/MM/yyyy mask, and clears the
        /// month button's colour.
        /// </summary>
        private void btnSelecaoDiaConsulta_Click(object sender, EventArgs e)
        {
            btnSelecaoDiaConsulta.Appearance.BackColor = Color.LightBlue;
            btnSelecaoMesConsulta.Appearance.BackColor = Color.Empty;

            dtInicialConsulta.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.MonthView | DevExpress.XtraEditors.VistaCalendarViewStyle.YearView | DevExpress.XtraEditors.VistaCalendarViewStyle.QuarterView | DevExpress.XtraEditors.VistaCalendarViewStyle.YearsGroupView | DevExpress.XtraEditors.VistaCalendarViewStyle.CenturyView;
            dtFinalConsulta.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.MonthView | DevExpress.XtraEditors.VistaCalendarViewStyle.YearView | DevExpress.XtraEditors.VistaCalendarViewStyle.QuarterView | DevExpress.XtraEditors.VistaCalendarViewStyle.YearsGroupView | DevExpress.XtraEditors.VistaCalendarViewStyle.CenturyView;
            dtInicialConsulta.Properties.Mask.EditMask = "dd/MM/yyyy";
            dtFinalConsulta.Properties.Mask.EditMask = "dd/MM/yyyy";
            _porMes = false;
        }
        private void cbVendedor_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only total (footer) summaries reach Soma; each of the four custom-summary fields is
        /// passed with its own column so that Soma can rewrite that column's footer text.
        /// Rentabilidade uses a built-in Sum and does not pass through here.
        /// </summary>
        private void gridViewResultados_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Get the Total Summary value.
            if (e.IsTotalSummary)
            {
                // The FieldName used in the switch comes from the summary item.
                GridSummaryItem item = e.Item as GridSummaryItem;
                switch (item.FieldName)
                {
                    case "Atendimentos":

                        Soma(e, colAtendimentos);

                        break;
                    case "QuantProdutos":
                        Soma(e, colQuantProdutos);
                        break;
                    case "TotalVenda":
                        Soma(e, colTotalVenda);
                        break;
                    case "TicketMedio":
                        Soma(e, colValorTicketMedio);
                        break;
                }
            }
        }

        private void listBoxLojas_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the DevExpress print preview of the results grid view.
        /// </summary>
        private void btnExportarGrid_Click(object sender, EventArgs e)
        {
            gridViewResultados.ShowPrintPreview();
        }
    }
}
