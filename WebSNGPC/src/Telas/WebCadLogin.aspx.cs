/*
 * Code-behind for a user login maintenance screen. It saves, deletes and looks up users through
 * the Usr object on the session's Site instance, keyed by the name in txtUsr. Passwords are stored
 * as SHA-1 hex text. A search passes a user list to the session's Comunicacao object and opens a
 * client modal, and Timer1 polls until a choice appears in RetornoConsulta, then fills the form. A
 * loaded user's stored hash is kept in ViewState, so saving with a blank password box keeps that
 * hash.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;


namespace WebSNGPC.Telas
{
    public partial class WebCadLogin : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Hashes the UTF-8 bytes of the password with SHA-1 and returns them in BitConverter's
        /// format: 20 bytes as uppercase hex pairs joined by hyphens, 59 characters in all.
        /// </summary>
        private String Criptografar(String Senha)
        {
           System.Security.Cryptography.SHA1 hash = new System.Security.Cryptography.SHA1Managed();
           byte[] criptografando;
           // converte a senha em array de bytes   
           Byte[] codificando = System.Text.Encoding.UTF8.GetBytes(Senha);

           criptografando = hash.ComputeHash(codificando);
           return BitConverter.ToString(criptografando);
        }
      
        protected void TolGravar_Click(object sender, ImageClickEventArgs e)
        {
            // If the password box is blank and ViewState holds a hash from a loaded user, that
            // hash is saved unchanged; otherwise the typed text is hashed, so a blank box with no
            // stored hash saves the hash of the empty string.
            String senhaGravar = (txtSenha.Text == "" && ViewState["Senha"] != null) ? (String)ViewState["Senha"] : Criptografar(txtSenha.Text);
            (Session["Geral"] as SNGPC.COMP.Gerenciadores.Site).Usr.GravaUsr(txtUsr.Text, senhaGravar, Convert.ToInt32(txtLoja.Text));
            Limpar();
        }
        protected void TolExcluir_Click(object sender, ImageClickEventArgs e)
        {
            (Session["Geral"] as SNGPC.COMP.Gerenciadores.Site).Usr.DeletaUsr(txtUsr.Text);
            Limpar();
        }
       
        protected void TolPesquisar_Click(object sender, ImageClickEventArgs e)
        {
            UpdatePanel1.Update();
            (Session["Comunicacao"] as Comunicacao).RetornoConsulta = null;
            // The timer waits for RetornoConsulta to be filled, which is why it is cleared first:
            // a leftover value would load a user on the first tick.
            Timer1.Enabled = true;
            (Session["Comunicacao"] as Comunicacao).ReadConsulta = (Session["Geral"] as SNGPC.COMP.Gerenciadores.Site).Usr.Listar();
            (Session["Comunicacao"] as Comunicacao).SourceMenber = "Login_Usr";

            ScriptManager.RegisterStartupScript(
                     this,
                     this.GetType(),
                     "Ok",
                     "AbrirModal();",
                     true);
        }
        /// <summary>
        /// Dropping the ViewState hash makes the next save hash whatever is typed; txtLoja keeps
        /// its value.
        /// </summary>
        private void Limpar()
        {
            txtUsr.Text = "";
            txtSenha.Text = "";
            ViewState["Senha"] = null;
        }

        protected void Timer1_Tick(object sender, EventArgs e)
        {
            // Nothing happens until a selection is stored; then the timer stops and the chosen
            // user name fetches its stored hash and store number.
            if ((Session["Comunicacao"] as Comunicacao).RetornoConsulta != null)
            {
                Timer1.Enabled = false;
                String Senha;
                int loja;
                (Session["Geral"] as SNGPC.COMP.Gerenciadores.Site).Usr.BuscaUsr(Convert.ToString((Session["Comunicacao"] as Comunicacao).RetornoConsulta), out Senha,out loja);
                txtUsr.Text = Convert.ToString((Session["Comunicacao"] as Comunicacao).RetornoConsulta);
                ViewState["Senha"] = Senha;
                // The password box stays empty so that a save reuses the hash just put in
                // ViewState.
                txtSenha.Text = "";
                txtLoja.Text = Convert.ToString(loja);
                (Session["Comunicacao"] as Comunicacao).RetornoConsulta = null;
            }

        }

        protected void tolSair_Click(object sender, ImageClickEventArgs e)
        {


            // This path is relative to this page's folder, while the other screens use
            // "~/Default2.aspx" from the application root.
            Response.Redirect("Default2.aspx");
            

            

        }
    }
}
