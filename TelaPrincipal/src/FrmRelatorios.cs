/*
 * Shows a window of stock reports: a vertical strip of tiles on the left, and a panel filling the
 * rest that holds a dashboard viewer and, stacked in front of it, docked user controls. Most tiles
 * build a dashboard object, hand it the static connection string and load it into the viewer. The
 * other tiles either open a separate MDI child form or add a single shared user control to the
 * panel. The remanejamento tile first makes sure the supporting table, split function and stored
 * procedure exist in the database, then refills the sales table the procedure reads from.
 * AnulaUserControl clears the shared user-control instances so that the next matching tile click
 * builds fresh ones.
 */
using System;
using System.Windows.Forms;
using System.Data;
using TelaPrincipal.Persistencia;
using TelaPrincipal.DashBoard.DashBoardVendas;
using TelaPrincipal.DashBoard.DashBoardEstoque;
using DevExpress.XtraEditors;
using DevExpress.DataAccess.Sql;

namespace TelaPrincipal
{
    public partial class FrmRelatorios : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Connection string set from outside this class; every click handler copies it into the
        /// static field of the dashboard or control it is about to open.
        /// </summary>
        public static String conexao;
        /// <summary>
        /// Public so that FormClosing can reset it; while it is null, the next read of Instancia
        /// builds a new form.
        /// </summary>
        public static FrmRelatorios _instancia;
        /// <summary>
        /// Lazily created single instance, with no locking, so it is meant for the UI thread only.
        /// After the form closes, FormClosing sets _instancia to null, so the next read returns a
        /// new form instead of the disposed one.
        /// </summary>
        public static FrmRelatorios Instancia
        {
            get
            {
                if (_instancia == null)
                    _instancia = new FrmRelatorios();
                return _instancia;
            }
        }
        public FrmRelatorios()
        {
            // This is a static DevExpress switch, set before InitializeComponent and before any
            // dashboard is built, so that the dashboards' custom SQL queries run without query
            // validation.
            SqlDataSource.DisableCustomQueryValidation = true;
            InitializeComponent();
        }

        /// <summary>
        /// Each dashboard tile follows the same steps: clear the user-control instances, set the
        /// dashboard class's static connection, create it, load it into the viewer and raise the
        /// viewer to the top. Any exception is shown in the error box instead of being rethrown.
        /// </summary>
        private void btnPrecificacao_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                AnulaUserControl();

