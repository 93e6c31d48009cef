namespace WebSNGPC.Telas
{
    public partial class WebCadLogin
    {
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
        protected global::System.Web.UI.WebControls.ImageButton TolGravar;
        protected global::System.Web.UI.WebControls.ImageButton TolExcluir;
        protected global::System.Web.UI.WebControls.ImageButton TolPesquisar;
        protected global::System.Web.UI.WebControls.ImageButton tolSair;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.TextBox txtUsr;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.TextBox txtSenha;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.TextBox txtLoja;
        protected global::System.Web.UI.Timer Timer1;
    }
}
