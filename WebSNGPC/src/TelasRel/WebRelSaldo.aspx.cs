/*
 * Builds a stock balance report for the store held in the session's Comunicacao and opens it in a
 * separate viewer window. On the button click, MontarRelatorio fills the DataRelator dataset with
 * per-product totals and, optionally, per-lot stock rows. It then loads the Crystal layout that
 * matches those tables, keeps the bound report in Session["Relatorio"] and registers the script
 * that opens WebRelatorio.aspx.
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
    public partial class WebRelSaldo : System.Web.UI.Page
    {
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
            WebSNGPC.Relatorios.DataRelator dsUsuario = new WebSNGPC.Relatorios.DataRelator();
            OleDbDataAdapter dt,dt2;

            string str_sql;





            // The inner query sums Quantidade_Est over all stock rows of each product in the
            // store, so a product appears only if it has a PRODSNGPC row and at least one
            // Prod_Estoque row; the outer SELECT lets the later filter test the summed Saldo_Prod.
            str_sql = "SELECT * FROM (Select Produto.CodProduto,DescricaoProduto,NumRegistroMs,UN,ClasseTer,SUM(Quantidade_Est) as Saldo_Prod " +
                        "FROM DETNEW..Produto  " +
                        "INNER JOIN DETNEW..PRODSNGPC ON PRODSNGPC.CodProduto = Produto.CodProduto " +
                        "inner join SNGPC..Prod_Estoque " +
                        " on CodProd_Est = Produto.CodProduto " +
                        " where Loja_Est = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString();

            // Value "0" means every class; any other value goes through Convert.ToInt32 before it
            // is added to the query.
            if (RadioButtonList1.SelectedValue != "0")
                str_sql = str_sql + " AND ClasseTer = " + Convert.ToInt32(RadioButtonList1.SelectedValue).ToString();

            str_sql = str_sql + " group by Produto.CodProduto,DescricaoProduto,NumRegistroMs,UN,ClasseTer) AS Prod ";
            // The filter applies to the grouped total, not to single rows: a product with stock
            // rows of 5 and -5 sums to 0 and is left out.
            if (chkSalZ.Checked)
                str_sql += " WHERE Saldo_Prod >0 ";


            str_sql = str_sql + " Order by ClasseTer,DescricaoProduto ";


            dt = _Persistencia.ExeculteAdapter(str_sql);
            dt.Fill(dsUsuario, "Produtos");



            if (chkImpLote.Checked)
            {
                str_sql = "select CodProd_Est,Lote_Est,Quantidade_Est from SNGPC..Prod_Estoque where Loja_Est = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString();

                if (chkImpLoteZ.Checked)
                    str_sql += " AND Quantidade_Est >0 ";

                dt2 = _Persistencia.ExeculteAdapter(str_sql);
                dt2.Fill(dsUsuario, "Estoque");
            }

            // This choice and the Estoque fill above both test chkImpLote, so CrSaldo.rpt always
            // gets the lot table and CrSaldo2.rpt never does.
            if (chkImpLote.Checked)
            {
                oReport.Load(Server.MapPath(@"~/Relatorios/CrSaldo.rpt"));

            }
            else
            {
                oReport.Load(Server.MapPath(@"~/Relatorios/CrSaldo2.rpt"));
            }
            oReport.SetDataSource(dsUsuario);
            Session["Relatorio"] = oReport;

            ScriptManager.RegisterStartupScript(this, this.GetType(), "Ok", "AbrirJanela3('WebRelatorio.aspx','SaldoEst" + DateTime.Now.ToString("ddMMyyyyHHmmss") + "',800,600);", true);

        }



        /// <summary>
        /// Only value "2" shows View1; any other value sets ActiveViewIndex to -1, which shows no
        /// view.
        /// </summary>
        protected void RadioButtonList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (RadioButtonList1.SelectedValue == "2")
            {
                MultiView1.ActiveViewIndex = 0;
            }
            else
            {
                MultiView1.ActiveViewIndex = -1;
            }
        }

    }
}
