using System.Net;
using System.Threading.Tasks;

namespace Balcao
{
    public class UcAnuncioPublicitario : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.WebBrowser webBrowserBanner;
        public bool IsVisivel { get; private set; }
        private string _url = DalviZa.Util.ConfiguracaoGeral.B_URLANUNCIOPUBLICITARIO;
        private string _urlBanner;


        private System.ComponentModel.IContainer components = null;



        private UcAnuncioPublicitario(){
            InitializeComponent();
            webBrowserBanner.ScriptErrorsSuppressed = true; // desativa scritp de erro do sistema, ignorando scripts de scritp ja incluso no site.

            IsVisible();
        }

        private async void IsVisible() {
            try{
                IsVisivel = await Task.Run(() => AcessarBanner(_url));
                if (IsVisivel) webBrowserBanner.Url = new System.Uri(_urlBanner);
            } catch{
                // ignored
            }
        }

        public static UcAnuncioPublicitario _instancia;


        public static UcAnuncioPublicitario Instancia  {
            get {
                if (_instancia != null) return _instancia;

                _instancia = new UcAnuncioPublicitario();
                return _instancia;
            }
        }

        /// <summary>
        ///     Método responsável por verificar o acesso na url informada, caso haja conexão com a url,
        ///     o resultado é colocado no usercontrol 'webBrowserBanner' webbrowserBanner para ser mostrado no balcão.
        ///     Não havendo a verificação da url, ou falta de resposta na consulta, retorna falso, para ser ocultado o balcão.
        /// </summary>
        private bool AcessarBanner(string url) {
            if (string.IsNullOrEmpty(url)) return false;

            url = DefinirUrlDeAcesso(url);

            return VerificarConexao(url);
        }

        public void Fechar() {
            _instancia = null;
            Dispose(true);
        }

        private string DefinirUrlDeAcesso(string url) {
            return url + "?cnpj=" +  EvveTia.Classes.Geral.EmpresaNf.ConsultarCnpjDaEmpresaPeloCodigo(Geral.Loja);
        }

        private  bool VerificarConexao(string url) {
            try {
                HttpWebRequest requisicao = (HttpWebRequest)WebRequest.Create(url);
                requisicao.Timeout = 5000;

                if (((HttpWebResponse)requisicao.GetResponse()).StatusCode != HttpStatusCode.OK) return false;

                _urlBanner = url;
                return true;

            } catch (System.Exception) {
                return false;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.webBrowserBanner = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowserBanner
            // 
            this.webBrowserBanner.IsWebBrowserContextMenuEnabled = false;
            this.webBrowserBanner.Location = new System.Drawing.Point(0, 0);
            this.webBrowserBanner.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserBanner.Name = "webBrowserBanner";
            this.webBrowserBanner.ScrollBarsEnabled = false;
            this.webBrowserBanner.Size = new System.Drawing.Size(750, 167);
            this.webBrowserBanner.TabIndex = 0;
            this.webBrowserBanner.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // UcAnuncioPublicitario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowserBanner);
            this.Name = "UcAnuncioPublicitario";
            this.Size = new System.Drawing.Size(750, 167);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
