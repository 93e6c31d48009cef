namespace WebSNGPC.TelasRel
{
    public partial class WebRelMov
    {
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::System.Web.UI.WebControls.TextBox txtDataI;
        protected global::System.Web.UI.WebControls.Label Label9;
        protected global::System.Web.UI.WebControls.TextBox txtDataF;
        protected global::System.Web.UI.WebControls.CheckBox chkCompras;
        protected global::System.Web.UI.WebControls.CheckBox chkReceitas;
        protected global::System.Web.UI.WebControls.CheckBox chkSaidas;
        protected global::System.Web.UI.WebControls.CheckBox chkNotasSaida;
        protected global::System.Web.UI.WebControls.CheckBox chkProdutos;
        protected global::System.Web.UI.WebControls.CheckBox chkFiltrarConf;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::System.Web.UI.WebControls.Button Button2;
    }
}
