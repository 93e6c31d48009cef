namespace WebSNGPC.TelasRel
{
    public partial class WebRelSaldo
    {
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;

        protected global::System.Web.UI.ScriptManager ScriptManager1;

        protected global::System.Web.UI.WebControls.Label Label10;

        protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonList1;

        protected global::System.Web.UI.WebControls.MultiView MultiView1;

        protected global::System.Web.UI.WebControls.View View1;

        protected global::System.Web.UI.WebControls.Label Label11;

        protected global::System.Web.UI.WebControls.TextBox txtPrat1;

        protected global::System.Web.UI.WebControls.CheckBox chkSalZ;

        protected global::System.Web.UI.WebControls.CheckBox chkImpLote;

        protected global::System.Web.UI.WebControls.CheckBox chkImpLoteZ;

        protected global::System.Web.UI.WebControls.Button Button1;

        protected global::System.Web.UI.WebControls.Button Button2;
    }
}
