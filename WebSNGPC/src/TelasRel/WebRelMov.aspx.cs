/*
 * Builds a movement report for the session's current store over a typed date range. Each checked
 * box runs one query that fills its own DataRelator table: Entradas, Saidas, Perdas, NotasSaida or
 * HistoricoEst. The Crystal report is then loaded with the dataset, left in session and opened
 * through WebRelatorio.aspx. Unchecked boxes leave their table empty, and the report is loaded
 * even when no box is checked. Every query bounds Data_Mov from 00:00:00 of the start date to
 * 23:59:59 of the end date.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CrystalDecisions.CrystalReports.Engine;
using WebSNGPC.Relatorios;
using System.Data.OleDb;
using SNGPC.COMP.Gerenciadores;

namespace WebSNGPC.TelasRel
{
    public partial class WebRelMov : System.Web.UI.Page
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
            string sSQL;
            // One adapter variable is reassigned for each selected query.
            OleDbDataAdapter objDataAdapter;
                

            // Purchase notes are joined to the supplier and to their Tipo_Mov 1 movements, and the
            // columns are aliased to the names the Entradas table uses. The date filter is on the
            // left-joined movement, so a note with no matching movement has a null Data_Mov and is
            // excluded. DISTINCT collapses the per-line rows, because the product and lote columns
            // are constants.
            if (chkCompras.Checked)
            {
                 sSQL = "select distinct '' as CodProd_Mov,Data_Not as Data_Mov,Data_Not,Numero_not as Numero_Not,CPF as CNPJ_forn" +
                                ",NOME as Nome_Forn,'' as Lote_Mov, 0 as Quantidade_Mov,NumDocumento_mov as Id_Mov" +
                                " from SNGPC..Notas" +
                                " left join DETNEW..Pessoa " +
                                " on CodPessoa = Fornecedor_Not " +
                                " LEFT JOIN SNGPC..Movimentacoes"+
                                " on Loja_Mov = Loja_Not"+
                                " and Id_Not = NumDocumento_Mov"+
                                " and Tipo_Mov =1"+
                                " where Loja_not = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() + " AND Data_Mov Between '" + txtDataI.Text.Replace("'", "''") + " 00:00:00' AND '" + txtDataF.Text.Replace("'", "''") + " 23:59:59'";
                sSQL += " ORDER By Data_Mov";

                objDataAdapter = _Persistencia.ExeculteAdapter(sSQL);
                objDataAdapter.Fill(oData, "Entradas");
            }

            // Receipts are joined to the prescriber (an inner join, so receipts without one are
            // dropped), to the buyer and to Tipo_Mov 2 movements. A Prevenda row matches when its
            // semicolon list contains the receipt id. Wrapping both sides in ';' makes id 12 match
            // ";5;12;" but not ";112;". The vendor number, or '0', is returned in Lote_Mov, and
            // Confirm_rec 0 or 1 is returned as N or S in SexoPac_Rec.
            if (chkReceitas.Checked)
            {
                sSQL = "select distinct '' CodProd_Mov,Data_Mov,Data_Rec,Id_rec as Numero_Rec,Nome_Presc" +
                               ",Registro_Presc,Conselho_Presc,Uf_Presc " +
                               ",COALESCE(Prevenda.NumVendedor,'0') as Lote_Mov" +
                               ", 0 as Quantidade_Mov," +
                               " Nome_Comp,TipoDoc_Comp,NumeroDoc_Comp,OrgaoDoc_Comp,UfDoc_Comp,NomePac_Rec,case Confirm_rec when 0 then 'N' when 1 then 'S' END as SexoPac_Rec " +
                               ",IdadePac_Rec,NumDocumento_mov as Id_Mov " +
                             "from SNGPC..Receitas" +
                                " inner join SNGPC..Prescritores" +
                               "   on Id_Presc = Prescritor_Rec" +
                             " left join SNGPC..Comprador" +
                               "   on Id_Comp = Comprador_Rec " +
                                " LEFT JOIN SNGPC..Movimentacoes" +
                                "  on Loja_Mov = Loja_Rec" +
                                "  and ID_Rec = NumDocumento_Mov" +
                               "  and Tipo_Mov =2 " +
                                "LEFT JOIN DETNEW..PREVENDA ON Prevenda.CodEmpresa = Loja_rec " +
                                " AND (';' + Prevenda.Receita + ';') like'%;' + CAST(id_Rec as varchar) +';%' "+
                             " where Loja_rec = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() +
                             (chkFiltrarConf.Checked ? " AND Confirm_rec <>'1' " : "") +
                              " AND Data_Mov Between '" + txtDataI.Text.Replace("'", "''") + " 00:00:00' AND '" + txtDataF.Text.Replace("'", "''") + " 23:59:59'";
                sSQL += " ORDER By Data_Mov";
                objDataAdapter = _Persistencia.ExeculteAdapter(sSQL);
                objDataAdapter.Fill(oData, "Saidas");
            }

            // Tipo_Mov 3 losses are joined to their OutrasSaidas row. The reason text comes from
            // the Enumeradores entry in group 4 that matches Tipo_Out.
            if (chkSaidas.Checked)
            {
                sSQL = "select CodProd_Mov,Data_Mov,Data_Out,NumDocumento_Mov as NumeroNot_Out,Lote_Mov,Quantidade_Mov,Descricao as Motivo_Out,NumDocumento_mov as Id_Mov " +
                             "from SNGPC..Movimentacoes" +
                            " left join SNGPC..OutrasSaidas " +
                            "  on Loja_Mov  = Loja_Out" +
                            "  and Id_Out = NumDocumento_Mov" +
                            " left join DETNEW..Enumeradores " +
                            "  on Numero =4 " +
                            "  and CodEnum = Tipo_Out " +
                            " where Loja_Mov = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() +
                            " and Tipo_Mov =3 " +
                            " AND Data_Mov Between '" + txtDataI.Text.Replace("'", "''") + " 00:00:00' AND '" + txtDataF.Text.Replace("'", "''") + " 23:59:59'" ;
                sSQL += " ORDER By Data_Mov";
                objDataAdapter = _Persistencia.ExeculteAdapter(sSQL);
                objDataAdapter.Fill(oData, "Perdas");
            }

            // This has the same shape as the purchase query, but reads NotasSaida and Tipo_Mov 4
            // movements into the NotasSaida table.
            if (chkNotasSaida.Checked)
            {
                sSQL = "select distinct '' as CodProd_Mov,Data_Not as Data_Mov,Data_Not,Numero_not as Numero_Not,CPF as CNPJ_forn" +
                               ",NOME as Nome_Forn,'' as Lote_Mov, 0 as Quantidade_Mov,NumDocumento_mov as Id_Mov" +
                               " from SNGPC..NotasSaida" +
                               " left join DETNEW..Pessoa " +
                               " on CodPessoa = Fornecedor_Not " +
                               " LEFT JOIN SNGPC..Movimentacoes" +
                               " on Loja_Mov = Loja_Not" +
                               " and Id_Not = NumDocumento_Mov" +
                               " and Tipo_Mov =4" +
                                " where Loja_not = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() + " AND Data_Mov Between '" + txtDataI.Text.Replace("'", "''") + " 00:00:00' AND '" + txtDataF.Text.Replace("'", "''") + " 23:59:59'";
                sSQL += " ORDER By Data_Mov";

                objDataAdapter = _Persistencia.ExeculteAdapter(sSQL);
                objDataAdapter.Fill(oData, "NotasSaida");
            }

            // Returns one row per movement. NumDocumento_mov is placed in the column for its type
            // (1 Entradas, 2 Saidas, 3 Quantidade_inv, 4 NotaSaida) and the other three are 0. For
            // example, a type 2 movement with document 55 gives Saidas 55.
            if (chkProdutos.Checked)
            {
                sSQL = "select CodProd_Mov as CodProd_est,DescricaoProduto,Lote_Mov as Lote_est,Quantidade_Mov as Quantidade_est" +
                              ",(CASE WHEN Tipo_mov=1 THEN NumDocumento_mov ELSE 0 END) As Entradas,(CASE WHEN Tipo_mov=2 THEN NumDocumento_mov ELSE 0 END) As Saidas," +
                              "  (CASE WHEN Tipo_mov=3 THEN NumDocumento_mov ELSE 0 END) As Quantidade_inv,(CASE WHEN Tipo_mov=4 THEN NumDocumento_mov ELSE 0 END) As NotaSaida " +
                              "  from SNGPC..Movimentacoes" +
                              "  INNER JOIN DETNEW..PRODUTO ON Produto.CodProduto = CodProd_Mov" +
                              "  where Loja_Mov = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() + " AND Data_Mov Between '" + txtDataI.Text.Replace("'", "''") + " 00:00:00' AND '" + txtDataF.Text.Replace("'", "''") + " 23:59:59'";
                sSQL += " ORDER By Data_Mov";

                objDataAdapter = _Persistencia.ExeculteAdapter(sSQL);
                objDataAdapter.Fill(oData, "HistoricoEst");
            }

            oReport.Load(Server.MapPath("~/Relatorios/CrMovPeriodo.rpt"));
            oReport.SetDataSource(oData);
            Session["Relatorio"] = oReport;

            // The timestamped window name makes each run open a separate window.
            ScriptManager.RegisterStartupScript(this, GetType(), "Ok", "AbrirJanela3('WebRelatorio.aspx','RelConfer" + DateTime.Now.ToString("ddMMyyyyHHmmss") + "',800,600);", true);

        }
    }
}
