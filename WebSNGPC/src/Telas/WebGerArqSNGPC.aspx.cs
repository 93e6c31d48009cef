/*
 * Sends a store's controlled-movement data for a period through Contr.EnviarDados, after checks
 * that can stop the send and list what is wrong. A click only arms Timer1, and the send runs in
 * the next Timer1_Tick, guarded by Session["InUso"]. Unless Button3_Click has set
 * Session["NaoValida"], the tick first runs Validacoes. Validacoes calls Contr.Validacoes, looks
 * for unconfirmed first movements and then runs the large ErrosPeriodo query. That query's rows
 * are kept in Session["DTERROS"], and Button2_Click builds a report from them. Session["Geral"]
 * and Session["Comunicacao"] must already hold the shared managers and the current store.
 */
using SNGPC.COMP.Gerenciadores;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Data.SqlClient;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using System.Web.Script.Serialization;
using System.Data;

using System.Web.SessionState;
using CrystalDecisions.CrystalReports.Engine;

namespace WebSNGPC.Telas
{
    public partial class WebGerArqSNGPC : System.Web.UI.Page
    {
        
        protected void Page_Load(object sender, EventArgs e)
        {
            // Only on first load, the start box gets the date from Mov.UltimoEnvio for the current
            // store, and both send flags are cleared, so a validation bypass from an earlier visit
            // does not carry over.
            if (!IsPostBack)
            {
                txtDataI.Text = ((Site)Session["Geral"]).Mov.UltimoEnvio(((Comunicacao)Session["Comunicacao"]).LojaAtual).ToString("dd/MM/yyyy");
                Session["InUso"] = null;
                Session["NaoValida"] = null;
            }
        }

        /// <summary>
        /// Nothing is sent here: the progress text is shown and Timer1 is armed, so the send runs
        /// in the next tick. Clearing InUso lets that tick do its work. NaoValida is left as it is,
        /// so after Button3_Click this button also skips the checks until a fresh page load.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e)
        {
            lblMensagem.Text = "Enviando Arquivo ...";
            Session["InUso"] = null;
            Timer1.Enabled = true;
        }
        private bool Validacoes()
        {
            // The checks run in order and stop at the first failure. Contr.Validacoes returns a
            // message, which is empty when it passes. The end date is parsed from txtDataF, so a
            // box that is not a date throws here.
            string erro = ((Site)Session["Geral"]).Contr.Validacoes(((Comunicacao)Session["Comunicacao"]).LojaAtual, Convert.ToDateTime(txtDataF.Text));
            
            if(!string.IsNullOrEmpty(erro))
            {
                lblMensagem0.Text = erro;
                lblMensagem.Text = "";
                return false;
            }
            // Any row from BuscarPrimMov blocks the send. The text is appended to lblMensagem0, so
            // it follows whatever that label already shows.
            DataTable dt = ((Site)Session["Geral"]).Mov.BuscarPrimMov(((Comunicacao)Session["Comunicacao"]).LojaAtual);
            if (dt.Rows.Count > 0)
            { 
                lblMensagem0.Text += " Existem item na tela 'Movimentação - Primeira Mov' sem comfirmação, favor realizar a confirmação dos itens. ";
                return false;
            }
            // When the period has errors, the visible links change: LinkButton2 and LinkButton3
            // appear and LinkButton1 is hidden.
            if (ErrosPeriodo())
            {
                lblErrosPer.Text = "Existem erros no periodo a ser enviado. ";
                LinkButton2.Visible = true;
                LinkButton3.Visible = true;
                LinkButton1.Visible = false;
                return false;
            }
            return true;
        }

