/*
 * Builds a sales dashboard panel that totals sales value and ticket count per store and weekday,
 * and optionally per hour. The constructor fills the store and weekday lookups and sets both dates
 * to today. The query button validates those selections and shows a loading overlay. It then turns
 * the lookup codes into a WHERE clause and runs one of two SQL batches, chosen by the hourly
 * checkbox, binding the returned DataTable to the grid. Both batches stage rows from three sources
 * in a temp table before grouping them. The hourly mode also changes the grid's grouping and the
 * visibility of the hour column, and those settings stay on the shared grid view for later
 * queries.
 */
using DevExpress.XtraEditors;
using DalviZa.Db;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using EvveTia.Classes.Config;
using SelroVia;
using SelroVia._ClassesUtil;
using TelaPrincipal.Modelos;
using TelaPrincipal.Persistencia;

using DevExpress.XtraGrid.Columns;
using TelaPrincipal.Properties;
using DevExpress.XtraSplashScreen;

namespace TelaPrincipal.DashBoard.DashBoardVendas
{
    /// <summary>
    /// A dashboard panel that totals sales and ticket counts per store and weekday, and per hour
    /// when chosen, over a date period.
    /// </summary>
    public class UcVendaPorDiaSeman : XtraUserControl
    {
        /// <summary>
        /// This holds the single shared panel created on first access through Instancia. The
        /// constructor stays public, so other instances can still be created.
        /// </summary>
        public static UcVendaPorDiaSeman _instancia;

        /// <summary>
        /// Returns the cached panel or creates it on the first call. Every later call gets the same
        /// control, so its lookup selections, dates and grid contents persist between uses.
        /// </summary>
        public static UcVendaPorDiaSeman Instancia
        {
            get
            {
                if (_instancia != null) return _instancia;

                _instancia = new UcVendaPorDiaSeman();
                return _instancia;
            }
        }

        /// <summary>
        /// The lookups are filled before their display and value members are set. Both dates start
        /// at today, so the first query covers the current day.
        /// </summary>
        public UcVendaPorDiaSeman()
        {
            // This must run first, because CarregarEmpresas and CarregarDiasSemana assign data
            // sources to the lookups that InitializeComponent creates; called earlier they would
            // hit null fields.
            InitializeComponent();
            CarregarEmpresas();
            CarregarDiasSemana();

            // These names are properties of EmpresaLinha, so the lookup shows the company name
            // while its EditValue holds the CodEmpresa of the chosen row.
            lupLojas.Properties.DisplayMember = "Razao";
            lupLojas.Properties.ValueMember = "CodEmpresa";
            // With CodDia as the value member, lupDias.EditValue is the day code from 0 to 7 that
            // btnConsultar_Click converts to an int and uses in the DATEPART filter.
            lupDias.Properties.DisplayMember = "DiaSemana";
            lupDias.Properties.ValueMember = "CodDia";

            
            // DateTime.Now carries the current time, but the scripts cast both parameters to date,
            // so the time part never narrows the period.
            dtInicialConsulta.EditValue = DateTime.Now;
            dtFinalConsulta.EditValue = DateTime.Now;

            // The plain weekday script selects no Hora column, so the column starts hidden and
            // only the hourly branch shows it.
            colHora.Visible = false;
        }

        /// <summary>
        /// This loads every store from EmpresaNf and adds a "TODAS" entry with code 0. Sorting by
        /// code puts that entry first in the list.
        /// </summary>
        private void CarregarEmpresas()
        {
            // The store list comes from SoldarenNew's EmpresaNf, while the names shown in the grid
            // come from the join with DETNEW's EmpresaNF in the query script, so the two tables
            // need matching codes.
            string sqlEmpresas = @"SELECT CodEmpresa, RazaoSocial FROM SoldarenNew..EmpresaNf ORDER BY CodEmpresa ASC";
            var listaEmpresas = new List<EmpresaLinha>();
            DataTable dtEmpresas = Conexao.ExecutarConsulta(CommandType.Text, sqlEmpresas);
            foreach (DataRow row in dtEmpresas.Rows)
            {
                // Convert.ToInt64 throws on a DBNull, so a row with a NULL code would make the
                // constructor fail.
                var novo = new EmpresaLinha
                {
                    CodEmpresa = Convert.ToInt64(row["CodEmpresa"]),
                    Razao = row["RazaoSocial"].ToString(),
                };

                listaEmpresas.Add(novo);
            }

            // Code 0 is the value btnConsultar_Click treats as "no store filter".
            var opcaoTodosClientes = new EmpresaLinha
            {
                CodEmpresa = 0,
                Razao = "TODAS"
            };
            listaEmpresas.Add(opcaoTodosClientes);

            // Ordering by code moves the code 0 entry ahead of every positive store code; for
            // example codes 3, 1 and 0 are listed as TODAS, 1, 3.
            this.lupLojas.Properties.DataSource = listaEmpresas.OrderBy(o => o.CodEmpresa).ToList();
        }

