/*
 * Builds an error report for the session's current store over a typed date range. It first reads
 * the store's latest inventory number and date and counts the rows of the ANVISA product table. It
 * then assembles one T-SQL batch of UNIONed checks with bracketed placeholders, substitutes those
 * placeholders, and fills the "Erros" table of a DataRelator. A Crystal report is loaded with that
 * data and left in session, and a startup script opens WebRelatorio.aspx, which exports it as PDF.
 * Session["Comunicacao"] must hold the current store before the button is pressed.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CrystalDecisions.CrystalReports.Engine;
using SNGPC.COMP.Gerenciadores;
using WebSNGPC.Relatorios;
using System.Data.OleDb;
using System.Data.SqlTypes;

namespace WebSNGPC.TelasRel
{
    public partial class RelErrosPer : System.Web.UI.Page
    {
        /// <summary>
        /// A new report object is created per page instance. After it is put in session,
        /// WebRelatorio closes and disposes it.
        /// </summary>
        ReportDocument oReport = new ReportDocument();
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            MontarRelatorio();
        }

        private void MontarRelatorio()
        {

            
            // The batch declares variables, then runs one outer SELECT that maps Tp 1 to
            // 'RECEITAS' and anything else to 'PRODUTOS', and sorts by Tp and date. Its branches
            // flag, in order: stock shortfalls, sale documents with more than one date, receipts
            // dated after the sale, receipt and buyer data problems, prescribers without a
            // registry, MS numbers whose length is not 13, products missing from ProdSNGPC, and
            // therapeutic class mismatches with ANVISA.
            string sSQL;
            DataRelator oData = new DataRelator();

            // MAX over no rows returns DBNull, so a store without inventory falls back to number
            // 0.
            object oInv = _Persistencia.ExeculteScalar("SELECT MAX(Numero_Inv) from Inventario where Loja_inv = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString());
            int iInv = Convert.IsDBNull(oInv) ? 0 : Convert.ToInt32(oInv);
            object oDataInv = _Persistencia.ExeculteScalar("SELECT MAX(Data_Inv) from Inventario where Loja_inv = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString());
            // With no inventory, SqlDateTime.MinValue (1 January 1753) is used. The stock sum then
            // counts every movement from that date on.
            DateTime dData = Convert.IsDBNull(oDataInv) ? (DateTime)SqlDateTime.MinValue : Convert.ToDateTime(oDataInv);
            // Only a positive count makes the optional MS-versus-ANVISA lot check be appended
            // below.
            int iTResArq = Convert.ToInt32(_Persistencia.ExeculteScalar("SELECT COUNT(*) from SNGPC..Prod_CadAnvisa "));

                 // @TEntradas collects the summed Tipo_Mov 1 quantities per product and lote in
                 // the range for the optional check. EstoqueAnt is the inventory quantity plus the
                 // signed movements for the same product and lote after the inventory date:
                 // entries count +1 and other types -1. Only movements whose key (date as yymmdd
                 // text, then type, then id, all compared as text) sorts before the current one
                 // are counted. A non-entry movement is reported when its quantity exceeds that
                 // stock.
                 sSQL = "declare @DataUltInv as datetime "+
                         "declare @DataUltArq as datetime "+
                        "declare @TTEmp as table(CodProduto bigint, Loja int, IdRec bigint) " +
                        "declare @TEntradas as table(CodProduto bigint, Loja int, Lote varchar(50),Quantidade int) " +
                        "set @DataUltInv = (select MAX(data_inv) from SNGPC..Inventario where Status_Inv = 1 and Loja_Inv = [Loja] ) "+
                        "set @DataUltArq = (select MAX(dataFim_ctr) from SNGPC..controle where Loja_Ctr = [Loja] AND Status_Ctr > 1) "+
                        "insert into @TEntradas select CodProd_Mov,Loja_Mov,Lote_Mov,SUM(Quantidade_Mov) from SNGPC..Movimentacoes where Loja_Mov = [Loja] and cast(Data_Mov as DATE) between '[DataIni] 00:00:00' AND '[DataFim] 23:59:59' and Tipo_Mov = 1 group by CodProd_Mov, Loja_Mov, Lote_Mov; " +
                        "insert @TTEmp select CodProd_Mov, loja_mov, MAX(numdocumento_mov)from SNGPC..Movimentacoes  where Loja_Mov = [Loja] and cast(Data_Mov as DATE) between @DataUltInv and @DataUltArq and Tipo_Mov = 2  group by CodProd_Mov, loja_mov; " +
                        "SELECT DescErro,Loja_Mov,NumDocumento_Mov,Data_Mov,case when tp=1 then'RECEITAS' ELSE 'PRODUTOS' END as Tp FROM( "+
                        "select 'A ' + CASE Tipo_mov WHEN '2' THEN 'VENDA' WHEN '3' THEN 'PERDA' WHEN '4' THEN 'SAIDA POR NOTA' END +' DO PRODUTO ('+ CAST(CodProd_Mov as varchar) +' - '+ DescricaoProduto +' Lote: '+ Lote_Mov  + ' Qtd: '+ CAST( Quantidade_Mov as varchar) +') E MAIOR Q ESTOQUE.:'+ cast(EstoqueAnt as varchar)as DescErro "+
                        ",Loja_Mov,NumDocumento_Mov,Data_Mov,2 as Tp " +
                        " from( " +
                        " SELECT MS.*,COALESCE(quantidade_inv,0) as QuantInv,COALESCE(quantidade_inv,0)+ COALESCE(( "+
                        "	select 	sum(Quantidade_Mov * CASe when Tipo_Mov = 1 THEN 1 ELSE -1 END) as Estoque"+
                        "	from Movimentacoes as MV"+
                        "	where MV.Loja_Mov = [Loja]"+
                        "	and MV.CodProd_Mov = MS.CodProd_Mov"+
                        "	AND MV.lote_mov = MS.Lote_mov" +
						"				AND MV.Data_Mov >'[DataInventario]' " +
						"				and replace(convert(varchar,MV.data_mov,11),'/','') + CAST(MV.Tipo_Mov as varchar) + CAST(MV.ID_Mov as varchar) < replace(convert(varchar,MS.data_mov,11),'/','') + CAST(MS.Tipo_Mov as varchar) + CAST(MS.ID_Mov as varchar) "+
                        "		and MV.AConfirm_Mov =0 "+
                        "		),0) as EstoqueAnt "+
                        "		from SNGPC..movimentacoes as MS "+
                        "		LEFT JOIN SNGPC..Inventario "+
                        "			on CodProduto_Inv = CodProd_Mov "+
                        "			and Lote_Inv = Lote_Mov "+
                        "			and Loja_Inv = Loja_Mov "+
                        "			and Numero_Inv = [NumInv] "+
                        "		where Loja_Mov =[Loja] " +
						"AND Tipo_Mov <>1 and Data_Mov between '[DataIni] 00:00:00' AND '[DataFim] 23:59:59' "+
                        "		and AConfirm_Mov =0  " +
                        " ) as res " +
                        " left join DETNEW..Produto " +
                        " on Produto.CodProduto = CodProd_Mov " +
                        " where res.EstoqueAnt < Quantidade_Mov " +
                        " "+
						"UNION select distinct 'DATAS DIVERGENTES NOS PRODUTOS' ,Loja_Mov,NumDocumento_Mov,Data_Mov,1 from SNGPC..Movimentacoes where Tipo_Mov =2 and NumDocumento_Mov in( "+
						"select NumDocumento_Mov from( "+
						"select NumDocumento_Mov,COUNT(distinct Data_Mov)as total from SNGPC..movimentacoes where Tipo_Mov =2 and Loja_mov = [Loja] and Data_Mov between '[DataIni] 00:00:00' AND '[DataFim] 23:59:59' group by Tipo_Mov, numdocumento_mov "+
						")as m where total >1 "+
						") "+
						"UNION select distinct 'DATA PRESCRICAO INVALIDA' ,Loja_Mov,NumDocumento_Mov,Data_Mov,1 from SNGPC..Movimentacoes inner join SNGPC..Receitas on ID_Rec = NumDocumento_Mov  where Data_Rec >Data_Mov and Loja_mov = [Loja] and Tipo_Mov =2 and Data_Mov between '[DataIni] 00:00:00' AND '[DataFim] 23:59:59' " +
						"UNION  "+
                        "select *,1 from( "+
                        "select case when tipo_rec<5 THEN "+
                        "	case when tipo_rec>1 and Numero_Rec =0 THEN 'RECEITA SEM NUMERO' ELSE "+
                        "	CASE WHEN coalesce(Nome_Comp,'') ='' THEN'COMPRADOR SEM NOME' ELSE"+  
                        "    CASE WHEN  coalesce(numerodoc_comp,'') ='' THEN 'COMPRADOR SEM DOC' ELSE "+
                        "	CASE when Data_Rec < DATEADD(DAY,-30,(select max(data_mov) from SNGPC..Movimentacoes where Loja_Mov = Loja_Rec AND NumDocumento_Mov = ID_Rec and Tipo_Mov =2)) THEN'DATA ULTRAPASSADA' END "+
                        "	END"+
                        "	END END"+
                        " ELSE "+
                        "	CASE WHEN Data_Rec < DATEADD(DAY,-10,(select max(data_mov) from SNGPC..Movimentacoes where Loja_Mov = Loja_Rec AND NumDocumento_Mov = ID_Rec and Tipo_Mov =2)) THEN'DATA ULTRAPASSADA'  END END as Erro,Loja_rec,ID_Rec,Data_Rec "+
                        " from SNGPC..Receitas left join Comprador on Id_Comp = Comprador_Rec "+
                        " where ID_Rec in(select NumDocumento_Mov from movimentacoes Where Loja_Rec =[Loja] and Tipo_Mov =2 and Data_Mov between '[DataIni] 00:00:00' AND '[DataFim] 23:59:59') "+
						" UNION"+
                        " SELECT case when coalesce(registro_presc,'0') ='0' THEN 'PRESCRITOR SEM REGISTRO' END,Loja_rec,ID_Rec,Data_Rec "+
                        "  from SNGPC..Receitas left join SNGPC..prescritores on Id_Presc = Prescritor_Rec "+
                        "  where ID_Rec in(select NumDocumento_Mov from movimentacoes Where Loja_Rec =[Loja] and Tipo_Mov =2 and Data_Mov between '[DataIni] 00:00:00' AND '[DataFim] 23:59:59') "+
						" UNION "+
						" select 'NUMERO REGISTRO MS INVALIDO CodProduto .: '+ cast(Produto.CodProduto as varchar) ,0,0,GETDATE() from DETNEW..produto where CodProduto in( "+
						" select codprod_mov from SNGPC..Movimentacoes where Loja_mov =[Loja] and Data_Mov between '[DataIni] 00:00:00' AND '[DataFim] 23:59:59') "+
						" and LEN(NumRegistroMS)<>13 "+
						" UNION "+
						" select 'CADASTRO INVALIDO CodProduto .: '+ cast(Produto.CodProduto as varchar) ,0,0,GETDATE() from DETNEW..produto where CodProduto in( "+
						" select codprod_mov from SNGPC..Movimentacoes where Loja_mov =[Loja] and Data_Mov between '[DataIni] 00:00:00' AND '[DataFim] 23:59:59') "+
						" and CodProduto not in(select CodProduto from DETNEW..ProdSNGPC) "+
						" UNION "+
						" select 'Classe Terapeutica diferente da anvisa CodProduto .: '+ CAST(CodProd_Mov as varchar) + ' Cadastro Atual :' + case when ProdSngpc.ClasseTer =1 then 'ANTIMICROBIANO' ELSE 'CONTROLADO' END + ' Cadastro Anvisa :' + case when prod_cadAnvisa.ClasseTer_anv =1 then 'ANTIMICROBIANO' ELSE 'CONTROLADO' END ,0,0,GETDATE() from SNGPC..Movimentacoes "+
						" inner join DETNEW..Produto on Produto.CodProduto = Movimentacoes.CodProd_Mov " +
						" inner join DETNEW..ProdSngpc on ProdSngpc.CodProduto = Movimentacoes.CodProd_Mov " +
						" inner join SNGPC..prod_cadAnvisa on MsProd_anv = Produto.NumRegistroMS " +
						" where Loja_Mov = [Loja] and cast(Data_Mov as DATE) between '[DataIni] 00:00:00' AND '[DataFim] 23:59:59' " +
						" and ProdSngpc.ClasseTer <> prod_cadAnvisa.ClasseTer_anv  ";

            // Appends a check for product lots that left the store (Tipo_Mov > 1) in the range. A
            // lot is reported when it has no @TEntradas row of at least that quantity and no
            // ANVISA stock row carrying the product's registered MS. The branch sits inside the
            // wrapped union, so it also gets Tp 1.
            if (iTResArq > 0)
            {
                sSQL += " UNION select 'O Produto ' + cast(CodProd_mov as varchar) +' Lote (' + lote_mov +') esta com MS diferente da anvisa. Ms Cadastro: ' + cast(Produto.NumregistroMS as varchar) + ' Ms Anvisa: '+   (select top 1 MsProd_EstA from SNGPC..Prod_Estoque_ANVISA where Lote_EstA = Lote_Mov and MsProd_EstA <> produto.NumRegistroMS and MsProd_EstA not in(select NumRegistroMS from soldarenNEW..Produto where MedControlado = 'S')),0,0,GETDATE() from SNGPC..Movimentacoes " +
                        " inner join DETNEW..Produto on Produto.CodProduto = Movimentacoes.CodProd_Mov " +
                        " left join @TEntradas TE on TE.CodProduto = Movimentacoes.CodProd_Mov and TE.Loja = Movimentacoes.Loja_Mov  and TE.Lote = Movimentacoes.Lote_Mov and TE.Quantidade >= Movimentacoes.Quantidade_Mov " +
                        " left join SNGPC..prod_estoque_anvisa on MsProd_esta = Produto.NumRegistroMS and lote_esta = movimentacoes.lote_mov where Loja_Mov = [Loja] and cast(Data_Mov as DATE) between '[DataIni] 00:00:00' AND '[DataFim] 23:59:59' and Tipo_Mov > 1 and TE.CodProduto is null and MsProd_esta is null ";
            }

            // Closes the union that starts at the receipt checks, which is wrapped by "select
            // *,1". Rows whose CASE matched no WHEN have a null Erro, and this filter drops them.
            sSQL += " )as res where Erro is not null ) as r  ORDER BY Tp,data_mov ";

            // Single quotes in the typed dates are doubled so the text stays inside the SQL
            // literals. The dates are otherwise used as typed, so they must be in a form the
            // server parses. The inventory date is written as dd/MM/yyyy.
            sSQL = sSQL.Replace("[Loja]", ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString()).Replace("[DataIni]", txtDataI.Text.Replace("'", "''")).Replace("[DataFim]", txtDataF.Text.Replace("'", "''")).Replace("[DataInventario]", dData.ToString("dd/MM/yyyy")).Replace("[NumInv]", iInv.ToString());


            OleDbDataAdapter objDataAdapter = _Persistencia.ExeculteAdapter(sSQL);
            // The rows land in the DataRelator table "Erros", which the report file reads.
            objDataAdapter.Fill(oData, "Erros");
            oReport.Load(Server.MapPath("~/Relatorios/CrErrosPeriodo.rpt"));
            oReport.SetDataSource(oData);
            // WebRelatorio picks the report up from this session key.
            Session["Relatorio"] = oReport;

            // The window name gets a timestamp suffix, so each run opens its own 800 by 600
            // window.
            ScriptManager.RegisterStartupScript(this, GetType(), "Ok", "AbrirJanela3('WebRelatorio.aspx','ErrosPeriodo" + DateTime.Now.ToString("ddMMyyyyHHmmss") + "',800,600);", true);
        }




    }
}
