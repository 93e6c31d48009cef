namespace WebSNGPC.Telas
{
    public partial class WebCadPro
    {
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
        protected global::System.Web.UI.WebControls.ImageButton TolGravar;
        protected global::System.Web.UI.WebControls.ImageButton TolExcluir;
        protected global::System.Web.UI.WebControls.ImageButton TolPesquisar;
        protected global::System.Web.UI.WebControls.ImageButton tolSair;
        protected global::System.Web.UI.WebControls.Label lblMensagem;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::System.Web.UI.WebControls.Label Label6;
        protected global::System.Web.UI.WebControls.Label Label8;
        protected global::System.Web.UI.WebControls.Label Label9;
        protected global::System.Web.UI.WebControls.TextBox txtCodigo;
        protected global::System.Web.UI.WebControls.TextBox txtDescricao;
        protected global::System.Web.UI.WebControls.DropDownList cmbClasse;
        protected global::System.Web.UI.WebControls.TextBox txtMs;
        protected global::System.Web.UI.WebControls.DropDownList cmbBloq;
        protected global::System.Web.UI.WebControls.DropDownList cmbUnid;
        protected global::System.Web.UI.WebControls.Label Label7;
        protected global::System.Web.UI.WebControls.DropDownList cmbLista;
        protected global::System.Web.UI.WebControls.DropDownList cmbTipoRec;
        protected global::System.Web.UI.WebControls.TextBox txtDCB;
        protected global::System.Web.UI.Timer Timer1;
    }
}