        /// <summary>
        /// Builds a fixed list of the seven weekdays plus an "all days" entry and binds it to
        /// lupDias; the codes are compared directly with DATEPART(DW, ...) in the query filter.
        /// </summary>
        private void CarregarDiasSemana()
        {
            string sqlEmpresas = @"SELECT CodEmpresa, RazaoSocial FROM SoldarenNew..EmpresaNf ORDER BY CodEmpresa ASC";
            var listaDiasSemana = new List<Semana>();
            DataTable dtEmpresas = Conexao.ExecutarConsulta(CommandType.Text, sqlEmpresas);
            // Domingo must keep code 1 and Sábado code 7, since the filter passes the selected
            // code straight into the SQL comparison.
            var dom = new Semana
            {
                CodDia = 1,
                DiaSemana = "Domingo",
            };
            listaDiasSemana.Add(dom);
            var segunda = new Semana
            {
                CodDia = 2,
                DiaSemana = "Segunda",
            };
            listaDiasSemana.Add(segunda);
            var terca = new Semana
            {
                CodDia = 3,
                DiaSemana = "Terça",
            };
            listaDiasSemana.Add(terca);
            var quarta = new Semana
            {
                CodDia = 4,
                DiaSemana = "Quarta",
            };
            listaDiasSemana.Add(quarta);
            var quinta = new Semana
            {
                CodDia = 5,
                DiaSemana = "Quinta",
            };
            listaDiasSemana.Add(quinta);
            var sexta = new Semana
            {
                CodDia = 6,
                DiaSemana = "Sexta",
            };
            listaDiasSemana.Add(sexta);
            var sabado = new Semana
            {
                CodDia = 7,
                DiaSemana = "Sábado",
            };
            listaDiasSemana.Add(sabado);

            // Code 0 is the value btnConsultar_Click treats as "no day filter". Sorting puts it
            // first in the list.
            var opcaoTodosOsDias = new Semana
            {
                CodDia = 0,
                DiaSemana = "TODOS OS DIAS",
            };
            listaDiasSemana.Add(opcaoTodosOsDias);

            this.lupDias.Properties.DataSource = listaDiasSemana.OrderBy(o => o.CodDia).ToList();
        }

