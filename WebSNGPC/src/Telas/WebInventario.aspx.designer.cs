namespace WebSNGPC.Telas
{
    public partial class WebInventario
    {
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.ImageButton ImageButton3;
        protected global::System.Web.UI.WebControls.ImageButton TolGravar;
        protected global::System.Web.UI.WebControls.ImageButton TolExcluir;
        protected global::System.Web.UI.WebControls.ImageButton TolPesquisar;
        protected global::System.Web.UI.WebControls.ImageButton tolGerArq;
        protected global::System.Web.UI.WebControls.ImageButton TolImportar;
        protected global::System.Web.UI.WebControls.ImageButton tolSair;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.Label lblMensagem;
        protected global::System.Web.UI.WebControls.Button btnImport;
        protected global::System.Web.UI.WebControls.Label Label9;
        protected global::System.Web.UI.WebControls.TextBox txtNumero;
        protected global::System.Web.UI.WebControls.Label Label8;
        protected global::System.Web.UI.WebControls.TextBox txtCodPro;
        protected global::System.Web.UI.WebControls.ImageButton ImageButton2;
        protected global::System.Web.UI.WebControls.TextBox txtDescricao;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.TextBox txtLote;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::System.Web.UI.WebControls.TextBox txtQuant;
        protected global::System.Web.UI.WebControls.Button BtnIncluir;
        protected global::System.Web.UI.WebControls.Button btnExcluir;
        protected global::System.Web.UI.WebControls.GridView dgProdutos;
        protected global::System.Web.UI.Timer Timer1;
    }
}
