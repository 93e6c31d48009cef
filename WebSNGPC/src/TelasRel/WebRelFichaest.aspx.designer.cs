namespace WebSNGPC.TelasRel
{
    public partial class WebRelFichaest
    {
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.TextBox txtCodPro;
        protected global::System.Web.UI.WebControls.ImageButton ImageButton2;
        protected global::System.Web.UI.WebControls.TextBox txtDescricao;
        protected global::System.Web.UI.WebControls.TextBox txtDataI;
        protected global::System.Web.UI.WebControls.TextBox txtDataF;
        protected global::System.Web.UI.WebControls.CheckBox chkComp;
        protected global::System.Web.UI.WebControls.CheckBox chkVenda;
        protected global::System.Web.UI.WebControls.CheckBox chkOutS;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::System.Web.UI.Timer Timer1;
    }
}