        /// <summary>
        /// Validates the selections, builds the WHERE clause from the store and day codes, picks
        /// the plain or hourly script by the checkbox, and binds the result to the grid. The
        /// overlay covers the panel while the query runs.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // Declared outside the try block so the catch block can still close an overlay that
            // was opened before the failure.
            IOverlaySplashScreenHandle handle = null;
            try
            {
                // Validation runs before the overlay is shown, so a missing selection returns
                // without leaving an overlay open.
                if (!VerificaCamposConsultar()) return;

                // The overlay is shown over this panel itself, so only the dashboard is covered
                // while the query runs.
                var carregarForm = this;

                // The waiting text is handed to the painter, which draws the overlay content.
                IOverlayWindowPainter painter = new CustomFormOverlayPainter() { _drawString = "AGUARDE! CARREGANDO DADOS." };
                // ShowOverlayForm returns the handle that must be closed to remove the overlay;
                // every path after this line closes it.
                handle = SplashScreenManager.ShowOverlayForm(carregarForm, painter: painter);

                // The cast depends on lupLojas being bound to a list of EmpresaLinha.
                // VerificaCamposConsultar has already made sure a row is selected, so this is not
                // null.
                var selectedFilial = (EmpresaLinha)lupLojas.GetSelectedDataRow();
                long codFilial = selectedFilial.CodEmpresa;
                // EditValue holds the CodDia of the chosen day because of the ValueMember set in
                // the constructor. For example, choosing Quarta gives 4.
                int semanaSelecionada = lupDias.EditValue.ToInt32();

                // The helper is created once here and used by whichever branch runs.
                DbHelper dbHelper = new DbHelper();

                // This holds the WHERE clause that goes into the final SELECT of the script. It
                // filters the grouped temp-table rows, not the three source queries, which are
                // limited only by the date range.
                string condicao = "";

                // Code 0 is the "TODAS" entry added in CarregarEmpresas, so it adds no store
                // filter and every store is returned.
                if (codFilial != 0)
                    condicao = "WHERE Codempresa_cf = " + codFilial;
                // DATEPART(DW, ...) numbers days by the server's DATEFIRST setting, and the day
                // codes 1 to 7 in CarregarDiasSemana match its default, where Sunday is 1. The
                // clause starts with WHERE only when no store filter was added above, so the two
                // filters join with AND. For example, store 3 and Monday give "WHERE Codempresa_cf
                // = 3 And DATEPART(DW, DataHora_cf) = 2".
                if (semanaSelecionada != 0)
                    condicao += condicao.Equals("") ? " WHERE DATEPART(DW, DataHora_cf) = " + semanaSelecionada : " And DATEPART(DW, DataHora_cf) = " + semanaSelecionada;


                colHora.Visible = false;



                // The two scripts differ only in the Hora column and its grouping. Any change to
                // the shared staging part must therefore be made in both strings, or the two modes
                // will total different rows.
                if (chkMostrarFaixaHoraria.Checked == false)
                {
                    // This script stages card-sale lines, returned pre-sale items with negative
                    // quantity and value, and cash-log entries in #VendasTmp. It then sums value
                    // and counts tickets per store and weekday. The dates are passed as parameters
                    // and cast to date, so the period covers whole days from the start of the
                    // first to the end of the last.
                    var consulta = $@" 
declare @Datainicial date =  @ParamDataInicial
declare @DataFinal date = @ParamDataFinal
--------------------------------------------------------------------------Explicação-----------------------------------------------------------------------------------------------

--select CASE DATEPART(DW, GETDATE()) 
--     WHEN 1 THEN 'DOMINGO'
--     WHEN 2 THEN 'SEGUNDA'
--     WHEN 3 THEN 'TERCA'
--     WHEN 4 THEN 'QUARTA'
--     WHEN 5 THEN 'QUINTA' 
--     WHEN 6 THEN 'SEXTA'
--     WHEN 7 THEN 'SABADO' END DIASEMANA

---------------------------------------------------------------------------Tabela Temp--------------------------------------------------------------------------------------------------
IF OBJECT_ID('TempDB.dbo.#VendasTmp') IS NOT NULL

drop table #VendasTmp

create table #VendasTmp (CodEmpresa_cf int, Cliente_cf int, NroVendedor_Cf int, NroCupom_cf int, CodProduto_Cf int,  Quantidade_Cf int, PrecoTotal_Cf numeric(18,2), DataHora_Cf DateTime, Status_cf varchar(2)  ) 

insert into #VendasTmp 

select codempresa_cf,
	   cupomfiscal.Cliente_cf, 
	   nrovendedor_cf, 
	   NroCupom_cf ,
	   codproduto_cf,
	   Quantidade_Cf,
	   (CASE WHEN PrecoTotal_cf = (Quantidade_cf * 0.01) 
			 THEN  (Quantidade_Cf * PrecoUnitario_Cf) 
			 ELSE PrecoTotal_cf END) as PrecoTotal_cf,
	   (Select Top (1) DataHora_cfp 

from Caixa..CupomFormaPagto 

WHere NroEcf_cfp = NroEcf_cf And CodEmpresa_cfp = CodEmpresa_cf ANd NroCupom_cfp = NroCupom_cf) as DataHora_Cf,Status_Cf 

from caixa..CupomFiscal 
--inner join Caixa..CupomFormaPagto on CodEmpresa_cfp = CodEmpresa_cf ANd NroCupom_cfp = NroCupom_cf and NroEcf_cfp = NroECF_cf


where Status_cf IN('F','N') and CAST(DataHora_Cf as date) between @DataInicial and @DataFinal --and CodEmpresa_cf in ( @CodEmpresa )

UNION ALL 

select prevenda.codempresa,
	   PreVenda.CodPessoa ,
	   prevenda.NumVendedor,
	   0,
	   CodProduto,
	   QuantSol*-1,
	   (QuantSol * PLiquido)*-1,
	   Data,
	   'F'  

from DETNEW..PreVenda 
inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda and PrevendaProd.CodEmpresa = Prevenda.CodEmpresa 

where Status ='D' and cast(Data as date) between @DataInicial and @DataFinal  --and prevenda.CodEmpresa in ( @CodEmpresa )

union all

SELECT CODEMPRESA_LC, 
	   cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col5_Lc)) as Numeric(18,0)),
	   cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col1_Lc)) as int),
	   NUMERO_LC,
	   cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col2_Lc)) as VARCHAR),
	   cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int),
	  (CASE WHEN cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) = (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) * 0.01) 
			THEN  (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) * ( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int))) 
			ELSE cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) END),
	   (Select Top (1) DATAHORA_LCF 

from Caixa..LogCaixaSoldaren 

WHere CodEmpresa_Lcf = CodEmpresa_lc ANd Numero_Lcf = Numero_Lc) as DataHora_lc, 
	   'N' as STATUS_CF 

FROM CAIXA..LOGCAIXA 

WHERE CAST(DATAHORA_LC AS DATE) BETWEEN @DataInicial AND @DataFinal 
--AND CodEmpresa_Lc in ( @CodEmpresa )



----------------------------------------------------------Consulta---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------


select CodEmpresa_cf as CodEmpresa,
	   EmpresaNF.RazaoSocial,
	   --DATEPART(HOUR, DataHora_cf) as Hora,
	   CASE DATEPART(DW, DataHora_cf) 
	   WHEN 1 THEN 'DOMINGO'
	   WHEN 2 THEN 'SEGUNDA'
	   WHEN 3 THEN 'TERCA'
	   WHEN 4 THEN 'QUARTA'
	   WHEN 5 THEN 'QUINTA' 
	   WHEN 6 THEN 'SEXTA'
	   WHEN 7 THEN 'SABADO' END DIASEMANA,
	   sum(PrecoTotal_cf) as TotalVenda,
	   count(NroCupom_cf) as QtdTicket,
	   @DataInicial as DataInicial,
	   @DataFinal as DataFinal

