/*
 * Saves an uploaded file into the application's ArqTEMP folder under its client file name and puts
 * that name in the session Comunicacao object's RetornoConsulta.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace WebSNGPC.Telas
{
    public partial class WebArquivo : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
          
        }
        protected void btnImport_Click(object sender, EventArgs e)
        {
            if (FileUpload1.HasFile)
            {
                // Nothing is saved or recorded when no file was posted.
                FileUpload1.SaveAs(Server.MapPath("~/ArqTEMP") + "/" + FileUpload1.FileName);
                ((Comunicacao)Session["Comunicacao"]).RetornoConsulta = FileUpload1.FileName;
            }
        }
    }
}
