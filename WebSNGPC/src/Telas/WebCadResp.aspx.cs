/*
 * Edits a responsible-person record for a store. Saving builds a Responsavel from the text boxes,
 * passes it with the store number to the manager in the session's Site object, then clears the
 * form. Searching hands the full list to the shared Comunicacao, opens the modal search page on
 * the client and starts Timer1. Each tick checks whether the search page has written a key back,
 * and once it has, loads that record into the form.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SNGPC.COMP.Gerenciadores;

namespace WebSNGPC.Telas
{
    public partial class WebCadResp : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        private void Limpar()
        {
            txtEmail.Text = "";
            txtSenha.Text = "";
            txtCPF.Text = "";
            txtcnpj.Text = "";
            txtloja.Text = "";
        }

        private SNGPC.COMP.Responsavel Carregar()
        {
            // Loja is left unset on the object; the store number travels as a separate argument to
            // Gravar.
            var respo = new SNGPC.COMP.Responsavel();
            respo.CNPJ = txtcnpj.Text;
            respo.CPF = txtCPF.Text;
            respo.Email = txtEmail.Text;
            respo.Senha = txtSenha.Text;

            return respo;
        }
        /// <summary>
        /// Convert.ToInt32 throws on empty or non-numeric store text; nothing is then saved and the
        /// form keeps its values.
        /// </summary>
        protected void TolGravar_Click(object sender, ImageClickEventArgs e)
        {
            ((Site)Session["Geral"]).Resp.Gravar(Convert.ToInt32(txtloja.Text),  Carregar());
            Limpar();
        }
        protected void TolPesquisar_Click(object sender, ImageClickEventArgs e)
        {
            UpdatePanel1.Update();
            ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;//Colocado so para iniciar o timer
            // RetornoConsulta is cleared just before the timer starts, so a key left by an earlier
            // search cannot end the wait on the first tick.
            Timer1.Enabled = true;

            ((Comunicacao)Session["Comunicacao"]).ReadConsulta = ((Site)Session["Geral"]).Resp.Listar();
            ((Comunicacao)Session["Comunicacao"]).SourceMenber = "Email_Resp";

            // Email_Resp, set just above, becomes the default filter column when the search page
            // opens.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Ok", "AbrirModal();", true);
        }

        private void Descarregar(SNGPC.COMP.Responsavel Pr)
        {
            txtEmail.Text = Pr.Email;
            txtSenha.Text = Pr.Senha;
            txtCPF.Text = Pr.CPF;
            txtcnpj.Text = Pr.CNPJ;
            txtloja.Text = Pr.Loja.ToString();

            // Refreshing the update panel lets the filled boxes reach the browser during the
            // timer's partial postback.
            UpdatePanel1.Update();
        }

        protected void Timer1_Tick(object sender, EventArgs e)
        {
            // A cancel writes "-1", which also passes this check, so the timer stops and key -1 is
            // looked up.
            if (((Comunicacao)Session["Comunicacao"]).RetornoConsulta != null)
            {
                Timer1.Enabled = false;
                var responsavel = ((Site)Session["Geral"]).Resp.Buscar(Convert.ToInt32( ((Comunicacao)Session["Comunicacao"]).RetornoConsulta));
                ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
                Descarregar(responsavel);
                ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = null;
            }
        }
        protected void tolSair_Click(object sender, ImageClickEventArgs e)
        {
            Response.Redirect("Default2.aspx");
        }
    }
}
