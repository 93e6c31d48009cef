namespace WebSNGPC.TelasRel
{
    public partial class WebRelatorio
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
    }
}
