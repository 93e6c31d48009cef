/*
 * Lists a store's products pending a first movement and marks them processed. The list comes from
 * BuscarPrimMov for the logged-in store number and is cached in Session["ProdPM"], so postbacks
 * can rebind without another query. Marking all calls AtualizarPrimMov for every grid row and
 * reloads the list; selecting one row marks only that row and removes it from the cached table.
 */
using SNGPC.COMP.Gerenciadores;
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebSNGPC.Telas
{
    public partial class WebPrimMov : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                Session["ProdPM"] = ((Site)Session["Geral"]).Mov.BuscarPrimMov(((Comunicacao)Session["Comunicacao"]).LojaAtual);
                Recarregar();
            }
        }
        protected void BtnIncluir_Click(object sender, EventArgs e)
        {
            // The second cell's text of each row is the value passed to AtualizarPrimMov.
            for (int i = 0; i < this.dgProdutos.Rows.Count; i++)
            {
                ((Site)Session["Geral"]).Mov.AtualizarPrimMov(((Comunicacao)Session["Comunicacao"]).LojaAtual, this.dgProdutos.Rows[i].Cells[1].Text);
            }
            Session["ProdPM"] = ((Site)Session["Geral"]).Mov.BuscarPrimMov(((Comunicacao)Session["Comunicacao"]).LojaAtual);
            Recarregar();
        }
        /// <summary>
        /// Removing at SelectedIndex works because the grid is bound straight to the cached table,
        /// so grid row i is table row i.
        /// </summary>
        protected void dgProdutos_SelectedIndexChanged(object sender, EventArgs e)
        {
            ((Site)Session["Geral"]).Mov.AtualizarPrimMov(((Comunicacao)Session["Comunicacao"]).LojaAtual, this.dgProdutos.SelectedRow.Cells[1].Text);
            ((DataTable)Session["ProdPM"]).Rows.RemoveAt(dgProdutos.SelectedIndex);
            Recarregar();
        }
        private void Recarregar()
        {
            // Skips binding when the cache was never filled.
            if (Session["ProdPM"] != null)
            {
                this.dgProdutos.DataSource = Session["ProdPM"];
                this.dgProdutos.DataBind();
            }
        }

    }
}
