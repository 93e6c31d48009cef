using System.Windows.Forms;

namespace EvveTia
{
    /// <summary>Mostra um HTML gerado pelo programa (os boletos do contas a receber).</summary>
    public class FrmWeb : Form
    {
        private readonly WebBrowser webBrowser = new WebBrowser { Dock = DockStyle.Fill };

        public FrmWeb()
        {
            Text = "Visualizar";
            Size = new System.Drawing.Size(800, 600);
            Controls.Add(webBrowser);
        }

        public void SetHTML(string html)
        {
            webBrowser.DocumentText = html;
        }
    }
}
