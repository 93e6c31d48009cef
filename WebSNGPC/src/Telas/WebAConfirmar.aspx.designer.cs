namespace WebSNGPC.Telas
{
    public partial class WebAConfirmar
    {
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.Label lblMensagem;
        protected global::System.Web.UI.WebControls.TextBox txtCodPro;
        protected global::System.Web.UI.WebControls.TextBox txtDescricao;
        protected global::System.Web.UI.WebControls.TextBox txtQuant;
        protected global::System.Web.UI.WebControls.TextBox txtLoteAnt;
        protected global::System.Web.UI.WebControls.DropDownList cmbLote;
        protected global::System.Web.UI.WebControls.Button BtnIncluir;
        protected global::System.Web.UI.WebControls.GridView dgProdutos;
        protected global::System.Web.UI.WebControls.TextBox txtQuantDIv;
        protected global::System.Web.UI.WebControls.Button btnDividir;
        protected global::System.Web.UI.WebControls.GridView dgDiv;
    }
}
