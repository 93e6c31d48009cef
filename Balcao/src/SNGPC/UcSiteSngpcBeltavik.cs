using System;
using System.Windows.Forms;

namespace Balcao.SNGPC
{
    /// <summary>
    /// O site do livro SNGPC da loja (WebSNGPC) dentro do controle interno: o endereço sai do serviço
    /// WsSNGPC configurado, como na abertura do site pela tela principal.
    /// </summary>
    public class UcSiteSngpcBeltavik : UserControl
    {
        public static UcSiteSngpcBeltavik _instancia;
        public static UcSiteSngpcBeltavik Instancia
        {
            get { return _instancia ?? (_instancia = new UcSiteSngpcBeltavik()); }
        }

        public readonly WebBrowser wbSite = new WebBrowser { Dock = DockStyle.Fill, MinimumSize = new System.Drawing.Size(20, 20) };

        public UcSiteSngpcBeltavik()
        {
            Name = "UcSiteSngpcBeltavik";
            Controls.Add(wbSite);
            wbSite.Url = new Uri(Geral.WsSn.Url.ToUpper().Replace("/WS/WSSNGPC.ASMX", "/DEFAULT.ASPX"));
        }
    }
}
