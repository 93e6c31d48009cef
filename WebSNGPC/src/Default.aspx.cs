/*
 * Handles login. The Login control's authenticate event hashes the typed password and asks the
 * user manager in a fresh session Site object to check the name and hash. On success it stores the
 * returned store number in a fresh Comunicacao, issues the forms-authentication cookie and moves
 * to Default2.aspx. On failure the control shows a fixed error message.
 */
using SNGPC.COMP.Gerenciadores;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebSNGPC
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void LoginButton_Click(object sender, EventArgs e)
        {

        }

        private String Criptografar(String Senha)
        {
            System.Security.Cryptography.SHA1Managed sha1 = new System.Security.Cryptography.SHA1Managed();
            byte[] data;

            //Computar o hash para a senha                        
            var enconding = new System.Text.UTF8Encoding();
            data = sha1.ComputeHash(enconding.GetBytes(Senha));

            // SHA-1 yields 20 bytes, and BitConverter.ToString writes them as uppercase hex pairs
            // joined by hyphens, 59 characters in all; this text is what Validar receives.
            return System.BitConverter.ToString(data);
        }

        protected void Login1_Authenticate(object sender, AuthenticateEventArgs e)
        {
            int LojaAtual;

            // Both session objects are replaced here, discarding any state left by Session_Start
            // or an earlier login.
            Session["Geral"] = new SNGPC.COMP.Gerenciadores.Site();
            Session["Comunicacao"] = new Comunicacao();  
            if (((Site)Session["Geral"]).Usr.Validar(Login1.UserName, Criptografar(Login1.Password), out LojaAtual))
            {
                e.Authenticated = true;
                ((Comunicacao)Session["Comunicacao"]).LojaAtual = LojaAtual;
                FormsAuthentication.SetAuthCookie("Admin", false);
                // Response.Redirect ends the current response, so no later code in this request
                // runs.
                Response.Redirect("~/Default2.aspx");
            }
            else
            {
                e.Authenticated = false;
                Login1.FailureText = ("Usuário/Senha Inválido");
            }
        }
    }
}
