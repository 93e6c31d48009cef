/*
 * Builds a stock card report for the current store, starting from an inventory count chosen
 * relative to the start date. MontarRelatorio first picks that count's number and date. It then
 * fills Produtos with products and balances, and fills Entradas with signed movements plus either
 * inventory rows or rebuilt opening-balance rows. Both tables are bound to the Crystal report,
 * which opens in a popup. The results can be limited to one product and to the checked movement
 * types. Product selection uses the same session-and-timer search as the typed code box.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SNGPC.COMP;
using WebSNGPC;
using WebSNGPC.Relatorios;

namespace WebSNGPC.TelasRel
{
    public partial class WebRelFichaest : System.Web.UI.Page
    {
        /// <summary>
        /// Loaded and bound only in MontarRelatorio and then kept in session, beyond the life of
        /// this page object.
        /// </summary>
        CrystalDecisions.CrystalReports.Engine.ReportDocument oReport = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            MontarRelatorio();
        }

        /// <summary>
        /// Doubles apostrophes so the text stays within its single-quoted SQL literal; null becomes
        /// empty.
        /// </summary>
        private static string TextoSql(string valor)
        {
            return (valor ?? "").Replace("'", "''");
        }

        private void MontarRelatorio()
        {
            string SQL;
            string ProdSQL = "";
            DataRelator DS = new DataRelator();
            OleDbDataAdapter dta;
            OleDbDataAdapter dta1;

            int Num;
            // The store's latest inventory date is the reference point; the typed start date is
            // parsed with the server culture, and text that is not a date makes Convert.ToDateTime
            // throw.
            DateTime DataInv = Convert.ToDateTime(SNGPC.COMP.Gerenciadores._Persistencia.ExeculteScalar("SELECT MAX(Data_Inv) from SNGPC..Inventario where Loja_inv = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString()));
            // When the start date is on or after the latest count, that count is used, and Num
            // takes its lowest number if several counts share the date.
            if (Convert.ToDateTime(txtDataI.Text) >= DataInv)
            {
                Num = Convert.ToInt32(SNGPC.COMP.Gerenciadores._Persistencia.ExeculteScalar("SELECT MIN(Numero_Inv) from SNGPC..Inventario where Loja_inv = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() + " AND Data_Inv >='" + DataInv.ToString("dd/MM/yyyy") + "'"));
                DataInv = Convert.ToDateTime(SNGPC.COMP.Gerenciadores._Persistencia.ExeculteScalar("SELECT MIN(Data_Inv) from SNGPC..Inventario where Loja_inv = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() + " AND Data_Inv >='" + DataInv.ToString("dd/MM/yyyy") + "'"));
            }
            else
            {
                // Otherwise the latest inventory on or before the start date is taken; when there is
                // none, the earliest one before the latest.
                Num = Convert.ToInt32(SNGPC.COMP.Gerenciadores._Persistencia.ExeculteScalar("SELECT COALESCE(MAX(CASE WHEN Data_Inv <=? THEN Numero_Inv END), MIN(Numero_Inv)) from SNGPC..Inventario where Loja_inv = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() + " AND Data_Inv <'" + DataInv.ToString("dd/MM/yyyy") + "'", Convert.ToDateTime(txtDataI.Text)));
                // The same choice is made for the date, with the start date again bound to the ?
                // placeholder, so Num and DataInv describe the same count.
                DataInv = Convert.ToDateTime(SNGPC.COMP.Gerenciadores._Persistencia.ExeculteScalar("SELECT COALESCE(MAX(CASE WHEN Data_Inv <=? THEN Data_Inv END), MIN(Data_Inv)) from SNGPC..Inventario where Loja_inv = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() + " AND Data_Inv <'" + DataInv.ToString("dd/MM/yyyy") + "'", Convert.ToDateTime(txtDataI.Text)));
            }

            // SET DATEFORMAT DMY makes the server read the dd/MM/yyyy literals built here as day,
            // month, year. Saldo_Prod adds the quantity counted in inventory Num to the signed sum
            // of movements with AConfirm_Mov = 0 after the inventory date and before the end of
            // the end day. Type 1 adds and every other type subtracts, e.g. counted 10, entries 5
            // and exits 3 give 12. A product with no such movements gets NULL, because the grouped
            // subquery returns no row.
            SQL = "SET DATEFORMAT DMY;"+ 
                "Select distinct Produto.CodProduto,DescricaoProduto,NumRegistroMs,UN,ClasseTer," +
                "( select " +
                "\t(sum(Quantidade_Mov * CASe when Tipo_Mov = 1 THEN 1 ELSE -1 END) +COALESCE((Select SUM(Quantidade_Inv) From SNGPC..Inventario where Numero_Inv =" + Num.ToString() + " and CodProduto_Inv =CodProd_Mov),0)) as Saldo " +
                "              \tfrom SNGPC..Movimentacoes as MV " +
                "              \twhere MV.Loja_Mov =" + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() + " " +
                "            \tand MV.CodProd_Mov = Produto.CodProduto " +
                "\t\t\t\tAND MV.Data_Mov >'" + DataInv.ToString("dd/MM/yyyy") + " 00:00:00' " +
                "\t\t\t\tand MV.Data_Mov <'" + TextoSql(txtDataF.Text) + " 23:59:59'" +
                "          \t\tand MV.AConfirm_Mov =0 group by CodProd_Mov) as Saldo_Prod" +
                " FROM DETNEW..Produto INNER JOIN DETNEW..PRODSNGPC ON PRODSNGPC.CodProduto = Produto.CodProduto WHere ";
            // A typed code selects that product alone, whether or not it moved; otherwise every
            // product with a movement in the period is listed.
            if (!string.IsNullOrEmpty(txtCodPro.Text))
            {
                SQL = SQL + "Produto.CodProduto ='" + TextoSql(txtCodPro.Text) + "' ";
            }
            else
            {
                SQL = SQL + " Produto.CodProduto IN(SELECT CodProd_Mov From SNGPC..Movimentacoes where loja_mov=" + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() +
                            " AND Data_Mov Between '" + TextoSql(txtDataI.Text) + " 00:00:00' AND '" + TextoSql(txtDataF.Text) + " 23:59:59') ";
            }
            SQL = SQL + " ORDER by Produto.CodProduto ";

            dta = SNGPC.COMP.Gerenciadores._Persistencia.ExeculteAdapter(SQL);
            dta.Fill(DS, "Produtos");

            // Collects the checked movement types as a list with a leading comma, e.g. chkComp and
            // chkOutS give ",1,3", which is trimmed below to "1,3"; with none checked there is no
            // type filter.
            if (chkComp.Checked)
            {
                ProdSQL = ProdSQL + ",1";
            }
            if (chkVenda.Checked)
            {
                ProdSQL = ProdSQL + ",2";
            }
            if (chkOutS.Checked)
            {
                ProdSQL = ProdSQL + ",3";
            }

            if(!string.IsNullOrEmpty(ProdSQL))
                ProdSQL = ProdSQL.Substring(1);

            // Each movement is joined to its document from a union of Notas (1), Receitas (2),
            // OutrasSaidas (3) and NotasSaida (4), matched on store, id and type tag, so equal ids
            // from different sources do not cross-match. The cnpj_Forn column carries the type
            // label, the outer select negates every quantity whose tipo is not 1, and Tp is '1' so
            // the '0' inventory rows sort first.
            SQL = " SELECT  Loja_Mov,CodProd_Mov,Data_Mov,Data_Not,cnpj_Forn,Numero_Not,Nome_Forn,Lote_Mov,(Quantidade_Mov * (case when tipo =1 THEN 1 ELSE -1 END)) as Quantidade_mov " +
                "FROM( select Loja_Mov,CodProd_Mov,Data_Not,Data_Mov,case Tipo when '1' then 'ENTRADA' WHEN '2' THEN 'RECEITA' WHEN '3' THEN 'OUTRAS S' WHEN '4' THEN 'NOTA SAIDA' END as cnpj_Forn, " +
                " Numero_Not,NOME as Nome_Forn,Lote_Mov,Quantidade_Mov,'1' AS Tp,tipo from SNGPC..Movimentacoes  " +
                "  left join( " +
                " Select Loja_Not,Id_Not,Numero_Not,Nome,Data_Not,'1' As Tipo from SNGPC..Notas " +
                "                  left join DETNEW..PEssoa " +
                "                  on CodPessoa = Fornecedor_Not " +
                " union " +
                " select Loja_Out,id_out,id_out as numeronot_out,Descricao,data_out,'3' " +
                " from SNGPC..OutrasSaidas  " +
                " left join DETNEW..Enumeradores  " +
                " on Numero =4  " +
                " and CodEnum = Tipo_Out " +

                " UNION " +
                "select Loja_rec,ID_Rec,Id_Rec as Numero_Rec,'',Data_Rec,'2' " +
                " from SNGPC..Receitas " +
                "                  UNION " +

                " Select Loja_Not,Id_Not,Numero_Not,Nome,Data_Not,'4' As Tipo from SNGPC..NotasSaida " +
                "                  left join DETNEW..PEssoa " +
                "                  on CodPessoa = Fornecedor_Not " +                
                " ) as Movimentos " +
                " on Loja_Mov = Loja_Not " +
                " and Id_Not = NumDocumento_Mov " +
                "\tand Tipo = Tipo_Mov  " +
                " where Loja_Mov = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() + " AND Data_Mov Between '" + TextoSql(txtDataI.Text) + " 00:00:00' AND '" + TextoSql(txtDataF.Text) + " 23:59:59'";
            if (!string.IsNullOrEmpty(ProdSQL))
                SQL = SQL + " AND Tipo_Mov IN(" + ProdSQL + ")";

            // When the chosen count is dated on or after the start date, its rows and those of
            // later counts up to the end date are listed as positive entries; otherwise an opening
            // balance as of the start date is rebuilt.
            if (Convert.ToDateTime(txtDataI.Text) <= DataInv)
            {
                SQL = SQL + " UNION all SELECT Loja_Inv,CodProduto_Inv,Data_Inv,Data_Inv,'INVENTARIO',Numero_Inv,'',Lote_Inv,Quantidade_Inv,'0',1 " +
                    "From SNGPC..Inventario WHERE  Status_Inv =1 AND Numero_inv >=" + Num.ToString() + " AND Data_Inv <='" + TextoSql(txtDataF.Text) + "' AND Loja_Inv =" + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString();
            }
            else
            {
                // Opening balance per product and lot: the counted lot quantity plus the signed
                // movements after the count and before the start day, kept only when positive. The
                // column names of the union come from its first branch.
                SQL = SQL + " UNION all SELECT * FROM(select " +
                "\t Loja_Mov,CodProd_Mov,'" + TextoSql(txtDataI.Text) +"' as '1','" + TextoSql(txtDataI.Text) + "' as '2','EST ANT.' as '6','0'as '3',''as '4',Lote_Mov,COALESCE((select quantidade_inv from Inventario where CodProduto_Inv = Codprod_mov and Lote_Inv = Lote_mov and Numero_Inv =" + Num.ToString() + " ),0) + "+
                                "sum(Quantidade_Mov * CASe when Tipo_Mov = 1 THEN 1 ELSE -1 END) as Estoque,0 as '5',1 as '7' " +
                "              \tfrom SNGPC..Movimentacoes as MV " +
                "              \twhere MV.Loja_Mov = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() +
                "\t\t\t\tAND MV.Data_Mov >'" + DataInv.ToString("dd/MM/yyyy") + "'  ";
                if (!string.IsNullOrEmpty(txtCodPro.Text))
                    SQL = SQL + " AND MV.CodProd_Mov ='" + TextoSql(txtCodPro.Text) + "'";
                SQL = SQL + "\t\t\t\tand MV.Data_Mov <'" + TextoSql(txtDataI.Text) + " 00:00:00'" +
                            "         \t\tand MV.AConfirm_Mov =0  " +
                            "\t\t\t\tgroup by Loja_Mov,CodProd_Mov,Lote_Mov ) as R WHERE Estoque >0         ";

                // Lots that were counted but had no movement between the count and the start day
                // are added with their counted quantity. They are found by excluding every
                // "code;lot" key that appears in that window.
                SQL = SQL + " UNION SELECT Loja_Inv,CodProduto_Inv,'" + TextoSql(txtDataI.Text) + "','" + TextoSql(txtDataI.Text) + "','EST ANT.',Numero_Inv,'',Lote_Inv,Quantidade_Inv,'0',1 " +
                    "From SNGPC..Inventario WHERE Numero_inv =" + Num.ToString() + " AND Status_Inv =1 AND Loja_Inv =" + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString()
                    + " AND cast( CodProduto_inv as varchar) +';' + lote_inv NOT IN(select cast(codprod_mov as varchar) +';' + lote_mov from SNGPC..Movimentacoes as MV " +
                "   where MV.Loja_Mov = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() +
                "\t\t\t\tAND MV.Data_Mov >'" + DataInv.ToString("dd/MM/yyyy") + "'  ";
                if (!string.IsNullOrEmpty(txtCodPro.Text))
                    SQL = SQL + " AND MV.CodProd_Mov ='" + TextoSql(txtCodPro.Text) + "'";
                SQL = SQL + "\t\t\t\tand MV.Data_Mov <'" + TextoSql(txtDataI.Text) + " 00:00:00'" +
                "         \t\tand MV.AConfirm_Mov =0  )";
            }
            // This closes the derived table; the product filter and the ordering then apply to all
            // branches together, so each product's rows come in Tp order and then date order.
            SQL = SQL + ")as Result ";
            if (!string.IsNullOrEmpty(txtCodPro.Text))
                SQL = SQL + " WHERE CodProd_Mov ='" + TextoSql(txtCodPro.Text) +"'";
            SQL = SQL + " ORDER BY CodProd_Mov,Tp,Data_Mov";

            dta1 = SNGPC.COMP.Gerenciadores._Persistencia.ExeculteAdapter(SQL);
            dta1.Fill(DS, "Entradas");

            // Both tables are bound to the report, and the timestamped popup name keeps windows
            // opened in different seconds apart.
            oReport.Load(Server.MapPath("~/Relatorios/CrFichaEst.rpt"));
            oReport.SetDataSource(DS);
            Session["Relatorio"] = oReport;
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Ok", "AbrirJanela3('WebRelatorio.aspx','FichaEst" + DateTime.Now.ToString("ddMMyyyyHHmmss") + "',800,600);", true);
        }

        /// <summary>
        /// Polls the session until RetornoConsulta is set and then stops; "0" leaves the fields
        /// untouched, and any other value is looked up as a product code.
        /// </summary>
        protected void Timer1_Tick(object sender, EventArgs e)
        {
            if (((Comunicacao)Session["Comunicacao"]).RetornoConsulta != null)
            {
                Timer1.Enabled = false;
                if (Convert.ToString(((Comunicacao)Session["Comunicacao"]).RetornoConsulta) != "0")
                {
                    Produto Prod = SNGPC.COMP.Gerenciadores._Geral.Prod.Buscar(Convert.ToString(((Comunicacao)Session["Comunicacao"]).RetornoConsulta));
                    if (Prod != null)
                    {
                        txtCodPro.Text = Prod.Codigo;
                        txtDescricao.Text = Prod.Descricao;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the previous result, places the product list and its display member in the
        /// session, enables Timer1 to poll for the choice, and opens the modal through a startup
        /// script.
        /// </summary>
        protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
        {
            UpdatePanel1.Update();
            ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
            Session["BuscaR"] = "0";
            Timer1.Enabled = true;
            ((Comunicacao)Session["Comunicacao"]).ReadConsulta = SNGPC.COMP.Gerenciadores._Geral.Prod.ListarSite();
            ((Comunicacao)Session["Comunicacao"]).SourceMenber = "DescricaoProduto";

            ScriptManager.RegisterStartupScript(this, this.GetType(), "Ok", "AbrirModal();", true);
        }

        /// <summary>
        /// A typed code that matches a product is replaced with its stored code and description;
        /// with no match the box keeps the typed text.
        /// </summary>
        protected void txtCodPro_TextChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(txtCodPro.Text))
            {
                Produto Prod = SNGPC.COMP.Gerenciadores._Geral.Prod.Buscar(txtCodPro.Text);
                if (Prod != null)
                {
                    txtCodPro.Text = Prod.Codigo;
                    txtDescricao.Text = Prod.Descricao;
                }
            }
        }
    }
}
