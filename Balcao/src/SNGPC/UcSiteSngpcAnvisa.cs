using System;
using System.Configuration;
using System.Windows.Forms;

namespace Balcao.SNGPC
{
    /// <summary>
    /// O site do SNGPC da ANVISA dentro do controle interno, no endereço da configuração
    /// (appSettings "Balcao.SiteSngpcAnvisa").
    /// </summary>
    public class UcSiteSngpcAnvisa : UserControl
    {
        public static UcSiteSngpcAnvisa _instancia;
        public static UcSiteSngpcAnvisa Instancia
        {
            get { return _instancia ?? (_instancia = new UcSiteSngpcAnvisa()); }
        }

        public readonly WebBrowser wbSite = new WebBrowser { Dock = DockStyle.Fill, MinimumSize = new System.Drawing.Size(20, 20) };

        public UcSiteSngpcAnvisa()
        {
            Name = "UcSiteSngpcAnvisa";
            Controls.Add(wbSite);
            wbSite.Url = new Uri(ConfigurationManager.AppSettings["Balcao.SiteSngpcAnvisa"]);
        }
    }
}
