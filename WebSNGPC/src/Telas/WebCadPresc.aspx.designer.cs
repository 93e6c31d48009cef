namespace WebSNGPC.Telas
{
    public partial class WebCadPresc
    {
        protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.ImageButton TolGravar;
        protected global::System.Web.UI.WebControls.ImageButton TolExcluir;
        protected global::System.Web.UI.WebControls.ImageButton TolPesquisar;
        protected global::System.Web.UI.WebControls.ImageButton tolSair;
        protected global::System.Web.UI.WebControls.Label lblMensagem;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.TextBox txtCodigo;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.DropDownList CmbTipo;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.TextBox txtNumReg;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.DropDownList CmbUf;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::System.Web.UI.WebControls.TextBox txtNome;
        protected global::System.Web.UI.Timer Timer1;
    }
}
