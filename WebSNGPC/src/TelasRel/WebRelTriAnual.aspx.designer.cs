namespace WebSNGPC.TelasRel
{
    public partial class WebRelTriAnual
    {
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;

        protected global::System.Web.UI.ScriptManager ScriptManager1;

        protected global::System.Web.UI.WebControls.Label Label5;

        protected global::System.Web.UI.WebControls.TextBox txtDataI;

        protected global::System.Web.UI.WebControls.Label Label9;

        protected global::System.Web.UI.WebControls.TextBox txtDataF;

        protected global::System.Web.UI.WebControls.Label Label11;

        protected global::System.Web.UI.WebControls.TextBox txtExercicio;

        protected global::System.Web.UI.WebControls.Label Label12;

        protected global::System.Web.UI.WebControls.TextBox txtMes;

        protected global::System.Web.UI.WebControls.Label Label13;

        protected global::System.Web.UI.WebControls.TextBox txtLicenca;

        protected global::System.Web.UI.WebControls.Label Label14;

        protected global::System.Web.UI.WebControls.CheckBox chkListaA;

        protected global::System.Web.UI.WebControls.CheckBox chkListaB;

        protected global::System.Web.UI.WebControls.CheckBox chkListaC;

        protected global::System.Web.UI.WebControls.Button Button1;

        protected global::System.Web.UI.WebControls.Button Button2;
    }
}
