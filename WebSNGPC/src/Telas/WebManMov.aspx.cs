/*
 * Lists stock movements for one product, store, date range and number, and lets the user open one
 * of them for editing. The product is picked by typing a code or through a search modal.
 * ImageButton2_Click puts a product list and display member on the session Comunicacao object and
 * clears its RetornoConsulta. It then starts Timer1, whose Tick polls until RetornoConsulta is
 * filled. Picking a grid row stores that row's key in Session["ConsMov"], which
 * WebMovimentacao.Restart reads as the movement id.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using WebSNGPC.Classes;

namespace WebSNGPC.Telas
{
    public class WebManMov : System.Web.UI.Page
    {
        protected ImageButton ImageButton1;
        protected ScriptManager ScriptManager1;
        protected UpdatePanel UpdatePanel1;
        protected Label lblMensagem;
        protected Label Label8;
        protected TextBox txtCodPro;
        protected ImageButton ImageButton2;
        protected TextBox txtDescricao;
        protected Label Label3;
        protected TextBox txtNumReg;
        protected Label Label5;
        protected TextBox txtDataI;
        protected Label Label9;
        protected TextBox txtDataF;
        protected Button Button1;
        protected GridView dgProdutos;
        protected System.Web.UI.Timer Timer1;

        protected void Page_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Looks the typed code up. On a hit, the box is rewritten with the stored code and the
        /// description is filled. On a miss or an empty box, both boxes stay as they are and only
        /// the message is cleared.
        /// </summary>
        protected void txtCodPro_TextChanged(object sender, EventArgs e)
        {
            lblMensagem.Text = "";
            if (!string.IsNullOrEmpty(txtCodPro.Text))
            {
                SNGPC.COMP.Produto Obj = SNGPC.COMP.Gerenciadores._Geral.Prod.Buscar(txtCodPro.Text);
                if (Obj != null)
                {
                    txtCodPro.Text = Obj.Codigo;
                    txtDescricao.Text = Obj.Descricao;
                }
            }
        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            // Both date boxes must parse: Convert.ToDateTime throws on empty or malformed text.
            // The number box is passed as raw text, and the store comes from the session
            // Comunicacao object.
            dgProdutos.DataSource = ((SNGPC.COMP.Gerenciadores.Site)Session["Geral"]).Mov.BuscarMovimento(((Comunicacao)Session["Comunicacao"]).LojaAtual, txtCodPro.Text, Convert.ToDateTime(txtDataI.Text), Convert.ToDateTime(txtDataF.Text), txtNumReg.Text);
            dgProdutos.DataBind();
        }
        protected void ImageButton2_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            // RetornoConsulta is cleared before the timer starts, so a result left from an earlier
            // search is not read as this one.
            UpdatePanel1.Update();
            ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
            Session["BuscaR"] = "0";
            Timer1.Enabled = true;
            ((Comunicacao)Session["Comunicacao"]).ReadConsulta = SNGPC.COMP.Gerenciadores._Geral.Prod.ListarSite();
            ((Comunicacao)Session["Comunicacao"]).SourceMenber = "DescricaoProduto";
            System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "Ok", "AbrirModal();", true);
        }
        protected void Timer1_Tick(object sender, EventArgs e)
        {
            if (((Comunicacao)Session["Comunicacao"]).RetornoConsulta != null)
            {
                Timer1.Enabled = false;
                // A result of "-1" stops polling without a lookup. Any other value is treated as a
                // product code.
                if (Convert.ToString(((Comunicacao)Session["Comunicacao"]).RetornoConsulta) != "-1")
                {
                    SNGPC.COMP.Produto Obj = SNGPC.COMP.Gerenciadores._Geral.Prod.Buscar(Convert.ToString(((Comunicacao)Session["Comunicacao"]).RetornoConsulta));
                    if (Obj != null)
                    {

                        txtCodPro.Text = Obj.Codigo;
                        txtDescricao.Text = Obj.Descricao;
                    }
                }
            }
        }
        protected void dgProdutos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The second cell of the selected row is stored. Restart converts it with
            // Convert.ToInt32, so that column must hold an integer movement id.
            Session["ConsMov"] = dgProdutos.SelectedRow.Cells[1].Text;
            System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "Ok", "AbrirModal2();", true);
        }
    }
}
