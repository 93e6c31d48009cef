/*
 * Builds a period balance report of the products in the selected lists for the current store and
 * opens it through WebRelatorio.aspx. MontarRelatorio takes the list filter from FiltrarListas and
 * picks an inventory as the opening balance. It then fills three DataRelator tables: Tipo_Mov 1
 * movements in the period, one header row of company data and form text, and a per-product balance
 * history. Each query puts its values into existing DataRelator columns under unrelated aliases,
 * so dataset column names do not describe their content. The bound CrBalancoTrim.rpt report is
 * kept in Session["Relatorio"] before the viewer window is opened.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.Collections.Generic;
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
    public partial class WebRelTriAnual : System.Web.UI.Page
    {
        private CrystalDecisions.CrystalReports.Engine.ReportDocument oReport = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            MontarRelatorio();
        }

        private void MontarRelatorio()
        {
            
            WebSNGPC.Relatorios.DataRelator dsUsuario = new WebSNGPC.Relatorios.DataRelator();
            string str_sql;
            OleDbDataAdapter dt,dt2;
            OleDbDataAdapter dtestoque;


            // An empty filter means no list box is ticked; the method then returns with no message
            // and no report.
            string FiltroListas = FiltrarListas();

            if (String.IsNullOrEmpty(FiltroListas))
                return;

            // NumInv is assigned in both branches below, and the else branch returns from its
            // catch, so the queries are never reached with NumInv unassigned.
            int NumInv;
            // A store with no inventory at all gets the end of time, so the branch below tells the
            // user that no inventory precedes the start date.
            DateTime DataInv = Convert.ToDateTime(_Persistencia.ExeculteScalar("SELECT COALESCE(MAX(Data_Inv),'99991231') from SNGPC..Inventario where Loja_inv = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString()));


            // Picks the inventory used as the opening balance. When the start date is on or after
            // the latest inventory, MIN from that date on gives the latest inventory itself.
            // Otherwise the latest inventory on or before the start date is used.
            if (Convert.ToDateTime(txtDataI.Text) >= DataInv)
            {
                // If several inventories share the latest date, MIN picks the lowest Numero_Inv,
                // while the second query returns that same date.
                NumInv = Convert.ToInt32(_Persistencia.ExeculteScalar("SELECT MIN(Numero_Inv) from SNGPC..Inventario where Loja_inv = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() + " AND Data_Inv >='" + DataInv.ToString("dd/MM/yyyy") + "'"));
                DataInv = Convert.ToDateTime(_Persistencia.ExeculteScalar("SELECT MIN(Data_Inv) from SNGPC..Inventario where Loja_inv = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() + " AND Data_Inv >='" + DataInv.ToString("dd/MM/yyyy") + "'"));



            }
            else
            {

                // When the store has no inventory on or before the start date, MAX(Data_Inv) is
                // DBNull and the conversion throws. The user is told and no report is built.
                try
                {
                    // COALESCE turns an empty result into 1, so this line does not fail on its
                    // own; the DBNull that reaches the catch comes from MAX(Data_Inv) on the next
                    // line.
                    NumInv = Convert.ToInt32(_Persistencia.ExeculteScalar("SELECT COALESCe(MAX(Numero_Inv),1) from SNGPC..Inventario where Loja_inv = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() + " AND Data_Inv <='" + Convert.ToDateTime(txtDataI.Text).ToString("dd/MM/yyyy") + "'"));
                    DataInv = Convert.ToDateTime(_Persistencia.ExeculteScalar("SELECT MAX(Data_Inv) from SNGPC..Inventario where Loja_inv = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() + " AND Data_Inv <='" + Convert.ToDateTime(txtDataI.Text).ToString("dd/MM/yyyy") + "'"));
                }
                catch
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "SemInventario", "alert('Não existe inventário anterior à data inicial.');", true);
                    return;
                }

            }

            // Both bounds become dd/MM/yyyy text. The movement query below runs from 00:00:00 of
            // DataIni to 23:59:59 of DataFim, so both end days count in full.
            string DataIni = Convert.ToDateTime(txtDataI.Text).ToString("dd/MM/yyyy");
            string DataFim = Convert.ToDateTime(txtDataF.Text).ToString("dd/MM/yyyy");

            // Unless AbcFarma supplies MED_DES and MED_APR, the product description is split at
            // its first space. For "ABC 10MG", CHARINDEX gives 4, SUBSTRING(...,0,4) yields "ABC"
            // and SUBSTRING(...,4,50) yields " 10MG" with its leading space. With no space,
            // CHARINDEX is 0, the name part is empty and the second part holds up to 49
            // characters.
            str_sql = "select  "+
                        " ProdSngpc.codDCB as CodProd_mov," +
                        " DCB.Descricao_Dcb as Uf_presc," +
                        " COALESCE(MED_DES,SUBSTRING( Produto.descricaoProduto,0,CHARINDEX(' ',Produto.descricaoProduto)) ) as Nome_comp "+
                        " ,COALESCE(MED_APR ,SUBSTRING( Produto.descricaoProduto,CHARINDEX(' ',Produto.descricaoProduto),50) ) as NomePac_rec "+
                        " ,Pessoa.Nome as Nome_Presc,"+
                        "Pessoa.Cpf AS  Registro_Presc"+
                        " ,Quantidade_Mov,Notas.Numero_Not as numero_rec " +
                        " from SNGPC..Movimentacoes   " +
                        " inner join SNGPC..notas on Id_Not = NumDocumento_Mov  " +
                        " and Loja_not = Loja_Mov " +
                        " left join DETNEW..Pessoa on CodPessoa = Fornecedor_Not " +
                        " inner join DETNEW..Produto on Produto.CodProduto = CodProd_Mov " +
                        " inner join DETNEW..ProdSngpc " +
                        " on CodProd_Mov = ProdSngpc.CodProduto" +
                        " left join SNGPC..DCB on CAST(Numero_Dcb as varchar) = ProdSngpc.coddcb  "+
                        " left join DETNEW..AbcFarma on AbcFarma.MED_REGIMS = Produto.NumRegistroMS " +
                        " where Tipo_Mov =1 " +
                        " and Data_Mov Between '"+ DataIni +" 00:00:00' AND '"+ DataFim +" 23:59:59' and Loja_Mov = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString()+
                        " and ProdSngpc.Lista in("+ FiltroListas +") ";


            // Inner joins drop movements without a matching note, product or ProdSngpc row. The
            // left joins keep rows with no supplier, DCB or AbcFarma match and leave those columns
            // null.
            dt = _Persistencia.ExeculteAdapter(str_sql);
            dt.Fill(dsUsuario, "Saidas");

            // Builds one header row for the store. txtExercicio is prefixed with "0", so an empty
            // box gives 0 and "15" gives "015", that is 15, while non-numeric text throws. Quotes
            // in txtMes and txtLicenca are doubled so the text stays inside its SQL literal.
            str_sql = "select Telefone as Id_rec, " +
                         "RazaoSocial as NomePac_rec," +
                         "Endereco+', ' + Bairro+', '+ Cidades.Nome +' - ' + Cidades.UF  as Nome_comp," +
                         "cnpj as Prescritor_rec," +
                         "" + System.Convert.ToInt32("0" + this.txtExercicio.Text) + " as Loja_rec,"+
                         "'" + txtMes.Text.Replace("'", "''") + "' as NumeroDoc_Comp," +
                         "'" + txtLicenca.Text.Replace("'", "''") + "' as Tipo_rec,"+
                         "'" + Convert.ToDateTime(txtDataI.Text).ToShortDateString() + "' + ' a ' + '" + Convert.ToDateTime(txtDataF.Text).ToShortDateString() + "' as Numero_Rec" +
                       " from DETNEW..EmpresaNf  " +
                       " inner join DETNEW..Cidades on Cidades.CodMunicipio = EmpresaNf.CodCidade "+
                       " where CodEmpresa =" + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString();





            dt2 = _Persistencia.ExeculteAdapter(str_sql);
            dt2.Fill(dsUsuario, "ReceitasD");




            



            // Opening stock per product is the inventory count plus movements after the inventory
            // date and before DataIni, with Tipo_Mov 1 adding and 2 or more subtracting. @TTEMP
            // lists products that moved in that gap, so the UNION adds a bare inventory count only
            // for products with no such movement. The closing value is opening plus Entradas minus
            // Saidas and Perdas, with " CX" appended: inventory 10 and earlier moves of +3 and -2
            // give opening 11, then 5 in, 4 out and 1 lost give "11 CX". SET DATEFORMAT DMY makes
            // this batch read the dd/MM/yyyy literals day first.
            str_sql = "SET DATEFORMAT DMY;" +
                        "DECLARE @TTEMP as table (Chave varchar(50));" +
                        "insert into @TTEMP(Chave) select cast(codprod_mov as varchar) from SNGPC..Movimentacoes as MV " +
                        " \t\twhere MV.Loja_Mov = [EMP] " +
                        " \t\tAND MV.Data_Mov >'[DATAINV] 00:00:00' " +
                        " \t\tand MV.Data_Mov <'[DATAINI] 00:00:00' " +
                        " \t\tand MV.AConfirm_Mov =0 ;" +


                        "SELECT "+
                        "ProdSngpc.codDCB as CodProd_est," +
                        "DCB.Descricao_Dcb as Lote_est," +
                        " COALESCE(MED_DES,SUBSTRING( Produto.descricaoProduto,0,CHARINDEX(' ',Produto.descricaoProduto)) ) as DescricaoProduto " +
                        " ,COALESCE(MED_APR ,SUBSTRING( Produto.descricaoProduto,CHARINDEX(' ',Produto.descricaoProduto),50) ) as Ms_prod "+

                        ", COALESCE(Entradas,0) as Entradas," +
                        "COALESCE(Saidas,0) as Saidas," +
                        "(CAST(COALESCE(Perdas,0) as varchar)+ ' CX') as Perdas " +
                         ",COALESCE(Est.Estoque,0) as Quantidade_inv," +
                        "(CAST((COALESCE(Est.Estoque,0) + COALESCE(Entradas,0) -COALESCE(Saidas,0)-COALESCE(Perdas,0)) as varchar) + ' CX') as Quantidade_est " +
                    " FROM DETNEW..Produto " +
                        "left join ( " +
                        "SELECT" +
                        " CodProd_Mov," +
                            "SUM(CASe when Tipo_Mov = 1 then Quantidade_Mov else 0 end) as Entradas, " +
                            "SUM(CASe when Tipo_Mov = 2 then Quantidade_Mov else 0 end) as Saidas ," +
                            "SUM(CASe when Tipo_Mov = 3 then Quantidade_Mov else 0 end) as Perdas " +
                            "from Movimentacoes as MOV "+
                        " \twhere Loja_Mov = [EMP] " +

                        " \t AND Data_Mov between '[DATAINI] 00:00:00' and '[DATAFIM] 23:59:59' " +
                        " \tand AConfirm_Mov =0 " +

                        " \t group by MOV.CodProd_mov "+
                      "   )as MOV "+
                        "  on Mov.CodProd_Mov =Produto.CodProduto " +
                        
                        
                        "left join( " +
                        "select CodProd_mov,SUM(estoque)as Estoque from( "+
                        "select CodProd_mov,COALESCE((select SUM(quantidade_inv) from Inventario where CodProduto_Inv = Codprod_mov and Numero_Inv =[NUMINV] ),0) "+
                         "+ sum(Quantidade_Mov * CASe when Tipo_Mov >= 2 THEN -1 ELSE 1 END) as Estoque " +
                                       "from SNGPC..Movimentacoes as MV " +
                        " \t\twhere MV.Loja_Mov = [EMP] " +
                        " \t\tAND MV.Data_Mov >'[DATAINV] 00:00:00' " +
                        " \t\tand MV.Data_Mov <'[DATAINI] 00:00:00' " +
                        " \t\tand MV.AConfirm_Mov =0 "+
                        
                        " \t\tgroup by MV.Loja_Mov,MV.CodProd_Mov " +
                        
                        "   UNION "+
                        " \t\tSELECT CodProduto_Inv,Quantidade_Inv From SNGPC..Inventario WHERE Numero_inv = [NUMINV] AND Status_Inv =1 AND Loja_Inv = [EMP] " +
                        
                        " \t\tAND cast( CodProduto_inv as varchar) NOT IN(select chave from @TTEMP) " +
                        " \t\t ) "+
                        "as R "+
                        " \t group by R.CodProd_Mov "+
                        " \t ) as Est "+
                        " \t on Est.CodProd_mov = Produto.CodProduto "+
                        " \t inner join DETNEW..ProdSngpc "+
                        " \t on Produto.CodProduto = ProdSngpc.CodProduto " +
                        "left join SNGPC..DCB on CAST(Numero_Dcb as varchar) = ProdSngpc.coddcb " +
                        "left join DETNEW..AbcFarma on AbcFarma.MED_REGIMS = Produto.NumRegistroMS "+
                        " WHERE " +
                        " ProdSngpc.Lista in(" + FiltroListas + ") " +
                        " AND Produto.CodProduto in(Select CodProd_Est from SNGPC..Prod_Estoque Where Loja_est =[EMP])  ";




            // Each placeholder is replaced everywhere it occurs, including inside subqueries and
            // the @TTEMP insert, so every part of the batch uses the same store, inventory and
            // dates. Only products of the selected lists that have a Prod_Estoque row for the
            // store are returned.
            str_sql = str_sql.Replace("[EMP]", ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString()).Replace("[NUMINV]", NumInv.ToString()).Replace("[DATAINV]", DataInv.ToString("dd/MM/yyyy")).Replace("[DATAINI]", DataIni).Replace("[DATAFIM]", DataFim);

            dtestoque = _Persistencia.ExeculteAdapter(str_sql);
            dtestoque.Fill(dsUsuario, "HistoricoEst");




            // SetDataSource runs only after all three tables are filled. The timestamp below gives
            // each request its own window name, down to the second.
            oReport.Load(Server.MapPath(@"~/Relatorios/CrBalancoTrim.rpt"));
            oReport.SetDataSource(dsUsuario);
            Session["Relatorio"] = oReport;

            ScriptManager.RegisterStartupScript(this, this.GetType(), "Ok", "AbrirJanela3('WebRelatorio.aspx','RelConfer" + DateTime.Now.ToString("ddMMyyyyHHmmss") + "',800,600);", true);
        }

        /// <summary>
        /// Builds the quoted, comma-separated list used inside SQL IN(...): A adds A1, A2 and A3, B
        /// adds B2, and C adds C4. Ticking A and C gives 'A1','A2','A3','C4', and ticking nothing
        /// returns an empty string.
        /// </summary>
        private string FiltrarListas()
        {
            string FilterListas = "";

            if (chkListaA.Checked)
            {
                FilterListas += "'A1','A2','A3',";
            }
            if (chkListaB.Checked)
            {
                FilterListas += "'B2',";
            }
            if (chkListaC.Checked)
            {
                FilterListas += "'C4',";
            }

            // Removes the comma left after the last code; the length check keeps Remove from being
            // called with index -1 on an empty string.
            if (FilterListas.Length > 0)
                FilterListas = FilterListas.Remove(FilterListas.Length - 1, 1);

            return FilterListas;
        }

    }
}
