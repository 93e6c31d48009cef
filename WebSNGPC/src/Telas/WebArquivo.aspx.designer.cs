namespace WebSNGPC.Telas
{
    public partial class WebArquivo
    {
        protected global::System.Web.UI.WebControls.FileUpload FileUpload1;
        protected global::System.Web.UI.WebControls.Button btnImport;
    }
}