        private bool ErrosPeriodo() 
        {

            // In the stock branch of the query, the stock before an outflow is the inventory
            // quantity for that product and lot, plus each confirmed later-than-inventory movement
            // that sorts earlier, with entries counted as plus and other types as minus. Earlier
            // means a smaller text key: the yymmdd digits of the date, then the type, then the id
            // digits. For example, inventory 10, an entry of 5 and a sale of 3 give 12, so an
            // outflow of 13 is reported.
            string cmd;
            System.Data.DataTable tbErros = new System.Data.DataTable();
            // With no inventory, these fall back to 0 and to '17530101', the smallest SQL Server
            // datetime, so the stock branch's date filter lets every earlier movement through.
            int NumInv = Convert.ToInt32(_Persistencia.ExeculteScalar("SELECT COALESCE(MAX(Numero_Inv),0) from Inventario where Loja_inv = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual));
            DateTime DataInventario = Convert.ToDateTime(_Persistencia.ExeculteScalar("SELECT COALESCE(MAX(Data_Inv),'17530101') from Inventario where Loja_inv = " + ((Comunicacao)Session["Comunicacao"]).LojaAtual));
            int Anvisa = Convert.ToInt32(_Persistencia.ExeculteScalar("SELECT COUNT(*) from SNGPC..Prod_CadAnvisa "));
            // The batch first sums entries (Tipo_Mov 1) per product, store and lot in the period
            // into @TEntradas. The union then reports outflows above prior stock, documents with
            // more than one date, prescriptions dated after the sale, prescription and buyer gaps,
            // prescribers without registration, MS numbers whose length is not 13, products
            // missing from ProdSNGPC, and therapeutic classes differing from Prod_CadAnvisa. Tp 1
            // is labelled RECEITAS and Tp 2 PRODUTOS.
            cmd = @"declare @DataUltInv as datetime declare @DataUltArq as datetime declare @TTEmp as table(CodProduto bigint, Loja int, IdRec bigint) declare @TEntradas as table(CodProduto bigint, Loja int, Lote varchar(50),Quantidade int) set @DataUltInv = (select MAX(data_inv) from SNGPC..Inventario where Status_Inv = 1 and Loja_Inv = [Loja] ) set @DataUltArq = (select MAX(dataFim_ctr) from SNGPC..controle where Loja_Ctr = [Loja] AND Status_Ctr > 1) insert into @TEntradas select CodProd_Mov,Loja_Mov,Lote_Mov,SUM(Quantidade_Mov) from SNGPC..Movimentacoes where Loja_Mov = [Loja] and cast(Data_Mov as DATE) between '[DataIni] 00:00:00' AND '[DataFim] 23:59:59' and Tipo_Mov = 1 group by CodProd_Mov, Loja_Mov, Lote_Mov; insert @TTEmp select CodProd_Mov, loja_mov, MAX(numdocumento_mov)from SNGPC..Movimentacoes  where Loja_Mov = [Loja] and cast(Data_Mov as DATE) between @DataUltInv and @DataUltArq and Tipo_Mov = 2  group by CodProd_Mov, loja_mov; SELECT DescErro,Loja_Mov,NumDocumento_Mov,Data_Mov,case when tp=1 then'RECEITAS' ELSE 'PRODUTOS' END as Tp FROM( select 'A ' + CASE Tipo_mov WHEN '2' THEN 'VENDA' WHEN '3' THEN 'PERDA' WHEN '4' THEN 'SAIDA POR NOTA' END +' DO PRODUTO ('+ CAST(CodProd_Mov as varchar) +' - '+ DescricaoProduto +' Lote: '+ Lote_Mov  + ' Qtd: '+ CAST( Quantidade_Mov as varchar) +') E MAIOR Q ESTOQUE.:'+ cast(EstoqueAnt as varchar)as DescErro ,Loja_Mov,NumDocumento_Mov,Data_Mov,2 as Tp  from( SELECT MS.*,COALESCE(quantidade_inv,0) as QuantInv,COALESCE(quantidade_inv,0)+ COALESCE((               	select 	sum(Quantidade_Mov * CASe when Tipo_Mov = 1 THEN 1 ELSE -1 END) as Estoque              	from Movimentacoes as MV              	where MV.Loja_Mov = [Loja]              	and MV.CodProd_Mov = MS.CodProd_Mov              	AND MV.lote_mov = MS.Lote_mov 				AND MV.Data_Mov >'[DataInventario]' 				and replace(convert(varchar,MV.data_mov,11),'/','') + CAST(MV.Tipo_Mov as varchar) + CAST(MV.ID_Mov as varchar) < replace(convert(varchar,MS.data_mov,11),'/','') + CAST(MS.Tipo_Mov as varchar) + CAST(MS.ID_Mov as varchar)          		and MV.AConfirm_Mov =0           		),0) as EstoqueAnt          		from SNGPC..movimentacoes as MS          		LEFT JOIN SNGPC..Inventario           			on CodProduto_Inv = CodProd_Mov           			and Lote_Inv = Lote_Mov           			and Loja_Inv = Loja_Mov          			and Numero_Inv = [NumInv]          		where Loja_Mov =[Loja] AND Tipo_Mov <>1 and Data_Mov between '[DataIni] 00:00:00' AND '[DataFim] 23:59:59'          		and AConfirm_Mov =0    ) as res    left join DETNEW..Produto     on Produto.CodProduto = CodProd_Mov     where res.EstoqueAnt < Quantidade_Mov 	             UNION select distinct 'DATAS DIVERGENTES NOS PRODUTOS' ,Loja_Mov,NumDocumento_Mov,Data_Mov,1 from SNGPC..Movimentacoes where Tipo_Mov =2 and NumDocumento_Mov in( select NumDocumento_Mov from( select NumDocumento_Mov,COUNT(distinct Data_Mov)as total from SNGPC..movimentacoes where Tipo_Mov =2 and Loja_mov = [Loja] and Data_Mov between '[DataIni] 00:00:00' AND '[DataFim] 23:59:59' group by Tipo_Mov, numdocumento_mov )as m where total >1 ) UNION select distinct 'DATA PRESCRICAO INVALIDA' ,Loja_Mov,NumDocumento_Mov,Data_Mov,1 from SNGPC..Movimentacoes inner join SNGPC..Receitas on ID_Rec = NumDocumento_Mov  where Data_Rec >Data_Mov and Loja_mov = [Loja] and Tipo_Mov =2 and Data_Mov between '[DataIni] 00:00:00' AND '[DataFim] 23:59:59' UNION  select *,1 from( select case when tipo_rec<5 THEN 	case when tipo_rec>1 and Numero_Rec =0 THEN 'RECEITA SEM NUMERO' ELSE 	CASE WHEN coalesce(Nome_Comp,'') ='' THEN'COMPRADOR SEM NOME' ELSE    CASE WHEN  coalesce(numerodoc_comp,'') ='' THEN 'COMPRADOR SEM DOC' ELSE 	CASE when Data_Rec < DATEADD(DAY,-30,(select max(data_mov) from SNGPC..Movimentacoes where Loja_Mov = Loja_Rec AND NumDocumento_Mov = ID_Rec and Tipo_Mov =2)) THEN'DATA ULTRAPASSADA' END 	END	END END ELSE 	CASE WHEN Data_Rec < DATEADD(DAY,-10,(select max(data_mov) from SNGPC..Movimentacoes where Loja_Mov = Loja_Rec AND NumDocumento_Mov = ID_Rec and Tipo_Mov =2)) THEN'DATA ULTRAPASSADA'  END END as Erro,Loja_rec,ID_Rec,Data_Rec  from SNGPC..Receitas left join Comprador on Id_Comp = Comprador_Rec  where ID_Rec in(select NumDocumento_Mov from movimentacoes Where Loja_Rec =[Loja] and Tipo_Mov =2 and Data_Mov between '[DataIni] 00:00:00' AND '[DataFim] 23:59:59')      UNION SELECT case when coalesce(registro_presc,0) =0 THEN 'PRESCRITOR SEM REGISTRO' END,Loja_rec,ID_Rec,Data_Rec   from  SNGPC..Receitas left join SNGPC..prescritores on Id_Presc = Prescritor_Rec  where ID_Rec in(select NumDocumento_Mov from movimentacoes Where Loja_Rec =[Loja] and Tipo_Mov =2 and Data_Mov between '[DataIni] 00:00:00' AND '[DataFim] 23:59:59')  UNION  select 'NUMERO REGISTRO MS INVALIDO CodProduto .: '+ cast(Produto.CodProduto as varchar) ,0,0,GETDATE() from DETNEW..produto where CodProduto in(  select codprod_mov from SNGPC..Movimentacoes where Loja_mov =[Loja] and Data_Mov between '[DataIni] 00:00:00' AND '[DataFim] 23:59:59')  and LEN(NumRegistroMS)<>13  UNION  select 'CADASTRO INVALIDO CodProduto .: '+ cast(Produto.CodProduto as varchar) ,0,0,GETDATE() from DETNEW..produto where CodProduto in(  select codprod_mov from SNGPC..Movimentacoes where Loja_mov =[Loja] and Data_Mov between '[DataIni] 00:00:00' AND '[DataFim] 23:59:59')  and CodProduto not in(select CodProduto from DETNEW..ProdSNGPC)  UNION  select 'Classe Terapeutica diferente da anvisa CodProduto .: '+ CAST(CodProd_Mov as varchar) + ' Cadastro Atual :' + case when ProdSngpc.ClasseTer =1 then 'ANTIMICROBIANO' ELSE 'CONTROLADO' END + ' Cadastro Anvisa :' + case when prod_cadAnvisa.ClasseTer_anv =1 then 'ANTIMICROBIANO' ELSE 'CONTROLADO' END ,0,0,GETDATE() from SNGPC..Movimentacoes    inner join DETNEW..Produto on Produto.CodProduto = Movimentacoes.CodProd_Mov  inner join DETNEW..ProdSngpc on ProdSngpc.CodProduto = Movimentacoes.CodProd_Mov  inner join SNGPC..prod_cadAnvisa on MsProd_anv = Produto.NumRegistroMS  where Loja_Mov = [Loja] and cast(Data_Mov as DATE) between '[DataIni] 00:00:00' AND '[DataFim] 23:59:59'   and ProdSngpc.ClasseTer <> prod_cadAnvisa.ClasseTer_anv  ";
            // This branch is added only while Prod_CadAnvisa has rows. It reports an outflow lot
            // whose product MS and lot pair is absent from Prod_Estoque_ANVISA and that no entry
            // of at least its quantity in the period covers.
            if (Anvisa > 0)
            {
                cmd = cmd + @" UNION select 'O Produto ' + cast(CodProd_mov as varchar) +' Lote (' + lote_mov +') esta com MS diferente da anvisa. Ms Cadastro: ' + cast(Produto.NumregistroMS as varchar) + ' Ms Anvisa: '+   (select top 1 MsProd_EstA from SNGPC..Prod_Estoque_ANVISA where Lote_EstA = Lote_Mov and MsProd_EstA <> produto.NumRegistroMS and MsProd_EstA not in(select NumRegistroMS from soldarenNEW..Produto where MedControlado = 'S')),0,0,GETDATE() from SNGPC..Movimentacoes  inner join DETNEW..Produto on Produto.CodProduto = Movimentacoes.CodProd_Mov  left join @TEntradas TE on TE.CodProduto = Movimentacoes.CodProd_Mov and TE.Loja = Movimentacoes.Loja_Mov  and TE.Lote = Movimentacoes.Lote_Mov and TE.Quantidade >= Movimentacoes.Quantidade_Mov  left join SNGPC..prod_estoque_anvisa on MsProd_esta = Produto.NumRegistroMS and lote_esta = movimentacoes.lote_mov where Loja_Mov = [Loja] and cast(Data_Mov as DATE) between '[DataIni] 00:00:00' AND '[DataFim] 23:59:59' and Tipo_Mov > 1 and TE.CodProduto is null and MsProd_esta is null ";
            }
            // This text closes the derived tables, so it must come after the optional branch,
            // which then sits inside the same union. Rows whose CASE gave no message are dropped
            // by Erro is not null.
            cmd = cmd + @" )as res where Erro is not null ) as r  ORDER BY Tp,data_mov ";
            // The start date is moved one day forward, so the window begins the day after the date
            // in txtDataI. Dates go into the literals as dd/MM/yyyy text.
            string cmdErros = cmd.Replace("[Loja]", ((Comunicacao)Session["Comunicacao"]).LojaAtual.ToString()).Replace("[DataIni]", Convert.ToDateTime(txtDataI.Text).AddDays(1).ToString("dd/MM/yyyy")).Replace("[DataFim]", Convert.ToDateTime(txtDataF.Text).ToString("dd/MM/yyyy")).Replace("[DataInventario]", DataInventario.ToString("dd/MM/yyyy")).Replace("[NumInv]", NumInv.ToString());
            tbErros.Load(_Persistencia.ExeculteReader(cmdErros));
            // Only a non-empty result is stored, and a later run that finds nothing leaves the
            // previous table in Session["DTERROS"].
            if (tbErros.Rows.Count > 0)
            {
                Session["DTERROS"] = tbErros;
                lblMensagem.Text = "";
            }
            return tbErros.Rows.Count > 0;
        }

        /// <summary>
        /// InUso lets each send click run one send; a later tick of the same click skips it. It is
        /// reset by each send click (Button1_Click, Button3_Click) or by a fresh page load.
        /// </summary>
        protected void Timer1_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first means each arming yields one tick of work.
            Timer1.Enabled = false;
            if(Session["InUso"] == null)
            {
                Session["InUso"] = "1";
                string Erro = "";
                // When NaoValida is set, the data is sent without Validacoes, and the method
                // returns before the popup script, so the result only shows in lblMensagem0.
                if (Session["NaoValida"] != null)
                {
                    ((Site)Session["Geral"]).Contr.EnviarDados(((Comunicacao)Session["Comunicacao"]).LojaAtual, Convert.ToDateTime(txtDataF.Text), out Erro);
                    lblMensagem0.Text = Erro;
                    lblMensagem.Text = "";
                    return;
                }
                // When a check fails, EnviarDados is not called and Erro stays empty, so no popup
                // is registered; the check has already written its own message.
                if (Validacoes())
                {
                    ((Site)Session["Geral"]).Contr.EnviarDados(((Comunicacao)Session["Comunicacao"]).LojaAtual, Convert.ToDateTime(txtDataF.Text), out Erro);
                    lblMensagem0.Text = Erro;
                    lblMensagem.Text = "";
                }
                // JavaScriptStringEncode with quotes turns the message into a JavaScript string
                // literal, so quotes or line breaks in it cannot end the Mensagem call.
                if (!string.IsNullOrEmpty(Erro))
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Ok", "Mensagem(" + HttpUtility.JavaScriptStringEncode(Erro, true) + ");", true);

            }
        }

        /// <summary>
        /// This arms the timer the same way as Button1_Click, but it also sets NaoValida, so this
        /// send and every later one until a fresh page load skip the checks.
        /// </summary>
        protected void Button3_Click(object sender, EventArgs e)
        {
            lblMensagem.Text = "Enviando Arquivo ...";
            Session["NaoValida"] = "0";
            Session["InUso"] = null;
            Timer1.Enabled = true;
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            // This acts only once ErrosPeriodo has stored a table. The rows are copied into the
            // Erros table of DataRelator, and the CrErrosPeriodo report is bound to it. The
            // ReportDocument is left in Session["Relatorio"] before the redirect to
            // WebRelatorio.aspx.
            if (Session["DTERROS"] != null)
            {
                ReportDocument crReportDocument = new ReportDocument();
                WebSNGPC.Relatorios.DataRelator tbErros = new Relatorios.DataRelator();
                tbErros.Erros.Load(((DataTable)Session["DTERROS"]).CreateDataReader() );

                crReportDocument.Load(Server.MapPath("~/Relatorios/CrErrosPeriodo.rpt"));
                crReportDocument.SetDataSource(tbErros);
                Session["Relatorio"] = crReportDocument;
                Response.Redirect("~/TelasRel/WebRelatorio.aspx");
                   
            }
        } 
        protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
        {

        }

    }
   
}
