namespace WebSNGPC.Telas
{
	public partial class WebEntrada
	{
		protected global::System.Web.UI.ScriptManager ScriptManager1;
		protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
		protected global::System.Web.UI.WebControls.ImageButton TolGravar;
		protected global::System.Web.UI.WebControls.ImageButton TolExcluir;
		protected global::System.Web.UI.WebControls.ImageButton TolPesquisar;
		protected global::System.Web.UI.WebControls.ImageButton tolSair;
		protected global::System.Web.UI.UpdatePanel UpdatePanel1;
		protected global::System.Web.UI.WebControls.Label lblMensagem;
		protected global::System.Web.UI.WebControls.Label Label1;
		protected global::System.Web.UI.WebControls.Label Label3;
		protected global::System.Web.UI.WebControls.Label Label7;
		protected global::System.Web.UI.WebControls.Label Label2;
		protected global::System.Web.UI.WebControls.Label Label4;
		protected global::System.Web.UI.WebControls.TextBox txtChave;
		protected global::System.Web.UI.WebControls.TextBox txtNumNota;
		protected global::System.Web.UI.WebControls.TextBox txtCodForn;
		protected global::System.Web.UI.WebControls.ImageButton ImageButton2;
		protected global::System.Web.UI.WebControls.TextBox txtNomeForn;
		protected global::System.Web.UI.WebControls.TextBox txtDataEm;
		protected global::System.Web.UI.WebControls.TextBox txtDataEnt;
		protected global::System.Web.UI.WebControls.Label Label8;
		protected global::System.Web.UI.WebControls.TextBox txtCodPro;
		protected global::System.Web.UI.WebControls.ImageButton ImageButton3;
		protected global::System.Web.UI.WebControls.TextBox txtDescricao;
		protected global::System.Web.UI.WebControls.Label Label9;
		protected global::System.Web.UI.WebControls.TextBox txtQuant;
		protected global::System.Web.UI.WebControls.Label Label10;
		protected global::System.Web.UI.WebControls.TextBox txtLote;
		protected global::System.Web.UI.WebControls.Button BtnIncluir;
		protected global::System.Web.UI.WebControls.Button btnExcluir;
		protected global::System.Web.UI.WebControls.GridView dgProdutos;
		protected global::System.Web.UI.Timer Timer1;
	}
}
