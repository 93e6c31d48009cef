/*
 * Builds a monthly prescription report for the session's current store. The first query sums the
 * Tipo_Mov 2 quantities per substance, product and receipt in the date range, limited to list
 * A2/A3 or B2 by the radio choice, into the "Saidas" table. The second query writes one header row
 * from the store's company record plus the typed pharmacist, year, month and license into
 * "ReceitasD". Both fill report columns whose names do not match their content, such as the DCB
 * description in Uf_presc. The report is then loaded, left in session and opened through
 * WebRelatorio.aspx.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CrystalDecisions.CrystalReports.Engine;
using SNGPC.COMP.Gerenciadores;
using WebSNGPC.Relatorios;
using System.Data.OleDb;

namespace WebSNGPC.TelasRel
{
    public partial class WebRelMovMensal : System.Web.UI.Page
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
            DataRelator oData = new DataRelator();
            // Without an AbcFarma row, the name and presentation come from splitting
            // descricaoProduto at its first space. For "ABC 10MG", CHARINDEX is 4, so SUBSTRING
            // from 0 with length 4 gives "ABC" and from 4 gives " 10MG". With no space, the name
            // is empty and the presentation is the first 49 characters. IdadePac_Rec takes the
            // largest Obs_mov cast to int, or the quantity when Obs_mov is null.
            string sSQL = "select  0 as Id_mov" +
                                ",ProdSngpc.codDCB as CodProd_mov" +
                                ",DCB.Descricao_Dcb as Uf_presc" +
                                ",COALESCE(MED_DES,SUBSTRING( Produto.descricaoProduto,0,CHARINDEX(' ',Produto.descricaoProduto)) ) as Nome_comp " +
                                " ,COALESCE(MED_APR ,SUBSTRING( Produto.descricaoProduto,CHARINDEX(' ',Produto.descricaoProduto),50) ) as NomePac_rec " +
                                " ,Numero_Rec,Data_Rec,Nome_Presc,Registro_Presc,SUM(Quantidade_Mov) as Quantidade_mov,MAX(cast( COALESCE(Obs_mov,Quantidade_mov) as int)) as IdadePac_Rec " +
                              "from SNGPC..Movimentacoes  " +
                              "inner join SNGPC..Receitas on ID_Rec = NumDocumento_Mov " +
                                " and Loja_Rec = Loja_Mov " +
                             "left join SNGPC..Prescritores on Id_Presc = Prescritor_Rec " +
                              "inner join DETNEW..Produto on Produto.CodProduto = CodProd_Mov " +
                              "inner join DETNEW..ProdSngpc  on CodProd_Mov = ProdSngpc.CodProduto " +
                             "left join SNGPC..DCB on CAST(Numero_Dcb as varchar) = ProdSngpc.coddcb  "+
                             "left join DETNEW..AbcFarma on AbcFarma.MED_REGIMS = Produto.NumRegistroMS " +
                              "where Tipo_Mov =2 " +
                              $" and Data_Mov Between '{txtDataI.Text.Replace("'", "''")} 00:00:00' AND '{txtDataF.Text.Replace("'", "''")} 23:59:59' " +
                              $"and Loja_Mov = {((Comunicacao)Session["Comunicacao"]).LojaAtual} and ProdSngpc.Lista in({ (RadioButtonList1.SelectedValue == "0" ? "'A2','A3'" : "'B2'")}) " +
                             "GROUP BY codDCB,DCB.Descricao_Dcb,MED_DES,MED_APR,descricaoProduto,Numero_Rec,Data_Rec,Nome_Presc,Registro_Presc " +
                              " ORDER BY descricaoProduto ";

            // Grouping collapses multiple movements of the same product on one receipt into one
            // summed row.
            OleDbDataAdapter objDataAdapter = _Persistencia.ExeculteAdapter(sSQL);
            objDataAdapter.Fill(oData, "Saidas");

            // The year box is prefixed with "0", so an empty box gives 0 and non-digit text
            // throws. Numero_rec is 'A' for the A lists and 'B2' otherwise. CodEmpresa is the
            // current store, so the table gets one row per matching company record.
            sSQL = "select 0 as Id_rec, RazaoSocial as NomePac_rec,Endereco +' ' + Bairro +' '+ Cidades.Nome +' - ' + Cidades.UF  as Nome_comp" +
                   ",'" + txtFarmaceutico.Text.Replace("'", "''") + "' as Prescritor_rec," + Convert.ToInt32("0" + txtExercicio.Text).ToString() + " as Loja_rec,'" + txtMes.Text.Replace("'", "''") + "' as NumeroDoc_Comp,'" + txtLicenca.Text.Replace("'", "''") + "' as Tipo_rec," +
                   (RadioButtonList1.SelectedValue == "0" ? "'A'" : "'B2'") + " as Numero_rec " +
                   "from DETNEW..EmpresaNf" +
                   " inner join DETNEW..Cidades on Cidades.CodMunicipio = EmpresaNf.CodCidade" +
                   " where CodEmpresa =" + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString();
            objDataAdapter = _Persistencia.ExeculteAdapter(sSQL);
            objDataAdapter.Fill(oData, "ReceitasD");

            oReport.Load(Server.MapPath("~/Relatorios/CrNotMensal.rpt"));
            oReport.SetDataSource(oData);
            Session["Relatorio"] = oReport;

            // The window name is suffixed with a timestamp so each run opens its own window.
            ScriptManager.RegisterStartupScript(this, GetType(), "Ok", "AbrirJanela3('WebRelatorio.aspx','RelConfer" + DateTime.Now.ToString("ddMMyyyyHHmmss") + "',800,600);", true);
        }




    }
}
