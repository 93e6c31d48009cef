/*
 * Sends the report that a report page left in Session["Relatorio"] as a PDF response. It then
 * closes and disposes the report and clears the key. With no report in session, the page just
 * renders its own markup.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;

namespace WebSNGPC.TelasRel
{
    public partial class WebRelatorio : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["Relatorio"] != null)
            {
                ExportarPdf();
            }
        }

        private void ExportarPdf()
        {
            Stream objStream = ((ReportDocument)Session["Relatorio"]).ExportToStream(ExportFormatType.PortableDocFormat);
            // The export stream is copied whole into a byte array, which becomes the response
            // body.
            Byte[] iReadByte = ConverteStreamToByteArray(objStream);
            objStream.Read(iReadByte, 0, Convert.ToInt32(objStream.Length));
            Response.Clear();
            Response.Buffer = true;
            Response.ContentType = "application/pdf";
            Response.BinaryWrite(iReadByte);

            ((ReportDocument)Session["Relatorio"]).Close();
            ((ReportDocument)Session["Relatorio"]).Dispose();
            // Clearing the key means a reload without a new report does not try to use the
            // disposed object.
            Session["Relatorio"] = null;
        }

        /// <summary>
        /// Reads from the stream's current position in 16 KB chunks until Read returns 0, and
        /// returns everything read.
        /// </summary>
        public static byte[] ConverteStreamToByteArray(Stream stream)
        {
            byte[] chunk = new byte[4096 * 4];
            using (MemoryStream memStream = new MemoryStream())
            {
                int bytesRead;
                while ((bytesRead = stream.Read(chunk, 0, chunk.Length)) > 0)
                {
                    memStream.Write(chunk, 0, bytesRead);
                }
                return memStream.ToArray();
            }
        }
    }
}
