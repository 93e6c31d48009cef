/*
 * Drives a sales dashboard control: it loads the store list from SQL Server, then either lists
 * average ticket per day or per month for a date range (BtnConsultar) or puts two periods side by
 * side (BtnComparar). Both buttons build date strings, call CarregarTicketMedio, which runs one
 * batch of SQL through ExecutarConsulta and maps the rows, and bind the list to the grid. The day
 * or month mode is read from the LightBlue back colour of the selection buttons and copied into
 * _porMes, which MontarDatas and the date-change handlers read. The grid footer is filled by
 * gridViewResultados_CustomSummaryCalculate, which picks plain sums after a query (_consulta true)
 * or the change between the two rows after a comparison (_consulta false).
 */
using DevExpress.XtraSplashScreen;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    public partial class UcTicketMedioLoja : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Connection string shared by every instance; it must be set before the control loads,
        /// because Load queries the store list straight away.
        /// </summary>
        public static string conexao;
        /// <summary>
        /// Rows seen so far in the current variation summary; 0 marks the first row, and
        /// CalculaSummaryItem's Finalize step sets it back to 0.
        /// </summary>
        public int _count;
        /// <summary>
        /// Running total for the sum footer; Soma sets it to 0 on Start and adds each row on
        /// Calculate.
        /// </summary>
        private double _soma;
        /// <summary>
        /// Running difference for the variation footer: it starts as the first row's value and each
        /// later row is subtracted from it.
        /// </summary>
        public double _dif;
        /// <summary>
        /// True after BtnConsultar (footers show sums), false after BtnComparar (footers show the
        /// change between rows).
        /// </summary>
        private bool _consulta;
        /// <summary>
        /// The first row's value, used as the base of the percentage in the variation footer.
        /// </summary>
        private double _referencia;
        /// <summary>
        /// True in month mode. Set by the selection buttons and again from the button colour when a
        /// query runs; MontarDatas and both start-date handlers branch on it.
        /// </summary>
        private bool _porMes;
        /// <summary>
        /// The TotalVenda and Atendimentos sums kept from their own Finalize steps so the
        /// ValorTicketMedio footer can divide one by the other.
        /// </summary>
        private double _somaTotalVenda = 0;
        private double _somaAtendimentos = 0;
        public static UcTicketMedioLoja _instancia;
        /// <summary>
        /// Creates the control on first access and hands back the same object after that; the
        /// constructor stays public, so other instances can still be made directly.
        /// </summary>
        public static UcTicketMedioLoja Instancia
        {
            get
            {
                if (_instancia == null)
                {
                    _instancia = new UcTicketMedioLoja();
                    return _instancia;
                }
                else
                    return _instancia;
            }
        }
        public UcTicketMedioLoja()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the store list before the date limits are set; both run once, when the control
        /// first loads.
        /// </summary>
        private void UcTicketMedioLoja_Load(object sender, EventArgs e)
        {
            CarregarEmpresas();            
            ConfigDatas();
        }

        /// <summary>
        /// Start dates may go no later than yesterday and end dates no later than today, so a start
        /// date always leaves at least one end day to choose.
        /// </summary>
        private void ConfigDatas()
        {
            DateEditDtInicial.Properties.MaxValue = DateTime.Now.Date.AddDays(-1);
            DateEditDtFinal.Properties.MaxValue = DateTime.Now.Date;
            DtInicialConsulta.Properties.MaxValue = DateTime.Now.Date.AddDays(-1);
            DtFinalConsulta.Properties.MaxValue = DateTime.Now.Date;
        }
        /// <summary>
        /// Each item becomes "code, name", e.g. "12, Loja X"; both query buttons later take the
        /// text before the first comma as the store code, so this format must stay.
        /// </summary>
        private void CarregarEmpresas()
        {
            string usp = "SELECT CodEmpresa, RazaoSocial FROM SoldarenNew..EmpresaNf ORDER BY CodEmpresa ASC";
            DataTable tabela = ExecutarConsulta(CommandType.Text, usp);
            foreach (DataRow row in tabela.Rows)
            {
                string descricao = string.Format("{0}, {1}", row["CodEmpresa"], row["RazaoSocial"]);
                ListBoxLojas.Items.Add(descricao);
            }
        }

        /// <summary>
        /// Faz a consulta no SqlServer.
        /// </summary>
        /// <param name="commandType">Tipo do comando Sql</param>
        /// <param name="usp">View, Usp ou ComandoSql</param>
        /// <returns>DataTable</returns>
        public DataTable ExecutarConsulta(CommandType commandType, string usp)
        {
            // Runs the command with no parameters by passing an empty array to the private
            // overload.
            return ExecutarConsulta(commandType, usp, new SqlParameter[0]);
        }

        /// <summary>
        /// Opens a new connection for each call and closes it in finally whether the fill succeeds
        /// or throws.
        /// </summary>
        private DataTable ExecutarConsulta(CommandType commandType, string usp, params SqlParameter[] parametros)
        {
            SqlConnection conn = new SqlConnection(conexao);
            try
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.CommandType = commandType;
                command.CommandText = usp;
                // Queries may run for up to 120 seconds before the client gives up.
                command.CommandTimeout = 120;
                // A null array is skipped so a call that passes null explicitly still runs.
                if (parametros != null)
                    command.Parameters.AddRange(parametros);
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable ds = new DataTable();
                adapter.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                // Throws a new plain Exception that carries only the message text; the callers
                // show ex.Message in a message box.
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Retorna a lista dos atendimentos que ao longo do dia, dependendo do parametro 'isMes' podem estar agrupados por mes ou por dia.
        /// </summary>
        private List<Modelos.TicketMedioLoja> CarregarTicketMedio(string DataInicial, string DataFinal, int codEmpresa, bool isMes)
        {
            // Builds one SQL batch: it collects sales, returns and logged register rows into a
            // temporary table, then groups them per store and per day or month.
            StringBuilder query = new StringBuilder();
            string atualizarFiltroEmpresa = "";
            string diaOuMes = "";

            // A code of 0 adds no WHERE clause, so every store is included; any other code is
            // inserted as an integer, e.g. 12 gives "WHERE Cf.Codempresa = 12".
            if (codEmpresa != 0)
                atualizarFiltroEmpresa = "WHERE Cf.Codempresa = " + codEmpresa;

            // In month mode the label becomes month and year joined by a slash without padding,
            // e.g. March 2024 gives "3/2024"; in day mode this stays empty and the day label is
            // used.
            if (isMes == true)
                diaOuMes = "(cast(datepart(month, DataHora) as varchar) + '/' + cast(datepart(Year, DataHora) as varchar)) ";
            
            // DMY makes SQL Server read the string parameters day first; the temp table and its
            // index on store, coupon and product hold all three sources for the grouping below.
            query.Append("SET DATEFORMAT DMY; create table #VendasTmp (CodEmpresa int, Cliente int, CodVendedor int, Cupom int, Tipo varchar(15), CodProduto int, Quantidade int, PrecoTotal numeric(18,2), DataHora DateTime, Status varchar) ");
            query.Append("create nonclustered index idx_VendasTmp on #VendasTmp (CodEmpresa asc, Cupom, Codproduto asc) include(Quantidade) ");
            // The first source takes finished sales from cupomfiscal, tagged 'Venda'.
            query.Append("INSERT INTO #VendasTmp ");
            query.Append("SELECT ");
            query.Append("      codempresa_cf, ");
            query.Append("      cupomfiscal.Cliente_cf, ");
            query.Append("      nrovendedor_cf, ");
            query.Append("      NroCupom_cf, ");
            query.Append("      'Venda' as Tipo, ");
            query.Append("      codproduto_cf, ");
            query.Append("      Quantidade_Cf, ");
            // When the stored total equals quantity times 0.01, it is replaced by quantity times
            // unit price; e.g. quantity 3 with a stored total of 0.03 and a unit price of 10 gives
            // 30.
            query.Append("      (CASE WHEN PrecoTotal_cf = (Quantidade_cf * 0.01) THEN(Quantidade_Cf * PrecoUnitario_Cf) ELSE PrecoTotal_cf END) AS PrecoTotal_cf, ");
            query.Append("      DataHora_Cf, ");
            query.Append("      Status_Cf ");
            query.Append("FROM caixa..cupomfiscal ");
            // Only status 'F' and 'N' rows are read, and the BETWEEN on the date part takes in
            // both end days in full.
            query.Append("WHERE Status_cf IN('F', 'N') ");
            query.Append("AND cast(DataHora_Cf as date) BETWEEN @DataInicial AND @DataFinal ");
            query.Append("UNION ALL ");
            // The second source adds returned pre-sales (status 'D') tagged 'Devolucao'.
            query.Append("SELECT ");
            query.Append("      prevenda.codempresa, ");
            query.Append("      PreVenda.CodPessoa, ");
            query.Append("      PreVendaProd.CodVendedor, ");
            query.Append("      prevenda.numprevenda, ");
            query.Append("      'Devolucao' as Tipo, ");
            query.Append("      CodProduto, ");
            // Quantity and total are negated so the later sums net returns out; e.g. a sale of 100
            // and a return of 30 on the same day give 70.
            query.Append("      QuantSol * -1, ");
            query.Append("      (QuantSol * PLiquido) * -1, ");
            query.Append("      Data, ");
            query.Append("      'F' ");
            query.Append("FROM DETNEW..PreVenda ");
            query.Append("INNER JOIN DETNEW..PreVendaProd ON PreVendaProd.NumPrevenda = PreVenda.NumPrevenda ");
            query.Append("AND PrevendaProd.CodEmpresa = Prevenda.CodEmpresa ");
            query.Append("WHERE Status = 'D' AND cast(Data as date) BETWEEN @DataInicial AND @DataFinal ");
            query.Append("UNION ALL ");
            // The third source reads register log rows whose fields are stored encrypted; each one
            // is decrypted with DECRYPTBYPASSPHRASE, converted to text and cast to the column's
            // type.
            query.Append("SELECT ");
            query.Append("      CODEMPRESA_LC, ");
            query.Append("      CAST(CONVERT(VARCHAR(20), DECRYPTBYPASSPHRASE('<PASSPHRASE>', Col5_Lc)) AS NUMERIC(18, 0)), ");
            query.Append("      CAST(CONVERT(VARCHAR(20), DECRYPTBYPASSPHRASE('<PASSPHRASE>', Col1_Lc)) AS INT), ");
            query.Append("      NUMERO_LC, ");
            query.Append("      'Venda' as Tipo, ");
            query.Append("      CAST(CONVERT(VARCHAR(20), DECRYPTBYPASSPHRASE('<PASSPHRASE>', Col2_Lc)) AS VARCHAR), ");
            query.Append("      CAST(CONVERT(VARCHAR(20), DECRYPTBYPASSPHRASE('<PASSPHRASE>', Col3_Lc)) AS INT), ");
            // The same quantity times 0.01 test as the first source, applied to the decrypted
            // total and quantity.
            query.Append("      (CASE WHEN CAST(CONVERT(VARCHAR(20), DECRYPTBYPASSPHRASE('<PASSPHRASE>', Col4_Lc)) AS NUMERIC(18, 2)) = (CAST(CONVERT(VARCHAR(20), DECRYPTBYPASSPHRASE('<PASSPHRASE>', Col3_Lc)) AS INT) * 0.01) THEN(CAST(CONVERT(VARCHAR(20), DECRYPTBYPASSPHRASE('<PASSPHRASE>', Col3_Lc)) AS INT) * (CAST(CONVERT(VARCHAR(20), DECRYPTBYPASSPHRASE('<PASSPHRASE>', Col4_Lc)) AS NUMERIC(18, 2)) / CAST(CONVERT(VARCHAR(20), DECRYPTBYPASSPHRASE('<PASSPHRASE>', Col3_Lc)) AS INT))) ELSE CAST(CONVERT(VARCHAR(20), DECRYPTBYPASSPHRASE('<PASSPHRASE>', Col4_Lc)) AS NUMERIC(18, 2)) END), ");
            query.Append("      DATAHORA_LC, ");
            query.Append("      'N' AS STATUS_CF ");
            query.Append("FROM CAIXA..LOGCAIXA ");
            query.Append("WHERE cast(DataHora_Lc as date) BETWEEN @DataInicial AND @DataFinal ");
            // The outer query sums the per-seller groups into one row per store and label.
            query.Append("SELECT CodEmpresa, ");
            query.Append("       RazaoSocial, ");
            if (!diaOuMes.Equals(""))
            {
                query.Append(diaOuMes + " as DataHora, ");
            }
            else
            {
                // Style 103 gives a dd/mm/yyyy label, e.g. "05/03/2024", which the grid shows as
                // the day.
                query.Append(" convert(varchar(10),DataHora, 103) as DataHora, ");
            }
            query.Append("       SUM(Atendido) as Atendido, ");
            query.Append("       sum(QuantidadeProduto) as QuantidadeProduto, ");
            query.Append("       sum(TotalVenda) as TotalVenda, ");
            // Average ticket is net sales over attendances, e.g. 1500.00 over 30 gives 50.00; the
            // HAVING clause drops groups whose attendances add up to 0, so this never divides by
            // zero.
            query.Append("       cast(sum(TotalVenda) / sum(Atendido) as numeric(18, 2)) as ValorTicketMedio ");
            query.Append("FROM( ");
            // The inner query groups by store, seller, day and Tipo, so that attendances can be
            // counted as distinct coupons for sales only.
            query.Append("       SELECT CF.CodEmpresa, ");
            query.Append("              RazaoSocial, ");
            query.Append("              cast(DataHora as date) as DataHora, ");
            query.Append("              NomeVendedor, ");
            // Return groups count 0 attendances, so a return lowers the total but not the number
            // of attendances.
            query.Append("              case when Tipo <> 'Devolucao' then count(distinct Cupom)  else 0 end as Atendido, ");
            query.Append("              sum(Quantidade) as QuantidadeProduto, ");
            query.Append("              sum(PrecoTotal) AS TotalVenda ");
            query.Append("       FROM #VendasTmp as Cf ");
            // Inner joins keep only rows whose product and store exist; the left join on seller
            // keeps rows with no matching seller, whose name is NULL.
            query.Append("       INNER JOIN DETNEW..Produto ON Produto.CodProduto = cf.CodProduto ");
            query.Append("       INNER JOIN DETNEW..EmpresaNf ON EmpresaNf.CodEmpresa = CF.CodEmpresa ");
            query.Append("       LEFT JOIN DETNEW..Vendedor on Vendedor.codVendedor = cf.CodVendedor ");
            query.Append("       and Vendedor.CodEmpresa = Cf.CodEmpresa ");
            // Puts the store filter, or nothing, ahead of the inner GROUP BY.
            query.Append(atualizarFiltroEmpresa);
            query.Append("       GROUP BY CF.CodEmpresa, ");
            query.Append("                RazaoSocial, ");
            query.Append("                NomeVendedor, ");
            query.Append("                cast(DataHora as date), ");
            query.Append("                Tipo ");
            query.Append(") as Res ");
            // Groups by the same month expression as the SELECT in month mode, or by the day label
            // otherwise, so each output row is one store per period.
            query.Append("group by CodEmpresa, CodEmpresa, RazaoSocial, ");
            query.Append((!diaOuMes.Equals("")) ? diaOuMes : " DataHora ");
            // Periods with a zero total, zero attendances or zero quantity are left out, so the
            // list may have fewer rows than the periods asked for, or none.
            query.Append("having SUM(TotalVenda) <> 0 ");
            query.Append("and sum(Atendido) <> 0 ");
            query.Append("and sum(QuantidadeProduto) <> 0");
            query.Append("order by DataHora ");
            // The temp table is dropped at the end of the same batch that built it.
            query.Append("DROP TABLE #VendasTmp ");

            // The dates go in as strings, read day first under the SET DATEFORMAT DMY above. An
            // empty string is not null, so it is not replaced by DBNull.
            DataTable tabela = ExecutarConsulta(CommandType.Text, query.ToString(),
                new SqlParameter("@DataInicial", (object)DataInicial ?? DBNull.Value),
                new SqlParameter("@DataFinal", (object)DataFinal ?? DBNull.Value));
            // Mes holds whatever label the query returned, a day or a month; totals go in as
            // double and counts as long.
            List<Modelos.TicketMedioLoja> ticketMedioLoja = new List<Modelos.TicketMedioLoja>();

            foreach (DataRow item in tabela.Rows)
            {
                Modelos.TicketMedioLoja ticketMedio = new Modelos.TicketMedioLoja
                {
                    CodEmpresa = Convert.ToInt64(item["CodEmpresa"]),
                    Mes = item["DataHora"].ToString(),
                    Atendimentos = Convert.ToInt64(item["Atendido"]),
                    QuantProdutos = Convert.ToInt64(item["QuantidadeProduto"]),
                    ValorTicketMedio = Convert.ToDouble(item["ValorTicketMedio"]),
                    TotalVenda = Convert.ToDouble(item["TotalVenda"])
                };
                ticketMedioLoja.Add(ticketMedio);
            }
            return ticketMedioLoja;
        }

        private void BtnComparar_Click(object sender, EventArgs e)
        {
            // Kept outside the try so the catch can close the overlay if it was shown.
            IOverlaySplashScreenHandle ovh = null;
            try
            {
                if (!VerificaCamposComparar()) return;
                // The overlay covers this control while both queries run and is closed on success
                // and in the catch.
                IOverlayWindowPainter painter = new CustomFormOverlayPainter() { _drawString = "AGUARDE! CARREGANDO DADOS." };
                ovh = SplashScreenManager.ShowOverlayForm(this, null, null, null, null, null, null, painter);

                string DataInicial1;
                string DataFinal1;
                string DataInicial2;
                string DataFinal2;

                Modelos.TicketMedioLoja empresaComparada1 = new Modelos.TicketMedioLoja();
                Modelos.TicketMedioLoja empresaComparada2 = new Modelos.TicketMedioLoja();

                // _porMes is set from the month button's colour before MontarDatas runs, because
                // MontarDatas branches on it.
                if (BtnSelecaoMes.Appearance.BackColor == Color.LightBlue)
                    _porMes = true;
                else
                    _porMes = false;

                // Switches the footer to variation mode for this result.
                _consulta = false;

                int mesDtInicial;
                long anoDtInicial;

                int mesDtFinal;
                long anoDtFinal;

                // The store code is the text before the first comma of the list's selected item,
                // e.g. "12, Loja X" gives 12.
                int CodEmpresa = Convert.ToInt32(ListBoxLojas.SelectedItem.ToString().Split(new char[] { ',' })[0]);

                DataInicial1 = "";
                DataFinal1 = "";
                DataInicial2 = "";
                DataFinal2 = "";

                // Month mode: each picked date is widened to its whole calendar month, and one
                // query is run for each month.
                if (this.BtnSelecaoMes.Appearance.BackColor == Color.LightBlue)
                {
                    //só usar em caso de mes
                    mesDtInicial = Convert.ToInt32(this.DateEditDtInicial.DateTime.Month);
                    anoDtInicial = Convert.ToInt64(this.DateEditDtInicial.DateTime.Year);

                    mesDtFinal = Convert.ToInt32(this.DateEditDtFinal.DateTime.Month);
                    anoDtFinal = Convert.ToInt64(this.DateEditDtFinal.DateTime.Year);

                    // The first call covers the base month and the second the comparison month,
                    // e.g. 03/2024 gives 01/3/2024 to 31/3/2024.
                    MontarDatas(out DataInicial1, out DataFinal1, mesDtInicial, anoDtInicial);
                    MontarDatas(out DataInicial2, out DataFinal2, mesDtFinal, anoDtFinal);

                    // Both calls take element [0] without checking the count. A month with no rows
                    // that pass the HAVING clause throws, and the catch below closes the
                    // overlay and shows the error message.
                    empresaComparada1 = CarregarTicketMedio(DataInicial1, DataFinal1, CodEmpresa, true)[0];
                    empresaComparada2 = CarregarTicketMedio(DataInicial2, DataFinal2, CodEmpresa, true)[0];

                    if (empresaComparada1 != null || empresaComparada2 != null)
                    {
                        // The labels are replaced by "M/yyyy" taken from the editors, so both rows
                        // show the month that was picked.
                        empresaComparada1.Mes = string.Format("{0}/{1}", DateEditDtInicial.DateTime.Month, DateEditDtInicial.DateTime.Year);
                        empresaComparada2.Mes = string.Format("{0}/{1}", DateEditDtFinal.DateTime.Month, DateEditDtFinal.DateTime.Year);
                    }

                    // The date column caption follows the mode of the last result shown.
                    this.gridViewResultados.Columns.ColumnByName("colData").Caption = "Mês";
                    _porMes = true;
                }
                else
                {
                    //só usar em caso de dia
                    DataInicial1 = DateEditDtInicial.Text;
                    DataInicial2 = DateEditDtInicial.Text;
                    DataFinal1 = DateEditDtFinal.Text;
                    DataFinal2 = DateEditDtFinal.Text;

                    // Day mode: each query covers a single day, the base date for the first row
                    // and the comparison date for the second.
                    empresaComparada1 = CarregarTicketMedio(DataInicial1, DataInicial2, CodEmpresa, false)[0];
                    empresaComparada2 = CarregarTicketMedio(DataFinal1, DataFinal2, CodEmpresa, false)[0];

                    if (empresaComparada1 != null || empresaComparada2 != null)
                    {
                        empresaComparada1.Mes = DateEditDtInicial.Text;
                        empresaComparada2.Mes = DateEditDtFinal.Text;
                    }

                    this.gridViewResultados.Columns.ColumnByName("colData").Caption = "Dia";
                    _porMes = false;
                }

                // OrderBy on LINQ keeps equal keys in their original order, so for one store the
                // base row stays first, as the variation footer needs.
                List<Modelos.TicketMedioLoja> empresasComparadas = new List<Modelos.TicketMedioLoja>() { empresaComparada1, empresaComparada2 };
                this.GridResultados.DataSource = empresasComparadas.OrderBy(c => c.CodEmpresa)
                                                                   .ToList();
                ConfiguraColunas();
                // The footer recalculates from the new data after the columns are formatted.
                ovh.Close();
            }
            catch (Exception ex)
            {                
                if (ovh != null)
                {
                    ovh.Close();
                }
                MessageBox.Show("ERRO: " + ex.Message);
            }            
        }
        /// <summary>
        /// Returns false and focuses the first failing control when no store is checked or a
        /// comparison date is empty; the message names the control's Tag, e.g. "LOJA".
        /// </summary>
        private bool VerificaCamposComparar()
        {
            foreach (Control item in this.gCLojas.Controls)
            {
                // Only controls of exactly this type are checked; labels and buttons in the group
                // are skipped.
                if (item.GetType() == typeof(DevExpress.XtraEditors.CheckedListBoxControl))
                {
                    DevExpress.XtraEditors.CheckedListBoxControl campo = (DevExpress.XtraEditors.CheckedListBoxControl)item;
                    int x = 0;
                    for (int i = 0; i <= campo.Items.Count - 1; i++)
                    {
                        if (campo.Items[i].CheckState == System.Windows.Forms.CheckState.Checked)
                        {
                            x = x + 1;
                        }
                    }
                    if (x == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("É NECESSÁRIO ESCOLHER UMA {0}.", item.Tag));
                        item.Focus();
                        return false;
                    }
                }
            }
            // Every date editor in the comparison group must hold a value.
            foreach (Control item in this.gCComparadores.Controls)
            {
                if (item.GetType() == typeof(DevExpress.XtraEditors.DateEdit))
                {
                    DevExpress.XtraEditors.DateEdit campo = (DevExpress.XtraEditors.DateEdit)item;
                    if (campo.EditValue == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("É NECESSÁRIO ESCOLHER UMA {0}.", item.Tag));
                        item.Focus();
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Same checks as VerificaCamposComparar, but the dates come from the sales-period group.
        /// </summary>
        private bool VerificaCamposConsultar()
        {
            foreach (Control item in this.gCLojas.Controls)
            {
                if (item.GetType() == typeof(DevExpress.XtraEditors.CheckedListBoxControl))
                {
                    DevExpress.XtraEditors.CheckedListBoxControl campo = (DevExpress.XtraEditors.CheckedListBoxControl)item;
                    int x = 0;
                    for (int i = 0; i <= campo.Items.Count - 1; i++)
                    {
                        if (campo.Items[i].CheckState == System.Windows.Forms.CheckState.Checked)
                        {
                            x = x + 1;
                        }
                    }
                    if (x == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("É NECESSÁRIO ESCOLHER UMA {0}.", item.Tag));
                        item.Focus();
                        return false;
                    }
                }
            }
            foreach (Control item in this.gCVendas.Controls)
            {
                if (item.GetType() == typeof(DevExpress.XtraEditors.DateEdit))
                {
                    DevExpress.XtraEditors.DateEdit campo = (DevExpress.XtraEditors.DateEdit)item;
                    if (campo.EditValue == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("É NECESSÁRIO ESCOLHER UMA {0}.", item.Tag));
                        item.Focus();
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// In month mode this builds the first and last day of one month as d/m/yyyy text, with no
        /// zero padding.
        /// </summary>
        private void MontarDatas(out string DataInicial, out string DataFinal, int mesDtInicial, long anoDtInicial)
        {
            if (_porMes)
            {
                DataInicial = string.Format("01/{0}/{1}", mesDtInicial, anoDtInicial);
                // February gets 29 days when the year divides by 4 and not by 100, e.g. 2024 gives
                // 29/2/2024 and 2023 gives 28/2/2023.
                if (mesDtInicial == 2)
                {
                    //precisa verificar se o ano é bissexto (para fevereiro)
                    if ((anoDtInicial % 4 == 0) && (anoDtInicial % 100 != 0))
                    {
                        DataFinal = string.Format("29/{0}/{1}", mesDtInicial, anoDtInicial);
                    }
                    else
                    {
                        DataFinal = string.Format("28/{0}/{1}", mesDtInicial, anoDtInicial);
                    }
                }
                else
                {
                    // The absolute difference is 1 only for months 4 and 6 (around 5) and 9 and 11
                    // (around 10); these get 30 days, e.g. 6 gives 30/6/2024, and all other months
                    // get 31.
                    if (Math.Abs(mesDtInicial - 5) == 1 || Math.Abs(mesDtInicial - 10) == 1)
                        DataFinal = string.Format("30/{0}/{1}", mesDtInicial, anoDtInicial);
                    else
                        DataFinal = string.Format("31/{0}/{1}", mesDtInicial, anoDtInicial);
                }
            }
            else
            {
                // Outside month mode the comparison editors' texts are returned unchanged.
                DataInicial = this.DateEditDtInicial.Text;
                DataFinal = this.DateEditDtFinal.Text;
            }
        }

        /// <summary>
        /// Builds a range from the first day of the start month to the last day of the end month,
        /// e.g. 03/2024 to 05/2024 gives 01/3/2024 to 31/5/2024.
        /// </summary>
        private void MontarDatasConsulta(out string DataInicial, out string DataFinal, int mesDtInicial, long anoDtInicial, int mesDtFinal, long anoDtFinal)
        {
            if (_porMes)
            {
                DataInicial = string.Format("01/{0}/{1}", mesDtInicial, anoDtInicial);
                if (mesDtFinal == 2)
                {
                    //precisa verificar se o ano é bissexto (para fevereiro)
                    if ((anoDtFinal % 4 == 0) && (anoDtFinal % 100 != 0))
                    {
                        // The February branch puts a 0 before the month, giving e.g. 29/02/2024 or
                        // 28/02/2023.
                        DataFinal = string.Format("29/0{0}/{1}", mesDtFinal, anoDtFinal);
                    }
                    else
                    {
                        DataFinal = string.Format("28/0{0}/{1}", mesDtFinal, anoDtFinal);
                    }
                }
                else
                {
                    // Same 30-day test as MontarDatas, applied to the end month.
                    if (Math.Abs(mesDtFinal - 5) == 1 || Math.Abs(mesDtFinal - 10) == 1)
                        DataFinal = string.Format("30/{0}/{1}", mesDtFinal, anoDtFinal);
                    else
                        DataFinal = string.Format("31/{0}/{1}", mesDtFinal, anoDtFinal);
                }
            }
            else
            {
                DataInicial = this.DateEditDtInicial.Text;
                DataFinal = this.DateEditDtFinal.Text;
            }
        }
        /// <summary>
        /// The LightBlue colour is the mode flag later read by BtnComparar; year view with an
        /// MM/yyyy mask makes the editors pick whole months.
        /// </summary>
        private void BtnSelecaoMes_Click(object sender, EventArgs e)
        {
            BtnSelecaoMes.Appearance.BackColor = Color.LightBlue;
            BtnSelecaoDia.Appearance.BackColor = Color.Empty;

            this.DateEditDtInicial.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.DateEditDtFinal.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.DateEditDtInicial.Properties.Mask.EditMask = "MM/yyyy";
            this.DateEditDtFinal.Properties.Mask.EditMask = "MM/yyyy";
            this._porMes = true;
        }
        /// <summary>
        /// Clears the month mode and lets the editors pick single days through every calendar view.
        /// </summary>
        private void BtnSelecaoDia_Click_1(object sender, EventArgs e)
        {
            this.BtnSelecaoDia.Appearance.BackColor = Color.LightBlue;
            this.BtnSelecaoMes.Appearance.BackColor = Color.Empty;

            this.DateEditDtInicial.Properties.VistaCalendarViewStyle = TodasAsVisoes;
            this.DateEditDtFinal.Properties.VistaCalendarViewStyle = TodasAsVisoes;
            this.DateEditDtInicial.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.DateEditDtFinal.Properties.Mask.EditMask = "dd/MM/yyyy";
            this._porMes = false;
        }

        /// <summary>
        /// All five calendar views combined as flags, used for day mode in both groups.
        /// </summary>
        private const DevExpress.XtraEditors.VistaCalendarViewStyle TodasAsVisoes =
            DevExpress.XtraEditors.VistaCalendarViewStyle.MonthView
            | DevExpress.XtraEditors.VistaCalendarViewStyle.YearView
            | DevExpress.XtraEditors.VistaCalendarViewStyle.QuarterView
            | DevExpress.XtraEditors.VistaCalendarViewStyle.YearsGroupView
            | DevExpress.XtraEditors.VistaCalendarViewStyle.CenturyView;

        /// <summary>
        /// Formats money columns as pt-BR currency with two decimals and count columns as whole
        /// numbers, e.g. 1234.5 shows as R$ 1.234,50 and 1234 as 1.234.
        /// </summary>
        private void ConfiguraColunas()
        {
            this.gridViewResultados.BestFitColumns();
            string provider = "pt-br";
            var culture = new System.Globalization.CultureInfo(provider);
            string mask = "c2";

            this.colTotalVenda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colTotalVenda.DisplayFormat.Format = new System.Globalization.CultureInfo("pt-br");
            this.colTotalVenda.DisplayFormat.FormatString = mask;
            this.colTotalVenda.SummaryItem.Format = culture;

            this.colValorTicketMedio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colValorTicketMedio.DisplayFormat.Format = new System.Globalization.CultureInfo("pt-br");
            this.colValorTicketMedio.DisplayFormat.FormatString = mask;
            this.colValorTicketMedio.SummaryItem.Format = culture;

            this.colAtendimentos.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAtendimentos.DisplayFormat.Format = new System.Globalization.CultureInfo("pt-br");
            this.colAtendimentos.DisplayFormat.FormatString = "N0";
            this.colAtendimentos.SummaryItem.Format = culture;

            this.colQuantProdutos.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantProdutos.DisplayFormat.Format = new System.Globalization.CultureInfo("pt-br");
            this.colQuantProdutos.DisplayFormat.FormatString = "N0";
        }

        /// <summary>
        /// Runs for each total footer item and sends it to Soma after a query or to
        /// CalculaSummaryItem after a comparison, picked by the column's field name.
        /// </summary>
        private void gridViewResultados_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // At the start of each variation pass the difference is cleared, because _count is
            // still 0 then.
            if (_count == 0)
                _dif = 0;

            if (e.IsTotalSummary)
            {
                DevExpress.XtraGrid.GridSummaryItem item = e.Item as DevExpress.XtraGrid.GridSummaryItem;
                switch (item.FieldName)
                {
                    case "Atendimentos":
                        if (_consulta == true)
                            Soma(e, colAtendimentos);
                        else
                            CalculaSummaryItem(e, colAtendimentos);
                        break;
                    case "QuantProdutos":
                        if (_consulta == true)
                            Soma(e, colQuantProdutos);
                        else
                            CalculaSummaryItem(e, colQuantProdutos);
                        break;
                    case "TotalVenda":
                        if (_consulta == true)
                            Soma(e, colTotalVenda);
                        else
                            CalculaSummaryItem(e, colTotalVenda);
                        break;
                    case "ValorTicketMedio":
                        if (_consulta == true)
                            Soma(e, colValorTicketMedio);
                        else
                            CalculaSummaryItem(e, colValorTicketMedio);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Adds up one column across its rows; the footer text uses the current culture's currency
        /// or number format.
        /// </summary>
        private void Soma(DevExpress.Data.CustomSummaryEventArgs e, DevExpress.XtraGrid.Columns.GridColumn coluna)
        {
            switch (e.SummaryProcess)
            {
                case DevExpress.Data.CustomSummaryProcess.Start:
                    _soma = 0;
                    break;
                case DevExpress.Data.CustomSummaryProcess.Calculate:
                    _soma += Convert.ToDouble(e.FieldValue);
                    break;
                // Each Finalize writes the footer text straight into the column's summary item.
                case DevExpress.Data.CustomSummaryProcess.Finalize:
                    coluna.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                    switch (coluna.FieldName)
                    {
                        case "ValorTicketMedio":
                            // Divides the TotalVenda and Atendimentos sums saved by their own
                            // Finalize steps, so the result depends on those two having finished
                            // first; e.g. 1500 over 30 gives 50.
                            coluna.SummaryItem.DisplayFormat = string.Format("Ticket Médio = {0:C2}", _somaTotalVenda / _somaAtendimentos);
                            break;
                        case "TotalVenda":
                            coluna.SummaryItem.DisplayFormat = string.Format("Soma = {0:C2}", _soma);
                            // Kept for the average ticket footer.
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
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows how far each later row moved from the first: the first value is kept, the others
        /// are subtracted, and the sign is flipped at the end.
        /// </summary>
        private void CalculaSummaryItem(DevExpress.Data.CustomSummaryEventArgs e, DevExpress.XtraGrid.Columns.GridColumn coluna)
        {
            switch (e.SummaryProcess)
            {
                case DevExpress.Data.CustomSummaryProcess.Start: //inicializar, condições iniciais
                    _dif = 0;
                    break;
                case DevExpress.Data.CustomSummaryProcess.Calculate: //calculo, iterar entre os valores da coluna, para aplicar o cálculo da variação                    
                    // The first row sets both the running value and the base; e.g. with rows 40
                    // and 50, _dif and _referencia become 40.
                    if (_count == 0) //inicio do calculo
                    {
                        _dif = Convert.ToDouble(e.FieldValue);
                        _referencia = _dif;
                        _count = _count + 1;//variavel para controlar a iteração
                    }
                    else
                    {
                        // For the second row, 40 - 50 gives -10.
                        _dif = _dif - Convert.ToDouble(e.FieldValue);
                        _count = _count + 1;
                    }
                    break;
                case DevExpress.Data.CustomSummaryProcess.Finalize:
                    coluna.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom; //fim do processamento do calculo, dar a formatação ao resultado                    
                    if (coluna.FieldName == "Atendimentos" || coluna.FieldName == "QuantProdutos")
                    {
                        // Negating gives 10 and 10 / 40 gives 0.25, shown as 25 %; the HAVING
                        // clause keeps zero values out of the first row, so the base is not zero.
                        coluna.SummaryItem.DisplayFormat = string.Format("Variação = {0:N0} ({1:P})", (-1)*_dif, (-1)*_dif/_referencia);
                    }
                    else
                    {
                        coluna.SummaryItem.DisplayFormat = string.Format("Variação = {0:C2} ({1:P})", (-1 * _dif), (-1 * _dif / _referencia));
                    }
                    // Clearing the base and the counter lets the next column start again from its
                    // own first row.
                    _referencia = 0;
                    _count = 0;
                    break;
            }
        }

        /// <summary>
        /// Sets the limits of the comparison date from the base date; it runs on value change and
        /// on click.
        /// </summary>
        private void DateEditDtInicial_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (_porMes)
                {                    
                    // Parsing month/year with the current culture gives the first day of the
                    // current month; if the base date is that month, the comparison date may be
                    // the same month, otherwise it must be at least one month later.
                    DateTime dataMesAnoAtual = Convert.ToDateTime(DateTime.Now.Date.Month.ToString() + "/" + DateTime.Now.Date.Year.ToString());
                    DateTime dataMesAnoDtInicial = Convert.ToDateTime(this.DateEditDtInicial.Text);
                    if (dataMesAnoDtInicial.CompareTo(dataMesAnoAtual) == 0)
                    {
                        this.DateEditDtFinal.Properties.MinValue = Convert.ToDateTime(this.DateEditDtInicial.Text);
                        this.DateEditDtFinal.Properties.MaxValue = DateTime.Now.Date;
                    }
                    else
                    {
                        this.DateEditDtFinal.Properties.MinValue = Convert.ToDateTime(this.DateEditDtInicial.Text).AddMonths(1);
                        this.DateEditDtFinal.Properties.MaxValue = DateTime.Now.Date;
                    }
                }
                else
                {
                    DateTime dtInicial = Convert.ToDateTime(this.DateEditDtInicial.Text);                    
                    // When the base date is yesterday, the only later day is today, so the range
                    // is yesterday to today; otherwise the comparison date must be at least one
                    // day after the base.
                    if (dtInicial.CompareTo(DateTime.Now.Date.AddDays(-1)) == 0) //comparando se a data escolhida é o dia anterior                    
                    {
                        //incluso trava para escolher o mesmo dia de hoje
                        DateEditDtFinal.Properties.MaxValue = DateTime.Now.Date;
                        DateEditDtFinal.Properties.MinValue = DateTime.Now.Date.AddDays(-1);
                    }
                    else //se for != do dia anterior, setar a data mínima para escolher como +1
                    {
                        this.DateEditDtFinal.Properties.MinValue = Convert.ToDateTime(this.DateEditDtInicial.Text).AddDays(1);
                        this.DateEditDtFinal.Properties.MaxValue = DateTime.Now.Date;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lists the store's results for every day or month in the sales period, with sums in the
        /// footer.
        /// </summary>
        private void BtnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!VerificaCamposConsultar()) return;
                SplashScreenManager.ShowForm(typeof(FrmSplashScreen));
                // Switches the footer to plain sums for this result.
                this._consulta = true;
                if (this.BtnSelecaoMesConsulta.Appearance.BackColor == Color.LightBlue)
                    this._porMes = true;
                else
                    this._porMes = false;

                // Store code from the selected item, read the same way as in BtnComparar.
                int CodEmpresa = Convert.ToInt32(ListBoxLojas.SelectedItem.ToString().Split(new char[] { ',' })[0]);

                string DataInicial = "";
                DataInicial = this.DtInicialConsulta.Text;

                string DataFinal = "";
                DataFinal = this.DtFinalConsulta.Text;

                // Month and year of both ends, used only in month mode.
                int mesDtInicial = Convert.ToInt32(Convert.ToDateTime(this.DtInicialConsulta.Text).Month);
                long anoDtInicial = Convert.ToInt64(Convert.ToDateTime(this.DtInicialConsulta.Text).Year);

                int mesDtFinal = Convert.ToInt32(Convert.ToDateTime(this.DtFinalConsulta.Text).Month);
                long anoDtFinal = Convert.ToInt64(Convert.ToDateTime(this.DtFinalConsulta.Text).Year);

                List<Modelos.TicketMedioLoja> ticketMedio = new List<Modelos.TicketMedioLoja>();
                if (this.BtnSelecaoMesConsulta.Appearance.BackColor == Color.LightBlue)
                {
                    // Widens the range to whole months, then converts each end to the current
                    // culture's short date string before passing it to the query.
                    MontarDatasConsulta(out DataInicial, out DataFinal, mesDtInicial, anoDtInicial, mesDtFinal, anoDtFinal);
                    DataInicial = Convert.ToDateTime(DataInicial).ToShortDateString();
                    DataFinal = Convert.ToDateTime(DataFinal).ToShortDateString();
                    ticketMedio = CarregarTicketMedio(DataInicial, DataFinal, CodEmpresa, true);
                    this.gridViewResultados.Columns.ColumnByName("colData").Caption = "Mês";
                    _porMes = true;
                }
                else
                {
                    // Day mode passes the two picked days, converted to the current culture's
                    // short date form.
                    DataInicial = Convert.ToDateTime(DataInicial).ToShortDateString();
                    DataFinal = Convert.ToDateTime(DataFinal).ToShortDateString();
                    ticketMedio = CarregarTicketMedio(DataInicial, DataFinal, CodEmpresa, false);
                    this.gridViewResultados.Columns.ColumnByName("colData").Caption = "Dia";
                    _porMes = false;
                }
                GridResultados.DataSource = ticketMedio;
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERRO: " + ex.Message);
            }
            // Runs after the try whether or not the query failed, so the splash form is closed on
            // both paths.
            ConfiguraColunas();
            SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// Month mode for the sales-period group; its colour is read by BtnConsultar.
        /// </summary>
        private void BtnSelecaoMesConsulta_Click(object sender, EventArgs e)
        {
            BtnSelecaoMesConsulta.Appearance.BackColor = Color.LightBlue;
            BtnSelecaoDiaConsulta.Appearance.BackColor = Color.Empty;

            this.DtInicialConsulta.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.DtFinalConsulta.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.DtInicialConsulta.Properties.Mask.EditMask = "MM/yyyy";
            this.DtFinalConsulta.Properties.Mask.EditMask = "MM/yyyy";
            this._porMes = true;
        }

        /// <summary>
        /// Day mode for the sales-period group, with every calendar view.
        /// </summary>
        private void BtnSelecaoDiaConsulta_Click(object sender, EventArgs e)
        {
            this.BtnSelecaoDiaConsulta.Appearance.BackColor = Color.LightBlue;
            this.BtnSelecaoMesConsulta.Appearance.BackColor = Color.Empty;

            this.DtInicialConsulta.Properties.VistaCalendarViewStyle = TodasAsVisoes;
            this.DtFinalConsulta.Properties.VistaCalendarViewStyle = TodasAsVisoes;
            this.DtInicialConsulta.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.DtFinalConsulta.Properties.Mask.EditMask = "dd/MM/yyyy";
            this._porMes = false;
        }

        /// <summary>
        /// Same limits as the comparison handler, but on the sales-period editors; where the start
        /// is not in the current month or is not yesterday, only the minimum changes and the
        /// maximum stays as it was.
        /// </summary>
        private void DtInicialConsulta_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (_porMes) //só usar em caso de mes
                {                    
                    DateTime dataMesAnoAtual = Convert.ToDateTime(DateTime.Now.Date.Month.ToString() + "/" + DateTime.Now.Date.Year.ToString());
                    DateTime dataMesAnoDtInicial = Convert.ToDateTime(this.DtInicialConsulta.Text);
                    if (dataMesAnoDtInicial.CompareTo(dataMesAnoAtual) == 0)
                    {
                        this.DtFinalConsulta.Properties.MinValue = Convert.ToDateTime(this.DtInicialConsulta.Text);
                        this.DtFinalConsulta.Properties.MaxValue = DateTime.Now.Date;
                    }
                    else
                    {
                        this.DtFinalConsulta.Properties.MinValue = Convert.ToDateTime(this.DtInicialConsulta.Text).AddMonths(1);
                    }
                }
                else
                { 
                    DateTime dtInicial = Convert.ToDateTime(this.DtInicialConsulta.Text);
                    if (dtInicial.CompareTo(DateTime.Now.Date.AddDays(-1)) == 0) //comparando se a data escolhida é o dia anterior
                    {
                        //incluso trava para escolher o mesmo dia de hoje
                        DtFinalConsulta.Properties.MaxValue = DateTime.Now.Date;
                        DtFinalConsulta.Properties.MinValue = DateTime.Now.Date.AddDays(-1);
                    }
                    else //se for != do dia anterior, setar a data mínima para escolher como +1
                    {
                        this.DtFinalConsulta.Properties.MinValue = Convert.ToDateTime(this.DtInicialConsulta.Text).AddDays(1);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the grid's current rows and footers in a print preview.
        /// </summary>
        private void btnExportar_Click(object sender, EventArgs e)
        {
            this.gridViewResultados.ShowPrintPreview();
        }
    }
}