                // Set on the class before the new instance is created, so the value is already in
                // place while the dashboard is built.
                DashBoard.DashBoardEstoque.DashPrecificacao.conexao = conexao;
                DashBoard.DashBoardEstoque.DashPrecificacao db = new DashBoard.DashBoardEstoque.DashPrecificacao();
                // Replacing the viewer's Dashboard swaps out whatever report was shown before.
                this.dashboardViewer1.Dashboard = db;
                // Docked user controls share panelControl1 with the viewer. Bringing the viewer to
                // the front is what makes the dashboard visible over them.
                dashboardViewer1.BringToFront();

            }
            catch (Exception ee)
            {
                MensagemERRO(ee);
            }
        }

        /// <summary>
        /// Loads the per-line stock dashboard, following the same steps as the other dashboard
        /// tiles.
        /// </summary>
        private void btnLinha_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                AnulaUserControl();

                DashBoard.DashBoardEstoque.DashBoard1.conexao = conexao;
                DashBoard.DashBoardEstoque.DashBoard1 db = new DashBoard.DashBoardEstoque.DashBoard1();
                this.dashboardViewer1.Dashboard = db;
                dashboardViewer1.BringToFront();
            }
            catch (Exception ex)
            {
                MensagemERRO(ex);
            }
        }

        /// <summary>
        /// Loads the stock-by-class dashboard, following the same steps as the other dashboard
        /// tiles.
        /// </summary>
        private void btnClasse_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                AnulaUserControl();

                DashBoard.DashBoardEstoque.DashEstoquePorClasse.conexao = conexao;
               DashBoard.DashBoardEstoque.DashEstoquePorClasse db = new DashBoard.DashBoardEstoque.DashEstoquePorClasse();
                this.dashboardViewer1.Dashboard = db;
                dashboardViewer1.BringToFront();
            }
            catch (Exception ex)
            {
                MensagemERRO(ex);
            }
        }

        /// <summary>
        /// Loads the stock-by-product dashboard, following the same steps as the other dashboard
        /// tiles.
        /// </summary>
        private void btnPorProduto_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                AnulaUserControl();

                DashBoard.DashBoardEstoque.DashEstoquePorProduto.conexao = conexao;
                DashBoard.DashBoardEstoque.DashEstoquePorProduto db = new DashBoard.DashBoardEstoque.DashEstoquePorProduto();
                this.dashboardViewer1.Dashboard = db;
                dashboardViewer1.BringToFront();
            }
            catch (Exception ex)
            {
                MensagemERRO(ex);
            }
        }

        /// <summary>
        /// Opens a separate window rather than using the panel, so this handler neither clears the
        /// user-control instances nor has a try/catch. A second click only raises the window that
        /// is already open.
        /// </summary>
        private void btnAnalisePerda_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // A null instance field means no loss-analysis window is open. In that case one is
            // created through Instancia and made a child of this form's MDI parent, so both appear
            // as siblings in the main window.
            if (FrmAnalisePerda._instancia == null)
            {
                FrmAnalisePerda.Instancia.MdiParent = this.MdiParent;
                FrmAnalisePerda.conexao = conexao;
                FrmAnalisePerda.Instancia.Show();
                FrmAnalisePerda.Instancia.BringToFront(); 
            }
            else
            {
                FrmAnalisePerda.Instancia.BringToFront(); 
            }
        }

        /// <summary>
        /// Loads the transfers dashboard.
        /// </summary>
        private void btnTransferencias_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                AnulaUserControl();
                DashBoard.DashBoardEstoque.DashEstoquePorTransf.conexao = conexao;
                DashBoard.DashBoardEstoque.DashEstoquePorTransf db = new DashBoard.DashBoardEstoque.DashEstoquePorTransf();
                this.dashboardViewer1.Dashboard = db;
                // Opens the dashboard's parameter dialog right after loading it, so the user picks
                // the parameter values before reading the data.
                dashboardViewer1.ShowDashboardParametersForm();
                dashboardViewer1.BringToFront();
            }
            catch (Exception ex)
            {
                MensagemERRO(ex);
            }
        }

        /// <summary>
        /// Loads the excess-analysis dashboard, following the same steps as the other dashboard
        /// tiles.
        /// </summary>
        private void btnExcesso_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                AnulaUserControl();

                DashBoard.DashBoardEstoque.DashAnaliseExcesso.conexao = conexao;
              DashBoard.DashBoardEstoque.DashAnaliseExcesso db = new DashBoard.DashBoardEstoque.DashAnaliseExcesso();
                this.dashboardViewer1.Dashboard = db;
                dashboardViewer1.BringToFront();
            }
            catch (Exception ex)
            {
                MensagemERRO(ex);
            }
           
        }

        /// <summary>
        /// Whenever the viewer raises Load, the shared user-control instances are cleared.
        /// </summary>
        private void dashboardViewer1_Load(object sender, EventArgs e)
        {
            AnulaUserControl();
        }

        /// <summary>
        /// Shows the per-store excess analysis as a user control inside the panel. There is one
        /// shared instance: it is created and added only while _instancia is null, and later clicks
        /// just raise it.
        /// </summary>
        private void BtnAnaliseExcesso_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {

                // A null instance means the control is being built now, so it still needs its
                // connection, docking and a place in the panel.
                if (UcAnaliseExcesso._instancia == null)
                {
                    // The connection is set before the first read of Instancia, so the control
                    // gets it when it is built.
                    UcAnaliseExcesso.conexao = conexao;
                    UcAnaliseExcesso.Instancia.Dock = DockStyle.Fill;
                    panelControl1.Controls.Add(UcAnaliseExcesso.Instancia);
                    UcAnaliseExcesso.Instancia.BringToFront();
                }
                else
                {
                    UcAnaliseExcesso.Instancia.BringToFront();
                }
            }
            catch (Exception erro)
            {
                // After any failure all four instances are cleared, so the next click starts over
                // from a new control.
                AnulaUserControl();
                MensagemERRO(erro);
            }

        }

        /// <summary>
        /// Sets the four shared user-control instances to null. The next tile click for any of them
        /// therefore creates a new control through Instancia and adds it to the panel above what is
        /// already there. This runs before every dashboard load, on errors and when the form
        /// closes.
        /// </summary>
        private void AnulaUserControl()
        {
            UcAnaliseExcesso._instancia = null;
            UcRemanejamentoEstoque._instancia = null;
            UcEstoqueCurvaAnalitico._instancia = null;
            UcEstoquePorLinhaAnalitico._instancia = null;
        }

        /// <summary>
        /// Prepares the database, then shows the stock-redistribution control. The procedure's
        /// existence is the marker for setup. If it is missing, all four setup steps run. If it
        /// exists, only the sales data is reloaded, so the procedure reads the current window.
        /// </summary>
        private void BtnRemanejamento_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {

                // Order matters: the table must exist before it is filled, and the procedure calls
                // FctSplitString. Each step has its own empty catch, so a step that fails, for
                // example because its object already exists, does not stop the steps after it.
                if (!VerificaProcedureRemanejamento())
                {
                    try
                    {
                        CriaTabelaTMPCupomSAG();
                    }
                    catch { }
                    try
                    {
                        InsereDadosTabelaRemanejamento();
                    }
                    catch { }
                    try
                    {
                        CriaFuncaoDeConversaoDeVarcharParaInteiro();
                    }
                    catch { }
                    try
                    {
                        CriaProcedureRemanejamento();
                    }
                    catch { }

                }
                else
                {
                    // This path has no inner catch, so a failure here reaches the outer catch and
                    // the control is not shown.
                    InsereDadosTabelaRemanejamento();

                }

                // Same single-instance pattern as the other panel controls, except that this
                // handler sets no connection on the control.
                if (UcRemanejamentoEstoque._instancia == null)
                {
                    UcRemanejamentoEstoque.Instancia.Dock = DockStyle.Fill;
                    panelControl1.Controls.Add(UcRemanejamentoEstoque.Instancia);
                    UcRemanejamentoEstoque.Instancia.BringToFront();
                }
                else
                {
                    UcRemanejamentoEstoque.Instancia.BringToFront();
                }
            }
            catch (Exception erro)
            {
                AnulaUserControl();
                MensagemERRO(erro);
            }
        }

        /// <summary>
        /// Creates the table-valued function FctSplitString. It cuts a delimited string into rows,
        /// with an identity Id and the piece in Campo. The procedure casts each piece to int to
        /// build its IN lists.
        /// </summary>
        private void CriaFuncaoDeConversaoDeVarcharParaInteiro()
        {
            // Traced example: '3,7,12' with ',' has LEN 6. The loop gives '3' (start 1, end 2),
            // '7' (start 3, end 4), and '12' (start 5, where CHARINDEX returns 0, so end becomes
            // 7). The next start is 8, which ends the loop. An empty string yields no rows. Moving
            // start to end + 1 steps over one character of delimiter.
            string SQL = @"create FUNCTION  [dbo].[FctSplitString] (@string NVARCHAR(MAX), @delimiter varchar(5))
                RETURNS @output TABLE(Id int identity(1, 1), Campo NVARCHAR(MAX))
                BEGIN
                    DECLARE @start INT, @end INT
                    SELECT @start = 1, @end = CHARINDEX(@delimiter, @string)
                    WHILE @start<LEN(@string) +1 BEGIN
                     IF @end = 0
                            SET @end = LEN(@string) + 1


                        INSERT INTO @output(Campo)
                        VALUES(SUBSTRING(@string, @start, @end - @start))
                        SET @start = @end + 1
                        SET @end = CHARINDEX(@delimiter, @string, @start)
                    END
                    RETURN
                END";

            Conexao.ExecutarComando(CommandType.Text, SQL);

        }

        /// <summary>
        /// Returns true when sys.procedures in the connection's current database has a row named
        /// RemanejamentoEstoque. Any row count above zero counts as present.
        /// </summary>
        private bool VerificaProcedureRemanejamento()
        {
            string SQl = "SELECT name FROM sys.procedures WHERE name = 'RemanejamentoEstoque'";
            // The name is matched exactly in the query text, with no parameters.
            DataTable tabela = Conexao.ExecutarConsulta(CommandType.Text, SQl);
            if (tabela.Rows.Count > 0)
            {
                return true;
            }

            return false;

        }

        /// <summary>
        /// Empties the temporary sales table and refills it with about the last six months of
        /// sales. The window starts on the first day of the month that falls 180 days before today
        /// and ends today.
        /// </summary>
        private void InsereDadosTabelaRemanejamento()
        {
            // The start date is built as the string '1/month/year' and cast, so it relies on a
            // day-first session date format. Three sources are joined with UNION ALL. The first is
            // fiscal-receipt lines with status F or N; when their total equals quantity times
            // 0.01, the total is recomputed as quantity times unit price, so 3 units at 10 with a
            // total of 0.03 become 30. The second is pre-sale rows with status D, with price and
            // total negated and marked F. The third is cash-log rows, whose columns are decrypted
            // with DECRYPTBYPASSPHRASE and cast, with unit price equal to total divided by
            // quantity, marked N.
            string sqlinserircupom = @" declare @DataIni date  = CAST('1/' + CAST(Datepart(MONTH,getdate() - 180) AS VARCHAR) + '/' + CAST(Datepart(year,getdate() - 180) AS VARCHAR) AS date) declare @DataFim date = getdate() truncate table caixa..TMPcupomfiscalSAG; insert into caixa..TMPcupomfiscalSAG(CodEmpresa_cf, Cliente_cf, NroVendedor_Cf, CodProduto_Cf, Quantidade_Cf, PrecoUnitario_Cf, PrecoTotal_Cf, DataHora_Cf, Status_Cf, PrecoCad_cf, PreVenda_cf)  select origem.*from( select codempresa_cf, Cliente_cf, nrovendedor_cf, codproduto_cf, Quantidade_Cf, PrecoUnitario_Cf, (CASE WHEN PrecoTotal_cf = (Quantidade_cf * 0.01) THEN(Quantidade_Cf * PrecoUnitario_Cf) ELSE PrecoTotal_cf END) as PrecoTotal_cf ,DataHora_Cf,Status_Cf,PrecoCad_cf,COALESCE(Prevenda_cf, 0) as Prevenda_cf from caixa..cupomfiscal     where Status_cf IN('F', 'N') and CAST(DataHora_Cf as date) between @DataIni and @DataFim UNION ALL select prevenda.codempresa,CodPessoa,prevenda.NumVendedor,CodProduto,QuantSol,Preco * -1,(QuantSol * Pliquido) * -1,Data,'F',PrecoCad,PRevenda.NumPrevenda from DETNEW..PreVenda inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda and PrevendaProd.CodEmpresa = Prevenda.CodEmpresa where Status = 'D' and cast(Data as date) between @DataIni and @DataFim  union all SELECT CODEMPRESA_LC, cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col5_Lc)) as Numeric(18, 0)) ,cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col1_Lc)) as int),cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col2_Lc)) as VARCHAR),cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col3_Lc)) as int),(cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col4_Lc)) as Numeric(18, 2)) / cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col3_Lc)) as int)),(CASE WHEN cast(convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col4_Lc)) as Numeric(18, 2)) = (cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col3_Lc)) as int) * 0.01) THEN(cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col3_Lc)) as int) * (cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col4_Lc)) as Numeric(18, 2)) / cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col3_Lc)) as int))) ELSE cast(convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col4_Lc)) as Numeric(18, 2)) END),DATAHORA_LC, 'N' as STATUS_CF,cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col8_Lc)) as Numeric(18, 2)),COALESCE(cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col7_Lc)) as Numeric(18, 0)), 0)  FROM CAIXA..LOGCAIXA                 WHERE CAST(DATAHORA_LC AS DATE) BETWEEN @DATAINI AND @DataFim  ) as origem";

            // The truncate and the insert run together in one command text.
            Conexao.ExecutarComando(CommandType.Text, sqlinserircupom);
        }

        /// <summary>
        /// Creates the RemanejamentoEstoque procedure. It takes an origin store, comma-separated
        /// destination stores and line codes, and for each class A, B and C a number of days of
        /// sales history to look back, one set for the origin and one for the destinations.
        /// </summary>
        private void CriaProcedureRemanejamento()
        {
            // For each class, sales from the temporary table inside that class's day window are
            // summed per store and product into Demanda, and Necessidade is Demanda minus stock.
            // For example, 10 sold with 4 in stock gives 6. Stocked products of the chosen lines
            // that were not sold at the origin are added with demand 0 and need equal to minus the
            // stock, so 5 in stock gives -5. Each row gets its cost price (0 when missing) and the
            // quantity of open transfer requests, those with status 0, into that store. Rows are
            // kept only for the origin or the listed destinations.
            string SQLCriaProcedure = @" CREATE procedure[dbo].[RemanejamentoEstoque]  @Origem int,  @Destinos varchar(max),  @CodLinha varchar(max) ,  @Curva_Origem_A int,  @Curva_Origem_B int ,  @Curva_Origem_C int ,  @Curva_Dest_A int ,  @Curva_Dest_B int ,  @Curva_Dest_C int  as  begin declare @DataIni date = '16/06/2017'  declare @DataFim date = getdate()   declare @Temp as table(codempresa_cf int, CodProduto_cf int, DescricaoProduto varchar(250),Classe varchar(2),Demanda int,Estoque int,Necessidade int,CodBarra varchar(16))  insert into @Temp select * from(select CodEmpresa_cf, CodProduto_Cf, DescricaoProduto, Classe, SUM(tmp.Quantidade_Cf) as [Demanda], Quantidade as [Estoque], SUM(tmp.Quantidade_Cf) - Quantidade as [Necessidade], produto.CodBarra from caixa..TMPcupomfiscalSAG as tmp inner join detnew..produto on produto.CodProduto = tmp.CodProduto_Cf inner join detnew..prodloja on prodloja.CodProduto = tmp.CodProduto_Cf and prodloja.CodEmpresa = tmp.CodEmpresa_cf inner join detnew..ProdEstoque on ProdEstoque.CodProduto = tmp.CodProduto_Cf and ProdEstoque.CodEmpresa = tmp.CodEmpresa_cf where produto.CodLinha IN (Select Cast(Campo as int) From SoldarenNew..FctSplitString(@CodLinha, ',')) and CodEmpresa_cf = @Origem    and Classe = 'A' and Cast(tmp.DataHora_Cf as date) between cast(GETDATE() - @Curva_Origem_A as date) and Cast(GETDATE() as date) group by CodEmpresa_cf, CodProduto_Cf, DescricaoProduto, Classe, Quantidade,	produto.CodBarra union all select CodEmpresa_cf,        CodProduto_Cf, 	   DescricaoProduto, 	   Classe, 	   SUM(tmp.Quantidade_Cf) as [Demanda], 	   Quantidade as [Estoque], 	   SUM(tmp.Quantidade_Cf) - Quantidade as [Necessidade], 	   	produto.CodBarra from caixa..TMPcupomfiscalSAG as tmp inner join detnew..produto on produto.CodProduto = tmp.CodProduto_Cf inner join detnew..prodloja on prodloja.CodProduto = tmp.CodProduto_Cf and prodloja.CodEmpresa = tmp.CodEmpresa_cf inner join detnew..ProdEstoque on ProdEstoque.CodProduto = tmp.CodProduto_Cf and ProdEstoque.CodEmpresa = tmp.CodEmpresa_cf where produto.CodLinha IN (Select Cast(Campo as int) From SoldarenNew..FctSplitString(@CodLinha, ',')) and CodEmpresa_cf = @Origem  and Classe = 'B' and Cast(tmp.DataHora_Cf as date) between cast(GETDATE() - @Curva_Origem_B as date) and Cast(GETDATE() as date) group by CodEmpresa_cf, CodProduto_Cf, DescricaoProduto, Classe, Quantidade,	produto.CodBarra union all select CodEmpresa_cf,        CodProduto_Cf, 	   DescricaoProduto, 	   Classe, 	   SUM(tmp.Quantidade_Cf) as [Demanda], 	   Quantidade as [Estoque], 	   SUM(tmp.Quantidade_Cf) - Quantidade as [Necessidade],	 	   produto.CodBarra from caixa..TMPcupomfiscalSAG as tmp RIGHT OUTER JOIN detnew..produto on produto.CodProduto = tmp.CodProduto_Cf inner join detnew..prodloja on prodloja.CodProduto = tmp.CodProduto_Cf and prodloja.CodEmpresa = tmp.CodEmpresa_cf inner join detnew..ProdEstoque on ProdEstoque.CodProduto = tmp.CodProduto_Cf and ProdEstoque.CodEmpresa = tmp.CodEmpresa_cf where produto.CodLinha IN (Select Cast(Campo as int) From SoldarenNew..FctSplitString(@CodLinha, ',')) and CodEmpresa_cf = @Origem  and Classe = 'C' and Cast(tmp.DataHora_Cf as date) between cast(GETDATE() - @Curva_Origem_C as date) and Cast(GETDATE() as date) group by CodEmpresa_cf, CodProduto_Cf, DescricaoProduto, Classe, Quantidade,	produto.CodBarra	 ) as origem union all select * from(select CodEmpresa_cf, CodProduto_Cf, DescricaoProduto, Classe, SUM(tmp.Quantidade_Cf) as [Demanda], Quantidade as [Estoque], SUM(tmp.Quantidade_Cf) - Quantidade as [Necessidade], produto.CodBarra from caixa..TMPcupomfiscalSAG as tmp RIGHT OUTER JOIN detnew..produto on produto.CodProduto = tmp.CodProduto_Cf inner join detnew..prodloja on prodloja.CodProduto = tmp.CodProduto_Cf and prodloja.CodEmpresa = tmp.CodEmpresa_cf inner join detnew..ProdEstoque on ProdEstoque.CodProduto = tmp.CodProduto_Cf and ProdEstoque.CodEmpresa = tmp.CodEmpresa_cf where produto.CodLinha IN (Select Cast(Campo as int) From SoldarenNew..FctSplitString(@CodLinha, ',')) and CodEmpresa_cf <> @Origem and Classe = 'A' and Cast(tmp.DataHora_Cf as date) between cast(GETDATE() - @Curva_Dest_A as date) and Cast(GETDATE() as date) group by CodEmpresa_cf, CodProduto_Cf, DescricaoProduto, Classe, Quantidade,	produto.CodBarra union all select CodEmpresa_cf,        CodProduto_Cf, 	   DescricaoProduto, 	   Classe, 	   SUM(tmp.Quantidade_Cf) as [Demanda], 	   Quantidade as [Estoque], 	   SUM(tmp.Quantidade_Cf) - Quantidade as [Necessidade], 	   	produto.CodBarra from caixa..TMPcupomfiscalSAG as tmp LEFT OUTER JOIN detnew..produto on produto.CodProduto = tmp.CodProduto_Cf left join detnew..prodloja on prodloja.CodProduto = tmp.CodProduto_Cf and prodloja.CodEmpresa = tmp.CodEmpresa_cf left join detnew..ProdEstoque on ProdEstoque.CodProduto = tmp.CodProduto_Cf and ProdEstoque.CodEmpresa = tmp.CodEmpresa_cf where produto.CodLinha IN (Select Cast(Campo as int) From SoldarenNew..FctSplitString(@CodLinha, ',')) and CodEmpresa_cf <> @Origem and Classe = 'B' and Cast(tmp.DataHora_Cf as date) between cast(GETDATE() - @Curva_Dest_B as date) and Cast(GETDATE() as date) group by CodEmpresa_cf, CodProduto_Cf, DescricaoProduto, Classe, Quantidade,	produto.CodBarra union all select CodEmpresa_cf,        CodProduto_Cf, 	   DescricaoProduto, 	   Classe, 	   SUM(tmp.Quantidade_Cf) as [Demanda], 	   Quantidade as [Estoque], 	   SUM(tmp.Quantidade_Cf) - Quantidade as [Necessidade], 	   	produto.CodBarra from caixa..TMPcupomfiscalSAG as tmp left join detnew..produto on produto.CodProduto = tmp.CodProduto_Cf left join detnew..prodloja on prodloja.CodProduto = tmp.CodProduto_Cf and prodloja.CodEmpresa = tmp.CodEmpresa_cf left join detnew..ProdEstoque on ProdEstoque.CodProduto = tmp.CodProduto_Cf and ProdEstoque.CodEmpresa = tmp.CodEmpresa_cf where produto.CodLinha IN (Select Cast(Campo as int) From SoldarenNew..FctSplitString(@CodLinha, ',')) and CodEmpresa_cf <> @Origem and Classe = 'C' and Cast(tmp.DataHora_Cf as date) between cast(GETDATE() - @Curva_Dest_C as date) and Cast(GETDATE() as date) group by CodEmpresa_cf, CodProduto_Cf, DescricaoProduto, Classe, Quantidade,	produto.CodBarra	 ) as  Destino select r.*, coalesce(ProdPreco.PrecoCusto, 0) as PrecoCusto, coalesce((select sum(Qtde) from detnew..TransfSolicitacao where CodLojaDestino = r.codempresa_cf and CodProduto = r.CodProduto_cf and StatusTransfSolicitacao = 0), 0) as TranfPed from (select * from @Temp union all  select prodestoque.codempresa, produto.codproduto, DescricaoProduto, Classe,         0, quantidade , Quantidade* -1, produto.CodBarra from detnew..produto inner join detnew..prodestoque on prodestoque.codproduto = produto.codproduto inner join detnew..prodloja on prodloja.codproduto = prodestoque.codproduto and prodestoque.codempresa = prodloja.codempresa where quantidade >0 and produto.codlinha IN (Select Cast(Campo as int) From SoldarenNew..FctSplitString(@CodLinha, ',')) and produto.codproduto not in (select distinct codproduto_cf from @Temp where codempresa_cf = @Origem)) as r left join detnew..ProdPreco on ProdPreco.CodEmpresa = r.codempresa_cf and ProdPreco.CodProduto = r.CodProduto_cf where r.codempresa_cf = @Origem or r.codempresa_cf IN (Select Cast(Campo as int) From SoldarenNew..FctSplitString(@Destinos, ','))    end";

            Conexao.ExecutarComando(CommandType.Text, SQLCriaProcedure);

        }

        /// <summary>
        /// Creates the temporary sales table in the CAIXA database. It is filled by
        /// InsereDadosTabelaRemanejamento and read by the procedure.
        /// </summary>
        private void CriaTabelaTMPCupomSAG()
        {
            // USE at the start of the batch makes the CREATE TABLE run in CAIXA, whatever database
            // the connection started in.
            string SQlCriaTabelaCupomSAG = @"   USE[CAIXA]      CREATE TABLE[dbo].[TMPcupomfiscalSAG](                  [NroECF_cf][varchar](50) NULL,                  [NroCupom_cf] [numeric] (17, 0) NULL,                 [NroCcf_cf] [numeric] (17, 0) NULL,                 [Sequencia_Cf] [numeric] (20, 0) NULL,                 [NroOperador_Cf] [numeric] (18, 0) NULL,                 [NroVendedor_Cf] [numeric] (18, 0) NULL,                 [CodProduto_Cf] [varchar] (30) NULL,                 [Quantidade_Cf] [numeric] (18, 0) NULL,                 [PrecoUnitario_Cf] [numeric] (18, 2) NULL,                 [Desconto_cf] [numeric] (18, 2) NULL,                 [PrecoTotal_Cf] [numeric] (18, 2) NULL,                 [DataHora_Cf] [datetime] NULL,                 [Tributacao_Cf] [varchar] (1) NULL,                 [Aliquota_Cf] [numeric] (18, 2) NULL,                 [Cliente_cf] [numeric] (18, 0) NULL,                 [Status_Cf] [varchar] (2) NULL,                 [CodEmpresa_cf] [int] NULL,                 [TipoPreco_cf] [int] NULL,                 [PreVenda_cf] [numeric] (18, 0) NULL,                 [Gerente_cf] [varchar] (50) NULL,                 [PrecoCad_cf] [numeric] (18, 2) NULL,                 [CodPrecificacao_cf] [int] NULL                 ) ";

            Conexao.ExecutarComando(CommandType.Text, SQlCriaTabelaCupomSAG);

        }

        /// <summary>
        /// Shows the exception message in a DevExpress message box captioned ERRO. No stack trace
        /// or inner exception is shown.
        /// </summary>
        private void MensagemERRO(Exception exception)
        {
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();
            args.Caption = "ERRO";
            args.Text = "ERRO: " + exception.Message;
            XtraMessageBox.Show(args).ToString();
        }

        /// <summary>
        /// Clears the shared user-control instances and this form's own instance, so the next
        /// Instancia read and the next tile clicks all build new objects instead of reusing
        /// disposed ones.
        /// </summary>
        private void FrmRelatorios_FormClosing(object sender, FormClosingEventArgs e)
        {
            AnulaUserControl();
            _instancia = null;
        }

        private void FrmRelatorios_Load(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Shows the analytic stock-by-curve control using the same single-instance panel pattern.
        /// No connection is assigned here before the control is created.
        /// </summary>
        private void btnEstoqueCurvaAnalitico_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {

                if (UcEstoqueCurvaAnalitico._instancia == null)
                {
                    UcEstoqueCurvaAnalitico.Instancia.Dock = DockStyle.Fill;
                    panelControl1.Controls.Add(UcEstoqueCurvaAnalitico.Instancia);
                    UcEstoqueCurvaAnalitico.Instancia.BringToFront();
                }
                else
                {
                    UcEstoqueCurvaAnalitico.Instancia.BringToFront();
                }
            }
            catch (Exception erro)
            {
                AnulaUserControl();
                MensagemERRO(erro);
            }
        }

        /// <summary>
        /// Shows the analytic stock-by-line control using the same single-instance panel pattern.
        /// On failure all instances are cleared and the error box is shown.
        /// </summary>
        private void btnEstoqueAnalitico_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {

                if (UcEstoquePorLinhaAnalitico._instancia == null)
                {
                    UcEstoquePorLinhaAnalitico.Instancia.Dock = DockStyle.Fill;
                    panelControl1.Controls.Add(UcEstoquePorLinhaAnalitico.Instancia);
                    UcEstoquePorLinhaAnalitico.Instancia.BringToFront();
                }
                else
                {
                    UcEstoquePorLinhaAnalitico.Instancia.BringToFront();
                }
            }
            catch (Exception erro)
            {
                AnulaUserControl();
                MensagemERRO(erro);
            }
        }
    }
}