from #VendasTmp tmp
inner join DETNEW..EmpresaNF on EmpresaNF.CodEmpresa = tmp.CodEmpresa_cf

{condicao}


group by DATEPART(DW, DataHora_cf),
		 CodEmpresa_cf,
		 EmpresaNF.RazaoSocial

order by QtdTicket desc



DROP TABLE #VendasTmp ";

                    // In this mode the grid keeps its designer grouping, and this format only
                    // changes how group rows show the total value.
                    colTotalVenda.GroupFormat.FormatString = "Total = {0:c2}";
                    // Only condicao is interpolated into the script, and it is built from the
                    // numeric store and day codes. The two dates travel as parameters.
                    var comando = new SqlCommand(consulta);
                    // The editor values are passed as they are. The script declares its own date
                    // variables from these parameters, so only the date part of each value is
                    // used.
                    comando.Parameters.AddWithValue("@ParamDataInicial", dtInicialConsulta.EditValue);
                    // AddWithValue infers the SQL type from the boxed editor value, and the script
                    // then narrows it to date in its declare lines.
                    comando.Parameters.AddWithValue("@ParamDataFinal", dtFinalConsulta.EditValue);
                    // The grid columns bind by FieldName to the SELECT aliases CodEmpresa,
                    // DIASEMANA, Hora, QtdTicket and TotalVenda, so renaming an alias in the
                    // script leaves its column empty.
                    dgcVendaDia.DataSource = dbHelper.GetDataTable(comando, false);

                    // The overlay is closed on success here. On error it is closed in the catch
                    // block, and that block uses a null check because the failure can come before
                    // the overlay exists.
                    handle.Close();

                }
                else
                {
                    // The hourly script returns an extra Hora column, so it is shown here. It is
                    // hidden again at the start of every query, which keeps it out of the plain
                    // weekday mode.
                    colHora.Visible = true;
                    // Adds a group summary that sums the value of each weekday group, shown as
                    // currency. The summaries of an earlier hourly query are cleared first, so they
                    // do not pile up.
                    this.dgvVendaDia.GroupSummary.Clear();
                    this.dgvVendaDia.GroupSummary.AddRange(new[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalVenda", this.colTotalVenda, "Total = {0:c2}") });
                    // Groups by the first sorted column, the weekday added by the next line. This
                    // way each day's hourly rows sit together under one group row.
                    this.dgvVendaDia.SortInfo.AddRange(new[] { new GridColumnSortInfo(this.colDiaSemana, DevExpress.Data.ColumnSortOrder.Ascending) });
                    this.dgvVendaDia.GroupCount = 1;
                    this.dgvVendaDia.GroupSummary.AddRange(new[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DIASEMANA", this.colCodEmpresa, "") });

                    // This script matches the plain one, except that it also selects and groups by
                    // DATEPART(HOUR, DataHora_cf). That gives one row per store, weekday and hour
                    // from 0 to 23.
                    var consulta = $@" 
declare @Datainicial date =  @ParamDataInicial
declare @DataFinal date = @ParamDataFinal
--------------------------------------------------------------------------Explicação-----------------------------------------------------------------------------------------------

--select CASE DATEPART(DW, GETDATE()) 
--     WHEN 1 THEN 'DOMINGO'
--     WHEN 2 THEN 'SEGUNDA'
--     WHEN 3 THEN 'TERCA'
--     WHEN 4 THEN 'QUARTA'
--     WHEN 5 THEN 'QUINTA' 
--     WHEN 6 THEN 'SEXTA'
--     WHEN 7 THEN 'SABADO' END DIASEMANA

---------------------------------------------------------------------------Tabela Temp--------------------------------------------------------------------------------------------------
IF OBJECT_ID('TempDB.dbo.#VendasTmp') IS NOT NULL

drop table #VendasTmp

create table #VendasTmp (CodEmpresa_cf int, Cliente_cf int, NroVendedor_Cf int, NroCupom_cf int, CodProduto_Cf int,  Quantidade_Cf int, PrecoTotal_Cf numeric(18,2), DataHora_Cf DateTime, Status_cf varchar(2)  ) 

insert into #VendasTmp 

select codempresa_cf,
	   cupomfiscal.Cliente_cf, 
	   nrovendedor_cf, 
	   NroCupom_cf ,
	   codproduto_cf,
	   Quantidade_Cf,
	   (CASE WHEN PrecoTotal_cf = (Quantidade_cf * 0.01) 
			 THEN  (Quantidade_Cf * PrecoUnitario_Cf) 
			 ELSE PrecoTotal_cf END) as PrecoTotal_cf,
	   (Select Top (1) DataHora_cfp 

from Caixa..CupomFormaPagto 

WHere NroEcf_cfp = NroEcf_cf And CodEmpresa_cfp = CodEmpresa_cf ANd NroCupom_cfp = NroCupom_cf) as DataHora_Cf,Status_Cf 

from caixa..CupomFiscal 
--inner join Caixa..CupomFormaPagto on CodEmpresa_cfp = CodEmpresa_cf ANd NroCupom_cfp = NroCupom_cf and NroEcf_cfp = NroECF_cf


where Status_cf IN('F','N') and CAST(DataHora_Cf as date) between @DataInicial and @DataFinal --and CodEmpresa_cf in ( @CodEmpresa )

UNION ALL 

select prevenda.codempresa,
	   PreVenda.CodPessoa ,
	   prevenda.NumVendedor,
	   0,
	   CodProduto,
	   QuantSol*-1,
	   (QuantSol * PLiquido)*-1,
	   Data,
	   'F'  

from DETNEW..PreVenda 
inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda and PrevendaProd.CodEmpresa = Prevenda.CodEmpresa 

where Status ='D' and cast(Data as date) between @DataInicial and @DataFinal  --and prevenda.CodEmpresa in ( @CodEmpresa )

union all

SELECT CODEMPRESA_LC, 
	   cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col5_Lc)) as Numeric(18,0)),
	   cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col1_Lc)) as int),
	   NUMERO_LC,
	   cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col2_Lc)) as VARCHAR),
	   cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int),
	  (CASE WHEN cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) = (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) * 0.01) 
			THEN  (cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int) * ( cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) / cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col3_Lc)) as int))) 
			ELSE cast( convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER',Col4_Lc)) as Numeric(18,2)) END),
	  (Select Top (1) DATAHORA_LCF 

from Caixa..LogCaixaSoldaren 

WHere CodEmpresa_Lcf = CodEmpresa_lc ANd Numero_Lcf = Numero_Lc) as DataHora_lc, 
	   'N' as STATUS_CF 

FROM CAIXA..LOGCAIXA 

WHERE CAST(DATAHORA_LC AS DATE) BETWEEN @DataInicial AND @DataFinal 
--AND CodEmpresa_Lc in ( @CodEmpresa )



----------------------------------------------------------Consulta---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------


select CodEmpresa_cf as CodEmpresa,
	   EmpresaNF.RazaoSocial,
	   DATEPART(HOUR, DataHora_cf) as Hora,
	   CASE DATEPART(DW, DataHora_cf) 
	   WHEN 1 THEN 'DOMINGO'
	   WHEN 2 THEN 'SEGUNDA'
	   WHEN 3 THEN 'TERCA'
	   WHEN 4 THEN 'QUARTA'
	   WHEN 5 THEN 'QUINTA' 
	   WHEN 6 THEN 'SEXTA'
	   WHEN 7 THEN 'SABADO' END DIASEMANA,
	   sum(PrecoTotal_cf) as TotalVenda,
	   count(NroCupom_cf) as QtdTicket,
	   @DataInicial as DataInicial,
	   @DataFinal as DataFinal

from #VendasTmp tmp
inner join DETNEW..EmpresaNF on EmpresaNF.CodEmpresa = tmp.CodEmpresa_cf

{condicao}


group by DATEPART(DW, DataHora_cf), DATEPART(HOUR, DataHora_cf),
		 CodEmpresa_cf,
		 EmpresaNF.RazaoSocial

order by QtdTicket desc



DROP TABLE #VendasTmp ";

                    // The parameter names must match the ones the script reads in its declare
                    // lines, exactly as in the plain branch.
                    var comando = new SqlCommand(consulta);
                    comando.Parameters.AddWithValue("@ParamDataInicial", dtInicialConsulta.EditValue);
                    comando.Parameters.AddWithValue("@ParamDataFinal", dtFinalConsulta.EditValue);
                    // Each row here is one store, weekday and hour. The weekday grouping set above
                    // collects the hourly rows of each day under one group row.
                    dgcVendaDia.DataSource = dbHelper.GetDataTable(comando, false);

                    // As in the plain branch, the overlay is closed on success here, and the catch
                    // block closes it when an error occurs.
                    handle.Close();
                }


            }
            catch (Exception ex)
            {
                // Any failure, from the database or from reading the selections, is reported as a
                // message instead of being left to propagate out of the click handler.
                XtraMessageBox.Show("ERRO: " + ex.Message);

                handle?.Close();
            }
        }

        /// <summary>
        /// This opens the print preview, which is where the grid is printed or exported.
        /// </summary>
        private void btnExportarGrid_Click(object sender, EventArgs e)
        {
            dgcVendaDia.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Every LookUpEdit in gcLojas needs a selected row, and every DateEdit in gcOpcoes needs a
        /// value. The first missing field gets a message and focus, and the method returns false.
        /// The Tag text becomes part of the message, so the "LOJA" tag takes the feminine article
        /// and other tags take the masculine one.
        /// </summary>
        private bool VerificaCamposConsultar()
        {
            // Controls are visited in the order they were added in InitializeComponent, which puts
            // lupDias before lupLojas. If both are empty, the day message is shown first and the
            // day lookup gets focus.
            foreach (Control lkp in gcLojas.Controls)
            {
                // The type is compared exactly, so only a plain LookUpEdit is checked, and the
                // labels in the same group are skipped.
                if (lkp.GetType() == typeof(LookUpEdit))
                {
                    var lookup = (LookUpEdit)lkp;

                    // GetSelectedDataRow is null while the EditValue matches no row in the data
                    // source, such as before the user picks anything.
                    if (lookup.GetSelectedDataRow() == null)
                    {
                        // Tag must be set on each lookup in gcLojas, because Equals is called on
                        // it.
                        if (lkp.Tag.Equals("LOJA"))
                        {
                            XtraMessageBox.Show($"É NECESSÁRIO ESCOLHER UMA {lkp.Tag}.");
                        }
                        else
                        {
                            XtraMessageBox.Show($"É NECESSÁRIO ESCOLHER UM {lkp.Tag}.");
                        }
                        lkp.Focus();
                        return false;
                    }
                }
            }
            // dtInicialConsulta is added to gcOpcoes before dtFinalConsulta, so a missing start
            // date is reported before a missing end date.
            foreach (Control dt in gcOpcoes.Controls)
            {
                if (dt.GetType() == typeof(DateEdit))
                {
                    var data = (DateEdit)dt;

                    // The constructor fills both dates with today, so this case is reached only
                    // after the user clears an editor.
                    if (data.EditValue == null)
                    {
                        // The feminine article is used for every date, which suits the "DATA
                        // INICIAL" and "DATA FINAL" tags set in InitializeComponent.
                        XtraMessageBox.Show($"É NECESSÁRIO ESCOLHER UMA {dt.Tag}.");
                        dt.Focus();
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Pressing Enter in the start date moves on to the end date. Pressing Enter there, in the
        /// handler below, moves on to the query button.
        /// </summary>
        private void dtInicialConsulta_KeyPress(object sender, KeyPressEventArgs e)
        {
            // (char)Keys.Enter is character 13, the carriage return that KeyPress reports for the
            // Enter key.
            if (e.KeyChar == (char)Keys.Enter)
                dtFinalConsulta.Focus();
        }

        private void dtFinalConsulta_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                btnConsultar.Focus();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// base.Dispose(disposing) runs on every call, so the child controls added in
        /// InitializeComponent are released along with the panel.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. The Tag values set here become part of the messages
        /// in VerificaCamposConsultar, and the Controls.Add order decides the order of its checks.
        /// Each column's FieldName has to match an alias in the query scripts. BeginInit/EndInit
        /// and SuspendLayout/ResumeLayout wrap the setup, so the property changes are applied
        /// together when layout resumes.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnExportarGrid = new DevExpress.XtraEditors.SimpleButton();
            this.gcOpcoes = new DevExpress.XtraEditors.GroupControl();
            this.chkMostrarFaixaHoraria = new DevExpress.XtraEditors.CheckEdit();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.dtInicialConsulta = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dtFinalConsulta = new DevExpress.XtraEditors.DateEdit();
            this.gcLojas = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lupDias = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lupLojas = new DevExpress.XtraEditors.LookUpEdit();
            this.dgcVendaDia = new DevExpress.XtraGrid.GridControl();
            this.dgvVendaDia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiaSemana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtdVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalVenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOpcoes)).BeginInit();
            this.gcOpcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostrarFaixaHoraria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicialConsulta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicialConsulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinalConsulta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinalConsulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLojas)).BeginInit();
            this.gcLojas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lupDias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupLojas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcVendaDia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVendaDia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnExportarGrid);
            this.layoutControl1.Controls.Add(this.gcOpcoes);
            this.layoutControl1.Controls.Add(this.gcLojas);
            this.layoutControl1.Controls.Add(this.dgcVendaDia);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1074, 571);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnExportarGrid
            // 
            this.btnExportarGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportarGrid.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportarGrid.Appearance.Options.UseFont = true;
            this.btnExportarGrid.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnExportarGrid.ImageOptions.Image = Resources.Documento_16px;
            this.btnExportarGrid.Location = new System.Drawing.Point(874, 195);
            this.btnExportarGrid.Name = "btnExportarGrid";
            this.btnExportarGrid.Size = new System.Drawing.Size(188, 39);
            this.btnExportarGrid.StyleController = this.layoutControl1;
            this.btnExportarGrid.TabIndex = 49;
            this.btnExportarGrid.Text = "EXPORTAR";
            this.btnExportarGrid.Click += new System.EventHandler(this.btnExportarGrid_Click);
            // 
            // gcOpcoes
            // 
            this.gcOpcoes.Controls.Add(this.chkMostrarFaixaHoraria);
            this.gcOpcoes.Controls.Add(this.btnConsultar);
            this.gcOpcoes.Controls.Add(this.dtInicialConsulta);
            this.gcOpcoes.Controls.Add(this.labelControl3);
            this.gcOpcoes.Controls.Add(this.dtFinalConsulta);
            this.gcOpcoes.Location = new System.Drawing.Point(363, 12);
            this.gcOpcoes.Name = "gcOpcoes";
            this.gcOpcoes.Size = new System.Drawing.Size(347, 179);
            this.gcOpcoes.TabIndex = 6;
            // 
            // chkMostrarFaixaHoraria
            // 
            this.chkMostrarFaixaHoraria.Location = new System.Drawing.Point(119, 88);
            this.chkMostrarFaixaHoraria.Name = "chkMostrarFaixaHoraria";
            this.chkMostrarFaixaHoraria.Properties.Caption = "Mostrar Faixa Horária";
            this.chkMostrarFaixaHoraria.Size = new System.Drawing.Size(163, 19);
            this.chkMostrarFaixaHoraria.TabIndex = 41;
            // 
            // btnConsultar
            // 
            this.btnConsultar.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsultar.Appearance.Options.UseFont = true;
            this.btnConsultar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnConsultar.ImageOptions.Image = Resources.Consultar_16px;
            this.btnConsultar.Location = new System.Drawing.Point(5, 80);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(108, 28);
            this.btnConsultar.TabIndex = 39;
            this.btnConsultar.Text = "CONSULTAR";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // dtInicialConsulta
            // 
            this.dtInicialConsulta.EditValue = null;
            this.dtInicialConsulta.EnterMoveNextControl = true;
            this.dtInicialConsulta.Location = new System.Drawing.Point(5, 40);
            this.dtInicialConsulta.Name = "dtInicialConsulta";
            this.dtInicialConsulta.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtInicialConsulta.Properties.Appearance.Options.UseFont = true;
            this.dtInicialConsulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicialConsulta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicialConsulta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtInicialConsulta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtInicialConsulta.Properties.NullText = "DATA INICIAL";
            this.dtInicialConsulta.Size = new System.Drawing.Size(108, 22);
            this.dtInicialConsulta.TabIndex = 37;
            this.dtInicialConsulta.Tag = "DATA INICIAL";
            this.dtInicialConsulta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtInicialConsulta_KeyPress);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(5, 18);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(61, 16);
            this.labelControl3.TabIndex = 40;
            this.labelControl3.Text = "PERÍODO";
            // 
            // dtFinalConsulta
            // 
            this.dtFinalConsulta.EditValue = null;
            this.dtFinalConsulta.EnterMoveNextControl = true;
            this.dtFinalConsulta.Location = new System.Drawing.Point(119, 40);
            this.dtFinalConsulta.Name = "dtFinalConsulta";
            this.dtFinalConsulta.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtFinalConsulta.Properties.Appearance.Options.UseFont = true;
            this.dtFinalConsulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinalConsulta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinalConsulta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtFinalConsulta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtFinalConsulta.Properties.NullText = "DATA FINAL";
            this.dtFinalConsulta.Size = new System.Drawing.Size(108, 22);
            this.dtFinalConsulta.TabIndex = 38;
            this.dtFinalConsulta.Tag = "DATA FINAL";
            this.dtFinalConsulta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtFinalConsulta_KeyPress);
            // 
            // gcLojas
            // 
            this.gcLojas.Controls.Add(this.labelControl1);
            this.gcLojas.Controls.Add(this.lupDias);
            this.gcLojas.Controls.Add(this.labelControl4);
            this.gcLojas.Controls.Add(this.lupLojas);
            this.gcLojas.Location = new System.Drawing.Point(12, 12);
            this.gcLojas.Name = "gcLojas";
            this.gcLojas.Size = new System.Drawing.Size(347, 179);
            this.gcLojas.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(5, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(113, 16);
            this.labelControl1.TabIndex = 52;
            this.labelControl1.Text = "DIAS DA SEMANA";
            // 
            // lupDias
            // 
            this.lupDias.Location = new System.Drawing.Point(5, 88);
            this.lupDias.Name = "lupDias";
            this.lupDias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupDias.Properties.NullText = "SELECIONE UMA OPÇÃO";
            this.lupDias.Size = new System.Drawing.Size(304, 20);
            this.lupDias.TabIndex = 51;
            this.lupDias.Tag = "DIA";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(5, 23);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(42, 16);
            this.labelControl4.TabIndex = 50;
            this.labelControl4.Text = "LOJAS";
            // 
            // lupLojas
            // 
            this.lupLojas.Location = new System.Drawing.Point(5, 43);
            this.lupLojas.Name = "lupLojas";
            this.lupLojas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupLojas.Properties.NullText = "SELECIONE UMA OPÇÃO";
            this.lupLojas.Size = new System.Drawing.Size(304, 20);
            this.lupLojas.TabIndex = 0;
            this.lupLojas.Tag = "LOJA";
            // 
            // dgcVendaDia
            // 
            this.dgcVendaDia.Location = new System.Drawing.Point(12, 238);
            this.dgcVendaDia.MainView = this.dgvVendaDia;
            this.dgcVendaDia.Name = "dgcVendaDia";
            this.dgcVendaDia.Size = new System.Drawing.Size(1050, 321);
            this.dgcVendaDia.TabIndex = 4;
            this.dgcVendaDia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvVendaDia});
            // 
            // dgvVendaDia
            // 
            this.dgvVendaDia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodEmpresa,
            this.colDiaSemana,
            this.colHora,
            this.colQtdVenda,
            this.colTotalVenda});
            this.dgvVendaDia.GridControl = this.dgcVendaDia;
            this.dgvVendaDia.Name = "dgvVendaDia";
            this.dgvVendaDia.OptionsView.ShowFooter = true;
            // 
            // colCodEmpresa
            // 
            this.colCodEmpresa.Caption = "Cód. Empresa";
            this.colCodEmpresa.FieldName = "CodEmpresa";
            this.colCodEmpresa.Name = "colCodEmpresa";
            this.colCodEmpresa.OptionsColumn.AllowEdit = false;
            this.colCodEmpresa.Visible = true;
            this.colCodEmpresa.VisibleIndex = 0;
            this.colCodEmpresa.Width = 108;
            // 
            // colDiaSemana
            // 
            this.colDiaSemana.Caption = "Dia Semana";
            this.colDiaSemana.FieldName = "DIASEMANA";
            this.colDiaSemana.Name = "colDiaSemana";
            this.colDiaSemana.OptionsColumn.AllowEdit = false;
            this.colDiaSemana.Visible = true;
            this.colDiaSemana.VisibleIndex = 1;
            this.colDiaSemana.Width = 216;
            // 
            // colHora
            // 
            this.colHora.Caption = "Hora";
            this.colHora.FieldName = "Hora";
            this.colHora.Name = "colHora";
            this.colHora.Visible = true;
            this.colHora.VisibleIndex = 2;
            this.colHora.Width = 117;
            // 
            // colQtdVenda
            // 
            this.colQtdVenda.AppearanceCell.Options.UseTextOptions = true;
            this.colQtdVenda.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQtdVenda.AppearanceHeader.Options.UseTextOptions = true;
            this.colQtdVenda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQtdVenda.Caption = "Qtd. Venda";
            this.colQtdVenda.FieldName = "QtdTicket";
            this.colQtdVenda.Name = "colQtdVenda";
            this.colQtdVenda.OptionsColumn.AllowEdit = false;
            this.colQtdVenda.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QtdTicket", "TOTAL={0:0.##}")});
            this.colQtdVenda.Visible = true;
            this.colQtdVenda.VisibleIndex = 3;
            this.colQtdVenda.Width = 327;
            // 
            // colTotalVenda
            // 
            this.colTotalVenda.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalVenda.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalVenda.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalVenda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalVenda.Caption = "Total Venda";
            this.colTotalVenda.DisplayFormat.FormatString = "C2";
            this.colTotalVenda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalVenda.FieldName = "TotalVenda";
            this.colTotalVenda.GroupFormat.FormatString = "C2";
            this.colTotalVenda.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalVenda.Name = "colTotalVenda";
            this.colTotalVenda.OptionsColumn.AllowEdit = false;
            this.colTotalVenda.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalVenda", "TOTAL=R${0:0.##}")});
            this.colTotalVenda.Visible = true;
            this.colTotalVenda.VisibleIndex = 4;
            this.colTotalVenda.Width = 264;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1074, 571);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dgcVendaDia;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 226);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1054, 325);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(702, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(352, 183);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gcLojas;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(351, 183);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gcOpcoes;
            this.layoutControlItem3.Location = new System.Drawing.Point(351, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(351, 183);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnExportarGrid;
            this.layoutControlItem4.Location = new System.Drawing.Point(862, 183);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(97, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(192, 43);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 183);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(862, 43);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UcVendaPorDiaSeman
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UcVendaPorDiaSeman";
            this.Size = new System.Drawing.Size(1074, 571);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOpcoes)).EndInit();
            this.gcOpcoes.ResumeLayout(false);
            this.gcOpcoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostrarFaixaHoraria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicialConsulta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicialConsulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinalConsulta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinalConsulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLojas)).EndInit();
            this.gcLojas.ResumeLayout(false);
            this.gcLojas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lupDias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupLojas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcVendaDia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVendaDia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// The grid whose DataSource is replaced by each query's DataTable; the print preview in
        /// btnExportarGrid_Click shows its current contents.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgcVendaDia;
        /// <summary>
        /// The view that holds the column, summary and grouping settings. The hourly branch changes
        /// its grouping, and those changes stay for later queries.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView dgvVendaDia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.GroupControl gcLojas;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Bound to the EmpresaLinha list, so btnConsultar_Click can cast its selected row to
        /// EmpresaLinha.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lupLojas;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Bound to the Semana list, and its EditValue is the day code used in the query filter.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lupDias;
        private DevExpress.XtraGrid.Columns.GridColumn colCodEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colDiaSemana;
        private DevExpress.XtraGrid.Columns.GridColumn colQtdVenda;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalVenda;
        private DevExpress.XtraEditors.GroupControl gcOpcoes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private DevExpress.XtraEditors.DateEdit dtInicialConsulta;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dtFinalConsulta;
        private DevExpress.XtraEditors.SimpleButton btnExportarGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Bound to the Hora alias that only the hourly script returns; btnConsultar_Click hides it
        /// first and shows it again only in hourly mode.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colHora;
        /// <summary>
        /// Chooses between the plain weekday script and the hourly script each time the query
        /// button is clicked.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkMostrarFaixaHoraria;
    }
}
