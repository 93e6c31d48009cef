/*
 * Builds a movement report for the store held in the session's Comunicacao object. A button click
 * runs five queries over a date range and fills one DataRelator dataset with products and with
 * their type 1 to 4 movements and source documents. It then loads the Crystal report from that
 * dataset and opens it in a popup. The product code box is filled either by typing or by a modal
 * search: ImageButton2_Click seeds the session and enables Timer1, whose ticks poll the session
 * until RetornoConsulta is set. Every query reads LojaAtual from Session["Comunicacao"], so that
 * entry must exist before a report or search runs.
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
    public partial class WebRelConfer : System.Web.UI.Page
    {
        /// <summary>
        /// One ReportDocument per page instance; it is loaded and bound only in MontarRelatorio,
        /// and the object is then kept in session so it outlives this request.
        /// </summary>
        CrystalDecisions.CrystalReports.Engine.ReportDocument oReport = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// A non-empty code that matches a product is replaced with the stored code, and the
        /// description is filled in; an unknown code leaves the text as typed and the description
        /// unchanged.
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

        protected void Button1_Click(object sender, EventArgs e)
        {
            MontarRelatorio();
        }

        /// <summary>
        /// Doubles each apostrophe so the value stays inside the single-quoted SQL literal it is
        /// placed in, e.g. O'Neil becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string TextoSql(string valor)
        {
            return (valor ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Keeps only digits and commas so the result fits inside an IN(...) list, e.g. "12, 34a"
        /// becomes "12,34"; null gives an empty string.
        /// </summary>
        private static string ListaSql(string valor)
        {
            return new string((valor ?? "").Where(c => char.IsDigit(c) || c == ',').ToArray());
        }

        private void MontarRelatorio()
        {
            DataRelator DS = new DataRelator();
            string SQL;
            // Products come first: registered SNGPC products with at least one movement for the
            // current store between 00:00:00 of the start day and 23:59:59 of the end day, so both
            // boundary days count in full.
            SQL = "Select Produto.CodProduto,DescricaoProduto,NumRegistroMs,UN,ClasseTer FROM DETNEW..Produto " +
                         "INNER JOIN DETNEW..PRODSNGPC ON PRODSNGPC.CodProduto = Produto.CodProduto" +
                         " WHere Produto.CodProduto IN(SELECT CodProd_Mov From SNGPC..Movimentacoes where loja_mov=" + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() +
                        " AND Data_Mov Between '" + TextoSql(txtDataI.Text) + " 00:00:00' AND '" + TextoSql(txtDataF.Text) + " 23:59:59') ";

            // A selected value of "0" means no class filter; any other value is compared to
            // ClasseTer without quotes.
            if(RadioButtonList1.SelectedValue != "0")
                SQL = SQL + " AND ClasseTer =" + RadioButtonList1.SelectedValue;
            if (!string.IsNullOrEmpty(txtCodPro.Text))
                SQL = SQL + " AND Produto.CodProduto in(" + ListaSql(txtCodPro.Text) + ")";
            SQL = SQL + " Order by DescricaoProduto ";
            OleDbDataAdapter dta = SNGPC.COMP.Gerenciadores._Persistencia.ExeculteAdapter(SQL);
            // Fill adds the rows to DS under the given table name; each later query fills its own
            // table in the same dataset.
            dta.Fill(DS, "Produtos");

            // Entries are type 1 movements, left-joined to Notas and the supplier's Pessoa record
            // on store and document id, so a movement with no matching note still appears with
            // empty note fields.
            SQL ="select CodProd_Mov,Data_Mov,Data_Not,Entradas.Numero_Not as Numero_Not,CPF as CNPJ_forn,NOME as Nome_Forn,Lote_Mov,Quantidade_Mov " +
                    "from SNGPC..Movimentacoes  " +
                    "left join(  " +
                    "Select Loja_Not,Id_Not,Numero_Not,NOME,CPF,Data_Not,TipoOper_Not from SNGPC..Notas " +
                    "                  left join DETNEW..Pessoa " +
                    "                  on CodPessoa = Fornecedor_Not  " +
                    "                   ) as Entradas " +
                    "                  on Loja_Mov = Loja_Not " +
                    "                 and Id_Not = NumDocumento_Mov " +
                    " where Loja_Mov = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() + " and Tipo_Mov =1  " +
                    " AND Data_Mov Between '" + TextoSql(txtDataI.Text) + " 00:00:00' AND '" + TextoSql(txtDataF.Text) + " 23:59:59'";
            if (!string.IsNullOrEmpty(txtCodPro.Text))
                SQL = SQL + " AND CodProd_Mov in(" + ListaSql(txtCodPro.Text) + ")";
            SQL = SQL + " ORDER By CodProd_Mov";

            OleDbDataAdapter dta1 = SNGPC.COMP.Gerenciadores._Persistencia.ExeculteAdapter(SQL);
            dta1.Fill(DS, "Entradas");

            // Type 2 movements are joined to prescriptions, their prescriber and buyer; the inner
            // join keeps only prescriptions that have a prescriber, while the outer left join
            // keeps every movement. The CASE turns sex code 0, 1 or 2 into text and yields NULL
            // for any other code.
            SQL = " select CodProd_Mov,Data_Mov,Data_Rec,NumDocumento_Mov as Numero_Rec,Nome_Presc,Registro_Presc,Conselho_Presc,Uf_Presc " +
                    " ,Lote_Mov,Quantidade_Mov, " +
                    " Nome_Comp,TipoDoc_Comp,NumeroDoc_Comp,OrgaoDoc_Comp,UfDoc_Comp,NomePac_Rec,case SexoPac_Rec when 0 then '' " +
                    " when 1 then 'Masculino' when 2 then 'Feminino' END as Sexo ,IdadePac_Rec " +
                    " from SNGPC..Movimentacoes  left join " +
                    " (  " +
                    " select Loja_Rec, Numero_Rec,Tipo_Rec,Data_Rec,Id_Presc,Nome_Presc,Registro_Presc,Conselho_Presc,Uf_Presc," +
                    "                 Nome_Comp,TipoDoc_Comp,NumeroDoc_Comp,OrgaoDoc_Comp,UfDoc_Comp,NomePac_Rec,IdadePac_Rec,TipoIdade_Rec,SexoPac_Rec,CIDPac_Rec,Id_Rec " +
                    " from SNGPC..Receitas " +
                    "                 inner join SNGPC..Prescritores   " +
                    "               on Id_Presc = Prescritor_Rec  " +
                    "               left join SNGPC..Comprador   " +
                    "               on Id_Comp = Comprador_Rec " +
                    "                   ) as Saidas" +
                    "                  on Loja_Mov = Loja_Rec " +
                    "                 and ID_Rec = NumDocumento_Mov " +
                    " where Loja_Mov = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() + " and Tipo_Mov =2  " +
                    " AND Data_Mov Between '" + TextoSql(txtDataI.Text) + " 00:00:00' AND '" + TextoSql(txtDataF.Text) + " 23:59:59'";
            // Here CodProd_Mov is cast to a number before it is matched against the digit-only
            // list.
            if (!string.IsNullOrEmpty(txtCodPro.Text))
                SQL = SQL + " AND CAST(CodProd_Mov as numeric(18,0)) in(" + ListaSql(txtCodPro.Text) + ")";
            SQL = SQL + " ORDER By CodProd_Mov";

            OleDbDataAdapter dta2 = SNGPC.COMP.Gerenciadores._Persistencia.ExeculteAdapter(SQL);
            dta2.Fill(DS, "Saidas");

            // Type 3 movements come with their OutrasSaidas record and with the reason text taken
            // from enumerator group 4 by the exit type code.
            SQL = "select CodProd_Mov,Data_Mov,Data_Out,NumDocumento_Mov as NumeroNot_Out,Lote_Mov,Quantidade_Mov,Descricao as Motivo_Out " +
                    " from SNGPC..Movimentacoes  left join SNGPC..OutrasSaidas  " +
                    "  on Loja_Mov  = Loja_Out" +
                    " and Id_Out = NumDocumento_Mov " +

                    " left join DETNEW..Enumeradores " +
                    " on Numero =4 " +
                    " and CodEnum = Tipo_Out " +

                    " where Loja_Mov = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() + " and Tipo_Mov =3  " +
                    " AND Data_Mov Between '" + TextoSql(txtDataI.Text) + " 00:00:00' AND '" + TextoSql(txtDataF.Text) + " 23:59:59'";
            if (!string.IsNullOrEmpty(txtCodPro.Text))
                SQL = SQL + " AND CAST(CodProd_Mov as numeric(18,0)) in (" + ListaSql(txtCodPro.Text) + ")";
            SQL = SQL + " ORDER By CodProd_Mov";

            OleDbDataAdapter dta3 = SNGPC.COMP.Gerenciadores._Persistencia.ExeculteAdapter(SQL);
            dta3.Fill(DS, "Perdas");

            // Type 4 movements use the same shape and column aliases as the entries query but read
            // from NotasSaida.
            SQL = "select CodProd_Mov,Data_Mov,Data_Not,Entradas.Numero_Not as Numero_Not,CPF as CNPJ_forn,NOME as Nome_Forn,Lote_Mov,Quantidade_Mov " +
                    "from SNGPC..Movimentacoes  " +
                    "left join(  " +
                    "Select Loja_Not,Id_Not,Numero_Not,NOME,CPF,Data_Not,TipoOper_Not from SNGPC..NotasSaida " +
                    "                  left join DETNEW..Pessoa " +
                    "                  on CodPessoa = Fornecedor_Not  " +
                    "                   ) as Entradas " +
                    "                  on Loja_Mov = Loja_Not " +
                    "                 and Id_Not = NumDocumento_Mov " +
                    " where Loja_Mov = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString() + " and Tipo_Mov =4  " +
                    " AND Data_Mov Between '" + TextoSql(txtDataI.Text) + " 00:00:00' AND '" + TextoSql(txtDataF.Text) + " 23:59:59'";
            if (!string.IsNullOrEmpty(txtCodPro.Text))
                SQL = SQL + " AND CodProd_Mov in(" + ListaSql(txtCodPro.Text) + ")";
            SQL = SQL + " ORDER By CodProd_Mov";

            OleDbDataAdapter dta4 = SNGPC.COMP.Gerenciadores._Persistencia.ExeculteAdapter(SQL);
            dta4.Fill(DS, "NotasSaida");

            // The .rpt path is resolved against the application root, and SetDataSource binds all
            // five tables filled above.
            oReport.Load(Server.MapPath("~/Relatorios/CrConfer.rpt"));
            oReport.SetDataSource(DS);
            Session["Relatorio"] = oReport;
            // The popup name ends in the current time to the second, so clicks in different
            // seconds open separate windows instead of reusing one.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Ok", "AbrirJanela3('WebRelatorio.aspx','RelConfer" + DateTime.Now.ToString("ddMMyyyyHHmmss") + "',800,600);", true);
        }

        protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
        {
            // Starts the product search: the session result is cleared, the product list and its
            // display member are placed in the session, Timer1 is enabled to watch for a choice,
            // and the modal is opened by a startup script.
            UpdatePanel1.Update();
            ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
            Session["BuscaR"] = "0";
            Timer1.Enabled = true;
            ((Comunicacao)Session["Comunicacao"]).ReadConsulta = SNGPC.COMP.Gerenciadores._Geral.Prod.ListarSite();
            ((Comunicacao)Session["Comunicacao"]).SourceMenber = "DescricaoProduto";
            
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Ok", "AbrirModal();", true);
        }

        protected void Timer1_Tick(object sender, EventArgs e)
        {
            // Polls until the session result is set; the timer then stops, a result of "0" leaves
            // the fields as they are, and any other value is looked up as a product code.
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
    }
}
