/*
 * Hosts an embedded browser on the fsist site and intercepts navigation to any URL whose last path
 * segment ends in ".xml". That navigation is cancelled, the user picks a save location, and a
 * WebClient downloads the file asynchronously. A message box then reports success or failure. A
 * single shared instance is created lazily through Instancia.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Balcao.Notas
{
    public partial class UcBaixarNotaFsist : UserControl
    {
        public static UcBaixarNotaFsist _instancia;
        public static UcBaixarNotaFsist Instancia
        {
            get
            {
                // Created on first access and reused on every later access.
                if (UcBaixarNotaFsist._instancia == null)
                    UcBaixarNotaFsist._instancia = new UcBaixarNotaFsist();
                return UcBaixarNotaFsist._instancia;
            }
        }

        public UcBaixarNotaFsist()
        {
            InitializeComponent();
        }


        void client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Errors and cancellations both end here; success is reported only when neither is
            // set.
            if (e.Error != null || e.Cancelled)
            {
                MessageBox.Show("Download failed: " + (e.Error != null ? e.Error.Message : "cancelled"));
                return;
            }
            MessageBox.Show("File downloaded");
        }

        private void wbFsist_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // The check is case-sensitive on the final path segment, so ".../nota.xml" is
            // downloaded while ".../nota.XML" is navigated normally.
            if (e.Url.Segments[e.Url.Segments.Length - 1].EndsWith(".xml"))
            {
                // Cancelling keeps the browser from opening the file itself; if the dialog is
                // dismissed, nothing is downloaded.
                e.Cancel = true;
                string local = null;

                xtraSaveFileDialog1.FileName = e.Url.Segments[e.Url.Segments.Length - 1];
                if (xtraSaveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    local = xtraSaveFileDialog1.FileName;

                    System.Net.WebClient Client = new System.Net.WebClient();
                    Client.UseDefaultCredentials = true;
                    Client.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(client_DownloadFileCompleted);
                    // This returns at once, and the outcome arrives later in
                    // client_DownloadFileCompleted.
                    Client.DownloadFileAsync(e.Url, local);
                }
            }
        }

        private void wbFsist_FileDownload(object sender, EventArgs e)
        {

        }
    }
}
