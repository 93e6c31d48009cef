/*
 * Shows the current store's SNGPC file list in GridView1 and colours each row by its Aceito and
 * Status values. Per-row buttons change a file's status: confirm sets it to 2, and cancel sets it
 * to 0 only when it is 1. The list is kept in Session["ArquivosSN"], and row indexes are used
 * directly as positions in it. After every change the list is fetched again and the grid rebound,
 * so positions stay in step.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;
using System.Web.Services;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using SNGPC.COMP;

namespace WebSNGPC.Telas
{
    public partial class WebArquivosSNGPC : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Loads and binds the list only on the first request; later postbacks read the session
            // copy.
            if (!IsPostBack)
            {
                Session["ArquivosSN"] = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Contr.Listar(((Comunicacao)Session["Comunicacao"]).LojaAtual);
                GridView1.DataSource = Session["ArquivosSN"];
                GridView1.DataBind();
            }
        }

        /// <summary>
        /// Runs only when at least one file has Status 1, and then passes the last list entry to
        /// VerificaArquivo, whatever that entry's own status. Afterwards the list is reloaded to
        /// show the result.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e)
        {
            if (((List<ArquivosSN>)Session["ArquivosSN"]).FindAll(i => i.Status == 1).Count > 0)
            {
                ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Contr.VerificaArquivo(((Comunicacao)Session["Comunicacao"]).LojaAtual, ((List<ArquivosSN>)Session["ArquivosSN"])[((List<ArquivosSN>)Session["ArquivosSN"]).Count - 1]);
                Session["ArquivosSN"] = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Contr.Listar(((Comunicacao)Session["Comunicacao"]).LojaAtual);
                GridView1.DataSource = Session["ArquivosSN"];
                GridView1.DataBind();
            }
            else
            {
                lblMensagem.Text = "Nenhum Arquivo para envio";

            }

        }

        /// <summary>
        /// Shows the selected file's Retorno text in TextBox1 and refreshes the update panel.
        /// </summary>
        protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GridView1.SelectedIndex < 0) return;
            ArquivosSN Arq = ((List<ArquivosSN>)Session["ArquivosSN"])[GridView1.SelectedIndex];
            TextBox1.Text = Arq.Retorno;
            UpdatePanel1.Update();
        }

        /// <summary>
        /// Uses e.Row.RowIndex as the session list position, so the grid must be bound to that same
        /// list in the same order.
        /// </summary>
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            
            GridViewRow row = e.Row;
            if (row.RowType == DataControlRowType.DataRow)
            {
                
                ArquivosSN Arq = ((List<ArquivosSN>)Session["ArquivosSN"])[e.Row.RowIndex];
                // Green rows have Aceito "S", and red rows have Aceito "N" with Status 0. Every
                // other combination keeps the default colours.
                if (Arq.Aceito == "S")
                {
                    row.BackColor = Color.LimeGreen;
                    row.ForeColor = Color.White;
                }
                else if (Arq.Aceito == "N" & Arq.Status == 0)
                {
                    row.BackColor = Color.Red;
                    row.ForeColor = Color.White;
                }

                // Each row's confirm and cancel buttons carry the row index in ToolTip; the click
                // handlers parse it back to find which file was clicked.
                ImageButton h_btn = (ImageButton)e.Row.FindControl("imgConfirm");
                h_btn.ToolTip = e.Row.RowIndex.ToString();
                h_btn = (ImageButton)e.Row.FindControl("imgCanc");
                h_btn.ToolTip = e.Row.RowIndex.ToString();
            }
         }


        /// <summary>
        /// Confirming sets status 2 whatever the current status, then reloads and rebinds the list.
        /// </summary>
        protected void imgConfirm_Click(object sender, ImageClickEventArgs e)
        {
            ArquivosSN Arq = ((List<ArquivosSN>)Session["ArquivosSN"])[Convert.ToInt32(((ImageButton)sender).ToolTip)];
            ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Contr.AlterarStatus(((Comunicacao)Session["Comunicacao"]).LojaAtual, Arq, 2);
            Session["ArquivosSN"] = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Contr.Listar(((Comunicacao)Session["Comunicacao"]).LojaAtual);
            GridView1.DataSource = Session["ArquivosSN"];
            GridView1.DataBind();

        }
        /// <summary>
        /// Cancelling is allowed only from Status 1. Any other status leaves the file unchanged and
        /// runs the page's client-side Mensagem function to show a message.
        /// </summary>
        protected void imgCanc_Click(object sender, ImageClickEventArgs e)
        {
            ArquivosSN Arq = ((List<ArquivosSN>)Session["ArquivosSN"])[Convert.ToInt32(((ImageButton)sender).ToolTip)];
            if (Arq.Status == 1)
            {
                ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Contr.AlterarStatus(((Comunicacao)Session["Comunicacao"]).LojaAtual, Arq, 0);
                Session["ArquivosSN"] = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Contr.Listar(((Comunicacao)Session["Comunicacao"]).LojaAtual);
                GridView1.DataSource = Session["ArquivosSN"];
                GridView1.DataBind();
            }
            else
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Ok", "Mensagem('Status não pode ser alterado');", true);

            }


        }

    }
}
