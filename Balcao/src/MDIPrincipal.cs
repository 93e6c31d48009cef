/*
 * Hosts the store module's main ribbon window and sends ribbon clicks to child screens. On load it
 * reads the ini file and builds the database connection when none is set. It then passes that
 * connection to the DalviZa helper, validates the client, checks for updates and loads general
 * settings into shared static fields. Each ribbon item carries a numeric code in its
 * AccessibleDescription: ItemClick_AbrirTelas passes it to AbrirTela, which asks RetornaTela for a
 * form type name and opens that form as an MDI child. Selecting a restricted ribbon page requires
 * a permission check.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using SelroVia._ClassesUtil;
using System.IO;
using SelroVia._FormsReport;
using MX.Common;
using MX.Common.Utils;
using EvveTia.Classes.Geral;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Config;


namespace Balcao
{
    public partial class MDIPrincipal : RibbonForm
    {

        public MDIPrincipal()
        {
            InitializeComponent();
            // The ribbon starts collapsed, and AbrirTela collapses it again before each screen
            // opens.
            ribbon.Minimized = true;
        }

        /// <summary>
        /// Maps a menu code to the full type name of the form to open. Codes 15, 16, 18, 20, 21,
        /// 22, 23 and 27 open their target here and break to return null, so AbrirTela does nothing
        /// more for them. Unknown codes also return null.
        /// </summary>
        private string RetornaTela(int Codigo)
        {
            switch (Codigo)
            {
                case 0: return "Balcao.FrmPreVenda";
                case 1: return "Balcao.Balcao.frmListaPrecos";
                case 2: return "Balcao.Balcao.frmListaAbcFarma";
                case 3: return "Balcao.Balcao.frmListaBulario";
                case 4: return "Balcao.Balcao.FrmInfoVendedores";
                case 5: return "Balcao.Balcao.FrmTransferencia";
                case 6: return "Balcao.Balcao.FrmSolCompra";
                case 7: return "Balcao.FrmCadPessoa";
                case 8: return "Balcao.frmPaginaSerasa";
                case 9: return "Balcao.Notas.frmPedidoEntradaNF";
                case 10: return "Balcao.frmNFDevCliente";
                case 11: return "Balcao.Balcao.FrmAjustesEstoque";
                case 12: return "Balcao.Restrito.FrmBalanco";
                case 13: return "Balcao.Restrito.FrmFechamentoOperadorNovo";
                case 14: return "Balcao.Restrito.FrmInvSNGPC";
                case 15:
                    // Builds the site address from the SNGPC web service URL by uppercasing it and
                    // swapping its path suffix. If the suffix is not found, the service URL itself
                    // is opened.
                    var siteSN = new System.Diagnostics.ProcessStartInfo(Geral.WsSn.Url.ToUpper().Replace("/WS/WSSNGPC.ASMX", "/DEFAULT.ASPX"));
                    System.Diagnostics.Process.Start(siteSN); break;
                case 16:
                    var frmUsrs = new Restrito.FrmUsuarios();
                    frmUsrs.ShowDialog(); break;
                case 17:
                    return "Balcao.SNGPC.FrmAjusteLote";
                case 18:
                    // A failed permission check ends the case without opening the report viewer.
                    if (!ConfigPermissao.Validar("RELATORIOBALCAO", "ENTRAR")) { break; }
                    frmViewReport frmRepo = new frmViewReport(true) { MdiParent = this };
                    frmRepo.Show(); break;
                case 19: return "Balcao.Restrito.FrmOrganizaEstoque";
                case 20:
                    var fCorrCodB = new Notas.frmProdCorrelCodBarra() { MdiParent = this };
                    fCorrCodB.Show(); break;
                // Uses the same web service URL as case 15 but replaces a longer suffix, so a
                // different site under the same host is opened.
                case 21: var siteConv = new System.Diagnostics.ProcessStartInfo(Geral.WsSn.Url.ToUpper().Replace("SNGPC/WS/WSSNGPC.ASMX", "CONVENIO/DEFAULT.ASPX"));
                    System.Diagnostics.Process.Start(siteConv); break;
                case 22: var form = Geral.AbrirForm(new SelroVia._FormsCaixa.FrmEntregas());
                    form.MdiParent = this; form.Show(); break;
                case 23: var f = new FrmDiverEstAnvisa();
                    Geral.AbrirForm(f);
                    f.MdiParent = this; f.Show(); break;
                case 24: return "Balcao.SNGPC.FrmInfExtrasSNGPC";
                case 25: return "Balcao.Notas.frmNFe";
                case 26: return "Balcao.Balcao.FrmProxVenc";
                case 27:

                    // Keeps the scanner form as a single instance. The first call attaches it to
                    // this window and shows it, and later calls only bring it to the front.
                    if (PBMS.FrmScannerReceita._instancia == null)
                    {
                        PBMS.FrmScannerReceita.Instancia.MdiParent = this;
                        PBMS.FrmScannerReceita.Instancia.Show();
                        PBMS.FrmScannerReceita.Instancia.BringToFront();
                    }
                    else PBMS.FrmScannerReceita.Instancia.BringToFront(); break;
                case 28: return "Balcao.Restrito.FrmParamLoja";


            }
            // Reached by every case that breaks and by codes with no case.
            return null;
        }

        /// <summary>
        /// Global handler for unhandled UI-thread exceptions. It shows the message, the failing
        /// method and the stack trace in one error box instead of letting the application end.
        /// </summary>
        void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Exceção não tratada");
            sb.AppendLine("Mensagem: " + e.Exception.Message);
            sb.AppendLine("Método: " + e.Exception.TargetSite);
            sb.AppendLine("Local: " + e.Exception.StackTrace);
            Mbox.Show(sb.ToString(), MboxBtn.OK, MboxImg.Erro);
        }

        private void FrmBalcaoPrincipal_Load(object sender, EventArgs e)
        {
            // Subscribed on load, so exceptions raised before the form loads are not routed here.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            foreach (var ctrl in Controls)
                if (ctrl is System.Windows.Forms.MdiClient) (ctrl as System.Windows.Forms.MdiClient).BackColor = this.BackColor;

            try
            {
                Geral.LeArquivoIni();
                if (string.IsNullOrWhiteSpace(DAL.StringConnection))
                {

                    // Builds a connection from the PBM service string when none was read from the
                    // ini. The provider prefix is dropped and any Initial Catalog segment is
                    // replaced with a fixed catalog.
                    string _newCon = Geral.WSPBM.ConnectionString().Replace("Provider=SQLOLEDB.1;", string.Empty);
                    int indexIniChave = _newCon.ToUpper().IndexOf("INITIAL CATALOG=");
                    if (indexIniChave >= 0)
                    {
                        // Copies characters from the match through the next ';'. For example,
                        // "Data Source=X;Initial Catalog=abc;User ID=u" loses "Initial
                        // Catalog=abc;" and becomes "Data Source=X;User ID=u;Initial
                        // Catalog=soldarenNEW". When the catalog is the last segment, the copy
                        // runs to the end of the string.
                        string _chave = _newCon[indexIniChave].ToString();
                        while (indexIniChave < _newCon.Length - 1)
                        {
                            indexIniChave++;
                            _chave = _chave + _newCon[indexIniChave].ToString();
                            if (_newCon[indexIniChave] == ';') break;
                        }
                        _newCon = _newCon.Replace(_chave, string.Empty);
                    }
                    DAL.StringConnection = _newCon + ";Initial Catalog=soldarenNEW";
                    EvveTia.Classes.Geral.Geral.NumeroLoja = Geral.Loja;
                }

                // DalviZa's DbHelper copies the connection and the replication list when first used,
                // so both are set here, with the general configuration, before anything writes.
                DalviZa.Db.DataBaseHelper.UrlBanco = DAL.StringConnection;
                // The replication list is read after UrlBanco is set, so it comes from the same
                // database.
                DalviZa.Db.DataBaseHelper._conexoesReplicacoes = DalviZa.Db.ConexaoReplicacao.GetListConexaoReplic();
                DalviZa.Db.DataBaseExtensoes.CarregarConfigGeral();

                // An invalid client leaves the ribbon disabled and skips every later setting and
                // the update check.
                if (!EvveTia.Classes.Geral.Geral.ValidarCliente())
                {
                    ribbon.Enabled = false;
                    return;
                }

                // Runs the update check once at startup rather than waiting for the first timer
                // tick.
                tmrVerAtu_Tick(tmrVerAtu, null);

                string endServEstoque = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_EndServEstoque");

                EvveTia.Classes.Geral.Geral.UfPadrao = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_UFPADRAO");
                EvveTia.Classes.Geral.Geral.LoginRemoto = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_USALOGINREMOTO") == "1";
                EvveTia.Classes.Geral.Geral.ReplicCli = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_REPLICCLI") == "1";
                EvveTia.Classes.Geral.Geral.ContEstoqLote = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_CONTRESTLOTE") == "1";

                // "GO" is only a fallback. The company lookup below overrides it when the company
                // has a UF.
                if (string.IsNullOrEmpty(EvveTia.Classes.Geral.Geral.UfPadrao)) EvveTia.Classes.Geral.Geral.UfPadrao = "GO";

                EvveTia.Classes.Geral.Geral.ExecultandoNaCentral = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_BancoCentralReplic") == "1";
                EvveTia.Classes.Geral.Geral.VerificarAlteracaoBanco();

                // The store-transfer button is hidden only when W_OCLBTNTRANS is exactly "1".
                btnTransferenciaLoja.Visibility = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_OCLBTNTRANS") != "1" ? BarItemVisibility.Always : BarItemVisibility.Never;
                EvveTia.Classes.Geral.Geral.UsaReplicSiteConv = false;
                lblDataHora.Caption = DateTime.Now.ToString("dd/MM/yyyy HH:mm");

                ribbon.SelectedPage = rpBalcao;
                // A failed company lookup is ignored, so the title keeps its designer text while
                // the rest of the load stands.
                try
                {
                    var empresa = EmpresaNf.GetFindEmpresa(EvveTia.Classes.Geral.Geral.NumeroLoja);
                    this.Text = "Beltavik - Módulo Loja - " + empresa.RazaoSocial;
                    if (!string.IsNullOrEmpty(empresa.UF)) EvveTia.Classes.Geral.Geral.UfPadrao = empresa.UF;
                }
                catch (Exception)
                {
                }
            }
            catch (Exception ex)
            {
                // Any failure before this point stops the remaining load steps and shows the
                // message in upper case.
                Mbox.Show(ex.Message.ToUpper(), MboxBtn.OK, MboxImg.Erro);
            }
        }

        /// <summary>
        /// Starts the background processor and checks for a module update. Every exception is
        /// swallowed, so a failed check or download leaves the running version untouched.
        /// </summary>
        private void tmrVerAtu_Tick(object sender, EventArgs e)
        {
            string path = GeneralExtensions.GetAssemblyPath(GetType().Assembly);
            // Drops the last path segment. For example, "C:\App\Balcao.exe" gives "C:\App".
            string[] dirs = path.Split(Path.DirectorySeparatorChar);
            dirs = dirs.Take(dirs.Length - 1).ToArray();
            path = string.Join(Path.DirectorySeparatorChar.ToString(), dirs);

            try
            {
                string path_proces = Path.Combine(path, "MX.Processador", "MX.Processador.exe");
                if (File.Exists(path_proces))
                {
                    // Starts the processor only when no process with that name is running, so
                    // repeated ticks do not launch copies.
                    if (Process.GetProcessesByName("MX.Processador").Length == 0)
                        Process.Start(path_proces);
                }

                int modulo = 4;//balcão

                int versao = Geral.VersaoAtual;
                // Module code 4 identifies this store module to the update service.
                bool update = DAL.Replic.VerificaAtualizacao(modulo, versao);
                if (!update)
                    return;

                var rs = Mbox.Show("Foi localizada uma atualização, o sistema tem de ser reiniciado para aplicar a mesma. Deseja atualizar agora?".ToUpper(), MboxBtn.YesNo, MboxImg.Question); ;
                if (rs != DialogResult.Yes)
                    return;

                // versao is passed by reference and is updated to the downloaded version, which is
                // then stored as VersaoAtual.
                string update64 = DAL.Replic.BaixaAtualizacao(modulo, ref versao);


                path = Path.Combine(path, "AtualizacaoMod" + modulo + ".exe");
                if (File.Exists(path))
                    File.Delete(path);

                // The update arrives as Base64 text and is written as an executable next to the
                // application, replacing any earlier download.
                File.WriteAllBytes(path, Convert.FromBase64String(update64));
                PaginaWeb.AlterarChave("VersaoAtual", versao.ToString());
                Process.Start(path);

            }
            catch
            {

            }
        }

        private void AbrirTela(int Codigo)
        {
            ribbon.Minimized = true;
            // Lets the ribbon finish collapsing before a possibly slow form constructor runs.
            Application.DoEvents();

            var frm = Geral.AbrirForm(RetornaTela(Codigo));
            // Covers codes whose screen was already opened inside RetornaTela or that have no form
            // name.
            if (frm == null) return;
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Each guarded page needs its own permission. On success the validated user name is stored
        /// in Geral.UsrHabilitado. On failure the change is cancelled and the first ribbon page is
        /// selected.
        /// </summary>
        private void ribbon_SelectedPageChanging(object sender, RibbonPageChangingEventArgs e)
        {
            string msg;
            if (e.Page.Name == "rpRestrito")
            {
                if (ConfigPermissao.Validar("BALCAO", "MENURESTRITO", out msg)) Geral.UsrHabilitado = msg; else { e.Cancel = true; ribbon.SelectedPage = ribbon.Pages[0]; }
            }
            if (e.Page.Name == "rpFarmaceutico")
            {
                if (ConfigPermissao.Validar("BALCAO", "MENUFARMACEUTICO", out msg)) Geral.UsrHabilitado = msg; else { e.Cancel = true; ribbon.SelectedPage = ribbon.Pages[0]; }
            }
            if (e.Page.Name == "rpAdm")
            {
                if (ConfigPermissao.Validar("BALCAO", "MENUADMINISTRACAO", out msg)) Geral.UsrHabilitado = msg; else { e.Cancel = true; ribbon.SelectedPage = ribbon.Pages[0]; }
            }

        }

        private void ItemClick_AbrirTelas(object sender, ItemClickEventArgs e)
        {
            // Convert.ToInt32 turns a null description into 0, which opens the pre-sale screen.
            // Non-numeric text throws a FormatException.
            AbrirTela(Convert.ToInt32(e.Item.AccessibleDescription));
        }
    }
}
