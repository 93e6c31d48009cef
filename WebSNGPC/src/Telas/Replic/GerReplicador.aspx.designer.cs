namespace WebSNGPC.Telas.Replic
{
    public partial class GerReplicador
    {
        protected global::System.Web.UI.WebControls.ImageButton TolGravar;
        protected global::System.Web.UI.WebControls.ImageButton TolExcluir;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.TextBox txtLoja;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.TextBox txtConexao;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.GridView GridView1;
    }
}
