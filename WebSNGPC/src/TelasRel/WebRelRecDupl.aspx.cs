/*
 * Builds three Crystal consistency reports for the store in Session["Comunicacao"]: prescriptions
 * tied to suspected duplicate movements, lots whose stock disagrees with inventory plus movements,
 * and products received with no earlier entry or inventory record. Each button handler follows the
 * same path. It concatenates the store number and dates into SQL text, fills one named table of a
 * DataRelator dataset through _Persistencia.ExeculteAdapter, loads an .rpt file and binds the
 * dataset to it. It then stores the report in Session["Relatorio"] and registers a startup script
 * that opens WebRelatorio.aspx through AbrirJanela3. The first report also needs a Site object in
 * Session["Geral"].
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;


using SNGPC.COMP;
using SNGPC.COMP.Gerenciadores;
using WebSNGPC.Relatorios;

namespace WebSNGPC.TelasRel
{
    public partial class WebRelRecDupl : System.Web.UI.Page
    {
        /// <summary>
        /// ASP.NET creates a new page instance for each request, so each click gets a fresh
        /// document. Only the copy placed in the session lasts beyond the request.
        /// </summary>
        ReportDocument oReport = new ReportDocument();
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the suspected-duplicate prescription report. Nothing else is done on the
        /// postback.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e)
        {
            MontarRelatorio();

        }
        void MontarRelatorio()
        {

            // Inside the query, prescriptions of type 5 are grouped by the first characters of the
            // patient name, and lower types by the first characters of the buyer name from
            // Comprador. In SQL Server, SUBSTRING(x,0,5) returns four characters, so "Maria" and
            // "Mariana" fall into the same group. The distinct subselect over Movimentacoes
            // removes identical movement rows before COUNT(*), so quant > 1 needs at least two
            // different movement rows.
            string str_sql;
            // The dataset's table names are the ones the report files bind to, so each Fill below
            // must use the table its .rpt expects.
            WebSNGPC.Relatorios.DataRelator dsUsuario = new WebSNGPC.Relatorios.DataRelator();

            // Lists every prescription of the current store that shares a store/ID key with a
            // movement found in a suspected-duplicate group. Keys are built as "store;id" strings,
            // so both sides of the IN must be cast the same way or nothing matches.
            str_sql = " select distinct Loja_Rec,ID_Rec,tipo_rec,Numero_Rec,Prescritor_Rec,NomePac_Rec "+
                        " ,Nome_Comp,NumeroDoc_Comp " +
                        " from receitas " +
                        " left join Comprador " +
                        "  on Id_Comp = Comprador_Rec"+
                        " where CAST( loja_rec as varchar) +';' + cast(ID_Rec as varchar) " +
                        " in " +
                        " (" +
                        " select distinct CAST( receitas.loja_rec as varchar) +';' + cast(ID_Rec as varchar) from receitas " +
                        " inner join Movimentacoes " +
                        "\ton Loja_Mov = Receitas.Loja_Rec" +
                        "\tand NumDocumento_Mov = ID_Rec" +
                        "\tand Tipo_Mov =2" +
                        "    and DATA_MOV >= '" + ((Site)Session["Geral"]).Mov.UltimoEnvio(((Comunicacao)Session["Comunicacao"]).LojaAtual).ToString("dd/MM/yyyy") + "'" +
                        " inner join" +
                        " (" +
                        "  select * from" +
                        "  (" +
                        " \t\tselect loja_rec,numero_rec,tipo_rec,Prescritor_rec,CodProd_Mov,SUBSTRING(NomePac_Rec,0,5) as Nome,  COUNT(*) as quant from Receitas" +
                        " \t\tinner join" +
                        "(select distinct Loja_Mov,Tipo_Mov, NumDocumento_Mov,CodProd_Mov,Data_Mov " +
                        " from Movimentacoes ) as mv1 " +
                        " \t\t\ton Loja_Mov = Loja_Rec" +
                        " \t\t\tand NumDocumento_Mov = ID_Rec" +
                        " \t\twhere Tipo_Rec =5" +
                        " \t\tand Tipo_Mov =2" +
                        "    AND DATA_MOV >= '" + ((Site)Session["Geral"]).Mov.UltimoEnvio(((Comunicacao)Session["Comunicacao"]).LojaAtual).ToString("dd/MM/yyyy") + "'" +
                        " \t\tgroup by Loja_Rec, numero_rec,tipo_rec,Prescritor_rec,CodProd_Mov ,SUBSTRING(NomePac_Rec,0,5)" +
                        " \t\tUNION" +
                        "\t\t" +
                        " \t\tselect loja_rec,numero_rec,tipo_rec,Prescritor_rec,CodProd_Mov,SUBSTRING(Nome_Comp,0,5),  COUNT(*) as quant from Receitas" +
                        " \t\tinner join" +
                        "(select distinct Loja_Mov,Tipo_Mov, NumDocumento_Mov,CodProd_Mov,Data_Mov " +
                        " from Movimentacoes ) as mv " +
                        " \t\t\ton Loja_Mov = Loja_Rec" +
                        " \t\t\tand NumDocumento_Mov = ID_Rec" +
                        " \t\tinner JOIN Comprador " +
                        " \t\ton Id_Comp = Comprador_Rec  "+
                        " \t\twhere Tipo_Rec <5" +
                        " \t\tand Tipo_Mov =2" +
                        "    AND DATA_MOV >= '" + ((Site)Session["Geral"]).Mov.UltimoEnvio(((Comunicacao)Session["Comunicacao"]).LojaAtual).ToString("dd/MM/yyyy") + "'" +
                        " \t\tgroup by Loja_Rec, numero_rec,tipo_rec,Prescritor_rec,CodProd_Mov ,SUBSTRING(Nome_Comp,0,5)" +
                        "\t\t" +
                        " \t)as st" +
                        " \twhere quant >1" +
                        "  " +
                        "  ) as Movs" +
                        "  on RECEITAS.Loja_Rec = Movs.Loja_rec" +
                        " and Receitas.Numero_Rec = Movs.Numero_Rec" +
                        " and Receitas.Tipo_Rec = Movs.Tipo_Rec" +
                        " and Receitas.Prescritor_Rec = Movs.Prescritor_Rec" +
                        " and Movimentacoes.CodProd_Mov = Movs.CodProd_Mov" +
                        "  " +
                        "  WHERE DATA_MOV >= '" + ((Site)Session["Geral"]).Mov.UltimoEnvio(((Comunicacao)Session["Comunicacao"]).LojaAtual).ToString("dd/MM/yyyy") + "'" +
                        "   )" +
                        "  and loja_rec = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() +
                        " order by Loja_Rec, Prescritor_Rec,tipo_rec,NomePac_Rec,Nome_Comp " +
                        "   ";


            // Every movement filter uses the date of the last send for the current store, so only
            // movements not yet sent are checked. The date is written as dd/MM/yyyy text, which
            // relies on the database reading that order.
            OleDbDataAdapter dt = _Persistencia.ExeculteAdapter(str_sql);
            // An empty result still fills the table with no rows, and the report still opens,
            // showing no lines.
            dt.Fill(dsUsuario, "ReceitasD");
            // Load must come before SetDataSource, since binding applies to the report that is
            // loaded.
            oReport.Load(Server.MapPath(@"~/Relatorios/CryRecDupl.rpt"));
            oReport.SetDataSource(dsUsuario);
            // The loaded report is handed over through the session. WebRelatorio.aspx, opened by
            // the script below, reads it from there, so this assignment must come before the
            // window opens.
            Session["Relatorio"] = oReport;

            // The timestamp makes each window name unique, so a second report opens in a new
            // window and does not reuse the one from the previous click.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Ok", "AbrirJanela3('WebRelatorio.aspx','RECDUPLI" + DateTime.Now.ToString("ddMMyyyyHHmmss") + "',800,600);", true);

        }

        /// <summary>
        /// Builds the report of lots whose stored quantity disagrees with the computed balance.
        /// </summary>
        protected void Button3_Click(object sender, EventArgs e)
        {
            MontarRelatorio2();
        }
        void MontarRelatorio2()
        {
            string str_sql;

            WebSNGPC.Relatorios.DataRelator dsUsuario = new WebSNGPC.Relatorios.DataRelator();
            // MAX over the store's inventories. When the store has none, COALESCE gives 1753-01-01
            // and inventory 0, so every movement counts from zero.
            DateTime DataInv = Convert.ToDateTime(_Persistencia.ExeculteScalar("SELECT COALESCE(MAX(Data_Inv),'17530101') from Inventario where Loja_inv = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString()));

            // This is the highest inventory number for the store, found on its own, apart from the
            // date above. With no inventory it is 0, so the Numero_Inv condition in the left join
            // matches nothing and every lot starts from 0.
            int NumInv = Convert.ToInt32(_Persistencia.ExeculteScalar("SELECT COALESCE(MAX(Numero_Inv),0) from Inventario where Loja_inv = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString()));




            // Flags a lot when its stock differs from inventory plus entries minus exits counted
            // after the last inventory date. Example: inventory 10, entries 5, exits 3 gives an
            // expected 12, so a stored 11 is listed. A lot missing from the last inventory counts
            // as 0 through COALESCE.
            str_sql = " select CodProd_Est,DescricaoProduto as Descricao_Prod,NumRegistroMs,Lote_Est,Quantidade_Inv,Quantidade_Est,entradas,Saidas " +
                    " from ( " +
                    " select *,CASe when Quantidade_est <> ((Quantidade_Inv + entradas)- Saidas)  then 1 else 0 END as erro from( " +
                    " select CodProd_Est,Lote_Est,Quantidade_Inv,Quantidade_Est,SUM(Entrada)as entradas ,SUM(saida) as Saidas from( " +
                    " \tselect CodProd_Est,Lote_Est,COALESCE(Quantidade_Inv,0) AS Quantidade_Inv, Quantidade_Est, " +
                    " \tCASe when Tipo_Mov = 1 then Quantidade_Mov else 0 end as Entrada, " +
                    " \tCASe when Tipo_Mov <> 1 then Quantidade_Mov else 0 end as Saida " +
                    " \tfrom Movimentacoes " +
                    " \tinner join Prod_Estoque " +
                    " \ton Loja_Est = Loja_Mov " +
                    " \tand CodProd_Est = CodProd_Mov" +
                    " \tand Lote_Est = Lote_Mov" +
                    " \tLeft join Inventario " +
                    " \ton Loja_Inv = Loja_Est " +
                    " \tand CodProd_Mov = CodProduto_inv " +
                    " \tand Lote_Inv = Lote_Est  " +
                    "  AND Numero_Inv =" + NumInv.ToString() + " " +
                    " \twhere Loja_Mov = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() + " AND Data_Mov > '" + DataInv.ToString("dd/MM/yyyy") + "' " +
                    " \tand AConfirm_Mov =0 " +
                    " ) as rs " +
                    " group by CodProd_Est,Lote_Est,Quantidade_Inv,Quantidade_Est " +
                    " ) as result " +
                    " ) as rt " +
                    " left join DETNEW..PRODUTO " +
                    " on CodProduto = CodProd_Est " +
                    " where erro =1" +
                    " order by CodProd_Est ";

            // Only movements with AConfirm_Mov = 0 are summed, and all types other than 1 count as
            // exits.
            OleDbDataAdapter dt = _Persistencia.ExeculteAdapter(str_sql);
            // Only rows with erro = 1 reach the HistoricoEst table, ordered by product code.
            dt.Fill(dsUsuario, "HistoricoEst");




            oReport.Load(Server.MapPath(@"~/Relatorios/CrEstInvalido.rpt"));
            oReport.SetDataSource(dsUsuario);
            Session["Relatorio"] = oReport;

            // The EstErrado prefix with the timestamp keeps this window apart from the other
            // reports' windows.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Ok", "AbrirJanela3('WebRelatorio.aspx','EstErrado" + DateTime.Now.ToString("ddMMyyyyHHmmss") + "',800,600);", true);

        }

        /// <summary>
        /// Unlike the other two buttons, this handler builds the first-receipt report inline. It
        /// shares the same fill, load, bind, session and script sequence.
        /// </summary>
        protected void Button4_Click(object sender, EventArgs e)
        {
            
            string str_sql;

            WebSNGPC.Relatorios.DataRelator dsUsuario = new WebSNGPC.Relatorios.DataRelator();

            // Lists products received after the last closed control period that had no entry
            // between the last closed inventory and that period, and that are not in the latest
            // inventory. In other words, these are first receipts with no earlier record.
            int NumInv = Convert.ToInt32(_Persistencia.ExeculteScalar("SELECT COALESCE(MAX(Numero_Inv),0) from Inventario where Loja_inv = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString()));

            // The query runs as one T-SQL batch. @DataUltInv considers only inventories with
            // Status_Inv = 1. @NumInv comes from the scalar above, which reads every inventory of
            // the store. @dataultmov is the latest DataFim_Ctr with Status_Ctr > 0. When no such
            // control row exists, @dataultmov is NULL, Data_Mov > NULL is never true, and the
            // report has no rows.
            str_sql = "declare @DataUltInv as datetime " +
                        " declare @loja int =" + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() +
                        " declare @NumInv int =" + NumInv.ToString() +
                        " declare @dataultmov datetime " +
                        " set @DataUltInv = (select MAX(data_inv) from SNGPC..Inventario where Status_Inv = 1 and Loja_Inv = @loja ) set @dataultmov =" +
                        " ( select MAX(DataFim_Ctr) from SNGPC..Controle where Status_Ctr >0 and Loja_Ctr =@loja) ";
            // Columns are renamed to fit the Saidas table of the dataset: description as
            // Nome_Presc, manufacturer as NomePac_Rec, registry as NumeroDoc_Comp, and class text
            // as Nome_comp. ClasseTer 1 prints ANTIMICROBIANO and any other value CONTROLE
            // ESPECIAL. Entries with UsoProlo_mov 'S' are left out. The between casts Data_Mov to
            // date, so entries at any time on @dataultmov still count as earlier.
            str_sql += " select CodProd_Mov," +
                        " Produto.DescricaoProduto as Nome_Presc," +
                        " ProdFabricante.RazaoSocial as NomePac_Rec," +
                        " Produto.NumRegistroMS as NumeroDoc_Comp,Lote_Mov,(case when ProdSngpc.ClasseTer =1 then 'ANTIMICROBIANO' else 'CONTROLE ESPECIAL' end) as  Nome_comp " +
                        " from Movimentacoes " +
                        "inner join DETNEW..Produto" +
                        " on Produto.CodProduto = CodProd_Mov" +
                        " inner join DETNEW..ProdSngpc" +
                        " on ProdSngpc.CodProduto = CodProd_Mov" +
                        " left join DETNEW..ProdFabricante" +
                        " on ProdFabricante.CodFabricante = Produto.CodFabricante" +
                        " where Loja_Mov =@loja" +
                        " and Tipo_Mov = 1" +
                        " and Data_Mov > @dataultmov" +
                        " and UsoProlo_mov <>'S'" +
                        " and CodProd_Mov not in(" +
                        "  select CodProd_Mov from Movimentacoes " +
                        "  where Loja_Mov =@loja" +
                        "  and Tipo_Mov = 1" +
                        " and cast(Data_Mov as date) between @DataUltInv and @dataultmov" +
                        "  )" +
                        " and CodProd_Mov not in(" +
                        " select CodProduto_Inv from Inventario where Loja_Inv =@loja and Numero_Inv = @NumInv" +
                        " )";


            OleDbDataAdapter dt = _Persistencia.ExeculteAdapter(str_sql);
            // The rows go into the Saidas table even though they are receipts, since CrPrimMov.rpt
            // reads that table.
            dt.Fill(dsUsuario, "Saidas");





            // The same oReport field is loaded here, so each click binds a new report file to it
            // before it goes into the session.
            oReport.Load(Server.MapPath(@"~/Relatorios/CrPrimMov.rpt"));
            oReport.SetDataSource(dsUsuario);
            Session["Relatorio"] = oReport;

            // The PrimeiroMov prefix plus the second-level timestamp gives each click its own
            // window name, so earlier report windows stay open.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Ok", "AbrirJanela3('WebRelatorio.aspx','PrimeiroMov" + DateTime.Now.ToString("ddMMyyyyHHmmss") + "',800,600);", true);
        }
    }
}
