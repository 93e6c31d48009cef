using System;
using System.Windows.Forms;

namespace Soldaren
{
    /// <summary>
    /// Mostra a página de Url (as notas da versão, na tela principal).
    /// </summary>
    public class frmVizWeb : Form
    {
        private readonly WebBrowser navegador = new WebBrowser { Dock = DockStyle.Fill };

        public string Url { get; set; }

        public frmVizWeb()
        {
            Text = "Soldaren";
            Controls.Add(navegador);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            navegador.Navigate(Url);
        }
    }
}
