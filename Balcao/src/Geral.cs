using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Gestao;

namespace Balcao
{
    /// <summary>
    /// Estado do módulo Loja (Balcão): loja, cliente e pré-venda atuais, os serviços web e as telas
    /// abertas na janela principal.
    /// </summary>
    public static class Geral
    {
        /// <summary>
        /// A loja atual, a mesma de EvveTia.Classes.Geral.Geral.NumeroLoja e da que as rotinas de
        /// DalviZa e a pré-venda leem (GerenciadorStatico.NumeroLoja).
        /// </summary>
        public static int Loja
        {
            get => EvveTia.Classes.Geral.Geral.NumeroLoja;
            set => EvveTia.Classes.Geral.Geral.NumeroLoja = DalviZa.GerenciadorStatico.NumeroLoja = value;
        }

        public static bool AcessoADM
        {
            get => EvveTia.Classes.Geral.Geral.AcessoADM;
            set => EvveTia.Classes.Geral.Geral.AcessoADM = value;
        }

        public static Pessoa CliAtual { get; set; }
        public static ApiWsPbmBalcao.Autorizacao AutorAtual = new ApiWsPbmBalcao.Autorizacao();
        public static bool SoldarenFacil { get; set; }
        public static string UsrHabilitado { get; set; }
        public static int VersaoAtual { get; set; }
        public static string PicMaskQuant { get; set; } = "0";
        public static Eventos Evento = new Eventos();
        public static List<WsSngpc.Receitas> ReceitasPv = new List<WsSngpc.Receitas>();
        public static List<GrupoVenda> GrupoVend = new List<GrupoVenda>();
        public static List<WsSngpc.Prescritor> Prescritores = new List<WsSngpc.Prescritor>();
        public static Form frmLista { get; set; }

        /// <summary>Servidor de PBM (Wspbms.asmx), cliente atual.</summary>
        public static ApiWsPbmBalcao.Service1 ApiWsPbm = new ApiWsPbmBalcao.Service1();

        /// <summary>Servidor de PBM (Wspbms.asmx), cliente antigo; usa o endereço de ApiWsPbm.</summary>
        public static global::Balcao.WSPBM.Service1 WSPBM
        {
            get
            {
                _wspbm.Url = ApiWsPbm.Url;
                return _wspbm;
            }
        }

        private static readonly global::Balcao.WSPBM.Service1 _wspbm = new global::Balcao.WSPBM.Service1();

        /// <summary>Mesmo cliente que ApiWsPbm.</summary>
        public static ApiWsPbmBalcao.Service1 Ws => ApiWsPbm;

        /// <summary>Serviço do livro SNGPC (WsSNGPC.asmx do WebSNGPC).</summary>
        public static WsSngpc.WsSNGPC WsSn = new WsSngpc.WsSNGPC();

        /// <summary>Telas abertas, pelo nome completo do tipo (uma de cada).</summary>
        public static Dictionary<string, Form> TelasAbertas { get; } = new Dictionary<string, Form>();

        public class Messa : EvveTia.Geral.Message
        {
        }

        public class Message : EvveTia.Geral.Message
        {
        }

        /// <summary>
        /// Lê o arquivo de configuração (PaginaWeb): endereços dos serviços, loja e versão.
        /// </summary>
        public static void LeArquivoIni()
        {
            PaginaWeb p = PaginaWeb.GetPageWebServices();
            System.Net.ServicePointManager.Expect100Continue = false;
            ApiWsPbm.Url = p.Logon;
            WsSn.Url = p.Auxiliar;
            DAL.Replic.Url = WsSn.Url.Replace("WsSNGPC.asmx", "WsGeral.asmx");
            DAL.WsIntegra.Url = ApiWsPbm.Url.ToUpper().Replace("WSPBMS.ASMX", "WsIntegrador.asmx");
            p = PaginaWeb.GetPageGeral();
            VersaoAtual = Convert.ToInt32("0" + p.ValorGen);
            Loja = Convert.ToInt32("0" + p.Logon);
        }

        /// <summary>
        /// Abre a tela pelo nome do tipo ("Balcao.Balcao.FrmSolCompra"). Se já está aberta, traz a
        /// aberta para a frente e a devolve; devolve null se o tipo não existe.
        /// </summary>
        public static Form AbrirForm(string Nome)
        {
            if (string.IsNullOrEmpty(Nome))
                return null;
            if (TelasAbertas.ContainsKey(Nome))
            {
                TelasAbertas[Nome].BringToFront();
                TelasAbertas[Nome].Focus();
                return TelasAbertas[Nome];
            }
            Type tipo = Type.GetType(Nome);
            if (tipo == null)
                return null;
            return AbrirForm((Form)Activator.CreateInstance(tipo));
        }

        /// <summary>
        /// Registra a tela em TelasAbertas. Se já há uma do mesmo tipo, devolve a aberta.
        /// </summary>
        public static Form AbrirForm(Form Frm)
        {
            string nome = Frm.GetType().FullName;
            if (TelasAbertas.ContainsKey(nome))
            {
                TelasAbertas[nome].Focus();
                return TelasAbertas[nome];
            }
            Frm.KeyPreview = true;
            Frm.FormClosed += (s, e) => TelasAbertas.Remove(nome);
            TelasAbertas.Add(nome, Frm);
            return Frm;
        }

        public static void FecharTela(Form frm, string NamesPace)
        {
            TelasAbertas.Remove(NamesPace + "." + frm.Name);
            frm.Close();
        }

        public static string LimparCaracteres(string texto)
        {
            return EvveTia.Geral.LimparCaracteres(texto);
        }

        /// <summary>Só os dígitos: "123.456.789-09" vira "12345678909".</summary>
        public static string FiltrarNumeros(string texto)
        {
            return EvveTia.Extension.ValuesNumeric(texto);
        }

        /// <summary>Recarrega os grupos de venda (as precificações que cada grupo pode vender).</summary>
        public static void AtualizarGrupoVenda()
        {
            GrupoVend = GrupoVenda.Listar();
        }

        /// <summary>O mesmo que Loja.</summary>
        public static int NumeroLoja
        {
            get => Loja;
            set => Loja = value;
        }

        /// <summary>A troca com a operadora do PBM (FrmOrizon), criada no primeiro uso.</summary>
        public static FrmComunic FrmC => _frmC ?? (_frmC = new FrmComunic());
        private static FrmComunic _frmC;
    }
}
